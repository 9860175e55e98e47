/*
 * Adds entities to the active AutoCAD drawing, edits its current text style, and lays out a small
 * fixed-size dialog. Each drawing method opens a transaction on the active document's database,
 * opens model space or the current text style for write, makes its change and commits.
 * CopyCirclesToNewDocument3 first commits two new circles, then clones them by ObjectId into a
 * document created from a template, then makes that document active. Many short helpers decode
 * fixed byte arrays into strings with a chosen encoding. InitializeComponent10 builds the form's
 * four controls inside a SuspendLayout/ResumeLayout pair and wires their events.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Creates two circles in the active drawing's model space, then copies them into a new
        /// document opened from a template and switches to that document. The copy depends on the
        /// first transaction having committed, so the circles exist in the source database when
        /// they are cloned.
        /// </summary>
        public static void CopyCirclesToNewDocument3()
        {
            ObjectIdCollection acObjIdColl = new ObjectIdCollection();
            // We need the BlockTableRecord for ModelSpace in order to add objects to the database
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            // The lock is taken because this static method can run from the form rather than from
            // a command, and writing to a document's database from there needs a document lock.
            using (DocumentLock acLckDoc = doc.LockDocument())
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened ForWrite because AppendEntity changes the record.
                BlockTableRecord btr = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // Circle in WCS
                Circle wcsCircle = new Circle();
                // By default normal vector is 0,0,1 - circle lies on WCS XY-plane
                wcsCircle.SetDatabaseDefaults();
                // With the default normal and a centre at z = 3.4, the circle lies in a plane
                // parallel to the XY plane, 3.4 units above it.
                wcsCircle.Center = new Point3d(0.1, 3.2, 3.4);
                wcsCircle.Radius = 7.2;
                btr.AppendEntity(wcsCircle);
                // AddNewlyCreatedDBObject must follow AppendEntity so the transaction owns the new
                // circle and commits or aborts it with everything else.
                trans.AddNewlyCreatedDBObject(wcsCircle, true);

                Circle mocsCircle = new Circle();
                // By default normal vector is 0,0,1 - circle lies on WCS XY-plane
                mocsCircle.SetDatabaseDefaults();
                mocsCircle.Center = new Point3d(2.3, 0.2, 0.3);
                mocsCircle.Radius = 8.3;
                btr.AppendEntity(mocsCircle);
                trans.AddNewlyCreatedDBObject(mocsCircle, true);

                // The ids are collected here because they stay valid after the transaction ends.
                // The collection is declared outside the using block so the clone step can still
                // read them.
                acObjIdColl = new ObjectIdCollection();
                acObjIdColl.Add(wcsCircle.ObjectId);
                acObjIdColl.Add(mocsCircle.ObjectId);
                trans.Commit();
            }

            // GetSystemVariable returns an object. If the result is not a string, "as" gives null,
            // and concatenating null with the template path leaves only the path.
            String account = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(GetLocalRootPrefix3()) as string;
            String saveFile = account + GetTemplateFilePath();

            var dm = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
            // Add creates a new document from the template file but does not make it active.
            // Activation happens only after the clone has been committed.
            var doc2 = dm.Add(saveFile);
            var db2 = doc2.Database;

            using (DocumentLock acLckDoc = doc2.LockDocument())
            using (Transaction trans = db2.TransactionManager.StartTransaction())
            {
                BlockTable bt = trans.GetObject(db2.BlockTableId, OpenMode.ForRead) as BlockTable;
                // ForRead is enough here because WblockCloneObjects takes only the owner's
                // ObjectId and opens the owner itself.
                BlockTableRecord btr = trans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForRead) as BlockTableRecord;
                IdMapping oIdMapping = new IdMapping();
                // Clones both circles from the source database into the new document's model
                // space. DuplicateRecordCloning.Ignore keeps any same-named symbol record already
                // in the target. Passing false means ids are translated at once, not deferred.
                db.WblockCloneObjects(acObjIdColl, btr.ObjectId, oIdMapping, DuplicateRecordCloning.Ignore, false);
                trans.Commit();
            }

            dm.MdiActiveDocument = doc2;
        }

        public static string GetPlayBillString()
        {
            // Decodes the fixed bytes as UTF-8; every byte is below 0x80, so each byte becomes one
            // character.
            byte[] bytes = { 0x50, 0x6C, 0x61, 0x79, 0x42, 0x69, 0x6C, 0x6C };
            string text = System.Text.Encoding.UTF8.GetString(bytes);
            return text;
        }

        public static string GetSelectionCountMessage()
        {
            byte[] bytes = { 0x4E, 0x75, 0x6D, 0x62, 0x65, 0x72, 0x20, 0x6F, 0x66, 0x20, 0x6F, 0x62, 0x6A, 0x65, 0x63, 0x74, 0x73, 0x20, 0x73, 0x65, 0x6C, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3A, 0x20, 0x30 };
            string text = System.Text.Encoding.UTF8.GetString(bytes);
            return text;
        }

        public static string GetEncodedDrawingNameText()
        {
            // In UTF-7 a '+' starts a base64-shifted run that a '-' ends, so the decoded string is
            // shorter than the 40 input bytes.
            byte[] bytes = { 0x2B, 0x41, 0x46, 0x77, 0x41, 0x50, 0x41, 0x2D, 0x44, 0x72, 0x61, 0x77, 0x69, 0x6E, 0x67, 0x4E, 0x61, 0x6D, 0x65, 0x2B, 0x41, 0x44, 0x34, 0x41, 0x58, 0x77, 0x41, 0x38, 0x41, 0x43, 0x4D, 0x41, 0x49, 0x77, 0x41, 0x6A, 0x41, 0x44, 0x34, 0x2D };
            string digits = System.Text.Encoding.UTF7.GetString(bytes);
            return digits;
        }

        /// <summary>
        /// Builds the dialog in designer style: create the controls, suspend layout, set each
        /// control's geometry and text, add them to the form, then resume layout.
        /// </summary>
        public void InitializeComponent10() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.InputTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.OkButton.Location = new System.Drawing.Point(336, 170);
            this.OkButton.Name = "button1";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = GetResourceLabelB();
            this.OkButton.UseVisualStyleBackColor = true;
            // The two buttons are wired to different handlers.
            this.OkButton.Click += new System.EventHandler(this.HandleControlEvent);
            // 
            // button2
            // 
            this.CancelButton.Location = new System.Drawing.Point(417, 170);
            this.CancelButton.Name = "button2";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = GetUtf32Prefix();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.OnSecondaryButtonClick);
            // 
            // spacing_info
            // 
            this.OutputTextBox.Location = new System.Drawing.Point(12, 44);
            // Multiline is required for the 120-pixel height and the vertical scroll bar to take
            // effect. ReadOnly keeps the box display-only.
            this.OutputTextBox.Multiline = true;
            this.OutputTextBox.Name = "spacing_info";
            this.OutputTextBox.ReadOnly = true;
            this.OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OutputTextBox.Size = new System.Drawing.Size(480, 120);
            this.OutputTextBox.TabIndex = 1;
            // The text comes from the form's resource file, looked up under a key returned by
            // GetTextFileFilter.
            this.OutputTextBox.Text = resources.GetString(GetTextFileFilter());
            // 
            // currentdir
            // 
            this.InputTextBox.Location = new System.Drawing.Point(12, 12);
            this.InputTextBox.Name = "currentdir";
            this.InputTextBox.Size = new System.Drawing.Size(480, 21);
            // Tab order runs from this input box (0) through the output box (1) and the two
            // buttons (2, 3).
            this.InputTextBox.TabIndex = 0;
            this.InputTextBox.Text = GetNamespacePrefixText();
            // 
            // OKDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // A 504×205 client area leaves a 12-pixel margin on each side: 492 + 12 horizontally,
            // and 193 (button bottom 170 + 23) + 12 vertically.
            this.ClientSize = new System.Drawing.Size(504, 205);
            // Without a control box the title bar has no close button, so the dialog closes
            // through its buttons or code, and the FormClosing handler still runs.
            this.ControlBox = false;
            this.Controls.Add(this.InputTextBox);
            this.Controls.Add(this.OutputTextBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Name is built from eight ASCII bytes, so it is an eight-character string.
            this.Name = (new System.Text.ASCIIEncoding()).GetString(new byte[]{79,75,68,105,97,108,111,103});
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = BuildUtf8TextC();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingSave);
            this.Load += new System.EventHandler(this.OnLoadHandler);
            // ResumeLayout(false) skips the pending layout; the following PerformLayout then lays
            // out all the controls once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public static string GetGreaterOrEqualSymbol()
        {
            byte[] bytes = { 0x3E, 0x3D };
            string text = System.Text.Encoding.ASCII.GetString(bytes);
            return text;
        }

        public static string GetSelectionPromptText5()
        {
            // Encoding.UTF32 reads four bytes per character in little-endian order, so each letter
            // byte is followed by three zero bytes.
            byte[] bytes = { 0x4E, 0x00, 0x00, 0x00, 0x75, 0x00, 0x00, 0x00, 0x6D, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x66, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x62, 0x00, 0x00, 0x00, 0x6A, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x6E, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x50, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00, 0x6B, 0x00, 0x00, 0x00, 0x66, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00, 0x73, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x6C, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x63, 0x00, 0x00, 0x00, 0x74, 0x00, 0x00, 0x00, 0x69, 0x00, 0x00, 0x00, 0x6F, 0x00, 0x00, 0x00, 0x6E, 0x00, 0x00, 0x00, 0x3A, 0x00, 0x00, 0x00, 0x20, 0x00, 0x00, 0x00 };
            string data = System.Text.Encoding.UTF32.GetString(bytes);
            return data;
        }

        /// <summary>
        /// Draws a six-vertex closed polyline in model space and rotates it before adding it to the
        /// drawing.
        /// </summary>
        public static void DrawClosedPolyline2() {

            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

            Database db = doc.Database;

            using (Transaction tr =

            db.TransactionManager.StartTransaction())

            {

                BlockTable bt =

                tr.GetObject(db.BlockTableId, OpenMode.ForRead)

                as BlockTable;

                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Polyline oPline = new Polyline();

                oPline.SetDatabaseDefaults();

                // Each vertex has bulge 0, giving straight segments, and zero start and end
                // widths. Indexes must run 0 up to the current vertex count, so the vertices are
                // appended in order.
                oPline.AddVertexAt(0, new Point2d(1, 2), 0, 0, 0);

                oPline.AddVertexAt(1, new Point2d(1, 3), 0, 0, 0);

                oPline.AddVertexAt(2, new Point2d(2, 3), 0, 0, 0);

                oPline.AddVertexAt(3, new Point2d(3, 3), 0, 0, 0);

                oPline.AddVertexAt(4, new Point2d(4, 4), 0, 0, 0);

                oPline.AddVertexAt(5, new Point2d(4, 2), 0, 0, 0);

                // Closed adds the final segment from (4,2) back to (1,2) without repeating the
                // first vertex.
                oPline.Closed = true;

                // Rotates by 0.7854 radians, about 45°, around the current UCS Z axis through (4,
                // 4.25, 0). With the default UCS, vertex (4,4) has offset (0,−0.25), which moves
                // to about (4.177, 4.073).
                var plineXform = Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(0.7854, doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d.Zaxis, new Point3d(4, 4.25, 0));

                oPline.TransformBy(plineXform);

                btr.AppendEntity(oPline);

                tr.AddNewlyCreatedDBObject(oPline, true);

                tr.Commit();

            }

        }

        /// <summary>
        /// Adds an arc-length dimension to model space. The points are passed as centre, first and
        /// second extension-line points and arc point, with text from GetEmptyElementTag and the
        /// database's current dimension style.
        /// </summary>
        public static void AddArcDimension6() {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var trans = db.TransactionManager.StartTransaction())
            {
                // Open the Block table for read
                var acBlkTbl = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;

                // Open the Block table record Model space for write
                var acBlkTblRec = trans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                ArcDimension aDim = new ArcDimension(
				new Point3d(8.6, 2.9, 3.3), 
				new Point3d(12.4, 4.26, 2.1), 
				new Point3d(0.1, 3.1, 1.3), new Point3d(5.0, 11.0, 2.4), GetEmptyElementTag(), db.Dimstyle);

                // SetDatabaseDefaults applies the database's current layer, colour, linetype and
                // similar entity settings before the dimension is appended.
                aDim.SetDatabaseDefaults();
                acBlkTblRec.AppendEntity(aDim);

                trans.AddNewlyCreatedDBObject(aDim, true);

                // Save the new object to the database
                trans.Commit();
            }
        }

        public static string GetItalicFontPath3()
        {
            // ASCII decoding; all bytes are below 0x80, so none turns into '?'.
            byte[] bytes = { 0x43, 0x3A, 0x2F, 0x41, 0x75, 0x74, 0x6F, 0x43, 0x41, 0x44, 0x2F, 0x46, 0x6F, 0x6E, 0x74, 0x73, 0x2F, 0x69, 0x74, 0x61, 0x6C, 0x69, 0x63, 0x2E, 0x73, 0x68, 0x78 };
            string text = System.Text.Encoding.ASCII.GetString(bytes);
            return text;
        }

        public static string GetViewName4()
        {
            byte[] bytes = { 0x56, 0x69, 0x65, 0x77, 0x31 };
            string text = System.Text.Encoding.ASCII.GetString(bytes);
            return text;
        }

        /// <summary>
        /// Replaces both font files of the current text style. db.Textstyle holds the id of the
        /// text style currently set in the drawing.
        /// </summary>
        public static void ApplyTextStyleFonts8()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())

            {

                TextStyleTableRecord tstr =

                tr.GetObject(db.Textstyle, OpenMode.ForWrite)

                as TextStyleTableRecord;

                // Both names change in one transaction, so a failure before Commit leaves the
                // style's original fonts in place.
                tstr.BigFontFileName = GetFontPathUtf7();

                tstr.FileName = GetResourcePath2();

                tr.Commit();

            }

        }

        public static string GetCircleCommandName2()
        {
            byte[] bytes = { 0x43, 0x49, 0x52, 0x43, 0x4C, 0x45 };
            // None of these bytes is UTF-7's '+' shift marker, so each decodes directly to one
            // character, six in all.
            string text = System.Text.Encoding.UTF7.GetString(bytes);
            return text;
        }

        public static string GetPaperName3()
        {
            // Twenty bytes at four per character give a five-character string.
            byte[] bytes = { 0x50, 0x00, 0x00, 0x00, 0x61, 0x00, 0x00, 0x00, 0x70, 0x00, 0x00, 0x00, 0x65, 0x00, 0x00, 0x00, 0x72, 0x00, 0x00, 0x00 };
            string text = System.Text.Encoding.UTF32.GetString(bytes);
            return text;
        }

        public static string GetObjectSelectedCountLabel()
        {
            // These are the same bytes as in GetSelectionCountMessage. For bytes below 0x80, ASCII
            // and UTF-8 decode identically, so both methods return equal strings.
            byte[] bytes = {0x4E, 0x75, 0x6D, 0x62, 0x65, 0x72, 0x20, 0x6F, 0x66, 0x20, 0x6F, 0x62, 0x6A, 0x65, 0x63, 0x74, 0x73, 0x20, 0x73, 0x65, 0x6C, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3A, 0x20, 0x30}; 
            string text = System.Text.Encoding.ASCII.GetString(bytes);
            return text;
        }

        public static string GetSelectionCountPrefix2()
        {
            // The same bytes without the last one, so the result is the
            // GetObjectSelectedCountLabel text minus its final character.
            byte[] bytes = { 0x4E, 0x75, 0x6D, 0x62, 0x65, 0x72, 0x20, 0x6F, 0x66, 0x20, 0x6F, 0x62, 0x6A, 0x65, 0x63, 0x74, 0x73, 0x20, 0x73, 0x65, 0x6C, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3A, 0x20 };
            string text = System.Text.Encoding.ASCII.GetString(bytes);
            return text;
        }

        /// <summary>
        /// Same steps as ApplyTextStyleFonts8 (open the current text style for write, set both font
        /// file names, commit), but with names from different helpers.
        /// </summary>
        public static void ApplyTextStyleFontNames3()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord tstr = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                tstr.BigFontFileName = GetEncodedFileText();
                tstr.FileName = GetFontPath();
                tr.Commit();
            }
        }
    }
}
