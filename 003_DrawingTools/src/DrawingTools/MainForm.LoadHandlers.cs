/*
 * Static AutoCAD routines on this partial MainForm each open a transaction on the active
 * document's database, add entities or a cloned layer to it, and commit. Model-space lines,
 * displaced circles and 2D solids are added this way, and one routine lets the user pick model,
 * paper or current space. Most of these routines are gated by a numbered
 * FeatureFlags.ConfigHelper.IsEnabled check, though AddTwoSolids runs only when its check is off
 * and the two layer routines have no gate. Text helpers fill byte arrays and decode them with
 * UTF-8, UTF-32 or an encoding named by config text 0. Form handlers wire the OK and Cancel
 * buttons and copy the input box text into AppState.SharedSettings.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Adds a fixed line from (4,4,0) to (7,7,0) to model space, regenerates the view, shows an
        /// alert, then commits; it does nothing when check 38844 is off.
        /// </summary>
        public static void DrawLineInModelSpace()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38844))
            {
                Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Database database = mdiActiveDocument.Database;
                // Leaving this using block without Commit disposes and aborts the transaction, so
                // none of the additions below persist.
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // The block table only needs read access to look up the model space record id;
                    // the record itself is opened for write.
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Line line = new Line(new Point3d(4.0, 4.0, 0.0), new Point3d(7.0, 7.0, 0.0));
                    // Gives the entity the database's current layer, color, linetype and similar
                    // defaults before it is appended.
                    line.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(line);
                    // Registers the new line with the transaction so it is committed or aborted
                    // with it; AppendEntity alone does not do this.
                    transaction.AddNewlyCreatedDBObject(line, true);
                    // Regen runs before Commit, so the redraw happens while the line is still only
                    // pending in the open transaction.
                    mdiActiveDocument.Editor.Regen();
                    // ShowAlertDialog is modal, so Commit on the next line waits until the user
                    // dismisses the dialog.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUnicodeTextOne());
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 42-byte array and decodes it with the encoding whose name is config text 0, so
        /// the result depends on that configured encoding.
        /// </summary>
        public static string GetSelectionPromptText3()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38848);
            byte[] array = null;
            if (disabled)
            {
                // The length 42 covers indices 0 to 41, the full range written in this method.
                array = new byte[42];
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
                array[15] = 116;
                array[16] = 115;
                array[17] = 32;
                array[18] = 105;
                array[19] = 110;
                array[20] = 32;
            }
            // Indices 21 to 41 are written after the conditional block.
            array[21] = 80;
            array[22] = 105;
            array[23] = 99;
            array[24] = 107;
            array[25] = 102;
            array[26] = 105;
            array[27] = 114;
            array[28] = 115;
            array[29] = 116;
            array[30] = 32;
            array[31] = 115;
            array[32] = 101;
            array[33] = 108;
            array[34] = 101;
            array[35] = 99;
            array[36] = 116;
            array[37] = 105;
            array[38] = 111;
            array[39] = 110;
            array[40] = 58;
            array[41] = 32;
            // Encoding.GetEncoding throws if config text 0 is not a recognised encoding name.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(array);
        }

        /// <summary>
        /// Builds a 29-byte array and decodes it as UTF-8.
        /// </summary>
        public static string GetSelectionStatusText2()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38852);
            byte[] array = null;
            if (disabled)
            {
                // Holds indices 0 to 28; indices 0 to 14 are set here and 15 to 28 after the
                // block.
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
            // Every value written here is below 128, so UTF-8 yields one character per byte, 29
            // characters in all.
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Prompts for one of three keywords and appends a fixed line to the space it selects; it
        /// does nothing when check 38856 is off.
        /// </summary>
        public static void InsertLineAtChosenSpace()
        {
            bool enabled = FeatureFlags.ConfigHelper.IsEnabled(38856);
            if (enabled)
            {
                Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Database database = mdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // The empty string given to the constructor is replaced at once by the Message
                    // set from config text 550.
                    PromptKeywordOptions promptKeywordOptions = new PromptKeywordOptions(string.Empty);
                    promptKeywordOptions.Message = FeatureFlags.ConfigHelper.GetText(550);
                    PromptKeywordOptions promptKeywordOptions2 = promptKeywordOptions;
                    // The three keywords come from separate helpers, and the answer is compared
                    // against two other helpers below, so all of them must agree for model or
                    // paper space to be chosen.
                    promptKeywordOptions2.Keywords.Add(GetModelTabName3());
                    promptKeywordOptions2.Keywords.Add(GetPaperKeyword2());
                    promptKeywordOptions2.Keywords.Add(GetCurrentLabel());
                    // With AllowNone false, pressing Enter without a keyword does not return
                    // PromptStatus.None.
                    promptKeywordOptions2.AllowNone = false;
                    // AppendKeywordsToMessage makes the editor list the keywords after the
                    // configured message.
                    promptKeywordOptions2.AppendKeywordsToMessage = true;
                    PromptResult keywords = mdiActiveDocument.Editor.GetKeywords(promptKeywordOptions2);
                    // Only Cancel exits early, and the transaction is then disposed without a
                    // commit; any other status goes on to the keyword comparisons.
                    if (keywords.Status == PromptStatus.Cancel) return;
                    BlockTableRecord blockTableRecord;
                    // The comparison is a case-sensitive string equality on StringResult.
                    bool modelChosen = keywords.StringResult == DecodeModelText();
                    if (modelChosen)
                    {
                        // BlockTableRecord.PaperSpace is the layout block of the active
                        // paper-space layout, while CurrentSpaceId below follows whichever space
                        // is current.
                        blockTableRecord = (transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord);
                    }
                    else
                    {
                        bool paperChosen = keywords.StringResult == GetPaperLabel5();
                        if (paperChosen)
                        {
                            blockTableRecord = (transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord);
                        }
                        else
                        {
                            // Any other result falls through to the current space.
                            blockTableRecord = (transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord);
                        }
                    }
                    // The endpoints differ in Z (3.0 and 0.3), so the line is not flat in the XY
                    // plane.
                    Line line = new Line(new Point3d(2.4, 8.2, 3.0), new Point3d(13.4, 11.0, 0.3));
                    line.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Forwards to InvokeMenuCommand with no extra logic.
        /// </summary>
        public static void RunInsertLineCommand()
        {
            InvokeMenuCommand();
        }

        /// <summary>
        /// Adds a circle of radius 4.5 to model space and then moves it; it does nothing when check
        /// 38860 is off.
        /// </summary>
        public static void AddDisplacedCircle4()
        {
            bool enabled = FeatureFlags.ConfigHelper.IsEnabled(38860);
            if (enabled)
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    // SetDatabaseDefaults runs before Center and Radius are set, so those explicit
                    // values are not overwritten.
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(4.1, 2.4, 3.2);
                    circle.Radius = 4.5;
                    // The vector from (4.1,2.4,3.1) to (6.4,2.1,3.2) is (2.3,-0.3,0.1), so the
                    // centre moves from (4.1,2.4,3.2) to (6.4,2.1,3.3).
                    Autodesk.AutoCAD.Geometry.Vector3d vector3d = new Point3d(4.1, 2.4, 3.1).GetVectorTo(new Point3d(6.4, 2.1, 3.2));
                    // A displacement matrix only translates, so the radius stays 4.5.
                    circle.TransformBy(Matrix3d.Displacement(vector3d));
                    blockTableRecord.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Clears e.Cancel, so the form closes even if an earlier FormClosing handler asked to
        /// cancel.
        /// </summary>
        public void AllowFormClose(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Adds two four-point 2D solids to model space, but only when check 38864 reports
        /// disabled, the reverse of the other gated routines.
        /// </summary>
        public static void AddTwoSolids()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38864);
            if (disabled)
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    // The corners have different Z values (4.0, 1.2, 4.2, 0.1).
                    Solid solid = new Solid(new Point3d(2.3, 3.2, 4.0), new Point3d(7.4, 4.1, 1.2), new Point3d(8.4, 12.1, 4.2), new Point3d(4.0, 11.2, 0.1));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    Solid solid2 = new Solid(new Point3d(12.1, 1.0, 4.3), new Point3d(15.3, 0.4, 1.2), new Point3d(13.3, 11.4, 1.3), new Point3d(16.2, 9.2, 4.4));
                    solid2.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid2);
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Forwards the closing event to AllowFormClose2 unchanged.
        /// </summary>
        public void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            AllowFormClose2(sender, e);
        }

        /// <summary>
        /// Makes Enter press OK and Escape press Cancel, then copies the current input text into
        /// the shared settings.
        /// </summary>
        public void OnFormLoad3(object sender, EventArgs e)
        {
            base.AcceptButton = this.OkButton;
            base.CancelButton = this.CancelButton;
            // Turning off validation on Cancel lets the dialog close even when a control's
            // validation would fail.
            this.CancelButton.CausesValidation = false;
            // With DialogResult set on the buttons, a click closes a modal dialog and returns that
            // result from ShowDialog.
            this.OkButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            // This copies the text once, at load, so later typing is not reflected here unless
            // other code copies it again.
            AppState.SharedSettings.InputText = this.InputTextBox.Text;
        }

        /// <summary>
        /// Reports the size of the pickfirst set, clears it, then asks for a new selection and
        /// reports that count; it does nothing when check 38868 is off.
        /// </summary>
        public static void RunSelectionDemo()
        {
            bool enabled = FeatureFlags.ConfigHelper.IsEnabled(38868);
            if (enabled)
            {
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                // SelectImplied returns the objects already selected before the command ran; its
                // status is not OK when there are none.
                PromptSelectionResult promptSelectionResult = editor.SelectImplied();
                bool hasPickfirst = promptSelectionResult.Status == PromptStatus.OK;
                if (hasPickfirst)
                {
                    SelectionSet selectionSet = promptSelectionResult.Value;
                    // The count is added to the prefix text with no separator beyond what the
                    // prefix itself contains.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountText() + selectionSet.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadUtf32Message());
                }
                // The array is empty. It is passed to SetImpliedSelection
                // before the interactive GetSelection, so the count shown next comes from that
                // second prompt.
                ObjectId[] ids = new ObjectId[0];
                editor.SetImpliedSelection(ids);
                // GetSelection prompts the user interactively, and cancelling or choosing nothing
                // leads to the else branch.
                promptSelectionResult = editor.GetSelection();
                bool hasSelection = promptSelectionResult.Status == PromptStatus.OK;
                if (hasSelection)
                {
                    SelectionSet selectionSet = promptSelectionResult.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetObjectCountPrefix2() + selectionSet.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildUnicodeText());
                }
            }
        }

        /// <summary>
        /// Clones a layer record looked up by the name from GetDigitOne and adds the copy under the
        /// name from config text 176; it has no flag check.
        /// </summary>
        public static void AddLayerCopy()
        {
            Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // The layer table is opened for write because Add changes it.
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // The source layer is opened only for read; Clone makes a new, not yet
                // database-resident record that carries the source layer's properties.
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetDigitOne()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                // If the table already holds a layer with the new name, Add throws, and the
                // transaction is aborted when the using block is left.
                layerTable.Add(layerTableRecord);
                // The clone must be registered with the transaction after Add, or it is not
                // committed with it.
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Forwards to RunCommandK.
        /// </summary>
        public static void RunCommandKAlias()
        {
            RunCommandK();
        }

        /// <summary>
        /// Does the same button wiring and text copy as the other load handlers in this class.
        /// </summary>
        public void OnFormStartup(object sender, EventArgs e)
        {
            base.AcceptButton = this.OkButton;
            base.CancelButton = this.CancelButton;
            this.CancelButton.CausesValidation = false;
            this.OkButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            AppState.SharedSettings.InputText = this.InputTextBox.Text;
        }

        /// <summary>
        /// Builds a 24-byte array and decodes it as UTF-32.
        /// </summary>
        public static string GetHeaderText()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38872);
            byte[] array = null;
            if (disabled)
            {
                // UTF-32 in .NET is little-endian, 4 bytes per character, so 24 bytes decode to 6
                // characters, each stored as one low byte and three zero bytes.
                array = new byte[24];
                array[0] = 67;
                array[1] = 0;
                array[2] = 0;
                array[3] = 0;
                array[4] = 73;
                array[5] = 0;
                array[6] = 0;
                array[7] = 0;
                array[8] = 82;
                array[9] = 0;
                array[10] = 0;
                array[11] = 0;
            }
            // Indices 12 to 23 are written after the conditional block.
            array[12] = 67;
            array[13] = 0;
            array[14] = 0;
            array[15] = 0;
            array[16] = 76;
            array[17] = 0;
            array[18] = 0;
            array[19] = 0;
            array[20] = 69;
            array[21] = 0;
            array[22] = 0;
            array[23] = 0;
            return Encoding.UTF32.GetString(array);
        }

        /// <summary>
        /// Always allocates and fills a 6-byte array, then decodes it with the encoding named by
        /// config text 0.
        /// </summary>
        public static string GetLabelText()
        {
            byte[] array = new byte[6];
            array[0] = 67;
            array[1] = 101;
            array[2] = 110;
            array[3] = 116;
            array[4] = 101;
            array[5] = 114;
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(array);
        }

        /// <summary>
        /// Does the same clone-and-rename of a layer as AddLayerCopy, with the same name sources
        /// and failure on a duplicate name.
        /// </summary>
        public static void CloneLayerRecord5()
        {
            Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                LayerTableRecord layerTableRecord = (transaction.GetObject(layerTable[GetDigitOne()], OpenMode.ForRead) as LayerTableRecord).Clone() as LayerTableRecord;
                layerTableRecord.Name = FeatureFlags.ConfigHelper.GetText(176);
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Adds two flat 5 by 8 solids in model space; it does nothing when check 38876 is off.
        /// </summary>
        public static void AddSolidQuads()
        {
            bool enabled = FeatureFlags.ConfigHelper.IsEnabled(38876);
            if (enabled)
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    // Solid treats points 1-2 and 3-4 as opposite edges, so this order
                    // (0,0),(5,0),(5,8),(0,8) fills as a crossed bow-tie.
                    Solid solid = new Solid(new Point3d(0.0, 0.0, 0.0), new Point3d(5.0, 0.0, 0.0), new Point3d(5.0, 8.0, 0.0), new Point3d(0.0, 8.0, 0.0));
                    solid.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid);
                    transaction.AddNewlyCreatedDBObject(solid, true);
                    // Here points 3 and 4 are swapped relative to the first solid, so
                    // (10,0),(15,0),(10,8),(15,8) fills the whole rectangle from x 10 to 15.
                    Solid solid2 = new Solid(new Point3d(10.0, 0.0, 0.0), new Point3d(15.0, 0.0, 0.0), new Point3d(10.0, 8.0, 0.0), new Point3d(15.0, 8.0, 0.0));
                    solid2.SetDatabaseDefaults();
                    blockTableRecord.AppendEntity(solid2);
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 13-byte array and decodes it as UTF-8.
        /// </summary>
        public static string GetStatusLabel()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38880);
            byte[] array = null;
            if (disabled)
            {
                // Holds indices 0 to 12; indices 0 to 6 are set here and 7 to 12 after the block.
                array = new byte[13];
                array[0] = 66;
                array[1] = 101;
                array[2] = 102;
                array[3] = 111;
                array[4] = 114;
                array[5] = 101;
                array[6] = 32;
            }
            array[7] = 101;
            array[8] = 120;
            array[9] = 116;
            array[10] = 101;
            array[11] = 110;
            array[12] = 100;
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Builds a 28-byte array and decodes it as UTF-8; the byte values match those written by
        /// GetRejectedStatusText.
        /// </summary>
        public static string GetObjectsRejectedText()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38884);
            byte[] array = null;
            if (disabled)
            {
                // Holds indices 0 to 27; indices 0 to 13 are set here and 14 to 27 after the
                // block.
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
        /// Does the same button wiring and text copy as OnFormLoad3 and OnFormStartup.
        /// </summary>
        public void OnFormLoadSetup(object sender, EventArgs e)
        {
            base.AcceptButton = this.OkButton;
            base.CancelButton = this.CancelButton;
            this.CancelButton.CausesValidation = false;
            this.OkButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            AppState.SharedSettings.InputText = this.InputTextBox.Text;
        }

        /// <summary>
        /// Adds a circle of radius 4.9 to model space and moves it; it does nothing when check
        /// 38888 is off.
        /// </summary>
        public static void AddCircleWithDisplacement()
        {
            bool enabled = FeatureFlags.ConfigHelper.IsEnabled(38888);
            if (enabled)
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(3.3, 4.4, 4.1);
                    circle.Radius = 4.9;
                    // The vector from (4.1,4.2,4.0) to (6.4,2.0,2.2) is (2.3,-2.2,-1.8), so the
                    // centre moves from (3.3,4.4,4.1) to (5.6,2.2,2.3).
                    Autodesk.AutoCAD.Geometry.Vector3d vector3d = new Point3d(4.1, 4.2, 4.0).GetVectorTo(new Point3d(6.4, 2.0, 2.2));
                    circle.TransformBy(Matrix3d.Displacement(vector3d));
                    blockTableRecord.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes the same 28 bytes as GetObjectsRejectedText but decodes them with the encoding
        /// named by config text 0 rather than UTF-8.
        /// </summary>
        public static string GetRejectedStatusText()
        {
            bool disabled = !FeatureFlags.ConfigHelper.IsEnabled(38892);
            byte[] array = null;
            if (disabled)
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
            // The result matches GetObjectsRejectedText only if the configured encoding maps these
            // byte values the same way UTF-8 does.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(array);
        }

        /// <summary>
        /// Always allocates a one-byte array; the value 92 is below 128, so UTF-8 yields a
        /// one-character string.
        /// </summary>
        public static string GetBackslashText2()
        {
            byte[] array = new byte[1];
            array[0] = 92;
            return Encoding.UTF8.GetString(array);
        }
    }
}
