/*
 * Computes 2D bounding boxes for proxy entities and block references and appends them to the
 * static ExtentsCollector.ExtentsOutput list. It also turns polylines into straight segments
 * handed to an ISegmentSink, placing each point through an optional inner block transform and then
 * an optional outer one. Most public methods pass their arguments unchanged to another member of
 * the class. The bodies shown here are each gated by FeatureFlags.MADKtTurjAJ with a different
 * number; some run when it returns true and others when it returns false. Every method that takes
 * a Transaction opens objects for read through it, so the caller must keep it open for the whole
 * call.
 */
namespace App.GeometryExport
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    public sealed partial class BlockExtentsHelper
    {
        /// <summary>
        /// Builds one 2D box around the proxy's referenced Line, Polyline, Polyline2d and DBText
        /// objects and appends it to ExtentsCollector.ExtentsOutput. Referenced objects of any
        /// other kind leave the box unchanged. Each object's extents are used as it reports them,
        /// with no block transform applied.
        /// </summary>
        public static void AddProxyExtents(Transaction transaction, ProxyEntity proxy)
        {
            // When the flag check with 2264 returns true the method does nothing and appends no
            // box; the work runs only when it returns false.
            if (FeatureFlags.MADKtTurjAJ(2264))
            {
            }
            else
            {
                // The bounds start at opposite extremes so the first qualifying object sets all
                // four; for example, a line from (2,3) to (5,1) gives min (2,1) and max (5,3). If
                // nothing qualifies they stay at double.MaxValue and double.MinValue, and the
                // appended box has min above max.
                double minBoundX = double.MaxValue;
                double minBoundY = double.MaxValue;
                double maxBoundX = double.MinValue;
                double maxBoundY = double.MinValue;
                // Every reference is opened for read, whatever its kind; the type test below
                // decides whether it counts.
                DBObjectReferenceCollection oReferences = proxy.GetReferences();
                foreach (DBObjectReference oRef in oReferences)
                {
                    ObjectId oID = oRef.ObjectId;
                    DBObject oReferObject = transaction.GetObject(oRef.ObjectId, OpenMode.ForRead);
                    if (oReferObject != null)
                    {
                        if (oReferObject is Line || oReferObject is Polyline || oReferObject is Polyline2d || oReferObject is DBText)
                        {
                            // GeometricExtents is read four times, and only X and Y are kept, so Z
                            // plays no part in the box.
                            double minPointX = ((Entity)oReferObject).GeometricExtents.MinPoint.X;
                            double minPointY = ((Entity)oReferObject).GeometricExtents.MinPoint.Y;
                            double maxPointX = ((Entity)oReferObject).GeometricExtents.MaxPoint.X;
                            double maxPointY = ((Entity)oReferObject).GeometricExtents.MaxPoint.Y;
                            // Each coordinate is widened on its own, so the box can take its min X
                            // from one object and its min Y from another.
                            if (minBoundX > minPointX)
                            {
                                minBoundX = minPointX;
                            }
                            if (minBoundY > minPointY)
                            {
                                minBoundY = minPointY;
                            }
                            if (maxBoundX < maxPointX)
                            {
                                maxBoundX = maxPointX;
                            }
                            if (maxBoundY < maxPointY)
                            {
                                maxBoundY = maxPointY;
                            }
                        }
                    }
                }
                // One box is appended per call, even when no reference qualified.
                ExtentsCollector.ExtentsOutput.Add(new global::Extents2d(minBoundX, minBoundY, maxBoundX, maxBoundY));
            }
        }
        /// <summary>
        /// Passes all arguments to QueuePolylineStrokes unchanged.
        /// </summary>
        public static void SendPolylineSegments(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            QueuePolylineStrokes(polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Builds one 2D box, in drawing space, around the Line, Polyline, Polyline2d and DBText
        /// entities of the referenced block definition and of block references placed directly
        /// inside it, then appends it to ExtentsCollector.ExtentsOutput. Nesting is followed one
        /// level only.
        /// </summary>
        public static void AddBlockExtents(Transaction transaction, BlockReference blockRef)
        {
            // This body runs only when the flag check with 2268 returns true; when it returns
            // false nothing is appended.
            if (FeatureFlags.MADKtTurjAJ(2268))
            {
                BlockTableRecord btr;
                // A reference with no definition returns here, before any box is built, so no
                // entry is appended for it.
                if (blockRef.BlockTableRecord.IsNull)
                {
                    return;
                }
                // Same opposite-extreme start as the proxy methods, so the first measured entity
                // sets all four bounds.
                double minX = double.MaxValue;
                double minY = double.MaxValue;
                double maxX = double.MinValue;
                double maxY = double.MinValue;
                btr = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
                // Iterating the definition yields the ObjectIds of its entities, whose coordinates
                // are in block space; each is opened for read through the same transaction.
                foreach (ObjectId soi in btr)
                {
                    DBObject absObject = transaction.GetObject(soi, OpenMode.ForRead);
                    if (absObject != null)
                    {
                        // Entities of these four kinds are measured and the loop moves on;
                        // anything else falls through to the block reference test below.
                        if (((absObject is Line) || (absObject is Polyline)) || ((absObject is Polyline2d) || (absObject is DBText)))
                        {
                            Extents3d tempExtents;
                            try
                            {
                                tempExtents = ((Entity)absObject).GeometricExtents;
                            }
                            catch
                            {
                                // A geometry that fails to report extents is skipped, and the scan
                                // goes on with the next entity of this block.
                                continue;
                            }
                            Point3d minPoint = tempExtents.MinPoint;
                            Point3d maxPoint = tempExtents.MaxPoint;
                            // All eight corners go from block space to drawing space through this
                            // reference's placement, and the box around them is kept.
                            tempExtents = TransformExtents(tempExtents, blockRef.BlockTransform);
                            // Example: a box from (0,0) to (4,2) in block space, under a 90°
                            // rotation about the origin, has corners (0,0), (0,4), (-2,0) and
                            // (-2,4), giving (-2,0) to (0,4).
                            minPoint = tempExtents.MinPoint;
                            maxPoint = tempExtents.MaxPoint;
                            double minPointX = minPoint.X;
                            double minPointY = minPoint.Y;
                            double maxPointX = maxPoint.X;
                            double maxPointY = maxPoint.Y;
                            if (minX > minPointX)
                            {
                                minX = minPointX;
                            }
                            if (minY > minPointY)
                            {
                                minY = minPointY;
                            }
                            if (maxX < maxPointX)
                            {
                                maxX = maxPointX;
                            }
                            if (maxY < maxPointY)
                            {
                                maxY = maxPointY;
                            }
                            // Ends handling of this entity so measured geometry never reaches the
                            // block reference test.
                            continue;
                        }
                        // Entities that are neither measured geometry nor block references, such
                        // as circles or hatches, add nothing.
                        if (!(absObject is BlockReference))
                        {
                            continue;
                        }
                        BlockReference br = (BlockReference)absObject;
                        // A nested reference with no definition, or one for which IsBlockExcluded
                        // returns true, adds nothing to the box.
                        if (br.BlockTableRecord.IsNull || IsBlockExcluded(transaction, br))
                        {
                            continue;
                        }
                        BlockTableRecord tempBtr = (BlockTableRecord)transaction.GetObject(br.BlockTableRecord, OpenMode.ForRead);
                        // Inside the nested definition only the four geometry kinds are measured;
                        // block references found there are not opened, so deeper levels add
                        // nothing.
                        foreach (ObjectId loi in tempBtr)
                        {
                            DBObject objec = transaction.GetObject(loi, OpenMode.ForRead);
                            if (objec != null)
                            {
                                if (((objec is Line) || (objec is Polyline)) || ((objec is Polyline2d) || (objec is DBText)))
                                {
                                    Extents3d extents3d;
                                    try
                                    {
                                        extents3d = ((Entity)objec).GeometricExtents;
                                    }
                                    catch
                                    {
                                        // As above, one failing entity is skipped, and the scan
                                        // of this nested block goes on.
                                        continue;
                                    }
                                    Point3d point3d = extents3d.MinPoint;
                                    Point3d point = extents3d.MaxPoint;
                                    // All eight corners of the box are transformed and the box
                                    // around them is kept, so it holds under rotation.
                                    // The nested block's transform is applied first and the
                                    // parent's second, which maps the point from the nested
                                    // block's space into the drawing through both placements.
                                    // Swapping the two gives a wrong position when either block is
                                    // rotated or scaled.
                                    extents3d = TransformExtents(extents3d, blockRef.BlockTransform * br.BlockTransform);
                                    point3d = extents3d.MinPoint;
                                    point = extents3d.MaxPoint;
                                    // From here the widening matches the outer level, and both
                                    // levels feed the same four bounds, so the result is a single
                                    // box for the whole reference.
                                    double x = point3d.X;
                                    double y = point3d.Y;
                                    double x1 = point.X;
                                    double y1 = point.Y;
                                    if (minX > x)
                                    {
                                        minX = x;
                                    }
                                    if (minY > y)
                                    {
                                        minY = y;
                                    }
                                    if (maxX < x1)
                                    {
                                        maxX = x1;
                                    }
                                    if (maxY < y1)
                                    {
                                        maxY = y1;
                                    }
                                }
                            }
                        }
                    }
                }
                // Appended once per call when the definition exists; if nothing was measured it
                // keeps the starting extremes, with min above max.
                ExtentsCollector.ExtentsOutput.Add(new global::Extents2d(minX, minY, maxX, maxY));
            }
        }
        /// <summary>
        /// Returns ReadBlockTitle's result, which is ReadBlockTitleCore's, so all three give the
        /// same string.
        /// </summary>
        public static string ReadBlockLabel(Transaction transaction, BlockReference blockRef)
        {
            return ReadBlockTitle(transaction, blockRef);
        }
        /// <summary>
        /// Passes the collection to FlushGeometryBatch unchanged.
        /// </summary>
        public static void ProcessExtentsList(EntityCollection entities)
        {
            FlushGeometryBatch(entities);
        }
        /// <summary>
        /// Passes all arguments to DrawPolylineEdges unchanged.
        /// </summary>
        public static void EmitPolylineOutline(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            DrawPolylineEdges(polyline, sink, innerBlock, outerBlock);
        }
        public static void EmitPolyline2dSegments(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitPolyline2dSegmentsCore(transaction, polyline, sink, innerBlock, outerBlock);
        }
        public static void EmitPolyline2dOutline(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitPolyline2dOutlineCore(transaction, polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Does no work here beyond calling UpdateBlockLayer with the same arguments.
        /// </summary>
        public static void AddBlockRecordExtents(Transaction transaction, BlockReference blockRef)
        {
            UpdateBlockLayer(transaction, blockRef);
        }
        /// <summary>
        /// Sends each edge of a lightweight polyline to the sink as a straight segment with one
        /// shared width, after placing the points through the inner block and then the outer block.
        /// Runs only when the flag check with 2272 returns true. Bulges are not read, so arc
        /// segments are sent as straight chords.
        /// </summary>
        public static void EmitWidePolylineSegments(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            if (FeatureFlags.MADKtTurjAJ(2272))
            {
                // Vertex 1 is read up front, so the polyline must have at least two vertices.
                Point3d tempStartPoint = polyline.GetPoint3dAt(0);
                Point3d tempEndPoint = polyline.GetPoint3dAt(1);
                // The width comes from the first segment only, as the larger of its start and end
                // width; for example 0.5 and 1.5 give 1.5. Widths of later segments are not read.
                double maxWidth = System.Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
                // Z is dropped so that the direction vector lies in the XY plane.
                Vector3d tmpStPc = new Vector3d(tempStartPoint.X, tempStartPoint.Y, 0);
                Vector3d tmpEnPc = new Vector3d(tempEndPoint.X, tempEndPoint.Y, 0);
                Vector3d tempPnV = tmpEnPc - tmpStPc;
                // The width is carried as a vector across the first segment so that the block
                // transforms below scale it the same way as the geometry.
                tempPnV = tempPnV.GetPerpendicularVector() * maxWidth;
                if (innerBlock != null)
                {
                    // The inner transform comes first, taking the point from the inner block's
                    // space into the outer block's, and the outer one then takes it into the
                    // drawing. A vector takes no translation, so only rotation and scale change
                    // it.
                    tempStartPoint = tempStartPoint.TransformBy(innerBlock.BlockTransform);
                    tempPnV = tempPnV.TransformBy(innerBlock.BlockTransform);
                }
                if (outerBlock != null)
                {
                    tempStartPoint = tempStartPoint.TransformBy(outerBlock.BlockTransform);
                    tempPnV = tempPnV.TransformBy(outerBlock.BlockTransform);
                }
                // The transformed vector's length is the drawing-space width; with a unit
                // perpendicular, a width of 2 under an outer block scaled by 3 becomes 6. Under
                // non-uniform scale the result depends on the first segment's direction.
                maxWidth = tempPnV.Length;
                Point3d currentPosition = tempStartPoint;
                Point3d nextPoint = new Point3d();
                // Vertices 1 to n-1 are placed the same way as the start and each is joined to the
                // previous one; four vertices give three segments.
                for (int j = 1; j <= (polyline.NumberOfVertices - 1); j++)
                {
                    nextPoint = polyline.GetPoint3dAt(j);
                    if (innerBlock != null)
                    {
                        nextPoint = nextPoint.TransformBy(innerBlock.BlockTransform);
                    }
                    if (outerBlock != null)
                    {
                        nextPoint = nextPoint.TransformBy(outerBlock.BlockTransform);
                    }
                    sink.AddSegment(currentPosition, nextPoint, maxWidth);
                    currentPosition = nextPoint;
                }
                // The closing segment runs from the first placed vertex to the last one,
                // nextPoint, with the same width.
                if (polyline.Closed)
                {
                    sink.AddSegment(tempStartPoint, nextPoint, maxWidth);
                }
            }
        }

        /// <summary>
        /// Passes both arguments to ProcessBlockReference2Core unchanged.
        /// </summary>
        public static void ProcessBlockReference2(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReference2Core(transaction, blockRef);
        }
        public static void EmitPolylineRibbon(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitPolylineRibbonCore(polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Passes the collection to CloseEntityRecord unchanged.
        /// </summary>
        public static void FlushExtentsList(EntityCollection entities)
        {
            CloseEntityRecord(entities);
        }
        public static void ProcessProxyEntity4(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity4Core(transaction, proxy);
        }
        public static void ProcessBlockRecord(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockRecordCore(transaction, blockRef);
        }
        public static string GetBlockRecordName(Transaction transaction, BlockReference blockRef)
        {
            return GetBlockRecordNameCore(transaction, blockRef);
        }
        /// <summary>
        /// Passes all arguments to DrawPolylineOutline2 unchanged.
        /// </summary>
        public static void EmitPolylineEdges(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            DrawPolylineOutline2(polyline, sink, innerBlock, outerBlock);
        }
        public static void CollectProxyReferences2(Transaction transaction, ProxyEntity proxy)
        {
            CollectProxyReferences2Core(transaction, proxy);
        }
        public static void EmitVertexSegments(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitVertexSegmentsCore(transaction, polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Returns ReadBlockTitleCore's string unchanged.
        /// </summary>
        public static string ReadBlockTitle(Transaction transaction, BlockReference blockRef)
        {
            return ReadBlockTitleCore(transaction, blockRef);
        }
        /// <summary>
        /// Sends the edges of a Polyline2d to the sink with zero width, reading each vertex through
        /// the transaction and placing it through the inner block and then the outer block. Runs
        /// only when the flag check with 2276 returns false.
        /// </summary>
        public static void EmitVertexOutline(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            if (FeatureFlags.MADKtTurjAJ(2276))
            {
            }
            else
            {
                bool bFirstPoint = true;
                Point3d startPoint = Point3d.Origin;
                Point3d fromPoint = Point3d.Origin;
                Point3d toPoint = Point3d.Origin;
                Vertex2d tempVert;
                // Enumerating the polyline yields its vertex ObjectIds in order; each is opened
                // for read and cast to Vertex2d.
                foreach (ObjectId oVertID in polyline)
                {
                    tempVert = (Vertex2d)transaction.GetObject(oVertID, OpenMode.ForRead);
                    Point3d tPt = tempVert.Position;
                    // Z is set to 0 before the transforms, so a block placement with elevation can
                    // still give the point a nonzero Z.
                    toPoint = new Point3d(tPt.X, tempVert.Position.Y, 0);

                    if (innerBlock != null)
                    {
                        toPoint = toPoint.TransformBy(innerBlock.BlockTransform);
                    }

                    if (outerBlock != null)
                    {
                        toPoint = toPoint.TransformBy(outerBlock.BlockTransform);
                    }

                    // The first vertex only records the start; each later vertex ends a segment
                    // from the previous one, so n vertices give n-1 segments.
                    if (bFirstPoint)
                    {
                        startPoint = toPoint;
                        bFirstPoint = false;
                    }
                    else
                    {
                        sink.AddSegment(fromPoint, toPoint, 0);
                    }

                    fromPoint = toPoint;
                }

                // A closed polyline also joins its start to its last vertex; with a single vertex
                // this is a zero-length segment.
                if (polyline.Closed)
                {
                    sink.AddSegment(startPoint, toPoint, 0);
                }
            }
        }
        public static string ReadBlockName(Transaction transaction, BlockReference blockRef)
        {
            return ReadBlockNameImpl(transaction, blockRef);
        }
        public static void ProcessExtentsBatch(EntityCollection entities)
        {
            ProcessExtentsBatchCore(entities);
        }
        /// <summary>
        /// Goes through EmitPolylineOutline, which forwards to DrawPolylineEdges, so all three
        /// produce the same segments.
        /// </summary>
        public static void EmitPolylineWithFallback(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitPolylineOutline(polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Passes all arguments to AddPolyline2dStrokes unchanged.
        /// </summary>
        public static void EmitVertexRibbon(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            AddPolyline2dStrokes(transaction, polyline, sink, innerBlock, outerBlock);
        }
        public static void EmitPolylineCenterline(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            EmitPolylineCenterlineCore(polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Passes all arguments to AddPolyline2dEdges unchanged.
        /// </summary>
        public static void EmitVertexCenterline(Transaction transaction, Polyline2d polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            AddPolyline2dEdges(transaction, polyline, sink, innerBlock, outerBlock);
        }
        public static bool IsBlockEmpty(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockEmptyCore(transaction, blockRef);
        }
        /// <summary>
        /// Returns IsBlockNested2's result unchanged.
        /// </summary>
        public static bool IsBlockNested(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockNested2(transaction, blockRef);
        }
        public static bool IsBlockVisible(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockVisibleCore(transaction, blockRef);
        }
        public static void ProcessBlockReference(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReferenceImpl(transaction, blockRef);
        }
        /// <summary>
        /// Calls ProcessBlockReference3 with the same arguments.
        /// </summary>
        public static void AddBlockRibbon(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReference3(transaction, blockRef);
        }
        public static void AddProxyOutline(Transaction transaction, ProxyEntity proxy)
        {
            AddProxyOutlineCore(transaction, proxy);
        }
        /// <summary>
        /// Returns IsBlockOnLayer's result; AddBlockExtents skips a nested reference when this is
        /// true.
        /// </summary>
        public static bool IsBlockExcluded(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockOnLayer(transaction, blockRef);
        }
        /// <summary>
        /// Passes all arguments to RenderPolylineWidth unchanged.
        /// </summary>
        public static void EmitPolylineCorners(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            RenderPolylineWidth(polyline, sink, innerBlock, outerBlock);
        }
        public static void ResetExtentsList(EntityCollection entities)
        {
            ResetExtentsListCore(entities);
        }
        /// <summary>
        /// Goes through AddBlockGeometry to AddBlockGeometryCore with the same arguments.
        /// </summary>
        public static void AddBlockBounds(Transaction transaction, BlockReference blockRef)
        {
            AddBlockGeometry(transaction, blockRef);
        }
        /// <summary>
        /// Builds the same box as AddProxyExtents but is gated by the flag check with 2288; when it
        /// returns false, one box around the referenced Line, Polyline, Polyline2d and DBText
        /// objects is appended.
        /// </summary>
        public static void AddProxyReferenceBounds(Transaction transaction, ProxyEntity proxy)
        {
            if (FeatureFlags.MADKtTurjAJ(2288))
            {
            }
            else
            {
                double minBoundX = double.MaxValue;
                double minBoundY = double.MaxValue;
                double maxBoundX = double.MinValue;
                double maxBoundY = double.MinValue;
                // The references are read in the same way as in AddProxyExtents, with extents
                // taken as each object reports them and no block transform.
                DBObjectReferenceCollection oReferences = proxy.GetReferences();
                foreach (DBObjectReference oRef in oReferences)
                {
                    ObjectId oID = oRef.ObjectId;
                    DBObject oReferObject = transaction.GetObject(oRef.ObjectId, OpenMode.ForRead);
                    if (oReferObject != null)
                    {
                        if (oReferObject is Line || oReferObject is Polyline || oReferObject is Polyline2d || oReferObject is DBText)
                        {
                            double minPointX = ((Entity)oReferObject).GeometricExtents.MinPoint.X;
                            double minPointY = ((Entity)oReferObject).GeometricExtents.MinPoint.Y;
                            double maxPointX = ((Entity)oReferObject).GeometricExtents.MaxPoint.X;
                            double maxPointY = ((Entity)oReferObject).GeometricExtents.MaxPoint.Y;
                            if (minBoundX > minPointX)
                            {
                                minBoundX = minPointX;
                            }
                            if (minBoundY > minPointY)
                            {
                                minBoundY = minPointY;
                            }
                            if (maxBoundX < maxPointX)
                            {
                                maxBoundX = maxPointX;
                            }
                            if (maxBoundY < maxPointY)
                            {
                                maxBoundY = maxPointY;
                            }
                        }
                    }
                }
                // Appended even when nothing qualified, and then min is above max.
                ExtentsCollector.ExtentsOutput.Add(new global::Extents2d(minBoundX, minBoundY, maxBoundX, maxBoundY));
            }
        }
        /// <summary>
        /// Passes all arguments to DrawPolylineBlockOutline unchanged.
        /// </summary>
        public static void EmitPolylineBounds(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            DrawPolylineBlockOutline(polyline, sink, innerBlock, outerBlock);
        }
        /// <summary>
        /// Returns CanProcessBlock's result unchanged.
        /// </summary>
        public static bool IsBlockUnlocked(Transaction transaction, BlockReference blockRef)
        {
            return CanProcessBlock(transaction, blockRef);
        }
        /// <summary>
        /// Appends every item of the collection to ExtentsCollector.ExtentsOutput in index order.
        /// An empty collection appends nothing, since the loop's upper bound is then -1.
        /// </summary>
        public static void SendExtentsList(EntityCollection entities)
        {
            // The collection is sorted before copying only when ExtentsCollector.Mode is
            // Undefined; in any other mode the items keep their current order.
            if (ExtentsCollector.Mode == ExtentsCollector.ExtentsMode.Undefined) { entities.Sort(); }
            for (int index = 0; index <= (entities.GetCount() - 1); index++)
            {
                ExtentsCollector.ExtentsOutput.Add(entities.GetItem(index));
            }
        }
        /// <summary>
        /// Does no work here beyond calling ApplyBlockStyle with the same arguments.
        /// </summary>
        public static void CollectBlockExtents(Transaction transaction, BlockReference blockRef)
        {
            ApplyBlockStyle(transaction, blockRef);
        }
        public static void AddBlockGeometry(Transaction transaction, BlockReference blockRef)
        {
            AddBlockGeometryCore(transaction, blockRef);
        }
        /// <summary>
        /// Passes the collection to ReleaseContext unchanged.
        /// </summary>
        public static void ClearExtentsBuffer(EntityCollection entities)
        {
            ReleaseContext(entities);
        }
        public static void AddBlockSegments(Transaction transaction, BlockReference blockRef)
        {
            AddBlockSegmentsCore(transaction, blockRef);
        }
        /// <summary>
        /// Produces the same segments as EmitWidePolylineSegments, with one width taken from the
        /// first segment and both block transforms applied inner then outer, but runs only when the
        /// flag check with 2292 returns false.
        /// </summary>
        public static void EmitWidePolylineOutline(Polyline polyline, ISegmentSink sink, BlockReference innerBlock = null, BlockReference outerBlock = null)
        {
            if (FeatureFlags.MADKtTurjAJ(2292))
            {
            }
            else
            {
                // As above, vertex 1 is read up front, so the polyline must have at least two
                // vertices.
                Point3d tempStartPoint = polyline.GetPoint3dAt(0);
                Point3d tempEndPoint = polyline.GetPoint3dAt(1);
                double maxWidth = System.Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
                Vector3d tmpStPc = new Vector3d(tempStartPoint.X, tempStartPoint.Y, 0);
                Vector3d tmpEnPc = new Vector3d(tempEndPoint.X, tempEndPoint.Y, 0);
                Vector3d tempPnV = tmpEnPc - tmpStPc;
                tempPnV = tempPnV.GetPerpendicularVector() * maxWidth;
                if (innerBlock != null)
                {
                    tempStartPoint = tempStartPoint.TransformBy(innerBlock.BlockTransform);
                    tempPnV = tempPnV.TransformBy(innerBlock.BlockTransform);
                }
                if (outerBlock != null)
                {
                    tempStartPoint = tempStartPoint.TransformBy(outerBlock.BlockTransform);
                    tempPnV = tempPnV.TransformBy(outerBlock.BlockTransform);
                }
                // The width sent with every segment is this transformed length, so block scaling
                // widens or narrows it together with the geometry.
                maxWidth = tempPnV.Length;
                Point3d currentPosition = tempStartPoint;
                Point3d nextPoint = new Point3d();
                for (int j = 1; j <= (polyline.NumberOfVertices - 1); j++)
                {
                    nextPoint = polyline.GetPoint3dAt(j);
                    if (innerBlock != null)
                    {
                        nextPoint = nextPoint.TransformBy(innerBlock.BlockTransform);
                    }
                    if (outerBlock != null)
                    {
                        nextPoint = nextPoint.TransformBy(outerBlock.BlockTransform);
                    }
                    sink.AddSegment(currentPosition, nextPoint, maxWidth);
                    currentPosition = nextPoint;
                }
                // The closing segment joins the first placed vertex to the last one.
                if (polyline.Closed)
                {
                    sink.AddSegment(tempStartPoint, nextPoint, maxWidth);
                }
            }
        }
    }
}
