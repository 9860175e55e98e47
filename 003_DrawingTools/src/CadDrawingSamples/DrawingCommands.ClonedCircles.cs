using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using autocad = Autodesk.AutoCAD.ApplicationServices.Core.Application;
namespace CadDrawingSamples
{
    public partial class DrawingCommands
    {
        public static string GetCountMessagePrefix()
        {
            return (System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(new byte[56] {78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0}));
        }
        public static string GetSolidLabelText()
        {
            return (System.Text.Encoding.UTF8.GetString(new byte[12] {46, 95, 122, 111, 111, 109, 32, 95, 97, 108, 108, 32}));
        }
        public static string GetDashText()
        {
            return (System.Text.Encoding.UTF8.GetString(new byte[1] {45}));
        }
        public static void DrawTwoSolids()
        {
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;

            // Start a transaction
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                // Open the Block table for read
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Open the Block table record Model space for write
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                // Create a Solid with four arguments as the four corners
                Solid acSld = new Solid(new Point3d(1.0, 2.2, 3.3),
                                                new Point3d(5.4, 3.4, 1.3),
                                               new Point3d(6.2, 8.1, 4.0),
                                               new Point3d(2.0, 10.0, 0.40));

                // Set the layer to the current layer of the database
                acSld.SetDatabaseDefaults();

                // Add the new object to the block table record and the transaction
                acBlkTblRec.AppendEntity(acSld);
                acTrans.AddNewlyCreatedDBObject(acSld, true);


                // Create another Solid with four arguments as the four corners
                Solid acSld2 = new Solid(new Point3d(12.1, 1.2, 3.0),
                                               new Point3d(16.3, 4.2, 2.2),
                                               new Point3d(12.20, 9.30, 0.30),
                                               new Point3d(19.3, 10.3, 4.10));

                // Set the layer to the current layer of the database
                acSld2.SetDatabaseDefaults();

                // Add the new object to the block table record and the transaction
                acBlkTblRec.AppendEntity(acSld2);
                acTrans.AddNewlyCreatedDBObject(acSld2, true);

                acTrans.Commit();
            }

        }
        public static void DrawOffsetPolyline()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;


            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Den Blocktable zum Lesen öffnen
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen 2D Ppolyline erstellen
                Polyline acPoly = new Polyline();

                // Aktuelle Datenbankdaten zuweisen
                acPoly.SetDatabaseDefaults();

                //3. Parameter = Ausbuchtung, 4. und 5. Parameter = Breite
                acPoly.AddVertexAt(0, new Point2d(1.3, 1.4), 0.1, 2.2
                                       , 0);
                acPoly.AddVertexAt(1, new Point2d(3.4, 2.4), 0.0, 3.1
                                       , 1);
                acPoly.AddVertexAt(2, new Point2d(4.2, 3.4), 0.1, 3.4
                                       , 1.4);
                acPoly.AddVertexAt(3, new Point2d(7.4, 6.2), 3.0, 2.4
                                       , 2.0);
                acPoly.AddVertexAt(4, new Point2d(4.2, 4.4), 4.0, 2.4
                                       , 0.4);
                acPoly.AddVertexAt(5, new Point2d(8.0, 3.3), 0.0, 0.3
                                       , 1.4);

                // den polyline dem Modelspace zuweisen
                acBlkTblRec.AppendEntity(acPoly);
                acTrans.AddNewlyCreatedDBObject(acPoly, true);

                //den polyline dann einen Offset von 2.29 geben (allerdings nur in x- und y-Richtung
                DBObjectCollection acDBObjColl = acPoly.GetOffsetCurves(2.29);

                //durch den DBCollection loopen
                foreach (Entity acEnt in acDBObjColl)
                {
                    // add neu erstellten Offset polyliune dem Modelspace zuweisen
                    acBlkTblRec.AppendEntity(acEnt);
                    acTrans.AddNewlyCreatedDBObject(acEnt, true);
                }
                acTrans.Commit();
            }

        }
        public static string GetCircleLabelText()
        {
            return (System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(new byte[12] {67, 0, 73, 0, 82, 0, 67, 0, 76, 0, 69, 0}));
        }
        public static string GetTokenText()
        {
            return (System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(new byte[10] {42, 0, 84, 0, 104, 0, 101, 0, 42, 0}));
        }
        public static void DrawCircleWithClone()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;


            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Den Blocktable zum Lesen öffnen
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen Kreis erstellen
                Circle acCir = new Circle();

                // Aktuelle Datenbankdaten zuweisen
                acCir.SetDatabaseDefaults();

                // Kreis-Variablen definieren
                acCir.Center = new Point3d(2.3, 7.0, 2.2);
                acCir.Radius = 5.26;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCir);
                acTrans.AddNewlyCreatedDBObject(acCir, true);

                //Kreis kopieren
                Circle acCirCopy = acCir.Clone() as Circle;
                acCirCopy.Radius = 3.40;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCirCopy);
                acTrans.AddNewlyCreatedDBObject(acCirCopy, true);

                // Transaktion bestätigen
                acTrans.Commit();
            }
        }
        public static void ColorSelectedEntities()
        {
            Document doc = autocad.DocumentManager.MdiActiveDocument;

            using (Transaction tr = doc.Database.TransactionManager.StartTransaction())
            {
                // um eine Auswahl zu tätigen entity sel =  ed.GetSelection();
                PromptSelectionResult acSel = doc.Editor.GetSelection();

                if (acSel.Status == PromptStatus.OK)
                {
                    SelectionSet sel = acSel.Value;
                    foreach (SelectedObject sel_obj in sel)
                    {
                        Entity ent = tr.GetObject(sel_obj.ObjectId, OpenMode.ForWrite) as Entity;
                        if (ent != null)
                            ent.ColorIndex = 3;
                    }
                    tr.Commit();
                }
            }

        }
        public static string GetLayerLabelText()
        {
            return (System.Text.Encoding.UTF32.GetString(new byte[52] {67, 0, 0, 0, 111, 0, 0, 0, 108, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0, 76, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 101, 0, 0, 0, 116, 0, 0, 0, 121, 0, 0, 0, 112, 0, 0, 0, 101, 0, 0, 0}));
        }
        public static string GetSeparatorText()
        {
            return (System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(new byte[2] {45, 0}));
        }
        public static void DrawConcentricCircles()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;


            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Den Blocktable zum Lesen öffnen
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen Kreis erstellen
                Circle acCir = new Circle();

                // Aktuelle Datenbankdaten zuweisen
                acCir.SetDatabaseDefaults();

                // Kreis-Variablen definieren
                acCir.Center = new Point3d(2.0, 3.0, 0.0);
                acCir.Radius = 4.25;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCir);
                acTrans.AddNewlyCreatedDBObject(acCir, true);

                //Kreis kopieren
                Circle acCirCopy = acCir.Clone() as Circle;
                acCirCopy.Radius = 1.0;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCirCopy);
                acTrans.AddNewlyCreatedDBObject(acCirCopy, true);

                // Transaktion bestätigen
                acTrans.Commit();
            }
        }
        public static string GetAsciiLabelText()
        {
            return (System.Text.Encoding.UTF7.GetString(new byte[6] {65, 78, 83, 73, 51, 49}));
        }
        public static void ShowVectorAngle2()
        {
            Autodesk.AutoCAD.Geometry.Point2d pnt1 = new Autodesk.AutoCAD.Geometry.Point2d(4.0, 9.3);
            Autodesk.AutoCAD.Geometry.Point2d pnt2 = new Autodesk.AutoCAD.Geometry.Point2d(5.0, 4.1);
            autocad.ShowAlertDialog(GetAnglePrefix() + pnt1.GetVectorTo(pnt2).Angle.ToString());
        }
        public static string GetVersionText()
        {
            return (System.Text.Encoding.UTF8.GetString(new byte[5] {86, 105, 101, 119, 49}));
        }
        public static string GetMultiplierText()
        {
            return (System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(new byte[4] {120, 0, 50, 0}));
        }
        public static void ShowSelectionCount()
        {
            Autodesk.AutoCAD.EditorInput.Editor acAlignEd = autocad.DocumentManager.MdiActiveDocument.Editor;
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] acFiltVal = new Autodesk.AutoCAD.DatabaseServices.TypedValue[2];
            acFiltVal.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetFilterEntityType()), 0);
            acFiltVal.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(1, GetFilterLayerName()), 1);
            Autodesk.AutoCAD.EditorInput.SelectionFilter selFilter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(acFiltVal);
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult acSth = acAlignEd.GetSelection(selFilter);
            if (acSth.Status == PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet acSet = acSth.Value;
                autocad.ShowAlertDialog(GetSelectionCountPrefix() + acSet.Count.ToString());
            }
            else
            {
                autocad.ShowAlertDialog(GetNoSelectionMessage());
            }
        }
        public static void DrawOffsetPolylineCopy()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;

            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Den Blocktable zum Lesen öffnen
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen 2D Ppolyline erstellen
                Polyline acPoly = new Polyline();

                // Aktuelle Datenbankdaten zuweisen
                acPoly.SetDatabaseDefaults();

                //3. Parameter = Ausbuchtung, 4. und 5. Parameter = Breite
                acPoly.AddVertexAt(0, new Point2d(5.4, 2.2), 1.1, 4.2
                                       , 1.1);
                acPoly.AddVertexAt(1, new Point2d(3.0, 3.3), 1.1, 1.4
                                       , 4.0);
                acPoly.AddVertexAt(2, new Point2d(4.1, 3.4), 1.4, 1.2
                                       , 4.2);
                acPoly.AddVertexAt(3, new Point2d(3.3, 6.00), 1.2, 3.1
                                       , 1.1);
                acPoly.AddVertexAt(4, new Point2d(4.4, 4.2), 4.4, 3.1
                                       , 3.1);
                acPoly.AddVertexAt(5, new Point2d(5.1, 5.00), 2.0, 0.10
                                       , 4.1);

                // den polyline dem Modelspace zuweisen
                acBlkTblRec.AppendEntity(acPoly);
                acTrans.AddNewlyCreatedDBObject(acPoly, true);

                //den polyline dann einen Offset von 0.25 geben (allerdings nur in x- und y-Richtung
                DBObjectCollection acDBObjColl = acPoly.GetOffsetCurves(0.25);

                //durch den DBCollection loopen
                foreach (Entity acEnt in acDBObjColl)
                {
                    // add neu erstellten Offset polyliune dem Modelspace zuweisen
                    acBlkTblRec.AppendEntity(acEnt);
                    acTrans.AddNewlyCreatedDBObject(acEnt, true);
                }
                // Transaktion bestätigen
                acTrans.Commit();
            }
        }
        public static void DrawCircleWithCopy()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;


            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Den Blocktable zum Lesen öffnen
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen Kreis erstellen
                Circle acCir = new Circle();

                // Aktuelle Datenbankdaten zuweisen
                acCir.SetDatabaseDefaults();

                // Kreis-Variablen definieren
                acCir.Center = new Point3d(3.3, 6.3, 1.4);
                acCir.Radius = 4.26;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCir);
                acTrans.AddNewlyCreatedDBObject(acCir, true);

                //Kreis kopieren
                Circle acCirCopy = acCir.Clone() as Circle;
                acCirCopy.Radius = 1.2;

                // Kreis dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acCirCopy);
                acTrans.AddNewlyCreatedDBObject(acCirCopy, true);

                // Transaktion bestätigen
                acTrans.Commit();
            }
        }
        public static void DrawMTextWithLeader()
        {
            //Deklaration und festlegen der aktuellen Datenbank
            Document doc = autocad.DocumentManager.MdiActiveDocument;
            Database acCurDb = doc.Database;

            //Transaktion starten
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                //Öffne den Blocktable für Lesezugriff
                BlockTable acBlkTbl;
                acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                                OpenMode.ForRead) as BlockTable;

                // Den Modelspace zum Schreiben öffnen
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                OpenMode.ForWrite) as BlockTableRecord;

                //Einen Mtext erstellen
                MText acMText = new MText();

                // Aktuelle Datenbankdaten zuweisen
                acMText.SetDatabaseDefaults();

                // Mittext Variablen erstellen
                acMText.Contents = GetGreetingText();
                acMText.Location = new Point3d(9.00, 5.2, 2.4);
                acMText.Width = 3.10;

                // Dem Block und der Datenbank zuweisen
                acBlkTblRec.AppendEntity(acMText);
                acTrans.AddNewlyCreatedDBObject(acMText, true);

                //Erstelle einen Leader mit 3 Eckpunkten und Pfeilspitze
                Leader acLdr = new Leader();
                acLdr.SetDatabaseDefaults();
                // Drei Punkte dem Leader hinzufügen
                acLdr.AppendVertex(new Point3d(0.4, 4.1, 1.2));
                acLdr.AppendVertex(new Point3d(7.1, 8.2, 1.3));
                acLdr.AppendVertex(new Point3d(5.1, 5.2, 3.4));
                // einen Pfeil hinzufügen
                acLdr.HasArrowHead = true;

                acBlkTblRec.AppendEntity(acLdr);
                acTrans.AddNewlyCreatedDBObject(acLdr, true);

                // Den Mtext dem Leader als Anmerkung zuweisen
                acLdr.Annotation = acMText.ObjectId;
                acLdr.EvaluateLeader();

                // Transaktion bestätigen
                acTrans.Commit();
            }
        }
    }
}
