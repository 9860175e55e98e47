/*
 * Runs drawing commands against the active AutoCAD document and builds the strings they show or
 * store. Some commands select entities with a fixed crossing window and report the count in an
 * alert. Others open a transaction, add a polyline, an MText or an aligned dimension to model
 * space, and commit. The rest rename a layer state, list layer names or add a named view. Most
 * commands, and every byte-built string helper, check a FeatureFlags id first. Some act only when
 * their flag is on and others only when it is off. Each command opens the active document itself
 * and shares no state with the others, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Resources;
using System.Reflection.Emit;
using System.Data;
using System.Xml;            //for Xml serialization
using System.Xml.Serialization;    
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.LayerManager;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.GraphicsSystem;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Windows;

	public partial class DrawingCommands
	{
/// <summary>
/// Fills a 13-byte buffer in two stages and decodes it with the encoding that GetSetting(0)
/// selects. The first 7 bytes come from a literal copied at offset 0 while flag 4480 is off.
/// Indices 7 to 12 then fill the rest, starting right where that prefix ends.
/// </summary>
public static string GetColorLinetypeName2()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4480))
			{
				bytes = new byte[13];
				new byte[] { 67, 111, 108, 111, 114, 76, 105 }.CopyTo(bytes, 0);
			}
			bytes[7] = 110;
			bytes[8] = 101;
			bytes[9] = 116;
			bytes[10] = 121;
			bytes[11] = 112;
			bytes[12] = 101;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetSetting(0)).GetString(bytes);
		}

/// <summary>
/// Selects every entity inside or crossing a window between two fixed corners, with no user input.
/// When the prompt status is OK, it shows a notice followed by the number of selected entities. Any
/// other status shows a separate message with no count.
/// </summary>
public static void ShowCrossingSelectionCount()
		{
Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectionResult = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.SelectCrossingWindow(new Autodesk.AutoCAD.Geometry.Point3d(6.3, 3.3, 2.1), new Autodesk.AutoCAD.Geometry.Point3d(14.1, 12.3, 1.3));
						if (selectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                    {
                        Autodesk.AutoCAD.EditorInput.SelectionSet ss = selectionResult.Value;
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetNoticeText()+ ss.Count.ToString());
                    }
                   else
                   {
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionCountMessage());
                   }
		}

/// <summary>
/// Decodes 64 bytes as UTF-32, which uses 4 bytes per character, so the result is 64 / 4 = 16
/// characters. The copied literal supplies the first 32 bytes, or 8 characters, and only while flag
/// 4484 is off.
/// </summary>
public static string GetOldColorLinetypeName()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4484))
			{
				bytes = new byte[64];
				new byte[] { 79, 0, 0, 0, 108, 0, 0, 0, 100, 0, 0, 0, 67, 0, 0, 0, 111, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0 }.CopyTo(bytes, 0);
			}
			// Each character takes a 4-byte unit: its code in the low byte, then three zero bytes,
			// matching the little-endian byte order that Encoding.UTF32 reads.
			bytes[32] = 76;
			bytes[33] = 0;
			bytes[34] = 0;
			bytes[35] = 0;
			bytes[36] = 105;
			bytes[37] = 0;
			bytes[38] = 0;
			bytes[39] = 0;
			bytes[40] = 110;
			bytes[41] = 0;
			bytes[42] = 0;
			bytes[43] = 0;
			bytes[44] = 101;
			bytes[45] = 0;
			bytes[46] = 0;
			bytes[47] = 0;
			bytes[48] = 116;
			bytes[49] = 0;
			bytes[50] = 0;
			bytes[51] = 0;
			bytes[52] = 121;
			bytes[53] = 0;
			bytes[54] = 0;
			bytes[55] = 0;
			bytes[56] = 112;
			bytes[57] = 0;
			bytes[58] = 0;
			bytes[59] = 0;
			bytes[60] = 101;
			bytes[61] = 0;
			bytes[62] = 0;
			bytes[63] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

/// <summary>
/// Does nothing unless flag 4488 is on. Otherwise it builds one closed lightweight polyline in
/// model space inside its own transaction.
/// </summary>
public static void AddClosedPolylineToModelSpace()
		{
if(!FeatureFlags.FeatureFlags.IsEnabled(4488))
			{
				return;
			}
var current = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
using (var trans = current.Database.TransactionManager.StartTransaction())
{
var bt = trans.GetObject(current.Database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
// Only model space is opened for write, because only it is changed; the block table is just read
// to look up the model space id.
var btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
var pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
pl.SetDatabaseDefaults();
// The arguments after the point are bulge, start width and end width. A nonzero bulge makes the
// segment that leaves this vertex an arc, and a bulge of 1 is a semicircle.
pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(1.4, 3.1), 1.1, 2.1, 4.3);
pl.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(3, 5.3), 4.1, 3.4, 4.1);
pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(2.1, 5.2), 4.4, 4, .2);
pl.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(7.4, 4.2), 1.1, 4.1, 4.4);
pl.AddVertexAt(8, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 8.2), 1.1, .2, 1.1);
pl.AddVertexAt(8, new Autodesk.AutoCAD.Geometry.Point2d(5.4,6.3), 3.2, 2.1, 4.2);

// Closing adds a segment from the last vertex back to the first, using the last vertex's bulge and
// widths.
pl.Closed = true;


// Scales the polyline by 3.6 about the base point (4.2, 6.26, 0.2), mapping each point p to base +
// 3.6 × (p − base). For example, the vertex (1.4, 3.1) moves to (4.2 − 10.08, 6.26 − 11.376) =
// (−5.88, −5.116).
pl.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Scaling(3.6, new Autodesk.AutoCAD.Geometry.Point3d(4.2,6.26,.2) ));

btr.AppendEntity(pl);

// Registers the new entity with the transaction so it is kept on Commit. Without Commit, disposing
// the transaction at the end of the using block would discard the polyline.
trans.AddNewlyCreatedDBObject(pl, true);
trans.Commit();
}
		}

/// <summary>
/// Decodes a 32-byte buffer with the encoding that GetSetting(16) selects. While flag 4492 is off,
/// the literal fills bytes 0 to 15, and indices 16 to 31 fill the second half in the same low-byte,
/// zero-byte pattern.
/// </summary>
public static string GetOldColorLinetypeWide()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4492))
			{
				bytes = new byte[32];
				new byte[] { 79, 0, 108, 0, 100, 0, 67, 0, 111, 0, 108, 0, 111, 0, 114, 0 }.CopyTo(bytes, 0);
			}
			bytes[16] = 76;
			bytes[17] = 0;
			bytes[18] = 105;
			bytes[19] = 0;
			bytes[20] = 110;
			bytes[21] = 0;
			bytes[22] = 101;
			bytes[23] = 0;
			bytes[24] = 116;
			bytes[25] = 0;
			bytes[26] = 121;
			bytes[27] = 0;
			bytes[28] = 112;
			bytes[29] = 0;
			bytes[30] = 101;
			bytes[31] = 0;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetSetting(16)).GetString(bytes);
		}

/// <summary>
/// Hashes the text's bytes from GetUtf8Bytes with MD5, which always yields a 16-byte digest. Each
/// digest byte is formatted with GetHexFormat() and appended in order, so the result's length
/// depends on that format; a two-digit format would give 32 characters.
/// </summary>
public static string ComputeMd5Fingerprint(string text)
		{
System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
byte[] data = GetUtf8Bytes(text);
byte[] hashData = md5.ComputeHash(data);

System.Text.StringBuilder returnvalue = new System.Text.StringBuilder();
int i = 0;
for (i = 0; i <= hashData.Length - 1; i++)
{
	returnvalue.Append(hashData[i].ToString(GetHexFormat()));
}

return returnvalue.ToString();
		}

/// <summary>
/// Runs only when flag 4496 is on. It opens every layer record for read and shows the header
/// followed by all layer names in one alert. The transaction only reads, so ending it without
/// Commit loses nothing.
/// </summary>
public static void ListLayerNames2()
		{
if(FeatureFlags.FeatureFlags.IsEnabled(4496))
			{
				var db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction tr = db.TransactionManager.StartTransaction())
				{
					LayerTable table = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
					String layerNames = "";
					foreach (var layerId in table)
					{
						var record = tr.GetObject(layerId, OpenMode.ForRead) as LayerTableRecord;
						// The separator from GetSetting(34) is placed before each name, including
						// the first, so the list starts with a separator right after the header.
						layerNames += FeatureFlags.FeatureFlags.GetSetting(34) + record.Name;
					}
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetLayerListHeader()+layerNames);
				}
			}
		}

/// <summary>
/// Fills a 32-byte buffer and decodes it with the GetSetting(0) encoding. The literal covers the
/// first 16 bytes while flag 4500 is off, and indices 16 to 31 supply the other 16.
/// </summary>
public static string GetLayerListHeaderText()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4500))
			{
				bytes = new byte[32];
				new byte[] { 84, 104, 101, 32, 108, 97, 121, 101, 114, 115, 32, 105, 110, 32, 116, 104 }.CopyTo(bytes, 0);
			}
			bytes[16] = 105;
			bytes[17] = 115;
			bytes[18] = 32;
			bytes[19] = 100;
			bytes[20] = 114;
			bytes[21] = 97;
			bytes[22] = 119;
			bytes[23] = 105;
			bytes[24] = 110;
			bytes[25] = 103;
			bytes[26] = 32;
			bytes[27] = 97;
			bytes[28] = 114;
			bytes[29] = 101;
			bytes[30] = 58;
			bytes[31] = 32;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetSetting(0)).GetString(bytes);
		}

/// <summary>
/// Decodes 60 bytes as UTF-32, which gives 15 characters. The copied literal is 30 bytes long and
/// stops partway through the 8th unit (bytes 28 to 31).
/// </summary>
public static string GetValuePlaceholderText2()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4504))
			{
				bytes = new byte[60];
				new byte[] { 84, 0, 0, 0, 104, 0, 0, 0, 101, 0, 0, 0, 32, 0, 0, 0, 118, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0, 117, 0 }.CopyTo(bytes, 0);
			}
			// These two writes finish the 4-byte unit that the literal left incomplete. Later
			// units then start on a multiple of 4.
			bytes[30] = 0;
			bytes[31] = 0;
			bytes[32] = 101;
			bytes[33] = 0;
			bytes[34] = 0;
			bytes[35] = 0;
			bytes[36] = 32;
			bytes[37] = 0;
			bytes[38] = 0;
			bytes[39] = 0;
			bytes[40] = 105;
			bytes[41] = 0;
			bytes[42] = 0;
			bytes[43] = 0;
			bytes[44] = 115;
			bytes[45] = 0;
			bytes[46] = 0;
			bytes[47] = 0;
			bytes[48] = 32;
			bytes[49] = 0;
			bytes[50] = 0;
			bytes[51] = 0;
			bytes[52] = 60;
			bytes[53] = 0;
			bytes[54] = 0;
			bytes[55] = 0;
			bytes[56] = 62;
			bytes[57] = 0;
			bytes[58] = 0;
			bytes[59] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

/// <summary>
/// Unlike its neighbours, this command returns when flag 4508 is on and runs only when it is off.
/// </summary>
public static void AddAlignedDimensionSample()
		{
if(FeatureFlags.FeatureFlags.IsEnabled(4508))
			{
				return;
			}
var current = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
using (var trans = current.Database.TransactionManager.StartTransaction())
{
var bt = trans.GetObject(current.Database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
var btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
var dimension = new Autodesk.AutoCAD.DatabaseServices.AlignedDimension();
dimension.SetDatabaseDefaults();
// The extension line points are 5 units apart along X. The dimension line point (7.5, 5) sits over
// their midpoint, 2 units above them.
dimension.XLine1Point = new Autodesk.AutoCAD.Geometry.Point3d(5, 3, 0);
dimension.XLine2Point = new Autodesk.AutoCAD.Geometry.Point3d(10, 3, 0);
dimension.DimLinePoint = new Autodesk.AutoCAD.Geometry.Point3d(7.5, 5, 0);
dimension.DimensionStyle = current.Database.Dimstyle;
// Setting DimensionText replaces the measured value shown on the dimension with this string.
dimension.DimensionText = GetDimensionText();
btr.AppendEntity(dimension);
trans.AddNewlyCreatedDBObject(dimension, true);
trans.Commit();
}
		}

/// <summary>
/// Renames only when the source layer state exists and no state already has the new name; in every
/// other case the method does nothing.
/// </summary>
public static void RenameLayerStateIfAvailable()
		{
var layerStateManager = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
   string sourceName = DecodeUtf32Text2();
   string newName = GetNewLayerStateName();

   if( layerStateManager.HasLayerState(sourceName))
   {
      if (!layerStateManager.HasLayerState(newName))
         layerStateManager.RenameLayerState(sourceName, newName);
   }
		}

/// <summary>
/// Adds one MText to model space when flag 4512 is on and commits it in its own transaction.
/// </summary>
public static void AddMTextToModelSpace()
		{
if(!FeatureFlags.FeatureFlags.IsEnabled(4512))
			{
				return;
			}
var current = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
using (var trans = current.Database.TransactionManager.StartTransaction())
{
var bt = trans.GetObject(current.Database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
var btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
var mt = new Autodesk.AutoCAD.DatabaseServices.MText();
mt.SetDatabaseDefaults();
mt.Location = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 6.3, 4.1);
// Width is the wrapping width: a line longer than 4.8 drawing units breaks onto the next line.
mt.Width = 4.8;
mt.Contents = DecodeLongText();

btr.AppendEntity(mt);

trans.AddNewlyCreatedDBObject(mt, true);
trans.Commit();
}
		}

/// <summary>
/// Runs only when flag 4516 is on. In XY its extension line points are about 8.32 apart: the square
/// root of 8.1² + 1.9².
/// </summary>
public static void AddSecondAlignedDimension()
		{
if(FeatureFlags.FeatureFlags.IsEnabled(4516))
			{
				var current = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				using (var trans = current.Database.TransactionManager.StartTransaction())
				{
					var bt = trans.GetObject(current.Database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					var btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					var dimension = new Autodesk.AutoCAD.DatabaseServices.AlignedDimension();
					dimension.SetDatabaseDefaults();
					dimension.XLine1Point = new Autodesk.AutoCAD.Geometry.Point3d(5.2, 3.1, 1.4);
					dimension.XLine2Point = new Autodesk.AutoCAD.Geometry.Point3d(13.3, 5, 1.2);
					dimension.DimLinePoint = new Autodesk.AutoCAD.Geometry.Point3d(10.8, 9.1, 1.1);
					dimension.DimensionStyle = current.Database.Dimstyle;
					// The override text comes from GetUtf7Text3, so the measured length is not
					// what the dimension shows.
					dimension.DimensionText = GetUtf7Text3();
					btr.AppendEntity(dimension);
					trans.AddNewlyCreatedDBObject(dimension, true);
					trans.Commit();
				}
			}
		}

/// <summary>
/// Follows the same two-stage 13-byte build and GetSetting(0) decoding as GetColorLinetypeName2,
/// but is gated by flag 4520.
/// </summary>
public static string GetColorLinetypeAnsiName()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4520))
			{
				bytes = new byte[13];
				new byte[] { 67, 111, 108, 111, 114, 76, 105 }.CopyTo(bytes, 0);
			}
			bytes[7] = 110;
			bytes[8] = 101;
			bytes[9] = 116;
			bytes[10] = 121;
			bytes[11] = 112;
			bytes[12] = 101;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetSetting(0)).GetString(bytes);
		}

/// <summary>
/// Uses the same selection flow as ShowCrossingSelectionCount, with different window corners and
/// different message sources.
/// </summary>
public static void ShowSecondCrossingSelectionCount()
		{
Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectionResult = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.SelectCrossingWindow(new Autodesk.AutoCAD.Geometry.Point3d(5, 2.4, 0.4), new Autodesk.AutoCAD.Geometry.Point3d(13.4, 12.3, 2.3));
						if (selectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                    {
                        Autodesk.AutoCAD.EditorInput.SelectionSet ss = selectionResult.Value;
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSecondSelectionPrefix()+ ss.Count.ToString());
                    }
                   else
                   {
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetViewCountLabel());
                   }
		}

/// <summary>
/// Applies the same exists-and-free check as RenameLayerStateIfAvailable, but takes both names from
/// different helpers.
/// </summary>
public static void RenameLayerStateByName()
		{
var layerStateManager = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
   string sourceName = GetSourceLayerStateName();
   string newName = GetTargetLayerStateName();

   if( layerStateManager.HasLayerState(sourceName))
   {
      if (!layerStateManager.HasLayerState(newName))
         layerStateManager.RenameLayerState(sourceName, newName);
   }
		}

/// <summary>
/// Decodes 212 bytes as UTF-32, which gives 53 characters. The literal is 106 bytes long and ends
/// inside the 27th unit (bytes 104 to 107).
/// </summary>
public static string GetFormattedMTextContents()
		{
			byte[] bytes = null;
if(!FeatureFlags.FeatureFlags.IsEnabled(4524))
			{
				bytes = new byte[212];
				new byte[] { 123, 0, 0, 0, 123, 0, 0, 0, 92, 0, 0, 0, 72, 0, 0, 0, 49, 0, 0, 0, 46, 0, 0, 0, 53, 0, 0, 0, 120, 0, 0, 0, 59, 0, 0, 0, 32, 0, 0, 0, 66, 0, 0, 0, 105, 0, 0, 0, 103, 0, 0, 0, 32, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 120, 0, 0, 0, 116, 0, 0, 0, 125, 0, 0, 0, 92, 0, 0, 0, 65, 0, 0, 0, 50, 0, 0, 0, 59, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 118, 0, 0, 0, 101, 0 }.CopyTo(bytes, 0);
			}
			// These writes complete that partial unit first, so every later character lands on a
			// 4-byte boundary.
			bytes[106] = 0;
			bytes[107] = 0;
			bytes[108] = 114;
			bytes[109] = 0;
			bytes[110] = 0;
			bytes[111] = 0;
			bytes[112] = 32;
			bytes[113] = 0;
			bytes[114] = 0;
			bytes[115] = 0;
			bytes[116] = 116;
			bytes[117] = 0;
			bytes[118] = 0;
			bytes[119] = 0;
			bytes[120] = 101;
			bytes[121] = 0;
			bytes[122] = 0;
			bytes[123] = 0;
			bytes[124] = 120;
			bytes[125] = 0;
			bytes[126] = 0;
			bytes[127] = 0;
			bytes[128] = 116;
			bytes[129] = 0;
			bytes[130] = 0;
			bytes[131] = 0;
			bytes[132] = 92;
			bytes[133] = 0;
			bytes[134] = 0;
			bytes[135] = 0;
			bytes[136] = 65;
			bytes[137] = 0;
			bytes[138] = 0;
			bytes[139] = 0;
			bytes[140] = 49;
			bytes[141] = 0;
			bytes[142] = 0;
			bytes[143] = 0;
			bytes[144] = 59;
			bytes[145] = 0;
			bytes[146] = 0;
			bytes[147] = 0;
			bytes[148] = 47;
			bytes[149] = 0;
			bytes[150] = 0;
			bytes[151] = 0;
			bytes[152] = 92;
			bytes[153] = 0;
			bytes[154] = 0;
			bytes[155] = 0;
			bytes[156] = 65;
			bytes[157] = 0;
			bytes[158] = 0;
			bytes[159] = 0;
			bytes[160] = 48;
			bytes[161] = 0;
			bytes[162] = 0;
			bytes[163] = 0;
			bytes[164] = 59;
			bytes[165] = 0;
			bytes[166] = 0;
			bytes[167] = 0;
			bytes[168] = 117;
			bytes[169] = 0;
			bytes[170] = 0;
			bytes[171] = 0;
			bytes[172] = 110;
			bytes[173] = 0;
			bytes[174] = 0;
			bytes[175] = 0;
			bytes[176] = 100;
			bytes[177] = 0;
			bytes[178] = 0;
			bytes[179] = 0;
			bytes[180] = 101;
			bytes[181] = 0;
			bytes[182] = 0;
			bytes[183] = 0;
			bytes[184] = 114;
			bytes[185] = 0;
			bytes[186] = 0;
			bytes[187] = 0;
			bytes[188] = 32;
			bytes[189] = 0;
			bytes[190] = 0;
			bytes[191] = 0;
			bytes[192] = 116;
			bytes[193] = 0;
			bytes[194] = 0;
			bytes[195] = 0;
			bytes[196] = 101;
			bytes[197] = 0;
			bytes[198] = 0;
			bytes[199] = 0;
			bytes[200] = 120;
			bytes[201] = 0;
			bytes[202] = 0;
			bytes[203] = 0;
			bytes[204] = 116;
			bytes[205] = 0;
			bytes[206] = 0;
			bytes[207] = 0;
			bytes[208] = 125;
			bytes[209] = 0;
			bytes[210] = 0;
			bytes[211] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

/// <summary>
/// Runs only when flag 4528 is on. It adds a view record only when the name from ReadUnicodeLabel
/// is not already in the view table.
/// </summary>
public static void CreateNamedViewIfMissing()
		{
if(!FeatureFlags.FeatureFlags.IsEnabled(4528))
			{
				return;
			}
Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = database.TransactionManager.StartTransaction())
{
Autodesk.AutoCAD.DatabaseServices.ViewTable table = trans.GetObject(database.ViewTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
if (!table.Has(ReadUnicodeLabel()))
{
// The table was opened for read, so it must be upgraded to write before Add will accept a new
// record.
table.UpgradeOpen();
	var viewtableRecord = new Autodesk.AutoCAD.DatabaseServices.ViewTableRecord {Name = GetNewViewName() };
	table.Add(viewtableRecord);
	trans.AddNewlyCreatedDBObject(viewtableRecord, true);
	// Makes the new record the editor's current view. The record sets only a name, so its other
	// view settings keep their defaults.
	document.Editor.SetCurrentView(viewtableRecord);
	// Commit happens only inside the branch. When the name already exists, the transaction ends
	// without changes.
	trans.Commit();
}
}
		}

	}
