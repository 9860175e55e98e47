using System.Text;
using System;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace DrawingTools
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent9()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38452))
            {
            }
            else
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
                OkButton = new Button();
                CancelButton = new Button();
                OutputTextBox = new TextBox();
                InputTextBox = new TextBox();
                SuspendLayout();
                OkButton.Location = new System.Drawing.Point(336, 171);
                OkButton.Name = FeatureFlags.ConfigHelper.GetString(183866);
                OkButton.Size = new System.Drawing.Size(79, 26);
                OkButton.TabIndex = 6;
                OkButton.Text = GetChineseLabel();
                OkButton.UseVisualStyleBackColor = true;
                OkButton.Click += HandleControlEvent;
                CancelButton.Location = new System.Drawing.Point(417, 171);
                CancelButton.Name = FeatureFlags.ConfigHelper.GetString(183888);
                CancelButton.Size = new System.Drawing.Size(75, 26);
                CancelButton.TabIndex = 5;
                CancelButton.Text = GetUtf32Prefix();
                CancelButton.UseVisualStyleBackColor = true;
                CancelButton.Click += OnSecondaryButtonClick;
                OutputTextBox.Location = new System.Drawing.Point(16, 45);
                OutputTextBox.Multiline = true;
                OutputTextBox.Name = FeatureFlags.ConfigHelper.GetString(183910);
                OutputTextBox.ReadOnly = true;
                OutputTextBox.ScrollBars = ScrollBars.Vertical;
                OutputTextBox.Size = new System.Drawing.Size(482, 120);
                OutputTextBox.TabIndex = 1;
                OutputTextBox.Text = resources.GetString(GetTextNoteTypeName());
                InputTextBox.Location = new System.Drawing.Point(15, 16);
                InputTextBox.Name = FeatureFlags.ConfigHelper.GetString(183932);
                InputTextBox.Size = new System.Drawing.Size(482, 25);
                InputTextBox.TabIndex = 2;
                InputTextBox.Text = GetXmlTagText();
                //
                // MainForm
                //
                AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                AutoScaleMode = AutoScaleMode.Font;
                ClientSize = new System.Drawing.Size(508, 207);
                ControlBox = false;
                Controls.Add(InputTextBox);
                Controls.Add(OutputTextBox);
                Controls.Add(CancelButton);
                Controls.Add(OkButton);
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Name = FeatureFlags.ConfigHelper.GetString(183954);
                StartPosition = FormStartPosition.CenterParent;
                Text = GetLocalizedSelectionLabel();
                FormClosing += OnFormClosingSave;
                Load += OnLoadHandler;
                ResumeLayout(false);
                PerformLayout();
            }
        }
        public static string GetLabelText3()
        {
            Byte[] byte_ = new Byte[5];
            byte_[0] = 77;
            byte_[1] = 84;
            byte_[2] = 69;
            byte_[3] = 88;
            byte_[4] = 84;
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(0)).GetString(byte_);
        }



        public static void DrawClosedPolyline()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38456))
            {
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction_ = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable_ = transaction_.GetObject(db.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord_ = transaction_.GetObject(blockTable_[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Polyline polyline_ = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    polyline_.SetDatabaseDefaults();
                    polyline_.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(3.1, 5.4), 3.2, 4.1, 4.3);
                    polyline_.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1.1, 5.1), 0.2, 0.2, 4.3);
                    polyline_.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(5.4, 6.2), 2.0, 2.1, 1.1);
                    polyline_.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 6.4), 1.4, 4.3, 0.0);
                    polyline_.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 4.4), 3.2, 0.3, 2.2);
                    polyline_.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 5.0), 1.4, 4.3, 2.1);
                    polyline_.Closed = true;
                    System.Double double_ = 4.7854;
                    Autodesk.AutoCAD.Geometry.CoordinateSystem3d coordinateSystem3d_ = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    polyline_.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(double_, coordinateSystem3d_.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(4.3, 7.26, 1.1)));
                    blockTableRecord_.AppendEntity(polyline_);
                    transaction_.AddNewlyCreatedDBObject(polyline_, true);
                    transaction_.Commit();
                }
            }
        }



        public static string GetTemplateText()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38460))
            {
            }
            else
            {
                byte_ = new Byte[20];
                byte_[0] = 92;
                byte_[1] = 60;
                byte_[2] = 68;
                byte_[3] = 114;
                byte_[4] = 97;
                byte_[5] = 119;
                byte_[6] = 105;
                byte_[7] = 110;
                byte_[8] = 103;
                byte_[9] = 78;
            }
            byte_[10] = 97;
            byte_[11] = 109;
            byte_[12] = 101;
            byte_[13] = 62;
            byte_[14] = 95;
            byte_[15] = 60;
            byte_[16] = 35;
            byte_[17] = 35;
            byte_[18] = 35;
            byte_[19] = 62;
            return System.Text.Encoding.UTF8.GetString(byte_);
        }


        public static string GetEncodedHeader()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38464))
            {
            }
            else
            {
                byte_ = new Byte[14];
                byte_[0] = 234;
                byte_[1] = 129;
                byte_[2] = 154;
                byte_[3] = 91;
                byte_[4] = 73;
                byte_[5] = 78;
                byte_[6] = 221;
            }
            byte_[7] = 79;
            byte_[8] = 88;
            byte_[9] = 91;
            byte_[10] = 77;
            byte_[11] = 79;
            byte_[12] = 110;
            byte_[13] = 127;
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(byte_);
        }

        public static void DrawOffsetPolyline6()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38468))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction_ = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable_ = transaction_.GetObject(db.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord_ = transaction_.GetObject(blockTable_[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Polyline polyline_ = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    polyline_.SetDatabaseDefaults();
                    polyline_.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1.0, 5.1), 0.3, 1.1, 4.3);
                    polyline_.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1.1, 4.3), 4.0, 4.2, 4.2);
                    polyline_.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 4.0), 0.0, 2.1, 1.3);
                    polyline_.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 3.1), 1.0, 3.2, 1.0);
                    polyline_.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 4.4), 4.3, 1.0, 3.1);
                    polyline_.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 4.4), 4.2, 0.3, 3.2);
                    polyline_.Closed = true;
                    System.Double double_ = 4.7858;
                    Autodesk.AutoCAD.Geometry.CoordinateSystem3d coordinateSystem3d_ = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    polyline_.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(double_, coordinateSystem3d_.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(8.3, 6.27, 4.3)));
                    blockTableRecord_.AppendEntity(polyline_);
                    transaction_.AddNewlyCreatedDBObject(polyline_, true);
                    transaction_.Commit();
                }
            }
        }
        public static string GetResourcePath2()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38472))
            {
            }
            else
            {
                byte_ = new Byte[27];
                byte_[0] = 67;
                byte_[1] = 58;
                byte_[2] = 47;
                byte_[3] = 65;
                byte_[4] = 117;
                byte_[5] = 116;
                byte_[6] = 111;
                byte_[7] = 67;
                byte_[8] = 65;
                byte_[9] = 68;
                byte_[10] = 47;
                byte_[11] = 70;
                byte_[12] = 111;
                byte_[13] = 110;
            }
            byte_[14] = 116;
            byte_[15] = 115;
            byte_[16] = 47;
            byte_[17] = 105;
            byte_[18] = 116;
            byte_[19] = 97;
            byte_[20] = 108;
            byte_[21] = 105;
            byte_[22] = 99;
            byte_[23] = 46;
            byte_[24] = 115;
            byte_[25] = 104;
            byte_[26] = 120;
            return System.Text.Encoding.UTF7.GetString(byte_);
        }



        public static string GetTemplatePath()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38476))
            {
            }
            else
            {
                byte_ = new Byte[68];
                byte_[0] = 84;
                byte_[1] = 0;
                byte_[2] = 0;
                byte_[3] = 0;
                byte_[4] = 101;
                byte_[5] = 0;
                byte_[6] = 0;
                byte_[7] = 0;
                byte_[8] = 109;
                byte_[9] = 0;
                byte_[10] = 0;
                byte_[11] = 0;
                byte_[12] = 112;
                byte_[13] = 0;
                byte_[14] = 0;
                byte_[15] = 0;
                byte_[16] = 108;
                byte_[17] = 0;
                byte_[18] = 0;
                byte_[19] = 0;
                byte_[20] = 97;
                byte_[21] = 0;
                byte_[22] = 0;
                byte_[23] = 0;
                byte_[24] = 116;
                byte_[25] = 0;
                byte_[26] = 0;
                byte_[27] = 0;
                byte_[28] = 101;
                byte_[29] = 0;
                byte_[30] = 0;
                byte_[31] = 0;
                byte_[32] = 92;
                byte_[33] = 0;
            }
            byte_[34] = 0;
            byte_[35] = 0;
            byte_[36] = 97;
            byte_[37] = 0;
            byte_[38] = 0;
            byte_[39] = 0;
            byte_[40] = 99;
            byte_[41] = 0;
            byte_[42] = 0;
            byte_[43] = 0;
            byte_[44] = 97;
            byte_[45] = 0;
            byte_[46] = 0;
            byte_[47] = 0;
            byte_[48] = 100;
            byte_[49] = 0;
            byte_[50] = 0;
            byte_[51] = 0;
            byte_[52] = 46;
            byte_[53] = 0;
            byte_[54] = 0;
            byte_[55] = 0;
            byte_[56] = 100;
            byte_[57] = 0;
            byte_[58] = 0;
            byte_[59] = 0;
            byte_[60] = 119;
            byte_[61] = 0;
            byte_[62] = 0;
            byte_[63] = 0;
            byte_[64] = 116;
            byte_[65] = 0;
            byte_[66] = 0;
            byte_[67] = 0;
            return System.Text.Encoding.UTF32.GetString(byte_);
        }
        public static string GetUnicodeText()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38480))
            {
            }
            else
            {
                byte_ = new Byte[14];
                byte_[0] = 67;
                byte_[1] = 0;
                byte_[2] = 117;
                byte_[3] = 0;
                byte_[4] = 114;
                byte_[5] = 0;
                byte_[6] = 114;
            }
            byte_[7] = 0;
            byte_[8] = 101;
            byte_[9] = 0;
            byte_[10] = 110;
            byte_[11] = 0;
            byte_[12] = 116;
            byte_[13] = 0;
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(byte_);
        }

        public static void SelectFilteredObjects()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38484))
            {
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                Autodesk.AutoCAD.DatabaseServices.TypedValue[] typedValue_ = new Autodesk.AutoCAD.DatabaseServices.TypedValue[3];
                typedValue_.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetFilterTypeName()), 0);
                typedValue_.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(-5, LoadPromptLiteral()), 1);
                typedValue_.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(41, 5), 2);
                Autodesk.AutoCAD.EditorInput.SelectionFilter selectionFilter_ = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValue_);
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult promptSelectionResult_ = editor.GetSelection(selectionFilter_);
                if (promptSelectionResult_.Status == PromptStatus.OK)
                {
                    Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet_ = promptSelectionResult_.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectedMessage() + selectionSet_.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessage());
                }
            }
        }


        public static string GetSelectedCountPrefix()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38488))
            {
            }
            else
            {
                byte_ = new Byte[28];
                byte_[0] = 78;
                byte_[1] = 117;
                byte_[2] = 109;
                byte_[3] = 98;
                byte_[4] = 101;
                byte_[5] = 114;
                byte_[6] = 32;
                byte_[7] = 111;
                byte_[8] = 102;
                byte_[9] = 32;
                byte_[10] = 111;
                byte_[11] = 98;
                byte_[12] = 106;
                byte_[13] = 101;
            }
            byte_[14] = 99;
            byte_[15] = 116;
            byte_[16] = 115;
            byte_[17] = 32;
            byte_[18] = 115;
            byte_[19] = 101;
            byte_[20] = 108;
            byte_[21] = 101;
            byte_[22] = 99;
            byte_[23] = 116;
            byte_[24] = 101;
            byte_[25] = 100;
            byte_[26] = 58;
            byte_[27] = 32;
            return System.Text.Encoding.UTF8.GetString(byte_);
        }


        public static string GetXAxisMessage()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38492))
            {
            }
            else
            {
                byte_ = new Byte[18];
                byte_[0] = 65;
                byte_[1] = 110;
                byte_[2] = 103;
                byte_[3] = 108;
                byte_[4] = 101;
                byte_[5] = 32;
                byte_[6] = 102;
                byte_[7] = 114;
                byte_[8] = 111;
            }
            byte_[9] = 109;
            byte_[10] = 32;
            byte_[11] = 88;
            byte_[12] = 65;
            byte_[13] = 120;
            byte_[14] = 105;
            byte_[15] = 115;
            byte_[16] = 58;
            byte_[17] = 32;
            return System.Text.Encoding.UTF8.GetString(byte_);
        }


        public static string GetSelectedCountPrefix3()
        {
            Byte[] byte_ = default;
            if (FeatureFlags.ConfigHelper.IsFlagSet(38496))
            {
            }
            else {
                byte_ = new Byte[28];
                byte_[0] = 78;
                byte_[1] = 117;
                byte_[2] = 109;
                byte_[3] = 98;
                byte_[4] = 101;
                byte_[5] = 114;
                byte_[6] = 32;
                byte_[7] = 111;
                byte_[8] = 102;
                byte_[9] = 32;
                byte_[10] = 111;
                byte_[11] = 98;
                byte_[12] = 106;
                byte_[13] = 101;
            }
            byte_[14] = 99;
            byte_[15] = 116;
            byte_[16] = 115;
            byte_[17] = 32;
            byte_[18] = 115;
            byte_[19] = 101;
            byte_[20] = 108;
            byte_[21] = 101;
            byte_[22] = 99;
            byte_[23] = 116;
            byte_[24] = 101;
            byte_[25] = 100;
            byte_[26] = 58;
            byte_[27] = 32;
            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(0)).GetString(byte_);
        }



        public static void DrawLineWithKeywords3()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38500))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction_ = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable_ = transaction_.GetObject(db.BlockTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord_;
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions promptKeywordOptions_ = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions("")
                    {
                        Message = FeatureFlags.ConfigHelper.GetString(550)
                    };

                    promptKeywordOptions_.Keywords.Add(GetModelKeyword());
                    promptKeywordOptions_.Keywords.Add(GetPaperText3());
                    promptKeywordOptions_.Keywords.Add(GetEncodedLabelUtf8());
                    promptKeywordOptions_.AllowNone = false;
                    promptKeywordOptions_.AppendKeywordsToMessage = true;
                    Autodesk.AutoCAD.EditorInput.PromptResult promptResult_ = doc.Editor.GetKeywords(promptKeywordOptions_);
                    if (promptResult_.Status == PromptStatus.Cancel)
                    {
                        return;
                    }
                    if (promptResult_.StringResult == GetModelLabel2())
                    {
                        blockTableRecord_ = transaction_.GetObject(blockTable_[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else if (promptResult_.StringResult == GetPaperLabel2())
                    {
                        blockTableRecord_ = transaction_.GetObject(blockTable_[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else
                    {
                        blockTableRecord_ = transaction_.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    Autodesk.AutoCAD.DatabaseServices.Line line_ = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(6.0, 5.2, 2.3), new Autodesk.AutoCAD.Geometry.Point3d(11.1, 11.3, 0.1));
                    line_.SetDatabaseDefaults();
                    blockTableRecord_.AppendEntity(line_);
                    transaction_.AddNewlyCreatedDBObject(line_, true);
                    transaction_.Commit();
                }
            }
        }
        public static void ReportSelectionSet()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38504))
            {
            }
            else
            {
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult promptSelectionResult_ = editor.SelectImplied();
                Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet_;
                if (promptSelectionResult_.Status == PromptStatus.OK)
                {
                    selectionSet_ = promptSelectionResult_.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickFirstMessageWide() + selectionSet_.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadEncodedMessage());
                }
                Autodesk.AutoCAD.DatabaseServices.ObjectId[] objectIDArray_ = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
                editor.SetImpliedSelection(objectIDArray_);
                promptSelectionResult_ = editor.GetSelection();
                if (promptSelectionResult_.Status == PromptStatus.OK)
                {
                    selectionSet_ = promptSelectionResult_.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix3() + selectionSet_.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetNoSelectionMessage());
                }
            }
        }



        public static string GetDefaultViewName()
        {
            Byte[] byte_ = new Byte[5];
            byte_[0] = 86;
            byte_[1] = 105;
            byte_[2] = 101;
            byte_[3] = 119;
            byte_[4] = 49;
            return System.Text.Encoding.UTF8.GetString(byte_);
        }
        public static void CreateNamedView4()
        {
            if (FeatureFlags.ConfigHelper.IsFlagSet(38508))
            {
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction_ = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.ViewTable viewTable_ = transaction_.GetObject(db.ViewTableId, OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
                    if (!viewTable_.Has(GetViewLabel2()))
                    {
                        viewTable_.UpgradeOpen();
                        Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewTableRecord_ = new Autodesk.AutoCAD.DatabaseServices.ViewTableRecord();
                        viewTableRecord_.Name = LoadCodePageText();
                        viewTable_.Add(viewTableRecord_);
                        transaction_.AddNewlyCreatedDBObject(viewTableRecord_, true);
                        doc.Editor.SetCurrentView(viewTableRecord_);
                        transaction_.Commit();
                    }
                }
            }
        }




    }
}
