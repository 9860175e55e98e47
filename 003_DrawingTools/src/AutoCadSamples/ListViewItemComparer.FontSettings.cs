/*
 * Holds a list-view column comparer plus static AutoCAD helpers that build label strings and
 * change the active drawing. Compare11 reads the SortColumn and Ascending members, so set them
 * before sorting. The string getters decode fixed byte arrays with UTF-32, UTF-7, UTF-8 or a code
 * page from FeatureFlags.GetCodePage, and several build the array only when a FeatureFlags flag is
 * clear. Each method that edits the drawing takes the database of
 * DocumentManager.MdiActiveDocument, opens objects inside one transaction and commits at the end.
 * The selection methods prompt with a filter and report the count in an alert dialog.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;

namespace AutoCadSamples
{
	public partial class ListViewItemComparer : IComparer
	{
		/// <summary>
		/// Compares two ListViewItems by the text of the sub-item at SortColumn, using
		/// culture-sensitive string.Compare. Both arguments must be ListViewItems that have a
		/// sub-item at that index, or the cast or the indexer throws.
		/// </summary>
		public int Compare11(object a, object b)
		{
			string text = ((ListViewItem)a).SubItems[SortColumn].Text;
			string text2 = ((ListViewItem)b).SubItems[SortColumn].Text;
			// Descending order is produced by swapping the operands rather than negating the
			// result, so equal texts still return 0 either way.
			if (Ascending)
			{
				return string.Compare(text, text2);
			}
			return string.Compare(text2, text);
		}

		/// <summary>
		/// Builds the text as UTF-32 little-endian, with four bytes per character and three zero
		/// bytes after each letter, so the 52 bytes decode to 13 characters. The array is created
		/// only when flag 41108 is clear.
		/// </summary>
		public static string GetHelloWorldText3()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41108) ? null : new byte[52]
			{
				(byte)'H',
				0,
				0,
				0,
				(byte)'e',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'o',
				0,
				0,
				0,
				(byte)',',
				0,
				0,
				0,
				(byte)' ',
				0,
				0,
				0,
				(byte)'W',
				0,
				0,
				0,
				(byte)'o',
				0,
				0,
				0,
				(byte)'r',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'d',
				0,
				0,
				0,
				(byte)'.',
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Shows the angle of the vector between two fixed points, prefixed by the text from
		/// GetPrefixLabelWide.
		/// </summary>
		public static void ShowAngleBetweenPoints4()
		{
			Autodesk.AutoCAD.Geometry.Point2d point2d = new Autodesk.AutoCAD.Geometry.Point2d(2.4, 8.0);
			Autodesk.AutoCAD.Geometry.Point2d to = new Autodesk.AutoCAD.Geometry.Point2d(9.3, 3.0);
			// The vector from (2.4, 8.0) to (9.3, 3.0) is (6.9, -5.0). Its Angle is measured
			// counterclockwise from the X axis, so the dialog shows about 2π − atan(5/6.9) ≈ 6.283
			// − 0.627 ≈ 5.656 radians.
			global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPrefixLabelWide() + point2d.GetVectorTo(to).Angle.ToString());
		}

		/// <summary>
		/// Replaces the description text of the drawing's current linetype with the string from
		/// GetExteriorWallLabel3.
		/// </summary>
		public static void SetLinetypeDescription3()
		{
			global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// Celtype is the object id of the current linetype. It is opened for write because
				// AsciiDescription is assigned on the next line.
				global::Autodesk.AutoCAD.DatabaseServices.LinetypeTableRecord linetypeTableRecord = transaction.GetObject(database.Celtype, OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.LinetypeTableRecord;
				linetypeTableRecord.AsciiDescription = GetExteriorWallLabel3();
				// Without Commit, disposing the transaction at the end of the using block rolls
				// the description change back.
				transaction.Commit();
			}
		}

		/// <summary>
		/// Each character byte is followed by a zero byte, so the 10 bytes form five 16-bit
		/// little-endian units. The resulting text depends on which encoding
		/// FeatureFlags.GetCodePage(16) returns.
		/// </summary>
		public static string GetStarredWord()
		{
			byte[] bytes = new byte[10]
			{
				(byte)'*',
				0,
				(byte)'T',
				0,
				(byte)'h',
				0,
				(byte)'e',
				0,
				(byte)'*',
				0
			};
			return Encoding.GetEncoding(FeatureFlags.GetCodePage(16)).GetString(bytes);
		}

		/// <summary>
		/// Changes only the typeface of the current text style to the name from GetPlayBillText.
		/// Bold, italic, character set and pitch-and-family are copied from the style's existing
		/// FontDescriptor.
		/// </summary>
		public static void SetTextStyleFont2()
		{
			global::Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			global::Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// Textstyle is the id of the drawing's current text style, so the change applies
				// to that style only.
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				FontDescriptor font = textStyleTableRecord.Font;
				FontDescriptor fontDescriptor = new FontDescriptor(GetPlayBillText(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
				textStyleTableRecord.Font = fontDescriptor;
				// Regen redraws the drawing so that text using the style shows the new font.
				mdiActiveDocument.Editor.Regen();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Every byte is a 7-bit ASCII letter, and UTF-7 maps such bytes one-to-one, so the 28
		/// bytes give 28 characters. The array is built only when flag 41112 is clear.
		/// </summary>
		public static string GetObjectCountPrefix2()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41112) ? null : new byte[28]
			{
				(byte)'N',
				(byte)'u',
				(byte)'m',
				(byte)'b',
				(byte)'e',
				(byte)'r',
				(byte)' ',
				(byte)'o',
				(byte)'f',
				(byte)' ',
				(byte)'o',
				(byte)'b',
				(byte)'j',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'s',
				(byte)' ',
				(byte)'s',
				(byte)'e',
				(byte)'l',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'e',
				(byte)'d',
				(byte)':',
				(byte)' '
			});
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Decodes five single-byte letters with the encoding chosen by
		/// FeatureFlags.GetCodePage(0).
		/// </summary>
		public static string GetMTextName()
		{
			byte[] bytes = new byte[5]
			{
				(byte)'M',
				(byte)'T',
				(byte)'E',
				(byte)'X',
				(byte)'T'
			};
			return Encoding.GetEncoding(FeatureFlags.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Uses the same UTF-32 layout as GetHelloWorldText3 (52 bytes, 13 characters), gated by
		/// flag 41116.
		/// </summary>
		public static string GetHelloWorldUtf32()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41116) ? null : new byte[52]
			{
				(byte)'H',
				0,
				0,
				0,
				(byte)'e',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'o',
				0,
				0,
				0,
				(byte)',',
				0,
				0,
				0,
				(byte)' ',
				0,
				0,
				0,
				(byte)'W',
				0,
				0,
				0,
				(byte)'o',
				0,
				0,
				0,
				(byte)'r',
				0,
				0,
				0,
				(byte)'l',
				0,
				0,
				0,
				(byte)'d',
				0,
				0,
				0,
				(byte)'.',
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// UTF-32 again: 20 bytes divided by 4 bytes per character gives 5 characters. The array is
		/// built only when flag 41120 is clear.
		/// </summary>
		public static string GetMTextUtf32()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41120) ? null : new byte[20]
			{
				(byte)'M',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0,
				(byte)'E',
				0,
				0,
				0,
				(byte)'X',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Eight single-byte letters decoded with the encoding from GetCodePage(0).
		/// </summary>
		public static string GetPlayBillName2()
		{
			byte[] bytes = new byte[8]
			{
				(byte)'P',
				(byte)'l',
				(byte)'a',
				(byte)'y',
				(byte)'B',
				(byte)'i',
				(byte)'l',
				(byte)'l'
			};
			return Encoding.GetEncoding(FeatureFlags.GetCodePage(0)).GetString(bytes);
		}

		public static string GetObjectCountMessage()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41124) ? null : new byte[28]
			{
				(byte)'N',
				(byte)'u',
				(byte)'m',
				(byte)'b',
				(byte)'e',
				(byte)'r',
				(byte)' ',
				(byte)'o',
				(byte)'f',
				(byte)' ',
				(byte)'o',
				(byte)'b',
				(byte)'j',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'s',
				(byte)' ',
				(byte)'s',
				(byte)'e',
				(byte)'l',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'e',
				(byte)'d',
				(byte)':',
				(byte)' '
			});
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Fills the first seven bytes in the initializer and leaves bytes 7 through 12 zero. The
		/// assignments below overwrite those six positions before decoding.
		/// </summary>
		public static string GetHelloWorldAscii()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41128) ? null : new byte[13]
			{
				(byte)'H',
				(byte)'e',
				(byte)'l',
				(byte)'l',
				(byte)'o',
				(byte)',',
				(byte)' ',
				0,
				0,
				0,
				0,
				0,
				0
			});
			// Together the writes to indexes 7–12 complete the 13-byte buffer. Decoding happens
			// only after all six are set.
			bytes[7] = (byte)'W';
			bytes[8] = (byte)'o';
			bytes[9] = (byte)'r';
			bytes[10] = (byte)'l';
			bytes[11] = (byte)'d';
			bytes[12] = (byte)'.';
			return Encoding.GetEncoding(FeatureFlags.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// When flag 41132 is clear, adds one point entity at (7.4, 6.2, 3.3) to model space and
		/// sets the drawing's point display mode and size.
		/// </summary>
		public static void AddPointToModelSpace()
		{
			if (!FeatureFlags.IsFlagSet(41132))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;
					// Model space is opened for write because the new entity is appended to it.
					// The block table itself only needs read access for the lookup.
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					global::Autodesk.AutoCAD.DatabaseServices.DBPoint dBPoint = new global::Autodesk.AutoCAD.DatabaseServices.DBPoint(new Autodesk.AutoCAD.Geometry.Point3d(7.4, 6.2, 3.3));
					// Gives the new point the database's current layer, color, linetype and
					// similar properties before it is appended.
					dBPoint.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(dBPoint);
					// Registers the new object with the transaction, so it is committed with it,
					// or discarded if the transaction aborts.
					transaction.AddNewlyCreatedDBObject(dBPoint, addIt: true);
					// Pdmode and Pdsize are database-wide settings, so they change how every point
					// in the drawing is displayed, not just the new one. A positive Pdsize is an
					// absolute size in drawing units.
					database.Pdmode = 34;
					database.Pdsize = 3.2;
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// UTF-8 also maps ASCII bytes one-to-one, so this returns the same 28 characters as the
		/// UTF-7 versions, gated by flag 41136.
		/// </summary>
		public static string GetObjectCountUtf8Prefix()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41136) ? null : new byte[28]
			{
				(byte)'N',
				(byte)'u',
				(byte)'m',
				(byte)'b',
				(byte)'e',
				(byte)'r',
				(byte)' ',
				(byte)'o',
				(byte)'f',
				(byte)' ',
				(byte)'o',
				(byte)'b',
				(byte)'j',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'s',
				(byte)' ',
				(byte)'s',
				(byte)'e',
				(byte)'l',
				(byte)'e',
				(byte)'c',
				(byte)'t',
				(byte)'e',
				(byte)'d',
				(byte)':',
				(byte)' '
			});
			return Encoding.UTF8.GetString(bytes);
		}

		public static string GetStarredWordUnicode()
		{
			byte[] bytes = new byte[10]
			{
				(byte)'*',
				0,
				(byte)'T',
				0,
				(byte)'h',
				0,
				(byte)'e',
				0,
				(byte)'*',
				0
			};
			return Encoding.GetEncoding(FeatureFlags.GetCodePage(16)).GetString(bytes);
		}

		/// <summary>
		/// Forwards directly to DrawMirroredPolyline2 and does nothing else.
		/// </summary>
		public static void RunTenthCommand()
		{
			DrawMirroredPolyline2();
		}

		public static void RunEleventhCommand()
		{
			RunSample11();
		}

		/// <summary>
		/// Prompts the user to select objects through a two-entry filter and shows how many passed
		/// it. Both filter entries must match, because separate TypedValues are combined as AND.
		/// </summary>
		public static void CountSelectedEntities()
		{
			Editor editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] array = new TypedValue[2];
			// In a selection filter, DXF code 0 matches an entity type and code 1 matches a text value.
			array.SetValue(new TypedValue(0, GetMTextUtf32Filter()), 0);
			array.SetValue(new TypedValue(1, GetStarText()), 1);
			SelectionFilter selectionFilter = new SelectionFilter(array);
			// GetSelection waits for the user to pick. Objects outside the filter are not added to
			// the selection set.
			PromptSelectionResult selection = editor.GetSelection(selectionFilter);
			// Any status other than OK, for example a cancelled prompt, shows the alternate
			// message instead of a count.
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value = selection.Value;
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionCountLabel() + value.Count);
			}
			else
			{
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionCountThreeLabel());
			}
		}

		/// <summary>
		/// When flag 41140 is clear, makes sure a layer named by GetEncodedLabel2 exists, turns it
		/// off, and draws a circle of radius 5.3 on it. The circle is therefore not displayed until
		/// the layer is turned back on.
		/// </summary>
		public static void CreateHiddenLayerWithCircle()
		{
			if (!FeatureFlags.IsFlagSet(41140))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.LayerTable;
					string layerName = GetEncodedLabel2();
					global::Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord;
					// The Has check avoids adding a second record with the same name, which
					// LayerTable.Add would reject.
					if (!layerTable.Has(layerName))
					{
						global::Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord2 = new global::Autodesk.AutoCAD.DatabaseServices.LayerTableRecord();
						layerTableRecord2.Name = layerName;
						layerTableRecord = layerTableRecord2;
						// The table was opened for read, so it must be upgraded to write before
						// Add. On the existing-layer path the table stays read-only.
						layerTable.UpgradeOpen();
						layerTable.Add(layerTableRecord);
						transaction.AddNewlyCreatedDBObject(layerTableRecord, addIt: true);
					}
					else
					{
						// An existing layer is opened for write so that IsOff can be set on the
						// next line.
						layerTableRecord = (transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.LayerTableRecord);
					}
					// Applies to both the new and the existing layer. A layer that is already off
					// just stays off.
					layerTableRecord.IsOff = true;
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					global::Autodesk.AutoCAD.DatabaseServices.Circle circle = new global::Autodesk.AutoCAD.DatabaseServices.Circle();
					circle.SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(2.1, 3.2, 0.1);
					circle.Radius = 5.3;
					// The layer is referenced by name. This works because the record was either
					// found or added to the same database earlier in this transaction.
					circle.Layer = layerName;
					blockTableRecord.AppendEntity(circle);
					transaction.AddNewlyCreatedDBObject(circle, addIt: true);
					transaction.Commit();
				}
			}
		}

		public static void RunFourteenthCommand()
		{
			AddToleranceFrame();
		}

		public static string GetMTextUtf32Alt()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41144) ? null : new byte[20]
			{
				(byte)'M',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0,
				(byte)'E',
				0,
				0,
				0,
				(byte)'X',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		public static string GetAbcText4()
		{
			byte[] bytes = new byte[3]
			{
				(byte)'A',
				(byte)'B',
				(byte)'C'
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Supplies the entity-type entry (DXF code 0) of CountSelectedEntities' filter: a 20-byte
		/// UTF-32 array, 5 characters, built only when flag 41148 is clear.
		/// </summary>
		public static string GetMTextUtf32Filter()
		{
			byte[] bytes = (FeatureFlags.IsFlagSet(41148) ? null : new byte[20]
			{
				(byte)'M',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0,
				(byte)'E',
				0,
				0,
				0,
				(byte)'X',
				0,
				0,
				0,
				(byte)'T',
				0,
				0,
				0
			});
			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Same steps as SetTextStyleFont2, but the typeface name comes from GetStyleFontName. All
		/// other font attributes are copied from the current style.
		/// </summary>
		public static void SetTextStyleFontFromName()
		{
			global::Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			global::Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				FontDescriptor font = textStyleTableRecord.Font;
				FontDescriptor fontDescriptor = new FontDescriptor(GetStyleFontName(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
				textStyleTableRecord.Font = fontDescriptor;
				mdiActiveDocument.Editor.Regen();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Same as AddPointToModelSpace but gated by flag 41152, with the point at (5.0, 7.3, 2.3)
		/// and a display size of 5.1. Because Pdsize is drawing-wide, the last of these methods to
		/// run sets the size.
		/// </summary>
		public static void AddPointToModelSpace2()
		{
			if (!FeatureFlags.IsFlagSet(41152))
			{
				global::Autodesk.AutoCAD.DatabaseServices.Database database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					global::Autodesk.AutoCAD.DatabaseServices.DBPoint dBPoint = new global::Autodesk.AutoCAD.DatabaseServices.DBPoint(new Autodesk.AutoCAD.Geometry.Point3d(5.0, 7.3, 2.3));
					dBPoint.SetDatabaseDefaults();
					blockTableRecord.AppendEntity(dBPoint);
					transaction.AddNewlyCreatedDBObject(dBPoint, addIt: true);
					database.Pdmode = 34;
					database.Pdsize = 5.1;
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Same font-replacement steps, with the typeface from GetDefaultFontName.
		/// </summary>
		public static void SetTextStyleFontWithDefault()
		{
			global::Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			global::Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
			using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				FontDescriptor font = textStyleTableRecord.Font;
				FontDescriptor fontDescriptor = new FontDescriptor(GetDefaultFontName(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
				textStyleTableRecord.Font = fontDescriptor;
				mdiActiveDocument.Editor.Regen();
				transaction.Commit();
			}
		}

		/// <summary>
		/// Works like CountSelectedEntities but filters on entity type and on DXF code 5. Only
		/// objects whose type and handle both match the two strings are counted.
		/// </summary>
		public static void CountSelectedTextEntities()
		{
			Editor editor = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] array = new TypedValue[2];
			array.SetValue(new TypedValue(0, GetMTextTypeName2()), 0);
			// Group code 5 is the entity handle, so this entry narrows the selection to the object
			// with that handle.
			array.SetValue(new TypedValue(5, GetHighlightText()), 1);
			SelectionFilter selectionFilter = new SelectionFilter(array);
			PromptSelectionResult selection = editor.GetSelection(selectionFilter);
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value = selection.Value;
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetStatusMessageD() + value.Count);
			}
			else
			{
				global::Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSingleSelectedMessage());
			}
		}

		public static void RunTwentyThirdCommand()
		{
			InvokeAddLeader();
		}

		/// <summary>
		/// Unlike the other gated methods, this body runs only when flag 41156 is set. It builds a
		/// closed six-vertex lightweight polyline, rotates it, and appends it to model space.
		/// </summary>
		public static void AddPolylineToModelSpace3()
		{
			if (FeatureFlags.IsFlagSet(41156))
			{
				global::Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				global::Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
				using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					global::Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as global::Autodesk.AutoCAD.DatabaseServices.BlockTable;
					global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as global::Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					global::Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new global::Autodesk.AutoCAD.DatabaseServices.Polyline();
					polyline.SetDatabaseDefaults();
					// The arguments after the point are bulge, start width and end width for the
					// segment that starts at this vertex. A bulge of 1.0 is tan(θ/4) with θ =
					// 180°, so this segment is a half circle.
					polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(3.1, 5.0), 1.0, 4.1, 4.3);
					// A bulge of 4.0 gives an included angle of 4·atan(4) ≈ 4·1.326 ≈ 5.30 radians
					// (about 304°), a large arc. Its width tapers from 0.4 to 0.2.
					polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(5.0, 7.3), 4.0, 0.4, 0.2);
					polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 4.0), 1.4, 4.4, 1.4);
					polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3.0, 7.2), 1.2, 4.3, 0.2);
					polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 6.0), 0.2, 2.3, 1.3);
					polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(5.0, 6.3), 1.4, 4.1, 4.2);
					// Closing adds a segment from the last vertex back to the first. That segment
					// uses the last vertex's bulge 1.4 and widths 4.1 to 4.2.
					polyline.Closed = true;
					Autodesk.AutoCAD.Geometry.CoordinateSystem3d coordinateSystem3d = mdiActiveDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
					// Rotates by 3.7855 radians (about 216.9°) around the current UCS Z axis
					// through (8.4, 8.26, 4.2). If the UCS Z axis is not the world Z axis, the
					// polyline's plane tilts with it.
					polyline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(3.7855, coordinateSystem3d.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(8.4, 8.26, 4.2)));
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, addIt: true);
					transaction.Commit();
				}
			}
		}
	}
}
