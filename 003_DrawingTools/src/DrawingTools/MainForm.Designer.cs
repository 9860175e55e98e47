using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
namespace DrawingTools { [System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))] 
public partial class MainForm  : System.Windows.Forms.Form 
{
public System.Windows.Forms.Button OkButton; public System.Windows.Forms.Button CancelButton; public System.Windows.Forms.TextBox OutputTextBox; 
public System.ComponentModel.IContainer components; public System.Windows.Forms.TextBox InputTextBox; 
public static void ApplyTextStyleFonts7(){
Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
{
    Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tstr = trans.GetObject(db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
    tstr.BigFontFileName = GetFontPathUtf7();
    tstr.FileName = LoadUtf32Path();
    trans.Commit();
}
}
public static string GetUtf8MessageOne(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37112)){ bytes = new byte[]{78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 51};}
return System.Text.Encoding.UTF8.GetString(bytes);
}
public static void ShowPolylineArea(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37116)) { return;}
Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

Point2dCollection PointCollection = new Point2dCollection();
PromptPointResult Ptr;
PromptPointOptions pPtOpts = new PromptPointOptions("");
pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1002);

Ptr = doc.Editor.GetPoint(pPtOpts);
PointCollection.Add(new Point2d(Ptr.Value.X, Ptr.Value.Y));
if (Ptr.Status == PromptStatus.Cancel) {return;}

for (int i = 1; i <= 4; i++)
{
    switch (i)
    {
        case 1:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1050);
            break;
        case 2:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1100);
            break;
        case 3:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1148);
            break;
        case 4:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1198);
            break;
    }
	
    pPtOpts.UseBasePoint = true;
    pPtOpts.BasePoint = Ptr.Value;
    
    Ptr = doc.Editor.GetPoint(pPtOpts);
    PointCollection.Add(new Point2d(Ptr.Value.X, Ptr.Value.Y));
    if (Ptr.Status == PromptStatus.Cancel) {return;}
}

using (Polyline HatchPline = new Polyline())
{
HatchPline.AddVertexAt(0, PointCollection[0], 3.2, 0, 1.1);
HatchPline.AddVertexAt(1, PointCollection[1], 3.0, 3.3, 1.2);
HatchPline.AddVertexAt(2, PointCollection[2], 0.4, 1, 1.3);
HatchPline.AddVertexAt(3, PointCollection[3], 2.4, 1.3, 3);
HatchPline.AddVertexAt(4, PointCollection[4], 2.4, 4, 1.3);
HatchPline.Closed = true;
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAreaPrompt() + HatchPline.Area.ToString());
}
}
public static void RunLineCommand6(){RunLayerStep3();}
public static void DrawArcLineHatch2(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37120)){Database curDb = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

    using (Transaction tr = curDb.TransactionManager.StartTransaction())
    {
    BlockTable bt = tr.GetObject(curDb.BlockTableId, OpenMode.ForRead) as BlockTable;
    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
    
    Arc arc = new Arc(new Point3d(8.30,7.3,4.1), 4.1, 4.1, 3.141594);
    
    arc.SetDatabaseDefaults();
    btr.AppendEntity(arc);
    tr.AddNewlyCreatedDBObject(arc, true);
    
    Line line = new Line(arc.StartPoint, arc.EndPoint);
   
    line.SetDatabaseDefaults();
    btr.AppendEntity(line);
    tr.AddNewlyCreatedDBObject(line, true);
    
    ObjectIdCollection boundries = new ObjectIdCollection();
    boundries.Add(arc.ObjectId); 
    boundries.Add(line.ObjectId);
    
    Hatch hat = new Hatch();
    btr.AppendEntity(hat);
    tr.AddNewlyCreatedDBObject(hat, true);
    hat.SetDatabaseDefaults();
    
    hat.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName4());
    hat.Associative = true;
    hat.AppendLoop(HatchLoopTypes.Outermost, boundries);
    
    Circle circle = new Circle();
    circle.SetDatabaseDefaults();
    circle.Center = new Point3d(7.2,8.8,2.2);
    circle.Radius = 5.3;

    
    btr.AppendEntity(circle);
    tr.AddNewlyCreatedDBObject(circle, true);
    
    boundries.Clear();
    boundries.Add(circle.ObjectId);
    
    hat.AppendLoop(HatchLoopTypes.Default, boundries);
    hat.EvaluateHatch(true);

    tr.Commit();
    
    }}
    
}
public static string GetUtf7Label4(){return System.Text.Encoding.UTF7.GetString(new byte[]{67, 73, 82, 67, 76, 69});
}
public static string GetSaveLocationLabel(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37124)){ bytes = new byte[]{232, 135, 170, 229, 174, 154, 228, 185, 137, 228, 191, 157, 229, 173, 152, 228, 189, 141, 231, 189, 174};}
return System.Text.Encoding.UTF8.GetString(bytes);
}
public static string GetUtf8Separator(){return System.Text.Encoding.UTF8.GetString(new byte[]{62, 61});
}
public static string GetUtf8MessageTwo(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37128)){ bytes = new byte[]{78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 50};}
return System.Text.Encoding.UTF8.GetString(bytes);
}
public static string GetUtf7MessageOne(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37132)){ bytes = new byte[]{78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 49};}
return System.Text.Encoding.UTF7.GetString(bytes);
}
public static string GetUtf7MessageTwo(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37136)){ bytes = new byte[]{78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32};}
return System.Text.Encoding.UTF7.GetString(bytes);
}
public static string GetUtf32Message2(){byte[] bytes = null;
if (!FeatureFlags.ConfigHelper.Hum3LrZcNfp(37140)){ bytes = new byte[]{65, 0, 0, 0, 110, 0, 0, 0, 103, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 32, 0, 0, 0, 102, 0, 0, 0, 114, 0, 0, 0, 111, 0, 0, 0, 109, 0, 0, 0, 32, 0, 0, 0, 88, 0, 0, 0, 65, 0, 0, 0, 120, 0, 0, 0, 105, 0, 0, 0, 115, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0};}
return System.Text.Encoding.UTF32.GetString(bytes);
}
public static void DrawMovedCircle2(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37144))
{Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

using (Transaction tr = db.TransactionManager.StartTransaction())
{
    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
    
    Circle circle = new Circle();
    circle.SetDatabaseDefaults();
    circle.Center = new Point3d(4.1, 2.4, 4.2);
    circle.Radius = 3.6;

    Vector3d va = new Point3d(0.3, 0.4,0).GetVectorTo(new Point3d(3.3, 3.2, 2.1));
    circle.TransformBy(Matrix3d.Displacement(va));

    btr.AppendEntity(circle);
    tr.AddNewlyCreatedDBObject(circle, true);

    tr.Commit();}}
    
}
public static void ShowClosedPolylineArea(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37148)) { return;}
Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

Point2dCollection PointCollection = new Point2dCollection();
PromptPointResult Ptr;
PromptPointOptions pPtOpts = new PromptPointOptions("");
pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1002);

Ptr = doc.Editor.GetPoint(pPtOpts);
PointCollection.Add(new Point2d(Ptr.Value.X, Ptr.Value.Y));
if (Ptr.Status == PromptStatus.Cancel) {return;}

for (int i = 1; i <= 4; i++)
{
    switch (i)
    {
        case 1:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1050);
            break;
        case 2:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1100);
            break;
        case 3:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1148);
            break;
        case 4:
            pPtOpts.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(1198);
            break;
    }
	
    pPtOpts.UseBasePoint = true;
    pPtOpts.BasePoint = Ptr.Value;
    
    Ptr = doc.Editor.GetPoint(pPtOpts);
    PointCollection.Add(new Point2d(Ptr.Value.X, Ptr.Value.Y));
    if (Ptr.Status == PromptStatus.Cancel) {return;}
}

using (Polyline HatchPline = new Polyline())
{
HatchPline.AddVertexAt(0, PointCollection[0], 4.1, 2.4, 3.1);
HatchPline.AddVertexAt(1, PointCollection[1], 2.1, 1.3, 3.1);
HatchPline.AddVertexAt(2, PointCollection[2], 4.3, 3.1, 0.1);
HatchPline.AddVertexAt(3, PointCollection[3], 1.1, 3.1, 3.4);
HatchPline.AddVertexAt(4, PointCollection[4], 4.1, 4, 3.1);
HatchPline.Closed = true;
Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAreaPrompt() + HatchPline.Area.ToString());
}


}
public static void DrawHatchedCircle2(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37152)) { return;}
Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
{
    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

    Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
    circle.SetDatabaseDefaults();
    circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(7.0,7.3,3.3);
    circle.Radius = 4.0;

    btr.AppendEntity(circle);
    trans.AddNewlyCreatedDBObject(circle, true);

    Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection ObjIds = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
    ObjIds.Add(circle.ObjectId);

    Autodesk.AutoCAD.DatabaseServices.Hatch MyHatch = new Autodesk.AutoCAD.DatabaseServices.Hatch();
    btr.AppendEntity(MyHatch);
    trans.AddNewlyCreatedDBObject(MyHatch, true);

    MyHatch.SetDatabaseDefaults();
    MyHatch.SetHatchPattern(Autodesk.AutoCAD.DatabaseServices.HatchPatternType.PreDefined, GetAnsi31PatternName());
    MyHatch.Associative = true;
    MyHatch.AppendLoop(Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Outermost, ObjIds);
    MyHatch.EvaluateHatch(true);

    MyHatch.PatternScale = MyHatch.PatternScale + 2.1;
    MyHatch.SetHatchPattern(MyHatch.PatternType, MyHatch.PatternName);
    MyHatch.EvaluateHatch(true);

    trans.Commit();
}

}
public static string GetHatchPatternName4(){return System.Text.Encoding.UTF7.GetString(new byte[]{65, 78, 83, 73, 51, 49});
}
public static void DrawLineInChosenSpace(){
if (FeatureFlags.ConfigHelper.Hum3LrZcNfp(37156)) { return;}
Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;

using (Transaction trans = db.TransactionManager.StartTransaction())
{
    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr;
    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;

    PromptKeywordOptions Pk2 = new PromptKeywordOptions("");
    Pk2.Message = FeatureFlags.ConfigHelper.aBX3LmO8o8Q(550);
    Pk2.Keywords.Add(GetModelName4());
    Pk2.Keywords.Add(BuildUtf8TextD());
    Pk2.Keywords.Add(GetCodePageText());
    Pk2.AllowNone = false;
    Pk2.AppendKeywordsToMessage = true;

    PromptResult PromptRes2 = doc.Editor.GetKeywords(Pk2);
    if (PromptRes2.Status == PromptStatus.Cancel) {return;}

    if (PromptRes2.StringResult == GetModelLabelC())
    {
        btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
    }
    else if (PromptRes2.StringResult == GetPaperLabel())
    {
        btr = trans.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
    }
    else
    {
        btr = trans.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
    }

    Autodesk.AutoCAD.DatabaseServices.Line lne = new Autodesk.AutoCAD.DatabaseServices.Line(new Point3d(3.3,5.1,3.4), new Point3d(11.3,8.1,4.1));
    lne.SetDatabaseDefaults();
    btr.AppendEntity(lne);
    trans.AddNewlyCreatedDBObject(lne, true);

    trans.Commit();
}
}
}}
