/*
 * Static AutoCAD drawing samples and string helpers in one partial class. Each drawing method gets
 * the active document's database, opens a transaction, opens model space or the layer table, adds
 * an entity or changes a record, and commits. Most methods are gated by
 * FeatureFlags.FeatureFlags.Hum3LrZcNfp with their own integer key: some skip their body when it
 * returns true, others run only when it returns true. The string helpers fill a byte array and
 * decode it with a fixed or looked-up encoding. A few one-line methods only forward to other
 * runners, and SelectEntitiesAndReport prompts for a filtered selection and reports the result in
 * an alert.
 */
using System.Collections;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Web.Services;
using Autodesk.AutoCAD.Runtime;
				
using System.Collections.Generic;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

namespace AutoCadSamples
{
public partial class ListViewItemComparer : System.Collections.IComparer{ 
    /// <summary>
    /// Adds a three-vertex leader with an arrowhead to model space. The body runs only when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41160) returns false.
    /// </summary>
    public static  void AddLeaderToModelSpace2()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41160)){}else{
        // Uses the database of whichever document is active in the editor at call time, so the
        // entity lands in that drawing.
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        // Leaving the using block without reaching Commit aborts the transaction, and nothing
        // created inside it is kept.
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            // Model space is opened ForWrite because AppendEntity further down changes the record;
            // the block table itself only needs ForRead for the lookup.
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.Leader leader=new Autodesk.AutoCAD.DatabaseServices.Leader();
            // Gives the new entity the database's current layer, color, linetype and similar
            // settings before its own properties are set.
            leader.SetDatabaseDefaults();
            // Vertex order matters: the first appended vertex is where the arrowhead is drawn, and
            // the leader runs through the next two points in order.
            leader.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4.40,2.20,3.40));
                leader.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(7.00,8.40,3.20));
                leader.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4.20,5.40,4.00));
                leader.HasArrowHead=true;
            
            blockTableRecord.AppendEntity(leader);
            // Must follow AppendEntity so the transaction takes ownership of the new object;
            // without it the object is not managed or committed with the transaction.
            transaction.AddNewlyCreatedDBObject(leader, true);
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Only forwards to RunNestedTextSample, which in turn forwards to RunSampleStepQ, so the call
    /// chain is two hops deep.
    /// </summary>
    public static  void RunDbTextSample()
    {RunNestedTextSample();}
    public static  void RunNestedTextSample()
    {RunSampleStepQ();}
    /// <summary>
    /// Adds single-line text to model space. Unlike the leader sample, this body runs only when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41164) returns true.
    /// </summary>
    public static  void AddDbTextToModelSpace()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41164)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.DBText dBText=new Autodesk.AutoCAD.DatabaseServices.DBText();
            dBText.SetDatabaseDefaults();
            // Position is the text insertion point, and Height is in drawing units, so 1.80 gives
            // characters 1.80 units tall.
            dBText.Position=new Autodesk.AutoCAD.Geometry.Point3d(3.30,2.30,0.20);
                dBText.Height=1.80;
                // The text content comes from GetHelloWorldUtf7Text.
                dBText.TextString=GetHelloWorldUtf7Text();
            
            blockTableRecord.AppendEntity(dBText);
            transaction.AddNewlyCreatedDBObject(dBText, true);
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Adds a geometric tolerance frame to model space when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41168) returns true. Its content string comes from
    /// GetTemplateText and is placed at a fixed location.
    /// </summary>
    public static  void AddFeatureControlFrame4()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41168)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame featureControlFrame=new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
            featureControlFrame.SetDatabaseDefaults();
            featureControlFrame.Text=GetTemplateText();
                featureControlFrame.Location=new Autodesk.AutoCAD.Geometry.Point3d(5.10,8.30,3.10);
            
            blockTableRecord.AppendEntity(featureControlFrame);
            transaction.AddNewlyCreatedDBObject(featureControlFrame, true);
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Fills a 72-byte array and decodes it with the encoding returned by GetEncoding for the value
    /// of FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16). Whether the array is allocated depends on
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41172).
    /// </summary>
    public static  string BuildTextFormatCode()
    {byte[] array=null;if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41172)){}else{array=new byte[72];array[0]=123;
array[1]=00;
array[2]=92;
array[3]=00;
array[4]=70;
array[5]=00;
array[6]=103;
array[7]=00;
array[8]=100;
array[9]=00;
array[10]=116;
array[11]=00;
array[12]=59;
array[13]=00;
array[14]=106;
array[15]=00;
array[16]=125;
array[17]=00;
array[18]=37;
array[19]=00;
array[20]=37;
array[21]=00;
array[22]=118;
array[23]=00;
array[24]=123;
array[25]=00;
array[26]=92;
array[27]=00;
array[28]=70;
array[29]=00;
array[30]=103;
array[31]=00;
array[32]=100;
array[33]=00;
array[34]=116;
array[35]=00;
}array[36]=59;
array[37]=00;
array[38]=110;
array[39]=00;
array[40]=125;
array[41]=00;
array[42]=49;
array[43]=00;
array[44]=46;
array[45]=00;
array[46]=50;
array[47]=00;
array[48]=37;
array[49]=00;
array[50]=37;
array[51]=00;
array[52]=118;
array[53]=00;
array[54]=37;
array[55]=00;
array[56]=37;
array[57]=00;
array[58]=118;
array[59]=00;
array[60]=37;
array[61]=00;
array[62]=37;
array[63]=00;
array[64]=118;
array[65]=00;
array[66]=37;
array[67]=00;
array[68]=37;
array[69]=00;
array[70]=118;
array[71]=00;
// The same byte array gives different strings under different encodings, so the lookup result
// decides the returned text.
return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(array);}
    /// <summary>
    /// Adds a point entity at (4, 3, 0) and sets the drawing-wide point display mode and size, when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41176) returns false.
    /// </summary>
    public static  void AddPointAndSetPdMode()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41176)){}else{
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.DBPoint dBPoint=new Autodesk.AutoCAD.DatabaseServices.DBPoint(new Autodesk.AutoCAD.Geometry.Point3d(4.00,3.00,0.00));
            dBPoint.SetDatabaseDefaults();
            
            blockTableRecord.AppendEntity(dBPoint);
            transaction.AddNewlyCreatedDBObject(dBPoint, true);
            // Pdmode and Pdsize are database variables, not entity properties. They change how
            // every point in the drawing is shown, including points that already exist.
            database.Pdmode=34;
            // A positive Pdsize is an absolute size in drawing units. Zero or a negative value
            // would make the size relative to the screen instead.
            database.Pdsize=1.00;
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Fills a 28-byte array and decodes it as UTF-7. Allocation depends on
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41180).
    /// </summary>
    public static  string GetSelectionCountLabel3()
    {byte[] array=null;if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41180)){}else{array=new byte[28];array[0]=78;
array[1]=117;
array[2]=109;
array[3]=98;
array[4]=101;
array[5]=114;
array[6]=32;
array[7]=111;
array[8]=102;
array[9]=32;
array[10]=111;
array[11]=98;
array[12]=106;
array[13]=101;
}array[14]=99;
array[15]=116;
array[16]=115;
array[17]=32;
array[18]=115;
array[19]=101;
array[20]=108;
array[21]=101;
array[22]=99;
array[23]=116;
array[24]=101;
array[25]=100;
array[26]=58;
array[27]=32;
return System.Text.Encoding.UTF7.GetString(array);}
    /// <summary>
    /// Ensures a layer named by GetAbcText exists and locks it, when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41184) returns true.
    /// </summary>
    public static  void LockLayer()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41184)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            // The layer table is first opened only for reading, because a write open is needed
            // only if a new layer has to be added.
            Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable=(transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable);
            string layerName=GetAbcText();
            Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord;
            // The Has check stops a second layer with the same name from being added. An existing
            // layer is reused and only its lock flag changes.
            if((!layerTable.Has(layerName)))
            {
                layerTableRecord=new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord();
                layerTableRecord.Name=layerName;
                (layerTable as Autodesk.AutoCAD.DatabaseServices.DBObject).UpgradeOpen();
                // Adding a record needs the table open for write, which is why the table is
                // upgraded just before this call.
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
            }else{
                layerTableRecord=(transaction.GetObject(layerTable[layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord);
            }
            // Applies to both branches. A locked layer stays visible, but its entities cannot be
            // edited until it is unlocked.
            layerTableRecord.IsLocked=true;
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Only forwards to RunSample07.
    /// </summary>
    public static  void RunLayerLockDelegate()
    {RunSample07();}
    /// <summary>
    /// Fills a 116-byte array and decodes it as UTF-32, which uses 4 bytes per character, so a full
    /// array yields 116 / 4 = 29 characters. Allocation depends on
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41188).
    /// </summary>
    public static  string BuildLayerStatusLabel()
    {byte[] array=null;if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41188)){}else{array=new byte[116];array[0]=78;
array[1]=00;
array[2]=00;
array[3]=00;
array[4]=117;
array[5]=00;
array[6]=00;
array[7]=00;
array[8]=109;
array[9]=00;
array[10]=00;
array[11]=00;
array[12]=98;
array[13]=00;
array[14]=00;
array[15]=00;
array[16]=101;
array[17]=00;
array[18]=00;
array[19]=00;
array[20]=114;
array[21]=00;
array[22]=00;
array[23]=00;
array[24]=32;
array[25]=00;
array[26]=00;
array[27]=00;
array[28]=111;
array[29]=00;
array[30]=00;
array[31]=00;
array[32]=102;
array[33]=00;
array[34]=00;
array[35]=00;
array[36]=32;
array[37]=00;
array[38]=00;
array[39]=00;
array[40]=111;
array[41]=00;
array[42]=00;
array[43]=00;
array[44]=98;
array[45]=00;
array[46]=00;
array[47]=00;
array[48]=106;
array[49]=00;
array[50]=00;
array[51]=00;
array[52]=101;
array[53]=00;
array[54]=00;
array[55]=00;
array[56]=99;
array[57]=00;
}array[58]=00;
array[59]=00;
array[60]=116;
array[61]=00;
array[62]=00;
array[63]=00;
array[64]=115;
array[65]=00;
array[66]=00;
array[67]=00;
array[68]=32;
array[69]=00;
array[70]=00;
array[71]=00;
array[72]=115;
array[73]=00;
array[74]=00;
array[75]=00;
array[76]=101;
array[77]=00;
array[78]=00;
array[79]=00;
array[80]=108;
array[81]=00;
array[82]=00;
array[83]=00;
array[84]=101;
array[85]=00;
array[86]=00;
array[87]=00;
array[88]=99;
array[89]=00;
array[90]=00;
array[91]=00;
array[92]=116;
array[93]=00;
array[94]=00;
array[95]=00;
array[96]=101;
array[97]=00;
array[98]=00;
array[99]=00;
array[100]=100;
array[101]=00;
array[102]=00;
array[103]=00;
array[104]=58;
array[105]=00;
array[106]=00;
array[107]=00;
array[108]=32;
array[109]=00;
array[110]=00;
array[111]=00;
array[112]=48;
array[113]=00;
array[114]=00;
array[115]=00;
return System.Text.Encoding.UTF32.GetString(array);}
    /// <summary>
    /// Only forwards to RunFourthStep2.
    /// </summary>
    public static  void RunTextDelegateSample()
    {RunFourthStep2();}
    /// <summary>
    /// Only forwards to RunFourteenthCommand.
    /// </summary>
    public static  void RunPolylineDelegateTwo()
    {RunFourteenthCommand();}
    /// <summary>
    /// Same get-or-create-then-lock steps as LockLayer. It takes its layer name from
    /// GetShortCodeLabel and is gated by key 41192.
    /// </summary>
    public static  void LockLayerCopy()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41192)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable=(transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable);
            string layerName=GetShortCodeLabel();
            Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord;
            if((!layerTable.Has(layerName)))
            {
                layerTableRecord=new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord();
                layerTableRecord.Name=layerName;
                (layerTable as Autodesk.AutoCAD.DatabaseServices.DBObject).UpgradeOpen();
                layerTable.Add(layerTableRecord);
                transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
            }else{
                layerTableRecord=(transaction.GetObject(layerTable[layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord);
            }
            layerTableRecord.IsLocked=true;
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Builds a closed lightweight polyline with arcs and varying widths, when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41196) returns true. Some vertex edits happen after
    /// the polyline is added to the database.
    /// </summary>
    public static  void AddPolylineWithBulges()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41196)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.Polyline polyline=new Autodesk.AutoCAD.DatabaseServices.Polyline();
            polyline.SetDatabaseDefaults();
            // The AddVertexAt arguments are index, point, bulge, start width and end width. A
            // bulge of 0 makes a straight segment, and a nonzero bulge makes an arc to the next
            // vertex.
            polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(5.10,2.00), 3.00, 2.30, 0.00);
            polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(5.10,4.30), 4.40, 1.00, 2.10);
            polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(4.30,4.30), 3.30, 0.00, 0.20);
            polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.30,5.30), 4.20, 4.40, 1.00);
            polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.20,7.20), 4.30, 4.30, 1.00);
            
            blockTableRecord.AppendEntity(polyline);
            transaction.AddNewlyCreatedDBObject(polyline, true);
            // The entity can still be edited here because it was created in this same transaction
            // and is open for write. The bulge at index 4 shapes the segment from vertex 4 to
            // vertex 5 once vertex 5 is added: a magnitude of 2.90 is above 1, so the arc sweeps
            // more than a semicircle, and the negative sign makes it run clockwise.
            polyline.SetBulgeAt(4, -2.90);
            // Index 5 equals the current count, so the vertex is appended at the end. Its bulge of
            // 3.40 shapes the closing segment back to vertex 0.
            polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(7.00,3.40), 3.40, 0.20, 3.00);
            // Overrides the widths passed one line above: the start width changes from 0.20 to
            // 4.2, and the end width changes from 3.00 to 4.5 on the next line.
            polyline.SetStartWidthAt(5, 4.2000000000000002);
            polyline.SetEndWidthAt(5, 4.5);
            // Closing adds a final segment from the last vertex to vertex 0, which uses that last
            // vertex's bulge and widths.
            polyline.Closed=true;
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Builds a closed polyline, then adds a mirrored, recolored copy as a second entity, when
    /// FeatureFlags.FeatureFlags.Hum3LrZcNfp(41200) returns true.
    /// </summary>
    public static  void AddMirroredPolyline()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41200)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.Polyline polyline=new Autodesk.AutoCAD.DatabaseServices.Polyline();
            polyline.SetDatabaseDefaults();
            polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(5.10,3.10), 3.30, 0.40, 3.00);
            polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3.40,5.30), 4.00, 3.40, 3.30);
            polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(2.10,3.30), 2.20, 3.10, 4.10);
            polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.40,4.30), 3.40, 3.10, 2.40);
            polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8.10,4.00), 0.30, 1.00, 3.20);
            polyline.AddVertexAt(9, new Autodesk.AutoCAD.Geometry.Point2d(5.00,1.00), 4.10, 2.10, 1.10);
            // Sets the bulge at index 1, which curves the segment starting at the second vertex
            // into an arc.
            polyline.SetBulgeAt(1, -2.2000000000000002);
            polyline.Closed=true;
            
            blockTableRecord.AppendEntity(polyline);
            transaction.AddNewlyCreatedDBObject(polyline, true);
            // Clone makes an in-memory copy that is not yet in the database, so it must be
            // appended and registered below before it can be committed.
            Autodesk.AutoCAD.DatabaseServices.Polyline mirrored=((polyline as Autodesk.AutoCAD.Runtime.RXObject).Clone() as Autodesk.AutoCAD.DatabaseServices.Polyline);
            // Color index 9 tells the copy apart from the original, which keeps the color it got
            // from SetDatabaseDefaults.
            mirrored.ColorIndex=9;
            Autodesk.AutoCAD.Geometry.Point3d mirrorStart=new Autodesk.AutoCAD.Geometry.Point3d(0.00,5.29,0.10);
            Autodesk.AutoCAD.Geometry.Point3d mirrorEnd=new Autodesk.AutoCAD.Geometry.Point3d(4.30,8.26,4.30);
            Autodesk.AutoCAD.Geometry.Line3d mirrorLine=new Autodesk.AutoCAD.Geometry.Line3d(mirrorStart, mirrorEnd);
            // The reflection is defined by the 3D line through mirrorStart and mirrorEnd. Only the
            // copy is transformed, and the original stays where it was drawn.
            mirrored.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Mirroring(mirrorLine));
            
            // Both the original and the mirrored copy are committed together by the single Commit
            // below.
            blockTableRecord.AppendEntity(mirrored);
            transaction.AddNewlyCreatedDBObject(mirrored, true);
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Decodes a fixed 8-byte array as UTF-8. Unlike the other string helpers here, it has no flag
    /// check.
    /// </summary>
    public static  string GetDefaultBlockLabel()
    {byte[] array=new byte[8];array[0]=80;
array[1]=108;
array[2]=97;
array[3]=121;
array[4]=66;
array[5]=105;
array[6]=108;
array[7]=108;
return System.Text.Encoding.UTF8.GetString(array);}
    /// <summary>
    /// Same steps as AddPointAndSetPdMode but with another position and Pdsize 3.30, gated by key
    /// 41204. Both samples write the same database variables, so whichever runs last decides how
    /// all points are shown.
    /// </summary>
    public static  void AddPointWithPdSize()
    {if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41204)){
        Autodesk.AutoCAD.DatabaseServices.Database database=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction=database.TransactionManager.StartTransaction())
        {
            Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable=(transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable);
            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord=(transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord);
            Autodesk.AutoCAD.DatabaseServices.DBPoint dBPoint=new Autodesk.AutoCAD.DatabaseServices.DBPoint(new Autodesk.AutoCAD.Geometry.Point3d(6.10,7.40,2.00));
            dBPoint.SetDatabaseDefaults();
            
            blockTableRecord.AppendEntity(dBPoint);
            transaction.AddNewlyCreatedDBObject(dBPoint, true);
            database.Pdmode=34;
            database.Pdsize=3.30;
            transaction.Commit();
        }
    }}
    /// <summary>
    /// Only forwards to RunFirstStep2.
    /// </summary>
    public static  void RunStatusDelegateSample()
    {RunFirstStep2();}
    /// <summary>
    /// Fills a 58-byte array and decodes it with the encoding from
    /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16), the same lookup BuildTextFormatCode uses.
    /// Allocation depends on FeatureFlags.FeatureFlags.Hum3LrZcNfp(41208).
    /// </summary>
    public static  string GetSelectionStatusMessage2()
    {byte[] array=null;if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(41208)){}else{array=new byte[58];array[0]=78;
array[1]=00;
array[2]=117;
array[3]=00;
array[4]=109;
array[5]=00;
array[6]=98;
array[7]=00;
array[8]=101;
array[9]=00;
array[10]=114;
array[11]=00;
array[12]=32;
array[13]=00;
array[14]=111;
array[15]=00;
array[16]=102;
array[17]=00;
array[18]=32;
array[19]=00;
array[20]=111;
array[21]=00;
array[22]=98;
array[23]=00;
array[24]=106;
array[25]=00;
array[26]=101;
array[27]=00;
array[28]=99;
}array[29]=00;
array[30]=116;
array[31]=00;
array[32]=115;
array[33]=00;
array[34]=32;
array[35]=00;
array[36]=115;
array[37]=00;
array[38]=101;
array[39]=00;
array[40]=108;
array[41]=00;
array[42]=101;
array[43]=00;
array[44]=99;
array[45]=00;
array[46]=116;
array[47]=00;
array[48]=101;
array[49]=00;
array[50]=100;
array[51]=00;
array[52]=58;
array[53]=00;
array[54]=32;
array[55]=00;
array[56]=51;
array[57]=00;
return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(array);}
    /// <summary>
    /// Prompts the user to select objects limited by a two-condition filter, then shows either the
    /// count of selected objects or a fallback message in a modal alert. It has no flag check.
    /// </summary>
    public static  void SelectEntitiesAndReport()
    {Autodesk.AutoCAD.EditorInput.Editor editor=Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The selection filter requires an object to match every entry in this array, so both
            // the type condition and the handle condition must hold.
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] values=new Autodesk.AutoCAD.DatabaseServices.TypedValue[2];
            // DXF group code 0 filters by entity type name, here the value returned by
            // GetMTextTypeNameWide.
            values.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetMTextTypeNameWide()), 0);
            // DXF group code 5 filters by entity handle, so at most the object with the handle
            // from GetHandleFilterValue can pass.
            values.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(5, GetHandleFilterValue()), 1);
            Autodesk.AutoCAD.EditorInput.SelectionFilter selectionFilter=new Autodesk.AutoCAD.EditorInput.SelectionFilter(values);
            // Waits for interactive selection in the editor. Objects the filter rejects are left
            // out of the result rather than causing a failure.
            Autodesk.AutoCAD.EditorInput.PromptSelectionResult promptSelectionResult=editor.GetSelection(selectionFilter);
            // Any status other than OK, such as a cancel or an empty pick, skips the count and
            // goes to the fallback alert below.
            if((promptSelectionResult.Status==Autodesk.AutoCAD.EditorInput.PromptStatus.OK))
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet=promptSelectionResult.Value;
                // The count is added after the label text returned by GetSelectedMTextCountPrefix. The early
                // return keeps the fallback alert from also showing.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMTextCountPrefix()+selectionSet.Count.ToString());
                return ;
            }
            // Reached only when selection did not succeed. The message text comes from
            // GetUtf8Message.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf8Message());}
}
}
