using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
namespace DrawingTools
{
    public partial class MainForm : Form
    {
        public static void ShowSelectionCounts4()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39496)) { } else {
            var editor =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            var selectionResult = editor.SelectImplied();
            if (selectionResult.Status ==   Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                var selectionSet = selectionResult.Value;
              Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPromptMessage() +selectionSet.Count);
            }
            else
            {
              Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstPrompt());
            }
            Autodesk.AutoCAD.DatabaseServices.ObjectId[] emptyIds = new Autodesk.AutoCAD.DatabaseServices.ObjectId[] { };
            editor.SetImpliedSelection(emptyIds);
             selectionResult =   editor.GetSelection();
            if (selectionResult.Status ==   Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
              var selectionSet = selectionResult.Value;
              Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetWideLabelA() +selectionSet.Count);
            }
            else
            {
              Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionMessage());
            }
            
        }
        }
        
        public static void ApplyTextStyleFiles()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                    var textStyle =
                    (Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord)transaction.GetObject(database.Textstyle,
                                                                                 Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    textStyle.BigFontFileName = GetBigFontFilePath();
                    textStyle.FileName = DecodeUtf8Path();                    
                
                transaction.Commit();
            }
        }
        public static void CloneLayerRecord3()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                var layerTable =
                    (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId,
                                                                                 Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                     ForWrite);
                var layerCopy =
                    transaction.GetObject(layerTable[BuildUtf32Digit()],
                                              Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead).Clone() as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
                layerCopy.Name = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(176);
                layerTable.Add(layerCopy);
                transaction.AddNewlyCreatedDBObject(layerCopy,true);
                transaction.Commit();
            }
        }
        public void OnSecondaryClick2(object a, EventArgs b)
        {
            OnAuxEvent(a,b);
        }
        public static string GetTemplateTextOne()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39500)) { } else {
bytes = new byte[36];
bytes[0] = 123;
bytes[1] = 92;
bytes[2] = 70;
bytes[3] = 103;
bytes[4] = 100;
bytes[5] = 116;
bytes[6] = 59;
bytes[7] = 106;
bytes[8] = 125;
bytes[9] = 37;
bytes[10] = 37;
bytes[11] = 118;
bytes[12] = 123;
bytes[13] = 92;
bytes[14] = 70;
bytes[15] = 103;
bytes[16] = 100;
bytes[17] = 116; }            bytes[18] = 59;
            bytes[19] = 110;
            bytes[20] = 125;
            bytes[21] = 50;
            bytes[22] = 46;
            bytes[23] = 49;
            bytes[24] = 37;
            bytes[25] = 37;
            bytes[26] = 118;
            bytes[27] = 37;
            bytes[28] = 37;
            bytes[29] = 118;
            bytes[30] = 37;
            bytes[31] = 37;
            bytes[32] = 118;
            bytes[33] = 37;
            bytes[34] = 37;
            bytes[35] = 118;
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetUnicodeTextOne()
        {
          byte[] bytes = null;
          if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39504)) { } else {
bytes = new byte[26];
bytes[0] = 66;
bytes[1] = 0;
bytes[2] = 101;
bytes[3] = 0;
bytes[4] = 102;
bytes[5] = 0;
bytes[6] = 111;
bytes[7] = 0;
bytes[8] = 114;
bytes[9] = 0;
bytes[10] = 101;
bytes[11] = 0;
bytes[12] = 32; }            bytes[13] = 0;
            bytes[14] = 101;
            bytes[15] = 0;
            bytes[16] = 120;
            bytes[17] = 0;
            bytes[18] = 116;
            bytes[19] = 0;
            bytes[20] = 101;
            bytes[21] = 0;
            bytes[22] = 110;
            bytes[23] = 0;
            bytes[24] = 100;
            bytes[25] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        public static void InvokeDeferredAction2()
        {
            DrawSolidPair();
        }

        public static string GetModelTabName()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 77;
            bytes[1] = 111;
            bytes[2] = 100;
            bytes[3] = 101;
            bytes[4] = 108;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }
        public static void AddSolidsToModelSpace2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39508)) {
            var database =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
              var blockTable =
              (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(database.BlockTableId,
                                                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                       ForRead);
              var modelSpace =
              (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
              transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                     Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
              var firstSolid = new Autodesk.AutoCAD.DatabaseServices.Solid(
              new Autodesk.AutoCAD.Geometry.Point3d(2, 0.2, 0),
              new Autodesk.AutoCAD.Geometry.Point3d(6.3, 2, 2.2),
              new Autodesk.AutoCAD.Geometry.Point3d(9.4, 12, 3),
              new Autodesk.AutoCAD.Geometry.Point3d(0.1, 10.1, 4.1)
              );
              firstSolid.SetDatabaseDefaults();
              modelSpace.AppendEntity(firstSolid);
              transaction.AddNewlyCreatedDBObject(firstSolid, true);
              var secondSolid = new Autodesk.AutoCAD.DatabaseServices.Solid(
              new Autodesk.AutoCAD.Geometry.Point3d(13, 4.1, 2.2),
              new Autodesk.AutoCAD.Geometry.Point3d(16.3, 4, 2),
              new Autodesk.AutoCAD.Geometry.Point3d(11.1, 12.1, 0.2),
              new Autodesk.AutoCAD.Geometry.Point3d(15, 10.2, 3.4)
              );
              secondSolid.SetDatabaseDefaults();
              modelSpace.AppendEntity(secondSolid);
              transaction.AddNewlyCreatedDBObject(secondSolid, true);
                transaction.Commit();
            }
            }
        }
        public static void PromptAndAddLine2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39512)) { } else {
            var document =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            var database =   document.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
              var blockTable =
              (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(database.BlockTableId,
                                                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                       ForRead);
              var keywordOptions = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions("") {Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(550)}; 
              keywordOptions.Keywords.Add(                GetModelLabel5());
              keywordOptions.Keywords.Add(              ReadUnicodeLabel());
              keywordOptions.Keywords.Add(                BuildUtf32Label());
              keywordOptions.AllowNone = false;
              keywordOptions.AppendKeywordsToMessage = true;
              var keywordResult = document.Editor.GetKeywords(keywordOptions);
              Autodesk.AutoCAD.DatabaseServices.BlockTableRecord targetSpace;
              if (keywordResult.StringResult == GetModelLabel())
              {
                targetSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);}
              else if (keywordResult.StringResult == BuildUtf8Label())
              {
                targetSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace],Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite); }
              else
              {targetSpace = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(database.CurrentSpaceId,Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite); }
              var line = new Autodesk.AutoCAD.DatabaseServices.Line(
              new Autodesk.AutoCAD.Geometry.Point3d(5.2, 6, 0.3),
              new Autodesk.AutoCAD.Geometry.Point3d(14.1, 9, 1.3)
              );
              line.SetDatabaseDefaults();
              targetSpace.AppendEntity(line);
              transaction.AddNewlyCreatedDBObject(line,true);
              transaction.Commit();
            }
            }
        }
        public static void InvokeMainWorkflow()
        {
          SelectSolidsAndReport();
        }
        public static void AddPolylineToModelSpace2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39516)) {
            var database =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
              var blockTable =
              (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(database.BlockTableId,
                                                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                       ForRead);
              var modelSpace =
              (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
              transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                     Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
              var polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
              polyline.SetDatabaseDefaults();
              polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1, 1), 0, 0, 0);
              polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1, 2), 0, 0, 0);
              polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2, 2), 0, 0, 0);
              polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3, 2), 0, 0, 0);
              polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4, 4), 0, 0, 0);
              modelSpace.AppendEntity(polyline);
              transaction.AddNewlyCreatedDBObject(polyline, true);
              polyline.SetBulgeAt(3, -0.5);
              polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4, 1), 0, 0, 0);
              polyline.SetStartWidthAt(4, 0.1);
              polyline.SetEndWidthAt(4, 0.5);
              polyline.Closed = true;
              transaction.Commit();
            }
            }
        }
        public void OnFormClosingSave(object a, FormClosingEventArgs b)
        {
          AllowFormClose(a,b);
        }
        public static void InvokeSetupLayers()
        {
          RunCommandR();
        }
        public static void AddFeatureControlFrame7()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39520)) { } else {
            var database =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
              var blockTable =
              (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(database.BlockTableId,
                                                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                       ForRead);
              var modelSpace =
              (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                     Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
              var controlFrame = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
              controlFrame.SetDatabaseDefaults();
              controlFrame.Text = GetTemplateTextTwo();
              controlFrame.Location = new Autodesk.AutoCAD.Geometry.Point3d(9.3, 9.3, 0.3);
              modelSpace.AppendEntity(controlFrame);
              transaction.AddNewlyCreatedDBObject(controlFrame, true);
              transaction.Commit();
            }
            }
        }
        public static void SetCurrentLayerByName()
        {
            var database =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
                var layerTable =
                    (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(
                                                          database.LayerTableId,
                                                          Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                var layerName = GetLabelText();
                if (layerTable.Has(layerName))
                {
                    database.Clayer = layerTable[layerName];
                    transaction.Commit();
                }
            }
        }

        public void OnConfirmClicked2(object a, EventArgs b)
        {
            string value = InputTextBox.Text;
            if (!value.StartsWith(
                         BuildUtf8BackslashText()))
            {
                value = 
                               GetSeparatorLiteral()
                             + value;
            }
            AppState.SharedSettings.InputText = value;
            Close();
        }
        public static string GetUnicodeTextTwo()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39524)) { } else {
            bytes = new byte[12];
            bytes[0] = 67;
            bytes[1] = 0;
            bytes[2] = 73;
            bytes[3] = 0;
            bytes[4] = 82;
            bytes[5] = 0; }            bytes[6] = 67;
            bytes[7] = 0;
            bytes[8] = 76;
            bytes[9] = 0;
            bytes[10] = 69;
            bytes[11] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }
        public static string GetUtf7Message()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39528)) { } else {
            bytes = new byte[28];
            bytes[0] = 78;
            bytes[1] = 117;
            bytes[2] = 109;
            bytes[3] = 98;
            bytes[4] = 101;
            bytes[5] = 114;
            bytes[6] = 32;
            bytes[7] = 111;
            bytes[8] = 102;
            bytes[9] = 32;
            bytes[10] = 111;
            bytes[11] = 98;
            bytes[12] = 106;
            bytes[13] = 101; }
            bytes[14] = 99;
            bytes[15] = 116;
            bytes[16] = 115;
            bytes[17] = 32;
            bytes[18] = 115;
            bytes[19] = 101;
            bytes[20] = 108;
            bytes[21] = 101;
            bytes[22] = 99;
            bytes[23] = 116;
            bytes[24] = 101;
            bytes[25] = 100;
            bytes[26] = 58;
            bytes[27] = 32;
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetUtf8TextOne()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 67;
            bytes[1] = 73;
            bytes[2] = 82;
            bytes[3] = 67;
            bytes[4] = 76;
            bytes[5] = 69;
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetUnicodeDigitText()
        {
            byte[] bytes = new byte[2];
            bytes[0] = 51;
            bytes[1] = 0;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        public static void ApplyTextStyleFonts2()
        {

            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                var textStyle =
                    (Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord)transaction.GetObject(database.Textstyle,
                                                                                 Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                textStyle.BigFontFileName = GetBigFontFilePath();
                textStyle.FileName = DecodeUtf8Path();                    
                
                transaction.Commit();
            }

        }
        public static string GetUtf7TextOne()
        {
            byte[] bytes = new byte[6];
            bytes[0] = 67;
            bytes[1] = 73;
            bytes[2] = 82;
            bytes[3] = 67;
            bytes[4] = 76;
            bytes[5] = 69;
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetUtf8Message()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39532)) { } else {
bytes = new byte[43];
bytes[0] = 78;
bytes[1] = 117;
bytes[2] = 109;
bytes[3] = 98;
bytes[4] = 101;
bytes[5] = 114;
bytes[6] = 32;
bytes[7] = 111;
bytes[8] = 102;
bytes[9] = 32;
bytes[10] = 111;
bytes[11] = 98;
bytes[12] = 106;
bytes[13] = 101;
bytes[14] = 99;
bytes[15] = 116;
bytes[16] = 115;
bytes[17] = 32;
bytes[18] = 105;
bytes[19] = 110;
bytes[20] = 32;
bytes[21] = 80; }
bytes[22] = 105;
bytes[23] = 99;
bytes[24] = 107;
bytes[25] = 102;
bytes[26] = 105;
bytes[27] = 114;
bytes[28] = 115;
bytes[29] = 116;
bytes[30] = 32;
bytes[31] = 115;
bytes[32] = 101;
bytes[33] = 108;
bytes[34] = 101;
bytes[35] = 99;
bytes[36] = 116;
bytes[37] = 105;
bytes[38] = 111;
bytes[39] = 110;
bytes[40] = 58;
bytes[41] = 32;
bytes[42] = 52;            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetModelTabLabel()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 77;
            bytes[1] = 111;
            bytes[2] = 100;
            bytes[3] = 101;
            bytes[4] = 108;
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }
        public void OnSaveClicked(object a, EventArgs b)
        {
            string value = InputTextBox.Text;
            if (!value.StartsWith(
                         DecodeUtf32Text()))
            {
                value = 
                               GetBackslashText4()
                             + value;
            }
            AppState.SharedSettings.InputText = value;
            Close();
        }
        public static void AddCircleToModelSpace2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39536)) {
            var database =   Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction =   database.TransactionManager.StartTransaction())
            {
              var blockTable =
              (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(database.BlockTableId,
                                                                                   Autodesk.AutoCAD.DatabaseServices.OpenMode.
                                                                                       ForRead);
              var modelSpace =
              (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
              transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                     Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
              var circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
              circle.SetDatabaseDefaults();
              circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.4, 4.2, 1.1);
              circle.Radius = 0.8;
              var displacement =
              new Autodesk.AutoCAD.Geometry.Point3d(0.2, 3.3, 0.1).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(4.1, 4.1, 0.1));
              circle.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(displacement));
              modelSpace.AppendEntity(circle);
              transaction.AddNewlyCreatedDBObject(circle, true);
              transaction.Commit();
            }
            }
        }
        public void OnFormLoaded(object a, EventArgs b)
        {
            HandleLoad(a,b);
        }
        public static string GetModelTabUtf7()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 77;
            bytes[1] = 111;
            bytes[2] = 100;
            bytes[3] = 101;
            bytes[4] = 108;
            return Encoding.UTF7.GetString(bytes);
        }
        public static void InvokeMenuCommand()
        {
          RunCommandL();
        }

        public static string GetUtf7Marker3()
        {
            byte[] bytes = new byte[5];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 70;
            bytes[3] = 119;
            bytes[4] = 45;
            return Encoding.UTF7.GetString(bytes);
        }
        public static void AddLineAndNotify()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(39540)) { } else {
                var document =
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                var database = document.Database;

                using (var transaction = database.TransactionManager.StartTransaction())
                {
                    var blockTable =
                        (Autodesk.AutoCAD.DatabaseServices.BlockTable)transaction.GetObject(
                            database.BlockTableId,
                            Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    var modelSpace =
                        (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)transaction.GetObject(
                            blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                            Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);
                    var line = new Autodesk.AutoCAD.DatabaseServices.Line(
                        new Autodesk.AutoCAD.Geometry.Point3d(5, 7, 0),
                        new Autodesk.AutoCAD.Geometry.Point3d(7.4, 10, 4.1)
                        );
                    line.SetDatabaseDefaults();
                    modelSpace.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);
                    document.Editor.Regen();
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetStatusLabel());
                    transaction.Commit();
                }
            }
        }

    }
}
