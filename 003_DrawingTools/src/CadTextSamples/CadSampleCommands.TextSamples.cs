/*
 * Supplies fixed strings and small edits to the active AutoCAD drawing. Each string getter decodes
 * a hard-coded byte array with a named text encoding and returns the result, and no state is kept
 * between calls. Each drawing method does its work inside one transaction. Two build an entity,
 * apply database defaults, fill it from another getter and append it to model space, and one swaps
 * the typeface of the current text style. A fourth walks model space read-only and writes each
 * entry's id and handle to the command line, using prefix getters for the labels.
 */
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace CadTextSamples
{
    public sealed partial class CadSampleCommands
    {
        public static string GetFormattedTextPrompt()
        {
            byte[] bytes = new byte[] { 123, 0, 123, 0, 92, 0, 72, 0, 49, 0, 46, 0, 53, 0, 120, 0, 59, 0, 32, 0, 66, 0, 105, 0, 103, 0, 32, 0, 116, 0, 101, 0, 120, 0, 116, 0, 125, 0, 92, 0, 65, 0, 50, 0, 59, 0, 32, 0, 111, 0, 118, 0, 101, 0, 114, 0, 32, 0, 116, 0, 101, 0, 120, 0, 116, 0, 92, 0, 65, 0, 49, 0, 59, 0, 47, 0, 92, 0, 65, 0, 48, 0, 59, 0, 117, 0, 110, 0, 100, 0, 101, 0, 114, 0, 32, 0, 116, 0, 101, 0, 120, 0, 116, 0, 125, 0 };
            // GetEncoding with the name utf-32 returns the same little-endian UTF-32 encoding as
            // Encoding.UTF32.
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        public static string GetAndOperatorText()
        {
            byte[] bytes = new byte[] { 65, 78, 68, 62 };
            // Every byte here is below 128, so UTF-8 maps each byte to one character and this
            // 4-byte array gives a 4-character string.
            return (Encoding.UTF8).GetString(bytes);
        }
        public static string GetPointAreaLabel()
        {
            byte[] bytes = new byte[] { 65, 0, 114, 0, 101, 0, 97, 0, 32, 0, 111, 0, 102, 0, 32, 0, 112, 0, 111, 0, 108, 0, 121, 0, 108, 0, 105, 0, 110, 0, 101, 0, 58, 0, 32, 0 };
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        /// <summary>
        /// Adds one feature control frame to the model space of the active drawing at a fixed
        /// point, with its text taken from GetFrameText.
        /// </summary>
        public static void AddFeatureControlFrame()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened for write because an entity is appended to it, while the
                // block table is only read to look up its id.
                BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                FeatureControlFrame frame = new FeatureControlFrame();
                // Gives the new frame the database's current defaults, such as layer and color,
                // before its own text and location are set.
                frame.SetDatabaseDefaults();
                frame.Text = GetFrameText();
                frame.Location = new Point3d(8.4, 5.2, 3.2);
                // AppendEntity must come before AddNewlyCreatedDBObject, and the second call lets
                // the transaction track the new object so that it is kept on commit.
                modelSpace.AppendEntity(frame);
                tr.AddNewlyCreatedDBObject(frame, true);
                // Without Commit, the transaction is aborted when the using block disposes it, and
                // the new frame is discarded.
                tr.Commit();
            }
        }
        public static string GetHandleLabel()
        {
            byte[] bytes = new byte[] { 10, 0, 72, 0, 97, 0, 110, 0, 100, 0, 108, 0, 101, 0, 58, 0, 32, 0 };
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        public static string GetSpecifyPointPrompt()
        {
            byte[] bytes = new byte[] { 10, 0, 83, 0, 112, 0, 101, 0, 99, 0, 105, 0, 102, 0, 121, 0, 32, 0, 102, 0, 105, 0, 114, 0, 115, 0, 116, 0, 32, 0, 112, 0, 111, 0, 105, 0, 110, 0, 116, 0, 58, 0, 32, 0 };
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        public static string GetSpecifyForPointLabel()
        {
            byte[] bytes = new byte[] { 10, 83, 112, 101, 99, 105, 102, 121, 32, 102, 111, 117, 114, 116, 104, 32, 112, 111, 105, 110, 116, 58, 32 };
            return (Encoding.UTF8).GetString(bytes);
        }
        public static string GetCircleLabel()
        {
            byte[] bytes = new byte[] { 67, 0, 0, 0, 105, 0, 0, 0, 114, 0, 0, 0, 99, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0 };
            // UTF-32 uses four bytes per character, so this 24-byte array decodes to 6 characters.
            return (Encoding.UTF32).GetString(bytes);
        }
        public static string GetSpecifyOffsetPrompt()
        {
            byte[] bytes = new byte[] { 10, 0, 0, 0, 83, 0, 0, 0, 112, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 105, 0, 0, 0, 102, 0, 0, 0, 121, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 111, 0, 0, 0, 117, 0, 0, 0, 114, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0, 32, 0, 0, 0, 112, 0, 0, 0, 111, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 116, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0 };
            return (Encoding.UTF32).GetString(bytes);
        }
        public static void ApplyTextStyleFont()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle holds the id of the drawing's current text style, and the style is
                // opened for write because its font is replaced.
                TextStyleTableRecord textStyle = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor currentFont = textStyle.Font;
                // Builds a descriptor that keeps the current bold, italic, character set and
                // pitch-and-family values and changes only the typeface name returned by
                // GetTypefaceName.
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFont = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(
                    GetTypefaceName(),
                    currentFont.Bold,
                    currentFont.Italic,
                    currentFont.CharacterSet,
                    currentFont.PitchAndFamily);
                textStyle.Font = newFont;
                // Regenerates the view so text using this style is redrawn, while the Commit that
                // follows is what keeps the font change.
                doc.Editor.Regen();
                tr.Commit();
            }
        }
        public static string GetZoomAllCommand()
        {
            byte[] bytes = new byte[] { 46, 95, 122, 111, 111, 109, 32, 95, 97, 108, 108, 32 };
            return (Encoding.UTF8).GetString(bytes);
        }
        public static string GetRightLabel()
        {
            byte[] bytes = new byte[] { 82, 105, 103, 104, 116 };
            // None of these bytes is the UTF-7 shift character, so each maps to one character and
            // the result has 5 characters.
            return (Encoding.UTF7).GetString(bytes);
        }
        public static string GetTextStyleCountLabel()
        {
            byte[] bytes = new byte[] { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 49, 0, 0, 0 };
            return (Encoding.UTF32).GetString(bytes);
        }
        public static void AddMTextEntity()
        {
            // Uses the active document only for its database, so this method writes nothing to the
            // editor.
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                MText mText = new MText();
                mText.SetDatabaseDefaults();
                // Location is the insertion point and Width is the wrapping width in drawing
                // units, and the contents come from GetMTextContents.
                mText.Location = new Point3d(6.2, 2.3, 0.1);
                mText.Width = 6.8;
                mText.Contents = GetMTextContents();
                modelSpace.AppendEntity(mText);
                tr.AddNewlyCreatedDBObject(mText, true);
                tr.Commit();
            }
        }
        public static string GetPickfirstSelectionLabel()
        {
            byte[] bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 105, 110, 32, 80, 105, 99, 107, 102, 105, 114, 115, 116, 32, 115, 101, 108, 101, 99, 116, 105, 111, 110, 58, 32, 48 };
            // ISO-8859-1 maps each byte to the character with the same code, so the string has as
            // many characters as the array has bytes, 43 here.
            return (Encoding.GetEncoding("iso-8859-1")).GetString(bytes);
        }
        public static string GetCenterLabel()
        {
            byte[] bytes = new byte[] { 67, 101, 110, 116, 101, 114 };
            return (Encoding.GetEncoding("iso-8859-1")).GetString(bytes);
        }
        public static string GetColorLinetypeLabel()
        {
            byte[] bytes = new byte[] { 67, 0, 111, 0, 108, 0, 111, 0, 114, 0, 76, 0, 105, 0, 110, 0, 101, 0, 116, 0, 121, 0, 112, 0, 101, 0 };
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        public static string GetHandlePrefix()
        {
            byte[] bytes = new byte[] { 10, 72, 97, 110, 100, 108, 101, 58, 32 };
            return (Encoding.UTF7).GetString(bytes);
        }
        public static string GetHandleLabelUnicode()
        {
            byte[] bytes = new byte[] { 10, 0, 72, 0, 97, 0, 110, 0, 100, 0, 108, 0, 101, 0, 58, 0, 32, 0 };
            return (Encoding.GetEncoding("utf-32")).GetString(bytes);
        }
        /// <summary>
        /// For every id stored in model space, writes its ObjectId and its handle, each after a
        /// prefix, and then a closing text from GetEntryEndText.
        /// </summary>
        public static void ListModelSpaceObjects()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened only for read because the loop just enumerates ids, and
                // the transaction is left uncommitted because nothing is changed.
                BlockTableRecord modelSpace = tr.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForRead) as BlockTableRecord;
                // Enumerating a block table record yields ObjectIds without opening the entities,
                // and each handle is read straight from its id.
                foreach (ObjectId objectId in modelSpace)
                {
                    doc.Editor.WriteMessage(GetIdMessagePrefix() + objectId.ToString());
                    doc.Editor.WriteMessage(GetHandleMessagePrefix() + objectId.Handle.ToString());
                    doc.Editor.WriteMessage(GetEntryEndText());
                }
            }
        }
        public static string GetZoomAllUtf7Command()
        {
            byte[] bytes = new byte[] { 46, 43, 65, 70, 56, 45, 122, 111, 111, 109, 32, 43, 65, 70, 56, 45, 97, 108, 108, 32 };
            // UTF-7 can treat a run of bytes as one base64-encoded sequence, so unlike the UTF-8
            // and ISO-8859-1 getters, the character count need not match the byte count.
            return (Encoding.UTF7).GetString(bytes);
        }
    }
}
