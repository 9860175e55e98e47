/*
 * Computes flat 2D bounding boxes for proxy entities and block references and appends them to
 * ExtentsCollector.ExtentsOutput. It also splits lightweight polylines into segments that carry a
 * width, sends them to an ISegmentSink, and maps each point through up to two block transforms.
 * The extent scans open objects through the caller's Transaction and count only lines, polylines,
 * 2D polylines and DBText, folding each entity's box into running minimum and maximum values.
 * Block scans map each box through the insert's transform with TransformExtents and go one level
 * into nested inserts that IsBlockExcluded does not reject. Each scan is gated by
 * FeatureFlags.MADKtTurjAJ with its own number: some scans return when the call is true, others
 * run only when it is true.
 */
using System;
using aZgvygRNwRGfoS1pHpx;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Ep7odboXa2RiosiPGF;
using fBkZ1Bcyse01UTatOoY;
using u6ysBHYJntL4Zjar0i;

namespace App.GeometryExport
{
    public sealed partial class BlockExtentsHelper
    {
        public static string GetBlockLabel2(Transaction transaction, BlockReference blockReference)
        {
            // Returns the string from GetBlockLabel2Core unchanged, with the transaction and block
            // reference passed as given.
            return GetBlockLabel2Core(transaction, blockReference);
        }

        public static string GetBlockText(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockTextCore(transaction, blockReference);
        }

        public static void ProcessProxyEntity3(Transaction transaction, ProxyEntity proxy)
        {
            // The proxy is passed on with the same transaction, and nothing is returned to the
            // caller.
            ProcessProxyEntity3Core(transaction, proxy);
        }

        /// <summary>
        /// Passes the polyline, sink and optional blocks to RenderPolylineWidthCore in the same order. The
        /// outer and inner blocks keep their roles.
        /// </summary>
        public static void RenderPolylineWidth(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            RenderPolylineWidthCore(polyline, sink, outerBlock, innerBlock);
        }

        public static void ResetEntityCollection(EntityCollection collection)
        {
            // Forwards only the collection; this wrapper touches no extents state of its own.
            ResetEntityCollectionCore(collection);
        }

        public static void UpdateProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            UpdateProxyEntityCore(transaction, proxy);
        }

        public static void ProcessBlockReference(Transaction transaction, BlockReference blockReference)
        {
            // Forwards to ProcessBlockReferenceInner, a helper whose name does not end in Core,
            // unlike most targets here.
            ProcessBlockReferenceInner(transaction, blockReference);
        }

        public static bool IsBlockEligible(Transaction transaction, BlockReference blockReference)
        {
            // The result of IsBlockEligibleCore is returned as is, with no extra check.
            return IsBlockEligibleCore(transaction, blockReference);
        }

        /// <summary>
        /// Goes through ClearEntityCollectionCore to ClearEntityCollectionImpl.
        /// </summary>
        public static void ClearEntityCollection(EntityCollection collection)
        {
            ClearEntityCollectionCore(collection);
        }

        /// <summary>
        /// Builds one box around every line, polyline, 2D polyline and DBText that the proxy
        /// references, and appends it to ExtentsCollector.ExtentsOutput. Null objects and other
        /// types are skipped.
        /// </summary>
        public static void GetProxyExtents(Transaction transaction, ProxyEntity proxy)
        {
            // When the flag call with 2220 is true, the method returns before any box is added.
            if (FeatureFlags.MADKtTurjAJ(2220)) return;
            // The running bounds start inverted, so the first matching entity sets all four
            // values. If nothing matches, the appended box keeps minX and minY at double.MaxValue
            // and maxX and maxY at double.MinValue.
            var minX = double.MaxValue;
            var minY = double.MaxValue;
            var maxX = double.MinValue;
            var maxY = double.MinValue;
            var references = proxy.GetReferences();
            foreach (DBObjectReference reference in (System.Collections.CollectionBase)references)
            {
                var dbObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
                // The type test comes before the cast to Entity, so the cast below only sees the
                // four listed types.
                if (dbObject != null && (dbObject is Line || dbObject is Polyline || dbObject is Polyline2d || dbObject is DBText))
                {
                    // Only X and Y of the world extents are kept and Z is dropped. For example, a
                    // line from (0,0) to (4,3) and text spanning (2,-1) to (6,1) give the box
                    // (0,-1) to (6,3).
                    var lowerLeft = ((Entity)dbObject).GeometricExtents.MinPoint;
                    var left = lowerLeft.X;
                    var lowerLeft2 = ((Entity)dbObject).GeometricExtents.MinPoint;
                    var bottom = lowerLeft2.Y;
                    var upperRight = ((Entity)dbObject).GeometricExtents.MaxPoint;
                    var right = upperRight.X;
                    var top = ((Entity)dbObject).GeometricExtents.MaxPoint.Y;
                    if (minX > left) minX = left;
                    if (minY > bottom) minY = bottom;
                    if (maxX < right) maxX = right;
                    if (maxY < top) maxY = top;
                }
            }

            // The box is appended even when no entity matched, so each call that gets past the
            // flag check adds exactly one entry.
            ExtentsCollector.ExtentsOutput.Add(new Bounds.Extents2d(minX, minY, maxX, maxY));
        }

        /// <summary>
        /// Copies every item of the collection into ExtentsCollector.ExtentsOutput, in index order.
        /// </summary>
        public static void ExportEntityCollection(EntityCollection collection)
        {
            // Sorting only happens when the mode is None, and it reorders the caller's collection
            // in place. In any other mode the items keep their current order.
            if (ExtentsCollector.Mode == ExtentsCollector.ExtentsMode.None)
                collection.Sort();
            // With GetCount() at zero, the test 0 <= -1 fails and nothing is added.
            for (var i = 0; i <= collection.GetCount() - 1; i++)
                ExtentsCollector.ExtentsOutput.Add(collection.GetItem(i));
        }

        /// <summary>
        /// Sends the polyline's straight segments to the sink, all with one width, in the space
        /// produced by the optional outer and inner block transforms.
        /// </summary>
        public static void EmitPolylineSegments(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            // The whole body runs only when the flag call with 2224 is true; otherwise the sink
            // receives nothing.
            if (FeatureFlags.MADKtTurjAJ(2224))
            {
                // Vertex 1 is read unconditionally, so the polyline must have at least two
                // vertices.
                var startPoint = polyline.GetPoint3dAt(0);
                var secondPoint = polyline.GetPoint3dAt(1);
                // One width serves every segment: the larger of the start width at vertex 0 and
                // the end width at vertex 1. For example, 0.5 and 1.2 give 1.2 for all segments,
                // even if later vertices have other widths.
                var width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
                // Z is set to zero on both points, so the direction of the first segment comes
                // from the XY offsets only.
                var startVector = new Vector3d(startPoint.X, startPoint.Y, 0.0);
                var secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0.0);
                var widthVector = secondVector - startVector;
                // The width is stored as a vector perpendicular to the first segment. It is
                // transformed along with the points, so its length afterwards measures the width
                // in output space.
                widthVector = widthVector.GetPerpendicularVector() * width;
                if (outerBlock != null)
                {
                    // The outer transform is applied before the inner one, for points and for the
                    // width vector alike, so a point ends as inner(outer(p)).
                    startPoint = startPoint.TransformBy(outerBlock.BlockTransform);
                    widthVector = widthVector.TransformBy(outerBlock.BlockTransform);
                }

                if (innerBlock != null)
                {
                    startPoint = startPoint.TransformBy(innerBlock.BlockTransform);
                    widthVector = widthVector.TransformBy(innerBlock.BlockTransform);
                }

                // A uniform scale of 2 in either block doubles the width given to the sink.
                width = widthVector.Length;
                // previousPoint starts at the transformed vertex 0, so the first segment runs from
                // vertex 0 to vertex 1.
                var previousPoint = startPoint;
                var point = default(Point3d);
                // Each of the NumberOfVertices - 1 open segments is sent once. Only endpoints and
                // width reach the sink, so a bulge on a segment is not carried.
                for (var i = 1; i <= polyline.NumberOfVertices - 1; i++)
                {
                    point = polyline.GetPoint3dAt(i);
                    if (outerBlock != null) point = point.TransformBy(outerBlock.BlockTransform);
                    if (innerBlock != null) point = point.TransformBy(innerBlock.BlockTransform);
                    sink.AddSegment(previousPoint, point, width);
                    previousPoint = point;
                }

                // After the loop, point holds the last transformed vertex, so the closing segment
                // is sent from the start point to that last vertex.
                if (polyline.Closed) sink.AddSegment(startPoint, point, width);
            }
        }

        /// <summary>
        /// Builds one world-space box around the drawable entities of the referenced block
        /// definition, including those one level down in nested inserts, and appends it to
        /// ExtentsCollector.ExtentsOutput.
        /// </summary>
        public static void GetBlockExtents(Transaction transaction, BlockReference blockReference)
        {
            // Unlike GetBlockReferenceExtents, this body runs only when the flag call with 2228 is
            // true.
            if (FeatureFlags.MADKtTurjAJ(2228))
            {
                // A reference with no block record returns without adding a box.
                if (blockReference.BlockTableRecord.IsNull) return;
                var minX = double.MaxValue;
                var minY = double.MaxValue;
                var maxX = double.MinValue;
                var maxY = double.MinValue;
                // Entities read from the definition are in block coordinates, so each box must be
                // mapped through the insert's transform before it is compared.
                var blockRecord = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
                foreach (ObjectId entityId in blockRecord)
                {
                    var dbObject = transaction.GetObject(entityId, OpenMode.ForRead);
                    if (dbObject == null) continue;
                    if (dbObject is Line || dbObject is Polyline || dbObject is Polyline2d || dbObject is DBText)
                        try
                        {
                            var geometricExtents = ((Entity)dbObject).GeometricExtents;
                            var lowerLeft = geometricExtents.MinPoint;
                            var upperRight = geometricExtents.MaxPoint;
                            // All eight corners are mapped through the block transform, and the
                            // result is the box around them, so a rotated or mirrored insert is held.
                            geometricExtents = TransformExtents(geometricExtents, blockReference.BlockTransform);
                            lowerLeft = geometricExtents.MinPoint;
                            upperRight = geometricExtents.MaxPoint;
                            var x = lowerLeft.X;
                            var y = lowerLeft.Y;
                            var x2 = upperRight.X;
                            var y2 = upperRight.Y;
                            // Example: an entity box of (0,0) to (2,1) in a block inserted at
                            // (10,5) with no rotation or scale becomes (10,5) to (12,6) and widens
                            // the running bounds.
                            if (minX > x) minX = x;
                            if (minY > y) minY = y;
                            if (maxX < x2) maxX = x2;
                            if (maxY < y2) maxY = y2;
                        }
                        catch
                        {
                            // A failure on one entity skips only that entity. The scan of the
                            // block record goes on with the next entity.
                            continue;
                        }
                    else if (dbObject is BlockReference && !((BlockReference)dbObject).BlockTableRecord.IsNull &&
                             !IsBlockExcluded(transaction, (BlockReference)dbObject))
                    {
                        // Only one level is scanned. Block references inside the nested record are
                        // not opened, and any type other than the four listed is skipped.
                        var nestedBlock = (BlockReference)dbObject;
                        var nestedRecord = (BlockTableRecord)transaction.GetObject(nestedBlock.BlockTableRecord, OpenMode.ForRead);
                        foreach (ObjectId nestedId in nestedRecord)
                        {
                            var nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead);
                            if (nestedObject == null) continue;
                            if (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d ||
                                nestedObject is DBText)
                                try
                                {
                                    var geometricExtents2 = ((Entity)nestedObject).GeometricExtents;
                                    var lowerLeft2 = geometricExtents2.MinPoint;
                                    var upperRight2 = geometricExtents2.MaxPoint;
                                    // The product applies the nested transform first and the outer
                                    // one second. With no rotation or scale, a nested insert at
                                    // (10,0) inside an outer insert at (100,0) puts a nested point
                                    // (1,1) at (111,1).
                                    geometricExtents2 = TransformExtents(geometricExtents2, blockReference.BlockTransform * nestedBlock.BlockTransform);
                                    lowerLeft2 = geometricExtents2.MinPoint;
                                    upperRight2 = geometricExtents2.MaxPoint;
                                    var x3 = lowerLeft2.X;
                                    var y3 = lowerLeft2.Y;
                                    var x4 = upperRight2.X;
                                    var y4 = upperRight2.Y;
                                    if (minX > x3) minX = x3;
                                    if (minY > y3) minY = y3;
                                    if (maxX < x4) maxX = x4;
                                    if (maxY < y4) maxY = y4;
                                }
                                catch
                                {
                                    // This skips only the failing entity of the nested record.
                                    continue;
                                }
                        }
                    }
                }

                // As with the proxy scans, the box is appended even when nothing matched, and then
                // holds the inverted starting values.
                ExtentsCollector.ExtentsOutput.Add(new Bounds.Extents2d(minX, minY, maxX, maxY));
            }
        }

        public static void InitializeCache()
        {
            // Forwards with no arguments; ShutdownCache and RefreshCache reach their own helpers.
            InitializeCacheCore();
        }

        public static void ClearEntityCollectionCore(EntityCollection collection)
        {
            // Public, so callers can also reach ClearEntityCollectionImpl without going through
            // ClearEntityCollection.
            ClearEntityCollectionImpl(collection);
        }

        public static void ApplyProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ApplyProxyEntityCore(transaction, proxy);
        }

        /// <summary>
        /// Goes through ProcessProxyEntity3, so it reaches the same helper, ProcessProxyEntity3Core.
        /// </summary>
        public static void ForwardProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity3(transaction, proxy);
        }

        public static void ResetState()
        {
            // Only ResetPolylineCache is called; ExtentsCollector.ExtentsOutput is not touched
            // here.
            ResetPolylineCache();
        }

        public static string GetBlockDescription2(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockDescription2Core(transaction, blockReference);
        }

        public static bool HasBlockAttributes(Transaction transaction, BlockReference blockReference)
        {
            // Returns whatever IsBlockReferenceVisible returns, unchanged.
            return IsBlockReferenceVisible(transaction, blockReference);
        }

        public static void DrawPolyline2dOutline(Transaction transaction, Polyline2d polyline, ISegmentSink sink,
            BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            // The transaction is passed on along with the optional blocks, and the outer and inner
            // roles keep their order.
            DrawPolyline2dOutlineCore(transaction, polyline, sink, outerBlock, innerBlock);
        }

        public static void ProcessEntityCollection(EntityCollection collection)
        {
            ProcessEntityCollectionCore(collection);
        }

        public static string GetBlockHandle(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockHandleCore(transaction, blockReference);
        }

        /// <summary>
        /// Follows the same steps as GetProxyExtents under flag 2236. When both methods pass their
        /// flag checks for the same proxy, two identical boxes are appended.
        /// </summary>
        public static void GetProxyReferenceExtents(Transaction transaction, ProxyEntity proxy)
        {
            // Returns with no output when the flag call with 2236 is true.
            if (FeatureFlags.MADKtTurjAJ(2236)) return;
            var minX = double.MaxValue;
            var minY = double.MaxValue;
            var maxX = double.MinValue;
            var maxY = double.MinValue;
            var references = proxy.GetReferences();
            foreach (DBObjectReference reference in (System.Collections.CollectionBase)references)
            {
                var dbObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
                if (dbObject != null && (dbObject is Line || dbObject is Polyline || dbObject is Polyline2d || dbObject is DBText))
                {
                    var lowerLeft = ((Entity)dbObject).GeometricExtents.MinPoint;
                    var left = lowerLeft.X;
                    var lowerLeft2 = ((Entity)dbObject).GeometricExtents.MinPoint;
                    var bottom = lowerLeft2.Y;
                    var upperRight = ((Entity)dbObject).GeometricExtents.MaxPoint;
                    var right = upperRight.X;
                    var top = ((Entity)dbObject).GeometricExtents.MaxPoint.Y;
                    if (minX > left) minX = left;
                    if (minY > bottom) minY = bottom;
                    if (maxX < right) maxX = right;
                    if (maxY < top) maxY = top;
                }
            }

            // Exactly one entry is added per call that passes the flag check.
            ExtentsCollector.ExtentsOutput.Add(new Bounds.Extents2d(minX, minY, maxX, maxY));
        }

        public static bool IsBlockVisible2(Transaction transaction, BlockReference blockReference)
        {
            return IsBlockVisible2Core(transaction, blockReference);
        }

        public static void DrawPolyline2dEdges(Transaction transaction, Polyline2d polyline, ISegmentSink sink,
            BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            DrawPolyline2dEdgesCore(transaction, polyline, sink, outerBlock, innerBlock);
        }

        public static void DrawPolylineEdges(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            DrawPolylineEdgesCore(polyline, sink, outerBlock, innerBlock);
        }

        public static void ProcessBlockOutline(Transaction transaction, BlockReference blockReference)
        {
            // The work is done by ApplyBlockAttributes, not by a helper named after this method.
            ApplyBlockAttributes(transaction, blockReference);
        }

        public static void EmitPolylineOutline2(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            // Forwards to DrawPolylineWidths with the blocks in the same outer and inner order.
            DrawPolylineWidths(polyline, sink, outerBlock, innerBlock);
        }

        public static void RefreshCache()
        {
            RefreshCacheImpl();
        }

        public static void EmitPolylineGeometry(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            // Forwards to DrawPolylineSpline, so EmitPolylineGeometry and RenderPolylineGeometry
            // end at the same helper.
            DrawPolylineSpline(polyline, sink, outerBlock, innerBlock);
        }

        public static void RefreshProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            RefreshProxyEntityCore(transaction, proxy);
        }

        public static string GetBlockLayerName(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockLayerNameCore(transaction, blockReference);
        }

        public static void LoadEntityCollection(EntityCollection collection)
        {
            // Forwards to ResetExtentsList with the collection.
            ResetExtentsList(collection);
        }

        public static void ProcessBlockAttributes(Transaction transaction, BlockReference blockReference)
        {
            ProcessBlockAttributesCore(transaction, blockReference);
        }

        public static string GetBlockSummary(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockSummaryCore(transaction, blockReference);
        }

        public static void SaveEntityCollection(EntityCollection collection)
        {
            // Forwards to DisposeEntityRecordList, the same collection going through unchanged.
            DisposeEntityRecordList(collection);
        }

        public static void RenderPolylineGeometry(Polyline polyline, ISegmentSink sink, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            // Goes through EmitPolylineGeometry, two calls away from DrawPolylineSpline.
            EmitPolylineGeometry(polyline, sink, outerBlock, innerBlock);
        }

        public static void RenderPolyline2d(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            RenderPolyline2dCore(transaction, polyline, sink, outerBlock, innerBlock);
        }

        /// <summary>
        /// Same scan as GetBlockExtents, but it returns when the flag call with 2244 is true. The
        /// flag is checked before the null-record test.
        /// </summary>
        public static void GetBlockReferenceExtents(Transaction transaction, BlockReference blockReference)
        {
            if (FeatureFlags.MADKtTurjAJ(2244)) return;
            if (blockReference.BlockTableRecord.IsNull) return;
            var minX = double.MaxValue;
            var minY = double.MaxValue;
            var maxX = double.MinValue;
            var maxY = double.MinValue;
            // The definition is opened read-only through the caller's transaction, so the block
            // record is not changed.
            var blockRecord = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
            foreach (ObjectId entityId in blockRecord)
            {
                var dbObject = transaction.GetObject(entityId, OpenMode.ForRead);
                if (dbObject == null) continue;
                if (dbObject is Line || dbObject is Polyline || dbObject is Polyline2d || dbObject is DBText)
                    try
                    {
                        var geometricExtents = ((Entity)dbObject).GeometricExtents;
                        var lowerLeft = geometricExtents.MinPoint;
                        var upperRight = geometricExtents.MaxPoint;
                        geometricExtents = TransformExtents(geometricExtents, blockReference.BlockTransform);
                        lowerLeft = geometricExtents.MinPoint;
                        upperRight = geometricExtents.MaxPoint;
                        var x = lowerLeft.X;
                        var y = lowerLeft.Y;
                        var x2 = upperRight.X;
                        var y2 = upperRight.Y;
                        if (minX > x) minX = x;
                        if (minY > y) minY = y;
                        if (maxX < x2) maxX = x2;
                        if (maxY < y2) maxY = y2;
                    }
                    catch
                    {
                        // A failure on one entity skips only that entity. The scan goes on with
                        // the next entity.
                        continue;
                    }
                else if (dbObject is BlockReference && !((BlockReference)dbObject).BlockTableRecord.IsNull &&
                         !IsBlockExcluded(transaction, (BlockReference)dbObject))
                {
                    var nestedBlock = (BlockReference)dbObject;
                    var nestedRecord = (BlockTableRecord)transaction.GetObject(nestedBlock.BlockTableRecord, OpenMode.ForRead);
                    foreach (ObjectId nestedId in nestedRecord)
                    {
                        var nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead);
                        if (nestedObject == null) continue;
                        if (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d ||
                            nestedObject is DBText)
                            try
                            {
                                var geometricExtents2 = ((Entity)nestedObject).GeometricExtents;
                                var lowerLeft2 = geometricExtents2.MinPoint;
                                var upperRight2 = geometricExtents2.MaxPoint;
                                // The nested transform is applied first, then the outer one,
                                // mapping nested definition coordinates to world coordinates.
                                geometricExtents2 = TransformExtents(geometricExtents2, blockReference.BlockTransform * nestedBlock.BlockTransform);
                                lowerLeft2 = geometricExtents2.MinPoint;
                                upperRight2 = geometricExtents2.MaxPoint;
                                var x3 = lowerLeft2.X;
                                var y3 = lowerLeft2.Y;
                                var x4 = upperRight2.X;
                                var y4 = upperRight2.Y;
                                if (minX > x3) minX = x3;
                                if (minY > y3) minY = y3;
                                if (maxX < x4) maxX = x4;
                                if (maxY < y4) maxY = y4;
                            }
                            catch
                            {
                                // This skips only the failing entity of the nested scan.
                                continue;
                            }
                    }
                }
            }

            // One box is added per call that gets past both early returns.
            ExtentsCollector.ExtentsOutput.Add(new Bounds.Extents2d(minX, minY, maxX, maxY));
        }

        public static void ProcessPolyline2dEdges(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            // Forwards to TracePolyline2dOutline, whose name differs from this method's.
            TracePolyline2dOutline(transaction, polyline, sink, outerBlock, innerBlock);
        }

        public static void ReleaseEntityCollection(EntityCollection collection)
        {
            ReleaseEntityCollectionImpl(collection);
        }

        public static void TraversePolyline2dEdges(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference outerBlock = null,
            BlockReference innerBlock = null)
        {
            // The transaction and optional blocks pass through unchanged to
            // TraversePolyline2dEdgesCore.
            TraversePolyline2dEdgesCore(transaction, polyline, sink, outerBlock, innerBlock);
        }

        public static void ShutdownCache()
        {
            ShutdownCacheCore();
        }

        public static void SyncProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            // The proxy is handed on with the caller's transaction.
            SyncProxyEntityCore(transaction, proxy);
        }

        public static void FlushEntityCollection(EntityCollection collection)
        {
            FlushEntityCollectionCore(collection);
        }

        /// <summary>
        /// Returns the axis-aligned box around all eight corners of the input box after the
        /// transform. Under rotation this can be larger than the tightest box around the geometry
        /// itself.
        /// </summary>
        private static Extents3d TransformExtents(Extents3d extents, Matrix3d transform)
        {
            Point3d a = extents.MinPoint, b = extents.MaxPoint;
            Extents3d result = new Extents3d();
            for (int i = 0; i < 8; i++)
            {
                // Bits 0, 1 and 2 of i pick the max or min value for X, Y and Z. For example, i =
                // 5 (binary 101) gives (b.X, a.Y, b.Z).
                Point3d p = new Point3d((i & 1) == 0 ? a.X : b.X, (i & 2) == 0 ? a.Y : b.Y, (i & 4) == 0 ? a.Z : b.Z).TransformBy(transform);
                // The first corner seeds the result, so the box holds only the eight transformed
                // corners.
                if (i == 0) result = new Extents3d(p, p); else result.AddPoint(p);
            }
            return result;
        }
    }
}
