/*
 * Static AutoCAD routines on MainForm that act on the active document. Some prompt for a selection
 * and report its object count in an alert. Others open a transaction to add a polyline with its
 * offset curves, a line or a jogged radius dimension, or to change the font files of the current
 * text style. Message text, keywords, filter values and font paths come from getter methods;
 * several of the getters shown here rebuild a string from a fixed byte buffer with Encoding.UTF8,
 * Encoding.UTF32 or an encoding whose name is read through FeatureFlags.ConfigHelper.GetText. Most
 * methods are gated by FeatureFlags.ConfigHelper.IsFlagSet with their own flag number: most of
 * those run only when the flag is clear, while AddLineToChosenSpace3 and
 * CountImpliedSelectionWithFourIds run only when it is set. The methods share no state beyond the
 * active document, which each one looks up afresh, so they can be called in any order.
 */
#region Namespaces
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Publishing;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices.Core;
#endregion


namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Asks the user for a selection limited by a two-entry filter and reports how many objects
        /// passed. Filter entries without logical operators are combined as AND, so an object must
        /// match both the entity type value under DxfCode.Start and the value under
        /// DxfCode.TextFontFile.
        /// </summary>
        public static void CountFilteredSelection2()
        {
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            // The two values come from GetFirstLabelText and GetWildcardPattern. String values in
            // a selection filter may hold wildcard patterns, so one entry can match several names.
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] typedValue = new Autodesk.AutoCAD.DatabaseServices.TypedValue[2];
            typedValue.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Start, GetFirstLabelText()), 0);
            typedValue.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.TextFontFile, GetWildcardPattern()), 1);

            Autodesk.AutoCAD.EditorInput.SelectionFilter newSelectionFilter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValue);
            // GetSelection prompts interactively and returns when the user finishes or cancels.
            // Only objects that satisfy the filter enter the set.
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectionResult = editor.GetSelection(newSelectionFilter);

            // Any status other than OK, such as a cancelled prompt, takes the else branch and
            // shows a fixed message instead of a count.
            if (selectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectionResult.Value;
                // The count is appended to the prefix string. For example, a prefix P and 7
                // matched objects give P followed by 7.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectMessageUtf7() + allObjects.Count.ToString());
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeWideTextThree());
            }

        }

        /// <summary>
        /// Adds a six-vertex polyline and the curves produced by offsetting it by 4.25 to model
        /// space, all in one transaction. Runs only while flag 38676 is clear.
        /// </summary>
        public static void DrawOffsetPolyline4()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38676))
            {
            }
            else
            {
                Autodesk.AutoCAD.DatabaseServices.Database currentDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
          
                // Nothing added below persists unless Commit is reached. Disposing the transaction
                // without Commit aborts it and discards every new entity.
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = currentDoc.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt;
                    bt = transaction.GetObject(currentDoc.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead)
                    as
                        Autodesk.AutoCAD.DatabaseServices.BlockTable;

                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr;
                    // Model space is opened ForWrite because AppendEntity needs a record that is
                    // open for writing. The block table itself is only read to look up the record
                    // id.
                    btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                    as
                        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    // SetDatabaseDefaults gives the new entity the current layer, color, linetype
                    // and similar settings before it is appended.
                    pl.SetDatabaseDefaults();
                    // AddVertexAt takes index, point, bulge, start width and end width, and the
                    // bulge shapes the segment that starts at this vertex. A bulge is the tangent
                    // of a quarter of the arc's included angle, so 2.1 gives about 4 × atan(2.1) ≈
                    // 258 degrees, more than a half circle. The segment also widens from 3.3 to
                    // 4.4.
                    pl.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 2.2), 2.1, 3.3, 4.4);
                    pl.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 5.1), 0.1, 1.1, 2.4);
                    pl.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 5.1), 3.2, 4.4, 0.2);
                    pl.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 4.0), 4.3, 2.2, 0.2);
                    pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 8.3), 2.4, 3.3, 1.0);
                    // Closed is not set, so the polyline stays open and no segment runs from this
                    // last vertex back to the first one.
                    pl.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4.0, 4.3), 0.3, 0.3, 4.4);

                    // The entity is appended to the block record first and then registered with
                    // the transaction. The transaction then owns it and closes it at Commit.
                    btr.AppendEntity(pl);
                    transaction.AddNewlyCreatedDBObject(pl, true);

                    // GetOffsetCurves returns new entities that are not yet in any database. The
                    // collection may hold several curves or none; each one is appended and
                    // registered like the source, and an empty collection adds nothing beyond the
                    // original polyline.
                    DBObjectCollection offsetCurves = pl.GetOffsetCurves(4.25);
                    foreach (Entity offsetCurve in offsetCurves)
                    {
                        btr.AppendEntity(offsetCurve);
                        transaction.AddNewlyCreatedDBObject(offsetCurve, true);
                    }
                    // A single Commit saves the polyline and all of its offset curves together.
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Points the drawing's current text style at the font files returned by GetFontFilePath
        /// and GetItalicFontPath3, with no flag check. Database.Textstyle is the id of the style
        /// that is current, so text drawn with that style picks up the new fonts once the
        /// transaction commits.
        /// </summary>
        public static void SetTextStyleFonts()
        {
            Database currentDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = currentDoc.TransactionManager.StartTransaction())
            {
                // The record is opened ForWrite because two properties are assigned. The as cast
                // yields null if the object is not a TextStyleTableRecord.
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tst = transaction.GetObject(currentDoc.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;

                // BigFontFileName is the secondary font file used with SHX fonts for large
                // character sets, and FileName is the primary font file.
                tst.BigFontFileName = GetFontFilePath();
                tst.FileName = GetItalicFontPath3();

                transaction.Commit();
            }
        }

        /// <summary>
        /// Returns the string decoded from a 20-byte buffer with Encoding.UTF32, which reads four
        /// little-endian bytes per character, so the result has 5 characters. While flag 38680 is
        /// set the buffer stays null, and Encoding.GetString throws ArgumentNullException for a
        /// null array.
        /// </summary>
        public static string GetResourceLabelA()
        {
            byte[] sampleMozillaUnicodeBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38680))
            { }
            else
            {
            sampleMozillaUnicodeBuffer = new byte[]
                {
                    0x56, 0x00, 0x00, 0x00, // 'V'
                    0x69, 0x00, 0x00, 0x00, // 'i'
                    0x65, 0x00, 0x00, 0x00, // 'e'
                    0x00, 0x00, 0x00, 0x00,
                    0x00, 0x00, 0x00, 0x00,
                };
                // Indices 10 through 19 are assigned after the array initializer, so at those
                // positions these values replace the initializer's bytes. The decoded string
                // reflects the array as it stands after these assignments.
                sampleMozillaUnicodeBuffer[10] = 0x00; // Empty character 
                sampleMozillaUnicodeBuffer[11] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[12] = 0x77; // 'w'
                sampleMozillaUnicodeBuffer[13] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[14] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[15] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[16] = 0x31; // '1'
                sampleMozillaUnicodeBuffer[17] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[18] = 0x00; // Empty character
                sampleMozillaUnicodeBuffer[19] = 0x00; // Empty character
            }
            // A four-byte group that is all zero decodes to a U+0000 character, which stays inside
            // the returned string rather than ending it.
            string m_Mozilla = Encoding.UTF32.GetString(sampleMozillaUnicodeBuffer);
            return m_Mozilla;
        }

        /// <summary>
        /// Asks the user to choose a target space by keyword and adds one fixed line to it. Unlike
        /// most methods here, it does nothing while flag 38704 is clear.
        /// </summary>
        public static void AddLineToChosenSpace3()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38704))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database currentDoc = doc.Database;
          
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = currentDoc.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr;
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt;

                    bt = transaction.GetObject(currentDoc.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead)
                    as
                        Autodesk.AutoCAD.DatabaseServices.BlockTable;


                    // The constructor message is empty and is replaced on the next line with the
                    // text from ConfigHelper.GetText(550).
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions pKeyOpts = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions("");
                    pKeyOpts.Message = FeatureFlags.ConfigHelper.GetText(550);
                    // Three keywords are offered, taken from GetLabelOne, GetPaperSpaceKeyword and
                    // GetCurrentLabel2.
                    pKeyOpts.Keywords.Add(GetLabelOne());
                    pKeyOpts.Keywords.Add(GetPaperSpaceKeyword());
                    pKeyOpts.Keywords.Add(GetCurrentLabel2());

                    // With AllowNone false, pressing Enter alone does not end the prompt.
                    // AppendKeywordsToMessage adds the keyword list to the message that is shown.
                    pKeyOpts.AllowNone = false;
                    pKeyOpts.AppendKeywordsToMessage = true;
                    Autodesk.AutoCAD.EditorInput.PromptResult pkey_res = doc.Editor.GetKeywords(pKeyOpts);
                    if (pkey_res.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel)
                    {
                        // Returning here leaves the using block, so the transaction is disposed
                        // without Commit and nothing is written.
                        return;
                    }

                    // The chosen keyword is compared with the strings from GetModelNameUtf7 and
                    // GetPaperSpaceName2, which are separate getters from the three that supplied
                    // the keywords. C# string == is ordinal and case-sensitive, so a result that
                    // equals neither string goes to the current-space branch.
                    if (pkey_res.StringResult == GetModelNameUtf7())
                    {



                        // The model space record is opened ForWrite so that the line can be
                        // appended to it.
                        btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                              Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                        as
                            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else if (pkey_res.StringResult == GetPaperSpaceName2())
                    {



                        // Paper space is looked up in the same block table and also opened
                        // ForWrite.
                        btr = transaction.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace],
                                              Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                        as
                            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    }
                    else
                    {

                        // Any other result falls through to the space that is active at the
                        // moment, whether model or paper. A cancelled prompt returned above.
                        btr = transaction.GetObject(currentDoc.CurrentSpaceId,
                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                         as
                             Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    }

                    // The line runs from (6.2, 7.3, 3.1) to (11.4, 9.4, 1.2), a change of 5.2 in
                    // X, 2.1 in Y and −1.9 in Z. Its length is √35.06 ≈ 5.92, and it does not lie
                    // flat in the XY plane.
                    Autodesk.AutoCAD.DatabaseServices.Line
                    line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(6.2, 7.3, 3.1),
                        new Autodesk.AutoCAD.Geometry.Point3d(11.4, 9.4, 1.2));
                    // Defaults are applied before appending, as with the other new entities in
                    // this class.
                    line.SetDatabaseDefaults();

                    // The line goes into whichever record btr holds after the keyword branch, then
                    // is registered with the transaction.
                    btr.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);

                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Shows the size of the pickfirst set, clears that set with an empty id array, then
        /// shows the size of a fresh selection. Runs only while flag 38684 is set.
        /// </summary>
        public static void CountImpliedSelectionWithFourIds()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38684))
            {

                // The editor is looked up at call time, so prompts and alerts go to whichever
                // drawing is active at that moment.
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

                // This attempts to get a pickset from preselection
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectImplied = editor.SelectImplied();

                // OK means objects were preselected. With an empty pickfirst set the status is not
                // OK, and a fixed message is shown instead of a count.
                if (selectImplied.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectImplied.Value;
                    // The preselected count is appended to the prefix from GetPickFirstPrompt.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickFirstPrompt() + allObjects.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf7Status2());
                }

                // A zero-length ObjectId array, not null, is what gets passed to
                // SetImpliedSelection.
                Autodesk.AutoCAD.DatabaseServices.ObjectId[] myIDs = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];

                // The empty array clears the pickfirst set, so the GetSelection call that follows
                // starts with nothing selected.
                editor.SetImpliedSelection(myIDs);

                // The result variable is reused for the interactive prompt, so the preselection
                // result is no longer reachable after this assignment.
                selectImplied = editor.GetSelection();
                // Cancelling this prompt or ending it with nothing selected leads to the else
                // branch.
                if (selectImplied.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectImplied.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetObjectCountPrefix2() + allObjects.Count.ToString());
                }
                else
                {
                    // The fallback text for a failed second prompt comes from BuildUnicodeText.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildUnicodeText());
                }
            }
        }


        /// <summary>
        /// Works in the same way as CountImpliedSelectionWithFourIds. Runs only while flag 38708
        /// is not set.
        /// </summary>
        public static void CountImpliedSelectionWithOneId()
        {

            if (FeatureFlags.ConfigHelper.IsFlagSet(38708))
            {
            }
            else
            {
                // Same editor steps as CountImpliedSelectionWithFourIds, but every message comes
                // from a different getter.
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

                // This attempts to get a pickset from preselection
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectImplied = editor.SelectImplied();

                // A status other than OK here means nothing was preselected, and the fixed text
                // from GetPickfirstPromptWithOne is shown.
                if (selectImplied.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectImplied.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickFirstMessageWide() + allObjects.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstPromptWithOne());
                }

                Autodesk.AutoCAD.DatabaseServices.ObjectId[] myIDs = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];

                // Clearing the preselection first keeps GetSelection from starting out with
                // objects the user had picked before the command.
                editor.SetImpliedSelection(myIDs);

                // This prompt is interactive. Its count goes to the alert with the prefix from
                // GetEncodedMessageG, and any other status shows GetNoSelectionMessage.
                selectImplied = editor.GetSelection();
                if (selectImplied.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectImplied.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedMessageG() + allObjects.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetNoSelectionMessage());
                }
            }
        }

        /// <summary>
        /// Decodes a 54-byte buffer with the encoding whose name ConfigHelper.GetText(16) returns;
        /// Encoding.GetEncoding throws for a name it does not recognise. The number of characters
        /// depends on that encoding. While flag 38724 is set the buffer stays null and GetString
        /// throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelI()
        { 
            byte[] utf8mb4Buffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38724))
            {
            }
            else
            {
                // Each even index holds a value and each odd index holds zero, so the 54 bytes
                // form 27 two-byte pairs.
                utf8mb4Buffer = new byte[54];
                utf8mb4Buffer[0] = 67;
                utf8mb4Buffer[1] = 0;
                utf8mb4Buffer[2] = 58;
                utf8mb4Buffer[3] = 0;
                utf8mb4Buffer[4] = 47;
                utf8mb4Buffer[5] = 0;
                utf8mb4Buffer[6] = 65;
                utf8mb4Buffer[7] = 0;
                utf8mb4Buffer[8] = 117;
                utf8mb4Buffer[9] = 0;
                utf8mb4Buffer[10] = 116;
                utf8mb4Buffer[11] = 0;
                utf8mb4Buffer[12] = 111;
                utf8mb4Buffer[13] = 0;
                utf8mb4Buffer[14] = 67;
                utf8mb4Buffer[15] = 0;
                utf8mb4Buffer[16] = 65;
                utf8mb4Buffer[17] = 0;
                utf8mb4Buffer[18] = 68;
                utf8mb4Buffer[19] = 0;
                utf8mb4Buffer[20] = 47;
                utf8mb4Buffer[21] = 0;
                utf8mb4Buffer[22] = 70;
                utf8mb4Buffer[23] = 0;
                utf8mb4Buffer[24] = 111;
                utf8mb4Buffer[25] = 0;
                utf8mb4Buffer[26] = 110;
                utf8mb4Buffer[27] = 0;
                utf8mb4Buffer[28] = 116;
                utf8mb4Buffer[29] = 0;
                utf8mb4Buffer[30] = 115;
                utf8mb4Buffer[31] = 0;
                utf8mb4Buffer[32] = 47;
                utf8mb4Buffer[33] = 0;
                utf8mb4Buffer[34] = 105;
                utf8mb4Buffer[35] = 0;
                utf8mb4Buffer[36] = 116;
                utf8mb4Buffer[37] = 0;
                utf8mb4Buffer[38] = 97;
                utf8mb4Buffer[39] = 0;
                utf8mb4Buffer[40] = 108;
                utf8mb4Buffer[41] = 0;
                utf8mb4Buffer[42] = 105;
                utf8mb4Buffer[43] = 0;
                utf8mb4Buffer[44] = 99;
                utf8mb4Buffer[45] = 0;
                utf8mb4Buffer[46] = 46;
                utf8mb4Buffer[47] = 0;
                utf8mb4Buffer[48] = 115;
                utf8mb4Buffer[49] = 0;
                utf8mb4Buffer[50] = 104;
                utf8mb4Buffer[51] = 0;
                utf8mb4Buffer[52] = 120;
                utf8mb4Buffer[53] = 0;
            }
            // The encoding is looked up on every call, so a change to the configured name changes
            // how the same bytes are decoded.
            string shxFolder = Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(utf8mb4Buffer);
            return shxFolder;
        }

        /// <summary>
        /// Decodes 112 bytes as UTF-32, giving 28 characters. While flag 38728 is set the buffer
        /// stays null and GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelJ()
        { 
            byte[] my_utf32_string = null;

            if (FeatureFlags.ConfigHelper.IsFlagSet(38728))
            {
            }
            else
            {
                // Only the first byte of each four-byte group is nonzero, so every code point is
                // below 0x100 and becomes a single UTF-16 char.
                my_utf32_string = new byte[112];

                my_utf32_string[0] = 0x4E;
                my_utf32_string[1] = 0x00;
                my_utf32_string[2] = 0x00;
                my_utf32_string[3] = 0x00;
                my_utf32_string[4] = 0x75;
                my_utf32_string[5] = 0x00;
                my_utf32_string[6] = 0x00;
                my_utf32_string[7] = 0x00;
                my_utf32_string[8] = 0x6D;
                my_utf32_string[9] = 0x00;
                my_utf32_string[10] = 0x00;
                my_utf32_string[11] = 0x00;
                my_utf32_string[12] = 0x62;
                my_utf32_string[13] = 0x00;
                my_utf32_string[14] = 0x00;
                my_utf32_string[15] = 0x00;
                my_utf32_string[16] = 0x65;
                my_utf32_string[17] = 0x00;
                my_utf32_string[18] = 0x00;
                my_utf32_string[19] = 0x00;
                my_utf32_string[20] = 0x72;
                my_utf32_string[21] = 0x00;
                my_utf32_string[22] = 0x00;
                my_utf32_string[23] = 0x00;
                my_utf32_string[24] = 0x20;
                my_utf32_string[25] = 0x00;
                my_utf32_string[26] = 0x00;
                my_utf32_string[27] = 0x00;
                my_utf32_string[28] = 0x6F;
                my_utf32_string[29] = 0x00;
                my_utf32_string[30] = 0x00;
                my_utf32_string[31] = 0x00;
                my_utf32_string[32] = 0x66;
                my_utf32_string[33] = 0x00;
                my_utf32_string[34] = 0x00;
                my_utf32_string[35] = 0x00;
                my_utf32_string[36] = 0x20;
                my_utf32_string[37] = 0x00;
                my_utf32_string[38] = 0x00;
                my_utf32_string[39] = 0x00;
                my_utf32_string[40] = 0x6F;
                my_utf32_string[41] = 0x00;
                my_utf32_string[42] = 0x00;
                my_utf32_string[43] = 0x00;
                my_utf32_string[44] = 0x62;
                my_utf32_string[45] = 0x00;
                my_utf32_string[46] = 0x00;
                my_utf32_string[47] = 0x00;
                my_utf32_string[48] = 0x6A;
                my_utf32_string[49] = 0x00;
                my_utf32_string[50] = 0x00;
                my_utf32_string[51] = 0x00;
                my_utf32_string[52] = 0x65;
                my_utf32_string[53] = 0x00;
                my_utf32_string[54] = 0x00;
                my_utf32_string[55] = 0x00;
                my_utf32_string[56] = 0x63;
                my_utf32_string[57] = 0x00;
                my_utf32_string[58] = 0x00;
                my_utf32_string[59] = 0x00;
                my_utf32_string[60] = 0x74;
                my_utf32_string[61] = 0x00;
                my_utf32_string[62] = 0x00;
                my_utf32_string[63] = 0x00;
                my_utf32_string[64] = 0x73;
                my_utf32_string[65] = 0x00;
                my_utf32_string[66] = 0x00;
                my_utf32_string[67] = 0x00;
                my_utf32_string[68] = 0x20;
                my_utf32_string[69] = 0x00;
                my_utf32_string[70] = 0x00;
                my_utf32_string[71] = 0x00;
                my_utf32_string[72] = 0x73;
                my_utf32_string[73] = 0x00;
                my_utf32_string[74] = 0x00;
                my_utf32_string[75] = 0x00;
                my_utf32_string[76] = 0x65;
                my_utf32_string[77] = 0x00;
                my_utf32_string[78] = 0x00;
                my_utf32_string[79] = 0x00;
                my_utf32_string[80] = 0x6C;
                my_utf32_string[81] = 0x00;
                my_utf32_string[82] = 0x00;
                my_utf32_string[83] = 0x00;
                my_utf32_string[84] = 0x65;
                my_utf32_string[85] = 0x00;
                my_utf32_string[86] = 0x00;
                my_utf32_string[87] = 0x00;
                my_utf32_string[88] = 0x63;
                my_utf32_string[89] = 0x00;
                my_utf32_string[90] = 0x00;
                my_utf32_string[91] = 0x00;
                my_utf32_string[92] = 0x74;
                my_utf32_string[93] = 0x00;
                my_utf32_string[94] = 0x00;
                my_utf32_string[95] = 0x00;
                my_utf32_string[96] = 0x65;
                my_utf32_string[97] = 0x00;
                my_utf32_string[98] = 0x00;
                my_utf32_string[99] = 0x00;
                my_utf32_string[100] = 0x64;
                my_utf32_string[101] = 0x00;
                my_utf32_string[102] = 0x00;
                my_utf32_string[103] = 0x00;
                my_utf32_string[104] = 0x3A;
                my_utf32_string[105] = 0x00;
                my_utf32_string[106] = 0x00;
                my_utf32_string[107] = 0x00;
                my_utf32_string[108] = 0x20;
                my_utf32_string[109] = 0x00;
                my_utf32_string[110] = 0x00;
                my_utf32_string[111] = 0x00;
            }

            string str = System.Text.Encoding.UTF32.GetString(my_utf32_string);
            return str;
        }

        /// <summary>
        /// Decodes a 28-byte buffer with the encoding named by ConfigHelper.GetText(0), a different
        /// key from the one GetResourceLabelI and GetResourceLabelB use. While flag 38720 is set
        /// the buffer stays null and GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelH()
        {
            byte[] dec_937_utf16_big_endian = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38720))
            {
            }
            else
            {
                // Unlike the buffers in GetResourceLabelI and GetResourceLabelJ, no byte here is
                // zero, so the byte layout alone shows no padding.
                dec_937_utf16_big_endian = new byte[28];
                dec_937_utf16_big_endian[0] = 0x4E;
                dec_937_utf16_big_endian[1] = 0x75;
                dec_937_utf16_big_endian[2] = 0x6D;
                dec_937_utf16_big_endian[3] = 0x62;
                dec_937_utf16_big_endian[4] = 0x65;
                dec_937_utf16_big_endian[5] = 0x72;
                dec_937_utf16_big_endian[6] = 0x20;
                dec_937_utf16_big_endian[7] = 0x6F;
                dec_937_utf16_big_endian[8] = 0x66;
                dec_937_utf16_big_endian[9] = 0x20;
                dec_937_utf16_big_endian[10] = 0x6F;
                dec_937_utf16_big_endian[11] = 0x62;
                dec_937_utf16_big_endian[12] = 0x6A;
                dec_937_utf16_big_endian[13] = 0x65;
                dec_937_utf16_big_endian[14] = 0x63;
                dec_937_utf16_big_endian[15] = 0x74;
                dec_937_utf16_big_endian[16] = 0x73;
                dec_937_utf16_big_endian[17] = 0x20;
                dec_937_utf16_big_endian[18] = 0x73;
                dec_937_utf16_big_endian[19] = 0x65;
                dec_937_utf16_big_endian[20] = 0x6C;
                dec_937_utf16_big_endian[21] = 0x65;
                dec_937_utf16_big_endian[22] = 0x63;
                dec_937_utf16_big_endian[23] = 0x74;
                dec_937_utf16_big_endian[24] = 0x65;
                dec_937_utf16_big_endian[25] = 0x64;
                dec_937_utf16_big_endian[26] = 0x3A;
                dec_937_utf16_big_endian[27] = 0x20;
            }

            string utfString = Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(dec_937_utf16_big_endian);
            return utfString;
        }

        /// <summary>
        /// Hands straight off to RunDrawLineCommand, with no flag check of its own.
        /// </summary>
        public static void RunTertiaryAction3()
        {
            RunDrawLineCommand();
        }

        /// <summary>
        /// Adds a jogged radius dimension with fixed points to model space. Runs only while flag
        /// 38716 is clear.
        /// </summary>
        public static void AddRadialDimension8()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38716))
            { }
            else
            {
                Autodesk.AutoCAD.DatabaseServices.Database currentDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;;
         
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = currentDoc.TransactionManager.StartTransaction())
                {
                    // The dimension is fully configured before model space is opened. It is not
                    // part of the database until AppendEntity.
                    Autodesk.AutoCAD.DatabaseServices.RadialDimensionLarge rdiml = new Autodesk.AutoCAD.DatabaseServices.RadialDimensionLarge();
                    rdiml.SetDatabaseDefaults();
                    // Center and ChordPoint set the measured radius. OverrideCenter is the shown
                    // start of the dimension line, and JogPoint places the jog.
                    rdiml.Center = new Autodesk.AutoCAD.Geometry.Point3d(-3.3, -8.3, 3.2);
                    rdiml.ChordPoint = new Autodesk.AutoCAD.Geometry.Point3d(6.4, 10.3, 0.2);
                    rdiml.OverrideCenter = new Autodesk.AutoCAD.Geometry.Point3d(3.3, 4.0, 2.2);
                    rdiml.JogPoint = new Autodesk.AutoCAD.Geometry.Point3d(5.4, 4.8, 3.0);
                    // JogAngle is in radians: 0.708 × 180 / π ≈ 40.6 degrees.
                    rdiml.JogAngle = 0.708;
                    // The style is assigned after SetDatabaseDefaults, so no default replaces it.
                    // Database.Dimstyle is the id of the drawing's current dimension style.
                    rdiml.DimensionStyle = currentDoc.Dimstyle;

                    Autodesk.AutoCAD.DatabaseServices.BlockTable btbl =
                      transaction.GetObject(currentDoc.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead)
                                                               as Autodesk.AutoCAD.DatabaseServices.BlockTable;

                    // Model space is opened ForWrite only after the entity is built, then the
                    // dimension is appended and registered before Commit.
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btblrcrd =
                        transaction.GetObject(btbl[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                       Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                        as
                        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    btblrcrd.AppendEntity(rdiml);
                    transaction.AddNewlyCreatedDBObject(rdiml, true);

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes 43 four-byte groups (172 bytes) as UTF-32, giving 43 characters. While flag
        /// 38712 is set the buffer stays null and GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelG()
        {
            byte[] myUnicodeBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38712))
            { }
            else
            {
                myUnicodeBuffer = new byte[]
                {
                    0x4E, 0x00, 0x00, 0x00, 0x75, 0x00, 0x00, 0x00, 0x6D, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00,
                    0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x66, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00,
                    0x6A, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00,
                    0x69, 0x00, 0x00, 0x00, 0x6E, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x50, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00,
                    0x6B, 0x00, 0x00, 0x00, 0x66, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00,
                    0x20, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00,
                    0x74, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x6E, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00,
                    0x30, 0x00, 0x00, 0x00
                };
            }
            // Assigning an array copies the reference, so both variables name the same bytes and
            // null passes through unchanged.
            byte[] utf8mb4Buffer = myUnicodeBuffer;
            string sFileName2Open = System.Text.Encoding.UTF32.GetString(utf8mb4Buffer);
            return sFileName2Open;
        }

        /// <summary>
        /// Decodes 12 bytes with the encoding named by ConfigHelper.GetText(16), the same key
        /// GetResourceLabelI uses. While flag 38688 is set the buffer stays null and GetString
        /// throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelB()
        {
            byte[] labelBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38688))
            { }
            else
            {
                labelBuffer = new byte[]
                {
                    0x6E, 0x78, 0x9A, 0x5B, 0x28, 0x00, 0x26, 0x00, 0x45, 0x00, 0x29, 0x00
                };
            }
            string label = Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(labelBuffer);
            return label;
        }

        /// <summary>
        /// Works like CountFilteredSelection2 but with one filter entry, on DxfCode.Start with the
        /// value from GetHeaderText, so no font condition applies. No flag guards this method.
        /// </summary>
        public static void CountSelectionByType()
        {
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            Autodesk.AutoCAD.DatabaseServices.TypedValue[] typedValue = new Autodesk.AutoCAD.DatabaseServices.TypedValue[1];
            typedValue.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Start, GetHeaderText()), 0);

            Autodesk.AutoCAD.EditorInput.SelectionFilter newSelectionFilter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValue);
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult selectionResult = editor.GetSelection(newSelectionFilter);

            if (selectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet allObjects = selectionResult.Value;
                // The count of matching objects is appended to the prefix from
                // GetRejectedMessageB.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectedMessageB() + allObjects.Count.ToString());
            }
            else
            {
                // A cancelled or empty prompt shows the text from BuildSelectionMessageWithCount
                // with no count appended.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildSelectionMessageWithCount());
            }
        }

        /// <summary>
        /// Decodes 18 bytes as UTF-8. Every byte is below 0x80, so each byte becomes one character
        /// and the result has 18 characters. While flag 38692 is set the buffer stays null and
        /// GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelC()
        {
            byte[] areaBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38692))
            { }
            else
            {
                areaBuffer = new byte[]
                {
                    0x41, 0x72, 0x65, 0x61, 0x20, 0x6F, 0x66, 0x20, 0x70,
                    0x6F, 0x6C, 0x79, 0x6C, 0x69, 0x6E, 0x65, 0x3A, 0x20
                };
            }
            string areaText = System.Text.Encoding.UTF8.GetString(areaBuffer);
            return areaText;
        }

        /// <summary>
        /// Decodes 20 bytes as UTF-32, giving 5 characters. While flag 38696 is set the buffer
        /// stays null and GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelD()
        {
            byte[] paperBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38696))
            { }
            else
            {
                paperBuffer = new byte[]
                {
                    0x50, 0x00, 0x00, 0x00, // 'P'
                    0x61, 0x00, 0x00, 0x00, // 'a'
                    0x70, 0x00, 0x00, 0x00, // 'p'
                    0x65, 0x00, 0x00, 0x00, // 'e'
                    0x72, 0x00, 0x00, 0x00, // 'r'
                };
            }
            string paperText = Encoding.UTF32.GetString(paperBuffer);
            return paperText;
        }

        /// <summary>
        /// Has no flag guard, so it always returns 5 characters: each of the five bytes is below
        /// 0x80, and UTF-8 maps each one to one character.
        /// </summary>
        public static string GetResourceLabelE()
        {
            byte[] modelBuffer = new byte[]
            {
                0x4D, 0x6F, 0x64, 0x65, 0x6C
            };
            string modelText = System.Text.Encoding.UTF8.GetString(modelBuffer);
            return modelText;
        }

        /// <summary>
        /// Decodes 24 bytes as UTF-32, giving 6 characters. While flag 38700 is set the buffer
        /// stays null and GetString throws ArgumentNullException.
        /// </summary>
        public static string GetResourceLabelF()
        {
            byte[] patternBuffer = null;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38700))
            { }
            else
            {
                patternBuffer = new byte[]
                {
                    0x41, 0x00, 0x00, 0x00, // 'A'
                    0x4E, 0x00, 0x00, 0x00, // 'N'
                    0x53, 0x00, 0x00, 0x00, // 'S'
                    0x49, 0x00, 0x00, 0x00, // 'I'
                    0x33, 0x00, 0x00, 0x00, // '3'
                    0x31, 0x00, 0x00, 0x00, // '1'
                };
            }
            string patternText = Encoding.UTF32.GetString(patternBuffer);
            return patternText;
        }

        /// <summary>
        /// Hands straight off to RunCheckStep, with no flag check of its own.
        /// </summary>
        public static void RunQuinaryAction()
        {
            RunCheckStep();
        }
    }
        
}
