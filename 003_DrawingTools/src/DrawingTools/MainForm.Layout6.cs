/*
 * Builds a fixed-size dialog and runs AutoCAD drawing commands for MainForm.
 * PickPolylineAndShowArea asks the user for five points, builds a closed polyline through them in
 * memory and reports its area. DrawArcLineHatchAndCircle and DrawHatchedCircle each open a
 * transaction on the active drawing, append entities to model space and hatch them. Many small
 * getters turn fixed byte tables into strings through a chosen encoding and feed prompts, labels
 * and pattern names. Most entry points first test a FeatureFlags number, and that flag decides
 * whether the method does its work at all.
 */
using System.Windows.Forms;

namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Exits at once when flag 38356 is set, and otherwise prompts for points until five are
        /// collected or the user cancels.
        /// </summary>
        public static void PickPolylineAndShowArea()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(38356))
            {
                return;
            }

            // The editor of the document that is active at call time does all prompting, so points
            // are picked in that drawing.
            Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.Geometry.Point2dCollection points = new Autodesk.AutoCAD.Geometry.Point2dCollection();
            Autodesk.AutoCAD.EditorInput.PromptPointOptions options = new Autodesk.AutoCAD.EditorInput.PromptPointOptions(string.Empty);
            options.Message = FeatureFlags.FeatureFlags.GetText(1002);
            Autodesk.AutoCAD.EditorInput.PromptPointResult result = document.Editor.GetPoint(options);
            // The point is stored before the status is checked, but a cancel returns before the
            // collection is read, so a stored cancel value is never used.
            points.Add(new Autodesk.AutoCAD.Geometry.Point2d(result.Value.X, result.Value.Y));

            if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel)
            {
                return;
            }

            // The counter only picks the prompt text. Steps 3 and 4 change the message and steps 1
            // and 2 keep the first text, so this loop always asks four more times after the first
            // point.
            for (int step = 1; step <= 4; step++)
            {
                switch (step)
                {
                    case 3:
                        options.Message = FeatureFlags.FeatureFlags.GetText(1148);
                        break;
                    case 4:
                        options.Message = FeatureFlags.FeatureFlags.GetText(1198);
                        break;
                }

                // Each later prompt uses the previous pick as its base point, so AutoCAD draws a
                // rubber-band line from it while the user picks the next one.
                options.UseBasePoint = true;
                // The base point is taken from the latest result and not from the first pick, so
                // it moves forward with each pick.
                options.BasePoint = result.Value;
                result = document.Editor.GetPoint(options);
                points.Add(new Autodesk.AutoCAD.Geometry.Point2d(result.Value.X, result.Value.Y));

                if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel)
                {
                    return;
                }
            }

            // The polyline is never appended to a database; it lives only inside this using block
            // and serves to compute the area before it is disposed.
            using (Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline())
            {
                // The arguments are vertex index, point, bulge, start width and end width. A
                // nonzero bulge turns the segment that starts at that vertex into an arc, so the
                // area covers the arc bulges and not only the straight-edged pentagon through the
                // five points.
                polyline.AddVertexAt(0, points[0], 4, .4, 1.3);
                polyline.AddVertexAt(1, points[1], 1.1, 3.4, 4.3);
                polyline.AddVertexAt(2, points[2], 2.1, 3.1, 3.2);
                polyline.AddVertexAt(3, points[3], 4.2, 1.2, 3.2);
                polyline.AddVertexAt(4, points[4], 1, 1.1, 1.2);
                // Closing the polyline makes the bulge of vertex 4 apply to a segment back to
                // vertex 0, and that segment encloses the region whose Area is read.
                polyline.Closed = true;
                // The area is appended to the prompt text from GetUtf8Prompt with the default
                // ToString, so its precision follows the current culture's number format.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf8Prompt() + polyline.Area.ToString());
            }
        }

        /// <summary>
        /// Decodes a six-byte table with the encoding whose name FeatureFlags.GetText(0) returns,
        /// so the result depends on that lookup.
        /// </summary>
        public static string GetEncodedTypeNameAscii()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 67;
            bytes[1] = 73;
            bytes[2] = 82;
            bytes[3] = 67;
            bytes[4] = 76;
            bytes[5] = 69;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes a seven-byte table as UTF-8. Every byte is below 128, so each byte yields one
        /// character and the result is seven characters long.
        /// </summary>
        public static string GetEncodedLabelUtf8()
        {
            byte[] bytes = new byte[7];
            bytes[0] = 67;
            bytes[1] = 117;
            bytes[2] = 114;
            bytes[3] = 114;
            bytes[4] = 101;
            bytes[5] = 110;
            bytes[6] = 116;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Decodes a five-byte table as UTF-8, giving five characters because every byte is below
        /// 128.
        /// </summary>
        public static string GetEncodedTypeNameUtf8()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 77;
            bytes[1] = 84;
            bytes[2] = 69;
            bytes[3] = 88;
            bytes[4] = 84;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Only the branch where flag 38360 is not set fills the table. Encoding.UTF32 is
        /// little-endian, so each character takes four bytes with the code in the first byte and
        /// three zero bytes after it.
        /// </summary>
        public static string GetEncodedMessageG()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38360))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0,
                        0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0,
                        101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0,
                        0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0,
                        58, 0, 0, 0, 32, 0, 0, 0
                    };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Does its work only when flag 38364 is set, and adds an arc, its chord line, a circle and
        /// one hatch to model space in a single transaction.
        /// </summary>
        public static void DrawArcLineHatchAndCircle()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(38364))
            {
                var db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable
= transaction.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    // Model space is opened for write because entities are appended to it, while
                    // the block table itself only needs reading.
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace
= transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    // Center (6.4, 6.4, 2.4), radius 6.2, start angle 1.4 rad and end angle
                    // 5.141592 rad, so the arc sweeps counterclockwise 5.141592 - 1.4 = 3.741592
                    // rad.
                    Autodesk.AutoCAD.DatabaseServices.Arc arc = new Autodesk.AutoCAD.DatabaseServices.Arc(new Autodesk.AutoCAD.Geometry.Point3d(6.4, 6.4, 2.4), 6.2, 1.4, 5.141592);
                    arc.SetDatabaseDefaults();
                    modelSpace.AppendEntity(arc);
                    transaction.AddNewlyCreatedDBObject(arc, true);
                    // The line joins the arc's end points, so the arc and the line together form a
                    // closed boundary that the outer hatch loop needs.
                    Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(arc.StartPoint, arc.EndPoint);
                    line.SetDatabaseDefaults();
                    modelSpace.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);
                    Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection ids = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
                    ids.Add(arc.ObjectId);
                    ids.Add(line.ObjectId);
                    // The hatch is appended and registered with the transaction before its
                    // pattern, associativity and loops are set, because an associative hatch has
                    // to be in the database before it can link to boundary objects.
                    Autodesk.AutoCAD.DatabaseServices.Hatch hatch = new Autodesk.AutoCAD.DatabaseServices.Hatch();
                    modelSpace.AppendEntity(hatch);
                    transaction.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    hatch.SetHatchPattern(Autodesk.AutoCAD.DatabaseServices.HatchPatternType.PreDefined, GetHatchPatternName2());
                    hatch.Associative = true;
                    // The arc and line ids form the outermost loop, and the hatch is associative,
                    // so later edits to those boundary objects update the hatch.
                    hatch.AppendLoop(Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Outermost, ids);
                    Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(6.0, 7.9, 2.3);
                    circle.Radius = 5.4;
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    // The same id collection is emptied and reused so the second loop holds only
                    // the circle.
                    ids.Clear();
                    ids.Add(circle.ObjectId);
                    // A Default-type loop is added inside the same hatch, so the circle's area is
                    // combined with the arc region under the hatch's island rules.
                    hatch.AppendLoop(Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Default, ids);
                    // Evaluating after both loops are in place computes the fill, and Commit then
                    // saves everything; disposing the transaction without Commit would discard all
                    // four entities.
                    hatch.EvaluateHatch(true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Only the unset-flag branch of 38368 fills the table, which is decoded one byte at a time
        /// with the encoding named by FeatureFlags.GetText(0).
        /// </summary>
        public static string GetEncodedMessageA()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38368))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
                        108, 101, 99, 116, 101, 100, 58, 32, 52
                    };
            }

            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(
                bytes);
        }

        /// <summary>
        /// Only the unset-flag branch of 38372 fills the table. Under UTF-32 its 20 bytes give 20 /
        /// 4 = 5 characters.
        /// </summary>
        public static string GetEncodedMessageB()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38372))
            {
            }
            else
            {
                bytes = new byte[] { 86, 0, 0, 0, 105, 0, 0, 0, 101, 0, 0, 0, 119, 0, 0, 0, 49, 0, 0, 0 };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// All control setup goes through InitializeComponent6, so the form gets controls only when
        /// its flag allows.
        /// </summary>
        public MainForm()
        {
            InitializeComponent6();
        }

        /// <summary>
        /// Builds the controls only when flag 38376 is set; otherwise the form is left empty.
        /// </summary>
        public void InitializeComponent6()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(38376))
            {
                System.ComponentModel.ComponentResourceManager resources
= new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
                OkButton = new System.Windows.Forms.Button();
                CancelButton = new System.Windows.Forms.Button();
                OutputTextBox = new System.Windows.Forms.TextBox();
                InputTextBox = new System.Windows.Forms.TextBox();
                // SuspendLayout defers layout while many positions and sizes are set, and the
                // ResumeLayout(false) and PerformLayout pair at the end applies them in one pass.
                this.SuspendLayout();
                OkButton.Location = new System.Drawing.Point(337, 170);
                OkButton.Name = FeatureFlags.FeatureFlags.GetText(183866);
                OkButton.Size = new System.Drawing.Size(78, 25);
                OkButton.TabIndex = 2;
                OkButton.Text = GetUtf8LabelB();
                OkButton.UseVisualStyleBackColor = true;
                // Click handlers are wired here, so each button's behavior comes from
                // HandleControlEvent and OnSecondaryButtonClick.
                OkButton.Click += HandleControlEvent;
                CancelButton.Location = new System.Drawing.Point(417, 173);
                CancelButton.Name = FeatureFlags.FeatureFlags.GetText(183888);
                CancelButton.Size = new System.Drawing.Size(78, 27);
                CancelButton.TabIndex = 4;
                CancelButton.Text = GetUtf32Prefix();
                CancelButton.UseVisualStyleBackColor = true;
                CancelButton.Click += OnSecondaryButtonClick;
                OutputTextBox.Location = new System.Drawing.Point(15, 48);
                OutputTextBox.Multiline = true;
                OutputTextBox.Name = FeatureFlags.FeatureFlags.GetText(183910);
                OutputTextBox.ReadOnly = true;
                OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                OutputTextBox.Size = new System.Drawing.Size(480, 123);
                OutputTextBox.TabIndex = 4;
                // The output box text is read from the form's resources under the key returned by
                // GetTextNoteTypeName, so that key has to exist in MainForm's resource file.
                OutputTextBox.Text = resources.GetString(GetTextNoteTypeName());
                InputTextBox.Location = new System.Drawing.Point(15, 16);
                InputTextBox.Name = FeatureFlags.FeatureFlags.GetText(183932);
                InputTextBox.Size = new System.Drawing.Size(481, 25);
                InputTextBox.TabIndex = 1;
                InputTextBox.Text = GetNamespacePrefixText();
                // Font-based autoscaling with a base of 6 by 12 scales the pixel positions above
                // when the system font differs from that base.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                ClientSize = new System.Drawing.Size(504, 206);
                // Without a control box the title bar shows no close button, so the form is closed
                // from code through the buttons or the closing and load handlers wired below.
                ControlBox = false;
                this.Controls.Add(InputTextBox);
                this.Controls.Add(OutputTextBox);
                this.Controls.Add(CancelButton);
                this.Controls.Add(OkButton);
                // A FixedSingle border prevents resizing, so the fixed 504 by 206 client size and
                // the absolute control positions stay valid.
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = FeatureFlags.FeatureFlags.GetText(183954);
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = GetLocalizedSelectionLabel();
                // OnFormClosingSave runs on every close, whichever button or path triggers it.
                FormClosing += OnFormClosingSave;
                Load += OnLoadHandler;
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }

        /// <summary>
        /// Only the unset-flag branch of 38380 fills the table, and it is decoded with
        /// Encoding.UTF7.
        /// </summary>
        public static string GetEncodedMessageC()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38380))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101,
                        108, 101, 99, 116, 101, 100, 58, 32
                    };
            }
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The table alternates a value byte and a zero byte, and the encoding named by
        /// FeatureFlags.GetText(16) decides how these pairs turn into characters.
        /// </summary>
        public static string GetEncodedMessageD()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38384))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0,
                        106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0,
                        101, 0, 100, 0, 58, 0, 32, 0, 48, 0
                    };
            }
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(
                bytes);
        }

        /// <summary>
        /// Every byte except the last four is above 127, so the result depends fully on the code
        /// page returned by FeatureFlags.GetText(0): a single-byte page maps each byte to one
        /// character, and a multi-byte page may join pairs into one character.
        /// </summary>
        public static string GetEncodedBytesText()
        {
            byte[] bytes = new byte[8];
            bytes[0] = 200;
            bytes[1] = 183;
            bytes[2] = 182;
            bytes[3] = 168;
            bytes[4] = 40;
            bytes[5] = 38;
            bytes[6] = 69;
            bytes[7] = 41;
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(
                bytes);
        }

        /// <summary>
        /// Does its work only when flag 38388 is set, and adds one circle with an associative hatch
        /// filling it.
        /// </summary>
        public static void DrawHatchedCircle()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(38388))
            {
                var db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    circle.SetDatabaseDefaults();
                    // Center (7.2, 3.0, 0.2) with radius 5.4.
                    circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(7.2, 3.0, 0.2);
                    circle.Radius = 5.4;
                    modelSpace.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection ids = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
                    ids.Add(circle.ObjectId);
                    Autodesk.AutoCAD.DatabaseServices.Hatch hatch = new Autodesk.AutoCAD.DatabaseServices.Hatch();
                    modelSpace.AppendEntity(hatch);
                    transaction.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    hatch.SetHatchPattern(Autodesk.AutoCAD.DatabaseServices.HatchPatternType.PreDefined, GetEncodedAniText());
                    hatch.Associative = true;
                    hatch.AppendLoop(Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Outermost, ids);
                    // The hatch is evaluated once with its first scale before the scale is
                    // changed.
                    hatch.EvaluateHatch(true);
                    // The scale is raised by 3.4 from its current value, for example 1.0 becomes
                    // 4.4.
                    hatch.PatternScale += 3.4;
                    // Setting the pattern again with its own type and name rebuilds the pattern
                    // lines at the new scale, and the second EvaluateHatch recomputes the fill
                    // from them.
                    hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
                    hatch.EvaluateHatch(true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Only the unset-flag branch of 38392 fills the table, which is decoded as little-endian
        /// UTF-32 at four bytes per character.
        /// </summary>
        public static string GetEncodedMessageE()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38392))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        65, 0, 0, 0, 114, 0, 0, 0, 101, 0, 0, 0, 97, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0,
                        0, 32, 0, 0, 0, 112, 0, 0, 0, 111, 0, 0, 0, 108, 0, 0, 0, 121, 0, 0, 0, 108, 0, 0, 0, 105,
                        0, 0, 0, 110, 0, 0, 0, 101, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0
                    };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Delegates the whole command to InvokeLayerStep.
        /// </summary>
        public static void RunSelectionCommand()
        {
            InvokeLayerStep();
        }

        /// <summary>
        /// Only the unset-flag branch of 38396 fills the table. It holds the same bytes as
        /// GetEncodedMessageG and is decoded the same way, but it is guarded by a different flag.
        /// </summary>
        public static string GetEncodedMessageF()
        {
            byte[] bytes = default(byte[]);

            if (FeatureFlags.FeatureFlags.IsFlagSet(38396))
            {
            }
            else
            {
                bytes = new byte[]
                    {
                        78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0,
                        0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0,
                        101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0,
                        0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0,
                        58, 0, 0, 0, 32, 0, 0, 0
                    };
            }
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
    }
}
