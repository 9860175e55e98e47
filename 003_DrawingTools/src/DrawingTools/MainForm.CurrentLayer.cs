/*
 * Partial MainForm that pairs dialog event handlers with static AutoCAD routines and text helpers.
 * The handlers share one piece of state, AppState.SharedSettings.InputText: load seeds it from the
 * text box, and OK overwrites it with the edited text before closing. Each drawing or layer
 * routine opens the active document's database, does its work in a single transaction and commits
 * at the end, so an exception or early return leaves the drawing unchanged. The selection routines
 * prompt with a text filter and report the count in an alert. Most string helpers rebuild their
 * text from a byte array through a chosen Encoding, and many build the array only when a
 * FeatureFlags.ConfigHelper flag is clear.
 */
namespace DrawingTools
{
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Text;
    using System.Windows.Forms;
    using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

    public partial class MainForm : Form
    {
        public void OnOkClicked2(object a, EventArgs b)
        {
            string str = this.InputTextBox.Text;
            // The prefix test and the prefix added use two different helpers, so text that already
            // starts with the GetSeparatorText2 result is stored unchanged, and any other text
            // gets the GetUtf32Backslash result put in front.
            if (!str.StartsWith(GetSeparatorText2()))
            {
                str = GetUtf32Backslash() + str;
            }
            // Stored before Close so the value is in place for whoever reads the shared settings
            // after the dialog ends.
            AppState.SharedSettings.InputText = str;
            base.Close();
        }

        public void OnMenuItemClicked(object a, EventArgs b)
        {
            // Forwards to OnCloseClicked3 with the same sender and arguments.
            OnCloseClicked3(a, b);
        }

        public void OnFormLoad5(object a, EventArgs b)
        {
            // AcceptButton lets Enter trigger OK, and CancelButton lets Escape trigger Cancel.
            base.AcceptButton = this.OkButton;
            base.CancelButton = this.CancelButton;
            // Without this, clicking Cancel would first run validation on the focused control and
            // could be blocked by it.
            this.CancelButton.CausesValidation = false;
            // Setting DialogResult on the buttons makes a modal ShowDialog close and return that
            // result when they are clicked.
            this.OkButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            // Seeds the shared text with the initial box contents, so it holds a value even if the
            // dialog closes without OK.
            AppState.SharedSettings.InputText = this.InputTextBox.Text;
        }

        public static string GetSelectionPromptText4() {
            byte[] bytes = null;
            // The byte array is built only when IsFlagSet returns false. The same pattern, with a
            // different flag number, recurs in the other byte-table helpers.
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9958))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x69, 0x6e, 0x20, 0x50, 0x69, 0x63, 0x6b, 0x66, 0x69, 0x72, 0x73, 0x74, 0x20, 0x73, 
                    0x65, 0x6c, 0x65, 0x63, 0x74, 0x69, 0x6f, 0x6e, 0x3a, 0x20, 0x30
                 };
            }
            // UTF-8 here, whereas the next two helpers decode with UTF-7.
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetNoSelectionMessage() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x995c))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x73, 0x65, 0x6c, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3a, 0x20, 0x33
                 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetSelectedObjectsPrompt2() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9960))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x69, 0x6e, 0x20, 0x50, 0x69, 0x63, 0x6b, 0x66, 0x69, 0x72, 0x73, 0x74, 0x20, 0x73, 
                    0x65, 0x6c, 0x65, 0x63, 0x74, 0x69, 0x6f, 0x6e, 0x3a, 0x20
                 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        public static void DrawTwoSolids() {
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9964))
            {
            }
            else
            {
                // Model space is opened ForWrite because appending entities changes that block
                // table record, while the block table itself is only read.
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    // A Solid takes four corner points. SetDatabaseDefaults then gives it the
                    // database's current layer, color and other defaults.
                    Solid entity = new Solid(new Point3d(4.2, 3.3, 0.3), new Point3d(8.1, 0.2, 2.4), new Point3d(6.3, 8.1, 3.4), new Point3d(0.0, 11.2, 2.2));
                    entity.SetDatabaseDefaults();
                    record.AppendEntity(entity);
                    // Registers the new entity with the transaction so it is committed with it.
                    // Without Commit, disposing the transaction aborts and both solids are
                    // discarded.
                    transaction.AddNewlyCreatedDBObject(entity, true);
                    Solid solid2 = new Solid(new Point3d(14.1, 3.1, 0.4), new Point3d(18.0, 0.0, 2.4), new Point3d(11.3, 11.3, 3.4), new Point3d(16.4, 10.1, 1.2));
                    solid2.SetDatabaseDefaults();
                    record.AppendEntity(solid2);
                    transaction.AddNewlyCreatedDBObject(solid2, true);
                    transaction.Commit();
                }
            }
        }

        public static void SetCurrentLayerFromName3() {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable table = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                // Looks up the layer name given by GetCenterLabelUtf8. SetCenterLayerCurrent does
                // the same with GetCenterLabel.
                string key = GetCenterLabelUtf8();
                // If the layer is missing, nothing changes, and the transaction is disposed
                // uncommitted.
                if (table.Has(key))
                {
                    // Clayer takes the ObjectId of the layer record, which makes that layer
                    // current for new entities.
                    database.Clayer = table[key];
                    transaction.Commit();
                }
            }
        }

        public static void CreateNewLayer() {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                // Opened ForWrite because a new record is added to the table.
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // The layer named by BuildUtf32Digit is read, and Clone gives a copy that is not
                // yet in the database, with the same properties. The indexer throws if that layer
                // does not exist.
                LayerTableRecord record = transaction.GetObject(layerTable[BuildUtf32Digit()], OpenMode.ForRead).Clone() as LayerTableRecord;
                record.Name = FeatureFlags.ConfigHelper.GetText(0xb0);
                // Add throws if a layer with the new name already exists. The transaction is then
                // disposed without Commit, so no layer is added.
                layerTable.Add(record);
                transaction.AddNewlyCreatedDBObject(record, true);
                transaction.Commit();
            }
        }

        public static string GetUtf32Label7() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9968))
            {
            }
            else
            {
                bytes = new byte[] { 
                    80, 0, 0, 0, 0x61, 0, 0, 0, 0x70, 0, 
                    0, 0, 0x65, 0, 0, 0, 0x72, 0, 0, 0
                 };
            }
            // Encoding.UTF32 is little-endian with four bytes per character, so these 20 bytes
            // give a five-character string.
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetBackslashText5() {
            byte[] bytes = new byte[] { 0x5c, 0 };
            // The result depends on the encoding whose name ConfigHelper.GetText(0x10) returns.
            // GetEncoding throws if that name is not known.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0x10)).GetString(bytes);
        }

        public static string GetUtf7BackslashToken() {
            // GetUtf7Token2 decodes these same five bytes the same way, so both methods return
            // identical strings.
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x41, 70, 0x77, 0x2d });
        }

        public static void CountSelectedEntities8() {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] values = new TypedValue[1];
            // The filter entry uses group code 1 and sits at index 0 of a one-element array.
            values.SetValue(new TypedValue(1, GetHeaderText()), 0);
            SelectionFilter filter = new SelectionFilter(values);
            // GetSelection prompts the user and keeps only entities whose group-code-1 value
            // matches the GetHeaderText string.
            PromptSelectionResult result = editor.GetSelection(filter);
            // Any status other than OK, such as cancel or an error, shows the
            // GetNoSelectionMessage text instead of a count.
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet value = result.Value;
                // The count is the number of entities that passed the filter, appended after the
                // GetRejectedStatusText prefix.
                Application.ShowAlertDialog(GetRejectedStatusText() + value.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetNoSelectionMessage());
            }
        }

        public static string GetUtf7Token2() {
            return Encoding.UTF7.GetString(new byte[] { 0x2b, 0x41, 70, 0x77, 0x2d });
        }

        public static void CountSelectedEntitiesByType() {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] values = new TypedValue[1];
            // Same filter and flow as CountSelectedEntities8. Only the alert prefix differs,
            // coming from DecodeObjectErrorUtf8.
            values.SetValue(new TypedValue(1, GetHeaderText()), 0);
            SelectionFilter filter = new SelectionFilter(values);
            PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet value = result.Value;
                Application.ShowAlertDialog(DecodeObjectErrorUtf8() + value.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetNoSelectionMessage());
            }
        }

        public static string GetDigitText3() {
            return Encoding.UTF8.GetString(new byte[] { 0x32 });
        }

        public static string GetEncodedPaperLabel() {
            // Uses the same encoding lookup as GetBackslashText5, via ConfigHelper.GetText(0x10).
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0x10)).GetString(new byte[] { 80, 0, 0x61, 0, 0x70, 0, 0x65, 0, 0x72, 0 });
        }

        public static string GetSelectedCountUtf32() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x996c))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0, 0, 0, 0x75, 0, 0, 0, 0x6d, 0, 
                    0, 0, 0x62, 0, 0, 0, 0x65, 0, 0, 0, 0x72, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x66, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x62, 0, 
                    0, 0, 0x6a, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 
                    0, 0, 0x74, 0, 0, 0, 0x73, 0, 0, 0, 0x20, 0, 
                    0, 0, 0x73, 0, 0, 0, 0x65, 0, 0, 0, 0x6c, 0, 
                    0, 0, 0x65, 0, 0, 0, 0x63, 0, 0, 0, 0x74, 0, 
                    0, 0, 0x65, 0, 0, 0, 100, 0, 0, 0, 0x3a, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x33, 0, 0, 0
                 };
            }
            // UTF-32 decoding, four bytes per character, as in GetUtf32Label7.
            return Encoding.UTF32.GetString(bytes);
        }

        public static string GetUtf32Warning() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9970))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0, 0, 0, 0x75, 0, 0, 0, 0x6d, 0, 
                    0, 0, 0x62, 0, 0, 0, 0x65, 0, 0, 0, 0x72, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x66, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x62, 0, 
                    0, 0, 0x6a, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 
                    0, 0, 0x74, 0, 0, 0, 0x73, 0, 0, 0, 0x20, 0, 
                    0, 0, 0x69, 0, 0, 0, 0x6e, 0, 0, 0, 0x20, 0, 
                    0, 0, 80, 0, 0, 0, 0x69, 0, 0, 0, 0x63, 0, 
                    0, 0, 0x6b, 0, 0, 0, 0x66, 0, 0, 0, 0x69, 0, 
                    0, 0, 0x72, 0, 0, 0, 0x73, 0, 0, 0, 0x74, 0, 
                    0, 0, 0x20, 0, 0, 0, 0x73, 0, 0, 0, 0x65, 0, 
                    0, 0, 0x6c, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 
                    0, 0, 0x74, 0, 0, 0, 0x69, 0, 0, 0, 0x6f, 0, 
                    0, 0, 0x6e, 0, 0, 0, 0x3a, 0, 0, 0, 0x20, 0, 
                    0, 0, 0x30, 0, 0, 0
                 };
            }
            return Encoding.UTF32.GetString(bytes);
        }

        public static void SetCenterLayerCurrent() {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable table = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                // Same routine as SetCurrentLayerFromName3, except that the layer name comes from
                // GetCenterLabel.
                string key = GetCenterLabel();
                if (table.Has(key))
                {
                    database.Clayer = table[key];
                    transaction.Commit();
                }
            }
        }

        public static void DrawLineInChosenSpace2() {
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9974))
            {
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
                Database database = mdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // Only read here. The chosen space record is opened ForWrite later.
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // AllowNone false rejects a bare Enter, and AppendKeywordsToMessage adds the
                    // keyword list to the prompt text.
                    PromptKeywordOptions options = new PromptKeywordOptions("") {
                        Message = FeatureFlags.ConfigHelper.GetText(550),
                        AllowNone = false,
                        AppendKeywordsToMessage = true
                    };
                    // The three keywords come from different helpers than the two strings the
                    // result is compared with below.
                    options.Keywords.Add(GetModelNameUtf72());
                    options.Keywords.Add(ReadCodePageLabelB());
                    options.Keywords.Add(GetMessageThree());
                    PromptResult result = mdiActiveDocument.Editor.GetKeywords(options);
                    if (result.Status == PromptStatus.Cancel)
                    {
                        // Returning inside the using block disposes the transaction uncommitted.
                        // Other non-OK statuses do not return here and go on to the space choice.
                        return;
                    }
                    BlockTableRecord record = null;
                    // Both names are compared with the raw keyword string. Anything matching
                    // neither falls to the current space, so unless the prompt is cancelled the
                    // line is always drawn somewhere.
                    if (result.StringResult == ReadUtf32Label())
                    {
                        record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    }
                    else if (result.StringResult == GetUtf32PaperKeywordB())
                    {
                        // The PaperSpace record is opened by name from the block table.
                        record = transaction.GetObject(table[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
                    }
                    else
                    {
                        // CurrentSpaceId is whichever space is active in the drawing.
                        record = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
                    }
                    // The line has fixed endpoints, whichever space was chosen.
                    Line entity = new Line(new Point3d(4.2, 6.4, 4.4), new Point3d(10.4, 9.1, 3.4));
                    entity.SetDatabaseDefaults();
                    record.AppendEntity(entity);
                    transaction.AddNewlyCreatedDBObject(entity, true);
                    transaction.Commit();
                }
            }
        }

        public static string GetUtf7Notice() {
            byte[] bytes = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(0x9978))
            {
            }
            else
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x73, 0x65, 0x6c, 0x65, 0x63, 0x74, 0x65, 100, 0x3a, 0x20
                 };
            }
            // UTF-7 decoding, as in GetNoSelectionMessage and GetSelectedObjectsPrompt2.
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetBackslashToken() {
            byte[] bytes = new byte[] { 0x5c, 0 };
            // Identical to GetBackslashText5: same two bytes and same encoding lookup.
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0x10)).GetString(bytes);
        }

        public static void RunCleanupTask2() {
            // Forwards to RunLineCommand4 with no arguments.
            RunLineCommand4();
        }
    }
}
