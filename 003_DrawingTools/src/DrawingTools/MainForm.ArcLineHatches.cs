/*
 * Adds static members to the MainForm partial class of two kinds: drawing commands that work on
 * the active AutoCAD document's model space inside a transaction, and string builders that fill a
 * byte array and decode it with a text encoding. Most members are gated by ConfigHelper.IsFlagSet,
 * each with its own numeric id stepping by 4 from 37220 to 37268, but the sense differs: most
 * drawing commands run when their flag is not set, while CopyCirclesToNewDocument runs only when
 * it is set. The drawing commands take pattern names, system variable names, file paths and
 * message prefixes from string-returning calls such as GetUtf32Tag, GetHatchPatternName,
 * GetLocalRootPrefix2 and GetTemplateFilePath. Every drawing command that writes to the database
 * commits its transaction as its last database step; without that commit the new entities are
 * discarded when the transaction is disposed.
 */
using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;

using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using DrawingTools;

namespace DrawingTools
{
    public partial class MainForm: Form
    {
        /// <summary>
        /// Builds its result by filling a 32-byte array and decoding it as UTF-32, where each
        /// character takes 4 bytes, so 32 bytes give 8 characters; ChangeTextStyleFont uses the
        /// result as the typeface name of the new font.
        /// </summary>
        public static string GetFirstLabel()
        {
            // The condition 0 == 0 is always true, so e always starts as null and an array exists
            // only after the flag check below allocates it.
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[32]);
            
            // The array is allocated and its first bytes are written only when flag 37220 is not
            // set.
            if (!ConfigHelper
                .IsFlagSet(37220)
                )
            {          e = new byte[32];
          e[0]= ((byte)80);
          e[1]= ((byte)0);
          e[2]= ((byte)0);
          e[3]= ((byte)0);
          e[4]= ((byte)108);
          e[5]= ((byte)0);
          e[6]= ((byte)0);
          e[7]= ((byte)0);
          e[8]= ((byte)97);
          e[9]= ((byte)0);
          e[10]= ((byte)0);
          e[11]= ((byte)0);
          e[12]= ((byte)121);
          e[13]= ((byte)0);
          e[14]= ((byte)0);
          e[15]= ((byte)0);}
          e[16]= ((byte)66);
          e[17]= ((byte)0);
          e[18]= ((byte)0);
          e[19]= ((byte)0);
          e[20]= ((byte)105);
          e[21]= ((byte)0);
          e[22]= ((byte)0);
          e[23]= ((byte)0);
          e[24]= ((byte)108);
          e[25]= ((byte)0);
          e[26]= ((byte)0);
          e[27]= ((byte)0);
          e[28]= ((byte)108);
          e[29]= ((byte)0);
          e[30]= ((byte)0);
          e[31]= ((byte)0);

      // UTF32 here is the little-endian form, so each group of four bytes is read with its first
      // byte as the lowest.
      return System.Text.Encoding.UTF32.GetString(e);
}
     /// <summary>
     /// Works the same way as GetFirstLabel with a 20-byte array decoded as UTF-32, which gives 5
     /// characters, gated by flag 37224.
     /// </summary>
     public static string   GetSecondLabel()
    {
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[20]);
            
            // As in GetFirstLabel, e stays null unless flag 37224 is not set.
            if (!ConfigHelper
                .IsFlagSet(37224)
                )
            {          e = new byte[20];
          e[0]= ((byte)80);
          e[1]= ((byte)0);
          e[2]= ((byte)0);
          e[3]= ((byte)0);
          e[4]= ((byte)97);
          e[5]= ((byte)0);
          e[6]= ((byte)0);
          e[7]= ((byte)0);
          e[8]= ((byte)112);
          e[9]= ((byte)0);}
          e[10]= ((byte)0);
          e[11]= ((byte)0);
          e[12]= ((byte)101);
          e[13]= ((byte)0);
          e[14]= ((byte)0);
          e[15]= ((byte)0);
          e[16]= ((byte)114);
          e[17]= ((byte)0);
          e[18]= ((byte)0);
          e[19]= ((byte)0);

      return System.Text.Encoding.UTF32.GetString(e);
}


     
        /// <summary>
        /// Delegates directly to RunCircleCommand3 with no flag check of its own.
        /// </summary>
        public static void    InvokeArcHatchDrawing()      
        {                                                             RunCircleCommand3();  }


        /// <summary>
        /// Draws a closed region from an arc and its chord, then hatches it with the circle as an
        /// inner loop.
        /// </summary>
        public static void    DrawArcLineAndHatch2()
        {
            // Returns before touching any document when flag 37228 is set.
            if(ConfigHelper.IsFlagSet(37228))
            {
            return;
            }
            // Uses the active document with no document lock, so this is meant to run where
            // AutoCAD already holds the lock, such as inside a command.
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // The block table is only read to look up the model space id; model space itself
                // is opened for write because entities are appended to it.
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;  //////前两行几乎所有的绘图命令都要用到

                // The Arc constructor takes center, radius, start angle and end angle in radians,
                // so this arc has radius 6.1 and runs counterclockwise from 3.3 to 5.141596 rad, a
                // sweep of about 1.84 rad.
                Arc arc = new Arc(new Point3d(8.2, 6.4, 4), 6.1, 3.3, 5.141596);
                arc.SetDatabaseDefaults();
                btr.AppendEntity(arc);
                tr.AddNewlyCreatedDBObject(arc, true);
             
                // Joining the arc's own end points with a line closes the shape, so the arc and
                // line together form one closed boundary.
                Line line = new Line(arc.StartPoint, arc.EndPoint);
                line.SetDatabaseDefaults();
                btr.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
             
                // The loops are given as ObjectIds, which exist only once the arc and line have
                // been appended and added to the transaction above.
                ObjectIdCollection ids = new ObjectIdCollection();
                ids.Add(arc.ObjectId);
                ids.Add(line.ObjectId);
             
                // The hatch is appended to model space and registered with the transaction before
                // its pattern and loops are set.
                Hatch hatch = new Hatch();
                btr.AppendEntity(hatch);
                tr.AddNewlyCreatedDBObject(hatch, true);
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, GetUtf32Tag());
                // Associative is set before the loops are appended so the hatch stays linked to
                // the arc, line and circle and follows later edits to them.
                hatch.Associative = true;
                hatch.AppendLoop(HatchLoopTypes.Outermost, ids);
             
                // This circle lies inside the arc region, centered at (5.2, 5.5) with radius 1.3,
                // and becomes a hole in the fill.
                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(5.2, 5.5, 3.3);
                circle.Radius = 1.3;
                btr.AppendEntity(circle);
                tr.AddNewlyCreatedDBObject(circle, true);
             
                // The same collection is reused, so it must be cleared or the arc and line would
                // be added again as part of the second loop.
                ids.Clear();
                ids.Add(circle.ObjectId);
             
                // The circle is appended as a Default loop after the Outermost loop, so it is
                // treated as an island inside the outer boundary.
                hatch.AppendLoop(HatchLoopTypes.Default, ids);

               hatch.EvaluateHatch(true);
            // "hatch.EvaluateHatch(true);"  Allow to evaluate the hatches/fills according to the outer closing boundary. This is must to enclosed area to hatch * 

            tr.Commit();                           //*** last line of every command in .NET must be .Commit();   *** 
        }
    }

          ///

     public static string GetThirdLabel()
    {
            // Fills a 14-byte array, gated by flag 37232, and decodes it with the code page
            // returned by ConfigHelper.GetCodePage(16), so the number of characters depends on
            // that encoding.
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[14]);
            
            if (!ConfigHelper
                .IsFlagSet(37232)
                )
            {          e = new byte[14];
          e[0]= ((byte)67);
          e[1]= ((byte)0);
          e[2]= ((byte)117);
          e[3]= ((byte)0);
          e[4]= ((byte)114);
          e[5]= ((byte)0);
          e[6]= ((byte)114);}
          e[7]= ((byte)0);
          e[8]= ((byte)101);
          e[9]= ((byte)0);
          e[10]= ((byte)110);
          e[11]= ((byte)0);
          e[12]= ((byte)116);
          e[13]= ((byte)0);

        // Unlike the UTF-32 builders, the encoding is chosen at run time, so the same bytes can
        // give different text if GetCodePage returns a different code page.
        return System.Text.Encoding
            .GetEncoding
              (ConfigHelper
                .GetCodePage
                  (16)
              )
            .GetString(e);
}
    
     ///

        
    public static void CopyCirclesToNewDocument()
       {                           
            // Runs only when flag 37236 is set, the opposite of the gate used by most drawing
            // commands here.
            if(ConfigHelper.IsFlagSet(37236))
            {
                ObjectIdCollection ids = new ObjectIdCollection();
                Document doc = Application.DocumentManager.MdiActiveDocument;
                Database db = doc.Database;
                // Both documents are locked explicitly, since this runs from form code where
                // AutoCAD does not lock the document as it does for a command.
                using (DocumentLock docLock = doc.LockDocument())
                {
                    using (Transaction tr = db.TransactionManager.StartTransaction())
                    {
                        BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                        BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                        // Creates two circles in the current drawing's model space: radius 6.2 at
                        // (3.4, 1, 2.2) and radius 9.3 at (2.1, 0, 0.4).
                        Circle circle = new Circle();
                        circle.SetDatabaseDefaults();
                        circle.Center = new Point3d(3.4, 1, 2.2);
                        circle.Radius = 6.2;
                        btr.AppendEntity(circle);
                        tr.AddNewlyCreatedDBObject(circle, true);
                        Circle circle2 = new Circle();
                        circle2.SetDatabaseDefaults();
                        circle2.Center = new Point3d(2.1, 0, 0.4);
                        circle2.Radius = 9.3;
                        btr.AppendEntity(circle2);
                        tr.AddNewlyCreatedDBObject(circle2, true);
                        // The ids are collected inside the transaction but used after it, which
                        // works because ObjectIds stay valid after commit.
                        ids = new ObjectIdCollection();
                        ids.Add(circle.ObjectId);
                        ids.Add(circle2.ObjectId);
                        // The circles are committed before cloning because WblockCloneObjects
                        // reads them from the source database.
                        tr.Commit();
                    }
                }

                // The template folder comes from a system variable whose name is built by
                // GetLocalRootPrefix2. If the variable is not a string, dwg is null and only the
                // file path part is left.
                string dwg = Application.GetSystemVariable(GetLocalRootPrefix2()) as string;

                // The new drawing's template is the system variable's value followed by the path
                // from GetTemplateFilePath, joined with no separator added.
                string dwgName = dwg + GetTemplateFilePath();
                var dm = Application.DocumentManager;
                // DocumentManager.Add creates a new document from the template file at dwgName.
                Document newDoc = dm.Add(dwgName);
                Database newDb = newDoc.Database;
                using (DocumentLock docLock = newDoc.LockDocument())
                {
                    using (Transaction tr = newDb.TransactionManager.StartTransaction())
                    {
                        BlockTable bt = tr.GetObject(newDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                        // Model space of the new drawing is opened only for read because only its
                        // ObjectId is needed as the owner for the cloned circles.
                        BlockTableRecord btrNew = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForRead) as BlockTableRecord;

                        // Duplicate Record Ids中转
                        IdMapping idMap = new IdMapping();
                        // Copies both circles across databases into the new model space;
                        // DuplicateRecordCloning.Ignore keeps any symbol table records already in
                        // the target, and the id map records each source id with its new id.
                        db.WblockCloneObjects(ids, btrNew.ObjectId, idMap, DuplicateRecordCloning.Ignore, false);
                        tr.Commit();
                        
                    }
                }
                // 激活新文档  -   //*** Select / Choose this new window  if we want to see *** 
                dm.MdiActiveDocument = newDoc;
            }
        }



     /// <summary>
     /// Decodes a fixed 5-byte array as UTF-8 with no flag check; because every byte is below 128,
     /// each byte gives one character.
     /// </summary>
     public static string GetModelSpaceName3()
    {
            byte[] 
            e = new byte[5];
            
          e[0]= ((byte)77);
          e[1]= ((byte)111);
          e[2]= ((byte)100);
          e[3]= ((byte)101);
          e[4]= ((byte)108);

      return System.Text.Encoding.UTF8.GetString(e);
}
/// <summary>
/// Draws the same arc, chord, hatch and inner circle shape as DrawArcLineAndHatch2 with different
/// numbers, gated by flag 37240 not being set.
/// </summary>
public static void                DrawArcLineAndHatchVariant()
        {
            if(!ConfigHelper.IsFlagSet(37240))
            {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    // Radius 5 from 1.4 to 7.141595 rad gives a counterclockwise sweep of about
                    // 5.74 rad, most of a full turn.
                    Arc arc = new Arc(new Point3d(8.4, 5, 4), 5, 1.4, 7.141595);
                    arc.SetDatabaseDefaults();
                    btr.AppendEntity(arc);
                    tr.AddNewlyCreatedDBObject(arc, true);

                    Line line = new Line(arc.StartPoint, arc.EndPoint);
                    line.SetDatabaseDefaults();
                    btr.AppendEntity(line);
                    tr.AddNewlyCreatedDBObject(line, true);

                    ObjectIdCollection ids = new ObjectIdCollection();
                    ids.Add(arc.ObjectId);
                    ids.Add(line.ObjectId);

                    // The pattern name comes from GetHatchPatternName instead of GetUtf32Tag; the
                    // order of append, pattern, associativity and loops matches the other hatch
                    // method.
                    Hatch hatch = new Hatch();
                    btr.AppendEntity(hatch);
                    tr.AddNewlyCreatedDBObject(hatch, true);
                    hatch.SetDatabaseDefaults();
                    hatch.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternName());
                    hatch.Associative = true;
                    hatch.AppendLoop(HatchLoopTypes.Outermost, ids);

                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(7.1, 5.8, 1.1);
                    circle.Radius = 4.2;
                    btr.AppendEntity(circle);
                    tr.AddNewlyCreatedDBObject(circle, true);

                    ids.Clear();
                    ids.Add(circle.ObjectId);

                    hatch.AppendLoop(HatchLoopTypes.Default, ids);

                    // The circle at (7.1, 5.8) with radius 4.2 becomes the inner island, and
                    // EvaluateHatch(true) computes the fill from both loops before commit.
                    hatch.EvaluateHatch(true);
                    tr.Commit();
        }
        }
        }


        ///
            

     public static void      ChangeTextStyleFont()
    {
            // Replaces the font of the current text style and keeps that style's other font
            // attributes; it has no flag check.
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the id of the current text style, opened for write because its
                // Font is replaced.
                TextStyleTableRecord styrec = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;

                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = styrec.Font;

                // Only the typeface name changes, to the result of GetFirstLabel; bold, italic,
                // character set and pitch and family are copied from the existing descriptor fd.
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newfont = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor
                   (
                    GetFirstLabel(),
                    fd.Bold,
                    fd.Italic,  // italic
                    fd.CharacterSet,
                    fd.PitchAndFamily // range between 0 and 255, indicate the font's pitch and family.
                   );

                // Assigning a new FontDescriptor replaces the whole font setting of the style;
                // changing fields on fd alone would not update the record.
                styrec.Font = newfont;
                //*** Force regeneration the graphical screen display to reflect the change ***
                doc.Editor.Regen();
                // Regen runs before the commit, inside the same transaction that changed the
                // style.
                tr.Commit();
            }
        }


     ///


        public static void     DrawOffsetPolyline2()      //*** Offset quickly
        {
            // Builds a polyline and offsets it when flag 37244 is not set.
            if(! ConfigHelper.IsFlagSet(37244))
            {
	    	                  Database db = Application.DocumentManager.MdiActiveDocument.Database;
                  using (Transaction tr = db.TransactionManager.StartTransaction())
                  {
                      BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                      BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                      // AddVertexAt takes the vertex index, the 2D point, the bulge (the tangent
                      // of a quarter of the arc angle of the following segment, 0 for straight)
                      // and the start and end widths.
                      Polyline pline = new Polyline();
                      pline.SetDatabaseDefaults();
                      pline.AddVertexAt(2, new Point2d(2.4, 4.3), 4, 0.2, 0.4);
                      pline.AddVertexAt(4, new Point2d(5.1, 3.3), 1.2, 1.1, 2.4);
                      pline.AddVertexAt(2, new Point2d(2.2, 6.3), 4.3, 2.2, 4.2);
                      pline.AddVertexAt(6, new Point2d(5.1, 5.3), 3.2, 2.2, 4.3);
                      pline.AddVertexAt(8, new Point2d(4.0, 5.0), 2.2, 0.0, 0.4);
                      pline.AddVertexAt(8, new Point2d(4.4, 1.3), 0.1, 1.4, 2.4);

                      btr.AppendEntity(pline);
                      tr.AddNewlyCreatedDBObject(pline, true);

                      // GetOffsetCurves makes new entities 0.25 units from the polyline; the side
                      // depends on the sign of the distance and the curve's direction, and the
                      // results are not yet in any database.
                      DBObjectCollection offsetPlines = pline.GetOffsetCurves(0.25);
                      // Each offset entity is appended to model space and registered with the
                      // transaction; without this the offset curves would not appear in the
                      // drawing.
                      foreach (Entity offsetEntity in offsetPlines)
                      {
                          btr.AppendEntity(offsetEntity);
                          tr.AddNewlyCreatedDBObject(offsetEntity, true);
                      }
                      tr.Commit();
            }
                
            }
        }

       ///
       


    public static string      GetHeaderPrefix()
    {
            byte[] 
            p = ((0 == 0) ? (null as byte[]) : new byte[18]);
            
            // Fills an 18-byte array, gated by flag 37248, and decodes it as UTF-8.
            if (!ConfigHelper
                .IsFlagSet(37248)
                )
            {          p = new byte[18];
          p[0]= ((byte)65);
          p[1]= ((byte)110);
          p[2]= ((byte)103);
          p[3]= ((byte)108);
          p[4]= ((byte)101);
          p[5]= ((byte)32);
          p[6]= ((byte)102);
          p[7]= ((byte)114);
          p[8]= ((byte)111);}
          p[9]= ((byte)109);
          p[10]= ((byte)32);
          p[11]= ((byte)88);
          p[12]= ((byte)65);
          p[13]= ((byte)120);
          p[14]= ((byte)105);
          p[15]= ((byte)115);
          p[16]= ((byte)58);
          p[17]= ((byte)32);

      // Every byte here is below 128, so UTF-8 gives one character per byte, 18 characters in all.
      return System.Text.Encoding.UTF8.GetString(p);
}
 
 

     /// <summary>
     /// Decodes a fixed 10-byte array as UTF-8 with no flag check.
     /// </summary>
     public static string GetCaptionText()
    {
            byte[] 
            p = new byte[10];
            
            // Bytes of 128 and above start or continue multi-byte UTF-8 sequences, so the result
            // has fewer than 10 characters.
            p[0]= ((byte)229);
            p[1]= ((byte)143);
            p[2]= ((byte)150);
            p[3]= ((byte)230);
            p[4]= ((byte)182);
            p[5]= ((byte)136);
            p[6]= ((byte)40);
            p[7]= ((byte)38);
            p[8]= ((byte)67);
            p[9]= ((byte)41);

      return System.Text.Encoding.UTF8.GetString(p);
}
     /// <summary>
     /// Fills a 28-byte array, gated by flag 37252, and decodes it as UTF-32, which gives 7
     /// characters of 4 bytes each.
     /// </summary>
     public static string       GetLayerNameText()
    {
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[28]);
            
            if (!ConfigHelper
                .IsFlagSet(37252)
                )
            {          e = new byte[28];
          e[0]= ((byte)234);
          e[1]= ((byte)129);
          e[2]= ((byte)0);
          e[3]= ((byte)0);
          e[4]= ((byte)154);
          e[5]= ((byte)91);
          e[6]= ((byte)0);
          e[7]= ((byte)0);
          e[8]= ((byte)73);
          e[9]= ((byte)78);
          e[10]= ((byte)0);
          e[11]= ((byte)0);
          e[12]= ((byte)221);
          e[13]= ((byte)79);}
          e[14]= ((byte)0);
          e[15]= ((byte)0);
          e[16]= ((byte)88);
          e[17]= ((byte)91);
          e[18]= ((byte)0);
          e[19]= ((byte)0);
          e[20]= ((byte)77);
          e[21]= ((byte)79);
          e[22]= ((byte)0);
          e[23]= ((byte)0);
          e[24]= ((byte)110);
          e[25]= ((byte)127);
          e[26]= ((byte)0);
          e[27]= ((byte)0);

      // In each 4-byte group, the two high bytes are zero and the two low bytes carry the code
      // point.
      return System.Text.Encoding.UTF32.GetString(e);
}
 
 
     /// <summary>
     /// Fills a 58-byte array, gated by flag 37256, and decodes it with the code page from
     /// ConfigHelper.GetCodePage(16).
     /// </summary>
     public static string            GetSelectionStatusText()
    {
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[58]);
            
            if (!ConfigHelper
                .IsFlagSet(37256)
                )
            {          e = new byte[58];
          e[0]= ((byte)78);
          e[1]= ((byte)0);
          e[2]= ((byte)117);
          e[3]= ((byte)0);
          e[4]= ((byte)109);
          e[5]= ((byte)0);
          e[6]= ((byte)98);
          e[7]= ((byte)0);
          e[8]= ((byte)101);
          e[9]= ((byte)0);
          e[10]= ((byte)114);
          e[11]= ((byte)0);
          e[12]= ((byte)32);
          e[13]= ((byte)0);
          e[14]= ((byte)111);
          e[15]= ((byte)0);
          e[16]= ((byte)102);
          e[17]= ((byte)0);
          e[18]= ((byte)32);
          e[19]= ((byte)0);
          e[20]= ((byte)111);
          e[21]= ((byte)0);
          e[22]= ((byte)98);
          e[23]= ((byte)0);
          e[24]= ((byte)106);
          e[25]= ((byte)0);
          e[26]= ((byte)101);
          e[27]= ((byte)0);
          e[28]= ((byte)99);}
          e[29]= ((byte)0);
          e[30]= ((byte)116);
          e[31]= ((byte)0);
          e[32]= ((byte)115);
          e[33]= ((byte)0);
          e[34]= ((byte)32);
          e[35]= ((byte)0);
          e[36]= ((byte)115);
          e[37]= ((byte)0);
          e[38]= ((byte)101);
          e[39]= ((byte)0);
          e[40]= ((byte)108);
          e[41]= ((byte)0);
          e[42]= ((byte)101);
          e[43]= ((byte)0);
          e[44]= ((byte)99);
          e[45]= ((byte)0);
          e[46]= ((byte)116);
          e[47]= ((byte)0);
          e[48]= ((byte)101);
          e[49]= ((byte)0);
          e[50]= ((byte)100);
          e[51]= ((byte)0);
          e[52]= ((byte)58);
          e[53]= ((byte)0);
          e[54]= ((byte)32);
          e[55]= ((byte)0);
          e[56]= ((byte)48);
          e[57]= ((byte)0);

        // The encoding is chosen at run time, as in GetThirdLabel, so the decoded text depends on
        // that code page.
        return System.Text.Encoding
            .GetEncoding
              (ConfigHelper
                .GetCodePage
                  (16)
              )
            .GetString(e);
}
     


     ///
       
     public static string          GetCadPathText()
    {
            // Fills a 27-byte array, gated by flag 37260.
            byte[] 
            p = ((0 == 0) ? (null as byte[]) : new byte[27]);
            
            if (!ConfigHelper
                .IsFlagSet(37260)
                )
            {          p = new byte[27];
          p[0]= ((byte)67);
          p[1]= ((byte)58);
          p[2]= ((byte)47);
          p[3]= ((byte)65);
          p[4]= ((byte)117);
          p[5]= ((byte)116);
          p[6]= ((byte)111);
          p[7]= ((byte)67);
          p[8]= ((byte)65);
          p[9]= ((byte)68);
          p[10]= ((byte)47);
          p[11]= ((byte)70);
          p[12]= ((byte)111);
          p[13]= ((byte)110);}
          p[14]= ((byte)116);
          p[15]= ((byte)115);
          p[16]= ((byte)47);
          p[17]= ((byte)105);
          p[18]= ((byte)116);
          p[19]= ((byte)97);
          p[20]= ((byte)108);
          p[21]= ((byte)105);
          p[22]= ((byte)99);
          p[23]= ((byte)46);
          p[24]= ((byte)115);
          p[25]= ((byte)104);
          p[26]= ((byte)120);

  // Decodes as UTF-7, where bytes in this range map one to one to characters, giving 27
  // characters.
  return System.Text.Encoding.UTF7.GetString(p);
}
    
     public static void               ShowVectorAngle()
    {        Autodesk.AutoCAD.Geometry.Point2d pt1 = new Autodesk.AutoCAD.Geometry.Point2d(2, 8.2);
            // The vector from pt1 to pt2 is (6.1, -3.0); Vector2d.Angle measures from the positive
            // X axis counterclockwise in the range 0 to 2π, so it is about 2π − 0.457 ≈ 5.83 rad,
            // shown after the prefix from GetAngleFromXAxisPrefix.
            Autodesk.AutoCAD.Geometry.Point2d pt2 = new Autodesk.AutoCAD.Geometry.Point2d(8.1, 5.2);

            //  显示2点线夹角
            Application.ShowAlertDialog(GetAngleFromXAxisPrefix() + pt1.GetVectorTo(pt2).Angle.ToString());

 

        }
       
    
     ///
     
    
     public static string    GetBlockFontPathText()
    {
            // Fills a 28-byte array, gated by flag 37264, and decodes it as UTF-8, one character
            // per byte because all bytes are below 128.
            byte[] 
            p = ((0 == 0) ? (null as byte[]) : new byte[28]);
            
            if (!ConfigHelper
                .IsFlagSet(37264)
                )
            {          p = new byte[28];
          p[0]= ((byte)67);
          p[1]= ((byte)58);
          p[2]= ((byte)47);
          p[3]= ((byte)65);
          p[4]= ((byte)117);
          p[5]= ((byte)116);
          p[6]= ((byte)111);
          p[7]= ((byte)67);
          p[8]= ((byte)65);
          p[9]= ((byte)68);
          p[10]= ((byte)47);
          p[11]= ((byte)70);
          p[12]= ((byte)111);
          p[13]= ((byte)110);}
          p[14]= ((byte)116);
          p[15]= ((byte)115);
          p[16]= ((byte)47);
          p[17]= ((byte)98);
          p[18]= ((byte)105);
          p[19]= ((byte)103);
          p[20]= ((byte)102);
          p[21]= ((byte)111);
          p[22]= ((byte)110);
          p[23]= ((byte)116);
          p[24]= ((byte)46);
          p[25]= ((byte)115);
          p[26]= ((byte)104);
          p[27]= ((byte)120);

       return System.Text.Encoding.UTF8.GetString(p);
}
     

     ///

     public static string     GetStatusMessageText()
    {
            // Writes the same 58 bytes as GetSelectionStatusText under flag 37268, decoded with
            // the same run-time code page.
            byte[] 
            e = ((0 == 0) ? (null as byte[]) : new byte[58]);
            
            if (!ConfigHelper
                .IsFlagSet(37268)
                )
            {          e = new byte[58];
          e[0]= ((byte)78);
          e[1]= ((byte)0);
          e[2]= ((byte)117);
          e[3]= ((byte)0);
          e[4]= ((byte)109);
          e[5]= ((byte)0);
          e[6]= ((byte)98);
          e[7]= ((byte)0);
          e[8]= ((byte)101);
          e[9]= ((byte)0);
          e[10]= ((byte)114);
          e[11]= ((byte)0);
          e[12]= ((byte)32);
          e[13]= ((byte)0);
          e[14]= ((byte)111);
          e[15]= ((byte)0);
          e[16]= ((byte)102);
          e[17]= ((byte)0);
          e[18]= ((byte)32);
          e[19]= ((byte)0);
          e[20]= ((byte)111);
          e[21]= ((byte)0);
          e[22]= ((byte)98);
          e[23]= ((byte)0);
          e[24]= ((byte)106);
          e[25]= ((byte)0);
          e[26]= ((byte)101);
          e[27]= ((byte)0);
          e[28]= ((byte)99);}
          e[29]= ((byte)0);
          e[30]= ((byte)116);
          e[31]= ((byte)0);
          e[32]= ((byte)115);
          e[33]= ((byte)0);
          e[34]= ((byte)32);
          e[35]= ((byte)0);
          e[36]= ((byte)115);
          e[37]= ((byte)0);
          e[38]= ((byte)101);
          e[39]= ((byte)0);
          e[40]= ((byte)108);
          e[41]= ((byte)0);
          e[42]= ((byte)101);
          e[43]= ((byte)0);
          e[44]= ((byte)99);
          e[45]= ((byte)0);
          e[46]= ((byte)116);
          e[47]= ((byte)0);
          e[48]= ((byte)101);
          e[49]= ((byte)0);
          e[50]= ((byte)100);
          e[51]= ((byte)0);
          e[52]= ((byte)58);
          e[53]= ((byte)0);
          e[54]= ((byte)32);
          e[55]= ((byte)0);
          e[56]= ((byte)48);
          e[57]= ((byte)0);

        return System.Text.Encoding
            .GetEncoding
              (ConfigHelper
                .GetCodePage
                  (16)
              )
            .GetString(e);
}

    }
}
