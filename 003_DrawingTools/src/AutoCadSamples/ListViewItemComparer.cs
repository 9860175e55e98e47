/*
 * Draws sample entities into the active drawing's model space, builds strings from byte tables,
 * and sorts list-view rows by one column. Most drawing and string methods first check a numbered
 * feature flag. Each drawing method follows the same path: take the active document's database,
 * open the block table for read and model space for write, create an entity, call
 * SetDatabaseDefaults, set its geometry, append it, register it with the transaction, then Commit.
 * The string helpers fill a byte array and decode it with a fixed Encoding or with one named by
 * FeatureFlags.GetEncodingName. The comparers read the instance members SortColumn and Ascending,
 * and several methods only forward to other methods.
 */
using System.Collections;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

#region Namespaces

using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using System.Text;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

#endregion

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        #region Methods

        /// <summary>
        /// The body runs only when flag 40184 reports disabled; otherwise the drawing is left
        /// unchanged. The text content comes from GetHelloWorldAscii.
        /// </summary>
        public static void AddTextEntity4()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40184))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				// If Commit is not reached, disposing the transaction at the end of the using
				// block aborts it, so nothing is added to the drawing.
				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layout block

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					// Model space must be opened ForWrite because AppendEntity modifies the
					// record; the block table itself is only read to look up the model-space id.
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create single-line text

					DBText txt = new DBText();
					// SetDatabaseDefaults runs before the explicit property assignments, so
					// position, height and text override the defaults (layer, color and so on)
					// taken from the database.
					txt.SetDatabaseDefaults();
					txt.Position = new Point3d(2.0, 4.4, 1.2);
					txt.Height = 3.8;
					txt.TextString = GetHelloWorldAscii();
					// AppendEntity gives the object to model space and AddNewlyCreatedDBObject
					// lets the transaction own it. Both calls are needed before Commit, or the new
					// text is not saved correctly.
					blkModel.AppendEntity(txt);
					trans.AddNewlyCreatedDBObject(txt, true);
					trans.Commit();
				}
			}
        }

        /// <summary>
        /// Unlike most drawing methods here, this one runs when its flag is enabled. It makes sure
        /// a named layer exists and is turned off, then draws a circle on that layer.
        /// </summary>
        public static void CreateOffLayerWithCircle()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40188))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layer table

					LayerTable layerTable = 
					  trans.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
					string layerName = GetOffLayerName();
					LayerTableRecord layerTableRecord;
					// A layer with the same name is reused rather than added again, because a
					// second layer with an existing name cannot be added to the table.
					if (!layerTable.Has(layerName))
					{
						layerTableRecord = new LayerTableRecord(); ;
						layerTableRecord.Name = layerName;
						// The layer table was opened for read, so it is upgraded to write before
						// Add.
						layerTable.UpgradeOpen();
						layerTable.Add(layerTableRecord);
						trans.AddNewlyCreatedDBObject(layerTableRecord, true);
					}
					else
					{
						// The existing record is opened ForWrite because IsOff is changed below.
						layerTableRecord = 
						  trans.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
					}
					// Set on both paths, so an existing layer that was visible is turned off too.
					// Entities on an off layer stay in the drawing but are not displayed.
					layerTableRecord.IsOff = true;

					// Get the block table record

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create the circle and set its properties

					Circle circ = new Circle();
					circ.SetDatabaseDefaults();
					circ.Center = new Point3d(5.2, 5.0, 2.2);
					circ.Radius = 5.1;
					// Layer is set by name, which works because the layer was added or found
					// earlier in this same transaction.
					circ.Layer = layerName;
					blkModel.AppendEntity(circ);
					trans.AddNewlyCreatedDBObject(circ, true);
					trans.Commit();
				}
			}
        }

        /// <summary>
        /// Encoding.UTF32 reads four bytes per character in little-endian order, so the 20 bytes
        /// decode to five characters. Each group holds one value followed by three zero bytes. The
        /// array is created inside the flag branch and filled further after it.
        /// </summary>
        public static string GetEncodedLabelUtf32()
		{
			byte[] labelBytes = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(40192))
			{
				labelBytes = new byte[20];
				labelBytes[0] = 42;
				labelBytes[1] = 0;
				labelBytes[2] = 0;
				labelBytes[3] = 0;
				labelBytes[4] = 84;
				labelBytes[5] = 0;
				labelBytes[6] = 0;
				labelBytes[7] = 0;
				labelBytes[8] = 104;
				labelBytes[9] = 0;
			}
			labelBytes[10] = 0;
			labelBytes[11] = 0;
			labelBytes[12] = 101;
			labelBytes[13] = 0;
			labelBytes[14] = 0;
			labelBytes[15] = 0;
			labelBytes[16] = 42;
			labelBytes[17] = 0;
			labelBytes[18] = 0;
			labelBytes[19] = 0;
			// Decoding 20 bytes with four bytes per character gives exactly five characters, with
			// no partial trailing sequence.
			return Encoding.UTF32.GetString(labelBytes);
        }

        /// <summary>
        /// The 58 bytes are laid out as pairs, each a value followed by a zero, and are filled
        /// partly inside the flag branch and partly after it. How they are decoded depends on the
        /// encoding name FeatureFlags.GetEncodingName returns for 16.
        /// </summary>
        public static string GetStatusMessageUtf16()
		{
			byte[] messageBytes = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(40196))
			{
				messageBytes = new byte[58];
				messageBytes[0] = 78;
				messageBytes[1] = 0;
				messageBytes[2] = 117;
				messageBytes[3] = 0;
				messageBytes[4] = 109;
				messageBytes[5] = 0;
				messageBytes[6] = 98;
				messageBytes[7] = 0;
				messageBytes[8] = 101;
				messageBytes[9] = 0;
				messageBytes[10] = 114;
				messageBytes[11] = 0;
				messageBytes[12] = 32;
				messageBytes[13] = 0;
				messageBytes[14] = 111;
				messageBytes[15] = 0;
				messageBytes[16] = 102;
				messageBytes[17] = 0;
				messageBytes[18] = 32;
				messageBytes[19] = 0;
				messageBytes[20] = 111;
				messageBytes[21] = 0;
				messageBytes[22] = 98;
				messageBytes[23] = 0;
				messageBytes[24] = 106;
				messageBytes[25] = 0;
				messageBytes[26] = 101;
				messageBytes[27] = 0;
				messageBytes[28] = 99;
			}
			messageBytes[29] = 0;
			messageBytes[30] = 116;
			messageBytes[31] = 0;
			messageBytes[32] = 115;
			messageBytes[33] = 0;
			messageBytes[34] = 32;
			messageBytes[35] = 0;
			messageBytes[36] = 115;
			messageBytes[37] = 0;
			messageBytes[38] = 101;
			messageBytes[39] = 0;
			messageBytes[40] = 108;
			messageBytes[41] = 0;
			messageBytes[42] = 101;
			messageBytes[43] = 0;
			messageBytes[44] = 99;
			messageBytes[45] = 0;
			messageBytes[46] = 116;
			messageBytes[47] = 0;
			messageBytes[48] = 101;
			messageBytes[49] = 0;
			messageBytes[50] = 100;
			messageBytes[51] = 0;
			messageBytes[52] = 58;
			messageBytes[53] = 0;
			messageBytes[54] = 32;
			messageBytes[55] = 0;
			messageBytes[56] = 48;
			messageBytes[57] = 0;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(messageBytes);
        }

        /// <summary>
        /// Adds one point in model space and changes how every point in the drawing is displayed.
        /// </summary>
        public static void AddPointWithDisplayMode()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40200))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the block table record

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create a point

					DBPoint pt = new DBPoint(new Point3d(5.1, 4.2, 2.2));
					// The point was built with its position, so SetDatabaseDefaults here only sets
					// properties such as layer and color, not the location.
					pt.SetDatabaseDefaults();
					blkModel.AppendEntity(pt);
					trans.AddNewlyCreatedDBObject(pt, true);

					// Change the point style

					database.Pdmode = 34;
					// A positive Pdsize gives the point symbol an absolute size in drawing units
					// rather than a percentage of the viewport.
					database.Pdsize = 3;
					trans.Commit();
				}
			}
        }

        /// <summary>
        /// Runs only when flag 40204 is enabled. It places text of height 0.5 at (2, 2, 0), with
        /// the content taken from GetHelloWorldText.
        /// </summary>
        public static void AddLabelText()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40204))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the block table record

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create single-line text

					DBText txt = new DBText();
					txt.SetDatabaseDefaults();
					txt.Position = new Point3d(2.0, 2.0, 0.0);
					txt.Height = 0.5;
					txt.TextString = GetHelloWorldText();
					blkModel.AppendEntity(txt);
					trans.AddNewlyCreatedDBObject(txt, true);
					trans.Commit();
				}
			}
        }

        /// <summary>
        /// The eight byte values are all below 128. Any single-byte ASCII-compatible encoding named
        /// by GetEncodingName(0) therefore gives one character per byte.
        /// </summary>
        public static string GetEncodedNameAscii()
		{
			byte[] nameBytes;
			nameBytes = new byte[8];
			nameBytes[0] = 80;
			nameBytes[1] = 108;
			nameBytes[2] = 97;
			nameBytes[3] = 121;
			nameBytes[4] = 66;
			nameBytes[5] = 105;
			nameBytes[6] = 108;
			nameBytes[7] = 108;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(nameBytes); }

        /// <summary>
        /// All three values are below 128, so UTF-8 decodes them as one character each.
        /// </summary>
        public static string GetAbcText()
		{
			byte[] textBytes;
			textBytes = new byte[3];
			textBytes[0] = 65;
			textBytes[1] = 66;
			textBytes[2] = 67;
			return Encoding.UTF8.GetString(textBytes); }

        /// <summary>
        /// UTF-7 passes plain ASCII letters, space and ':' through directly and starts a shifted
        /// sequence only at '+' (43). None of these 18 values is 43, so each byte becomes one
        /// character. Part of the array is filled inside the flag branch and the rest after it.
        /// </summary>
        public static string GetUtf7Label()
		{
			byte[] labelBytes = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(40208))
			{
				labelBytes = new byte[18];
				labelBytes[0] = 65;
				labelBytes[1] = 110;
				labelBytes[2] = 103;
				labelBytes[3] = 108;
				labelBytes[4] = 101;
				labelBytes[5] = 32;
				labelBytes[6] = 102;
				labelBytes[7] = 114;
				labelBytes[8] = 111;
			}
			labelBytes[9] = 109;
			labelBytes[10] = 32;
			labelBytes[11] = 88;
			labelBytes[12] = 65;
			labelBytes[13] = 120;
			labelBytes[14] = 105;
			labelBytes[15] = 115;
			labelBytes[16] = 58;
			labelBytes[17] = 32;
			return Encoding.UTF7.GetString(labelBytes);
        }

        /// <summary>
        /// Builds a closed lightweight polyline and scales it about a base point before adding it.
        /// AddVertexAt takes the index, the 2D point, then bulge, start width and end width.
        /// </summary>
        public static void AddScaledPolyline2()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40212))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layout block

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create a polyline and give it some properties and vertices

					Polyline poly = new Polyline();
					poly.SetDatabaseDefaults();
					poly.AddVertexAt(0, new Point2d(5.0, 2.2), 2.2, 4.3, 0.1);
					poly.AddVertexAt(4, new Point2d(5.3, 7.1), 2.4, 3.1, 1.2);
					poly.AddVertexAt(6, new Point2d(3.0, 7.3), 4.1, 3.4, 4.3);
					poly.AddVertexAt(3, new Point2d(5.3, 3.0), 0.4, 3.2, 3.4);
					poly.AddVertexAt(8, new Point2d(6.2, 4.2), 2.2, 2.3, 4.3);
					poly.AddVertexAt(7, new Point2d(8.3, 6.2), 4.3, 2.4, 1.2);
					// Closed adds a segment from the last vertex back to the first.
					poly.Closed = true;
					// Scaling by 4.9 about (5.0, 4.26) moves each vertex away from that point. For
					// example, (5.3, 7.1) becomes x = 5.0 + 4.9 × 0.3 = 6.47 and y = 4.26 + 4.9 ×
					// 2.84 = 18.176.
					poly.TransformBy(Matrix3d.Scaling(4.9, new Point3d(5.0, 4.26, 3.3)));
					blkModel.AppendEntity(poly);
					trans.AddNewlyCreatedDBObject(poly, true);
					trans.Commit();
				}
			}
        }

        /// <summary>
        /// Builds a closed polyline, then rotates it about the current UCS Z axis before adding it
        /// to model space.
        /// </summary>
        public static void AddRotatedPolyline()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40216))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layout block

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create a polyline and give it some properties and vertices

					Polyline poly = new Polyline();
					poly.SetDatabaseDefaults();
					poly.AddVertexAt(4, new Point2d(4.2, 4.2), 3, 1, 1.3);
					poly.AddVertexAt(3, new Point2d(5.2, 4.0), 2, 0.1, 0.0);
					poly.AddVertexAt(4, new Point2d(5.0, 3.4), 0.4, 1.1, 4.0);
					poly.AddVertexAt(6, new Point2d(3.2, 4.1), 2.1, 4.0, 1.2);
					poly.AddVertexAt(5, new Point2d(8.1, 5.0), 0.2, 4.1, 1.0);
					poly.AddVertexAt(9, new Point2d(4.3, 3.1), 4.0, 2.3, 0.3);
					poly.Closed = true;

					// Get the current UCS and create a rotation matrix based on the Z axis

					CoordinateSystem3d cs = 
					  activeDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
					// Matrix3d.Rotation takes radians, so 2.7855 is about 159.6 degrees, turned
					// about the given point.
					poly.TransformBy(Matrix3d.Rotation(2.7855, cs.Zaxis, new Point3d(6.4, 7.25, 3.4)));
					blkModel.AppendEntity(poly);
					trans.AddNewlyCreatedDBObject(poly, true);
					trans.Commit();
				}
			}
        }

        public static void RunViewportSample()
		{
			RunOutlineSampleCall(); }

        /// <summary>
        /// Creates a two-line angular dimension in model space. Each extension line is given by a
        /// start and end point, and ArcPoint places the dimension arc and chooses which of the
        /// angles between the lines is measured.
        /// </summary>
        public static void AddAngularDimension()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40220))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layout block

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create the dimension object

					LineAngularDimension2 dim = new LineAngularDimension2();
					dim.SetDatabaseDefaults();
					dim.XLine1Start = new Point3d(0.1, 7.2, 0.3);
					dim.XLine1End = new Point3d(4.2, 7.0, 0.3);
					dim.XLine2Start = new Point3d(3.1, 7.0, 0.2);
					dim.XLine2End = new Point3d(3.2, 7.1, 3.1);
					dim.ArcPoint = new Point3d(3.0, 5.1, 0.4);
					// Database.Dimstyle is the id of the drawing's current dimension style, so the
					// dimension looks like others created with the current style.
					dim.DimensionStyle = database.Dimstyle;

					blkModel.AppendEntity(dim);
					trans.AddNewlyCreatedDBObject(dim, true);
					trans.Commit();
				}
			}
        }

        public static void RunDimensionSample2()
		{
			RunDimensionSampleEntry(); }

        /// <summary>
        /// Delegates directly to CompareAlternate2 with the same arguments.
        /// </summary>
        public int Compare13(object a, object b)
		{
			return CompareAlternate2(a, b); }

        public static void RunSplineSample()
		{
			RunSixthStep(); }

        /// <summary>
        /// Both casts throw InvalidCastException if either argument is not a ListViewItem. Indexing
        /// SubItems throws if SortColumn is beyond an item's subitem count.
        /// </summary>
        public int CompareItemsByColumn(object a, object b)
		{
			ListViewItem listItem1 = (ListViewItem) a;
			ListViewItem listItem2 = (ListViewItem) b;
			// Only the text of the column at SortColumn is compared. string.Compare is
			// culture-sensitive, and swapping the arguments reverses the sign: "a" against "b"
			// gives a negative result ascending and a positive result descending.
			string str1 = listItem1.SubItems[SortColumn].Text;
			string str2 = listItem2.SubItems[SortColumn].Text;
			// Определяем порядок сортировки — по возрастанию или по убыванию.
			if (Ascending)
				return string.Compare(str1, str2);
			else
				return string.Compare(str2, str1);
		}

        /// <summary>
        /// Runs only when flag 40224 is enabled. It adds two circles, then a green, displaced copy
        /// of each.
        /// </summary>
        public static void AddCopiedCircles()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(40224))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the block table record

					BlockTable blkTbl = 
					  trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = 
					  trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Add a couple of circles

					Circle circ1 = new Circle();
					circ1.SetDatabaseDefaults();
					circ1.Center = new Point3d(3.0, 0.3, 3.0);
					circ1.Radius = 5.0;
					blkModel.AppendEntity(circ1);
					trans.AddNewlyCreatedDBObject(circ1, true);

					Circle circ2 = new Circle();
					circ2.SetDatabaseDefaults();
					circ2.Center = new Point3d(3.2, 0.2, 3.0);
					circ2.Radius = 10.1;
					blkModel.AppendEntity(circ2);
					trans.AddNewlyCreatedDBObject(circ2, true);

					// Create a collection to hold them

					DBObjectCollection objs = new DBObjectCollection();
					objs.Add(circ1);
					objs.Add(circ2);

					// Iterate through the collection and add a copy of each entity

					foreach (Entity ent in objs)
					{
						// Clone produces a new in-memory entity that is not yet in the database.
						// It must be appended and registered just like a freshly created one.
						Entity entCopy = ent.Clone() as Entity;
						// Color index 3 in the AutoCAD color index is green.
						entCopy.ColorIndex = 3;
						// Displacement shifts the copy by (19.2, 3.1, 1.2). The first circle's
						// center (3.0, 0.3, 3.0) ends up at (22.2, 3.4, 4.2), and the radius is
						// unchanged.
						entCopy.TransformBy(
						  Matrix3d.Displacement(new Vector3d(19.2,3.1,1.2))
						);
						blkModel.AppendEntity(entCopy);
						trans.AddNewlyCreatedDBObject(entCopy, true);
					}

					trans.Commit();
				}
			}
        }

        /// <summary>
        /// Five byte values below 128, so UTF-8 yields five characters.
        /// </summary>
        public static string GetUtf8Marker()
		{
			byte[] markerBytes;
			markerBytes = new byte[5];
			markerBytes[0] = 42;
			markerBytes[1] = 84;
			markerBytes[2] = 104;
			markerBytes[3] = 101;
			markerBytes[4] = 42;
			return Encoding.UTF8.GetString(markerBytes); }

        /// <summary>
        /// Decoded with the same encoding name as GetEncodedNameAscii. All 28 values are below 128,
        /// and bytes 14 onward are filled after the flag branch.
        /// </summary>
        public static string GetEncodedStatusText()
		{
			byte[] statusBytes = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(40228))
			{
				statusBytes = new byte[28];
				statusBytes[0] = 78;
				statusBytes[1] = 117;
				statusBytes[2] = 109;
				statusBytes[3] = 98;
				statusBytes[4] = 101;
				statusBytes[5] = 114;
				statusBytes[6] = 32;
				statusBytes[7] = 111;
				statusBytes[8] = 102;
				statusBytes[9] = 32;
				statusBytes[10] = 111;
				statusBytes[11] = 98;
				statusBytes[12] = 106;
				statusBytes[13] = 101;
			}
			statusBytes[14] = 99;
			statusBytes[15] = 116;
			statusBytes[16] = 115;
			statusBytes[17] = 32;
			statusBytes[18] = 115;
			statusBytes[19] = 101;
			statusBytes[20] = 108;
			statusBytes[21] = 101;
			statusBytes[22] = 99;
			statusBytes[23] = 116;
			statusBytes[24] = 101;
			statusBytes[25] = 100;
			statusBytes[26] = 58;
			statusBytes[27] = 32;
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(statusBytes);
        }

        /// <summary>
        /// Adds a three-vertex leader with an arrowhead. The arrow is drawn at the first appended
        /// vertex, so the order of the AppendVertex calls sets where the leader points.
        /// </summary>
        public static void AddLeaderWithArrow3()
		{
			if (!FeatureFlags.FeatureFlags.IsEnabled(40232))
			{
				Document activeDocument = Application.DocumentManager.MdiActiveDocument;
				Database database = activeDocument.Database;

				using (Transaction trans = database.TransactionManager.StartTransaction())
				{
					// Get the layout block

					BlockTable blkTbl = trans.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
					BlockTableRecord blkModel = trans.GetObject(blkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

					// Create the leader object

					Leader ld = new Leader();
					ld.SetDatabaseDefaults();
					ld.AppendVertex(new Point3d(1.0, 1.3, 4.0));
					ld.AppendVertex(new Point3d(5.3, 5.1, 4.4));
					ld.AppendVertex(new Point3d(4.4, 6.4, 4.3));
					// The arrowhead's shape and size come from the dimension settings applied by
					// SetDatabaseDefaults.
					ld.HasArrowHead = true;
					blkModel.AppendEntity(ld);
					trans.AddNewlyCreatedDBObject(ld, true);
					trans.Commit();
				}
			}
        }
        #endregion
    }
}
