/*
 * Static AutoCAD routines add circles, polylines and single-line text to the active drawing's
 * model space, change the current text style's font, and run filtered selections that report how
 * many objects matched. Each drawing routine follows the same path: it gets the active document's
 * database, starts a transaction, opens model space for write, appends and registers each new
 * entity, and commits. Most routines are gated by a FeatureFlags check, some running only when the
 * flag is on and others only when it is off. Small string helpers decode byte arrays into the text
 * used for messages, text contents and filter values, decoding with UTF-8, UTF-7 or a code page
 * from FeatureFlags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Color = System.Drawing.Color;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : System.Collections.IComparer
    {
/// <summary>
/// Draws two circles, then a cyan (color index 4) copy of each, shifted by one displacement, all in
/// a single transaction.
/// </summary>
public static void DrawCirclesWithCopies()
{
    // The whole body runs only when this flag reports enabled; otherwise the method returns
    // without touching the drawing.
    if (FeatureFlags.FeatureFlags.IsEnabled(41060))
    {
        var db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            // Model space is opened for write because entities are appended to it; the block table
            // itself is only read.
            var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            var firstCircle = new Circle();
            firstCircle.SetDatabaseDefaults();
            firstCircle.Center = new Autodesk.AutoCAD.Geometry.Point3d(4, 3.3, 0.3);
            firstCircle.Radius = 9;
            // The entity must be appended to its owner before AddNewlyCreatedDBObject registers it
            // with the transaction, and both steps are needed for it to be saved.
            btr.AppendEntity(firstCircle);
            tr.AddNewlyCreatedDBObject(firstCircle, true);
            var secondCircle = new Circle();
            secondCircle.SetDatabaseDefaults();
            secondCircle.Center = new Autodesk.AutoCAD.Geometry.Point3d(4.4, 4.1, 3.3);
            secondCircle.Radius = 8.1;
            btr.AppendEntity(secondCircle);
            tr.AddNewlyCreatedDBObject(secondCircle, true);
            // Gathering both circles lets one loop produce their copies, so adding a circle to
            // this collection is enough to copy it as well.
            var circles = new DBObjectCollection();
            circles.Add(firstCircle);
            circles.Add(secondCircle);
            foreach (Entity entity in circles)
            {
                // Clone yields a copy that is not yet in the database, so it goes through the same
                // append-and-register steps as a new entity.
                var copy = entity.Clone() as Entity;
                copy.ColorIndex = 4;
                // Worked example: the first circle's center (4, 3.3, 0.3) moves by (18, 3.3, 2.3)
                // to (22, 6.6, 2.6), and the second's (4.4, 4.1, 3.3) moves to (22.4, 7.4, 5.6);
                // radii are unchanged.
                copy.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(new Autodesk.AutoCAD.Geometry.Vector3d(18, 3.3, 2.3)));
                btr.AppendEntity(copy);
                tr.AddNewlyCreatedDBObject(copy, true);
            }
            // Without Commit, disposing the transaction at the end of the using block aborts it
            // and none of the four circles remain.
            tr.Commit();
        }
    }
}
/// <summary>
/// Same pattern as DrawCirclesWithCopies, but the flag sense is inverted: an enabled flag makes it
/// return early, and the copies are green (color index 3).
/// </summary>
public static void DrawCirclesAlternate()
{
    if (FeatureFlags.FeatureFlags.IsEnabled(41064))
    {
        return;
    }
    var db = Application.DocumentManager.MdiActiveDocument.Database;
    using (Transaction tr = db.TransactionManager.StartTransaction())
    {
        var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        var firstCircle = new Circle();
        firstCircle.SetDatabaseDefaults();
        firstCircle.Center = new Autodesk.AutoCAD.Geometry.Point3d(3.2, 0.1, 0.4);
        firstCircle.Radius = 5;
        btr.AppendEntity(firstCircle);
        tr.AddNewlyCreatedDBObject(firstCircle, true);
        var secondCircle = new Circle();
        secondCircle.SetDatabaseDefaults();
        secondCircle.Center = new Autodesk.AutoCAD.Geometry.Point3d(1.4, 4, 3);
        secondCircle.Radius = 8;
        btr.AppendEntity(secondCircle);
        tr.AddNewlyCreatedDBObject(secondCircle, true);
        var circles = new DBObjectCollection();
        circles.Add(firstCircle);
        circles.Add(secondCircle);
        foreach (Entity entity in circles)
        {
            var copy = entity.Clone() as Entity;
            copy.ColorIndex = 3;
            // Worked example: center (3.2, 0.1, 0.4) plus (19, 2, 0.2) gives (22.2, 2.1, 0.6), and
            // (1.4, 4, 3) gives (20.4, 6, 3.2).
            copy.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(new Autodesk.AutoCAD.Geometry.Vector3d(19, 2, 0.2)));
            btr.AppendEntity(copy);
            tr.AddNewlyCreatedDBObject(copy, true);
        }
        tr.Commit();
    }
}
/// <summary>
/// Returns the bytes decoded as UTF-8, with no flag check.
/// </summary>
public static string GetHighlightText()
{
    var forEncodingByte = new byte[] { 42, 84, 104, 101, 42 };
    return System.Text.Encoding.UTF8.GetString(forEncodingByte);
}
/// <summary>
/// Replaces the typeface of the database's current text style while keeping its other font
/// attributes.
/// </summary>
public static void ChangeTextStyleFont2()
{
    var doc = Application.DocumentManager.MdiActiveDocument;
    var db = doc.Database;
    using (Transaction tr = db.TransactionManager.StartTransaction())
    {
        // db.Textstyle is the id of the current text style, so only that one style is changed.
        TextStyleTableRecord txtstyle = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
        var origFontDescriptor = txtstyle.Font;
        // Bold, italic, character set and pitch-and-family are carried over from the existing
        // descriptor, so only the face name from GetFontFaceName changes.
        var newFontDescriptor = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetFontFaceName(), origFontDescriptor.Bold, origFontDescriptor.Italic, origFontDescriptor.CharacterSet, origFontDescriptor.PitchAndFamily);
        txtstyle.Font = newFontDescriptor;
        // The regen redraws existing text with the new font; it runs before Commit, inside the
        // open transaction.
        doc.Editor.Regen();
        tr.Commit();
    }
}
/// <summary>
/// Draws a closed six-vertex polyline with one arc segment, plus a blue (color index 5) mirrored
/// copy; returns early when its flag is enabled.
/// </summary>
public static void DrawMirroredPolyline2()
{
    if (FeatureFlags.FeatureFlags.IsEnabled(41068))
    {
        return;
    }
    var db = Application.DocumentManager.MdiActiveDocument.Database;
    using (Transaction tr = db.TransactionManager.StartTransaction())
    {
        var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        var pline = new Polyline();
        pline.SetDatabaseDefaults();
        pline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1, 1), 0, 0, 0);
        pline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1, 2), 0, 0, 0);
        pline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2, 2), 0, 0, 0);
        pline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3, 2), 0, 0, 0);
        pline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4, 4), 0, 0, 0);
        pline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4, 1), 0, 0, 0);
        // Bulge applies to the segment from vertex 1 (1,2) to vertex 2 (2,2); a negative value
        // makes the arc clockwise, and a magnitude above 1 makes it longer than a semicircle.
        pline.SetBulgeAt(1, -2);
        pline.Closed = true;
        btr.AppendEntity(pline);
        tr.AddNewlyCreatedDBObject(pline, true);
        var mirrored = pline.Clone() as Polyline;
        mirrored.ColorIndex = 5;
        var mirrorLinePointOne = new Autodesk.AutoCAD.Geometry.Point3d(0, 4.25, 0);
        var mirrorLinePointTwo = new Autodesk.AutoCAD.Geometry.Point3d(4, 4.25, 0);
        var mirrorLine = new Autodesk.AutoCAD.Geometry.Line3d(mirrorLinePointOne, mirrorLinePointTwo);
        // The mirror line runs along X at y = 4.25 in the z = 0 plane, so each vertex (x, y) lands
        // at (x, 8.5 − y): (1,1) goes to (1,7.5) and (4,4) to (4,4.5).
        mirrored.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Mirroring(mirrorLine));
        btr.AppendEntity(mirrored);
        tr.AddNewlyCreatedDBObject(mirrored, true);
        tr.Commit();
    }
}
/// <summary>
/// Adds one single-line text entity only when its flag is enabled, with its content taken from
/// GetGreetingText.
/// </summary>
public static void AddTextAtPosition()
{
    if (FeatureFlags.FeatureFlags.IsEnabled(41072))
    {
        var db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            var text = new DBText();
            text.SetDatabaseDefaults();
            text.Position = new Autodesk.AutoCAD.Geometry.Point3d(6.1, 2.4, 1.4);
            text.Height = 2.6;
            text.TextString = GetGreetingText();
            btr.AppendEntity(text);
            tr.AddNewlyCreatedDBObject(text, true);
            tr.Commit();
        }
    }
}
/// <summary>
/// Forwards to RunScenario14 with no checks of its own.
/// </summary>
public static void RunCommandEight()
{
    RunScenario14();
}
/// <summary>
/// Decodes the byte array with the encoding whose code page FeatureFlags.GetCodePage(0) returns;
/// the array is filled only when the flag is off.
/// </summary>
public static string GetSelectedCountMessage2()
{
    byte[] forEncodingByte = null;
    if (!FeatureFlags.FeatureFlags.IsEnabled(41080))
    {
        forEncodingByte = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 };
    }
    return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(forEncodingByte);
}
/// <summary>
/// Forwards to RunScenario05 with no checks of its own.
/// </summary>
public static void RunCommandTen()
{
    RunScenario05();
}
/// <summary>
/// Returns the bytes decoded as UTF-8.
/// </summary>
public static string GetEntityTypeName2()
{
    var forEncodingByte = new byte[] { 77, 84, 69, 88, 84 };
    return System.Text.Encoding.UTF8.GetString(forEncodingByte);
}
/// <summary>
/// Returns whatever CompareByKey gives for the same pair, so its ordering rules are those of
/// CompareByKey.
/// </summary>
public int Compare6(object x, object y)
{
    return CompareByKey(x, y);
}
public static void ShowAngleBetweenPoints2()
{
    var pnt1 = new Autodesk.AutoCAD.Geometry.Point2d(3.2, 8.1);
    var pnt2 = new Autodesk.AutoCAD.Geometry.Point2d(8.2, 2.3);
    // The vector from pnt1 to pnt2 is (5, −5.8), pointing below the X axis; its Angle, in radians,
    // is appended to the prefix text in the dialog.
    Application.ShowAlertDialog(GetAngleMessagePrefix() + pnt1.GetVectorTo(pnt2).Angle);
}
public static void DrawRotatedPolyline3()
{
    // Runs only when the flag is off.
    if (!FeatureFlags.FeatureFlags.IsEnabled(41084))
    {
        var doc = Application.DocumentManager.MdiActiveDocument;
        var db = doc.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            var pline = new Polyline();
            pline.SetDatabaseDefaults();
            // AddVertexAt takes index, point, bulge, start width and end width, so every vertex
            // here sets its own bulge and widths.
            pline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 4.4), 4.4, 2.3, 3.4);
            pline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4, 6.2), 2.4, 2.1, 1.1);
            pline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(5.3, 7.4), 1.3, 3.2, 0.1);
            pline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 5.1), 4.1, 3.2, 2.2);
            pline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5.1, 6.4), 4, 3.3, 2.4);
            pline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 5.4), 4.3, 4, 1.4);
            pline.Closed = true;
            var wcs2Ucs = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
            // Rotates by 4.7855 radians (about 274°) about an axis parallel to the current UCS Z
            // axis through (8, 8.26, 4.1), so the result depends on the UCS active when the
            // command runs.
            pline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(4.7855, wcs2Ucs.Zaxis, new Autodesk.AutoCAD.Geometry.Point3d(8, 8.26, 4.1)));
            btr.AppendEntity(pline);
            tr.AddNewlyCreatedDBObject(pline, true);
            tr.Commit();
        }
    }
}
/// <summary>
/// Decodes its byte array as UTF-7; the array is set only when the flag is off.
/// </summary>
public static string GetEncodedLabel()
{
    byte[] forEncodingByte = null;
    if (!FeatureFlags.FeatureFlags.IsEnabled(41088))
    {
        forEncodingByte = new byte[] { 43, 65, 72, 115, 65, 88, 65, 45, 70, 103, 100, 116, 43, 65, 68, 115, 45, 106, 43, 65, 72, 48, 65, 74, 81, 65, 108, 45, 118, 43, 65, 72, 115, 65, 88, 65, 45, 70, 103, 100, 116, 43, 65, 68, 115, 45, 110, 43, 65, 72, 48, 45, 49, 46, 53, 43, 65, 67, 85, 65, 74, 81, 45, 118, 43, 65, 67, 85, 65, 74, 81, 45, 118, 43, 65, 67, 85, 65, 74, 81, 45, 118, 43, 65, 67, 85, 65, 74, 81, 45, 118 };
    }
    return System.Text.Encoding.UTF7.GetString(forEncodingByte);
}
/// <summary>
/// Builds a polyline with varying widths, then edits it after it has been appended; the edits are
/// still saved because the object stays open in the same transaction until Commit.
/// </summary>
public static void DrawWidthPolyline()
{
    if (!FeatureFlags.FeatureFlags.IsEnabled(41092))
    {
        var db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            var pline = new Polyline();
            pline.SetDatabaseDefaults();
            pline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(5, 5), 3.2, 0.2, 4.2);
            pline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(5, 3.2), 0.2, 0.2, 4.1);
            pline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2.3, 6.1), 2.4, 1.4, 4.2);
            pline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4, 3.3), 4.1, 0.1, 0.1);
            pline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(5, 8.2), 3.1, 0.3, 0);
            btr.AppendEntity(pline);
            tr.AddNewlyCreatedDBObject(pline, true);
            // Bulge −1.5 bends the segment from vertex 3 to vertex 4 clockwise, past a semicircle.
            pline.SetBulgeAt(3, -1.5);
            // Index 5 equals the current vertex count, so this appends a sixth vertex at the end.
            pline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4.2, 1.1), 0, 2.3, 4.3);
            // Vertex 4 was created with start width 0.3, so this leaves it unchanged; the next
            // line replaces vertex 5's end width of 4.3 with 4.6.
            pline.SetStartWidthAt(4, 0.3);
            pline.SetEndWidthAt(5, 4.6);
            // Closing adds a segment from vertex 5 back to vertex 0, drawn with vertex 5's bulge
            // and widths.
            pline.Closed = true;
            tr.Commit();
        }
    }
}
/// <summary>
/// Same as AddTextAtPosition but at a different position and height, with text from
/// GetHelloWorldText3; it runs only when its flag is enabled.
/// </summary>
public static void AddTextEntity2()
{
    if (FeatureFlags.FeatureFlags.IsEnabled(41096))
    {
        var db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
            var btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            var text = new DBText();
            text.SetDatabaseDefaults();
            text.Position = new Autodesk.AutoCAD.Geometry.Point3d(4.1, 3.4, 4.2);
            text.Height = 1.6;
            text.TextString = GetHelloWorldText3();
            btr.AppendEntity(text);
            tr.AddNewlyCreatedDBObject(text, true);
            tr.Commit();
        }
    }
}
public static void SelectEntitiesByFilter()
{
    if (!FeatureFlags.FeatureFlags.IsEnabled(41100))
    {
        var doc = Application.DocumentManager.MdiActiveDocument;
        var ed = doc.Editor;
        // A selection filter requires every entry to match, so an object is picked only when it
        // has color index 5, the given entity type and the given CLShapeText value.
        var typedvalues = new TypedValue[3];
        typedvalues.SetValue(new TypedValue((int)DxfCode.ColorIndex, 5), 0);
        typedvalues.SetValue(new TypedValue((int)DxfCode.Start, GetCircleLabel2()), 1);
        typedvalues.SetValue(new TypedValue((int)DxfCode.CLShapeText, GetDigitThreeLabel()), 2);
        var selFilter = new SelectionFilter(typedvalues);
        // GetSelection prompts the user, and the filter silently drops objects that do not match.
        var solidid = ed.GetSelection(selFilter);
        if (solidid.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
        {
            var selection = solidid.Value;
            Application.ShowAlertDialog(GetSelectionCountLabelUtf8() + selection.Count);
        }
        else
        {
            // Any status other than OK, such as a cancelled prompt or an empty result, shows this
            // fixed message instead of a count.
            Application.ShowAlertDialog(GetSelectedCountMessageOne());
        }
    }
}
/// <summary>
/// Decodes the prefix with the code page from FeatureFlags.GetCodePage(0); the bytes are set only
/// when the flag is off.
/// </summary>
public static string GetAngleMessagePrefix()
{
    byte[] forEncodingByte = null;
    if (!FeatureFlags.FeatureFlags.IsEnabled(41104))
    {
        forEncodingByte = new byte[] { 65, 110, 103, 108, 101, 32, 102, 114, 111, 109, 32, 88, 65, 120, 105, 115, 58, 32 };
    }
    return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(forEncodingByte);
}
/// <summary>
/// Prompts for a selection filtered by entity type and CLShapeName, both decoded by UTF-7 helpers,
/// then reports the count or a fallback message; no flag check.
/// </summary>
public static void CountSelectedEntities2()
{
    var ed = Application.DocumentManager.MdiActiveDocument.Editor;
    var typedvalues = new TypedValue[2];
    typedvalues.SetValue(new TypedValue((int)DxfCode.Start, GetMTextTypeNameUtf7()), 0);
    typedvalues.SetValue(new TypedValue((int)DxfCode.CLShapeName, GetUtf7Message()), 1);
    var selFilter = new SelectionFilter(typedvalues);
    var solidid = ed.GetSelection(selFilter);
    if (solidid.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
    {
        var selection = solidid.Value;
        Application.ShowAlertDialog(GetEntitySelectedMessage() + selection.Count);
    }
    else
    {
        Application.ShowAlertDialog(GetNoSelectionMessage());
    }
}
}
}
