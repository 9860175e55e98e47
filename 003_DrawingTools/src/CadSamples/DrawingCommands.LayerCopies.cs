/*
 * Adds sample entities to the active drawing's model space, copies layer records, and asks the
 * user for filtered selections whose counts appear in alert dialogs. Each drawing command opens
 * the active document's database and starts a transaction. It gets the block table for read and
 * model space for write, builds an entity, appends it and registers it with the transaction before
 * committing. Most commands and string builders branch on FeatureFlags.IsEnabled with a numeric
 * id, so the path that runs depends on that flag state. The selection commands get their filter
 * operators, entity type names and messages from the static byte-array builders here, which decode
 * fixed bytes with UTF-8, UTF-7, UTF-32 or an encoding named by FeatureFlags.GetString(16).
 */
namespace CadSamples {
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Web.Services.Description;
    using System.Web.Services;
    using System.Web;
    using System.Management;
    using System.CodeDom.Compiler;
    using System.CodeDom;
    using System.Xml.Serialization;
    using System.Resources;
    
    
    public partial class DrawingCommands : IComparable<DrawingCommands> {

        /// <summary>
        /// Asks the user for a selection limited by a four-entry filter and reports how many
        /// objects were picked. The whole command runs only while flag 41620 is enabled; otherwise
        /// it returns without prompting.
        /// </summary>
        public static void CountSelectedEntities3() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41620)) {
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                // Entries 0 and 3 use group code -4 and enclose the two group-0 (entity type)
                // entries, so the order of the four entries matters: moving the operator strings
                // out of first and last place changes how the filter groups the type tests.
                Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterValues = new Autodesk.AutoCAD.DatabaseServices.TypedValue [4];
                filterValues[0] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(-4, BuildFilterTokenA());
                filterValues[1] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetTextLabel());
                filterValues[2] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetTextTypeLabel());
                filterValues[3] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(-4, GetUtf7Label3());
                Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);
                // GetSelection shows the interactive selection prompt and keeps only objects that
                // pass the filter; the returned status tells whether the user completed the
                // selection.
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = editor.GetSelection(filter);
                if ((result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)) {
                    Autodesk.AutoCAD.EditorInput.SelectionSet selection = result.Value;
                    // The count of filtered objects is turned into text and appended after the
                    // label, so a set of 7 objects shows the label followed by 7.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog((SelectedCountLabel() + selection.Count.ToString()));
                }
                else {
                    // Any status other than OK, such as a cancelled prompt, shows a fixed message
                    // instead of a count.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(SelectedObjectsMessage());
                }
            }
        }
        
        /// <summary>
        /// Builds a filter operator string by decoding a fixed 12-byte array as UTF-32, where every
        /// four bytes form one character, so 12 bytes give three characters.
        /// </summary>
        public static string BuildFilterTokenA() {
            byte[] bytes = default(byte[]);
            // The leading six bytes are written only on the branch where flag 41624 is off; the
            // trailing bytes are written after the branch in either case.
            if (FeatureFlags.FeatureFlags.IsEnabled(41624)) {
            }
            else {
                bytes = new byte [12];
                bytes[0] = ((byte)(60));
                bytes[1] = ((byte)(0));
                bytes[2] = ((byte)(0));
                bytes[3] = ((byte)(0));
                bytes[4] = ((byte)(111));
                bytes[5] = ((byte)(0));
            }
            bytes[6] = ((byte)(0));
            bytes[7] = ((byte)(0));
            bytes[8] = ((byte)(114));
            bytes[9] = ((byte)(0));
            bytes[10] = ((byte)(0));
            bytes[11] = ((byte)(0));
            // Encoding.UTF32 reads each four-byte group as a little-endian code point, so the low
            // byte comes first in each group.
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Decodes a fixed 12-byte array with the encoding whose name FeatureFlags.GetString(16)
        /// returns, so the result depends on that name being one GetEncoding accepts.
        /// </summary>
        public static string GetCircleKeyword() {
            byte[] bytes = default(byte[]);
            if (FeatureFlags.FeatureFlags.IsEnabled(41628)) {
            }
            else {
                bytes = new byte [12];
                bytes[0] = ((byte)(67));
                bytes[1] = ((byte)(0));
                bytes[2] = ((byte)(73));
                bytes[3] = ((byte)(0));
                bytes[4] = ((byte)(82));
                bytes[5] = ((byte)(0));
            }
            bytes[6] = ((byte)(67));
            bytes[7] = ((byte)(0));
            bytes[8] = ((byte)(76));
            bytes[9] = ((byte)(0));
            bytes[10] = ((byte)(69));
            bytes[11] = ((byte)(0));
            // GetEncoding throws ArgumentException for a name it does not know; GetPromptText and
            // GetNumberMessage use the same name lookup.
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Draws a lightweight polyline with varying bulges and widths in model space, five
        /// vertices at first and six after a later insert, then closes it; when flag 41632 is
        /// enabled nothing happens.
        /// </summary>
        public static void AddPolylineSample() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41632)) {
            }
            else {
                // MdiActiveDocument is the document in focus, so the entity goes into that
                // drawing's database only.
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                // Disposing the transaction without Commit discards every change made in it, so an
                // exception anywhere before Commit leaves the drawing unchanged.
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    // Model space is opened ForWrite because AppendEntity modifies the block table
                    // record; the block table itself is only read to look up the model space id.
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    // SetDatabaseDefaults gives the new entity the database's current layer,
                    // color, linetype and similar settings before any geometry is set.
                    polyline.SetDatabaseDefaults();
                    // AddVertexAt takes the insertion index, a 2D point, the bulge of the segment
                    // starting at that vertex, and that segment's start and end widths. A bulge of
                    // 0 is straight, and all five vertices here get nonzero bulges, so each
                    // segment is an arc.
                    polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(2.3, 3.1), 4.2, 1, 3.3);
                    polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 2.2), 2.3, 0, 4);
                    polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 6.4), 4.1, 2.4, 2.1);
                    polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 3.3), 3.2, 0.1, 0);
                    polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.4, 4.1), 0.2, 2.4, 4.4);
                    // The polyline is appended and registered before its remaining edits. It stays
                    // open for write inside the transaction, so the later vertex, bulge and width
                    // changes are still saved at Commit.
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // A negative bulge makes the segment from vertex 3 curve clockwise. The bulge
                    // is the tangent of a quarter of the arc's included angle, so -0.9 gives an
                    // arc of about 4 × atan(0.9) ≈ 168 degrees.
                    polyline.SetBulgeAt(3, -0.9);
                    // Inserting at index 5 adds a sixth vertex after the existing five.
                    polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(6, 3.4), 2.3, 1, 4.2);
                    // These two calls replace the widths 2.4 and 4.4 given when vertex 4 was
                    // added, so that segment now tapers from 0.5 to 3.9.
                    polyline.SetStartWidthAt(4, 0.5);
                    polyline.SetEndWidthAt(4, 3.9);
                    // Closing adds a segment from the last vertex, index 5, back to vertex 0, and
                    // that segment takes vertex 5's bulge and widths.
                    polyline.Closed = true;
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Decodes a fixed six-byte array with the encoding named by FeatureFlags.GetString(16);
        /// every byte is written with no flag check.
        /// </summary>
        public static string GetPromptText() {
            byte[] bytes = new byte [6];
            bytes[0] = ((byte)(111));
            bytes[1] = ((byte)(0));
            bytes[2] = ((byte)(114));
            bytes[3] = ((byte)(0));
            bytes[4] = ((byte)(62));
            bytes[5] = ((byte)(0));
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Builds a string by decoding a 112-byte array as UTF-32, four bytes per character, which
        /// gives 28 characters.
        /// </summary>
        public static string GetSelectedEntityMessage() {
            byte[] bytes = default(byte[]);
            // Flag 41636 decides whether bytes 0 to 55 are written; bytes 56 to 111 are written
            // after the branch in every case.
            if (FeatureFlags.FeatureFlags.IsEnabled(41636)) {
            }
            else {
                bytes = new byte [112];
                bytes[0] = ((byte)(78));
                bytes[1] = ((byte)(0));
                bytes[2] = ((byte)(0));
                bytes[3] = ((byte)(0));
                bytes[4] = ((byte)(117));
                bytes[5] = ((byte)(0));
                bytes[6] = ((byte)(0));
                bytes[7] = ((byte)(0));
                bytes[8] = ((byte)(109));
                bytes[9] = ((byte)(0));
                bytes[10] = ((byte)(0));
                bytes[11] = ((byte)(0));
                bytes[12] = ((byte)(98));
                bytes[13] = ((byte)(0));
                bytes[14] = ((byte)(0));
                bytes[15] = ((byte)(0));
                bytes[16] = ((byte)(101));
                bytes[17] = ((byte)(0));
                bytes[18] = ((byte)(0));
                bytes[19] = ((byte)(0));
                bytes[20] = ((byte)(114));
                bytes[21] = ((byte)(0));
                bytes[22] = ((byte)(0));
                bytes[23] = ((byte)(0));
                bytes[24] = ((byte)(32));
                bytes[25] = ((byte)(0));
                bytes[26] = ((byte)(0));
                bytes[27] = ((byte)(0));
                bytes[28] = ((byte)(111));
                bytes[29] = ((byte)(0));
                bytes[30] = ((byte)(0));
                bytes[31] = ((byte)(0));
                bytes[32] = ((byte)(102));
                bytes[33] = ((byte)(0));
                bytes[34] = ((byte)(0));
                bytes[35] = ((byte)(0));
                bytes[36] = ((byte)(32));
                bytes[37] = ((byte)(0));
                bytes[38] = ((byte)(0));
                bytes[39] = ((byte)(0));
                bytes[40] = ((byte)(111));
                bytes[41] = ((byte)(0));
                bytes[42] = ((byte)(0));
                bytes[43] = ((byte)(0));
                bytes[44] = ((byte)(98));
                bytes[45] = ((byte)(0));
                bytes[46] = ((byte)(0));
                bytes[47] = ((byte)(0));
                bytes[48] = ((byte)(106));
                bytes[49] = ((byte)(0));
                bytes[50] = ((byte)(0));
                bytes[51] = ((byte)(0));
                bytes[52] = ((byte)(101));
                bytes[53] = ((byte)(0));
                bytes[54] = ((byte)(0));
                bytes[55] = ((byte)(0));
            }
            bytes[56] = ((byte)(99));
            bytes[57] = ((byte)(0));
            bytes[58] = ((byte)(0));
            bytes[59] = ((byte)(0));
            bytes[60] = ((byte)(116));
            bytes[61] = ((byte)(0));
            bytes[62] = ((byte)(0));
            bytes[63] = ((byte)(0));
            bytes[64] = ((byte)(115));
            bytes[65] = ((byte)(0));
            bytes[66] = ((byte)(0));
            bytes[67] = ((byte)(0));
            bytes[68] = ((byte)(32));
            bytes[69] = ((byte)(0));
            bytes[70] = ((byte)(0));
            bytes[71] = ((byte)(0));
            bytes[72] = ((byte)(115));
            bytes[73] = ((byte)(0));
            bytes[74] = ((byte)(0));
            bytes[75] = ((byte)(0));
            bytes[76] = ((byte)(101));
            bytes[77] = ((byte)(0));
            bytes[78] = ((byte)(0));
            bytes[79] = ((byte)(0));
            bytes[80] = ((byte)(108));
            bytes[81] = ((byte)(0));
            bytes[82] = ((byte)(0));
            bytes[83] = ((byte)(0));
            bytes[84] = ((byte)(101));
            bytes[85] = ((byte)(0));
            bytes[86] = ((byte)(0));
            bytes[87] = ((byte)(0));
            bytes[88] = ((byte)(99));
            bytes[89] = ((byte)(0));
            bytes[90] = ((byte)(0));
            bytes[91] = ((byte)(0));
            bytes[92] = ((byte)(116));
            bytes[93] = ((byte)(0));
            bytes[94] = ((byte)(0));
            bytes[95] = ((byte)(0));
            bytes[96] = ((byte)(101));
            bytes[97] = ((byte)(0));
            bytes[98] = ((byte)(0));
            bytes[99] = ((byte)(0));
            bytes[100] = ((byte)(100));
            bytes[101] = ((byte)(0));
            bytes[102] = ((byte)(0));
            bytes[103] = ((byte)(0));
            bytes[104] = ((byte)(58));
            bytes[105] = ((byte)(0));
            bytes[106] = ((byte)(0));
            bytes[107] = ((byte)(0));
            bytes[108] = ((byte)(32));
            bytes[109] = ((byte)(0));
            bytes[110] = ((byte)(0));
            bytes[111] = ((byte)(0));
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Follows the same flow as CountSelectedEntities3 with the opposite flag sense: the prompt
        /// runs only while flag 41640 is disabled, and the filter strings and messages come from a
        /// different set of builder methods.
        /// </summary>
        public static void CountFilteredSelection() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41640)) {
            }
            else {
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterValues = new Autodesk.AutoCAD.DatabaseServices.TypedValue [4];
                // Each TypedValue pairs a DXF group code with a value. Code -4 marks the conditional
                // operators, which the selection filter itself handles rather than matching against
                // entity data.
                filterValues[0] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(-4, BuildAngleBracketText());
                // Group code 0 matches the entity type name; with two such entries between the
                // operators, which entities pass depends on the operator strings in entries 0 and
                // 3.
                filterValues[1] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetEncodedTextLabel());
                filterValues[2] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, MtextNameUtf16());
                filterValues[3] = new Autodesk.AutoCAD.DatabaseServices.TypedValue(-4, GetPromptTail());
                Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);
                // If the user cancels the prompt, the status is not OK and the else branch shows a
                // message without a count.
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = editor.GetSelection(filter);
                if ((result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)) {
                    Autodesk.AutoCAD.EditorInput.SelectionSet selection = result.Value;
                    // selection.Count is appended after the message text, so a set of 3 objects
                    // ends the dialog text with 3.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog((GetObjectsSelectedMessage() + selection.Count.ToString()));
                }
                else {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildSelectedCountText());
                }
            }
        }
        
        /// <summary>
        /// Decodes a fixed 15-byte array as UTF-8. The first eight bytes are written only when flag
        /// 41644 is off; the last seven are always written.
        /// </summary>
        public static string GetPlaceholderText2() {
            byte[] bytes = default(byte[]);
            if (FeatureFlags.FeatureFlags.IsEnabled(41644)) {
            }
            else {
                bytes = new byte [15];
                bytes[0] = ((byte)(84));
                bytes[1] = ((byte)(104));
                bytes[2] = ((byte)(101));
                bytes[3] = ((byte)(32));
                bytes[4] = ((byte)(118));
                bytes[5] = ((byte)(97));
                bytes[6] = ((byte)(108));
                bytes[7] = ((byte)(117));
            }
            bytes[8] = ((byte)(101));
            bytes[9] = ((byte)(32));
            bytes[10] = ((byte)(105));
            bytes[11] = ((byte)(115));
            bytes[12] = ((byte)(32));
            bytes[13] = ((byte)(60));
            bytes[14] = ((byte)(62));
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary>
        /// SpecialName sets the metadata flag that tools read as a special name, the same flag
        /// carried by property accessors; the body just returns MinCorner.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Autodesk.AutoCAD.Geometry.Point2d GetPosition2() {
            return MinCorner;
        }
        
        /// <summary>
        /// Decodes a 32-byte array as UTF-32, giving eight characters. Bytes 0 to 15 are written
        /// only when flag 41648 is off, and bytes 16 to 31 are always written.
        /// </summary>
        public static string GetTitleText2() {
            byte[] bytes = default(byte[]);
            if (FeatureFlags.FeatureFlags.IsEnabled(41648)) {
            }
            else {
                bytes = new byte [32];
                bytes[0] = ((byte)(80));
                bytes[1] = ((byte)(0));
                bytes[2] = ((byte)(0));
                bytes[3] = ((byte)(0));
                bytes[4] = ((byte)(108));
                bytes[5] = ((byte)(0));
                bytes[6] = ((byte)(0));
                bytes[7] = ((byte)(0));
                bytes[8] = ((byte)(97));
                bytes[9] = ((byte)(0));
                bytes[10] = ((byte)(0));
                bytes[11] = ((byte)(0));
                bytes[12] = ((byte)(121));
                bytes[13] = ((byte)(0));
                bytes[14] = ((byte)(0));
                bytes[15] = ((byte)(0));
            }
            bytes[16] = ((byte)(66));
            bytes[17] = ((byte)(0));
            bytes[18] = ((byte)(0));
            bytes[19] = ((byte)(0));
            bytes[20] = ((byte)(105));
            bytes[21] = ((byte)(0));
            bytes[22] = ((byte)(0));
            bytes[23] = ((byte)(0));
            bytes[24] = ((byte)(108));
            bytes[25] = ((byte)(0));
            bytes[26] = ((byte)(0));
            bytes[27] = ((byte)(0));
            bytes[28] = ((byte)(108));
            bytes[29] = ((byte)(0));
            bytes[30] = ((byte)(0));
            bytes[31] = ((byte)(0));
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        
        /// <summary>
        /// Copies the layer record named by GetZeroDigit() into a new layer named by
        /// FeatureFlags.GetString(176) and adds it to the layer table. It runs with no flag check.
        /// </summary>
        public static void CopyLayerRecord() {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                // The layer table is opened ForWrite because Add changes it; the source record is
                // only read.
                Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = (transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTable);
                // Indexing the layer table by a name it does not contain throws, so the source
                // layer must exist. Clone returns a new in-memory copy of the record that belongs
                // to no database yet.
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer = (transaction.GetObject(layerTable[GetZeroDigit()], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead).Clone() as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord);
                // LayerTable.Add rejects a name already in the table. CopyNamedLayerRecord uses
                // the same name source, so when GetString(176) returns the same value, the second
                // of the two copies to run fails at Add.
                layer.Name = FeatureFlags.FeatureFlags.GetString(176);
                layerTable.Add(layer);
                // Add makes the record part of the database, and AddNewlyCreatedDBObject then ties
                // it to the transaction so it is committed or discarded with it. Add must come
                // first.
                transaction.AddNewlyCreatedDBObject(layer, true);
                transaction.Commit();
            }
        }
        
        /// <summary>
        /// Decodes five fixed bytes as UTF-8 with no flag check.
        /// </summary>
        public static string GetStarredText() {
            byte[] bytes = new byte [5];
            bytes[0] = ((byte)(42));
            bytes[1] = ((byte)(84));
            bytes[2] = ((byte)(104));
            bytes[3] = ((byte)(101));
            bytes[4] = ((byte)(42));
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary>
        /// Returns the value of GetSecondOffsetValue unchanged.
        /// </summary>
        public double GetLengthValue2() {
            return GetSecondOffsetValue();
        }
        
        /// <summary>
        /// Adds an aligned dimension in model space when flag 41652 is off.
        /// </summary>
        public static void AddAlignedDimension5() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41652)) {
            }
            else {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.AlignedDimension dimension = new Autodesk.AutoCAD.DatabaseServices.AlignedDimension();
                    dimension.SetDatabaseDefaults();
                    // XLine1Point and XLine2Point are the two measured points, and DimLinePoint
                    // sets where the dimension line is placed relative to them.
                    dimension.XLine1Point = new Autodesk.AutoCAD.Geometry.Point3d(7, 3.2, 1.2);
                    dimension.XLine2Point = new Autodesk.AutoCAD.Geometry.Point3d(10.1, 3.2, 1.3);
                    dimension.DimLinePoint = new Autodesk.AutoCAD.Geometry.Point3d(9.8, 6.1, 4.4);
                    // database.Dimstyle is the id of the drawing's current dimension style, so the
                    // dimension's look follows that style.
                    dimension.DimensionStyle = database.Dimstyle;
                    // Setting DimensionText replaces the text the dimension would otherwise show
                    // with the string built by GetUtf7Text2.
                    dimension.DimensionText = GetUtf7Text2();
                    modelSpace.AppendEntity(dimension);
                    transaction.AddNewlyCreatedDBObject(dimension, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Adds an ordinate dimension in model space when flag 41656 is off.
        /// </summary>
        public static void AddOrdinateDimension() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41656)) {
            }
            else {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.OrdinateDimension dimension = new Autodesk.AutoCAD.DatabaseServices.OrdinateDimension();
                    dimension.SetDatabaseDefaults();
                    // With UsingXAxis true the dimension reports the defining point's X
                    // coordinate, measured from the dimension's origin, which this code leaves at
                    // its default.
                    dimension.UsingXAxis = true;
                    dimension.DefiningPoint = new Autodesk.AutoCAD.Geometry.Point3d(5, 5, 0);
                    // The leader runs from the defining point (5,5,0) to (10,5,0), 5 units along X
                    // at the same Y.
                    dimension.LeaderEndPoint = new Autodesk.AutoCAD.Geometry.Point3d(10, 5, 0);
                    dimension.DimensionStyle = database.Dimstyle;
                    modelSpace.AppendEntity(dimension);
                    transaction.AddNewlyCreatedDBObject(dimension, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Decodes four fixed bytes with UTF-7 and no flag check.
        /// </summary>
        public static string GetEntityTypeText() {
            byte[] bytes = new byte [4];
            bytes[0] = ((byte)(84));
            bytes[1] = ((byte)(69));
            bytes[2] = ((byte)(88));
            bytes[3] = ((byte)(84));
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Adds an open three-vertex polyline of straight segments when flag 41660 is off.
        /// </summary>
        public static void AddSimplePolyline() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41660)) {
            }
            else {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    polyline.SetDatabaseDefaults();
                    // Bulge 0 and widths 0 give straight, zero-width segments, so the three points
                    // form two line segments. Closed stays false, so no segment joins the last
                    // point to the first.
                    polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(2, 4), 0, 0, 0);
                    polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4, 2), 0, 0, 0);
                    polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(6, 4), 0, 0, 0);
                    modelSpace.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Decodes seven fixed bytes with UTF-7. UTF-7 shifted sequences can turn several bytes
        /// into fewer characters, so the result length need not equal the byte count.
        /// </summary>
        public static string GetUtf7Token() {
            byte[] bytes = new byte [7];
            bytes[0] = ((byte)(111));
            bytes[1] = ((byte)(114));
            bytes[2] = ((byte)(43));
            bytes[3] = ((byte)(65));
            bytes[4] = ((byte)(68));
            bytes[5] = ((byte)(52));
            bytes[6] = ((byte)(45));
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Takes the same steps as CopyLayerRecord, except the source layer is looked up by the
        /// name from GetSingleCharText.
        /// </summary>
        public static void CopyNamedLayerRecord() {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = (transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTable);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer = (transaction.GetObject(layerTable[GetSingleCharText()], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead).Clone() as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord);
                layer.Name = FeatureFlags.FeatureFlags.GetString(176);
                layerTable.Add(layer);
                transaction.AddNewlyCreatedDBObject(layer, true);
                transaction.Commit();
            }
        }
        
        /// <summary>
        /// Decodes three fixed bytes with UTF-7 and no flag check.
        /// </summary>
        public static string GetLetterSequence() {
            byte[] bytes = new byte [3];
            bytes[0] = ((byte)(65));
            bytes[1] = ((byte)(66));
            bytes[2] = ((byte)(67));
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        
        /// <summary>
        /// Decodes a 58-byte array with the encoding named by FeatureFlags.GetString(16). Bytes 0
        /// to 28 are written only when flag 41664 is off, and bytes 29 to 57 are always written.
        /// </summary>
        public static string GetNumberMessage() {
            byte[] bytes = default(byte[]);
            if (FeatureFlags.FeatureFlags.IsEnabled(41664)) {
            }
            else {
                bytes = new byte [58];
                bytes[0] = ((byte)(78));
                bytes[1] = ((byte)(0));
                bytes[2] = ((byte)(117));
                bytes[3] = ((byte)(0));
                bytes[4] = ((byte)(109));
                bytes[5] = ((byte)(0));
                bytes[6] = ((byte)(98));
                bytes[7] = ((byte)(0));
                bytes[8] = ((byte)(101));
                bytes[9] = ((byte)(0));
                bytes[10] = ((byte)(114));
                bytes[11] = ((byte)(0));
                bytes[12] = ((byte)(32));
                bytes[13] = ((byte)(0));
                bytes[14] = ((byte)(111));
                bytes[15] = ((byte)(0));
                bytes[16] = ((byte)(102));
                bytes[17] = ((byte)(0));
                bytes[18] = ((byte)(32));
                bytes[19] = ((byte)(0));
                bytes[20] = ((byte)(111));
                bytes[21] = ((byte)(0));
                bytes[22] = ((byte)(98));
                bytes[23] = ((byte)(0));
                bytes[24] = ((byte)(106));
                bytes[25] = ((byte)(0));
                bytes[26] = ((byte)(101));
                bytes[27] = ((byte)(0));
                bytes[28] = ((byte)(99));
            }
            bytes[29] = ((byte)(0));
            bytes[30] = ((byte)(116));
            bytes[31] = ((byte)(0));
            bytes[32] = ((byte)(115));
            bytes[33] = ((byte)(0));
            bytes[34] = ((byte)(32));
            bytes[35] = ((byte)(0));
            bytes[36] = ((byte)(115));
            bytes[37] = ((byte)(0));
            bytes[38] = ((byte)(101));
            bytes[39] = ((byte)(0));
            bytes[40] = ((byte)(108));
            bytes[41] = ((byte)(0));
            bytes[42] = ((byte)(101));
            bytes[43] = ((byte)(0));
            bytes[44] = ((byte)(99));
            bytes[45] = ((byte)(0));
            bytes[46] = ((byte)(116));
            bytes[47] = ((byte)(0));
            bytes[48] = ((byte)(101));
            bytes[49] = ((byte)(0));
            bytes[50] = ((byte)(100));
            bytes[51] = ((byte)(0));
            bytes[52] = ((byte)(58));
            bytes[53] = ((byte)(0));
            bytes[54] = ((byte)(32));
            bytes[55] = ((byte)(0));
            bytes[56] = ((byte)(50));
            bytes[57] = ((byte)(0));
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetString(16)).GetString(bytes);
        }
        
        /// <summary>
        /// Adds a multiline text entity. Unlike the creation commands around it, it runs only while
        /// flag 41668 is enabled.
        /// </summary>
        public static void AddMTextEntity() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41668)) {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.MText text = new Autodesk.AutoCAD.DatabaseServices.MText();
                    text.SetDatabaseDefaults();
                    // Location is the insertion point of the text box, here (4.2, 2.4, 3).
                    text.Location = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 2.4, 3);
                    // Width sets the wrap width of the text box to 8 drawing units; contents wider
                    // than that wrap onto more lines.
                    text.Width = 8;
                    text.Contents = GetEncodedUnicodeText();
                    modelSpace.AppendEntity(text);
                    transaction.AddNewlyCreatedDBObject(text, true);
                    transaction.Commit();
                }
            }
        }
        
        /// <summary>
        /// Adds two circles that share one center, an outer one of radius 6.27 and an inner one of
        /// radius 4.4, when flag 41672 is off.
        /// </summary>
        public static void AddConcentricCircles() {
            if (FeatureFlags.FeatureFlags.IsEnabled(41672)) {
            }
            else {
                Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
                    Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(2, 6.1, 4.1);
                    circle.Radius = 6.27;
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    // The outer circle is cloned after it is fully set up, so the inner circle
                    // inherits its center (2, 6.1, 4.1), its normal and its default properties;
                    // only the radius then differs.
                    Autodesk.AutoCAD.DatabaseServices.Circle innerCircle = (circle.Clone() as Autodesk.AutoCAD.DatabaseServices.Circle);
                    innerCircle.Radius = 4.4;
                    // The clone is a separate object outside the database, so it must be appended
                    // and registered like the first circle before Commit.
                    modelSpace.AppendEntity(innerCircle);
                    transaction.AddNewlyCreatedDBObject(innerCircle, true);
                    transaction.Commit();
                }
            }
        }
    }
}
