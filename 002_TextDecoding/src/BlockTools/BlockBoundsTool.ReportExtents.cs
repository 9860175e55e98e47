/*
 * Measures the 2D extents of a block reference's definition and passes that box to
 * PlotSettings2.CurrentPlotLayout.IsItemFar. It also tests whether a block reference carries an
 * enabled spatial filter by walking two levels of its extension dictionary. Nested references in
 * the definition are measured one level deep, and a nested reference is skipped when
 * IsFilterEnabled reports true for it. Most of the remaining methods hand their arguments straight
 * to another method of the partial class, sometimes through chains of several hops. A few return
 * strings built by decoding fixed byte arrays, and some of those depend on a code page from
 * Support.StringTable.
 */
namespace BlockTools {
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;

using acApp = Autodesk.AutoCAD.ApplicationServices.Application;
using App.Registry;
using Bounds;
using PointSorting;
using Drawing.Curves;

public sealed partial class BlockBoundsTool
{
    /// <summary>
    /// Returns true at the first match: an entry in the reference's extension dictionary whose
    /// string form contains the outer key, holding an entry containing the inner key whose
    /// SpatialFilter definition is enabled. It returns false when there is no extension dictionary,
    /// no entry matches, or every matching filter is disabled.
    /// </summary>
    public static bool HasEnabledSpatialFilter(Transaction e, BlockReference z)
    {
        if (z.ExtensionDictionary != ObjectId.Null)
        {
            // This overload opens the dictionary with openErased false and forceOpenOnLockedLayer
            // true, so a reference on a locked layer is still examined.
            DBDictionary aa = (DBDictionary)e.GetObject(z.ExtensionDictionary, OpenMode.ForRead, false, true);

            foreach (DBDictionaryEntry ab in aa)
            {
                // Matching is a substring test on the entry's string form, not an exact comparison
                // of keys.
                if (ab.ToString().Contains(GetOuterFilterKey()))
                {
                    ObjectId ai = ab.Value;
                    // The sub-dictionary is opened with ObjectId.GetObject, not through the
                    // transaction e passed in.
                    DBDictionary ac = (DBDictionary)ai.GetObject(OpenMode.ForRead);
                    foreach (DBDictionaryEntry ad in ac)
                    {
                        if (ad.ToString().Contains(GetInnerFilterKey()))
                        {
                            // The cast throws if an entry matching the inner key holds something
                            // other than a SpatialFilter.
                            SpatialFilter ae = (SpatialFilter)ad.Value.GetObject(OpenMode.ForRead);
                            bool af = ae.Definition.Enabled;
                            // A disabled filter does not end the search. The loops go on to the
                            // next entries.
                            if (af)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Outer key for HasEnabledSpatialFilter, decoded as UTF-32 from a fixed byte array on every
    /// call, at four bytes per character.
    /// </summary>
    public static string GetOuterFilterKey() => Encoding.UTF32.GetString(new byte[] { 65, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 68, 0, 0, 0, 95, 0, 0, 0, 70, 0, 0, 0, 73, 0, 0, 0, 76, 0, 0, 0, 84, 0, 0, 0, 69, 0, 0, 0, 82, 0, 0, 0, });
    /// <summary>
    /// Inner key for HasEnabledSpatialFilter, decoded with UTF-7 from fixed bytes on every call.
    /// </summary>
    public static string GetInnerFilterKey() => Encoding.UTF7.GetString(new byte[] { 83, 80, 65, 84, 73, 65, 76, });
    public static void ProcessPolyline2dWithBlocks(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        ExportPolyline2dPath(e, z, aa, ab, ac);
    }
    public static void ProcessBlockReference3(Transaction e, BlockReference z)
    {
        ComputeBlockExtents2(e, z);
    }
    public static void ProcessProxyEntity6(Transaction e, ProxyEntity z)
    {
        ProcessProxyEntityCollection(e, z);
    }
    public static void ProcessBlockReferenceB(Transaction e, BlockReference z)
    {
        ResetBlockReference(e, z);
    }
    /// <summary>
    /// Runs through ProcessBlockReferenceD and then ProcessBlockReferenceF, ending in
    /// ApplyBlockChange. Nothing else is done along the way.
    /// </summary>
    public static void ProcessBlockReferenceC(Transaction e, BlockReference z)
    {
        ProcessBlockReferenceD(e, z);
    }
    /// <summary>
    /// Goes through ProcessPolyline2dWithBlocksE to DrawVertexPath. The optional references arrive
    /// there null unless the caller supplies them.
    /// </summary>
    public static void ProcessPolyline2dWithBlocksB(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        ProcessPolyline2dWithBlocksE(e, z, aa, ab, ac);
    }
    public static string GetRecordLabelA() => Encoding.UTF32.GetString(new byte[] { 247, 139, 0, 0, 9, 144, 0, 0, 233, 98, 0, 0, 254, 86, 0, 0, 70, 104, 0, 0, 64, 98, 0, 0, 40, 87, 0, 0, 58, 83, 0, 0, 223, 87, 0, 0, });
    /// <summary>
    /// The result depends on the code page that Support.StringTable.GetCodePage(0) returns. The
    /// same bytes under another code page give different text.
    /// </summary>
    public static string GetRecordLabelB() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 99, 107, 40, 87, 4, 89, 6, 116, 254, 86, 184, 126, 58, 0, 32, 0, });
    public static string GetLocalizedMessage() => Encoding.UTF8.GetString(new byte[] { 231, 138, 182, 230, 128, 129, 58, 32, 230, 173, 163, 229, 156, 168, 230, 137, 167, 232, 161, 140, 229, 155, 190, 230, 161, 134, 229, 136, 134, 230, 158, 144, 227, 128, 130, 227, 128, 130, 227, 128, 130, });
    public static void ProcessBlockReferenceD(Transaction e, BlockReference z)
    {
        ProcessBlockReferenceF(e, z);
    }
    /// <summary>
    /// The result is exactly what IsBlockLocked2 returns.
    /// </summary>
    public static bool IsBlockReferenceValid(Transaction e, BlockReference z)
    {
        return IsBlockLocked2(e, z);
    }
    public static void ProcessProxyEntityB(Transaction e, ProxyEntity z)
    {
        ProcessProxyBlock(e, z);
    }
    /// <summary>
    /// The result is exactly what IsBlockExcluded2 returns.
    /// </summary>
    public static bool IsBlockReferenceVisible(Transaction e, BlockReference z)
    {
        return IsBlockExcluded2(e, z);
    }
    public static void ProcessPolyline2dWithBlocksC(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        ProcessPolyline2dOutline(e, z, aa, ab, ac);
    }
    public static void ProcessContext2(ItemSorter e)
    {
        ProcessOpenDatabase(e);
    }
    public static bool HasBlockReferenceFlag(Transaction e, BlockReference z)
    {
        return IsBlockFilterActive(e, z);
    }
    public static bool IsBlockReferenceLocked(Transaction e, BlockReference z)
    {
        return IsBlockVisible(e, z);
    }
    public static void ProcessPolyline2dWithBlocksD(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        DrawPolyline2dPath2(e, z, aa, ab, ac);
    }
    public static void ProcessBlockReferenceE(Transaction e, BlockReference z)
    {
        SyncBlockReference(e, z);
    }
    public static void ProcessBlockReferenceF(Transaction e, BlockReference z)
    {
        ApplyBlockChange(e, z);
    }
    public static void ProcessPolylineWithBlocks(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
    {
        ClampPolylineBounds(e, z, aa, ab);
    }
    public static void ProcessPolylineWithBlocksB(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
    {
        ApplyPolylineFilter(e, z, aa, ab);
    }
    /// <summary>
    /// The name comes from the definition record that the reference points to, opened through e.
    /// </summary>
    public static string GetBlockNameB(Transaction e, BlockReference z)
    {
        Document ac = acApp.DocumentManager.MdiActiveDocument;
        Database ad = ac.Database;

        BlockTableRecord ae = (BlockTableRecord)e.GetObject(z.BlockTableRecord, OpenMode.ForRead);
        return ae.Name;
    }
    /// <summary>
    /// Performs the same two-level walk as HasEnabledSpatialFilter, but the keys come from
    /// GetOuterFilterKeyB and GetInnerFilterKeyB.
    /// </summary>
    public static bool HasEnabledSpatialFilterB(Transaction e, BlockReference z)
    {
        if (z.ExtensionDictionary != ObjectId.Null)
        {
            DBDictionary aa = (DBDictionary)e.GetObject(z.ExtensionDictionary, OpenMode.ForRead, false, true);

            foreach (DBDictionaryEntry ab in aa)
            {
                if (ab.ToString().Contains(GetOuterFilterKeyB()))
                {
                    ObjectId ai = ab.Value;
                    DBDictionary ac = (DBDictionary)ai.GetObject(OpenMode.ForRead);
                    foreach (DBDictionaryEntry ad in ac)
                    {
                        if (ad.ToString().Contains(GetInnerFilterKeyB()))
                        {
                            SpatialFilter ae = (SpatialFilter)ad.Value.GetObject(OpenMode.ForRead);
                            bool af = ae.Definition.Enabled;
                            if (af)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Decoded with the code page from Support.StringTable.GetCodePage(0). If that code page
    /// changes, the key changes, and so do the entries that HasEnabledSpatialFilterB matches.
    /// </summary>
    public static string GetOuterFilterKeyB() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 65, 0, 67, 0, 65, 0, 68, 0, 95, 0, 70, 0, 73, 0, 76, 0, 84, 0, 69, 0, 82, 0, });
    public static string GetInnerFilterKeyB() => Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] { 83, 0, 80, 0, 65, 0, 84, 0, 73, 0, 65, 0, 76, 0, });
    public static void ProcessProxyEntityC(Transaction e, ProxyEntity z)
    {
        ComputeReferencesExtents(e, z);
    }
    public static void ProcessPolyline2dWithBlocksE(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        DrawVertexPath(e, z, aa, ab, ac);
    }
    public static void ProcessContextB(ItemSorter e)
    {
        FinalizeContext(e);
    }
    public static void ProcessProxyEntityD(Transaction e, ProxyEntity z)
    {
        ProcessProxyReferences2(e, z);
    }
    public static void ProcessProxyEntityE(Transaction e, ProxyEntity z)
    {
        HandleProxyEntity(e, z);
    }
    public static bool IsBlockReferenceNested(Transaction e, BlockReference z)
    {
        return ShouldExportBlock(e, z);
    }
    public static void ProcessContextC(ItemSorter e)
    {
        FinalizeEntityList(e);
    }
    public static string GetPathSeparatorText() => Encoding.UTF7.GetString(new byte[] { 43, 105, 47, 101, 81, 67, 87, 76, 112, 86, 118, 53, 111, 82, 109, 74, 65, 86, 121, 104, 84, 79, 108, 102, 102, 45, });
    public static string GetPromptText() => Encoding.UTF8.GetString(new byte[] { 230, 173, 163, 229, 156, 168, 229, 164, 132, 231, 144, 134, 229, 155, 190, 231, 186, 184, 58, 32, });
    public static string GetEncodedPayloadText() => Encoding.UTF32.GetString(new byte[] { 182, 114, 0, 0, 1, 96, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 99, 107, 0, 0, 40, 87, 0, 0, 103, 98, 0, 0, 76, 136, 0, 0, 254, 86, 0, 0, 70, 104, 0, 0, 6, 82, 0, 0, 144, 103, 0, 0, 2, 48, 0, 0, 2, 48, 0, 0, 2, 48, 0, 0, });
    /// <summary>
    /// Reaches ComputeBlockExtents2 through ProcessBlockReference3.
    /// </summary>
    public static void ProcessBlockReferenceG(Transaction e, BlockReference z)
    {
        ProcessBlockReference3(e, z);
    }
    public static void ProcessPolylineWithBlocksC(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
    {
        DrawPolylineSegments2(e, z, aa, ab);
    }
    public static string GetBlockNameC(Transaction e, BlockReference z)
    {
        return GetBlockLabel4(e, z);
    }
    public static void ProcessContextD(ItemSorter e)
    {
        ProcessContext(e);
    }
    public static void ProcessContextE(ItemSorter e)
    {
        SaveSelection(e);
    }
    public static void ProcessPolyline2dWithBlocksF(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
    {
        ApplyPolyline2dFilter(e, z, aa, ab, ac);
    }
    /// <summary>
    /// Scans the definition's entities. Line, Polyline, Polyline2d and DBText contribute their
    /// extents mapped into the reference's space. A nested BlockReference contributes its own
    /// entities of those four types. All other entity types are ignored.
    /// </summary>
    public static void ReportBlockExtents(Transaction e, BlockReference z)
    {
        // A reference without a definition produces no report at all.
        if (z.BlockTableRecord.IsNull) return;

        // If no entity contributes, these sentinels reach the BoundingBox unchanged, so each
        // minimum stays above its maximum.
        double minX = double.MaxValue;
        double minY = double.MaxValue;
        double maxX = double.MinValue;
        double maxY = double.MinValue;

        BlockTableRecord br1 = (BlockTableRecord)e.GetObject(z.BlockTableRecord, OpenMode.ForRead);
        foreach (ObjectId entityId in br1)
        {

            DBObject entity = e.GetObject(entityId, OpenMode.ForRead);
            if (entity == null) continue;

            if (entity is Line || entity is Polyline || entity is Polyline2d || entity is DBText)
            {
                try
                {
                    // Reading GeometricExtents can throw. The catch below handles that by skipping
                    // this entity.
                    var extents = ((Entity)entity).GeometricExtents;
                    Point3d min = extents.MinPoint;
                    Point3d max = extents.MaxPoint;
                    // The extents are in definition coordinates. For example, with a
                    // BlockTransform that scales by 2 and moves by (10,0), definition extents
                    // (0,0)-(1,1) become (10,0)-(12,2).
                    extents = TransformExtents(extents, z.BlockTransform);
                    min = extents.MinPoint;
                    max = extents.MaxPoint;
                    double entityMinX = min.X;
                    double entityMinY = min.Y;
                    double entityMaxX = max.X;
                    double entityMaxY = max.Y;
                    // These lines keep a running union. For example, with boxes (0,0)-(2,1) and
                    // (1,-1)-(3,0), the result is (0,-1)-(3,1).
                    if (minX > entityMinX) minX = entityMinX;
                    if (minY > entityMinY) minY = entityMinY;
                    if (maxX < entityMaxX) maxX = entityMaxX;
                    if (maxY < entityMaxY) maxY = entityMaxY;
                }
                catch (Exception E)
                {
                    // If reading the extents throws, this entity is skipped and the rest of this
                    // block's entities are still measured.
                    continue;
                }
            }
            else if (entity is BlockReference subRef)
            {
                if (subRef.BlockTableRecord.IsNull) continue;
                // A nested reference that has no definition, or for which IsFilterEnabled returns
                // true, adds nothing to the box.
                if (IsFilterEnabled(e, subRef)) continue;

                BlockTableRecord br2 = (BlockTableRecord)e.GetObject(subRef.BlockTableRecord, OpenMode.ForRead);
                // Only one level of nesting is measured. BlockReferences inside br2 fail the type
                // test below and are passed over.
                foreach (ObjectId subEntityId in br2)
                {
                    DBObject subEntity = e.GetObject(subEntityId, OpenMode.ForRead);
                    if (subEntity == null) continue;

                    if (subEntity is Line || subEntity is Polyline || subEntity is Polyline2d || subEntity is DBText)
                    {
                        try
                        {
                            var extents = ((Entity)subEntity).GeometricExtents;
                            Point3d min = extents.MinPoint;
                            Point3d max = extents.MaxPoint;
                            // The product applies subRef's transform first and then z's. For
                            // example, if subRef moves by (5,0) and z scales by 2, the point (1,0)
                            // becomes (6,0) and then (12,0).
                            extents = TransformExtents(extents, z.BlockTransform * subRef.BlockTransform);
                            min = extents.MinPoint;
                            max = extents.MaxPoint;
                            double subEntMinX = min.X;
                            double subEntMinY = min.Y;
                            double subEntMaxX = max.X;
                            double subEntMaxY = max.Y;
                            if (minX > subEntMinX) minX = subEntMinX;
                            if (minY > subEntMinY) minY = subEntMinY;
                            if (maxX < subEntMaxX) maxX = subEntMaxX;
                            if (maxY < subEntMaxY) maxY = subEntMaxY;
                        }
                        catch (Exception E)
                        {
                            // This only skips the nested entity. The scan of the nested block goes
                            // on with its next entity.
                            continue;
                        }
                    }
                }
            }
        }

        // Arguments are passed in the order minX, minY, maxX, maxY, and the value IsItemFar
        // returns is not used.
        PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
    }
    /// <summary>
    /// All eight corners are transformed and their axis-aligned box is returned, because under
    /// rotation the two extreme corners alone are not enough. For example, the box (0,0)-(1,1)
    /// rotated 45° about the origin spans x from -0.707 to 0.707. Transforming only (0,0) and (1,1)
    /// would give x a width of zero.
    /// </summary>
    private static Extents3d TransformExtents(Extents3d x, Matrix3d m)
    {
        Point3d a = x.MinPoint, b = x.MaxPoint;
        Extents3d r = new Extents3d();
        for (int i = 0; i < 8; i++)
        {
            // Bit 0 of i chooses min or max X, bit 1 chooses Y, and bit 2 chooses Z. For example,
            // i=5 gives (b.X, a.Y, b.Z).
            Point3d p = new Point3d((i & 1) == 0 ? a.X : b.X, (i & 2) == 0 ? a.Y : b.Y, (i & 4) == 0 ? a.Z : b.Z).TransformBy(m);
            // The first corner seeds r, so the box is made only from transformed corners and never
            // from the default value r started with.
            if (i == 0) r = new Extents3d(p, p); else r.AddPoint(p);
        }
        return r;
    }
    /// <summary>
    /// Same as GetBlockNameB: the definition record's name, read through e.
    /// </summary>
    public static string GetBlockNameD(Transaction e, BlockReference z)
    {
        Document ab = acApp.DocumentManager.MdiActiveDocument;
        Database ac = ab.Database;

        BlockTableRecord ad = (BlockTableRecord)e.GetObject(z.BlockTableRecord, OpenMode.ForRead);
        return ad.Name;
    }
}
}
