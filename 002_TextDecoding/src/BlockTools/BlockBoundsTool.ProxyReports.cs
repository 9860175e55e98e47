/*
 * Static helpers that read AutoCAD drawing objects through a caller-supplied Transaction and turn
 * them into geometry or checks. They test whether a block reference carries an enabled spatial
 * filter in its extension dictionary, and feed 2D and wide polyline vertices to a SegmentJoiner as
 * segments after applying block and parent transforms. They also merge the extents of a proxy
 * entity's referenced objects into one BoundingBox and pass it, or each ItemSorter item, to
 * PlotSettings2.CurrentPlotLayout.IsItemFar. Most bodies run only under a
 * StringTable.IsFeatureEnabled check, and many members simply forward to other methods of the
 * class.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;
using App.Registry;
using Bounds;
using Drawing.Curves;
using PointSorting;
using Support;

namespace BlockTools
{
 public sealed partial class BlockBoundsTool
 {

  #region appPlMethods
  /// <summary>
  /// Returns true at the first enabled SpatialFilter found two dictionary levels below the
  /// reference's extension dictionary, and false when there is no extension dictionary or no match.
  /// Entries are matched by whether their ToString text contains the key, not by key equality, so
  /// the key strings from GetFilterKey and GetSpatialKey decide what is found.
  /// </summary>
  public static bool HasActiveClip(Transaction T, BlockReference BlkRef) {
   if (BlkRef.ExtensionDictionary != ObjectId.Null) {
    // The last two arguments keep erased objects closed and allow opening on a locked layer, so a
    // clip on a locked layer is still read.
    var XDictionary = (DBDictionary)T.GetObject(BlkRef.ExtensionDictionary, OpenMode.ForRead, false, true);
    foreach (DBDictionaryEntry xEntry in XDictionary) {
     if (xEntry.ToString().Contains(GetFilterKey())) {
      ObjectId EntryID = xEntry.Value;
      var subEntry = (DBDictionary)EntryID.GetObject(OpenMode.ForRead);
      foreach (DBDictionaryEntry subEntryEntry in subEntry) {
       if (subEntryEntry.ToString().Contains(GetSpatialKey())) {
        SpatialFilter SpF = (SpatialFilter)subEntryEntry.Value.GetObject(OpenMode.ForRead);
        // Only the filter definition's Enabled flag is read; a disabled filter does not end the
        // search, and later entries are still checked.
        bool NotInverted = SpF.Definition.Enabled;
        if (NotInverted) return true;
       }
      }
     }
    }
   }
   return false;
  }

  /// <summary>
  /// Builds the key used to pick the outer dictionary entry from a fixed byte table, decoded with
  /// the code page that StringTable.GetCodePage(0) returns.
  /// </summary>
  public static string GetFilterKey() {
   byte[] w = null;
   // The first eleven bytes are written only when feature 7564 is reported as not enabled; bytes
   // 11 to 21 are written in every case.
   if (!StringTable.IsFeatureEnabled(7564)) {
    w = new byte[22];
    w[0] = 0x41;
    w[1] = 0x00;
    w[2] = 0x43;
    w[3] = 0x00;
    w[4] = 0x41;
    w[5] = 0x00;
    w[6] = 0x44;
    w[7] = 0x00;
    w[8] = 0x5F;
    w[9] = 0x00;
    w[10] = 0x46;
   }
   w[11] = 0x00;
   w[12] = 0x49;
   w[13] = 0x00;
   w[14] = 0x4C;
   w[15] = 0x00;
   w[16] = 0x54;
   w[17] = 0x00;
   w[18] = 0x45;
   w[19] = 0x00;
   w[20] = 0x52;
   w[21] = 0x00;
   return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(w);
  }

  /// <summary>
  /// Builds the key for the inner SpatialFilter entry from seven fixed bytes, decoded with the code
  /// page from StringTable.GetCodePage(18); GetSpatialKey2 builds the same bytes the same way.
  /// </summary>
  public static string GetSpatialKey() {
   byte[] aa = new byte[7];
   aa[0] = 0x53;
   aa[1] = 0x50;
   aa[2] = 0x41;
   aa[3] = 0x54;
   aa[4] = 0x49;
   aa[5] = 0x41;
   aa[6] = 0x4C;
   return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(aa);
  }

  /// <summary>
  /// GetBlockDescriptionText forwards here, and this in turn forwards to GetBlockDescription3.
  /// </summary>
  public static string GetBlockDescription(Transaction tr, BlockReference blkRef) { return GetBlockDescription3(tr, blkRef); }
  public static void ReportSelection(ItemSorter sorter) { LogSelection(sorter); }

  /// <summary>
  /// Turns a Polyline2d into zero-width segments between consecutive vertices; for vertices A, B, C
  /// on a closed polyline the joiner gets AB, BC and then AC. Runs only when feature 7568 is not
  /// enabled.
  /// </summary>
  public static void AddPolyline2dSegments(Transaction tr, Polyline2d pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   if (!StringTable.IsFeatureEnabled(7568)) {
    bool first = true;
    Point3d startPoint = Point3d.Origin;
    Point3d previous = Point3d.Origin;
    Point3d current = Point3d.Origin;
    // Iterating a Polyline2d yields vertex ObjectIds, so each vertex is opened through the
    // transaction.
    foreach (ObjectId vertexId in pline) {
     var vertex = (Vertex2d)tr.GetObject(vertexId, OpenMode.ForRead);
     // Z is dropped to 0 before transforming, so elevation stored on the vertex does not reach the
     // joiner.
     current = new Point3d(vertex.Position.X, vertex.Position.Y, 0.0);
     // The block's own transform is applied before the parent's, taking a nested point out to the
     // outer space; swapping the two would misplace nested geometry.
     if (blockRef != null) current = current.TransformBy(blockRef.BlockTransform);
     if (parentRef != null) current = current.TransformBy(parentRef.BlockTransform);
     if (first) {
      startPoint = current;
      first = false;
     }
     else joiner.AddSegmentFromPoints3D2(previous, current, 0.0);
     previous = current;
    }
    // The closing segment runs from the first point to the last point; current still holds the
    // last vertex after the loop.
    if (pline.Closed) joiner.AddSegmentFromPoints3D2(startPoint, current, 0.0);
   }
  }

  /// <summary>
  /// Combines the geometric extents of the proxy's referenced Line, Polyline, Polyline2d and DBText
  /// objects into one box; other referenced types are skipped. Runs only when feature 7572 is not
  /// enabled.
  /// </summary>
  public static void ReportProxyExtents(Transaction tr, ProxyEntity proxy) {
   if (!StringTable.IsFeatureEnabled(7572)) {
    // Minimums start at double.MaxValue and maximums at double.MinValue so the first qualifying
    // extents replace them; if nothing qualifies, the box keeps these values with minimum above
    // maximum.
    double minX = double.MaxValue;
    double minY = double.MaxValue;
    double maxX = double.MinValue;
    double maxY = double.MinValue;
    var Refs = proxy.GetReferences();
    foreach (DBObjectReference iRef in Refs) {
     var ent = tr.GetObject(iRef.ObjectId, OpenMode.ForRead);
     if (ent != null) {
      if (ent is Autodesk.AutoCAD.DatabaseServices.Line || ent is Autodesk.AutoCAD.DatabaseServices.Polyline || ent is Polyline2d || ent is DBText) {
       var xMin = ((Entity)ent).GeometricExtents.MinPoint.X;
       var yMin = ((Entity)ent).GeometricExtents.MinPoint.Y;
       var xMax = ((Entity)ent).GeometricExtents.MaxPoint.X;
       var yMax = ((Entity)ent).GeometricExtents.MaxPoint.Y;
       if (minX > xMin) minX = xMin;
       if (minY > yMin) minY = yMin;
       if (maxX < xMax) maxX = xMax;
       if (maxY < yMax) maxY = yMax;
      }
     }
    }
    // The result of IsItemFar is not used here; the call is made for what it does with the box.
    PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
   }
  }

  public static void ExportPolyline2dPoints(Transaction tr, Polyline2d pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   ExportPolyline2dVertices(tr, pline, joiner, blockRef, parentRef);
  }
  public static void ProcessProxy(Transaction tr, ProxyEntity proxy) { ProcessProxyEntity9(tr, proxy); }

  /// <summary>
  /// Resolves the reference's BlockTableRecord through the transaction and returns its Name;
  /// GetBlockName2 and GetBlockName3 do the same.
  /// </summary>
  public static string GetBlockName(Transaction tr, BlockReference blkRef) {
   Document doc = Application.DocumentManager.MdiActiveDocument;
   Database db = doc.Database;
   var btr = (BlockTableRecord)tr.GetObject(blkRef.BlockTableRecord, OpenMode.ForRead);
   return btr.Name;
  }

  public static string DescribeBlock(Transaction tr, BlockReference blkRef) { return GetBlockDescription2(tr, blkRef); }
  public static bool IsNestedBlock(Transaction tr, BlockReference blkRef) { return IsBlockNested(tr, blkRef); }

  /// <summary>
  /// Unlike AddPolyline2dSegments, this runs only when feature 7576 is enabled, and it gives every
  /// segment one width taken from the first segment.
  /// </summary>
  public static void AddWidePolylineSegments(Polyline pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   if (StringTable.IsFeatureEnabled(7576)) {
    // Vertex 1 is read unconditionally, so the polyline must have at least two vertices.
    Point3d start = pline.GetPoint3dAt(0);
    Point3d second = pline.GetPoint3dAt(1);
    // Width is the larger of the start width at vertex 0 and the end width at vertex 1; widths of
    // later segments are not read.
    double width = Math.Max(pline.GetStartWidthAt(0), pline.GetEndWidthAt(1));
    Vector3d startVector = new Vector3d(start.X, start.Y, 0.0);
    Vector3d secondVector = new Vector3d(second.X, second.Y, 0.0);
    Vector3d widthVector = secondVector - startVector;
    // A vector perpendicular to the first segment, scaled by the width, is carried through the
    // same transforms as the points so that its length afterwards gives the width in the
    // transformed space, and block scaling changes it.
    widthVector = widthVector.GetPerpendicularVector() * width;
    if (blockRef != null) {
     start = start.TransformBy(blockRef.BlockTransform);
     widthVector = widthVector.TransformBy(blockRef.BlockTransform);
    }
    if (parentRef != null) {
     start = start.TransformBy(parentRef.BlockTransform);
     widthVector = widthVector.TransformBy(parentRef.BlockTransform);
    }
    width = widthVector.Length;
    Point3d previous = start;
    Point3d current = default(Point3d);
    // Segments run from vertex 0 to vertex 1 up to the last vertex; with two vertices this adds
    // one segment.
    for (int i = 1; i <= pline.NumberOfVertices - 1; i++) {
     current = pline.GetPoint3dAt(i);
     if (blockRef != null) current = current.TransformBy(blockRef.BlockTransform);
     if (parentRef != null) current = current.TransformBy(parentRef.BlockTransform);
     joiner.AddSegmentFromPoints3D2(previous, current, width);
     previous = current;
    }
    // Closing segment from the transformed start point to the last transformed vertex.
    if (pline.Closed) joiner.AddSegmentFromPoints3D2(start, current, width);
   }
  }

  public static bool MatchesBlock(Transaction tr, BlockReference blkRef) { return IsBlockMatch(tr, blkRef); }
  public static void StylePolyline2d(Transaction tr, Polyline2d pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   ApplyPolylineStyle(tr, pline, joiner, blockRef, parentRef);
  }

  /// <summary>
  /// Sorts only when the current media is MediaSettings.None, otherwise keeps the sorter's order,
  /// then passes items 0 to count minus one to IsItemFar; an empty sorter passes nothing.
  /// ReportItems2 is identical.
  /// </summary>
  public static void ReportItems(ItemSorter sorter) {
   if (PlotSettings2.CurrentMedia == PlotSettings2.MediaSettings.None) sorter.Sort();
   for (int i = 0; i <= sorter.GetCount() - 1; i++) PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(i));
  }

  public static void ReleaseBlock(Transaction tr, BlockReference blkRef) { ReleaseBlockReference(tr, blkRef); }

  /// <summary>
  /// Same extents merge as ReportProxyExtents, but it runs only when feature 7580 is enabled.
  /// </summary>
  public static void ReportProxyExtentsAlt(Transaction tr, ProxyEntity proxy) {
   if (StringTable.IsFeatureEnabled(7580)) {
    double minX = double.MaxValue;
    double minY = double.MaxValue;
    double maxX = double.MinValue;
    double maxY = double.MinValue;
    var Refs = proxy.GetReferences();
    foreach (DBObjectReference iRef in Refs) {
     var ent = tr.GetObject(iRef.ObjectId, OpenMode.ForRead);
     if (ent != null) {
      if (ent is Autodesk.AutoCAD.DatabaseServices.Line || ent is Autodesk.AutoCAD.DatabaseServices.Polyline || ent is Polyline2d || ent is DBText) {
       var xMin = ((Entity)ent).GeometricExtents.MinPoint.X;
       var yMin = ((Entity)ent).GeometricExtents.MinPoint.Y;
       var xMax = ((Entity)ent).GeometricExtents.MaxPoint.X;
       var yMax = ((Entity)ent).GeometricExtents.MaxPoint.Y;
       if (minX > xMin) minX = xMin;
       if (minY > yMin) minY = yMin;
       if (maxX < xMax) maxX = xMax;
       if (maxY < yMax) maxY = yMax;
      }
     }
    }
    PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
   }
  }

  public static void ExplodePolyline2d(Transaction tr, Polyline2d pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   ExplodePolyline2dInto(tr, pline, joiner, blockRef, parentRef);
  }

  public static string GetBlockName2(Transaction tr, BlockReference blkRef) {
   Document doc = Application.DocumentManager.MdiActiveDocument;
   Database db = doc.Database;
   var btr = (BlockTableRecord)tr.GetObject(blkRef.BlockTableRecord, OpenMode.ForRead);
   return btr.Name;
  }

  public static bool IsValidBlock(Transaction tr, BlockReference blkRef) { return IsBlockReferenceValid(tr, blkRef); }
  public static bool HasAttributes(Transaction tr, BlockReference blkRef) { return HasBlockAttributes(tr, blkRef); }
  public static string GetBlockDescriptionText(Transaction tr, BlockReference blkRef) { return GetBlockDescription(tr, blkRef); }
  public static void ProcessProxyBounds(Transaction tr, ProxyEntity proxy) { ProcessProxyExtents(tr, proxy); }

  public static void ReportItems2(ItemSorter sorter) {
   if (PlotSettings2.CurrentMedia == PlotSettings2.MediaSettings.None) sorter.Sort();
   for (int i = 0; i <= sorter.GetCount() - 1; i++) PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(i));
  }

  public static string GetBlockLabelText(Transaction tr, BlockReference blkRef) { return GetBlockLabel(tr, blkRef); }
  public static void ExportPolyline2dEntity(Transaction tr, Polyline2d pline, SegmentJoiner joiner, BlockReference blockRef = null, BlockReference parentRef = null) {
   ExportPolyline2d(tr, pline, joiner, blockRef, parentRef);
  }
  public static void ProcessProxyAlt(Transaction tr, ProxyEntity proxy) { ProcessProxyEntityAlt(tr, proxy); }
  /// <summary>
  /// Forwards to ReleaseBlock, which forwards to ReleaseBlockReference.
  /// </summary>
  public static void ReleaseBlock2(Transaction tr, BlockReference blkRef) { ReleaseBlock(tr, blkRef); }

  /// <summary>
  /// Same extents merge as ReportProxyExtents, gated on feature 7584 being not enabled.
  /// </summary>
  public static void ReportProxyExtents2(Transaction tr, ProxyEntity proxy) {
   if (!StringTable.IsFeatureEnabled(7584)) {
    double minX = double.MaxValue;
    double minY = double.MaxValue;
    double maxX = double.MinValue;
    double maxY = double.MinValue;
    var Refs = proxy.GetReferences();
    foreach (DBObjectReference iRef in Refs) {
     var ent = tr.GetObject(iRef.ObjectId, OpenMode.ForRead);
     if (ent != null) {
      if (ent is Autodesk.AutoCAD.DatabaseServices.Line || ent is Autodesk.AutoCAD.DatabaseServices.Polyline || ent is Polyline2d || ent is DBText) {
       var xMin = ((Entity)ent).GeometricExtents.MinPoint.X;
       var yMin = ((Entity)ent).GeometricExtents.MinPoint.Y;
       var xMax = ((Entity)ent).GeometricExtents.MaxPoint.X;
       var yMax = ((Entity)ent).GeometricExtents.MaxPoint.Y;
       if (minX > xMin) minX = xMin;
       if (minY > yMin) minY = yMin;
       if (maxX < xMax) maxX = xMax;
       if (maxY < yMax) maxY = yMax;
      }
     }
    }
    PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
   }
  }


  /// <summary>
  /// Same two-level search as HasActiveClip, but it matches with GetFilterKey2 and GetSpatialKey2.
  /// </summary>
  public static bool HasActiveClip2(Transaction T, BlockReference BlkRef) {
   if (BlkRef.ExtensionDictionary != ObjectId.Null) {
    var XDictionary = (DBDictionary)T.GetObject(BlkRef.ExtensionDictionary, OpenMode.ForRead, false, true);
    foreach (DBDictionaryEntry xEntry in XDictionary) {
     if (xEntry.ToString().Contains(GetFilterKey2())) {
      ObjectId EntryID = xEntry.Value;
      var subEntry = (DBDictionary)EntryID.GetObject(OpenMode.ForRead);
      foreach (DBDictionaryEntry subEntryEntry in subEntry) {
       if (subEntryEntry.ToString().Contains(GetSpatialKey2())) {
        SpatialFilter SpF = (SpatialFilter)subEntryEntry.Value.GetObject(OpenMode.ForRead);
        bool NotInverted = SpF.Definition.Enabled;
        if (NotInverted) return true;
       }
      }
     }
    }
   }
   return false;
  }

  /// <summary>
  /// Builds the outer key from fifteen fixed bytes decoded as UTF-7 rather than with a StringTable
  /// code page.
  /// </summary>
  public static string GetFilterKey2() {
   byte[] w = null;
   // The first eight bytes are written only when feature 7588 is reported as not enabled; bytes 8
   // to 14 are written in every case.
   if (!StringTable.IsFeatureEnabled(7588)) {
    w = new byte[15];
    w[0] = 0x41;
    w[1] = 0x43;
    w[2] = 0x41;
    w[3] = 0x44;
    w[4] = 0x2B;
    w[5] = 0x41;
    w[6] = 0x46;
    w[7] = 0x38;
   }
   w[8] = 0x2D;
   w[9] = 0x46;
   w[10] = 0x49;
   w[11] = 0x4C;
   w[12] = 0x54;
   w[13] = 0x45;
   w[14] = 0x52;
   return Encoding.UTF7.GetString(w);
  }

  public static string GetSpatialKey2() {
   byte[] aa = new byte[7];
   aa[0] = 0x53;
   aa[1] = 0x50;
   aa[2] = 0x41;
   aa[3] = 0x54;
   aa[4] = 0x49;
   aa[5] = 0x41;
   aa[6] = 0x4C;
   return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(aa);
  }

  /// <summary>
  /// Same lookup as GetBlockName: the referenced BlockTableRecord's Name.
  /// </summary>
  public static string GetBlockName3(Transaction tr, BlockReference blkRef) {
   Document doc = Application.DocumentManager.MdiActiveDocument;
   Database db = doc.Database;
   var btr = (BlockTableRecord)tr.GetObject(blkRef.BlockTableRecord, OpenMode.ForRead);
   return btr.Name;
  }

  #endregion
 }
}
