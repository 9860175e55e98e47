/*
 * Commands that act on the active AutoCAD document: they count filtered selections, add a line to
 * a space the user picks, draw circles with associative hatches, and add named views, while helper
 * methods build strings from byte arrays under several text encodings. Many methods first call
 * FeatureFlags.ConfigHelper.Hum3LrZcNfp with a distinct number; most of those return early when it
 * is true, but AddOffsetCircleHatch, CreateDefaultView and CreateNamedView6 do their work only
 * when it is true. Database changes are made inside a transaction and kept only when Commit is
 * reached. Strings for filters, messages, keywords and names come from the helper methods here and
 * in other parts of MainForm.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Text;
using Core = Autodesk.AutoCAD.ApplicationServices.Core;

namespace DrawingTools {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Prompts the user for a selection restricted by a three-entry filter and reports how many
        /// objects passed it in an alert. On any status other than OK, for example when the user
        /// presses Escape, it shows a fixed message instead.
        /// </summary>
        public static void CountCircles() {
            // When this check is true the command returns before the editor is touched, so no
            // prompt appears.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37272))
                return;
            var editor = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The array is sized for exactly three filter entries, and each SetValue below fills
            // one of the indices 0, 1 and 2.
            TypedValue[] filterValues = new TypedValue[3];
            filterValues.SetValue(new TypedValue((int)DxfCode.Start, GetCircleTypeNameAnsi()), 0);
            filterValues.SetValue(new TypedValue((int)DxfCode.Operator, GetCodePageText2()), 1);
            filterValues.SetValue(new TypedValue((int)DxfCode.Real, 5), 2);
            SelectionFilter filter = new SelectionFilter(filterValues);
            // GetSelection blocks until the user finishes picking; only objects that match every
            // entry of the filter end up in the result.
            PromptSelectionResult selectionResult = editor.GetSelection(filter);
            if (selectionResult.Status == PromptStatus.OK) {
                SelectionSet selection = selectionResult.Value;
                // The count is converted to text and appended to the prefix, so a prefix ending in
                // a colon and a space with 7 picked objects shows that prefix followed by 7.
                Core.Application.ShowAlertDialog(BuildSelectionMessage() + selection.Count);
            } else
                Core.Application.ShowAlertDialog(GetSelectedObjectsMessage5());
        }

        /// <summary>
        /// Builds a five-character string from ten bytes, each character stored as its code
        /// followed by a zero byte; the encoding is chosen by the value from
        /// FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16).
        /// </summary>
        public static string GetStarTheStarUtf16() {
            byte[] bytes = {
                0x2A, 0x0, // *
                0x54, 0x0, // T
                0x68, 0x0, // h
                0x65, 0x0, // e
                0x2A, 0x0  // *
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Returns the Pickfirst prompt text, or null when the check is true.
        /// </summary>
        public static string GetPickfirstSelectionPrompt() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37276))
                return default;
            // None of these 43 bytes is 0x2B, the plus sign that opens a shifted sequence in
            // UTF-7, so UTF-7 decodes each byte as one character of the same code.
            var bytes = new byte[] {
                0x4E, // N
                0x75, // u
                0x6D, // m
                0x62, // b
                0x65, // e
                0x72, // r
                0x20, // <space>
                0x6F, // o
                0x66, // f
                0x20, // <space>
                0x6F, // o
                0x62, // b
                0x6A, // j
                0x65, // e
                0x63, // c
                0x74, // t
                0x73, // s
                0x20, // <space>
                0x69, // i
                0x6E, // n
                0x20, // <space>
                0x50, // P
                0x69, // i
                0x63, // c
                0x6B, // k
                0x66, // f
                0x69, // i
                0x72, // r
                0x73, // s
                0x74, // t
                0x20, // <space>
                0x73, // s
                0x65, // e
                0x6C, // l
                0x65, // e
                0x63, // c
                0x74, // t
                0x69, // i
                0x6F, // o
                0x6E, // n
                0x3A, // :
                0x20, // <space> 
                0x33  // 3
            };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Asks the user which space to draw in, then adds one line entity with fixed endpoints
        /// there.
        /// </summary>
        public static void PromptAndAddLine() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37280))
                return;
            Document document = Core.Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            // The block table is opened only for reading; the chosen space record is the one
            // opened for writing, because that is where the line is appended.
            using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                BlockTableRecord space;
                // The message comes from FeatureFlags.ConfigHelper.aBX3LmO8o8Q(550); the empty
                // string passed to the constructor is replaced by that Message property.
                PromptKeywordOptions options = new PromptKeywordOptions("") { Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(550) };
                options.Keywords.Add(GetLabelThree());
                options.Keywords.Add(GetPaperText());
                options.Keywords.Add(GetUnicodeText());
                // AllowNone false means pressing Enter alone is not accepted, so the user must
                // type a keyword or cancel; AppendKeywordsToMessage shows the three keywords after
                // the message.
                options.AllowNone = false;
                options.AppendKeywordsToMessage = true;
                var keywordResult = document.Editor.GetKeywords(options);
                // On cancel the using block ends without Commit, so the transaction is aborted;
                // nothing has been changed by then anyway.
                if (keywordResult.Status == PromptStatus.Cancel) return;
                // Any answer that matches neither keyword falls through to the current space.
                if (keywordResult.StringResult == GetModelTabLabel())
                    space = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                else if (keywordResult.StringResult == GetEncodedShortText())
                    space = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite);
                else
                    space = (BlockTableRecord)transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite);
                // From (5.2, 8.3, 0.1) to (13.2, 11.2, 3.1) the deltas are 8, 2.9 and 3, giving a
                // 3D length of about 9.02 (the square root of 81.41).
                Line line = new Line(new Point3d(5.2, 8.3, 0.1), new Point3d(13.2, 11.2, 3.1));
                // SetDatabaseDefaults gives the line the database's current layer, color and other
                // default properties before it is appended.
                line.SetDatabaseDefaults();
                space.AppendEntity(line);
                // The new line must be registered with the transaction after AppendEntity so that
                // it is committed with it, or discarded if the transaction aborts.
                transaction.AddNewlyCreatedDBObject(line, true);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Forwards directly to RunHatchCommand4 without any check of its own.
        /// </summary>
        public static void RunHatchCommand2() {
            RunHatchCommand4();
        }

        /// <summary>
        /// Returns a 27-character font file path decoded from 108 bytes, or null when the check is
        /// true.
        /// </summary>
        public static string GetItalicFontFilePath() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37284))
                return default;
            var bytes = new byte[] {
                0x43, 0x0, 0x0, 0x0, // C
                0x3A, 0x0, 0x0, 0x0, // :
                0x2F, 0x0, 0x0, 0x0, // /
                0x41, 0x0, 0x0, 0x0, // A
                0x75, 0x0, 0x0, 0x0, // u
                0x74, 0x0, 0x0, 0x0, // t
                0x6F, 0x0, 0x0, 0x0, // o
                0x43, 0x0, 0x0, 0x0, // C
                0x41, 0x0, 0x0, 0x0, // A
                0x44, 0x0, 0x0, 0x0, // D
                0x2F, 0x0, 0x0, 0x0, // /
                0x46, 0x0, 0x0, 0x0, // F
                0x6F, 0x0, 0x0, 0x0, // o
                0x6E, 0x0, 0x0, 0x0, // n
                0x74, 0x0, 0x0, 0x0, // t
                0x73, 0x0, 0x0, 0x0, // s
                0x2F, 0x0, 0x0, 0x0, // /
                0x69, 0x0, 0x0, 0x0, // i
                0x74, 0x0, 0x0, 0x0, // t
                0x61, 0x0, 0x0, 0x0, // a
                0x6C, 0x0, 0x0, 0x0, // l
                0x69, 0x0, 0x0, 0x0, // i
                0x63, 0x0, 0x0, 0x0, // c
                0x2E, 0x0, 0x0, 0x0, // .
                0x73, 0x0, 0x0, 0x0, // s
                0x68, 0x0, 0x0, 0x0, // h
                0x78, 0x0, 0x0, 0x0  // x
            };
            // Encoding.UTF32 is little-endian, which matches the layout above: each character is
            // its code followed by three zero bytes.
            return Encoding.UTF32.GetString(bytes);
        }

        // Create a hatch entity and an associated boundary; set pattern name and properties

        public static void AddOffsetCircleHatch() {
            // Unlike AddCircleHatch, the body runs only when this check returns true; otherwise
            // the method does nothing.
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37288)) {
                Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                    BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    // The circle spans x from 1.3 to 15.5 and y from -4.1 to 10.1 (center 8.4, 3,
                    // radius 7.1) in the plane z = 4.1.
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(8.4, 3, 4.1);
                    circle.Radius = 7.1;
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    // The circle has an ObjectId only after AppendEntity, so the id collection for
                    // the boundary loop can be filled only at this point.
                    ObjectIdCollection boundaryIds = new ObjectIdCollection();
                    boundaryIds.Add(circle.ObjectId);
                    Hatch hatch = new Hatch();
                    // The hatch is added to model space before Associative is set and the loop is
                    // appended, because an associative hatch links to its boundary objects through
                    // the database.
                    modelSpace.AppendEntity(hatch);
                    transaction.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    hatch.SetHatchPattern(HatchPatternType.PreDefined, GetUtf7Code());
                    hatch.Associative = true;
                    hatch.AppendLoop(HatchLoopTypes.Outermost, boundaryIds);
                    hatch.EvaluateHatch(true);
                    // Raising PatternScale alone does not redraw the pattern; the second
                    // SetHatchPattern call with the same type and name rebuilds the pattern lines
                    // at the new scale, and EvaluateHatch recomputes the fill.
                    hatch.PatternScale += 5;
                    hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
                    hatch.EvaluateHatch(true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes six bytes, one byte per character, with the encoding chosen by the value from
        /// FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetAnsi31PatternName() {
            byte[] bytes = {
                0x41,
                0x4E,
                0x53,
                0x49,
                0x33,
                0x31
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Forwards directly to RunCopyAction without any check of its own.
        /// </summary>
        public static void RunMtextCommand() {
            RunCopyAction();
        }

        /// <summary>
        /// Returns a 29-character message decoded from 116 UTF-32 bytes, four per character, or
        /// null when the check is true.
        /// </summary>
        public static string GetSelectedCountMessageUtf32() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37292))
                return default;
            var bytes = new byte[] {
                0x4E, // N
                0x0, 0x0, 0x0,
                0x75, // u
                0x0, 0x0, 0x0,
                0x6D, // m
                0x0, 0x0, 0x0,
                0x62, // b
                0x0, 0x0, 0x0,
                0x65, // e
                0x0, 0x0, 0x0,
                0x72, // r
                0x0, 0x0, 0x0,
                0x20, // <space>
                0x0, 0x0, 0x0,
                0x6F, // o
                0x0, 0x0, 0x0,
                0x66, // f
                0x0, 0x0, 0x0,
                0x20, // <space>
                0x0, 0x0, 0x0,
                0x6F, // o
                0x0, 0x0, 0x0,
                0x62, // b
                0x0, 0x0, 0x0,
                0x6A, // j
                0x0, 0x0, 0x0,
                0x65, // e
                0x0, 0x0, 0x0,
                0x63, // c
                0x0, 0x0, 0x0,
                0x74, // t
                0x0, 0x0, 0x0,
                0x73, // s
                0x0, 0x0, 0x0,
                0x20, // <space>
                0x0, 0x0, 0x0,
                0x73, // s
                0x0, 0x0, 0x0,
                0x65, // e
                0x0, 0x0, 0x0,
                0x6C, // l
                0x0, 0x0, 0x0,
                0x65, // e
                0x0, 0x0, 0x0,
                0x63, // c
                0x0, 0x0, 0x0,
                0x74, // t
                0x0, 0x0, 0x0,
                0x65, // e
                0x0, 0x0, 0x0,
                0x64, // d
                0x0, 0x0, 0x0,
                0x3A, // :
                0x0, 0x0, 0x0,
                0x20, // <space>
                0x0, 0x0, 0x0, 
                0x34, // 4
                0x0, 0x0, 0x0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Adds a named view and makes it current, but only when the check returns true and the
        /// view table lacks an entry under the name from GetDefaultViewName.
        /// </summary>
        public static void CreateDefaultView() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37296)) {
                Document document = Core.Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    ViewTable viewTable = (ViewTable)transaction.GetObject(database.ViewTableId, OpenMode.ForRead);
                    // When the name already exists, the transaction is disposed without Commit, so
                    // it is aborted and the view table stays as it was.
                    if (!viewTable.Has(GetDefaultViewName())) {
                        // The table was opened for reading; UpgradeOpen switches it to write mode,
                        // which Add requires.
                        viewTable.UpgradeOpen();
                        // The new record keeps default view properties apart from its name, and
                        // its name comes from GetResourceLabelA, not from the name checked above.
                        ViewTableRecord view = new ViewTableRecord() { Name = GetResourceLabelA() };
                        viewTable.Add(view);
                        transaction.AddNewlyCreatedDBObject(view, true);
                        // SetCurrentView applies the new view's settings to the editor's current
                        // viewport.
                        document.Editor.SetCurrentView(view);
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Decodes two bytes with the encoding chosen by the value from
        /// FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetAngleBrackets() {
            byte[] bytes = {
                0x3C,
                0x3E
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// All five bytes are below 0x80, so UTF-8 decodes each as one character and the result has
        /// five characters.
        /// </summary>
        public static string GetMTextTypeName2() {
            byte[] bytes = {
                0x4D,
                0x54,
                0x45,
                0x58,
                0x54
            };
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Works like CountCircles but with a two-entry filter on entity type and block name, and
        /// with no flag check, so it always prompts.
        /// </summary>
        public static void CountMTextEntities() {
            var editor = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filterValues = new TypedValue[2];
            filterValues.SetValue(new TypedValue((int)DxfCode.Start, GetMTextTypeName2()), 0);
            filterValues.SetValue(new TypedValue((int)DxfCode.BlockName, GetUtf32Message()), 1);
            SelectionFilter filter = new SelectionFilter(filterValues);
            PromptSelectionResult selectionResult = editor.GetSelection(filter);
            if (selectionResult.Status == PromptStatus.OK) {
                SelectionSet selection = selectionResult.Value;
                Core.Application.ShowAlertDialog(GetRejectMessageUtf7() + selection.Count);
            } else
                Core.Application.ShowAlertDialog(GetSelectionReportText());
        }

        /// <summary>
        /// Five bytes, each below 0x80, so UTF-8 turns them into a five-character string.
        /// </summary>
        public static string GetStarTheStarUtf8() {
            byte[] bytes = {
                0x2A,
                0x54,
                0x68,
                0x65,
                0x2A
            };
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The byte list looks offset by one, but read in order it is each character's code then a
        /// zero byte, and the final lone zero completes the last pair: 12 bytes for six characters.
        /// </summary>
        public static string GetCircleTypeNameUnicode() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37300))
                return default;
            var bytes = new byte[] {
                0x43, // C
                0x0, 0x49, // I
                0x0, 0x52, // R
                0x0, 0x43, // C
                0x0, 0x4C, // L
                0x0, 0x45, // E
                0x0 
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Six characters at four bytes each give 24 bytes; returns null instead when the check is
        /// true.
        /// </summary>
        public static string GetCircleTypeNameUtf32() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37304))
                return default;
            var bytes = new byte[] {
                0x43, // C
                0x0, 0x0, 0x0, 
                0x49, // I
                0x0, 0x0, 0x0,
                0x52, // R
                0x0, 0x0, 0x0,
                0x43, // C
                0x0, 0x0, 0x0,
                0x4C, // L
                0x0, 0x0, 0x0,
                0x45, // E
                0x0, 0x0, 0x0
            };
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Works the same way as CreateDefaultView, checking the name from GetDefaultViewName, but
        /// names the new view with GetViewLabel3.
        /// </summary>
        public static void CreateNamedView6() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37308)) {
                Document document = Core.Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                    ViewTable viewTable = (ViewTable)transaction.GetObject(database.ViewTableId, OpenMode.ForRead);
                    if (!viewTable.Has(GetDefaultViewName())) {
                        viewTable.UpgradeOpen();
                        ViewTableRecord view = new ViewTableRecord() { Name = GetViewLabel3() };
                        viewTable.Add(view);
                        transaction.AddNewlyCreatedDBObject(view, true);
                        document.Editor.SetCurrentView(view);
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// The 28 bytes end with a colon and a space, so a count appended to this prefix is set off
        /// from the text; there is no 0x2B byte, so UTF-7 maps each byte to one character.
        /// </summary>
        public static string GetSelectedCountPrefix4() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37312)) {
                return default;
            }
            var bytes = new byte[] {
                0x4E, // N
                0x75, // u
                0x6D, // m
                0x62, // b
                0x65, // e
                0x72, // r
                0x20, // <space>
                0x6F, // o
                0x66, // f
                0x20, // <space>
                0x6F, // o
                0x62, // b
                0x6A, // j
                0x65, // e
                0x63, // c
                0x74, // t
                0x73, // s
                0x20, // <space>
                0x73, // s
                0x65, // e
                0x6C, // l
                0x65, // e
                0x63, // c
                0x74, // t
                0x65, // e
                0x64, // d
                0x3A, // :
                0x20  // <space>
            };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Six bytes, one per character, decoded with the encoding chosen by the value from
        /// FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0); CountCircles uses the result as the
        /// entity-type entry of its filter.
        /// </summary>
        public static string GetCircleTypeNameAnsi() {
            byte[] bytes = {
                0x43, 0x49, 0x52, 0x43, 0x4C, 0x45
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(0)).GetString(bytes); 
        }

        /// <summary>
        /// As in GetCircleTypeNameUnicode, the comment placement is shifted by one byte, but the
        /// stream is code then zero for each character, ending with the separate zero on the last
        /// row: 56 bytes for 28 characters.
        /// </summary>
        public static string GetSelectedPromptUtf16() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37316))
                return default;
            var bytes = new byte[] {
                0x4E, // N
                0x0, 0x75, // u
                0x0, 0x6D, // m
                0x0, 0x62, // b
                0x0, 0x65, // e
                0x0, 0x72, // r
                0x0, 0x20, // <space>
                0x0, 0x6F, // o
                0x0, 0x66, // f
                0x0, 0x20, // <space>
                0x0, 0x6F, // o
                0x0, 0x62, // b
                0x0, 0x6A, // j
                0x0, 0x65, // e
                0x0, 0x63, // c
                0x0, 0x74, // t
                0x0, 0x73, // s
                0x0, 0x20, // <space>
                0x0, 0x73, // s
                0x0, 0x65, // e
                0x0, 0x6C, // l
                0x0, 0x65, // e
                0x0, 0x63, // c
                0x0, 0x74, // t
                0x0, 0x65, // e
                0x0, 0x64, // d
                0x0, 0x3A, // :
                0x0, 0x20  // <space>
                , 0x0
            };
            return Encoding.GetEncoding(FeatureFlags.ConfigHelper.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Draws a circle centered at (5, 3, 0) with radius 3, so it spans x from 2 to 8 and y from
        /// 0 to 6. It then fills the circle with an associative predefined hatch whose scale is
        /// raised by 2 after the first evaluation.
        /// </summary>
        public static void AddCircleHatch() {
            if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37320))
                return;
            Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction()) {
                BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(5, 3, 0);
                circle.Radius = 3;
                modelSpace.AppendEntity(circle);
                transaction.AddNewlyCreatedDBObject(circle, true);
                ObjectIdCollection boundaryIds = new ObjectIdCollection();
                boundaryIds.Add(circle.ObjectId);
                Hatch hatch = new Hatch();
                modelSpace.AppendEntity(hatch);
                transaction.AddNewlyCreatedDBObject(hatch, true);
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, GetAnsiText());
                hatch.Associative = true;
                hatch.AppendLoop(HatchLoopTypes.Outermost, boundaryIds);
                hatch.EvaluateHatch(true);
                // The increment is relative to whatever scale the hatch has after
                // SetDatabaseDefaults and the first SetHatchPattern, and only takes effect after
                // the following SetHatchPattern and EvaluateHatch calls.
                hatch.PatternScale += 2;
                hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
                hatch.EvaluateHatch(true);
                transaction.Commit();
            }
        }
    }
}
