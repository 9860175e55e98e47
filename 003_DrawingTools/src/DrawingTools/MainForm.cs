/*
 * Static AutoCAD routines on the main form prompt the user to pick entities and report how many
 * were selected, and add a rotated closed polyline, a displaced circle and a hatched half-disc
 * with a circular island to model space. All but one of the routines that touch the editor or the
 * database are gated by a numbered flag checked with FeatureFlags.IsEnabled; some run only when
 * their flag is on and others only when it is off. Alert and filter texts come from static getters
 * that rebuild a string from a byte array using UTF-8, UTF-7, UTF-32 or a code page returned by
 * FeatureFlags.GetCodePage. Several of those getters allocate their array only while their own
 * flag is off. Each drawing routine opens model space for write inside one transaction and commits
 * once, after all its entities are added.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Management;
using System.Web.Services;
using System.Net;
//AutoCAD Namespaces 	
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.EditorInput;//editor selection - user input
using Autodesk.AutoCAD.DatabaseServices;//objectId
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.PlottingServices;
using System.Net.Sockets;
namespace DrawingTools
{
public partial class MainForm : System.Windows.Forms.Form 
    {



    #region select commands

    #region MyTestSelection_SelectImplied
        /// <summary>
        /// Runs only when flag 37160 is on. It first reports the pickfirst (implied) selection,
        /// then clears that selection and asks for a fresh one, showing one alert for each stage.
        /// </summary>
        public static void ReportSelections() 
    {
        if (FeatureFlags.FeatureFlags.IsEnabled(37160))
		{
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            //get selectimplied
            PromptSelectionResult psr = ed.SelectImplied();
            // The same variable holds the implied set first and the prompted set later.
            SelectionSet ss;

            // OK here means objects were already selected when the routine started. Otherwise the
            // alert from LoadEncodedMessage is shown and the routine carries on to the prompt.
            if (psr.Status == PromptStatus.OK)
            {
                ss = psr.Value;
                // The alert is the GetUtf7Prompt text followed by the count, so four pre-picked
                // entities give that prefix plus "4".
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf7Prompt() + ss.Count.ToString());
            }
            else 
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(LoadEncodedMessage());
            }

            ObjectId[] emptyIds; 
            emptyIds =  new ObjectId[0];//  empty array....
            
            // Clears the pickfirst set so the prompt that follows starts from an empty selection
            // rather than the objects just reported.
            ed.SetImpliedSelection(emptyIds);
            
            // psr is reused, so the first result is no longer available after this call.
            psr = ed.GetSelection();
            
            if (psr.Status == PromptStatus.OK)
            {
                ss = psr.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix7() + ss.Count.ToString());
                // Returning here means the alert from GetUnicodeSelectedText appears only when the
                // prompt ends without an OK status, such as on cancel.
                return;
            }
            
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUnicodeSelectedText());
            return;
        }
    }
    #endregion


    #region MyTestSelection_SelectFilter
        /// <summary>
        /// Runs only when flag 37164 is off. It prompts with a three-item filter whose entity type,
        /// operator and numeric value come from getters and the literal 8, then alerts the count or
        /// a fallback message.
        /// </summary>
        public static void CountFilteredEntities2() 
    {
        if (!FeatureFlags.FeatureFlags.IsEnabled(37164))
        {
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Item order matters: a DxfCode.Operator entry applies to the value entry that follows
            // it, so index 1 must stay directly before index 2.
            TypedValue[] filList = new TypedValue[3];
            filList.SetValue(new TypedValue((int)DxfCode.Start, (object)GetCircleCaption2()), 0);
            filList.SetValue(new TypedValue((int)DxfCode.Operator, (object)GetCodePageText2()), 1);
            filList.SetValue(new TypedValue((int)DxfCode.Real, (object)8), 2);
            SelectionFilter filter = new SelectionFilter(filList);
            PromptSelectionResult result = ed.GetSelection(filter);
            // Any status other than OK, such as a cancel, falls to the GetSelectedObjectsMessage5
            // alert.
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet ss = result.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix6() + ss.Count.ToString());
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedObjectsMessage5());
            }

        }

    }
    #endregion

    #endregion


    #region HatchSelectExtents
    /// <summary>
    /// Decodes a fixed five-byte array as UTF-8. GetViewNameText2 and GetViewTitle hold the same
    /// bytes, so all three return the same string.
    /// </summary>
    public static String GetViewLabel2 ()
    {byte[] a = new byte[5];
a[0] = 86;
a[1] = 105;
a[2] = 101;
a[3] = 119;
a[4] = 49;
return System.Text.Encoding.UTF8.GetString(a);
}

    /// <summary>
    /// Forwards to DrawHatchedShapes, which draws nothing unless flag 37208 is on.
    /// </summary>
    public static void RunHatchDemo2()  
    {
        DrawHatchedShapes();
    }
    #endregion




    #region Download query


    #region EXTRACTBLOCK

       /// <summary>
       /// Forwards to RunGroupCommand with no arguments.
       /// </summary>
       public static void RunSelectionDemo8()
        {
            RunGroupCommand();
        }


    #endregion


    #region DRAWCIRCLE
      
        /// <summary>
        /// Same bytes and encoding as GetViewLabel2.
        /// </summary>
        public static string GetViewNameText2() {
byte[] a = new byte[5];
a[0] = 86;
a[1] = 105;
a[2] = 101;
a[3] = 119;
a[4] = 49;
return System.Text.Encoding.UTF8.GetString(a);
}
/// <summary>
/// Runs only when flag 37168 is off. It builds a six-vertex closed polyline with per-vertex bulges
/// and widths, rotates it about the current UCS Z axis and adds it to model space.
/// </summary>
public static void DrawPolyline() 
        {
if (!FeatureFlags.FeatureFlags.IsEnabled(37168))
{
    Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;   

    Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
    using (Transaction tr = db.TransactionManager.StartTransaction())
    {
        BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Polyline pline = new Polyline();
        pline.SetDatabaseDefaults();
        // The arguments are vertex index, point, bulge, start width and end width. A bulge of 1.4
        // is tan of a quarter of the included angle, so 4·atan(1.4) ≈ 217.8°: this segment is an
        // arc longer than a semicircle.
        pline.AddVertexAt(0, new Point2d(3.2, 5.0), 1.4, 3.1, 3.3);
        pline.AddVertexAt(1, new Point2d(5.0, 3.3), 4.4, 2.0, 4.4);
        pline.AddVertexAt(2, new Point2d(2.4, 6.2), 4.3, 3.2, 3.3);
        pline.AddVertexAt(3, new Point2d(3.4, 6.2), 1.0, 2.0, 3.4);
        pline.AddVertexAt(4, new Point2d(4.4, 7.1), 1.1, 3.0, 1.1);
        pline.AddVertexAt(5, new Point2d(5.1, 6.1), 4.4, 0.2, 0.4);
        // The closing segment runs from vertex 5 back to vertex 0 and takes vertex 5's bulge 0.4
        // and widths 0.2 and 0.4.
        pline.Closed = true;//once closed, will join last to first automagically

        //to show it rotated
        Autodesk.AutoCAD.Geometry.CoordinateSystem3d cs = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
        // The angle is in radians: 1.7855 rad ≈ 102.3° counter-clockwise, about an axis parallel
        // to the UCS Z axis through (4.1, 8.27, 2.2).
        pline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(1.7855, cs.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(4.1, 8.27, 2.2)));

        // The entity must be appended to the block record before it is registered with the
        // transaction. If Commit is not reached, disposing the transaction discards the addition.
        btr.AppendEntity(pline);
        tr.AddNewlyCreatedDBObject(pline, true);
        
        
        tr.Commit();
    }

}   
}
    #endregion

    #region manual picksfirst filter
         /// <summary>
         /// Same bytes and encoding as GetViewLabel2.
         /// </summary>
         public static string GetViewTitle() {
byte[] a = new byte[5];
a[0] = 86;
a[1] = 105;
a[2] = 101;
a[3] = 119;
a[4] = 49;
return System.Text.Encoding.UTF8.GetString(a);
}
/// <summary>
/// Ten bytes with every second byte zero, decoded with the encoding FeatureFlags.GetCodePage(16)
/// selects. The result depends on that code page.
/// </summary>
public static string GetViewNameUnicode() {
byte[] a = new byte[10];
a[0] = 86;
a[1] = 0;
a[2] = 105;
a[3] = 0;
a[4] = 101;
a[5] = 0;
a[6] = 119;
a[7] = 0;
a[8] = 49;
a[9] = 0;
return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(a);
}
        
        
    #endregion

    #region CircleDotBox

    #endregion

    #region DrawEllipticalArcAndHatch

        /// <summary>
        /// Builds 168 bytes for UTF-32 (little-endian, four bytes per character), giving 42
        /// characters. Bytes 0–83 are written only when flag 37172 is off, and bytes 84–167 after
        /// that branch.
        /// </summary>
        public static string GetPickFirstPrompt() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37172))
{
	a = new byte[168];
a[0] = 78;
a[1] = 0;
a[2] = 0;
a[3] = 0;
a[4] = 117;
a[5] = 0;
a[6] = 0;
a[7] = 0;
a[8] = 109;
a[9] = 0;
a[10] = 0;
a[11] = 0;
a[12] = 98;
a[13] = 0;
a[14] = 0;
a[15] = 0;
a[16] = 101;
a[17] = 0;
a[18] = 0;
a[19] = 0;
a[20] = 114;
a[21] = 0;
a[22] = 0;
a[23] = 0;
a[24] = 32;
a[25] = 0;
a[26] = 0;
a[27] = 0;
a[28] = 111;
a[29] = 0;
a[30] = 0;
a[31] = 0;
a[32] = 102;
a[33] = 0;
a[34] = 0;
a[35] = 0;
a[36] = 32;
a[37] = 0;
a[38] = 0;
a[39] = 0;
a[40] = 111;
a[41] = 0;
a[42] = 0;
a[43] = 0;
a[44] = 98;
a[45] = 0;
a[46] = 0;
a[47] = 0;
a[48] = 106;
a[49] = 0;
a[50] = 0;
a[51] = 0;
a[52] = 101;
a[53] = 0;
a[54] = 0;
a[55] = 0;
a[56] = 99;
a[57] = 0;
a[58] = 0;
a[59] = 0;
a[60] = 116;
a[61] = 0;
a[62] = 0;
a[63] = 0;
a[64] = 115;
a[65] = 0;
a[66] = 0;
a[67] = 0;
a[68] = 32;
a[69] = 0;
a[70] = 0;
a[71] = 0;
a[72] = 105;
a[73] = 0;
a[74] = 0;
a[75] = 0;
a[76] = 110;
a[77] = 0;
a[78] = 0;
a[79] = 0;
a[80] = 32;
a[81] = 0;
a[82] = 0;
a[83] = 0;
}
a[84] = 80;
a[85] = 0;
a[86] = 0;
a[87] = 0;
a[88] = 105;
a[89] = 0;
a[90] = 0;
a[91] = 0;
a[92] = 99;
a[93] = 0;
a[94] = 0;
a[95] = 0;
a[96] = 107;
a[97] = 0;
a[98] = 0;
a[99] = 0;
a[100] = 102;
a[101] = 0;
a[102] = 0;
a[103] = 0;
a[104] = 105;
a[105] = 0;
a[106] = 0;
a[107] = 0;
a[108] = 114;
a[109] = 0;
a[110] = 0;
a[111] = 0;
a[112] = 115;
a[113] = 0;
a[114] = 0;
a[115] = 0;
a[116] = 116;
a[117] = 0;
a[118] = 0;
a[119] = 0;
a[120] = 32;
a[121] = 0;
a[122] = 0;
a[123] = 0;
a[124] = 115;
a[125] = 0;
a[126] = 0;
a[127] = 0;
a[128] = 101;
a[129] = 0;
a[130] = 0;
a[131] = 0;
a[132] = 108;
a[133] = 0;
a[134] = 0;
a[135] = 0;
a[136] = 101;
a[137] = 0;
a[138] = 0;
a[139] = 0;
a[140] = 99;
a[141] = 0;
a[142] = 0;
a[143] = 0;
a[144] = 116;
a[145] = 0;
a[146] = 0;
a[147] = 0;
a[148] = 105;
a[149] = 0;
a[150] = 0;
a[151] = 0;
a[152] = 111;
a[153] = 0;
a[154] = 0;
a[155] = 0;
a[156] = 110;
a[157] = 0;
a[158] = 0;
a[159] = 0;
a[160] = 58;
a[161] = 0;
a[162] = 0;
a[163] = 0;
a[164] = 32;
a[165] = 0;
a[166] = 0;
a[167] = 0;
// Encoding.UTF32 reads each group of four bytes, low byte first, as one character, so 168 / 4 =
// 42.
return System.Text.Encoding.UTF32.GetString(a);
}

        /// <summary>
        /// Builds 24 UTF-32 bytes, giving six characters. The first twelve bytes are written only
        /// while flag 37176 is off.
        /// </summary>
        public static string GetCircleKeyword() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37176))
{
	a = new byte[24];
a[0] = 67;
a[1] = 0;
a[2] = 0;
a[3] = 0;
a[4] = 73;
a[5] = 0;
a[6] = 0;
a[7] = 0;
a[8] = 82;
a[9] = 0;
a[10] = 0;
a[11] = 0;
}
a[12] = 67;
a[13] = 0;
a[14] = 0;
a[15] = 0;
a[16] = 76;
a[17] = 0;
a[18] = 0;
a[19] = 0;
a[20] = 69;
a[21] = 0;
a[22] = 0;
a[23] = 0;
return System.Text.Encoding.UTF32.GetString(a);
}
        /// <summary>
        /// Runs only when flag 37180 is off. It creates a circle of radius 0.5 at (2,2,0), moves it
        /// and adds it to model space.
        /// </summary>
        public static void DrawDisplacedCircle2()  {
if (!FeatureFlags.FeatureFlags.IsEnabled(37180))
{
        Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

            Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
            circle.SetDatabaseDefaults();
            circle.Center = new Point3d(2, 2, 0);
            circle.Radius = 0.5;

            Autodesk.AutoCAD.Geometry.Point3d startPoint = new Autodesk.AutoCAD.Geometry.Point3d(0.0, 0.0, 0.0);
            Autodesk.AutoCAD.Geometry.Point3d endPoint = new Autodesk.AutoCAD.Geometry.Point3d(2, 0, 0);

            // The vector from (0,0,0) to (2,0,0) is (2,0,0), so the displacement puts the circle's
            // final centre at (4,2,0).
            Vector3d v1 = startPoint.GetVectorTo(endPoint);
            circle.TransformBy(Matrix3d.Displacement(v1));

            btr.AppendEntity(circle);
            tr.AddNewlyCreatedDBObject(circle, true);

            tr.Commit();

        }
}

                }


        #endregion

    #region Autopkt essai


        /// <summary>
        /// Fourteen bytes decoded with UTF-7. Bytes 0–6 are written only while flag 37188 is off,
        /// and bytes 7–13 after that branch.
        /// </summary>
        public static string GetTextNoteTypeName() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37188))
{
	a = new byte[14];
a[0] = 116;
a[1] = 120;
a[2] = 116;
a[3] = 78;
a[4] = 111;
a[5] = 116;
a[6] = 105;
}
a[7] = 99;
a[8] = 101;
a[9] = 46;
a[10] = 84;
a[11] = 101;
a[12] = 120;
a[13] = 116;
return System.Text.Encoding.UTF7.GetString(a);
}
        /// <summary>
        /// Forwards to RunDeferredCommandTwelve.
        /// </summary>
        public static void RunTextNoteDemo () {
RunDeferredCommandTwelve();
}

        #endregion
    #region Selection queries

    #region Selected count prefix

    /// <summary>
    /// Supplies the prefix ReportSelections shows before the count of a prompted selection. It
    /// builds 28 bytes for UTF-7, and bytes 0–13 are written only while flag 37192 is off.
    /// </summary>
    public static string GetSelectedCountPrefix7()
    {

        byte[] a = null;
        if (!FeatureFlags.FeatureFlags.IsEnabled(37192))
        {
            a = new byte[28];
            a[0] = 78;
            a[1] = 117;
            a[2] = 109;
            a[3] = 98;
            a[4] = 101;
            a[5] = 114;
            a[6] = 32;
            a[7] = 111;
            a[8] = 102;
            a[9] = 32;
            a[10] = 111;
            a[11] = 98;
            a[12] = 106;
            a[13] = 101;
        }
        a[14] = 99;
        a[15] = 116;
        a[16] = 115;
        a[17] = 32;
        a[18] = 115;
        a[19] = 101;
        a[20] = 108;
        a[21] = 101;
        a[22] = 99;
        a[23] = 116;
        a[24] = 101;
        a[25] = 100;
        a[26] = 58;
        a[27] = 32;
        return System.Text.Encoding.UTF7.GetString(a);
    }
    #endregion

    #region Getselection within

    #endregion

        


    #region Getselection within

        /// <summary>
        /// Forwards to RunTenthAction.
        /// </summary>
        public static void RunFilterDemo()  {
RunTenthAction();
        }

    #endregion

        

        /// <summary>
        /// Eighty-four bytes in two-byte units with the high byte zero, decoded with the code page
        /// from FeatureFlags.GetCodePage(16). Bytes 0–41 are written only while flag 37196 is off.
        /// </summary>
        public static string GetPickFirstMessageWide() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37196))
{
	a = new byte[84];
a[0] = 78;
a[1] = 0;
a[2] = 117;
a[3] = 0;
a[4] = 109;
a[5] = 0;
a[6] = 98;
a[7] = 0;
a[8] = 101;
a[9] = 0;
a[10] = 114;
a[11] = 0;
a[12] = 32;
a[13] = 0;
a[14] = 111;
a[15] = 0;
a[16] = 102;
a[17] = 0;
a[18] = 32;
a[19] = 0;
a[20] = 111;
a[21] = 0;
a[22] = 98;
a[23] = 0;
a[24] = 106;
a[25] = 0;
a[26] = 101;
a[27] = 0;
a[28] = 99;
a[29] = 0;
a[30] = 116;
a[31] = 0;
a[32] = 115;
a[33] = 0;
a[34] = 32;
a[35] = 0;
a[36] = 105;
a[37] = 0;
a[38] = 110;
a[39] = 0;
a[40] = 32;
a[41] = 0;
}
a[42] = 80;
a[43] = 0;
a[44] = 105;
a[45] = 0;
a[46] = 99;
a[47] = 0;
a[48] = 107;
a[49] = 0;
a[50] = 102;
a[51] = 0;
a[52] = 105;
a[53] = 0;
a[54] = 114;
a[55] = 0;
a[56] = 115;
a[57] = 0;
a[58] = 116;
a[59] = 0;
a[60] = 32;
a[61] = 0;
a[62] = 115;
a[63] = 0;
a[64] = 101;
a[65] = 0;
a[66] = 108;
a[67] = 0;
a[68] = 101;
a[69] = 0;
a[70] = 99;
a[71] = 0;
a[72] = 116;
a[73] = 0;
a[74] = 105;
a[75] = 0;
a[76] = 111;
a[77] = 0;
a[78] = 110;
a[79] = 0;
a[80] = 58;
a[81] = 0;
a[82] = 32;
a[83] = 0;
return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(a);
}

        /// <summary>
        /// Its first 28 bytes match those of GetSelectedCountPrefix7, plus one extra byte, and are
        /// decoded as UTF-8. Bytes 0–14 are written only while flag 37200 is off.
        /// </summary>
        public static string GetSelectionReportText() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37200))
{
	a = new byte[29];
a[0] = 78;
a[1] = 117;
a[2] = 109;
a[3] = 98;
a[4] = 101;
a[5] = 114;
a[6] = 32;
a[7] = 111;
a[8] = 102;
a[9] = 32;
a[10] = 111;
a[11] = 98;
a[12] = 106;
a[13] = 101;
a[14] = 99;
}
a[15] = 116;
a[16] = 115;
a[17] = 32;
a[18] = 115;
a[19] = 101;
a[20] = 108;
a[21] = 101;
a[22] = 99;
a[23] = 116;
a[24] = 101;
a[25] = 100;
a[26] = 58;
a[27] = 32;
a[28] = 51;
return System.Text.Encoding.UTF8.GetString(a);
}
        #endregion




    #region Ltscale

    /// <summary>
    /// Eighteen bytes decoded with UTF-7. Bytes 0–8 are written only while flag 37204 is off.
    /// </summary>
    public static string GetAngleFromXAxisPrompt()  {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37204))
{
	a = new byte[18];
a[0] = 65;
a[1] = 110;
a[2] = 103;
a[3] = 108;
a[4] = 101;
a[5] = 32;
a[6] = 102;
a[7] = 114;
a[8] = 111;
}
a[9] = 109;
a[10] = 32;
a[11] = 88;
a[12] = 65;
a[13] = 120;
a[14] = 105;
a[15] = 115;
a[16] = 58;
a[17] = 32;
return System.Text.Encoding.UTF7.GetString(a);
}

    #endregion

    #region addblockreferenceAndView

    #endregion


    #region ManualPickFirstSelection

    #endregion

    #region selectspecificsymbol

/// <summary>
/// Unlike the other selection routines, this one has no flag check. It prompts with a filter on a
/// text value and a handle value, both from getters, and alerts the number of matches.
/// </summary>
public static void SelectByFilterAndReport()  {
Autodesk.AutoCAD.EditorInput.Editor acEd = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                       

                        //Array of search items 
                        TypedValue[] accValArray = new TypedValue[2];
                        // Filter items without operators between them are combined as AND, so an
                        // object must match both the text item and the handle item.
                        accValArray.SetValue(new TypedValue((int)DxfCode.Text, (object)GetFirstLabelText()), 0);
                         accValArray.SetValue(new TypedValue((int)DxfCode.Handle, (object)GetSeparatorText4()), 1);

                        // Create Selectionfilter object 
                        SelectionFilter accSelFilter = new SelectionFilter(accValArray);
                        // The user picks interactively, and only objects that pass both filter
                        // items enter the set.
                        PromptSelectionResult psrRes = acEd.GetSelection(accSelFilter);


                        // Check if the if Result Status was OK.  
                        // Status OK means Objects were found. 
                        if (psrRes.Status == PromptStatus.OK)
                        {
                            // Create SelectionSet object and asign its value 
                            // with results value 
                            SelectionSet SSet = psrRes.Value;


                            //Do something with the Selection Set 
                            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedObjectsMessage() + SSet.Count.ToString());
                        }
                        // If nothing was found then exit 
                        else
                        {
                            // Reached on cancel, or when nothing picked passes the filter.
                            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSingleSelectedMessage());
                        }
    
}
    #endregion

    #region doHatch

        /// <summary>
        /// Runs only when flag 37208 is on. It draws a half-disc outline from an arc and a line,
        /// hatches it associatively and leaves a circular island unfilled.
        /// </summary>
        public static void DrawHatchedShapes()  {
if (FeatureFlags.FeatureFlags.IsEnabled(37208))
{
        Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

            // half circle arc, closed off by a line between its ends
            Arc arc = new Arc(new Point3d(5, 3, 0), 3, 0, 3.141592);
            arc.SetDatabaseDefaults();
            btr.AppendEntity(arc);
            tr.AddNewlyCreatedDBObject(arc, true);

            // The chord is built from the arc's own end points, about (8,3) and (2,3), so the loop
            // closes exactly even though the end angle 3.141592 is only close to π.
            Line chord = new Line(arc.StartPoint, arc.EndPoint);
            chord.SetDatabaseDefaults();
            btr.AppendEntity(chord);
            tr.AddNewlyCreatedDBObject(chord, true);

            // ObjectIds are valid only after the entities have been appended, so the arc and chord
            // must be added before this point.
            ObjectIdCollection loopIds = new ObjectIdCollection();
            loopIds.Add(arc.ObjectId);
            loopIds.Add(chord.ObjectId);

            // The hatch is added to model space before its pattern and loops are set. Associative
            // loops built from object ids need the hatch to already be in the database.
            Hatch hatch = new Hatch();
            btr.AppendEntity(hatch);
            tr.AddNewlyCreatedDBObject(hatch, true);
            hatch.SetDatabaseDefaults();
            // The pattern name comes from GetAnsi31Name and is a predefined pattern.
            hatch.SetHatchPattern(HatchPatternType.PreDefined, GetAnsi31Name());
            hatch.Associative = true;
            hatch.AppendLoop(HatchLoopTypes.Outermost, loopIds);

            // inner circle becomes an island of the hatch
            Autodesk.AutoCAD.DatabaseServices.Circle island = new Autodesk.AutoCAD.DatabaseServices.Circle();
            island.SetDatabaseDefaults();
            // The island reaches 2.5 from the arc centre (1.5 offset + 1 radius). That is less
            // than the arc radius 3, and its lowest point, y = 3.5, lies above the chord at y = 3,
            // so it sits fully inside the outer loop.
            island.Center = new Point3d(5, 4.5, 0);
            island.Radius = 1.0;
            btr.AppendEntity(island);
            tr.AddNewlyCreatedDBObject(island, true);

            // Without Clear, the second loop would also contain the arc and chord.
            loopIds.Clear();
            loopIds.Add(island.ObjectId);
            hatch.AppendLoop(HatchLoopTypes.Default, loopIds);
            // The fill is computed only once, after both loops have been appended.
            hatch.EvaluateHatch(true);

            tr.Commit();
        }
}
        }

        #endregion

        

    #region FBBB3Selection

        #endregion

           

    #region SelectByRectangle

        #endregion

        #region CreateEmptyHatch
        /// <summary>
        /// Same 28 byte values and UTF-7 decoding as GetSelectedCountPrefix7, but gated by flag
        /// 37212.
        /// </summary>
        public static string GetSelectedCountLabel2() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37212))
{
	a = new byte[28];
a[0] = 78;
a[1] = 117;
a[2] = 109;
a[3] = 98;
a[4] = 101;
a[5] = 114;
a[6] = 32;
a[7] = 111;
a[8] = 102;
a[9] = 32;
a[10] = 111;
a[11] = 98;
a[12] = 106;
a[13] = 101;
}
a[14] = 99;
a[15] = 116;
a[16] = 115;
a[17] = 32;
a[18] = 115;
a[19] = 101;
a[20] = 108;
a[21] = 101;
a[22] = 99;
a[23] = 116;
a[24] = 101;
a[25] = 100;
a[26] = 58;
a[27] = 32;
return System.Text.Encoding.UTF7.GetString(a);
}
    #endregion

    #region Selected count label

    /// <summary>
    /// Fifty-six bytes in two-byte units, decoded with the code page from
    /// FeatureFlags.GetCodePage(16). Bytes 0–27 are written only while flag 37216 is off.
    /// </summary>
    public static string GetSelectedCountLabelWide() {
byte[] a = null;
if (!FeatureFlags.FeatureFlags.IsEnabled(37216))
{
	a = new byte[56];
a[0] = 78;
a[1] = 0;
a[2] = 117;
a[3] = 0;
a[4] = 109;
a[5] = 0;
a[6] = 98;
a[7] = 0;
a[8] = 101;
a[9] = 0;
a[10] = 114;
a[11] = 0;
a[12] = 32;
a[13] = 0;
a[14] = 111;
a[15] = 0;
a[16] = 102;
a[17] = 0;
a[18] = 32;
a[19] = 0;
a[20] = 111;
a[21] = 0;
a[22] = 98;
a[23] = 0;
a[24] = 106;
a[25] = 0;
a[26] = 101;
a[27] = 0;
}
a[28] = 99;
a[29] = 0;
a[30] = 116;
a[31] = 0;
a[32] = 115;
a[33] = 0;
a[34] = 32;
a[35] = 0;
a[36] = 115;
a[37] = 0;
a[38] = 101;
a[39] = 0;
a[40] = 108;
a[41] = 0;
a[42] = 101;
a[43] = 0;
a[44] = 99;
a[45] = 0;
a[46] = 116;
a[47] = 0;
a[48] = 101;
a[49] = 0;
a[50] = 100;
a[51] = 0;
a[52] = 58;
a[53] = 0;
a[54] = 32;
a[55] = 0;
return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(a);
}

       /// <summary>
       /// Forwards to RunTwelfthDemo.
       /// </summary>
       public static void RunPolylineAndCircleDemo()  {
	RunTwelfthDemo();
        }




    #endregion

#endregion

}//end form
}//end namespace
