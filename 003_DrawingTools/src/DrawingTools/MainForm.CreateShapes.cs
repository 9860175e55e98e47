/*
 * Adds entities and layers to the active drawing's database, handles the dialog's load, cancel and
 * closing events, and builds strings by decoding fixed byte arrays. Each drawing method follows
 * the same sequence: it takes the MdiActiveDocument's Database and starts a transaction. It then
 * opens model space or the layer table for write, creates and configures objects, appends them and
 * registers them with AddNewlyCreatedDBObject, and commits. Several members are gated by
 * FeatureFlags.ConfigHelper.CheckFlag with a numeric id; some return when the flag is set and
 * others run only when it is set. The layer methods clone an existing layer found by a name from
 * another helper and add the copy under the name from ConfigHelper.GetText(176). The string
 * helpers pass byte arrays through UTF-7, UTF-8, UTF-32 or an encoding named by
 * ConfigHelper.GetText.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Management;
using System.ServiceModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

// Autodesk assemblies
using MgdAcApplication = Autodesk.AutoCAD.ApplicationServices.Application;

using Autodesk.AutoCAD.Peripherals.PC;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.LayerManager;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Colors;

using System.ServiceModel.Description;
using System.Xml.Serialization;

using Microsoft.Win32;
using Autodesk.AutoCAD.Interop.Common;
using Autodesk.AutoCAD.Interop;

using Autodesk.AutoCAD.Interop.Common;
using System.Xml.Schema;


namespace DrawingTools
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds two four-corner Solid entities to model space, but does nothing at all when flag
        /// 39404 is set.
        /// </summary>
        public static void CreateSolids()
        {
            if (FeatureFlags.ConfigHelper.CheckFlag(39404))
            {
                return;
            }
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            // Disposing the transaction without Commit rolls back everything done inside it, so an
            // exception before the Commit call leaves the drawing unchanged.
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // The block table is only read here, to find model space; opening it for write is
                // unnecessary because no block record is added.
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space must be opened ForWrite because AppendEntity modifies it.
                BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Solid solid = new Solid(new Point3d(4.1, 3.4, 3.1), new Point3d(9.3, 4.2, 1.2), new Point3d(7.2, 11.2, 2.1), new Point3d(3.2, 8.0, 4.1));
                // Gives the new entity the database's current layer, color, linetype and similar
                // defaults before it is added; without this it keeps the entity's built-in
                // defaults.
                solid.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(solid);
                // Registers the new object with the transaction so it is committed or rolled back
                // together with the other changes.
                transaction.AddNewlyCreatedDBObject(solid, true);
                // The second solid repeats the same create, default, append and register steps
                // with its own four corners.
                Solid solid2 = new Solid(new Point3d(14.4, 1.3, 4.3), new Point3d(15.3, 2.3, 0.1), new Point3d(11.3, 10.0, 2.0), new Point3d(15.3, 10.1, 1.1));
                solid2.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(solid2);
                transaction.AddNewlyCreatedDBObject(solid2, true);
                transaction.Commit();
            }
        }

        
        /// <summary>
        /// Has no logic of its own: it passes the same sender and event arguments to
        /// ForwardFormClosing2, so any Cancel value that method sets is what the form sees.
        /// </summary>
        public void HandleFormClosing5(object sender, FormClosingEventArgs e)
        {
            ForwardFormClosing2(sender, e);
        }

        
        /// <summary>
        /// Builds a closed six-vertex lightweight polyline in model space, but only when flag 39408
        /// is set (the reverse of the CreateSolids check). Each AddVertexAt call takes index,
        /// point, bulge, start width and end width. The bulge is tan(angle/4) of the arc to the
        /// next vertex, with 0 meaning a straight segment. For example, bulge 2.0 at vertex 0 gives
        /// a counter-clockwise arc of 4·atan(2) ≈ 253.7°.
        /// </summary>
        public static void CreatePolylineShape()
        {
            if (FeatureFlags.ConfigHelper.CheckFlag(39408))
            {
                Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline polyline = new Polyline();
                    polyline.SetDatabaseDefaults();
                    polyline.AddVertexAt(0, new Point2d(3.2, 4.4), 2.0, 2.4, 0.3);
                    polyline.AddVertexAt(1, new Point2d(2.2, 3.4), 2.1, 0.1, 3.3);
                    polyline.AddVertexAt(2, new Point2d(2.0, 4.4), 2.0, 4.0, 1.3);
                    polyline.AddVertexAt(3, new Point2d(6.0, 4.3), 4.1, 1.0, 1.3);
                    polyline.AddVertexAt(4, new Point2d(4.0, 8.2), 1.0, 4.2, 1.4);
                    // The entity is appended and registered after five vertices are added. The
                    // edits that follow are still made inside the open transaction, so they are
                    // saved by the same Commit.
                    blockTableRecord.AppendEntity(polyline);
                    transaction.AddNewlyCreatedDBObject(polyline, true);
                    // Replaces vertex 4's bulge of 1.4 with -4.6; the negative sign makes that
                    // segment a clockwise arc of about 4·atan(4.6) ≈ 310.9°.
                    polyline.SetBulgeAt(4, -4.6);
                    // Appends a sixth vertex at index 5, so valid indices are now 0–5; an index
                    // beyond the current count would be rejected.
                    polyline.AddVertexAt(5, new Point2d(5.3, 4.1), 0.0, 2.4, 2.4);
                    // Overrides the start width given to vertex 4 in its AddVertexAt call (4.2
                    // becomes 1.5); its end width stays as first set.
                    polyline.SetStartWidthAt(4, 1.5);
                    // Overrides vertex 5's end width from 2.4 to 3.9. Once the polyline is closed,
                    // this width applies to the segment that runs from vertex 5 back to vertex 0.
                    polyline.SetEndWidthAt(5, 3.9);
                    // Closing adds a segment from the last vertex to the first, drawn with vertex
                    // 5's bulge of 2.4 and its widths.
                    polyline.Closed = true;
                    transaction.Commit();
                }
            }
        }

        
        /// <summary>
        /// Sets up the dialog buttons when the form loads and copies the text box's initial value
        /// into shared settings.
        /// </summary>
        public void HandleFormLoad(object sender, EventArgs e)
        {
            // Makes Enter press OkButton.
            this.AcceptButton = this.OkButton;
            // base is needed because this class has its own member named CancelButton, a Button
            // since CausesValidation is set on it, which hides Form.CancelButton; the assignment
            // makes Esc press that button.
            base.CancelButton = this.CancelButton;
            // Lets Cancel close the dialog without first running validation on the other controls,
            // so an invalid field cannot block cancelling.
            this.CancelButton.CausesValidation = false;
            // Setting DialogResult on the buttons makes ShowDialog close the form and return OK or
            // Cancel when they are clicked.
            this.OkButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            // Captures only the text present at load time; later edits to InputTextBox are not
            // copied by this handler.
            AppState.SharedSettings.InputText = this.InputTextBox.Text;
        }

        
        /// <summary>
        /// Copies the layer whose name GetLayerNameText returns into a new layer named by
        /// ConfigHelper.GetText(176).
        /// </summary>
        public static void CreateLayerNamed()
        {
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // The layer table is opened ForWrite because Add changes it.
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // The indexer finds the source layer by name and fails if no such layer exists.
                // Clone makes an in-memory copy with the same properties that is not yet part of
                // the database, which is why it must be added and registered below.
                LayerTableRecord layerTableRecord = transaction.GetObject(layerTable[GetLayerNameText()], OpenMode.ForRead).Clone() as LayerTableRecord;
                // The new name must differ from every existing layer name, because Add rejects a
                // duplicate. After one of the four layer-copy methods succeeds, another that uses
                // the same GetText(176) name in the same drawing will hit that duplicate.
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                layerTable.Add(layerTableRecord);
                // Registers the added record with the transaction so it is saved or rolled back
                // along with the Add.
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        
        /// <summary>
        /// Uses the same clone, rename and add sequence as CreateLayerNamed, but takes the source
        /// layer name from BuildCodePageLabel.
        /// </summary>
        public static void CreateLayerCopy()
        {
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = transaction.GetObject(layerTable[BuildCodePageLabel()], OpenMode.ForRead).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        
        /// <summary>
        /// Has no logic of its own and only calls RunPolylineDemo2.
        /// </summary>
        public static void RunSolidsCommand2()
        {
            RunPolylineDemo2();
        }

        
        
        /// <summary>
        /// Returns the UTF-7 decoding of a fixed six-byte array. A new array is built on each call.
        /// </summary>
        public static string DecodeCircleText()
        {
            return Encoding.UTF7.GetString(new byte[]
            {
                67,
                73,
                82,
                67,
                76,
                69
            });
        }

        
        
        /// <summary>
        /// Assembles a 27-byte array and decodes it as UTF-8. Indices 0–13 are written inside the
        /// branch that allocates the array when flag 39412 is not set, and indices 14–26 after it.
        /// All values are below 128, so each byte becomes one character and the result is 27
        /// characters long.
        /// </summary>
        public static string DecodeUtf8Path()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39412))
            {
                array = new byte[27];
                array[0] = 67;
                array[1] = 58;
                array[2] = 47;
                array[3] = 65;
                array[4] = 117;
                array[5] = 116;
                array[6] = 111;
                array[7] = 67;
                array[8] = 65;
                array[9] = 68;
                array[10] = 47;
                array[11] = 70;
                array[12] = 111;
                array[13] = 110;
            }
            array[14] = 116;
            array[15] = 115;
            array[16] = 47;
            array[17] = 105;
            array[18] = 116;
            array[19] = 97;
            array[20] = 108;
            array[21] = 105;
            array[22] = 99;
            array[23] = 46;
            array[24] = 115;
            array[25] = 104;
            array[26] = 120;
            return Encoding.UTF8.GetString(array);
        }

        
        /// <summary>
        /// Uses the same layer clone, rename and add sequence as CreateLayerNamed, taking the
        /// source layer name from GetUnicodeDigitText.
        /// </summary>
        public static void CreateLayerClone()
        {
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = transaction.GetObject(layerTable[GetUnicodeDigitText()], OpenMode.ForRead).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        
        
        /// <summary>
        /// Encoding.UTF32 reads little-endian four-byte units, so these four bytes decode to a
        /// single character.
        /// </summary>
        public static string DecodeUtf32Text()
        {
            return Encoding.UTF32.GetString(new byte[]
            {
                92,
                0,
                0,
                0
            });
        }

        
        
        /// <summary>
        /// Close raises FormClosing before the form closes, so a handler that sets e.Cancel can
        /// still keep the form open.
        /// </summary>
        public void HandleCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        
        
        
        /// <summary>
        /// Has no logic of its own and only calls RunMassCommand.
        /// </summary>
        public static void InvokeMassCommand()
        {
            RunMassCommand();
        }

        
        
        
        /// <summary>
        /// The encoding is looked up by the name returned from ConfigHelper.GetText(0);
        /// Encoding.GetEncoding throws ArgumentException when that name is not a known encoding.
        /// The seven bytes are then decoded with it.
        /// </summary>
        public static string DecodeCurrentText()
        {
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0))
                .GetString(new byte[]
                {
                    67,
                    117,
                    114,
                    114,
                    101,
                    110,
                    116
                });
        }

        
        /// <summary>
        /// Builds the same kind of closed six-vertex polyline as CreatePolylineShape with different
        /// numbers. Its early return when flag 39416 is not set means it also runs only when the
        /// flag is set.
        /// </summary>
        public static void CreatePolylineCopy()
        {
            if (!FeatureFlags.ConfigHelper.CheckFlag(39416))
            {
                return;
            }
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline polyline = new Polyline();
                polyline.SetDatabaseDefaults();
                polyline.AddVertexAt(0, new Point2d(1.0, 3.1), 2.0, 4.0, 1.0);
                polyline.AddVertexAt(1, new Point2d(5.3, 2.2), 2.1, 3.3, 0.4);
                polyline.AddVertexAt(2, new Point2d(5.2, 3.1), 3.3, 0.2, 3.4);
                polyline.AddVertexAt(3, new Point2d(4.4, 3.1), 2.2, 4.4, 4.0);
                polyline.AddVertexAt(4, new Point2d(5.1, 5.4), 4.0, 0.1, 4.3);
                // Appended and registered before the bulge and width edits, which still take
                // effect because they are made inside the same transaction.
                blockTableRecord.AppendEntity(polyline);
                transaction.AddNewlyCreatedDBObject(polyline, true);
                // Sets vertex 4's bulge to -2.6, a clockwise arc of about 4·atan(2.6) ≈ 275.8°,
                // replacing the 4.3 given when the vertex was added.
                polyline.SetBulgeAt(4, -2.6);
                polyline.AddVertexAt(5, new Point2d(8.1, 2.1), 0.3, 1.3, 3.1);
                // Replaces the start width of 0.1 given to vertex 4, and the next line replaces
                // vertex 5's end width of 3.1.
                polyline.SetStartWidthAt(4, 1.2);
                polyline.SetEndWidthAt(5, 1.8);
                polyline.Closed = true;
                transaction.Commit();
            }
        }

        
        /// <summary>
        /// Fills a 14-byte array in two stages split by flag 39420, at index 7, and decodes it with
        /// the encoding named by ConfigHelper.GetText(16). The bytes alternate between a value and
        /// zero, the layout of a two-byte little-endian encoding. Under such an encoding they give
        /// seven characters.
        /// </summary>
        public static string DecodeCurrentUnicodeText()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39420))
            {
                array = new byte[14];
                array[0] = 67;
                array[1] = 0;
                array[2] = 117;
                array[3] = 0;
                array[4] = 114;
                array[5] = 0;
                array[6] = 114;
            }
            array[7] = 0;
            array[8] = 101;
            array[9] = 0;
            array[10] = 110;
            array[11] = 0;
            array[12] = 116;
            array[13] = 0;
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(array);
        }

        
        /// <summary>
        /// Fills a 72-byte array in two stages split by flag 39424, at index 36, and decodes it
        /// with the encoding named by ConfigHelper.GetText(16). Every odd index holds zero, so a
        /// two-byte little-endian encoding reads it as 36 characters.
        /// </summary>
        public static string DecodeFormatText()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39424))
            {
                array = new byte[72];
                array[0] = 123;
                array[1] = 0;
                array[2] = 92;
                array[3] = 0;
                array[4] = 70;
                array[5] = 0;
                array[6] = 103;
                array[7] = 0;
                array[8] = 100;
                array[9] = 0;
                array[10] = 116;
                array[11] = 0;
                array[12] = 59;
                array[13] = 0;
                array[14] = 106;
                array[15] = 0;
                array[16] = 125;
                array[17] = 0;
                array[18] = 37;
                array[19] = 0;
                array[20] = 37;
                array[21] = 0;
                array[22] = 118;
                array[23] = 0;
                array[24] = 123;
                array[25] = 0;
                array[26] = 92;
                array[27] = 0;
                array[28] = 70;
                array[29] = 0;
                array[30] = 103;
                array[31] = 0;
                array[32] = 100;
                array[33] = 0;
                array[34] = 116;
                array[35] = 0;
            }
            array[36] = 59;
            array[37] = 0;
            array[38] = 110;
            array[39] = 0;
            array[40] = 125;
            array[41] = 0;
            array[42] = 49;
            array[43] = 0;
            array[44] = 46;
            array[45] = 0;
            array[46] = 53;
            array[47] = 0;
            array[48] = 37;
            array[49] = 0;
            array[50] = 37;
            array[51] = 0;
            array[52] = 118;
            array[53] = 0;
            array[54] = 37;
            array[55] = 0;
            array[56] = 37;
            array[57] = 0;
            array[58] = 118;
            array[59] = 0;
            array[60] = 37;
            array[61] = 0;
            array[62] = 37;
            array[63] = 0;
            array[64] = 118;
            array[65] = 0;
            array[66] = 37;
            array[67] = 0;
            array[68] = 37;
            array[69] = 0;
            array[70] = 118;
            array[71] = 0;
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(array);
        }

        
        /// <summary>
        /// Uses the same layer clone, rename and add sequence as CreateLayerNamed, taking the
        /// source layer name from GetShortLabel.
        /// </summary>
        public static void CreateLayerDuplicate()
        {
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = transaction.GetObject(layerTable[GetShortLabel()], OpenMode.ForRead).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        
        
        
        /// <summary>
        /// Decodes five single-byte values as UTF-8, giving a five-character string.
        /// </summary>
        public static string DecodePaperText()
        {
            return Encoding.UTF8.GetString(new byte[]
            {
                80,
                97,
                112,
                101,
                114
            });
        }

        
        /// <summary>
        /// Decodes a 108-byte array as UTF-32. Each character takes four bytes (one value byte
        /// followed by three zeros), giving 27 characters. The split by flag 39428 falls at index
        /// 54, in the middle of a character, and the lines after it complete that character's zero
        /// bytes.
        /// </summary>
        public static string DecodePathText()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39428))
            {
                array = new byte[108];
                array[0] = 67;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 58;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 47;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
                array[12] = 65;
                array[13] = 0;
                array[14] = 0;
                array[15] = 0;
                array[16] = 117;
                array[17] = 0;
                array[18] = 0;
                array[19] = 0;
                array[20] = 116;
                array[21] = 0;
                array[22] = 0;
                array[23] = 0;
                array[24] = 111;
                array[25] = 0;
                array[26] = 0;
                array[27] = 0;
                array[28] = 67;
                array[29] = 0;
                array[30] = 0;
                array[31] = 0;
                array[32] = 65;
                array[33] = 0;
                array[34] = 0;
                array[35] = 0;
                array[36] = 68;
                array[37] = 0;
                array[38] = 0;
                array[39] = 0;
                array[40] = 47;
                array[41] = 0;
                array[42] = 0;
                array[43] = 0;
                array[44] = 70;
                array[45] = 0;
                array[46] = 0;
                array[47] = 0;
                array[48] = 111;
                array[49] = 0;
                array[50] = 0;
                array[51] = 0;
                array[52] = 110;
                array[53] = 0;
            }
            array[54] = 0;
            array[55] = 0;
            array[56] = 116;
            array[57] = 0;
            array[58] = 0;
            array[59] = 0;
            array[60] = 115;
            array[61] = 0;
            array[62] = 0;
            array[63] = 0;
            array[64] = 47;
            array[65] = 0;
            array[66] = 0;
            array[67] = 0;
            array[68] = 105;
            array[69] = 0;
            array[70] = 0;
            array[71] = 0;
            array[72] = 116;
            array[73] = 0;
            array[74] = 0;
            array[75] = 0;
            array[76] = 97;
            array[77] = 0;
            array[78] = 0;
            array[79] = 0;
            array[80] = 108;
            array[81] = 0;
            array[82] = 0;
            array[83] = 0;
            array[84] = 105;
            array[85] = 0;
            array[86] = 0;
            array[87] = 0;
            array[88] = 99;
            array[89] = 0;
            array[90] = 0;
            array[91] = 0;
            array[92] = 46;
            array[93] = 0;
            array[94] = 0;
            array[95] = 0;
            array[96] = 115;
            array[97] = 0;
            array[98] = 0;
            array[99] = 0;
            array[100] = 104;
            array[101] = 0;
            array[102] = 0;
            array[103] = 0;
            array[104] = 120;
            array[105] = 0;
            array[106] = 0;
            array[107] = 0;
            return Encoding.UTF32.GetString(array);
        }

        
        
        
        /// <summary>
        /// UTF-7 decoding of this single byte yields a one-character string.
        /// </summary>
        public static string DecodeDigitText()
        {
            return Encoding.UTF7.GetString(new byte[]
            {
                51
            });
        }

        
        /// <summary>
        /// Fills a 28-byte array in two stages split by flag 39432, at index 14, and decodes it as
        /// UTF-8. All bytes are below 128, so the result has 28 characters.
        /// </summary>
        public static string DecodeObjectErrorText()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39432))
            {
                array = new byte[28];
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
            }
            array[14] = 99;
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
            return Encoding.UTF8.GetString(array);
        }

        
        /// <summary>
        /// Creates a spline in model space unless flag 39436 is set. It fits the spline through
        /// three points, with the given start and end tangents, order 5 (degree 4) and a fit
        /// tolerance of 1.1. A non-zero tolerance lets the curve pass within that distance of the
        /// fit points instead of exactly through them.
        /// </summary>
        public static void CreateSplineShape()
        {
            if (FeatureFlags.ConfigHelper.CheckFlag(39436))
            {
                return;
            }
            Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Point3dCollection point3dCollection = new Point3dCollection();
                point3dCollection.Add(new Point3d(5.1, 2.0, 2.0));
                point3dCollection.Add(new Point3d(5.4, 5.2, 1.1));
                point3dCollection.Add(new Point3d(12.4, 4.4, 3.4));
                Vector3d vector3d = new Vector3d(1.7, 2.6, 2.0);
                Vector3d vector3d2 = new Vector3d(2.8, 3.6, 0.1);
                // The tangent vectors set the curve's direction at the first and last fit points.
                Spline spline = new Spline(point3dCollection, vector3d, vector3d2, 5, 1.1);
                spline.SetDatabaseDefaults();
                // Moves the control point at index 3, which must exist among the control points
                // computed from the fit data. Unlike the polylines, this edit is made before the
                // entity is appended.
                spline.SetControlPointAt(3, new Point3d(2.1, 3.0, 4.2));
                blockTableRecord.AppendEntity(spline);
                transaction.AddNewlyCreatedDBObject(spline, true);
                transaction.Commit();
            }
        }

        
        
        /// <summary>
        /// Fills a 28-byte array in two stages split by flag 39440, at index 14 in the middle of
        /// the fourth four-byte unit, and decodes it as UTF-32. This gives seven characters.
        /// </summary>
        public static string DecodeCurrentUtf32Text()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39440))
            {
                array = new byte[28];
                array[0] = 67;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 117;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 114;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
                array[12] = 114;
                array[13] = 0;
            }
            array[14] = 0;
            array[15] = 0;
            array[16] = 101;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 110;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            array[24] = 116;
            array[25] = 0;
            array[26] = 0;
            array[27] = 0;
            return Encoding.UTF32.GetString(array);
        }

        
        
        /// <summary>
        /// Fills its array with the same byte values and split as DecodeObjectErrorText, but its
        /// branch depends on flag 39444 instead of 39432.
        /// </summary>
        public static string DecodeObjectErrorUtf8()
        {
            byte[] array = default(byte[]);
            if (!FeatureFlags.ConfigHelper.CheckFlag(39444))
            {
                array = new byte[28];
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
            }
            array[14] = 99;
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
            return Encoding.UTF8.GetString(array);
        }

        
        
        /// <summary>
        /// Clears e.Cancel. As a FormClosing handler, it would override a cancel set by any handler
        /// that ran before it, while a handler that runs after it can still set Cancel again.
        /// </summary>
        public void AllowFormClosing2(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Unlike the other helpers, there is no flag branch here, and only the even indices of the
        /// 10-byte array are assigned. The odd ones stay zero from array creation, so the bytes
        /// form five value/zero pairs decoded with the encoding named by ConfigHelper.GetText(16).
        /// </summary>
        public static string DecodeModelText()
        {
            Encoding encoding = Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16));
            byte[] array = new byte[10];
            array[0] = 77;
            array[2] = 111;
            array[4] = 100;
            array[6] = 101;
            array[8] = 108;
            return encoding.GetString(array);
        }
    }

}
