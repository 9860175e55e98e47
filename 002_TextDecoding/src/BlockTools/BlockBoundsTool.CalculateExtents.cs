/*
 * Measures world-space 2D bounding boxes and converts lightweight polylines into width-carrying
 * segments for drawing output. A block's definition, or the objects a proxy references, are
 * scanned for lines, polylines, 2D polylines and text, and the running min/max box is handed once
 * to PlotSettings2.CurrentPlotLayout.IsItemFar. Polyline strokes move each vertex through up to
 * two block inserts and feed consecutive point pairs, with one shared width, to a SegmentJoiner.
 * Most public members only forward their arguments to other members of the partial class. Several
 * paths are switched by Support.StringTable.IsFeatureEnabled, and every Transaction-taking method
 * relies on that transaction staying open while objects are read through it.
 */
using System;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Bounds;
using Drawing.Curves;
using PointSorting;

namespace BlockTools
{
    public sealed partial class BlockBoundsTool
    {
        /// <summary>
        /// Passes the sorter straight to ProcessEntityCollectionDirect without checks of its own,
        /// so any precondition on the sorter comes from that target.
        /// </summary>
        public static void ProcessEntityList(ItemSorter sorter)
        {
            ProcessEntityCollectionDirect(sorter);
        }

        public static void ProcessBlockInTransaction(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlock(transaction, blockRef);
        }

        public static void PrepareEntityList(ItemSorter sorter)
        {
            ProcessDocument(sorter);
        }

        public static void ProcessPolylineWithBlocks2(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ExplodePolylineEntries(polyline, joiner, outerBlock, innerBlock);
        }

        public static void FinalizeEntityList(ItemSorter sorter)
        {
            FlushEntityCollection(sorter);
        }

        /// <summary>
        /// Sends every item held by the sorter to IsItemFar one at a time, by index.
        /// </summary>
        public static void CollectEntityItems(ItemSorter sorter)
        {
            // Sorting happens only in the None media mode. In any other mode the items keep
            // whatever order the sorter already holds.
            if (PlotSettings2.MediaMode == PlotSettings2.MediaSettings.None)
            {
                sorter.Sort();
            }
            // GetCount is re-read on every pass. An empty sorter skips the loop, and nothing is
            // reported.
            for (int i = 0; i < sorter.GetCount(); i++)
            {
                PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(i));
            }

        }

        /// <summary>
        /// Builds one 2D box around the drawable contents of a block definition, placed in world
        /// space through this reference's transform. Nested block references are opened one level
        /// deep.
        /// </summary>
        public static void CalculateBlockExtents(Transaction transaction, BlockReference blockRef)
        {
            // When this feature is off, the method does nothing and reports nothing.
            if (Support.StringTable.IsFeatureEnabled(7288))
            {
                // A reference with no definition record returns before IsItemFar is called, so no
                // box is produced for it.
                if (blockRef.BlockTableRecord.IsNull)
                {
                    return;
                }

                // The min values start at double.MaxValue and the max values at double.MinValue,
                // so the first measured entity replaces all four. If nothing qualifies, the box
                // handed over keeps these values, with min above max.
                double minX = double.MaxValue;
                double minY = double.MaxValue;
                double maxX = double.MinValue;
                double maxY = double.MinValue;

                BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
                // Each id in the definition is opened read-only through the caller's transaction.
                // The record itself is never modified.
                foreach (ObjectId id in record)
                {
                    DBObject item = transaction.GetObject(id, OpenMode.ForRead);
                    // Ids that yield no object are skipped without affecting the running box.
                    if (item == null)
                    {
                        continue;
                    }

                    // Only these four entity types add to the box. Any other type that is not a
                    // block reference falls through both branches and contributes nothing.
                    if (item is Line || item is Polyline || item is Polyline2d || item is DBText)
                    {
                        Extents3d extents;
                        // Reading GeometricExtents can throw. A failure skips only the failing
                        // entity; the entities after it are still measured.
                        try
                        {
                            extents = ((Entity)item).GeometricExtents;
                        }
                        catch
                        {
                            continue;
                        }

                        // Extents are stored in block coordinates; the block transform moves them
                        // into world space before they are compared. All eight corners are
                        // transformed, so the box still holds the entity under a rotated insert.
                        extents = TransformExtents(extents, blockRef.BlockTransform);
                        Point3d low = extents.MinPoint;
                        Point3d high = extents.MaxPoint;
                        // Each bound only widens. For example, with minX at 5 and an entity whose
                        // transformed low X is 2, minX becomes 2. A later entity with low X 3
                        // leaves it at 2.
                        if (minX > low.X)
                        {
                            minX = low.X;
                        }
                        if (minY > low.Y)
                        {
                            minY = low.Y;
                        }
                        if (maxX < high.X)
                        {
                            maxX = high.X;
                        }
                        if (maxY < high.Y)
                        {
                            maxY = high.Y;
                        }
                    }
                    else if (item is BlockReference)
                    {
                        // A nested reference adds its own children to the same running box instead
                        // of producing a box of its own.
                        BlockReference nested = (BlockReference)item;
                        // Nested references with no definition record are skipped, and so are
                        // those for which IsFilterEnabled returns true. Their contents are then
                        // left out of the box.
                        if (nested.BlockTableRecord.IsNull || IsFilterEnabled(transaction, nested))
                        {
                            continue;
                        }

                        BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nested.BlockTableRecord, OpenMode.ForRead);
                        // Only one level is opened here. A child that is itself a block reference
                        // fails the type check below and is dropped, so deeper nesting never
                        // contributes.
                        foreach (ObjectId nestedId in nestedRecord)
                        {
                            DBObject child = transaction.GetObject(nestedId, OpenMode.ForRead);
                            if (child == null)
                            {
                                continue;
                            }
                            if (!(child is Line || child is Polyline || child is Polyline2d || child is DBText))
                            {
                                continue;
                            }

                            Extents3d childExtents;
                            try
                            {
                                childExtents = ((Entity)child).GeometricExtents;
                            }
                            catch
                            {
                                // This skips only the failing child; the nested scan carries on.
                                continue;
                            }

                            // The child's coordinates belong to the nested definition. The product
                            // applies nested.BlockTransform first, placing the child inside the
                            // outer definition, and then blockRef.BlockTransform, which carries it
                            // into world space.
                            childExtents = TransformExtents(childExtents, blockRef.BlockTransform * nested.BlockTransform);
                            Point3d low = childExtents.MinPoint;
                            Point3d high = childExtents.MaxPoint;
                            if (minX > low.X)
                            {
                                minX = low.X;
                            }
                            if (minY > low.Y)
                            {
                                minY = low.Y;
                            }
                            if (maxX < high.X)
                            {
                                maxX = high.X;
                            }
                            if (maxY < high.Y)
                            {
                                maxY = high.Y;
                            }
                        }
                    }
                }

                // The single box covering the whole definition is handed over only after the full
                // scan.
                PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
            }
        }

        /// <summary>
        /// Strokes a lightweight polyline as straight segments of one uniform width. Every vertex
        /// is moved through the optional outer and inner inserts before it is handed to the joiner.
        /// </summary>
        public static void StrokePolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            // This path is gated the opposite way from StrokePolylineOutlineChecked: it stops when
            // feature 7292 is enabled.
            if (Support.StringTable.IsFeatureEnabled(7292))
            {
                return;
            }

            // Vertices 0 and 1 are read unconditionally, so the polyline must have at least two
            // vertices.
            Point3d first = polyline.GetPoint3dAt(0);
            Point3d second = polyline.GetPoint3dAt(1);
            // One width, taken from the first segment, serves for every segment. For example, a
            // start width of 0.5 at vertex 0 and an end width of 1.2 at vertex 1 give 1.2.
            double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
            // Z is dropped here, so the perpendicular is built from the segment's direction in the
            // XY plane.
            Vector3d firstVector = new Vector3d(first.X, first.Y, 0d);
            Vector3d secondVector = new Vector3d(second.X, second.Y, 0d);
            // The width is carried as a vector across the first segment so that the block
            // transforms can scale it together with the points.
            Vector3d widthVector = (secondVector - firstVector).GetPerpendicularVector() * width;
            // The outer insert's transform is applied before the inner one, to both the start
            // point and the width vector.
            if (outerBlock != null)
            {
                first = first.TransformBy(outerBlock.BlockTransform);
                widthVector = widthVector.TransformBy(outerBlock.BlockTransform);
            }
            if (innerBlock != null)
            {
                first = first.TransformBy(innerBlock.BlockTransform);
                widthVector = widthVector.TransformBy(innerBlock.BlockTransform);
            }
            // The transformed vector's length becomes the width for all segments, so any scaling
            // in the inserts shows up in the stroke width.
            width = widthVector.Length;

            Point3d previous = first;
            Point3d current = default(Point3d);
            // The loop starts at vertex 1 because vertex 0 is already transformed and held as
            // first. For four vertices it adds segments 0-1, 1-2 and 2-3.
            for (int i = 1; i < polyline.NumberOfVertices; i++)
            {
                current = polyline.GetPoint3dAt(i);
                if (outerBlock != null)
                {
                    current = current.TransformBy(outerBlock.BlockTransform);
                }
                if (innerBlock != null)
                {
                    current = current.TransformBy(innerBlock.BlockTransform);
                }
                // Each segment reuses the previous transformed point, so each vertex is
                // transformed only once.
                joiner.AddSegmentFromPoints3D2(previous, current, width);
                previous = current;
            }
            // For a closed polyline, current still holds the last transformed vertex, and one more
            // segment joins it back to the first. With four vertices, that is segment 3-0.
            if (polyline.Closed)
            {
                joiner.AddSegmentFromPoints3D2(first, current, width);
            }
        }

        public static void ReleaseEntityDatabase(ItemSorter sorter)
        {
            ReleaseDatabase(sorter);
        }

        /// <summary>
        /// Forwards to ProcessPolylineWithBlocks. ExecutePolylineOutline reaches the same target
        /// through this method.
        /// </summary>
        public static void ForwardPolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ProcessPolylineWithBlocks(polyline, joiner, outerBlock, innerBlock);
        }

        public static bool IsBlockEligible2(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockReference(transaction, blockRef);
        }

        public static bool IsBlockExcluded2(Transaction transaction, BlockReference blockRef)
        {
            return IsBlockExcluded(transaction, blockRef);
        }

        public static void ApplyBlockChanges(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockAttributes(transaction, blockRef);
        }

        public static string ResolveBlockLabel(Transaction transaction, BlockReference blockRef)
        {
            return GetBlockEntityHandle(transaction, blockRef);
        }

        public static void ProcessPolyline2dOutline(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ProcessPolyline2dSimple(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        public static void ProcessProxyEntity3(Transaction transaction, ProxyEntity proxy)
        {
            ApplyProxyClip(transaction, proxy);
        }

        public static void ClearEntityList(ItemSorter sorter)
        {
            RunEntityCommand(sorter);
        }

        public static void ProcessBlockReference4(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReferenceG(transaction, blockRef);
        }

        public static void ProcessPolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ExportPolylineSegments2(polyline, joiner, outerBlock, innerBlock);
        }

        public static void BuildPolyline2dOutline(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            DrawPolyline2dOutline(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        /// <summary>
        /// Returns the name of the definition record this reference points to, read through the
        /// caller's open transaction. ReadBlockRecordName and FetchBlockRecordName have the same
        /// body.
        /// </summary>
        public static string GetBlockRecordName2(Transaction transaction, BlockReference blockRef)
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
            return record.Name;
        }

        public static void CommitEntityList(ItemSorter sorter)
        {
            ProcessContext3(sorter);
        }

        /// <summary>
        /// Forwards to DrawVertexPath. BuildPolyline2dOutline calls this method, and
        /// TracePolyline2dOutline reaches the same target directly.
        /// </summary>
        public static void DrawPolyline2dOutline(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            DrawVertexPath(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        /// <summary>
        /// Forwards to LoadEntities. ValidateEntityListInput is a further entry point that calls
        /// this method.
        /// </summary>
        public static void ValidateEntityList(ItemSorter sorter)
        {
            LoadEntities(sorter);
        }

        public static string ReadBlockRecordName(Transaction transaction, BlockReference blockRef)
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
            return record.Name;
        }

        public static void ProcessProxyReferences(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity8(transaction, proxy);
        }

        public static bool IsBlockProcessable(Transaction transaction, BlockReference blockRef)
        {
            return HasEnabledSpatialFilter(transaction, blockRef);
        }

        public static void TracePolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ProcessPolylineWithBlocksC(polyline, joiner, outerBlock, innerBlock);
        }

        public static void ProcessProxyEntityChanges(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntityChildren(transaction, proxy);
        }

        public static void ApplyProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyGeometry(transaction, proxy);
        }

        /// <summary>
        /// Reaches ProcessPolylineWithBlocks in two hops, through ForwardPolylineOutline.
        /// </summary>
        public static void ExecutePolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ForwardPolylineOutline(polyline, joiner, outerBlock, innerBlock);
        }

        public static string ReadBlockLabelText(Transaction transaction, BlockReference blockRef)
        {
            return GetBlockDescription5(transaction, blockRef);
        }

        public static void LoadEntityList(ItemSorter sorter)
        {
            ClearSelection(sorter);
        }

        public static void ProcessBlockEntities3(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockEntities(transaction, blockRef);
        }

        public static string GetBlockDisplayText(Transaction transaction, BlockReference blockRef)
        {
            return GetBlockReferenceLayer(transaction, blockRef);
        }

        /// <summary>
        /// Repeats StrokePolylineOutline step for step, including the single width from the first
        /// segment and the closing segment. Only the gate differs: this version runs only while
        /// feature 7296 is enabled.
        /// </summary>
        public static void StrokePolylineOutlineChecked(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            if (!Support.StringTable.IsFeatureEnabled(7296))
            {
                return;
            }

            Point3d first = polyline.GetPoint3dAt(0);
            Point3d second = polyline.GetPoint3dAt(1);
            double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
            Vector3d firstVector = new Vector3d(first.X, first.Y, 0d);
            Vector3d secondVector = new Vector3d(second.X, second.Y, 0d);
            Vector3d widthVector = (secondVector - firstVector).GetPerpendicularVector() * width;
            if (outerBlock != null)
            {
                first = first.TransformBy(outerBlock.BlockTransform);
                widthVector = widthVector.TransformBy(outerBlock.BlockTransform);
            }
            if (innerBlock != null)
            {
                first = first.TransformBy(innerBlock.BlockTransform);
                widthVector = widthVector.TransformBy(innerBlock.BlockTransform);
            }
            width = widthVector.Length;

            Point3d previous = first;
            Point3d current = default(Point3d);
            for (int i = 1; i < polyline.NumberOfVertices; i++)
            {
                current = polyline.GetPoint3dAt(i);
                if (outerBlock != null)
                {
                    current = current.TransformBy(outerBlock.BlockTransform);
                }
                if (innerBlock != null)
                {
                    current = current.TransformBy(innerBlock.BlockTransform);
                }
                joiner.AddSegmentFromPoints3D2(previous, current, width);
                previous = current;
            }
            if (polyline.Closed)
            {
                joiner.AddSegmentFromPoints3D2(first, current, width);
            }
        }

        /// <summary>
        /// Forwards to ProcessProxyEntity7 with the same transaction and proxy.
        /// </summary>
        public static void ReleaseProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity7(transaction, proxy);
        }

        public static void ReleaseBlockReference(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReferenceE(transaction, blockRef);
        }

        public static void ValidateBlockReference(Transaction transaction, BlockReference blockRef)
        {
            ProcessBlockReference(transaction, blockRef);
        }

        /// <summary>
        /// Reaches ApplyProxyClip in two hops, through ProcessProxyEntity3.
        /// </summary>
        public static void DispatchProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity3(transaction, proxy);
        }

        /// <summary>
        /// Builds one 2D box around the objects a proxy entity references, and runs only while
        /// feature 7300 is enabled.
        /// </summary>
        public static void CalculateProxyExtents(Transaction transaction, ProxyEntity proxy)
        {
            if (!Support.StringTable.IsFeatureEnabled(7300))
            {
                return;
            }

            double minX = double.MaxValue;
            double minY = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;

            // Each reference is resolved by its ObjectId through the caller's transaction,
            // read-only.
            DBObjectReferenceCollection references = proxy.GetReferences();
            foreach (DBObjectReference reference in references)
            {
                DBObject item = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
                if (item == null)
                {
                    continue;
                }
                if (!(item is Line || item is Polyline || item is Polyline2d || item is DBText))
                {
                    continue;
                }

                // No transform is applied, so the extents are used in the coordinates they are
                // stored in. Unlike the block scan, there is no try here, so an exception from
                // GeometricExtents leaves the method before any box is reported.
                Extents3d extents = ((Entity)item).GeometricExtents;
                if (minX > extents.MinPoint.X)
                {
                    minX = extents.MinPoint.X;
                }
                if (minY > extents.MinPoint.Y)
                {
                    minY = extents.MinPoint.Y;
                }
                if (maxX < extents.MaxPoint.X)
                {
                    maxX = extents.MaxPoint.X;
                }
                if (maxY < extents.MaxPoint.Y)
                {
                    maxY = extents.MaxPoint.Y;
                }
            }

            // As in the block scan, a proxy with no qualifying references hands over the starting
            // values, with min above max.
            PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
        }

        public static void FinishProxyEntity(Transaction transaction, ProxyEntity proxy)
        {
            ComputeReferencesExtents(transaction, proxy);
        }

        public static string ReadBlockStatusText(Transaction transaction, BlockReference blockRef)
        {
            return GetBlockLayer(transaction, blockRef);
        }

        public static void ProcessPolylineWidth(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            ExplodePolylineWithBlocks(polyline, joiner, outerBlock, innerBlock);
        }

        public static void ProcessPolyline2dWidth(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            DrawPolyline2dPath(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        /// <summary>
        /// Has the same body as CollectEntityItems: it sorts only in the None media mode, then
        /// sends each item to IsItemFar in index order.
        /// </summary>
        public static void ReportEntityItems(ItemSorter sorter)
        {
            if (PlotSettings2.MediaMode == PlotSettings2.MediaSettings.None)
            {
                sorter.Sort();
            }
            for (int i = 0; i < sorter.GetCount(); i++)
            {
                PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(i));
            }

        }

        /// <summary>
        /// Reaches LoadEntities in two hops, through ValidateEntityList.
        /// </summary>
        public static void ValidateEntityListInput(ItemSorter sorter)
        {
            ValidateEntityList(sorter);
        }

        public static string FetchBlockRecordName(Transaction transaction, BlockReference blockRef)
        {
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;
            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
            return record.Name;
        }

        public static void OutlinePolyline2dWidth(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            DrawPolyline2dOutline3(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        public static void InitializeEntityList(ItemSorter sorter)
        {
            RefreshContext(sorter);
        }

        public static void TracePolyline2dOutline(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
        {
            // Shares DrawVertexPath with DrawPolyline2dOutline and passes every argument through
            // unchanged.
            DrawVertexPath(transaction, polyline, joiner, outerBlock, innerBlock);
        }

        /// <summary>
        /// Builds an 18-byte buffer and decodes it into a string. Bytes 0 through 8 are written
        /// only inside the branch taken when feature 7308 is not enabled, while bytes 9 through 17
        /// are always written.
        /// </summary>
        public static string DecodeByteArrayText()
        {
            byte[] data = null;
            if (!Support.StringTable.IsFeatureEnabled(7308))
            {
                data = new byte[18];
                data[0] = 247;
                data[1] = 139;
                data[2] = 9;
                data[3] = 144;
                data[4] = 233;
                data[5] = 98;
                data[6] = 254;
                data[7] = 86;
                data[8] = 70;
            }
            data[9] = 104;
            data[10] = 64;
            data[11] = 98;
            data[12] = 40;
            data[13] = 87;
            data[14] = 58;
            data[15] = 83;
            data[16] = 223;
            data[17] = 87;
            // The code page number comes from Support.StringTable.GetCodePage(0), and the matching
            // Encoding turns all 18 bytes into the returned string.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }

    }
}
