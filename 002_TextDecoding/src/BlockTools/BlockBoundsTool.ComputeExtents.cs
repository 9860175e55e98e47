/*
 * Computes the world-space bounds of a block's contents and turns polyline vertices into segments
 * for a SegmentJoiner, next to many one-line members that forward to other members of the same
 * partial class. ComputeBlockExtents2 walks a block's record and one level of nested references,
 * maps each supported entity's extents through the reference transforms, and passes the merged box
 * to the current plot layout. The polyline drawers apply block's transform before parentBlock's,
 * the same order as the product used for nested extents. Several string getters decode fixed byte
 * arrays with UTF-7, UTF-8, UTF-32 or a code page supplied by Support.StringTable.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Drawing.Curves;
using PointSorting;

namespace BlockTools
{
    public sealed partial class BlockBoundsTool
    {
            /// 计算块内图形的范围
            public static void ComputeBlockExtents2(Transaction transaction, BlockReference blockReference)
        {
            // A reference without a record has nothing to measure, so the method returns before
            // opening anything or calling IsItemFar.
            ObjectId recordId = blockReference.BlockTableRecord;
            if (recordId.IsNull)
            {
                return;
            }
            // The accumulators start inverted so the first extents replace them. If no supported
            // entity yields extents, they stay at MaxValue/MinValue and that inverted box is still
            // passed on at the end.
            double minX = double.MaxValue;
            double minY = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;
            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
            // Only direct children and the children of one nested level are visited. Block
            // references found inside a nested record match neither branch and are not expanded.
            foreach (ObjectId entityId in record)
            {
                DBObject entityObject = transaction.GetObject(entityId, OpenMode.ForRead, false);
                if (entityObject != null)
                {
                    // 支持的对象类型
                    if (entityObject is Line || entityObject is Polyline || entityObject is Polyline2d || entityObject is DBText)
                    {
                        // Entities of any type other than these four add nothing to the box.
                        Extents3d extents;
                        // GeometricExtents can throw for an entity; such entities are skipped so
                        // one bad entity does not abort the whole scan.
                        try
                        {
                            extents = ((Entity)entityObject).GeometricExtents;
                        }
                        catch
                        {
                            continue;
                        }
                        Point3d minPoint = extents.MinPoint;
                        Point3d maxPoint = extents.MaxPoint;
                        // Extents come in block-definition coordinates. Transforming by
                        // BlockTransform moves them into the reference's space, and the corners
                        // are reread from the transformed box.
                        extents = TransformExtents(extents, blockReference.BlockTransform);
                        minPoint = extents.MinPoint;
                        maxPoint = extents.MaxPoint;

                        double left = minPoint.X;
                        double bottom = minPoint.Y;
                        double right = maxPoint.X;
                        double top = maxPoint.Y;

                        // Each side is widened on its own. For example, a running box (0,0)-(5,5)
                        // and an entity box (-2,1)-(3,8) give (-2,0)-(5,8).
                        if (minX > left)
                        {
                            minX = left;
                        }
                        if (minY > bottom)
                        {
                            minY = bottom;
                        }
                        if (maxX < right)
                        {
                            maxX = right;
                        }
                        if (maxY < top)
                        {
                            maxY = top;
                        }
                    }
                    // 嵌套块参照
                    else if (entityObject is BlockReference)
                    {
                        BlockReference nestedReference = (BlockReference)entityObject;
                        // Nested references with no record, or for which IsFilterEnabled returns
                        // true, contribute nothing.
                        if (!nestedReference.BlockTableRecord.IsNull && !IsFilterEnabled(transaction, nestedReference))
                        {
                            BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nestedReference.BlockTableRecord, OpenMode.ForRead);
                            foreach (ObjectId nestedId in nestedRecord)
                            {
                                DBObject nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead, false);
                                if (nestedObject != null)
                                {
                                    if (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d || nestedObject is DBText)
                                    {
                                        Extents3d nestedExtents;
                                        try
                                        {
                                            nestedExtents = ((Entity)nestedObject).GeometricExtents;
                                        }
                                        catch
                                        {
                                            continue;
                                        }
                                        Point3d nestedMin = nestedExtents.MinPoint;
                                        Point3d nestedMax = nestedExtents.MaxPoint;
                                        // The composite matrix applies the nested reference's
                                        // transform first and the outer one second. A point (1,0)
                                        // in the nested definition, inside a reference scaled by 2
                                        // that sits in an outer reference moved by (10,0), lands
                                        // at (12,0).
                                        nestedExtents = TransformExtents(nestedExtents, blockReference.BlockTransform * nestedReference.BlockTransform);
                                        nestedMin = nestedExtents.MinPoint;
                                        nestedMax = nestedExtents.MaxPoint;

                                        double nestedLeft = nestedMin.X;
                                        double nestedBottom = nestedMin.Y;
                                        double nestedRight = nestedMax.X;
                                        double nestedTop = nestedMax.Y;

                                        if (minX > nestedLeft)
                                        {
                                            minX = nestedLeft;
                                        }
                                        if (minY > nestedBottom)
                                        {
                                            minY = nestedBottom;
                                        }
                                        if (maxX < nestedRight)
                                        {
                                            maxX = nestedRight;
                                        }
                                        if (maxY < nestedTop)
                                        {
                                            maxY = nestedTop;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The merged box goes to IsItemFar on the current plot layout. This method itself
            // returns nothing.
            App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new Bounds.BoundingBox(minX, minY, maxX, maxY));
        }
        /// <summary>
        /// The wrappers below each forward to one other member. Several share a target, so changing
        /// a target changes every wrapper that calls it.
        /// </summary>
        public static string GetBlockLabel5(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockDescription4(transaction, blockReference);
        }
        public static bool IsBlockIncluded(Transaction transaction, BlockReference blockReference)
        {
            return IsBlockReferenceNested(transaction, blockReference);
        }
        /// <summary>
        /// Decodes a fixed 26-byte array with Encoding.UTF7. The array must stay valid UTF-7 input
        /// for the output to remain the same text.
        /// </summary>
        public static string GetUtf7Text()
        {
            byte[] bytes = { 0x2B, 0x69, 0x2F, 0x65, 0x51, 0x43, 0x57, 0x4C, 0x70, 0x56, 0x76, 0x35, 0x6F, 0x52, 0x6D, 0x4A, 0x41, 0x56, 0x79, 0x68, 0x54, 0x4F, 0x6C, 0x66, 0x66, 0x2D};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static string GetCodePageText()
        {
            // Both this getter and GetSpatialFilterEntryName decode with the encoding for
            // GetCodePage(0), so their output depends on which code page that entry returns.
            // GetEncoding throws if the number is not a code page available to the runtime.
            byte[] bytes = { 0x63, 0x6B, 0x28, 0x57, 0x04, 0x59, 0x06, 0x74, 0xFE, 0x56, 0xB8, 0x7E, 0x3A, 0x00, 0x20, 0x00 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static string GetUtf32Text()
        {
            // Encoding.UTF32 is little-endian with four bytes per character, so these 60 bytes
            // give 15 characters. Every 4-byte unit has to stay aligned for the text to decode.
            byte[] bytes =
            {
                0xB6,0x72,00,00,0x01,0x60,00,00
                ,0x3A,00,00,00,0x20,00,00,00
                ,0x63,0x6B,00,00,0x28,0x57,00,00
                ,0x67,0x62,00,00,0x4C,0x88,00,00
                ,0xFE,0x56,00,00,0x46,0x68,00,00
                ,0x06,0x52,00,00,0x90,0x67,00,00
                ,0x02,0x30,00,00,0x02,0x30,00,00
                ,0x02,0x30,00,00
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }
        public static string GetEncodedText()
        {
            // Unlike the other code-page getters, this one uses entry 18 of Support.StringTable,
            // so its 18 bytes are read under whatever code page that entry names.
            byte[] bytes = { 0xC7, 0xEB, 0xD1, 0xA1, 0xD4, 0xF1, 0xCD, 0xBC, 0xBF, 0xF2, 0xCB, 0xF9, 0xD4, 0xDA, 0xC7, 0xF8, 0xD3, 0xF2 };
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
        }
        public static string GetUtf8Message()
        {
            // Plain UTF-8 decoding of fixed bytes. Multi-byte sequences must stay whole, or
            // Encoding.UTF8 emits replacement characters.
            byte[] bytes = { 0xE6, 0xAD, 0xA3,0xE5,0x9C,0xA8,0xE5,0xA4,0x84,0xE7,0x90,0x86,0xE5,0x9B,0xBE,0xE7,0xBA,0xB8,0x3A,0x20 };
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetUtf8Notice()
        {
            // Like GetUtf8Message, this decodes 41 bytes with Encoding.UTF8. The first row break
            // falls inside a three-byte sequence, which is harmless because the array is
            // contiguous.
            byte[] bytes = { 0xE7, 0x8A, 0xB6, 0xE6, 0x80, 0x81, 0x3A, 0x20, 0xE6, 0xAD, 0xA3, 0xE5, 0x9C, 0xA8, 0xE6, 0x89, 0xA7, 0xE8,
                              0xA1, 0x8C, 0xE5, 0x9B, 0xBE, 0xE6, 0xA1, 0x86, 0xE5, 0x88, 0x86, 0xE6, 0x9E, 0x90,
                              0xE3, 0x80, 0x82, 0xE3, 0x80, 0x82, 0xE3, 0x80, 0x82 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        public static void ProcessBlockReference5(Transaction transaction, BlockReference blockReference)
        {
            ClearBlockEntities(transaction, blockReference);
        }
        /// <summary>
        /// CanProcessBlock, IsBlockVisible2 and IsBlockHidden all return HasEnabledSpatialFilter,
        /// so the three give identical answers for the same reference.
        /// </summary>
        public static bool CanProcessBlock(Transaction transaction, BlockReference blockReference)
        {
            return HasEnabledSpatialFilter(transaction, blockReference);
        }
        public static bool ShouldSkipBlock(Transaction transaction, BlockReference blockReference)
        {
            return IsBlockFiltered2(transaction, blockReference);
        }
        public static bool IsBlockVisible2(Transaction transaction, BlockReference blockReference)
        {
            return HasEnabledSpatialFilter(transaction, blockReference);
        }
        public static void DrawPolylineOutline2(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ProcessPolylineWithBlocks2(polyline, joiner, block, parentBlock);
        }
        /// <summary>
        /// DrawPolyline2dOutline2 is a thin entry point to DrawVertexPath, defined further down in
        /// this file.
        /// </summary>
        public static void DrawPolyline2dOutline2(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            DrawVertexPath(transaction, polyline, joiner, block, parentBlock);
        }
        public static void FlushDrawingContext(ItemSorter sorter)
        {
            ShutdownContext(sorter);
        }
        public static void DrawPolyline2dSegments(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            DrawPolyline2dBoundary(transaction, polyline, joiner, block, parentBlock);
        }
        /// <summary>
        /// IsBlockAnnotative goes through IsBlockAnnotated, which returns HasBlockTransform, so
        /// both names report that one check.
        /// </summary>
        public static bool IsBlockAnnotative(Transaction transaction, BlockReference blockReference)
        {
            return IsBlockAnnotated(transaction, blockReference);
        }
        public static bool IsBlockLocked3(Transaction transaction, BlockReference blockReference)
        {
            return IsBlockFiltered(transaction, blockReference);
        }
        public static void ProcessProxyEntity10(Transaction transaction, ProxyEntity proxy)
        {
            UpdateProxyEntity(transaction, proxy);
        }
        public static void DrawPolyline2dEdges(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ProcessPolyline2dFilter(transaction, polyline, joiner, block, parentBlock);
        }
        public static string GetBlockDescription5(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockDescription(transaction, blockReference);
        }
        /// <summary>
        /// ProcessProxyGeometry, ProcessProxyNode and ProcessProxyData all forward to
        /// ComputeReferencesExtents with the same arguments.
        /// </summary>
        public static void ProcessProxyGeometry(Transaction transaction, ProxyEntity proxy)
        {
            ComputeReferencesExtents(transaction, proxy);
        }
        public static string GetBlockLayerName(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockName(transaction, blockReference);
        }
        public static void DrawVertexPath(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            // isFirst keeps the first vertex apart: it starts no segment and becomes the closing
            // anchor. So n vertices give n-1 segments, plus one more when the polyline is closed.
            bool isFirst = true;
            Point3d firstPoint = Point3d.Origin;
            Point3d previousPoint = Point3d.Origin;
            Point3d currentPoint = Point3d.Origin;
            foreach (ObjectId vertexId in polyline)
            {
                Vertex2d vertex = (Vertex2d)transaction.GetObject(vertexId, OpenMode.ForRead);
                Point3d position = vertex.Position;
                // Z is dropped so every point is flat before transforming. Then block's transform
                // is applied first and parentBlock's second, matching the composite order in
                // ComputeBlockExtents2.
                currentPoint = new Point3d(position.X, vertex.Position.Y, 0.0);
                if (block != null)
                {
                    currentPoint = currentPoint.TransformBy(block.BlockTransform);
                }
                if (parentBlock != null)
                {
                    currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
                }
                if (isFirst)
                {
                    firstPoint = currentPoint;
                    isFirst = false;
                }
                else
                {
                    // Segments here get width zero, unlike those from DrawPolylineWithWidth.
                    joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, 0.0);
                }
                previousPoint = currentPoint;
            }
            // For closed vertices (0,0), (1,0), (1,1), this adds (0,0)-(1,1) after (0,0)-(1,0) and
            // (1,0)-(1,1). With no vertices, firstPoint and currentPoint both remain Origin, so a
            // zero-length segment at the origin is added.
            if (polyline.Closed)
            {
                joiner.AddSegmentFromPoints3D2(firstPoint, currentPoint, 0.0);
            }
        }
        public static void ProcessProxyOutline(Transaction transaction, ProxyEntity proxy)
        {
            ValidateProxyEntity(transaction, proxy);
        }
        public static void DrawPolyline2dPath(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            TrimPolyline2dBoundary(transaction, polyline, joiner, block, parentBlock);
        }
        public static bool IsBlockHidden(Transaction transaction, BlockReference blockReference)
        {
            return HasEnabledSpatialFilter(transaction, blockReference);
        }
        public static void ProcessProxyNode(Transaction transaction, ProxyEntity proxy)
        {
            ComputeReferencesExtents(transaction, proxy);
        }
        /// <summary>
        /// ProcessProxyItem reaches ValidateProxyEntity through ProcessProxyOutline.
        /// </summary>
        public static void ProcessProxyItem(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyOutline(transaction, proxy);
        }
        public static void ProcessProxyRecord(Transaction transaction, ProxyEntity proxy)
        {
            ProcessProxyEntity(transaction, proxy);
        }
        /// <summary>
        /// Each Polyline wrapper here routes to a different member, so choose by the target being
        /// called rather than by the wrapper's name.
        /// </summary>
        public static void DrawPolylineSegments4(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ExtendPolylineClip(polyline, joiner, block, parentBlock);
        }
        public static string GetBlockSourceName(Transaction transaction, BlockReference blockReference)
        {
            return GetBlockHandle(transaction, blockReference);
        }
        public static bool IsBlockAnnotated(Transaction transaction, BlockReference blockReference)
        {
            return HasBlockTransform(transaction, blockReference);
        }
        public static string GetFilterEntryKey()
        {
            // 明文：ACAD_FILTER
            byte[] bytes = { 0x41, 0x43, 0x41, 0x44, 0x5F, 0x46, 0x49, 0x4C, 0x54, 0x45, 0x52 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        public static string GetSpatialFilterEntryName()
        {
            // A zero byte follows each value, so the code page decides the result. A two-byte
            // little-endian encoding reads these 14 bytes as 7 characters, while a one-byte code
            // page returns 14, every second one NUL.
            byte[] bytes = { 0x53, 0x00, 0x50, 0x00, 0x41, 0x00, 0x54, 0x00, 0x49, 0x00, 0x41, 0x00, 0x4C, 0x00 };
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
        }
        public static void ProcessBlockGeometry(Transaction transaction, BlockReference blockReference)
        {
            ReclipBlockReference(transaction, blockReference);
        }
        public static void DrawPolylineWidths(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ExplodePolylineInto(polyline, joiner, block, parentBlock);
        }
        public static void DrawPolylineVertices(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ExportPolylineOutlines(polyline, joiner, block, parentBlock);
        }
        public static void ProcessProxyData(Transaction transaction, ProxyEntity proxy)
        {
            ComputeReferencesExtents(transaction, proxy);
        }
        public static void ProcessBlockAttributes(Transaction transaction, BlockReference blockReference)
        {
            ProcessBlockBounds(transaction, blockReference);
        }
        public static void ReleaseDrawingContext(ItemSorter sorter)
        {
            CollectEntityItems(sorter);
        }
        public static void DrawPolylineEdges2(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
            {
            ExplodePolylineBlock(polyline, joiner, block, parentBlock);
        }
        public static string GetBlockRecordName(Transaction transaction, BlockReference blockReference)
        {
            // The active document is dereferenced, so an open document is expected. The returned
            // name comes only from the reference's block table record, read through the
            // transaction.
            Document document = Application.DocumentManager.MdiActiveDocument;
            Database database = document.Database;

            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
            return record.Name;
        }
        public static void ProcessProxyBlock2(Transaction transaction, ProxyEntity proxy)
        {
            ApplyProxyEntity(transaction, proxy);
        }
        public static void DrawPolylineWithWidth(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            // Index 1 is read unconditionally, so the polyline needs at least two vertices;
            // GetPoint3dAt throws on an index out of range.
            Point3d startPoint = polyline.GetPoint3dAt(0);
            Point3d secondPoint = polyline.GetPoint3dAt(1);
            // The width is the larger of the first segment's start width and the end width at
            // index 1. That single value is used for every segment.
            double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
            Vector3d startVector = new Vector3d(startPoint.X, startPoint.Y, 0.0);
            Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0.0);
            Vector3d widthVector = secondVector - startVector;
            // GetPerpendicularVector gives a unit vector, so scaling by width makes its length
            // equal the width. Sending it through the same transforms as the points and measuring
            // it again scales the width: width 2 in a reference scaled by 3 becomes 6.
            // Translations leave vectors unchanged.
            widthVector = widthVector.GetPerpendicularVector() * width;
            if (block != null)
            {
                startPoint = startPoint.TransformBy(block.BlockTransform);
                widthVector = widthVector.TransformBy(block.BlockTransform);
                }
            if (parentBlock != null)
                {
                startPoint = startPoint.TransformBy(parentBlock.BlockTransform);
                widthVector = widthVector.TransformBy(parentBlock.BlockTransform);
                }
            width = widthVector.Length;
            Point3d previousPoint = startPoint;
            Point3d currentPoint = default;
            // Only vertex positions are read, so each bulged segment is sent as a straight chord
            // between its end points.
            for (int index = 1; index <= polyline.NumberOfVertices - 1; index++)
            {
                currentPoint = polyline.GetPoint3dAt(index);
                if (block != null)
                {
                    currentPoint = currentPoint.TransformBy(block.BlockTransform);
                }
                if (parentBlock != null)
                {
                    currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
                }
                joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, width);
                previousPoint = currentPoint;
            }
            // The closing segment runs from the transformed first vertex to the transformed last
            // vertex, using the same width as the others.
            if (polyline.Closed)
            {
                joiner.AddSegmentFromPoints3D2(startPoint, currentPoint, width);
            }
        }
        public static void DrawPolylineTrace(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
        {
            ProcessPolylineWithBlocksB(polyline, joiner, block, parentBlock);
        }
        /// <summary>
        /// FlushDrawingContext, ReleaseDrawingContext and DisposeDrawingContext pass the sorter to
        /// three different members (ShutdownContext, CollectEntityItems,
        /// ProcessEntityCollectionAlt), so they are not interchangeable despite their similar
        /// names.
        /// </summary>
        public static void DisposeDrawingContext(ItemSorter sorter)
        {
            ProcessEntityCollectionAlt(sorter);
        }
    }
}
