/*
 * Most methods here turn a fixed byte array into text with a chosen encoding, and most of them
 * first call FeatureFlags.ConfigHelper.Hum3LrZcNfp with their own integer id, which steps by 4
 * from 38944 to 38992. When that call returns true they return null, or do nothing.
 * GetPaperKeyword2 and GetModelKeyword have no such check and always decode.
 * DrawSolidsInModelSpace adds two Solid entities to model space in one transaction. The other two
 * methods only forward to HandleFormClosing and SetCurrentLayer. No state is shared between
 * methods, so they can be called in any order.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace DrawingTools
{
	public partial class MainForm : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns null when Hum3LrZcNfp(38944) is true, so callers must handle null. Otherwise the
		/// 112-byte array decodes as UTF-32 at four bytes per character, giving 28 characters.
		/// </summary>
		public static string GetWideLabelA()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38944)))
			{
				// Encoding.UTF32 is little-endian, so each group of four bytes is one code point
				// with its low byte first.
				return global::System.Text.Encoding.UTF32.GetString(new byte[112]
				{
					78, 0, 0, 0, 117, 0, 0, 0, 109, 0,
					0, 0, 98, 0, 0, 0, 101, 0, 0, 0,
					114, 0, 0, 0, 32, 0, 0, 0, 111, 0,
					0, 0, 102, 0, 0, 0, 32, 0, 0, 0,
					111, 0, 0, 0, 98, 0, 0, 0, 106, 0,
					0, 0, 101, 0, 0, 0, 99, 0, 0, 0,
					116, 0, 0, 0, 115, 0, 0, 0, 32, 0,
					0, 0, 115, 0, 0, 0, 101, 0, 0, 0,
					108, 0, 0, 0, 101, 0, 0, 0, 99, 0,
					0, 0, 116, 0, 0, 0, 101, 0, 0, 0,
					100, 0, 0, 0, 58, 0, 0, 0, 32, 0,
					0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Gated on id 38948. The 108 bytes give 27 UTF-32 characters.
		/// </summary>
		public static string GetUtf32PathText()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38948)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[108]
				{
					67, 0, 0, 0, 58, 0, 0, 0, 47, 0,
					0, 0, 65, 0, 0, 0, 117, 0, 0, 0,
					116, 0, 0, 0, 111, 0, 0, 0, 67, 0,
					0, 0, 65, 0, 0, 0, 68, 0, 0, 0,
					47, 0, 0, 0, 70, 0, 0, 0, 111, 0,
					0, 0, 110, 0, 0, 0, 116, 0, 0, 0,
					115, 0, 0, 0, 47, 0, 0, 0, 105, 0,
					0, 0, 116, 0, 0, 0, 97, 0, 0, 0,
					108, 0, 0, 0, 105, 0, 0, 0, 99, 0,
					0, 0, 46, 0, 0, 0, 115, 0, 0, 0,
					104, 0, 0, 0, 120, 0, 0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Gated on id 38952. UTF-8 decodes the 42-byte array directly.
		/// </summary>
		public static string GetUtf8PrefixText()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38952)))
			{
				return global::System.Text.Encoding.UTF8.GetString(new byte[42]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 105, 110,
					32, 80, 105, 99, 107, 102, 105, 114, 115, 116,
					32, 115, 101, 108, 101, 99, 116, 105, 111, 110,
					58, 32
				});
			}
			return null;
		}

		/// <summary>
		/// Has no gate, so unlike its neighbours it never returns null.
		/// </summary>
		public static string GetPaperKeyword2()
		{
			return global::System.Text.Encoding.UTF8.GetString(new byte[5]
			{
				80, 97, 112, 101, 114
			});
		}

		/// <summary>
		/// Gated on id 38956. The 172 bytes give 43 UTF-32 characters.
		/// </summary>
		public static string GetWideWarningText()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38956)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[172]
				{
					78, 0, 0, 0, 117, 0, 0, 0, 109, 0,
					0, 0, 98, 0, 0, 0, 101, 0, 0, 0,
					114, 0, 0, 0, 32, 0, 0, 0, 111, 0,
					0, 0, 102, 0, 0, 0, 32, 0, 0, 0,
					111, 0, 0, 0, 98, 0, 0, 0, 106, 0,
					0, 0, 101, 0, 0, 0, 99, 0, 0, 0,
					116, 0, 0, 0, 115, 0, 0, 0, 32, 0,
					0, 0, 105, 0, 0, 0, 110, 0, 0, 0,
					32, 0, 0, 0, 80, 0, 0, 0, 105, 0,
					0, 0, 99, 0, 0, 0, 107, 0, 0, 0,
					102, 0, 0, 0, 105, 0, 0, 0, 114, 0,
					0, 0, 115, 0, 0, 0, 116, 0, 0, 0,
					32, 0, 0, 0, 115, 0, 0, 0, 101, 0,
					0, 0, 108, 0, 0, 0, 101, 0, 0, 0,
					99, 0, 0, 0, 116, 0, 0, 0, 105, 0,
					0, 0, 111, 0, 0, 0, 110, 0, 0, 0,
					58, 0, 0, 0, 32, 0, 0, 0, 48, 0,
					0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Holds a byte-for-byte copy of GetWideWarningText's array and differs only in checking id
		/// 38960.
		/// </summary>
		public static string GetWideWarningTextB()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38960)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[172]
				{
					78, 0, 0, 0, 117, 0, 0, 0, 109, 0,
					0, 0, 98, 0, 0, 0, 101, 0, 0, 0,
					114, 0, 0, 0, 32, 0, 0, 0, 111, 0,
					0, 0, 102, 0, 0, 0, 32, 0, 0, 0,
					111, 0, 0, 0, 98, 0, 0, 0, 106, 0,
					0, 0, 101, 0, 0, 0, 99, 0, 0, 0,
					116, 0, 0, 0, 115, 0, 0, 0, 32, 0,
					0, 0, 105, 0, 0, 0, 110, 0, 0, 0,
					32, 0, 0, 0, 80, 0, 0, 0, 105, 0,
					0, 0, 99, 0, 0, 0, 107, 0, 0, 0,
					102, 0, 0, 0, 105, 0, 0, 0, 114, 0,
					0, 0, 115, 0, 0, 0, 116, 0, 0, 0,
					32, 0, 0, 0, 115, 0, 0, 0, 101, 0,
					0, 0, 108, 0, 0, 0, 101, 0, 0, 0,
					99, 0, 0, 0, 116, 0, 0, 0, 105, 0,
					0, 0, 111, 0, 0, 0, 110, 0, 0, 0,
					58, 0, 0, 0, 32, 0, 0, 0, 48, 0,
					0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Gated on id 38964. Decodes a 28-byte UTF-8 array.
		/// </summary>
		public static string GetUtf8ErrorText()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38964)))
			{
				return global::System.Text.Encoding.UTF8.GetString(new byte[28]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32
				});
			}
			return null;
		}

		/// <summary>
		/// Holds the same bytes as GetWideLabelA but is gated on id 38968, so the two can be
		/// switched off separately.
		/// </summary>
		public static string GetWideLabelB()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38968)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[112]
				{
					78, 0, 0, 0, 117, 0, 0, 0, 109, 0,
					0, 0, 98, 0, 0, 0, 101, 0, 0, 0,
					114, 0, 0, 0, 32, 0, 0, 0, 111, 0,
					0, 0, 102, 0, 0, 0, 32, 0, 0, 0,
					111, 0, 0, 0, 98, 0, 0, 0, 106, 0,
					0, 0, 101, 0, 0, 0, 99, 0, 0, 0,
					116, 0, 0, 0, 115, 0, 0, 0, 32, 0,
					0, 0, 115, 0, 0, 0, 101, 0, 0, 0,
					108, 0, 0, 0, 101, 0, 0, 0, 99, 0,
					0, 0, 116, 0, 0, 0, 101, 0, 0, 0,
					100, 0, 0, 0, 58, 0, 0, 0, 32, 0,
					0, 0
				});
			}
			return null;
		}

		public static void DrawSolidsInModelSpace()
		{
			// When Hum3LrZcNfp(38972) is true, no transaction starts and the method returns
			// without touching the drawing.
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38972)))
			{
				Document mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
				// Disposing a transaction that was never committed aborts it, so if anything
				// throws before Commit, neither solid is added.
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					// The block table is only read, to look up the model space record.
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					// The indexer yields the record's ObjectId. The record must be opened ForWrite
					// because AppendEntity changes it.
					BlockTableRecord modelSpace = transaction.GetObject((ObjectId)((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Solid firstSolid = new Autodesk.AutoCAD.DatabaseServices.Solid(new Point3d(4.0, 1.1, 2.3), new Point3d(9.0, 3.2, 0.2), new Point3d(9.2, 8.1, 1.3), new Point3d(2.4, 10.1, 3.0));
					((Entity)firstSolid).SetDatabaseDefaults();
					// AppendEntity gives the solid an ObjectId in the database, which must happen
					// before the transaction is told about it.
					modelSpace.AppendEntity((Entity)(object)firstSolid);
					// Passing true registers the new object with the transaction, so the commit
					// keeps it and the transaction closes it.
					transaction.AddNewlyCreatedDBObject((DBObject)(object)firstSolid, true);
					Autodesk.AutoCAD.DatabaseServices.Solid secondSolid = new Autodesk.AutoCAD.DatabaseServices.Solid(new Point3d(13.4, 4.4, 0.2), new Point3d(19.4, 1.2, 0.3), new Point3d(11.4, 8.2, 4.1), new Point3d(19.0, 11.0, 0.3));
					((Entity)secondSolid).SetDatabaseDefaults();
					modelSpace.AppendEntity((Entity)(object)secondSolid);
					transaction.AddNewlyCreatedDBObject((DBObject)(object)secondSolid, true);
					// Both solids become part of the drawing together here. There is no path that
					// keeps one without the other.
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Gated on id 38976. The 20 bytes give 5 UTF-32 characters.
		/// </summary>
		public static string GetUtf32PaperKeyword()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38976)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[20]
				{
					80, 0, 0, 0, 97, 0, 0, 0, 112, 0,
					0, 0, 101, 0, 0, 0, 114, 0, 0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Same array as GetUtf32PaperKeyword, gated on id 38980 instead.
		/// </summary>
		public static string GetUtf32PaperKeywordB()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38980)))
			{
				return global::System.Text.Encoding.UTF32.GetString(new byte[20]
				{
					80, 0, 0, 0, 97, 0, 0, 0, 112, 0,
					0, 0, 101, 0, 0, 0, 114, 0, 0, 0
				});
			}
			return null;
		}

		/// <summary>
		/// The code page comes from aBX3LmO8o8Q(0), so the decoded text depends on that return
		/// value as well as on the bytes.
		/// </summary>
		public static string GetEncodingTextBefore()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38984)))
			{
				return global::System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(new byte[13]
				{
					66, 101, 102, 111, 114, 101, 32, 101, 120, 116,
					101, 110, 100
				});
			}
			return null;
		}

		///

		public void HandleFormClosing2(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			// The same args object is passed on, so any change HandleFormClosing makes to it, such
			// as setting Cancel, reaches the closing form.
			HandleFormClosing(sender, e);
		}

		public static string GetCurrentLabel()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38988)))
			{
				// Uses aBX3LmO8o8Q(16) as the code page. How many characters the 14 bytes give
				// depends on that encoding.
				return global::System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(new byte[14]
				{
					67, 0, 117, 0, 114, 0, 114, 0, 101, 0,
					110, 0, 116, 0
				});
			}
			return null;
		}

		/// <summary>
		/// Gated on id 38992. Its first 28 bytes match GetUtf8ErrorText's array, followed by one
		/// extra trailing byte.
		/// </summary>
		public static string GetUtf8ErrorText2()
		{
			if (!(FeatureFlags.ConfigHelper.Hum3LrZcNfp(38992)))
			{
				return global::System.Text.Encoding.UTF8.GetString(new byte[29]
				{
					78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
					108, 101, 99, 116, 101, 100, 58, 32, 51
				});
			}
			return null;
		}

		/// <summary>
		/// Has no gate and decodes its five bytes with UTF-7 rather than UTF-8.
		/// </summary>
		public static string GetModelKeyword()
		{
			return global::System.Text.Encoding.UTF7.GetString(new byte[5]
			{
				77, 111, 100, 101, 108
			});
		}

		public static void InvokeThirteenthAction()
		{
			// Takes no arguments and returns nothing. It only calls SetCurrentLayer.
			SetCurrentLayer();
		}

		///
	}
}
