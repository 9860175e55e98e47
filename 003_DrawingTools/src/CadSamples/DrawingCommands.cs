/*
 * Builds small strings from fixed byte tables and adds drawing objects to the active AutoCAD
 * document. The static string helpers decode hard-coded bytes with UTF-8, UTF-7, UTF-32 or a code
 * page looked up through FeatureFlags. Several of them fill only part of their table behind a
 * feature-flag check. The static drawing commands each open one transaction on the active
 * document's database, add a spline, polyline or ordinate dimension to model space, or create or
 * update a layer, then commit. Each runs only when its FeatureFlags check passes. The instance
 * methods compare commands by scale or height and test whether a position lies inside view
 * extents.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Licensing;
using GeometryExtents;
using System.Text;

namespace CadSamples
{
	[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	public partial class DrawingCommands : IComparable<DrawingCommands>
	{

		/// <summary>
		/// Decodes a 16-byte table with the code page that FeatureFlags.GetCodePage returns for 16.
		/// Bytes 0 to 7 are written only when flag 41244 is off, and bytes 8 to 15 are always
		/// written. The result depends on that code-page lookup as well as on the bytes.
		/// </summary>
		public static string GetPlayBillText()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41244))
			{
				array = new byte[16];
				array[0] = 80;
				array[1] = 0;
				array[2] = 108;
				array[3] = 0;
				array[4] = 97;
				array[5] = 0;
				array[6] = 121;
				array[7] = 0;
			}
			array[8] = 66;
			array[9] = 0;
			array[10] = 105;
			array[11] = 0;
			array[12] = 108;
			array[13] = 0;
			array[14] = 108;
			array[15] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
		}

		/// <summary>
		/// Adds one spline to model space, and only when flag 41248 is on. The block table is
		/// opened for read, and model space is opened for write because a new entity is appended to
		/// it.
		/// </summary>
		public static void AddSplineToModelSpace3()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(41248))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord modelSpaceBlock = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Point3dCollection point3dCollection = new Point3dCollection();
					point3dCollection.Add(new Point3d(3.0, 1.3, 3.0));
					point3dCollection.Add(new Point3d(6.2, 5.1, 2.4));
					point3dCollection.Add(new Point3d(13.1, 1.2, 2.3));
					Vector3d startTangent = new Vector3d(1.6, 1.8, 0.2);
					Vector3d endTangent = new Vector3d(3.6, 0.7, 0.3);
					// Builds the spline from three fit points, start and end tangents, order 4 and
					// fit tolerance 3.2.
					Spline spline = new Spline(point3dCollection, startTangent, endTangent, 4, 3.2);
					spline.SetDatabaseDefaults();
					// Replaces the control point at index 2 after construction, so the shape no
					// longer follows the fit data alone. The index must be below the spline's
					// control-point count.
					spline.SetControlPointAt(2, new Point3d(0.1, 7.2, 4.0));
					modelSpaceBlock.AppendEntity(spline);
					// Registers the appended entity with the transaction, so it is committed with
					// it or discarded if the transaction is disposed without Commit.
					transaction.AddNewlyCreatedDBObject(spline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// UTF-32 uses four little-endian bytes per character, so these 12 bytes decode to 3
		/// characters. Bytes 0 to 5 are set only when flag 41252 is off.
		/// </summary>
		public static string GetTextUtf32A()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41252))
			{
				array = new byte[12];
				array[0] = 65;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 66;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 67;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Decodes a fixed seven-byte sequence as UTF-7, with no flag check, so the whole table is
		/// always filled. GetUtf7Label3 uses the same bytes and returns the same string.
		/// </summary>
		public static string GetUtf7Text()
		{
			byte[] array = new byte[7];
			array[0] = 111;
			array[1] = 114;
			array[2] = 43;
			array[3] = 65;
			array[4] = 68;
			array[5] = 52;
			array[6] = 45;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 29 bytes as UTF-8. Bytes 0 to 14 are written only when flag 41256 is off, and
		/// bytes 15 to 28 are always written.
		/// </summary>
		public static string GetSelectedStatusText()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41256))
			{
				array = new byte[29];
				array[0] = 78;
				array[1] = 117;
				array[2] = 109;
				array[3] = 98;
				array[4] = 101;
				array[5] = 114;
				array[6] = 32;
				array[7] = 111;
				array[8] = 102;
				array[9] = 32;
				array[10] = 111;
				array[11] = 98;
				array[12] = 106;
				array[13] = 101;
				array[14] = 99;
			}
			array[15] = 116;
			array[16] = 115;
			array[17] = 32;
			array[18] = 115;
			array[19] = 101;
			array[20] = 108;
			array[21] = 101;
			array[22] = 99;
			array[23] = 116;
			array[24] = 101;
			array[25] = 100;
			array[26] = 58;
			array[27] = 32;
			array[28] = 48;
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Decodes 172 bytes as UTF-32, giving 43 characters at four bytes each. Bytes 0 to 85 are
		/// written only when flag 41260 is off. Because 86 is not a multiple of 4, the character
		/// stored in bytes 84 to 87 is split across the conditional and the unconditional blocks.
		/// </summary>
		public static string GetLongHelpText()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41260))
			{
				array = new byte[172];
				array[0] = 84;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 104;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 105;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
				array[12] = 115;
				array[13] = 0;
				array[14] = 0;
				array[15] = 0;
				array[16] = 32;
				array[17] = 0;
				array[18] = 0;
				array[19] = 0;
				array[20] = 105;
				array[21] = 0;
				array[22] = 0;
				array[23] = 0;
				array[24] = 115;
				array[25] = 0;
				array[26] = 0;
				array[27] = 0;
				array[28] = 32;
				array[29] = 0;
				array[30] = 0;
				array[31] = 0;
				array[32] = 97;
				array[33] = 0;
				array[34] = 0;
				array[35] = 0;
				array[36] = 32;
				array[37] = 0;
				array[38] = 0;
				array[39] = 0;
				array[40] = 116;
				array[41] = 0;
				array[42] = 0;
				array[43] = 0;
				array[44] = 101;
				array[45] = 0;
				array[46] = 0;
				array[47] = 0;
				array[48] = 120;
				array[49] = 0;
				array[50] = 0;
				array[51] = 0;
				array[52] = 116;
				array[53] = 0;
				array[54] = 0;
				array[55] = 0;
				array[56] = 32;
				array[57] = 0;
				array[58] = 0;
				array[59] = 0;
				array[60] = 115;
				array[61] = 0;
				array[62] = 0;
				array[63] = 0;
				array[64] = 116;
				array[65] = 0;
				array[66] = 0;
				array[67] = 0;
				array[68] = 114;
				array[69] = 0;
				array[70] = 0;
				array[71] = 0;
				array[72] = 105;
				array[73] = 0;
				array[74] = 0;
				array[75] = 0;
				array[76] = 110;
				array[77] = 0;
				array[78] = 0;
				array[79] = 0;
				array[80] = 103;
				array[81] = 0;
				array[82] = 0;
				array[83] = 0;
				array[84] = 32;
				array[85] = 0;
			}
			array[86] = 0;
			array[87] = 0;
			array[88] = 102;
			array[89] = 0;
			array[90] = 0;
			array[91] = 0;
			array[92] = 111;
			array[93] = 0;
			array[94] = 0;
			array[95] = 0;
			array[96] = 114;
			array[97] = 0;
			array[98] = 0;
			array[99] = 0;
			array[100] = 32;
			array[101] = 0;
			array[102] = 0;
			array[103] = 0;
			array[104] = 116;
			array[105] = 0;
			array[106] = 0;
			array[107] = 0;
			array[108] = 104;
			array[109] = 0;
			array[110] = 0;
			array[111] = 0;
			array[112] = 101;
			array[113] = 0;
			array[114] = 0;
			array[115] = 0;
			array[116] = 32;
			array[117] = 0;
			array[118] = 0;
			array[119] = 0;
			array[120] = 77;
			array[121] = 0;
			array[122] = 0;
			array[123] = 0;
			array[124] = 84;
			array[125] = 0;
			array[126] = 0;
			array[127] = 0;
			array[128] = 101;
			array[129] = 0;
			array[130] = 0;
			array[131] = 0;
			array[132] = 120;
			array[133] = 0;
			array[134] = 0;
			array[135] = 0;
			array[136] = 116;
			array[137] = 0;
			array[138] = 0;
			array[139] = 0;
			array[140] = 32;
			array[141] = 0;
			array[142] = 0;
			array[143] = 0;
			array[144] = 111;
			array[145] = 0;
			array[146] = 0;
			array[147] = 0;
			array[148] = 98;
			array[149] = 0;
			array[150] = 0;
			array[151] = 0;
			array[152] = 106;
			array[153] = 0;
			array[154] = 0;
			array[155] = 0;
			array[156] = 101;
			array[157] = 0;
			array[158] = 0;
			array[159] = 0;
			array[160] = 99;
			array[161] = 0;
			array[162] = 0;
			array[163] = 0;
			array[164] = 116;
			array[165] = 0;
			array[166] = 0;
			array[167] = 0;
			array[168] = 46;
			array[169] = 0;
			array[170] = 0;
			array[171] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Ensures a layer named by AbcTextUtf16Copy exists and locks it, and only when flag 41264
		/// is on. Running it again finds the existing layer instead of adding a duplicate name.
		/// </summary>
		public static void CreateLockedLayer4()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(41264))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
					string layerName = AbcTextUtf16Copy();
					LayerTableRecord layerTableRecord;
					if (!layerTable.Has(layerName))
					{
						LayerTableRecord newLayer = new LayerTableRecord();
						newLayer.Name = layerName;
						layerTableRecord = newLayer;
						// The layer table was opened for read, so it must be upgraded to write
						// before Add, or adding the record fails.
						layerTable.UpgradeOpen();
						layerTable.Add(layerTableRecord);
						transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
					}
					else
					{
						// An existing layer is reopened for write so that its IsLocked property
						// can be changed below.
						layerTableRecord = (transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord);
					}
					// Runs on both branches, so a new layer and an existing one both end up locked
					// once the transaction commits.
					layerTableRecord.IsLocked = true;
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Adds a three-vertex lightweight polyline to model space, and only when flag 41268 is
		/// off.
		/// </summary>
		public static void AddBulgedPolyline()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(41268))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					// The AddVertexAt arguments are index, point, bulge, start width and end
					// width. A bulge of 1.4 is above 1, so the first segment is an arc longer than
					// a semicircle. The polyline is left open, so the last vertex's bulge and
					// widths start no segment.
					polyline.AddVertexAt(0, new Point2d(5.3, 8.0), 1.4, 1.0, 0.3);
					polyline.AddVertexAt(1, new Point2d(5.2, 5.1), 3.2, 3.4, 3.0);
					polyline.AddVertexAt(2, new Point2d(10.4, 8.0), 3.1, 1.3, 2.1);
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Follows the same steps as AddBulgedPolyline but runs only when flag 41272 is off. Every
		/// vertex here also carries a nonzero bulge, so the two drawn segments are arcs.
		/// </summary>
		public static void AddStraightPolyline()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(41272))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					polyline.AddVertexAt(0, new Point2d(4.4, 6.3), 0.4, 0.0, 4.4);
					polyline.AddVertexAt(1, new Point2d(8.3, 6.3), 0.3, 1.3, 3.1);
					polyline.AddVertexAt(2, new Point2d(10.1, 8.1), 2.2, 4.0, 0.3);
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes 12 bytes as UTF-32 into 3 characters. Bytes 0 to 5 are written only when flag
		/// 41276 is off.
		/// </summary>
		public static string GetUtf32Tag()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41276))
			{
				array = new byte[12];
				array[0] = 60;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 111;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 114;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Ensures the layer named by GetFrozenLayerName exists and sets IsFrozen on it, and only
		/// when flag 41280 is on. It uses the same find-or-add and upgrade-open steps as
		/// CreateLockedLayer4.
		/// </summary>
		public static void CreateFrozenLayer3()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(41280))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
					string layerName = GetFrozenLayerName();
					LayerTableRecord layerTableRecord;
					if (!layerTable.Has(layerName))
					{
						LayerTableRecord newLayer = new LayerTableRecord();
						newLayer.Name = layerName;
						layerTableRecord = newLayer;
						layerTable.UpgradeOpen();
						layerTable.Add(layerTableRecord);
						transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
					}
					else
					{
						layerTableRecord = (transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord);
					}
					layerTableRecord.IsFrozen = true;
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes an 8-byte table with the code page that FeatureFlags.GetCodePage returns for 0.
		/// There is no flag check, so all bytes are always set.
		/// </summary>
		public static string GetCodePageText()
		{
			byte[] array = new byte[8];
			array[0] = 80;
			array[1] = 108;
			array[2] = 97;
			array[3] = 121;
			array[4] = 66;
			array[5] = 105;
			array[6] = 108;
			array[7] = 108;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(array);
		}

		/// <summary>
		/// Prompts the user to select objects, filtered by entity type, and reports how many were
		/// chosen in an alert dialog.
		/// </summary>
		public static void ShowSelectionCount()
		{
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] values = new TypedValue[1];
			// DXF group code 0 filters on the entity type name, so only entities whose type
			// matches GetCircleTypeName4 can be selected.
			values.SetValue(new TypedValue(0, GetCircleTypeName4()), 0);
			SelectionFilter filter = new SelectionFilter(values);
			PromptSelectionResult selection = editor.GetSelection(filter);
			// Any status other than OK, such as a cancelled prompt, falls through to the fallback
			// message below.
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet selectionSet = selection.Value;
				// The count is appended as a plain integer. For example, picking 3 objects shows
				// the prefix followed by "3".
				Application.ShowAlertDialog(SelectionMessageUtf7() + selectionSet.Count.ToString());
				return;
			}
			Application.ShowAlertDialog(GetNoSelectionText());
		}

		/// <summary>
		/// Uses the same seven UTF-7 bytes as GetUtf7Text and returns the same string.
		/// </summary>
		public static string GetUtf7Label3()
		{
			byte[] array = new byte[7];
			array[0] = 111;
			array[1] = 114;
			array[2] = 43;
			array[3] = 65;
			array[4] = 68;
			array[5] = 52;
			array[6] = 45;
			return Encoding.UTF7.GetString(array);
		}

		/// <summary>
		/// Decodes 6 bytes with the code page that FeatureFlags.GetCodePage returns for 16, with no
		/// flag check.
		/// </summary>
		public static string GetMarkupText2()
		{
			byte[] array = new byte[6];
			array[0] = 60;
			array[1] = 0;
			array[2] = 111;
			array[3] = 0;
			array[4] = 114;
			array[5] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(array);
		}

		/// <summary>
		/// Adds a three-vertex polyline whose segments taper between different start and end
		/// widths, and only when flag 41284 is on.
		/// </summary>
		public static void AddPolylineWithWidths()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(41284))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					Polyline polyline = new Polyline();
					polyline.SetDatabaseDefaults();
					polyline.AddVertexAt(0, new Point2d(2.0, 5.0), 0.4, 3.4, 4.0);
					polyline.AddVertexAt(1, new Point2d(8.4, 3.3), 4.0, 0.2, 3.3);
					polyline.AddVertexAt(2, new Point2d(9.1, 8.2), 2.3, 3.3, 2.3);
					blockTableRecord.AppendEntity(polyline);
					transaction.AddNewlyCreatedDBObject(polyline, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Orders instances by ascending GetScale, using double.CompareTo. That comparison ranks
		/// NaN below every other value.
		/// </summary>
		public int CompareTo11(DrawingCommands other)
		{
			return GetScale().CompareTo(other.GetScale());
		}

		/// <summary>
		/// Delegates to CompareByHeight, so it orders instances exactly as CompareToSorted does.
		/// </summary>
		public int CompareToByKey(DrawingCommands other)
		{
			return CompareByHeight(other);
		}

		/// <summary>
		/// Tests whether the position lies strictly inside the extents, shrunk by a margin. When
		/// flag 41288 is off, the margin is GetScale times 2.8, and GetPosition2 must pass first.
		/// For example, with scale 1, extents from (0,0) to (10,10) and margin 2.8, X must lie
		/// strictly between 2.8 and 7.2. When the flag is on, the margin stays 0 and only
		/// GetPosition is tested.
		/// </summary>
		public bool IsInsideExtents2(ViewExtents extents)
		{
			double margin = 0.0;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41288))
			{
				margin = GetScale() * 2.8;
				Point2d point2d = GetPosition2();
				if (!(point2d.X > extents.GetMinPoint().X + margin))
				{
					return false;
				}
				point2d = GetPosition2();
				if (!(point2d.X < extents.GetMaxPoint().X - margin))
				{
					return false;
				}
				point2d = GetPosition2();
				if (!(point2d.Y > extents.GetMinPoint().Y + margin))
				{
					return false;
				}
				point2d = GetPosition2();
				if (!(point2d.Y < extents.GetMaxPoint().Y - margin))
				{
					return false;
				}
			}
			// GetPosition is always tested, against the same margin as the GetPosition2 check. A
			// point lying exactly on a shrunk edge fails, because every comparison is strict.
			Point2d point2d2 = GetPosition();
			if (point2d2.X > extents.GetMinPoint().X + margin)
			{
				point2d2 = GetPosition();
				if (point2d2.X < extents.GetMaxPoint().X - margin)
				{
					point2d2 = GetPosition();
					if (point2d2.Y > extents.GetMinPoint().Y + margin)
					{
						point2d2 = GetPosition();
						if (point2d2.Y < extents.GetMaxPoint().Y - margin)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Decodes 20 bytes as UTF-32 into 5 characters. Bytes 0 to 9 are written only when flag
		/// 41292 is off, so the second character is split across the two blocks.
		/// </summary>
		public static string GetTextUtf32B()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41292))
			{
				array = new byte[20];
				array[0] = 77;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 84;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 69;
				array[9] = 0;
			}
			array[10] = 0;
			array[11] = 0;
			array[12] = 88;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 84;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Holds the same 12 UTF-32 bytes as GetTextUtf32A and gives the same three-character
		/// string. Only the flag it checks differs: 41296 instead of 41252.
		/// </summary>
		public static string GetUtf32Name()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(41296))
			{
				array = new byte[12];
				array[0] = 65;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 66;
				array[5] = 0;
			}
			array[6] = 0;
			array[7] = 0;
			array[8] = 67;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			return Encoding.UTF32.GetString(array);
		}

		/// <summary>
		/// Adds an ordinate dimension to model space, and only when flag 41300 is on.
		/// </summary>
		public static void AddOrdinateDimension5()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(41300))
			{
				Database database = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction transaction = database.TransactionManager.StartTransaction())
				{
					BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
					OrdinateDimension ordinateDimension = new OrdinateDimension();
					ordinateDimension.SetDatabaseDefaults();
					// Setting UsingXAxis makes the dimension measure along the X axis from the
					// defining point to the leader end.
					ordinateDimension.UsingXAxis = true;
					ordinateDimension.DefiningPoint = new Point3d(8.0, 6.4, 0.4);
					ordinateDimension.LeaderEndPoint = new Point3d(12.2, 8.1, 3.0);
					// Assigns the database's current dimension style explicitly, after
					// SetDatabaseDefaults has already applied its defaults.
					ordinateDimension.DimensionStyle = database.Dimstyle;
					blockTableRecord.AppendEntity(ordinateDimension);
					transaction.AddNewlyCreatedDBObject(ordinateDimension, true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Decodes a fixed three-byte sequence as UTF-8, with no flag check.
		/// </summary>
		public static string GetAngleBracketText2()
		{
			byte[] array = new byte[]
			{
				111,
				114,
				62
			};
			return Encoding.UTF8.GetString(array);
		}

		/// <summary>
		/// Delegates to CompareByHeight, so it gives the same ordering as CompareToByKey.
		/// </summary>
		public int CompareToSorted(DrawingCommands other)
		{
			return CompareByHeight(other);
		}

		public Point2d MinCorner;

		public Point2d EndPoint;

		public double Elevation;
	}
}
