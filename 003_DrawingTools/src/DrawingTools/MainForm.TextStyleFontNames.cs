/*
 * Holds static helpers on the form class that build display strings from byte arrays and run
 * drawing commands against the active AutoCAD document. Most string builders copy a head array to
 * the start of a buffer, write a tail array at a fixed offset, and decode the result with a set
 * encoding or a code page from FeatureFlags.GetCodePage; many are gated by FeatureFlags.IsEnabled.
 * The commands change the current text style, count selections through DXF-code filters, or add a
 * dimension, an offset polyline or a hatched circle to model space. Each command fetches the
 * active document itself, and each database change is made inside a transaction that is committed
 * last, so the entities and style edits are kept.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DrawingTools
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a 68-byte UTF-32 buffer, which is 17 four-byte characters. The 34-byte head ends
        /// partway through a character with 0x5C, 0x00, and the tail's first two zero bytes
        /// complete that character. This is why the tail is written starting at index 34.
        /// </summary>
        public static string GetTemplatePath4()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38220))
            {
                text = new byte[68];
                var head = new byte[]
                {
                    0x54, 0x00, 0x00, 0x00,
                    0x65, 0x00, 0x00, 0x00,
                    0x6D, 0x00, 0x00, 0x00,
                    0x70, 0x00, 0x00, 0x00,
                    0x6C, 0x00, 0x00, 0x00,
                    0x61, 0x00, 0x00, 0x00,
                    0x74, 0x00, 0x00, 0x00,
                    0x65, 0x00, 0x00, 0x00,
                    0x5C, 0x00
                };
                head.CopyTo(text, 0);
            }

            var tail = new byte[]
            {
                0x00, 0x00,
                0x61, 0x00, 0x00, 0x00,
                0x63, 0x00, 0x00, 0x00,
                0x61, 0x00, 0x00, 0x00,
                0x64, 0x00, 0x00, 0x00,
                0x2E, 0x00, 0x00, 0x00,
                0x64, 0x00, 0x00, 0x00,
                0x77, 0x00, 0x00, 0x00,
                0x74, 0x00, 0x00, 0x00
            };
            // The tail is 34 bytes long, so it fills indexes 34 to 67, which is exactly the rest
            // of the 68-byte buffer.
            for (int i = 0; i < tail.Length; i++)
                text[34 + i] = tail[i];
            // "Template\acad.dwt"
            return System.Text.Encoding.UTF32.GetString(text);
        }

        /// <summary>
        /// Changes only the typeface of the current text style. The bold, italic, character set and
        /// pitch-and-family values are copied from the style's existing FontDescriptor.
        /// </summary>
        public static void ApplyTextStyleFont()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the ObjectId of the current text style. The record is opened for
                // write because its Font is replaced below.
                TextStyleTableRecord tr = trans.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor fd = tr.Font;
                FontDescriptor _fd = new FontDescriptor(GetPlayBillLabel(), fd.Bold, fd.Italic,
                    fd.CharacterSet, fd.PitchAndFamily);
                // The new descriptor takes effect on the record only when it is assigned back to
                // Font.
                tr.Font = _fd;
                // Regen runs inside the transaction, before Commit, so that the drawing is redrawn
                // with the changed style.
                doc.Editor.Regen();
                trans.Commit();
            }
        }

        /// <summary>
        /// Fills 58 bytes. The head covers indexes 0 to 28 and the tail covers 29 to 57. The head
        /// ends on an odd byte, so the byte pairs cross the boundary at index 29. The text is
        /// decoded with whatever code page GetCodePage(16) returns.
        /// </summary>
        public static string GetTwoObjectsSelectedMessage()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38224))
            {
                text = new byte[58];
                var head = new byte[]
                {
                    0x4E, 0x00, 0x75, 0x00, 0x6D, 0x00, 0x62, 0x00, 0x65, 0x00, 0x72, 0x00, 0x20, 0x00, 0x6F, 0x00,
                    0x66, 0x00, 0x20, 0x00, 0x6F, 0x00, 0x62, 0x00, 0x6A, 0x00, 0x65, 0x00, 0x63
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                0x00, 0x74, 0x00, 0x73, 0x00, 0x20, 0x00, 0x73, 0x00, 0x65, 0x00, 0x6C, 0x00, 0x65, 0x00, 0x63,
                0x00, 0x74, 0x00, 0x65, 0x00, 0x64, 0x00, 0x3A, 0x00, 0x20, 0x00, 0x32, 0x00
            };
            for (int i = 0; i < tail.Length; i++)
                text[29 + i] = tail[i];
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(text);
        }

        public static string GetCircleTypeName4()
        {
            // Each byte is an ASCII value, so UTF-8 decodes it to exactly one character.
            var text = new byte[]
           {
                0x43, 0x49, 0x52, 0x43, 0x4C, 0x45 //"CIRCLE"
           };
            return System.Text.Encoding.UTF8.GetString(text);
        }

        /// <summary>
        /// Asks the user for a selection limited by a six-slot filter. Only slots 2 and 3 are
        /// filled: DXF group code 1 (primary text value) and group code 5 (handle). The values come
        /// from GetEncodedTypeNameUtf8 and BuildUtf8TextE.
        /// </summary>
        public static void CountFilteredEntities()
        {
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            TypedValue[] vals = new TypedValue[6];
            vals[2] = new TypedValue(1, GetEncodedTypeNameUtf8());
            vals[3] = new TypedValue(5, BuildUtf8TextE());

            SelectionFilter f = new SelectionFilter(vals);
            PromptSelectionResult res = ed.GetSelection(f);
            // When the selection succeeds, the alert shows the label followed by the count. Any
            // other status, including a cancel, shows the fixed text from
            // GetThreeObjectsSelectedMessage.
            if (res.Status == PromptStatus.OK)
            {
                SelectionSet set = res.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix() + set.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetThreeObjectsSelectedMessage());
        }

        /// <summary>
        /// Uses a single-entry filter on DXF group code 3 (other text or name values), matched
        /// against the string from GetCircleKeywordText, and then reports the count of selected
        /// objects or a failure message.
        /// </summary>
        public static void CountEntitiesOnLayer()
        {
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            TypedValue[] valList = new TypedValue[1];
            valList[0] = new TypedValue(3, GetCircleKeywordText());

            SelectionFilter filter = new SelectionFilter(valList);
            PromptSelectionResult res2 = ed.GetSelection(filter);
            if (res2.Status == PromptStatus.OK)
            {
                SelectionSet set = res2.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountLabelWide() + set.Count.ToString());
            }
            else
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionFailedMessage());
        }

        /// <summary>
        /// Writes 8 head bytes at indexes 0 to 7 and 8 tail bytes at 8 to 15, then decodes them as
        /// UTF-7. In UTF-7, several bytes can decode into a single character, so the result can be
        /// shorter than 16 characters.
        /// </summary>
        public static string GetUtf7Label3()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38228))
            {
                text = new byte[16];
                var head = new byte[]
                {
                    0x2B, 0x65, 0x47, 0x35, 0x62, 0x6D, 0x67, 0x2D
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                 0x28, 0x2B, 0x41, 0x43, 0x59, 0x2D, 0x45, 0x29
            };
            for (int i = 0; i < tail.Length; i++)
                text[8 + i] = tail[i];
            return System.Text.Encoding.UTF7.GetString(text);
        }

        /// <summary>
        /// Adds one jogged radial dimension to model space, but only while flag 38232 is not
        /// enabled.
        /// </summary>
        public static void AddRadialDimension7()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(38232))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    // The block table is only read, to look up model space. Only the model space
                    // record is opened for write, because the new entity is appended to it.
                    BlockTable bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btRecord = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    RadialDimensionLarge dimension = new RadialDimensionLarge();
                    // Database defaults such as layer and color are applied first. The explicit
                    // geometry set on the following lines then fixes the dimension's shape.
                    dimension.SetDatabaseDefaults();
                    dimension.Center = new Point3d(-6, -5.3, 0);
                    dimension.ChordPoint = new Point3d(3.2, 10.4, 2.4);
                    dimension.OverrideCenter = new Point3d(3.4, 3.4, 0);
                    dimension.JogPoint = new Point3d(2.2, 6.5, 0.4);
                    // The AutoCAD API measures angles in radians, so 1.707 is about 97.8 degrees.
                    dimension.JogAngle = 1.707;
                    dimension.DimensionStyle = db.Dimstyle;
                    // AppendEntity puts the entity in model space, and AddNewlyCreatedDBObject
                    // lets the transaction manage it. If Commit were skipped, disposing the
                    // transaction would abort it and discard the dimension.
                    btRecord.AppendEntity(dimension);
                    trans.AddNewlyCreatedDBObject(dimension, true);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 108-byte UTF-32 buffer, which is 27 characters. The head has 54 bytes and ends
        /// with 0x6E, 0x00; the first two zero bytes of the tail complete that character. The tail
        /// also has 54 bytes, so it fills indexes 54 to 107.
        /// </summary>
        public static string GetItalicFontPath2()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38236))
            {
                text = new byte[108];
                var head = new byte[]
                {
                    0x43, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00, 0x2F, 0x00, 0x00, 0x00, 0x41, 0x00, 0x00, 0x00,
                    0x75, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x43, 0x00, 0x00, 0x00,
                    0x41, 0x00, 0x00, 0x00, 0x44, 0x00, 0x00, 0x00, 0x2F, 0x00, 0x00, 0x00, 0x46, 0x00, 0x00, 0x00,
                    0x6F, 0x00, 0x00, 0x00, 0x6E, 0x00
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x2F, 0x00, 0x00, 0x00, 0x69, 0x00,
                0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x61, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00, 0x69, 0x00,
                0x00, 0x00, 0x63, 0x00, 0x00, 0x00, 0x2E, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x68, 0x00,
                0x00, 0x00, 0x78, 0x00, 0x00, 0x00
            };
            for (int i = 0; i < tail.Length; i++)
                text[54 + i] = tail[i];
            // "C:/AutoCAD/Fonts/italic.shx"
            return System.Text.Encoding.UTF32.GetString(text);
        }

        /// <summary>
        /// Builds a 15-byte buffer: an 8-byte head followed by a 7-byte tail at index 8. None of
        /// the bytes is a '+' (0x2B), so UTF-7 decodes each byte to one character, giving 15
        /// characters.
        /// </summary>
        public static string GetLocalRootPrefix2()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38240))
            {
                text = new byte[15];
                var head = new byte[]
                {
                   0x4C, 0x4F, 0x43, 0x41, 0x4C, 0x52, 0x4F, 0x4F
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                0x54, 0x50, 0x52, 0x45, 0x46, 0x49, 0x58
            };
            for (int i = 0; i < tail.Length; i++)
                text[8 + i] = tail[i];
            // "LOCALROOTPREFIX"
            return System.Text.Encoding.UTF7.GetString(text);
        }

        /// <summary>
        /// Passes the call straight on to RunTertiaryAction3.
        /// </summary>
        public static void RunSelectionReport2()
        {
            RunTertiaryAction3();
        }

        /// <summary>
        /// The resulting string depends entirely on the code page that GetCodePage(0) returns,
        /// because bytes above 0x7F are interpreted according to that code page.
        /// </summary>
        public static string GetEncodedLabel()
        {
            var text = new byte[]
           {
                0xC8, 0xA1, 0xCF, 0xFB, 0x28, 0x26, 0x43, 0x29
           };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(text);
        }

        /// <summary>
        /// Builds a 29-byte single-byte buffer: a 15-byte head at 0 to 14 and a 14-byte tail at 15
        /// to 28. CountFilteredEntities shows this text when its selection does not succeed.
        /// </summary>
        public static string GetThreeObjectsSelectedMessage()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38244))
            {
                text = new byte[29];
                var head = new byte[]
                {
                    0x4E, 0x75, 0x6D, 0x62, 0x65, 0x72, 0x20, 0x6F, 0x66, 0x20, 0x6F, 0x62, 0x6A, 0x65, 0x63
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                0x74, 0x73, 0x20, 0x73, 0x65, 0x6C, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3A, 0x20, 0x33
            };
            for (int i = 0; i < tail.Length; i++)
                text[15 + i] = tail[i];
            // "Number of objects selected: 3"
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(text);
        }

        /// <summary>
        /// Has 9 head bytes and 9 tail bytes. The text ends with a space so that a number can be
        /// appended directly after it.
        /// </summary>
        public static string GetPolylineAreaLabel()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38248))
            {
                text = new byte[18];
                var head = new byte[]
                {
                    0x41, 0x72, 0x65, 0x61, 0x20, 0x6F, 0x66, 0x20, 0x70
                };
                head.CopyTo(text, 0);
            }
            var tail = new byte[]
            {
                0x6F, 0x6C, 0x79, 0x6C, 0x69, 0x6E, 0x65, 0x3A, 0x20
            };
            for (int i = 0; i < tail.Length; i++)
                text[9 + i] = tail[i];
            // "Area of polyline: "
            return System.Text.Encoding.UTF8.GetString(text);
        }

        /// <summary>
        /// Unlike most commands here, this one runs only when flag 38252 is enabled. It adds a
        /// six-vertex lightweight polyline and its offset curves to model space.
        /// </summary>
        public static void DrawOffsetPolyline5()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(38252))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btRecord = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    pl.SetDatabaseDefaults();
                    // The arguments are insertion index, vertex point, bulge, start width and end
                    // width. Bulge is the tangent of a quarter of the arc's included angle, so the
                    // nonzero values give arc segments.
                    pl.AddVertexAt(4, new Point2d(2.4, 5.2), 2.3, 0.3, 1.3);
                    pl.AddVertexAt(3, new Point2d(1.2, 6.4), 0.0, 1.0, 3.3);
                    pl.AddVertexAt(2, new Point2d(4.2, 2.2), 4.1, 2.2, 4.1);
                    pl.AddVertexAt(5, new Point2d(3.1, 5.4), 1.1, 3.0, 0.3);
                    pl.AddVertexAt(5, new Point2d(4.3, 7.3), 1.2, 4.2, 3.2);
                    pl.AddVertexAt(5, new Point2d(5.2, 2.2), 4.3, 3.1, 4.3);
                    btRecord.AppendEntity(pl);
                    trans.AddNewlyCreatedDBObject(pl, true);
                    // GetOffsetCurves returns new curves at a distance of 1.28 from the polyline.
                    // They are not in the database until they are appended below.
                    DBObjectCollection objOffsets = pl.GetOffsetCurves(1.28);

                    // Each offset curve is cast to Entity so it can be appended to model space and
                    // registered with the transaction, in the same way as the source polyline.
                    foreach (Entity ent in objOffsets)
                    {
                        btRecord.AppendEntity(ent);
                        trans.AddNewlyCreatedDBObject(ent, true);
                    }
                    trans.Commit();
                }
            }
        }

        public static string GetModelName4()
        {
            var text = new byte[]
            {
                0x4d, 0x6f, 0x64, 0x65, 0x6c  //"Model"
            };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(text);
        }

        /// <summary>
        /// Reports two counts in turn, only while flag 38256 is not enabled. The first is the
        /// objects that were already selected when the command started (the implied selection). The
        /// second comes from a new selection prompt.
        /// </summary>
        public static void ReportSelectionCounts()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(38256))
            {
                Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                PromptSelectionResult res1 = ed.SelectImplied();
                if (res1.Status == PromptStatus.OK)
                {
                    SelectionSet set = res1.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUnicodeMessage() + set.Count.ToString());
                }
                else
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeUtf32TextTwo());
                // An empty id array clears the implied selection before the user is prompted for a
                // fresh one.
                ObjectId[] ids = new ObjectId[0];
                ed.SetImpliedSelection(ids);
                PromptSelectionResult res2 = ed.GetSelection();
                if (res2.Status == PromptStatus.OK)
                {
                    SelectionSet set = res2.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf8Message2() + set.Count.ToString());
                }
                else
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix5());
            }
        }

        /// <summary>
        /// Passes the call straight on to CountCircles.
        /// </summary>
        public static void RunTextStyleUpdate()
        {
            CountCircles();
        }

        /// <summary>
        /// Sets the big-font file and the primary font file of the current text style, and commits.
        /// Unlike ApplyTextStyleFont, this method does not regenerate the display.
        /// </summary>
        public static void SetTextStyleFontNames()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord tr = trans.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                tr.BigFontFileName = GetFontFileName();
                tr.FileName = GetCadPathText();
                trans.Commit();
            }
        }

        /// <summary>
        /// Uses the same 15-byte and 14-byte split as GetThreeObjectsSelectedMessage, but decodes
        /// as UTF-8 instead of with a code page from FeatureFlags.
        /// </summary>
        public static string GetThreeObjectsSelectedMessageUtf8()
        {
            byte[] text = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(38260))
            {
                text = new byte[29];
                var head = new byte[]
                {
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63
                };
                head.CopyTo(text, 0);
            }

            var tail = new byte[]
           {
                0x74, 0x73, 0x20, 0x73, 0x65, 0x6c, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3a, 0x20, 0x33
           };
            for (int i = 0; i < tail.Length; i++)
                text[15 + i] = tail[i];
            // "Number of objects selected: 3"
            return System.Text.Encoding.UTF8.GetString(text);
        }

        /// <summary>
        /// Runs only when flag 38264 is enabled. Of the seven filter slots, it fills 2, 4 and 5.
        /// </summary>
        public static void CountFilteredBlocks()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(38264))
            {
                Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

                TypedValue[] vals = new TypedValue[7];
                // Group code 2 matches a name value, here the one returned by GetCircleKeyword.
                vals[2] = new TypedValue(2, GetCircleKeyword());
                vals[4] = new TypedValue(-7, GetGreaterEqualText());
                // Group code 41 is compared with the integer value 9.
                vals[5] = new TypedValue(41, 9);

                SelectionFilter f = new SelectionFilter(vals);

                PromptSelectionResult res = ed.GetSelection(f);
                if (res.Status == PromptStatus.OK)
                {
                    SelectionSet set = res.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetResourceLabelJ() + set.Count.ToString());
                }
                else
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedMessageA());
            }
        }

        /// <summary>
        /// Matches GetCircleTypeName4 byte for byte, and also decodes as UTF-8.
        /// </summary>
        public static string GetCircleTypeNameUtf8()
        {
            var text = new byte[]
           {
                0x43, 0x49, 0x52, 0x43, 0x4c, 0x45  //"CIRCLE"
           };
            return System.Text.Encoding.UTF8.GetString(text);
        }

        /// <summary>
        /// The vector from p1 to p2 is (3.8, -7). Its Angle is measured counterclockwise from the
        /// positive X axis, which gives about 5.21 radians, because the vector points below the
        /// axis.
        /// </summary>
        public static void ShowVectorAngle4()
        {
            Point2d p1 = new Point2d(4.3, 9);
            Point2d p2 = new Point2d(8.1, 2);
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPromptLabelB() + p1.GetVectorTo(p2).Angle.ToString());
        }

        /// <summary>
        /// Has the same steps as SetTextStyleFontNames, but takes the big-font and font file names
        /// from GetResourcePath and GetResourceLabelI.
        /// </summary>
        public static void ApplyTextStyleFontNames()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord tr = trans.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                tr.BigFontFileName = GetResourcePath();
                tr.FileName = GetResourceLabelI();
                trans.Commit();
            }
        }

        /// <summary>
        /// Runs only when flag 38268 is enabled. It draws a circle of radius 3 and fills it with an
        /// associative hatch that uses the circle as its boundary.
        /// </summary>
        public static void AddHatchToCircle()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(38268))
            {
                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btRecord = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    Circle cir = new Circle();
                    cir.SetDatabaseDefaults();
                    cir.Center = new Point3d(6.1, 6.2, 1);
                    cir.Radius = 3;
                    btRecord.AppendEntity(cir);
                    // The circle must be in the database before it has a usable ObjectId, and the
                    // hatch loop below needs that ObjectId.
                    tr.AddNewlyCreatedDBObject(cir, true);

                    ObjectIdCollection circleOIDs = new ObjectIdCollection();
                    circleOIDs.Add(cir.ObjectId);
                    Hatch hat = new Hatch();
                    // The hatch is added to the database before Associative is set and the loop is
                    // appended, because an associative hatch must already be database-resident to
                    // link to its boundary.
                    btRecord.AppendEntity(hat);
                    tr.AddNewlyCreatedDBObject(hat, true);
                    hat.SetDatabaseDefaults();
                    hat.SetHatchPattern(HatchPatternType.PreDefined, GetCodePageLabelA2());
                    hat.Associative = true;
                    // The circle is the outermost loop, so the hatch fills its whole interior.
                    hat.AppendLoop(HatchLoopTypes.Outermost, circleOIDs);
                    hat.EvaluateHatch(true);
                    // Increasing PatternScale does not change the drawn fill on its own; for
                    // example, a scale of 1.0 becomes 3.3. Setting the pattern again with the same
                    // type and name, and then evaluating again, rebuilds the fill at the new
                    // scale.
                    hat.PatternScale += 2.3;
                    hat.SetHatchPattern(hat.PatternType, hat.PatternName);
                    hat.EvaluateHatch(true);
                    tr.Commit();
                }
            }
        }

        public static string GetMTextTypeName()
        {
            // Each byte is an ASCII value, so UTF-8 decodes it to exactly one character.
            var text = new byte[]
           {
                0x4D, 0x54, 0x45, 0x58, 0x54  //"MTEXT"
           };
            return System.Text.Encoding.UTF8.GetString(text);
        }
    }
}
