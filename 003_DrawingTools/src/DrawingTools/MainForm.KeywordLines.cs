/*
 * Builds display strings, file paths and templates by decoding hard-coded byte arrays, and adds
 * entities to the active AutoCAD drawing from them. Most string helpers fill their array only when
 * a numbered check on FeatureFlags.ConfigHelper returns false, then decode it with a fixed
 * encoding or with one whose name ConfigHelper.GetText supplies. The drawing routines each open
 * their own transaction on the active document, get or create the target object, and commit at the
 * end. Some drawing routines use these helpers for the text of the entities or alerts they create.
 * Three small handlers forward, request or allow the closing of the form.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns the text that AddFeatureControlFrame4 assigns to its frame, so a change here
        /// changes what that frame displays.
        /// </summary>
        public static string GetFieldTemplate()
        {
            byte[] buffer = null;
            // The array is built only when flag 39692 reports disabled; otherwise buffer is still
            // null when it reaches GetString.
            if (!FeatureFlags.ConfigHelper.IsEnabled(39692))
            {
                // There are 33 pairs, each a value followed by a zero byte, so the encoding named
                // by GetText(16) must read two bytes per character for the values to come out as
                // intended.
                buffer = new byte[]
                {
                    123, 0, 92, 0, 70, 0, 103, 0, 100, 0, 116, 0, 59, 0, 106, 0, 125, 0,
                    37, 0, 37, 0, 118, 0,
                    123, 0, 92, 0, 70, 0, 103, 0, 100, 0, 116, 0, 59, 0, 110, 0, 125, 0,
                    48, 0, 46, 0, 48, 0, 48, 0, 49, 0,
                    37, 0, 37, 0, 118, 0, 37, 0, 37, 0, 118, 0, 37, 0, 37, 0, 118, 0, 37, 0, 37, 0, 118, 0
                };
            }
            // The encoding is looked up by the name GetText(16) returns, on every call;
            // GetPaperLabel5 uses index 0 instead.
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(buffer);
        }

        public static string GetPrefixText()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39696))
            {
                // Thirteen value and zero-byte pairs, filled only when flag 39696 reports
                // disabled, decoded the same way as GetFieldTemplate.
                buffer = new byte[]
                {
                    66, 0, 101, 0, 102, 0, 111, 0, 114, 0, 101, 0, 32, 0,
                    101, 0, 120, 0, 116, 0, 101, 0, 110, 0, 100, 0
                };
            }
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(buffer);
        }

        public static string GetModelLabel5()
        {
            // This array is not gated: all five bytes are below 128 and none is the UTF-7 shift
            // byte 43, so each byte becomes one character.
            byte[] buffer = new byte[] { 77, 111, 100, 101, 108 };
            return System.Text.Encoding.UTF7.GetString(buffer);
        }

        /// <summary>
        /// Decodes 36 single bytes, all below 128, as UTF-8, giving one character per byte; the
        /// array is filled only when flag 39700 reports disabled.
        /// </summary>
        public static string GetTemplateTextTwo()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39700))
            {
                buffer = new byte[]
                {
                    123, 92, 70, 103, 100, 116, 59, 106, 125, 37, 37, 118,
                    123, 92, 70, 103, 100, 116, 59, 110, 125, 52, 46, 50,
                    37, 37, 118, 37, 37, 118, 37, 37, 118, 37, 37, 118
                };
            }
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        public void HandleFormClosing3(object sender, FormClosingEventArgs e)
        {
            // Passes the same event arguments on, so whatever HandleFormClosing5 sets on e.Cancel
            // decides whether the form closes.
            HandleFormClosing5(sender, e);
        }

        public void OnCloseClicked3(object sender, EventArgs e)
        {
            // Close raises FormClosing, so any attached closing handler, such as one that sets
            // e.Cancel, runs before the form goes away.
            Close();
        }

        public void AllowFormClosing(object sender, FormClosingEventArgs e)
        {
            // Handlers on one event run in the order they were attached, so setting Cancel to
            // false here undoes a true set by an earlier handler but not by a later one.
            e.Cancel = false;
        }

        public static string GetSelectionNotice()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39704))
            {
                // These 29 bytes differ from GetSelectedTwoMessage's array only in the last byte;
                // the array is filled only when flag 39704 reports disabled.
                buffer = new byte[]
                {
                    78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99,
                    116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 49
                };
            }
            // No byte is 43, the UTF-7 shift character, so the UTF-7 decoder maps each byte
            // straight to one character.
            return System.Text.Encoding.UTF7.GetString(buffer);
        }

        public static string GetFontFilePath4()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39708))
            {
                // Twenty-seven bytes, all below 128, decoded as UTF-8 one character per byte;
                // filled only when flag 39708 reports disabled.
                buffer = new byte[]
                {
                    67, 58, 47, 65, 117, 116, 111, 67, 65, 68, 47, 70, 111, 110,
                    116, 115, 47, 105, 116, 97, 108, 105, 99, 46, 115, 104, 120
                };
            }
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// Asks the user to pick a target space by keyword and adds one fixed line there.
        /// </summary>
        public static void DrawLineWithKeywords()
        {
            // Unlike most gates in this file, this body runs only when the flag reports enabled.
            if (FeatureFlags.ConfigHelper.IsEnabled(39712))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                // If the method leaves this block without Commit, as on the early return after
                // Cancel, disposing the transaction rolls back anything it opened.
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord space;
                    // GetText(550) supplies the prompt message; the three keywords added next are
                    // the only answers the editor accepts.
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions options = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions(FeatureFlags.ConfigHelper.GetText(550));
                    options.Keywords.Add(GetLabelThree());
                    options.Keywords.Add(BuildUnicodeLabel());
                    options.Keywords.Add(GetLabelFour());
                    // Pressing Enter with no keyword is not accepted, so the user must choose a
                    // keyword or cancel.
                    options.AllowNone = false;
                    // The keyword list is appended to the prompt message so the choices show on
                    // the command line.
                    options.AppendKeywordsToMessage = true;
                    Autodesk.AutoCAD.EditorInput.PromptResult result = doc.Editor.GetKeywords(options);
                    // Only Cancel leaves early; any other status goes on to the keyword
                    // comparisons below.
                    if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;
                    // The answer is checked against model first, then paper. Anything else falls
                    // through to the current space.
                    if (result.StringResult == GetModelTabLabel())
                    {
                        space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    }
                    else
                    {
                        if (result.StringResult == GetLabelText2())
                        {
                            space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                        }
                        else
                        {
                            space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                        }
                    }

                    // The two end points have different Z values (2.2 and 1.1), so the line is not
                    // flat in the XY plane.
                    Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(4, 6, 2.2), new Autodesk.AutoCAD.Geometry.Point3d(10.4, 11.1, 1.1));
                    // Gives the line the database's current layer, color, linetype and similar
                    // settings before it is added.
                    line.SetDatabaseDefaults();
                    // The entity must be appended to its owner first, and then registered with the
                    // transaction so the transaction tracks and commits it.
                    space.AppendEntity(line);
                    tr.AddNewlyCreatedDBObject(line, true);
                    tr.Commit();
                }
            }
        }

        public static string GetTemplateTextThree()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39716))
            {
                // Each character takes a group of four bytes with the value in the first byte,
                // matching the little-endian layout Encoding.UTF32 reads; the 144 bytes give 36
                // characters.
                buffer = new byte[]
                {
                    123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0,
                    59, 0, 0, 0, 106, 0, 0, 0, 125, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0,
                    123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0,
                    59, 0, 0, 0, 110, 0, 0, 0, 125, 0, 0, 0, 51, 0, 0, 0, 46, 0, 0, 0, 53, 0, 0, 0,
                    37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0,
                    37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0
                };
            }
            return System.Text.Encoding.UTF32.GetString(buffer);
        }

        /// <summary>
        /// Adds a fixed line to model space, regenerates the display and shows an alert before
        /// committing.
        /// </summary>
        public static void AddLineWithRegen()
        {
            // Runs only when flag 39720 reports disabled, the opposite of AddLineAndAlert's gate.
            if (!FeatureFlags.ConfigHelper.IsEnabled(39720))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(5.2, 6.2, 4), new Autodesk.AutoCAD.Geometry.Point3d(11.2, 8.3, 1));
                    line.SetDatabaseDefaults();
                    modelSpace.AppendEntity(line);
                    tr.AddNewlyCreatedDBObject(line, true);
                    // The regen runs while the transaction is still open, before Commit.
                    doc.Editor.Regen();
                    // ShowAlertDialog is modal, so Commit does not run until the user closes the
                    // alert.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodingTextBefore());
                    tr.Commit();
                }
            }
        }

        public static string GetCircleText2()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39724))
            {
                // This array and GetCircleCaption's are the same six pairs; only the flag number
                // that gates them differs.
                buffer = new byte[] { 67, 0, 73, 0, 82, 0, 67, 0, 76, 0, 69, 0 };
            }
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(buffer);
        }

        /// <summary>
        /// Sets the main font file and the big font file of the drawing's current text style, with
        /// no flag gate.
        /// </summary>
        public static void ApplyTextStyleFonts4()
        {
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the id of the current text style, so only that style is changed;
                // it is opened for write because both font properties are set.
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyle = (Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord)tr.GetObject(db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                textStyle.BigFontFileName = LoadBigFontPath();
                textStyle.FileName = GetFontFilePath2();
                tr.Commit();
            }
        }

        /// <summary>
        /// Decodes five single bytes with the encoding named by GetText(0), not index 16 as the
        /// two-byte helpers use.
        /// </summary>
        public static string GetPaperLabel5()
        {
            byte[] buffer = new byte[] { 80, 97, 112, 101, 114 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(buffer);
        }

        /// <summary>
        /// Same steps as AddLineWithRegen with other end points, but runs only when flag 39728
        /// reports enabled.
        /// </summary>
        public static void AddLineAndAlert()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(39728))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(5.2, 7.2, 4.4), new Autodesk.AutoCAD.Geometry.Point3d(7.1, 7.2, 4.2));
                    line.SetDatabaseDefaults();
                    modelSpace.AppendEntity(line);
                    tr.AddNewlyCreatedDBObject(line, true);
                    // Regen and the modal alert both happen before Commit, so the user sees the
                    // alert while the line is still uncommitted.
                    doc.Editor.Regen();
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodingTextBefore());
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Adds one feature control frame to model space when flag 39732 reports disabled.
        /// </summary>
        public static void AddFeatureControlFrame4()
        {
            if (!FeatureFlags.ConfigHelper.IsEnabled(39732))
            {
                Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame frame = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
                    frame.SetDatabaseDefaults();
                    // The text depends on GetFieldTemplate, which has its own gate on flag 39692,
                    // so both flags affect whether this step gets its text.
                    frame.Text = GetFieldTemplate();
                    // The location is set after SetDatabaseDefaults, so that call does not affect
                    // this position.
                    frame.Location = new Autodesk.AutoCAD.Geometry.Point3d(7.3, 7.2, 3.4);
                    modelSpace.AppendEntity(frame);
                    tr.AddNewlyCreatedDBObject(frame, true);
                    tr.Commit();
                }
            }
        }

        public static string GetCenterLabel3()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39736))
            {
                // Six four-byte little-endian groups decoded as UTF-32, giving six characters;
                // filled only when flag 39736 reports disabled.
                buffer = new byte[]
                {
                    67, 0, 0, 0, 101, 0, 0, 0, 110, 0, 0, 0,
                    116, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0
                };
            }
            return System.Text.Encoding.UTF32.GetString(buffer);
        }

        public static string GetCircleCaption()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39740))
            {
                // Same bytes as GetCircleText2, gated by flag 39740 instead.
                buffer = new byte[] { 67, 0, 73, 0, 82, 0, 67, 0, 76, 0, 69, 0 };
            }
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(buffer);
        }

        /// <summary>
        /// Prompts for a selection limited to one entity type and reports the number of objects
        /// picked in an alert.
        /// </summary>
        public static void CountSelectedObjects()
        {
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterValues = new Autodesk.AutoCAD.DatabaseServices.TypedValue[1];
            // DXF group code 0 filters on entity type, so only entities of the type named by
            // GetFilterTypeName can be picked.
            filterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetFilterTypeName()), 0);
            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterValues);
            // GetSelection waits for the user; cancelling or picking nothing gives a status other
            // than OK.
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectionResult = editor.GetSelection(filter);
            if (selectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet selection = selectionResult.Value;
                // Count comes from the selection set, so with three entities picked the alert
                // shows the helper's text followed by 3.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectedStatusText() + selection.Count.ToString());
            }
            else
            {
                // Every non-OK status, including cancel, shows this one message.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionErrorText());
            }
        }

        /// <summary>
        /// Not gated: a single byte below 128 decoded as UTF-7 gives a one-character string.
        /// </summary>
        public static string GetDigitOneText()
        {
            byte[] buffer = new byte[] { 49 };
            return Encoding.UTF7.GetString(buffer);
        }

        public static string GetSelectedTwoMessage()
        {
            byte[] buffer = null;
            if (!FeatureFlags.ConfigHelper.IsEnabled(39744))
            {
                // Same 29 bytes as GetSelectionNotice except the last, filled only when flag 39744
                // reports disabled.
                buffer = new byte[]
                {
                    78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99,
                    116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 50
                };
            }
            return Encoding.UTF7.GetString(buffer);
        }

        /// <summary>
        /// Same keyword-driven space choice as DrawLineWithKeywords, but gated the other way and
        /// using DecodePaperText for the second keyword.
        /// </summary>
        public static void AddLineWithKeywordPrompt()
        {
            if (!FeatureFlags.ConfigHelper.IsEnabled(39748))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord space;
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions options = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions(FeatureFlags.ConfigHelper.GetText(550));
                    options.Keywords.Add(GetLabelThree());
                    // The accepted keyword here comes from DecodePaperText, while the paper-space
                    // branch compares against GetLabelText2, so the paper-space branch is taken
                    // only when those two return the same string.
                    options.Keywords.Add(DecodePaperText());
                    options.Keywords.Add(GetLabelFour());
                    options.AllowNone = false;
                    options.AppendKeywordsToMessage = true;
                    Autodesk.AutoCAD.EditorInput.PromptResult result = doc.Editor.GetKeywords(options);
                    // On cancel the method returns inside the using block, so the transaction is
                    // disposed without a commit and no line is added.
                    if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;
                    // Unmatched answers go to the current space.
                    if (result.StringResult == GetModelTabLabel())
                    {
                        space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    }
                    else
                    {
                        if (result.StringResult == GetLabelText2())
                        {
                            space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                        }
                        else
                        {
                            space = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                        }
                    }

                    // Both end points have Z equal to 0, so this line lies in the XY plane, from
                    // (2, 5) to (10, 7).
                    Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(2, 5, 0), new Autodesk.AutoCAD.Geometry.Point3d(10, 7, 0));
                    line.SetDatabaseDefaults();
                    space.AppendEntity(line);
                    tr.AddNewlyCreatedDBObject(line, true);
                    tr.Commit();
                }
            }
        }
    }
}
