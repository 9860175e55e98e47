/*
 * Adds fixed geometry to the active drawing, changes the font of the current text style, builds
 * the form's controls, returns strings decoded from fixed byte arrays, and forwards to other
 * MainForm members. Most members first call FeatureFlags.FeatureFlags.Hum3LrZcNfp with a hex code,
 * and each method runs its body on either a true or a false result. Drawing edits follow one
 * sequence: take the active document's database, start a transaction, open model space for write,
 * append the entity, register it with the transaction, then commit. A transaction that is disposed
 * by its using block without Commit discards every change made in it.
 */
using System;
using System.IO.Compression;
using System.Text;
using System.ServiceModel;
using System.Windows.Forms;
using System.Web.Services;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Licensing;
using ResourceHost;
using FeatureFlags;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs only when Hum3LrZcNfp(0x93B8) is true. It then adds one large (jogged) radial
        /// dimension to model space, built from hard-coded points and the database's current
        /// dimension style; otherwise it does nothing.
        /// </summary>
        public static void AddLargeRadialDimension()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93B8))
            {
                // Needs an open active document, because the database is taken from
                // DocumentManager.MdiActiveDocument.
                Database AutoCAD_Database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction AutoCAD_Transaction = AutoCAD_Database.TransactionManager.StartTransaction())
                {
                    // The block table is opened read-only because it is only used to look up the
                    // model space record id.
                    BlockTable AutoCAD_BlockTable = AutoCAD_Transaction.GetObject(AutoCAD_Database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // Model space must be opened ForWrite because AppendEntity changes it.
                    BlockTableRecord AutoCAD_BlockTableRecord = AutoCAD_Transaction.GetObject(AutoCAD_BlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    var AutoCAD_RadialDimensionLarge = new Autodesk.AutoCAD.DatabaseServices.RadialDimensionLarge();
                    // SetDatabaseDefaults runs before the explicit assignments, so settings such
                    // as layer and color come from the database, while the geometry set below
                    // replaces any defaults.
                    AutoCAD_RadialDimensionLarge.SetDatabaseDefaults();
                    AutoCAD_RadialDimensionLarge.Center = new Autodesk.AutoCAD.Geometry.Point3d(-7.4, -5.0, 2.3);
                    AutoCAD_RadialDimensionLarge.ChordPoint = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 9.2, 3.3);
                    AutoCAD_RadialDimensionLarge.OverrideCenter = new Autodesk.AutoCAD.Geometry.Point3d(3.2, 2.0, 0.3);
                    AutoCAD_RadialDimensionLarge.JogPoint = new Autodesk.AutoCAD.Geometry.Point3d(5.4, 4.6, 4.2);
                    // AutoCAD angles are in radians, so 3.707 is about 212.4 degrees (3.707 ×
                    // 57.296).
                    AutoCAD_RadialDimensionLarge.JogAngle = 3.707;
                    // Dimstyle is the ObjectId of the database's current dimension style, so the
                    // dimension follows whatever style is current when this runs.
                    AutoCAD_RadialDimensionLarge.DimensionStyle = AutoCAD_Database.Dimstyle;
                    AutoCAD_BlockTableRecord.AppendEntity(AutoCAD_RadialDimensionLarge);
                    // Registering with true hands the new object to the transaction, so it is
                    // closed when the transaction commits or is disposed.
                    AutoCAD_Transaction.AddNewlyCreatedDBObject(AutoCAD_RadialDimensionLarge, true);
                    // Without Commit, leaving the using block aborts the transaction and the
                    // dimension is not kept.
                    AutoCAD_Transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Fills the byte array only when Hum3LrZcNfp(0x93BC) is false, then decodes it with an
        /// encoding picked at run time.
        /// </summary>
        public static string BuildSelectionMessage()
        {
            byte[] AsciiBytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93BC))
            {
                // [ ASCII Conversion ]
                AsciiBytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 };
            }
            // The encoding is whatever Encoding.GetEncoding resolves from the value aBX3LmO8o8Q(0)
            // returns, so the decoded text depends on that value.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(AsciiBytes);
        }
        /// <summary>
        /// Fills the byte array only when Hum3LrZcNfp(0x93C4) is false, then decodes it as UTF-7.
        /// </summary>
        public static string GetDelimitedText()
        {
            byte[] UTF7Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93C4))
            {
                // [ UTF-7 Conversion ]
                UTF7Bytes = new byte[] { 43, 65, 67, 111, 45, 84, 104, 101, 43, 65, 67, 111, 45 };
            }
            // UTF-7 can pack characters into shifted base64 runs, so the character count need not
            // equal the byte count.
            return Encoding.UTF7.GetString(UTF7Bytes);
        }
        /// <summary>
        /// Has no gate and always decodes the same five bytes. All of them are below 128, so UTF-8
        /// turns each byte into one character.
        /// </summary>
        public static string GetModelName()
        {
            byte[] UTF8Bytes = new byte[] {77, 111, 100, 101, 108};
            return Encoding.UTF8.GetString(UTF8Bytes);
        }
        /// <summary>
        /// Calls RunPendingCleanup directly, with no check or transaction of its own.
        /// </summary>
        public static void RunHelperB()
        {
            RunPendingCleanup();
        }
        /// <summary>
        /// Swaps only the typeface of the database's current text style for GetAsciiLabel(). Bold,
        /// italic, character set and pitch/family are copied from the existing font, then the
        /// editor regenerates and the change is committed.
        /// </summary>
        public static void ApplyTextStyleFont2()
        {
            Document docs = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = docs.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the id of the current text style, which is opened ForWrite
                // because its Font is reassigned.
                TextStyleTableRecord textStyle = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor font = textStyle.Font;
                // A new descriptor is built from the old one's four attributes, so the typeface
                // name is the only value that changes.
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fontDescriptor = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetAsciiLabel(),
                    font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
                textStyle.Font = fontDescriptor;
                // Regen runs while the transaction is still open, just before Commit.
                docs.Editor.Regen();
                tr.Commit();
            }
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93C8) is false. Encoding.UTF32 is little-endian
        /// with four bytes per character, so the 60 bytes decode to 15 characters.
        /// </summary>
        public static string GetLocalRootPrefixUtf32()
        {
            byte[] UTF32Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93C8))
            {
                // [ UTF-32 Conversion ]
                UTF32Bytes = new byte[] { 76, 0, 0, 0, 79, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 76, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 79, 0, 0, 0, 84, 0, 0, 0, 80, 0, 0, 0, 82, 0, 0, 0, 69, 0, 0, 0, 70, 0, 0, 0, 73, 0, 0, 0, 88, 0, 0, 0 };
            }
            return Encoding.UTF32.GetString(UTF32Bytes);
        }
        /// <summary>
        /// Runs only when Hum3LrZcNfp(0x93CC) is true. It adds a circle of radius 0.5 that is first
        /// centered at (4.2, 4.3, 0.4) and then moved.
        /// </summary>
        public static void AddCircleEntity()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93CC))
            {
                Database AutoCAD_Database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction AutoCAD_Transaction = AutoCAD_Database.TransactionManager.StartTransaction())
                {
                    BlockTable AutoCAD_BlockTable = AutoCAD_Transaction.GetObject(AutoCAD_Database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord AutoCAD_BlockTableRecord = AutoCAD_Transaction.GetObject(AutoCAD_BlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Circle AutoCAD_Circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    AutoCAD_Circle.SetDatabaseDefaults();
                    AutoCAD_Circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 4.3, 0.4);
                    AutoCAD_Circle.Radius = 0.5;
                    // The vector from (2, 4, 1.2) to (4.1, 0, 4.0) is (2.1, -4, 2.8).
                    var AutoCAD_Vector3d = new Autodesk.AutoCAD.Geometry.Point3d(2, 4, 1.2).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(4.1, 0, 4.0));
                    // A displacement only translates the circle, so the radius stays 0.5 and the
                    // center ends at (6.3, 0.3, 3.2).
                    AutoCAD_Circle.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(AutoCAD_Vector3d));
                    AutoCAD_BlockTableRecord.AppendEntity(AutoCAD_Circle);
                    AutoCAD_Transaction.AddNewlyCreatedDBObject(AutoCAD_Circle, true);
                    AutoCAD_Transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93D0) is false, then decodes it with the
        /// encoding resolved from aBX3LmO8o8Q(0), the same one BuildSelectionMessage uses.
        /// </summary>
        public static string GetLocalRootPrefix3()
        {
            byte[] AsciiBytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93D0))
            {
                // [ ASCII Conversion ]
                AsciiBytes = new byte[] { 76, 79, 67, 65, 76, 82, 79, 79, 84, 80, 82, 69, 70, 73, 88 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(AsciiBytes);
        }
        /// <summary>
        /// Has no gate. The ten bytes form five two-byte units, which decode as five characters
        /// only if the encoding resolved from aBX3LmO8o8Q(16) is a 16-bit little-endian one.
        /// </summary>
        public static string GetModelNameUnicode()
        {
            byte[] UTF16Bytes = new byte[] { 77, 0, 111, 0, 100, 0, 101, 0, 108, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(UTF16Bytes);
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93D4) is false. The 24 bytes are six four-byte
        /// UTF-32 units, some with a nonzero second byte, so the result is six characters, not all
        /// of them ASCII.
        /// </summary>
        public static string GetPackedMetrics()
        {
            byte[] UTF32Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93D4))
            {
                // [ UTF-32 Conversion ]
                UTF32Bytes = new byte[] {214, 83, 0, 0, 136, 109, 0, 0, 40, 0, 0, 0, 38, 0, 0, 0, 67, 0, 0, 0, 41, 0, 0, 0 };
            }
            return Encoding.UTF32.GetString(UTF32Bytes);
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93D8) is false, then decodes its 54 bytes with
        /// the encoding from aBX3LmO8o8Q(16).
        /// </summary>
        public static string GetFontPath()
        {
            byte[] UTF16Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93D8))
            {
                // [ UTF-16 Conversion ]
                UTF16Bytes = new byte[] { 67, 0, 58, 0, 47, 0, 65, 0, 117, 0, 116, 0, 111, 0, 67, 0, 65, 0, 68, 0, 47, 0, 70, 0, 111, 0, 110, 0, 116, 0, 115, 0, 47, 0, 105, 0, 116, 0, 97, 0, 108, 0, 105, 0, 99, 0, 46, 0, 115, 0, 104, 0, 120, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(UTF16Bytes);
        }
        /// <summary>
        /// Calls RunThirdCommand directly, with no check.
        /// </summary>
        public static void RunHelperF()
        {
            RunThirdCommand();
        }
        /// <summary>
        /// Works the same way as ApplyTextStyleFont2, but takes the typeface name from
        /// GetFixedAsciiLabel(); all other font attributes of the current text style are kept.
        /// </summary>
        public static void ApplyTextStyleFontAlt()
        {
            Document docs = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = docs.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord textStyle = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor font = textStyle.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fontDescriptor = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetFixedAsciiLabel(),
                    font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
                textStyle.Font = fontDescriptor;
                docs.Editor.Regen();
                tr.Commit();
            }
        }
        /// <summary>
        /// Calls ShowAngleOfVector directly, with no check.
        /// </summary>
        public static void RunHelperO()
        {
            ShowAngleOfVector();
        }
        /// <summary>
        /// Has no gate. Decoded as UTF-7, plain bytes below 128 other than the shift character map
        /// one to one, so these five bytes give five characters.
        /// </summary>
        public static string GetModelNameUtf7()
        {
            byte[] UTF7Bytes = new byte[] { 77, 111, 100, 101, 108 };
            return Encoding.UTF7.GetString(UTF7Bytes);
        }
        /// <summary>
        /// Builds the dialog's two buttons and two text boxes only when Hum3LrZcNfp(0x93DC) is
        /// false. When the flag is true, no controls are created or added and the form keeps its
        /// default layout.
        /// </summary>
        public void InitializeComponent4()
        {
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93DC))
            {
                // The resource manager is used only to look up the output text box's initial text.
                ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
                this.OkButton = new System.Windows.Forms.Button();
                this.CancelButton = new System.Windows.Forms.Button();
                this.OutputTextBox = new System.Windows.Forms.TextBox();
                this.InputTextBox = new System.Windows.Forms.TextBox();
                // SuspendLayout stops layout passes while many properties change; ResumeLayout and
                // PerformLayout at the end run one layout for the whole batch.
                this.SuspendLayout();

                // Ok Button
                this.OkButton.Location = new System.Drawing.Point(338, 170);
                // Control names are not literals; they come from aBX3LmO8o8Q with a numeric key.
                this.OkButton.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183866);
                this.OkButton.Size = new System.Drawing.Size(77, 27);
                this.OkButton.TabIndex = 4;
                this.OkButton.Text = GetUtf32Token();
                this.OkButton.UseVisualStyleBackColor = true;
                // Clicking OK goes to HandleControlEvent; the other button goes to
                // OnSecondaryButtonClick.
                this.OkButton.Click += new System.EventHandler(HandleControlEvent);

                // Cancel Button
                this.CancelButton.Location = new System.Drawing.Point(417, 170);
                this.CancelButton.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183888);
                this.CancelButton.Size = new System.Drawing.Size(77, 24);
                this.CancelButton.TabIndex = 4;
                this.CancelButton.Text = GetUtf32Label4();
                this.CancelButton.UseVisualStyleBackColor = true;
                this.CancelButton.Click += new System.EventHandler(OnSecondaryButtonClick);

                this.OutputTextBox.Location = new System.Drawing.Point(15, 44);
                // Multiline, read-only and a vertical scrollbar make this box a scrollable display
                // that the user cannot edit.
                this.OutputTextBox.Multiline = true;
                this.OutputTextBox.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183910);
                this.OutputTextBox.ReadOnly = true;
                this.OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.OutputTextBox.Size = new System.Drawing.Size(483, 121);
                this.OutputTextBox.TabIndex = 4;
                // ResourceManager.GetString returns null when the key from GetTextNoteTypeName()
                // is not found, which leaves the box empty.
                this.OutputTextBox.Text = resources.GetString(GetTextNoteTypeName());

                this.InputTextBox.Location = new System.Drawing.Point(15, 15);
                this.InputTextBox.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183932);
                this.InputTextBox.Size = new System.Drawing.Size(482, 25);
                this.InputTextBox.TabIndex = 2;
                this.InputTextBox.Text = BuildUtf8TextH();

                // With AutoScaleMode.Font, controls are scaled by the ratio of the current font
                // size to this 6 × 12 base.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(505, 206);
                // With the control box hidden and the border FixedSingle, the title bar has no
                // close button and the dialog cannot be resized, so the two buttons are the way
                // out.
                this.ControlBox = false;
                // The order in which controls are added sets their z-order within the form.
                this.Controls.Add(this.InputTextBox);
                this.Controls.Add(this.OutputTextBox);
                this.Controls.Add(this.CancelButton);
                this.Controls.Add(this.OkButton);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(183954);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = BuildUtf7Label();
                // FormClosing is routed to OnFormClosingSave and Load to OnLoadHandler, so both
                // run for every showing of the form.
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormClosingSave);
                this.Load += new System.EventHandler(OnLoadHandler);

                // Passing false skips the immediate layout; PerformLayout then lays everything out
                // once.
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93E0) is false, then decodes its 56 bytes with
        /// the encoding from aBX3LmO8o8Q(16).
        /// </summary>
        public static string BuildSelectionMessageWithCount()
        {
            byte[] UTF16Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93E0))
            {
                // [ UTF-16 Conversion ]
                UTF16Bytes = new byte[] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 51, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(UTF16Bytes);
        }
        /// <summary>
        /// Calls RunLayerCommand6 directly, with no check.
        /// </summary>
        public static void RunHelperJ()
        {
            RunLayerCommand6();
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93E4) is false; the decoding matches
        /// GetFontPath.
        /// </summary>
        public static string GetTextNoticeName()
        {
            byte[] UTF16Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93E4))
            {
                // [ UTF-16 Conversion ]
                UTF16Bytes = new byte[] { 116, 0, 120, 0, 116, 0, 78, 0, 111, 0, 116, 0, 105, 0, 99, 0, 101, 0, 46, 0, 84, 0, 101, 0, 120, 0, 116, 0 };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(UTF16Bytes);
        }
        /// <summary>
        /// Has no gate and always decodes the same five bytes with the encoding from
        /// aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetMTextName()
        {
            byte[] AsciiBytes = new byte[] { 77, 84, 69, 88, 84 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(AsciiBytes);
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93E8) is false. Its 112 bytes decode as UTF-32
        /// to 28 characters, four bytes each.
        /// </summary>
        public static string BuildSelectionMessageUtf32()
        {
            byte[] UTF32Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93E8))
            {
                // [ UTF-32 Conversion ]
                UTF32Bytes = new byte[] { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0 };
            }
            return Encoding.UTF32.GetString(UTF32Bytes);
        }
        /// <summary>
        /// Has no gate; the six bytes are all below 128, so UTF-8 gives six characters.
        /// </summary>
        public static string GetHatchPatternName2()
        {
            byte[] UTF8Bytes = new byte[] { 65, 78, 83, 73, 51, 49 };
            return Encoding.UTF8.GetString(UTF8Bytes);
        }
        /// <summary>
        /// Has no gate and always decodes two bytes with the encoding from aBX3LmO8o8Q(0).
        /// </summary>
        public static string GetAngleBracketsPair()
        {
            byte[] AsciiBytes = new byte[] { 60, 62 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(AsciiBytes);
        }
        /// <summary>
        /// Fills the array only when Hum3LrZcNfp(0x93EC) is false. Its 28 bytes are seven UTF-32
        /// units, and most of them have a nonzero second byte, so the characters lie outside ASCII.
        /// </summary>
        public static string GetPackedValue()
        {
            byte[] UTF32Bytes = null;
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93EC))
            {
                // [ UTF-32 Conversion ]
                UTF32Bytes = new byte[] {234, 129, 0, 0, 154, 91, 0, 0, 73, 78, 0, 0, 221, 79, 0, 0, 88, 91, 0, 0, 77, 79, 0, 0, 110, 127, 0, 0 };
            }
            return Encoding.UTF32.GetString(UTF32Bytes);
        }
        /// <summary>
        /// Builds the same kind of entity as AddLargeRadialDimension, but the gate is reversed: it
        /// runs when Hum3LrZcNfp(0x93F0) is false. It also uses different points and a jog angle of
        /// 0.711 radians, about 40.7 degrees.
        /// </summary>
        public static void AddJoggedRadialDimensionAlt()
        {
            if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(0x93F0))
            {
                Database AutoCAD_Database = global::Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction AutoCAD_Transaction = AutoCAD_Database.TransactionManager.StartTransaction())
                {
                    BlockTable AutoCAD_BlockTable = AutoCAD_Transaction.GetObject(AutoCAD_Database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord AutoCAD_BlockTableRecord = AutoCAD_Transaction.GetObject(AutoCAD_BlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    var AutoCAD_RadialDimensionLarge = new Autodesk.AutoCAD.DatabaseServices.RadialDimensionLarge();
                    AutoCAD_RadialDimensionLarge.SetDatabaseDefaults();
                    AutoCAD_RadialDimensionLarge.Center = new Autodesk.AutoCAD.Geometry.Point3d(-4.1, -4.3, 4.4);
                    AutoCAD_RadialDimensionLarge.ChordPoint = new Autodesk.AutoCAD.Geometry.Point3d(3.1, 8.1, 1.0);
                    AutoCAD_RadialDimensionLarge.OverrideCenter = new Autodesk.AutoCAD.Geometry.Point3d(2.4, 2.1, 4.4);
                    AutoCAD_RadialDimensionLarge.JogPoint = new Autodesk.AutoCAD.Geometry.Point3d(3.1, 6.7, 3.3);
                    AutoCAD_RadialDimensionLarge.JogAngle = 0.711;
                    // As in AddLargeRadialDimension, the style is read from the database at run
                    // time, so the result follows the current dimension style.
                    AutoCAD_RadialDimensionLarge.DimensionStyle = AutoCAD_Database.Dimstyle;
                    AutoCAD_BlockTableRecord.AppendEntity(AutoCAD_RadialDimensionLarge);
                    AutoCAD_Transaction.AddNewlyCreatedDBObject(AutoCAD_RadialDimensionLarge, true);
                    AutoCAD_Transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Calls RunTextStep directly, with no check.
        /// </summary>
        public static void RunHelperN()
        {
            RunTextStep();
        }
    }
}
