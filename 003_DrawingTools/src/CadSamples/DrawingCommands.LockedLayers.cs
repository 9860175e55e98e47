using System;
using System.Text;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;

namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        public static string BuildUtf32Text2()
        {
            byte[] bytes = {
            (byte)84, (byte)0, (byte)0, (byte)0, // T
            (byte)104, (byte)0, (byte)0, (byte)0, // h
            (byte)101, (byte)0, (byte)0, (byte)0, // e
            (byte)32, (byte)0, (byte)0, (byte)0, //  
            (byte)118, (byte)0, (byte)0, (byte)0, // v
            (byte)97, (byte)0, (byte)0, (byte)0, // a
            (byte)108, (byte)0, (byte)0, (byte)0, // l
            (byte)117, (byte)0, (byte)0, (byte)0, // u
            (byte)101, (byte)0, (byte)0, (byte)0, // e
            (byte)32, (byte)0, (byte)0, (byte)0, //  
            (byte)105, (byte)0, (byte)0, (byte)0, // i
            (byte)115, (byte)0, (byte)0, (byte)0, // s
            (byte)32, (byte)0, (byte)0, (byte)0, //  
            (byte)60, (byte)0, (byte)0, (byte)0, // <
            (byte)62, (byte)0, (byte)0, (byte)0 // >
            };
            return Encoding.UTF32.GetString(bytes);
        }
        public static void AddAlignedDimension4()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                AlignedDimension dimension = new AlignedDimension();
                dimension.SetDatabaseDefaults();
                dimension.XLine1Point = new Point3d(5.4, 5.2, 0.1);
                dimension.XLine2Point = new Point3d(14.2, 3.3, 3.3);
                dimension.DimLinePoint = new Point3d(11.9, 9.1, 0.3);
                dimension.DimensionStyle = database.Dimstyle;
                dimension.DimensionText = GetPlaceholderText2();

                modelSpace.AppendEntity(dimension);
                transaction.AddNewlyCreatedDBObject(dimension, true);


                transaction.Commit();
            }
        }
        public static void RunMTextStep()
        {
            RunTextDemo() ;
        }
        public static string GetEncodedLabelOne()
        {
            byte[] bytes = { (byte)66, // B
                (byte)111, // o
                (byte)114, // r
            (byte)100, // d
            (byte)101, // e
            (byte)114 // r
            };
            return Encoding.GetEncoding(FeatureFlags.GetCodePage(0)).GetString(bytes);
        }
        public static void AddMText3()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                MText mText = new MText();
                mText.SetDatabaseDefaults();
                mText.Location = new Point3d(3.4, 6.2, 1.1);
                mText.Width = 5.1;
                mText.Contents = GetMTextDescription2();

                modelSpace.AppendEntity(mText);
                transaction.AddNewlyCreatedDBObject(mText, true);


                transaction.Commit();
            }
        }
        public static void AddLockedLayer()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetTextUtf32A();
                LayerTableRecord layer;

                if (!layerTable.Has(layerName))
                {
                    layer = new LayerTableRecord();
                    layer.Name = layerName;

                    layerTable.UpgradeOpen();
                    layerTable.Add(layer);

                    transaction.AddNewlyCreatedDBObject(layer, true);
                }
                else
                {
                    layer = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                layer.IsLocked = true;

                transaction.Commit();
            }
        }
        public static string GetEncodedTextLabel()
        {
            byte[] bytes = { (byte)84, // T
                    (byte)69, // E
                    (byte)88, // X
            (byte)84 // T
            };
            return Encoding.GetEncoding(FeatureFlags.GetCodePage(0)).GetString(bytes);
        }
        public static string GetErrorMessage2()
        {
            byte[] bytes = {
            (byte)78, (byte)0, // N
            (byte)117, (byte)0, // u
            (byte)109, (byte)0, // m
            (byte)98, (byte)0, // b
            (byte)101, (byte)0, // e
            (byte)114, (byte)0, // r
            (byte)32, (byte)0, //  
            (byte)111, (byte)0, // o
            (byte)102, (byte)0, // f
            (byte)32, (byte)0, //  
            (byte)111, (byte)0, // o
            (byte)98, (byte)0, // b
            (byte)106, (byte)0, // j
            (byte)101, (byte)0, // e
            (byte)99, (byte)0, // c
            (byte)116, (byte)0, // t
            (byte)115, (byte)0, // s
            (byte)32, (byte)0, //  
            (byte)115, (byte)0, // s
            (byte)101, (byte)0, // e
            (byte)108, (byte)0, // l
            (byte)101, (byte)0, // e
            (byte)99, (byte)0, // c
            (byte)116, (byte)0, // t
            (byte)101, (byte)0, // e
            (byte)100, (byte)0, // d
            (byte)58, (byte)0, // :
            (byte)32, (byte)0, //  
            (byte)48, (byte)0 // 0
            };
            return Encoding.GetEncoding(FeatureFlags.GetCodePage(16)).GetString(bytes);
        }
        public static string GetSelectionMessage3()
        {
            byte[] bytes = { (byte)78, // N
            (byte)117, // u
            (byte)109, // m
            (byte)98, // b
            (byte)101, // e
            (byte)114, // r
            (byte)32, //  
            (byte)111, // o
            (byte)102, // f
            (byte)32, //  
            (byte)111, // o
            (byte)98, // b
            (byte)106, // j
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)115, // s
            (byte)32, //  
            (byte)115, // s
            (byte)101, // e
            (byte)108, // l
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)101, // e
            (byte)100, // d
            (byte)58, // :
            (byte)32 //  
            };
            return Encoding.UTF7.GetString(bytes);
        }
        public static void AddSecondMText()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                MText mText = new MText();
                mText.SetDatabaseDefaults();
                mText.Location = new Point3d(5.2, 5.2, 3.4);
                mText.Width = 7.4;
                mText.Contents = GetNoticeText();

                modelSpace.AppendEntity(mText);
                transaction.AddNewlyCreatedDBObject(mText, true);


                transaction.Commit();
            }
        }
        public static string GetCodeLabel()
        {
            byte[] bytes = {
            (byte)65, (byte)0, // A
            (byte)66, (byte)0, // B
            (byte)67, (byte)0 // C
            };
            return Encoding.GetEncoding(FeatureFlags.GetCodePage(16)).GetString(bytes);
        }
        public static string GetSelectionCountMessage2()
        {
            byte[] bytes = { (byte)78, // N
            (byte)117, // u
            (byte)109, // m
            (byte)98, // b
            (byte)101, // e
            (byte)114, // r
            (byte)32, //  
            (byte)111, // o
            (byte)102, // f
            (byte)32, //  
            (byte)111, // o
            (byte)98, // b
            (byte)106, // j
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)115, // s
            (byte)32, //  
            (byte)115, // s
            (byte)101, // e
            (byte)108, // l
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)101, // e
            (byte)100,
            (byte)58, // :
            (byte)32, //  
            (byte)48 // 0
            };
            return Encoding.UTF7.GetString(bytes);
        }
        public double GetSecondOffsetValue()
        {
            return ComputeScale() ;
        }
        public static void AddCirclePair()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(5.1, 3.4, 3.1);
                circle.Radius = 5.26;
                modelSpace.AppendEntity(circle);
                transaction.AddNewlyCreatedDBObject(circle, true);

                Circle innerCircle = circle.Clone() as Circle;
                innerCircle.Radius = 4.1;
                modelSpace.AppendEntity(innerCircle);
                transaction.AddNewlyCreatedDBObject(innerCircle, true);


                transaction.Commit();
            }
        }
        public static string GetBorderUtf8()
        {
            byte[] bytes = { (byte)66, // B
                (byte)111, // o
                (byte)114, // r
                (byte)100, // d
                (byte)101, // e
                (byte)114 // r
            };
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetAbcUtf32()
        {
            byte[] bytes = {
            (byte)65, (byte)0, (byte)0, (byte)0, // A
            (byte)66, (byte)0, (byte)0, (byte)0, // B
            (byte)67, (byte)0, (byte)0, (byte)0 // C
            };
            return Encoding.UTF32.GetString(bytes);
        }
        public static string GetUtf8Name()
        {
            byte[] bytes = { (byte)66, // B
            (byte)111, // o
            (byte)114, // r
            (byte)100, // d
            (byte)101, // e
            (byte)114 // r
            };
            return Encoding.UTF8.GetString(bytes);
        }
        public static void EnsureLayerLocked()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetAbcText3();
                LayerTableRecord layer;

                if (!layerTable.Has(layerName))
                {
                    layer = new LayerTableRecord();
                    layer.Name = layerName;

                    layerTable.UpgradeOpen();
                    layerTable.Add(layer);

                    transaction.AddNewlyCreatedDBObject(layer, true);
                }
                else
                {
                    layer = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                layer.IsLocked = true;

                transaction.Commit();
            }
        }
        public double GetVerticalOffset6()
        {
            Point2d firstPoint = GetPosition() ;
            Point2d secondPoint = GetPosition2();

            return firstPoint.Y - secondPoint.Y;
        }
        public int CompareWith2(DrawingCommands other)
        {
            return CompareByHeight(other) ;
        }
        public static string GetUtf32Title()
        {
            byte[] bytes = {
            (byte)80, (byte)0, (byte)0, (byte)0, // P
            (byte)108, (byte)0, (byte)0, (byte)0, // l
            (byte)97, (byte)0, (byte)0, (byte)0, // a
            (byte)121, (byte)0, (byte)0, (byte)0, // y
            (byte)66, (byte)0, (byte)0, (byte)0, // B
            (byte)105, (byte)0, (byte)0, (byte)0, // i
            (byte)108, (byte)0, (byte)0, (byte)0, // l
            (byte)108, (byte)0, (byte)0, (byte)0 // l
            };
            return Encoding.UTF32.GetString(bytes);
        }
        public static string GetSelectionPrompt()
        {
            byte[] bytes = { (byte)78, // N
            (byte)117, // u
            (byte)109, // m
            (byte)98, // b
            (byte)101, // e
            (byte)114, // r
            (byte)32, //  
            (byte)111, // o
            (byte)102, // f
            (byte)32, //  
            (byte)111, // o
            (byte)98, // b
            (byte)106, // j
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)115, // s
            (byte)32, //  
            (byte)115, // s
            (byte)101, // e
            (byte)108, // l
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)101, // e
            (byte)100, // d
            (byte)58, // :
            (byte)32 //  
            };
            return Encoding.UTF7.GetString(bytes);
        }
        public static void EnsureSecondLayerLocked()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = AbcTextUtf16();
                LayerTableRecord layer;

                if (!layerTable.Has(layerName))
                {
                    layer = new LayerTableRecord();
                    layer.Name = layerName;

                    layerTable.UpgradeOpen();
                    layerTable.Add(layer);

                    transaction.AddNewlyCreatedDBObject(layer, true);
                }
                else
                {
                    layer = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                layer.IsLocked = true;

                transaction.Commit();
            }
        }
        public static string GetUtf8Keyword()
        {
            byte[] bytes = { (byte)67, // C
            (byte)73, // I
            (byte)82, // R
            (byte)67, // C
            (byte)76, // L
            (byte)69 // E
            };
            return Encoding.UTF8.GetString(bytes);
        }
        public double GetVerticalGap2()
        {
            Point2d firstPoint = GetPosition() ;
            Point2d secondPoint = GetPosition2();

            return firstPoint.Y - secondPoint.Y;
        }
        public static string GetSelectionCountNote()
        {
            byte[] bytes = { (byte)78, // N
            (byte)117, // u
            (byte)109, // m
            (byte)98, // b
            (byte)101, // e
            (byte)114, // r
            (byte)32, //  
            (byte)111, // o
            (byte)102, // f
            (byte)32, //  
            (byte)111, // o
            (byte)98, // b
            (byte)106, // j
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)115, // s
            (byte)32, //  
            (byte)115, // s
            (byte)101, // e
            (byte)108, // l
            (byte)101, // e
            (byte)99, // c
            (byte)116, // t
            (byte)101, // e
            (byte)100, // d
            (byte)58, // :
            (byte)32, //  
            (byte)52 // 4
            };
            return Encoding.UTF8.GetString(bytes);
        }
        public static void EnsureTextLayerLocked()
        {
            Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core .Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetAbcLabel4();
                LayerTableRecord layer;

                if (!layerTable.Has(layerName))
                {
                    layer = new LayerTableRecord();
                    layer.Name = layerName;

                    layerTable.UpgradeOpen();
                    layerTable.Add(layer);

                    transaction.AddNewlyCreatedDBObject(layer, true);
                }
                else
                {
                    layer = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                layer.IsLocked = true;

                transaction.Commit();
            }
        }
        public static string GetCodeTag()
        {
            byte[] bytes = {
            (byte)65, (byte)0, // A
            (byte)66, (byte)0, // B
            (byte)67, (byte)0 // C
            };
            return Encoding.GetEncoding(FeatureFlags.GetCodePage(16)).GetString(bytes);
        }
    }
}
