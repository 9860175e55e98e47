/*
 * Computes a plan-view bounding box for a block reference and passes it to the current plot
 * layout. It walks the block definition's lines, polylines, 2D polylines and text, plus one level
 * of nested block references, and maps each entity's extents into world coordinates. Other members
 * turn 2D polyline vertices into segments on a SegmentJoiner, pass items from an ItemSorter to the
 * plot layout, and decode fixed byte tables into strings. Most public methods are one-line
 * forwards to other members of this partial class, and numbered
 * Support.StringTable.IsFeatureEnabled flags decide whether each working body runs. The methods
 * are static and share no fields, and entity reads go through the caller's Transaction, so they
 * must run while that transaction is open.
 */
using System;
using System.ComponentModel;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using App.Registry;
using Bounds;
using Drawing.Curves;
using PointSorting;

namespace BlockTools {
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed partial class BlockBoundsTool {
        /// <summary>
        /// Forwards to ProcessPolyline2dInBlockCore, which forwards again to DrawPolyline2dEdges,
        /// so the real work is two calls away; both block arguments default to null and are passed
        /// through unchanged.
        /// </summary>
        public static void ProcessPolyline2dInBlock(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ProcessPolyline2dInBlockCore(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// Returns GetBlockName's result as is; ReadBlockNameAlt reaches the same method through
        /// this one, and ReadBlockLabelAlt calls it directly.
        /// </summary>
        public static string ReadBlockName(Transaction transaction, BlockReference blockReference) {
            return GetBlockName(transaction, blockReference);
        }
        public static void ExportPolylineSegments2(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ClipPolylineBoundary(polyline, joiner, outerBlock, innerBlock);
        }
        public static void ApplyBlockTransform(Transaction transaction, BlockReference blockReference) {
            ProcessBlockInTransaction(transaction, blockReference);
        }
        /// <summary>
        /// ProcessEntityCollectionAlt calls this method, so both names end in CommitEntityList.
        /// </summary>
        public static void ProcessEntityCollection(ItemSorter items) {
            CommitEntityList(items);
        }
        public static void DrawPolylineSegments3(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ProcessPolylineOutline(polyline, joiner, outerBlock, innerBlock);
        }
        public static void ProcessBlockReference2(Transaction transaction, BlockReference blockReference) {
            UpdateBlockReference3(transaction, blockReference);
        }
        public static void ProcessPolyline2dWithTransform(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            DrawPolyline2dSegments(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        public static void ProcessEntityCollectionAlt(ItemSorter items) {
            ProcessEntityCollection(items);
        }
        /// <summary>
        /// The chain is FlushEntityCollection to FlushEntityCollectionAlt to ReleaseDrawingContext,
        /// so changing the last one changes all three.
        /// </summary>
        public static void FlushEntityCollection(ItemSorter items) {
            FlushEntityCollectionAlt(items);
        }
        /// <summary>
        /// The end point of ProcessPolyline2dInBlock's forward; the arguments reach
        /// DrawPolyline2dEdges untouched.
        /// </summary>
        public static void ProcessPolyline2dInBlockCore(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            DrawPolyline2dEdges(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        public static void DrawPolylineWidthsAlt(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            DrawPolylineWidths(polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// The result is exactly what IsBlockProcessable returns; this method adds no test of its
        /// own.
        /// </summary>
        public static bool IsBlockLocked(Transaction transaction, BlockReference blockReference) {
            return IsBlockProcessable(transaction, blockReference);
        }
        /// <summary>
        /// Goes through IsBlockTransformed, which returns HasBlockAttribute's answer, so the bool
        /// comes from that method.
        /// </summary>
        public static bool IsBlockTransformedAlt(Transaction transaction, BlockReference blockReference) {
            return IsBlockTransformed(transaction, blockReference);
        }
        public static void DrawPolylineWithTransforms(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            DrawPolyline(polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// Returns CanExplodeBlock's answer unchanged.
        /// </summary>
        public static bool HasBlockExtents(Transaction transaction, BlockReference blockReference) {
            return CanExplodeBlock(transaction, blockReference);
        }
        /// <summary>
        /// Runs only when feature 7244 is enabled; otherwise it returns with no effect. It keeps
        /// four running extremes over the entities of the referenced definition, widening them with
        /// each counted entity's world-space box. A reference whose definition id is null is left
        /// without any call to the plot layout.
        /// </summary>
        public static void ComputeBlockBounds(Transaction transaction, BlockReference blockReference) {
            if (Support.StringTable.IsFeatureEnabled(7244)) {
                if (blockReference.BlockTableRecord.IsNull) {
                    return;
                }
                // Starting at the opposite limits lets the first counted entity set all four
                // values. If nothing is counted, minX stays double.MaxValue and maxX stays
                // double.MinValue, so the box handed on is inverted.
                double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
                BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
                foreach (ObjectId entityId in record) {
                    DBObject entityObject = transaction.GetObject(entityId, OpenMode.ForRead);
                    if (entityObject != null) {
                        // Only these four entity types are measured at this level; circles, arcs,
                        // hatches and other types add nothing to the box.
                        if (entityObject is Line || entityObject is Polyline || entityObject is Polyline2d || entityObject is DBText) {
                            Extents3d extents;
                            try {
                                // If reading extents throws, only this entity is skipped; the
                                // entities after it are still counted.
                                extents = ((Entity)entityObject).GeometricExtents;
                            } catch {
                                continue;
                            }
                            Point3d minPoint = extents.MinPoint;
                            Point3d maxPoint = extents.MaxPoint;
                            // All eight corners move through the insertion transform and the box
                            // around them is kept. For example, a block inserted at (100,50) with
                            // scale 2 maps extents (0,0)-(10,5) to (100,50)-(120,60).
                            Extents3d worldExtents = TransformExtents(extents, blockReference.BlockTransform);
                            minPoint = worldExtents.MinPoint;
                            maxPoint = worldExtents.MaxPoint;
                            double left = minPoint.X;
                            double bottom = minPoint.Y;
                            double right = maxPoint.X;
                            double top = maxPoint.Y;
                            // Each comparison widens one side independently. For example, a
                            // running box (0,0)-(10,10) and an entity box (5,-2)-(12,4) give
                            // (0,-2)-(12,10).
                            if (minX > left) {
                                minX = left;
                            }
                            if (minY > bottom) {
                                minY = bottom;
                            }
                            if (maxX < right) {
                                maxX = right;
                            }
                            if (maxY < top) {
                                maxY = top;
                            }
                        } else if (entityObject is BlockReference) {
                            BlockReference nestedBlock = (BlockReference)entityObject;
                            // A nested reference with a null definition id, or one for which
                            // IsFilterEnabled returns true, is skipped as a whole, with none of
                            // its entities counted.
                            if (!nestedBlock.BlockTableRecord.IsNull && !IsFilterEnabled(transaction, nestedBlock)) {
                                BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nestedBlock.BlockTableRecord, OpenMode.ForRead);
                                foreach (ObjectId nestedId in nestedRecord) {
                                    DBObject nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead);
                                    if (nestedObject != null) {
                                        if (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d || nestedObject is DBText) {
                                            Extents3d nestedExtents;
                                            try {
                                                nestedExtents = ((Entity)nestedObject).GeometricExtents;
                                            } catch {
                                                // As at the outer level, a failure here skips only
                                                // this entity of the nested definition.
                                                continue;
                                            }
                                            Point3d nestedMin = nestedExtents.MinPoint;
                                            Point3d nestedMax = nestedExtents.MaxPoint;
                                            // The product applies the nested reference's transform
                                            // first and then the outer one. With the nested block
                                            // inserted at (10,0) and the outer at (100,50), both
                                            // unscaled, a nested extent corner (1,1) becomes
                                            // (11,1) and then (111,51).
                                            nestedExtents = TransformExtents(nestedExtents, blockReference.BlockTransform * nestedBlock.BlockTransform);
                                            nestedMin = nestedExtents.MinPoint;
                                            nestedMax = nestedExtents.MaxPoint;
                                            double nestedLeft = nestedMin.X;
                                            double nestedBottom = nestedMin.Y;
                                            double nestedRight = nestedMax.X;
                                            double nestedTop = nestedMax.Y;
                                            if (minX > nestedLeft) {
                                                minX = nestedLeft;
                                            }
                                            if (minY > nestedBottom) {
                                                minY = nestedBottom;
                                            }
                                            if (maxX < nestedRight) {
                                                maxX = nestedRight;
                                            }
                                            if (maxY < nestedTop) {
                                                maxY = nestedTop;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The finished box goes to the plot layout through the same IsItemFar call that
                // AddAllEntitiesToModel makes for each item. Here it is called once per block,
                // after every entity has been seen.
                PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
            }
        }
        /// <summary>
        /// Uses the same walk and widening as ComputeBlockBounds, but the gate is reversed: the
        /// body runs only when feature 7248 is disabled, and with the flag enabled nothing happens.
        /// </summary>
        public static void ComputeBlockBoundsFallback(Transaction transaction, BlockReference blockReference) {
            if (Support.StringTable.IsFeatureEnabled(7248)) {
            } else {
                if (blockReference.BlockTableRecord.IsNull) {
                    return;
                }
                double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
                BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
                foreach (ObjectId entityId in record) {
                    DBObject entityObject = transaction.GetObject(entityId, OpenMode.ForRead);
                    if (entityObject != null) {
                        if (entityObject is Line || entityObject is Polyline || entityObject is Polyline2d || entityObject is DBText) {
                            Extents3d extents;
                            try {
                                extents = ((Entity)entityObject).GeometricExtents;
                            } catch {
                                continue;
                            }
                            Point3d minPoint = extents.MinPoint;
                            Point3d maxPoint = extents.MaxPoint;
                            // Unlike ComputeBlockBounds, this writes the transformed box back into
                            // extents before reading its corners; the values read afterwards are
                            // the same world-space corners.
                            extents = TransformExtents(extents, blockReference.BlockTransform);
                            minPoint = extents.MinPoint;
                            maxPoint = extents.MaxPoint;
                            double left = minPoint.X;
                            double bottom = minPoint.Y;
                            double right = maxPoint.X;
                            double top = maxPoint.Y;
                            if (minX > left) {
                                minX = left;
                            }
                            if (minY > bottom) {
                                minY = bottom;
                            }
                            if (maxX < right) {
                                maxX = right;
                            }
                            if (maxY < top) {
                                maxY = top;
                            }
                        } else if (entityObject is BlockReference) {
                            BlockReference nestedBlock = (BlockReference)entityObject;
                            if (!nestedBlock.BlockTableRecord.IsNull && !IsFilterEnabled(transaction, nestedBlock)) {
                                BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nestedBlock.BlockTableRecord, OpenMode.ForRead);
                                foreach (ObjectId nestedId in nestedRecord) {
                                    DBObject nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead);
                                    if (nestedObject != null) {
                                        if (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d || nestedObject is DBText) {
                                            Extents3d nestedExtents;
                                            try {
                                                nestedExtents = ((Entity)nestedObject).GeometricExtents;
                                            } catch {
                                                continue;
                                            }
                                            Point3d nestedMin = nestedExtents.MinPoint;
                                            Point3d nestedMax = nestedExtents.MaxPoint;
                                            // The composition order matches the primary method:
                                            // the nested transform is applied first, then the
                                            // outer insertion.
                                            nestedExtents = TransformExtents(nestedExtents, blockReference.BlockTransform * nestedBlock.BlockTransform);
                                            nestedMin = nestedExtents.MinPoint;
                                            nestedMax = nestedExtents.MaxPoint;
                                            double nestedLeft = nestedMin.X;
                                            double nestedBottom = nestedMin.Y;
                                            double nestedRight = nestedMax.X;
                                            double nestedTop = nestedMax.Y;
                                            if (minX > nestedLeft) {
                                                minX = nestedLeft;
                                            }
                                            if (minY > nestedBottom) {
                                                minY = nestedBottom;
                                            }
                                            if (maxX < nestedRight) {
                                                maxX = nestedRight;
                                            }
                                            if (maxY < nestedTop) {
                                                maxY = nestedTop;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The edge case is the same as in ComputeBlockBounds. If no entity was counted,
                // the box passed here has min values greater than max values.
                PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
            }
        }
        /// <summary>
        /// Forwards to ApplyBlockToBounds with the same transaction and reference.
        /// </summary>
        public static void ApplyBlockScale(Transaction transaction, BlockReference blockReference) {
            ApplyBlockToBounds(transaction, blockReference);
        }
        /// <summary>
        /// Returns GetBlockValue's string, not GetBlockName's, unlike ReadBlockName and
        /// ReadBlockLabelAlt.
        /// </summary>
        public static string ReadBlockLabel(Transaction transaction, BlockReference blockReference) {
            return GetBlockValue(transaction, blockReference);
        }
        public static void ProcessBlockAttributes2(Transaction transaction, BlockReference blockReference) {
            ProcessBlockGeometry(transaction, blockReference);
        }
        public static void UpdateBlockReference2(Transaction transaction, BlockReference blockReference) {
            UpdateBlockReference(transaction, blockReference);
        }
        /// <summary>
        /// Sorts the items only when the current media settings are Undefined; with any other
        /// setting, items go out in their existing order. Each item is then passed to the current
        /// plot layout's IsItemFar.
        /// </summary>
        public static void AddAllEntitiesToModel(ItemSorter items) {
            if (PlotSettings2.CurrentMediaSettings == PlotSettings2.MediaSettings.Undefined) {
                items.Sort();
            }
            // Index runs from 0 to GetCount() - 1 inclusive, and GetCount is evaluated again on
            // each pass. A count of zero makes no calls.
            for (int index = 0 ; index <= items.GetCount() - 1 ; index++) {
                PlotSettings2.CurrentPlotLayout.IsItemFar(items.GetItem(index));
            }
        }
        public static void ProcessPolyline2dSimple(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ApplyPolylineTransform(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// Fills a 27-byte table and decodes it with Encoding.UTF8. That decoder replaces a
        /// malformed sequence with U+FFFD instead of throwing, so an edited byte shows up as a
        /// replacement character rather than an exception.
        /// </summary>
        public static string LoadUtf8TextPrimary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7256)) {
                textBytes = new byte[27];
            }
            textBytes[0] = 232;
            textBytes[1] = 175;
            textBytes[2] = 183;
            textBytes[3] = 233;
            textBytes[4] = 128;
            textBytes[5] = 137;
            textBytes[6] = 230;
            textBytes[7] = 139;
            textBytes[8] = 169;
            textBytes[9] = 229;
            textBytes[10] = 155;
            textBytes[11] = 190;
            textBytes[12] = 230;
            textBytes[13] = 161;
            textBytes[14] = 134;
            textBytes[15] = 230;
            textBytes[16] = 137;
            textBytes[17] = 128;
            textBytes[18] = 229;
            textBytes[19] = 156;
            textBytes[20] = 168;
            textBytes[21] = 229;
            textBytes[22] = 140;
            textBytes[23] = 186;
            textBytes[24] = 229;
            textBytes[25] = 159;
            textBytes[26] = 159;
            return System.Text.Encoding.UTF8.GetString(textBytes);
        }
        /// <summary>
        /// Decodes a 14-byte table with the encoding for the code page that
        /// Support.StringTable.GetCodePage(18) returns. Encoding.GetEncoding throws if that code
        /// page is not available to the runtime.
        /// </summary>
        public static string LoadCodePageTextPrimary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7260)) {
                textBytes = new byte[14];
            }
            textBytes[0] = 213;
            textBytes[1] = 253;
            textBytes[2] = 212;
            textBytes[3] = 218;
            textBytes[4] = 180;
            textBytes[5] = 166;
            textBytes[6] = 192;
            textBytes[7] = 237;
            textBytes[8] = 205;
            textBytes[9] = 188;
            textBytes[10] = 214;
            textBytes[11] = 189;
            textBytes[12] = 58;
            textBytes[13] = 32;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(textBytes);
        }
        /// <summary>
        /// Decodes a 41-byte table as UTF-8; LoadUtf8TextTertiary holds the same 41 bytes but is
        /// gated by flag 7284 instead of 7264.
        /// </summary>
        public static string LoadUtf8TextSecondary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7264)) {
                textBytes = new byte[41];
            }
            textBytes[0] = 231;
            textBytes[1] = 138;
            textBytes[2] = 182;
            textBytes[3] = 230;
            textBytes[4] = 128;
            textBytes[5] = 129;
            textBytes[6] = 58;
            textBytes[7] = 32;
            textBytes[8] = 230;
            textBytes[9] = 173;
            textBytes[10] = 163;
            textBytes[11] = 229;
            textBytes[12] = 156;
            textBytes[13] = 168;
            textBytes[14] = 230;
            textBytes[15] = 137;
            textBytes[16] = 167;
            textBytes[17] = 232;
            textBytes[18] = 161;
            textBytes[19] = 140;
            textBytes[20] = 229;
            textBytes[21] = 155;
            textBytes[22] = 190;
            textBytes[23] = 230;
            textBytes[24] = 161;
            textBytes[25] = 134;
            textBytes[26] = 229;
            textBytes[27] = 136;
            textBytes[28] = 134;
            textBytes[29] = 230;
            textBytes[30] = 158;
            textBytes[31] = 144;
            textBytes[32] = 227;
            textBytes[33] = 128;
            textBytes[34] = 130;
            textBytes[35] = 227;
            textBytes[36] = 128;
            textBytes[37] = 130;
            textBytes[38] = 227;
            textBytes[39] = 128;
            textBytes[40] = 130;
            return System.Text.Encoding.UTF8.GetString(textBytes);
        }
        /// <summary>
        /// Forwards to ClearEntities with the same sorter.
        /// </summary>
        public static void ProcessEntityCollectionDirect(ItemSorter items) {
            ClearEntities(items);
        }
        /// <summary>
        /// Forwards through ReadBlockName to GetBlockName.
        /// </summary>
        public static string ReadBlockNameAlt(Transaction transaction, BlockReference blockReference) {
            // The chain ends in GetBlockName, the same method ReadBlockLabelAlt calls directly.
            return ReadBlockName(transaction, blockReference);
        }
        /// <summary>
        /// Forwards to DrawPolyline2dSegments2, a different target from
        /// ProcessPolyline2dWithTransform's DrawPolyline2dSegments.
        /// </summary>
        public static void ExportPolyline2dSegments(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            DrawPolyline2dSegments2(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// Opens the definition record for reading and returns its Name. The reference's
        /// BlockTableRecord id is not checked for null here, unlike in the bounds methods.
        /// </summary>
        public static string ReadBlockTableName(Transaction transaction, BlockReference blockReference) {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
            return record.Name;
        }
        /// <summary>
        /// Runs only when feature 7268 is disabled. Consecutive vertices become segments on the
        /// joiner, and a closed polyline gets one more segment linking the first and last points.
        /// With vertices (0,0), (10,0) and (10,5) and Closed set, the segments are (0,0)-(10,0),
        /// (10,0)-(10,5), then (0,0)-(10,5). Vertex bulge is never read, so each span is defined
        /// only by its two end points.
        /// </summary>
        public static void DrawPolyline2dVertices3(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            if (Support.StringTable.IsFeatureEnabled(7268)) {
            } else {
                bool isFirst = true;
                Point3d firstPoint = Point3d.Origin;
                Point3d previousPoint = Point3d.Origin;
                Point3d currentPoint = Point3d.Origin;
                foreach (ObjectId vertexId in polyline) {
                    Vertex2d vertex = (Vertex2d)transaction.GetObject(vertexId, OpenMode.ForRead);
                    Point3d position = vertex.Position;
                    // Z is replaced by 0 before any transform, so the vertices are flattened
                    // first; a transform with a Z component can still move them off that plane
                    // afterward.
                    currentPoint = new Point3d(position.X, vertex.Position.Y, 0);
                    if (outerBlock != null) {
                        // The outer block's transform is applied before the inner block's, the
                        // reverse of the composition order in the bounds methods.
                        currentPoint = currentPoint.TransformBy(outerBlock.BlockTransform);
                    }
                    if (innerBlock != null) {
                        currentPoint = currentPoint.TransformBy(innerBlock.BlockTransform);
                    }
                    // The first vertex only records the starting point; segments begin with the
                    // second vertex because each one needs a previous point.
                    if (isFirst) {
                        firstPoint = currentPoint;
                        isFirst = false;
                    } else {
                        joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, 0);
                    }
                    previousPoint = currentPoint;
                }
                // The closing segment is passed first point then last point, the reverse of travel
                // direction. If the loop saw no vertices, both are still Point3d.Origin.
                if (polyline.Closed) {
                    joiner.AddSegmentFromPoints3D2(firstPoint, currentPoint, 0);
                }
            }
        }
        /// <summary>
        /// Forwards the proxy entity to ProcessProxyEntityChanges.
        /// </summary>
        public static void ProcessProxyEntity4(Transaction transaction, ProxyEntity proxyEntity) {
            ProcessProxyEntityChanges(transaction, proxyEntity);
        }
        public static void ProcessBlockReferenceAlt(Transaction transaction, BlockReference blockReference) {
            ResolveBlockReference(transaction, blockReference);
        }
        /// <summary>
        /// Returns IsBlockClipped's answer as is.
        /// </summary>
        public static bool IsBlockReferenceValid2(Transaction transaction, BlockReference blockReference) {
            return IsBlockClipped(transaction, blockReference);
        }
        /// <summary>
        /// Decodes an 18-byte table with the encoding for GetCodePage(0). LoadCodePageTextTertiary
        /// uses the same code page, and the primary loader uses GetCodePage(18).
        /// </summary>
        public static string LoadCodePageTextSecondary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7276)) {
                textBytes = new byte[18];
            }
            textBytes[0] = 247;
            textBytes[1] = 139;
            textBytes[2] = 9;
            textBytes[3] = 144;
            textBytes[4] = 233;
            textBytes[5] = 98;
            textBytes[6] = 254;
            textBytes[7] = 86;
            textBytes[8] = 70;
            textBytes[9] = 104;
            textBytes[10] = 64;
            textBytes[11] = 98;
            textBytes[12] = 40;
            textBytes[13] = 87;
            textBytes[14] = 58;
            textBytes[15] = 83;
            textBytes[16] = 223;
            textBytes[17] = 87;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(textBytes);
        }
        /// <summary>
        /// Decodes a 16-byte table with the same code-page lookup as LoadCodePageTextSecondary; the
        /// result depends on which encoding GetCodePage(0) names.
        /// </summary>
        public static string LoadCodePageTextTertiary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7280)) {
                textBytes = new byte[16];
            }
            textBytes[0] = 99;
            textBytes[1] = 107;
            textBytes[2] = 40;
            textBytes[3] = 87;
            textBytes[4] = 4;
            textBytes[5] = 89;
            textBytes[6] = 6;
            textBytes[7] = 116;
            textBytes[8] = 254;
            textBytes[9] = 86;
            textBytes[10] = 184;
            textBytes[11] = 126;
            textBytes[12] = 58;
            textBytes[13] = 0;
            textBytes[14] = 32;
            textBytes[15] = 0;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(textBytes);
        }
        /// <summary>
        /// Same bytes as LoadUtf8TextSecondary, so the two return equal strings whenever both
        /// tables are filled.
        /// </summary>
        public static string LoadUtf8TextTertiary() {
            byte[] textBytes = null;
            if (!Support.StringTable.IsFeatureEnabled(7284)) {
                textBytes = new byte[41];
            }
            textBytes[0] = 231;
            textBytes[1] = 138;
            textBytes[2] = 182;
            textBytes[3] = 230;
            textBytes[4] = 128;
            textBytes[5] = 129;
            textBytes[6] = 58;
            textBytes[7] = 32;
            textBytes[8] = 230;
            textBytes[9] = 173;
            textBytes[10] = 163;
            textBytes[11] = 229;
            textBytes[12] = 156;
            textBytes[13] = 168;
            textBytes[14] = 230;
            textBytes[15] = 137;
            textBytes[16] = 167;
            textBytes[17] = 232;
            textBytes[18] = 161;
            textBytes[19] = 140;
            textBytes[20] = 229;
            textBytes[21] = 155;
            textBytes[22] = 190;
            textBytes[23] = 230;
            textBytes[24] = 161;
            textBytes[25] = 134;
            textBytes[26] = 229;
            textBytes[27] = 136;
            textBytes[28] = 134;
            textBytes[29] = 230;
            textBytes[30] = 158;
            textBytes[31] = 144;
            textBytes[32] = 227;
            textBytes[33] = 128;
            textBytes[34] = 130;
            textBytes[35] = 227;
            textBytes[36] = 128;
            textBytes[37] = 130;
            textBytes[38] = 227;
            textBytes[39] = 128;
            textBytes[40] = 130;
            return System.Text.Encoding.UTF8.GetString(textBytes);
        }
        /// <summary>
        /// Forwards to ProcessProxyData.
        /// </summary>
        public static void ProcessProxyEntityCollection(Transaction transaction, ProxyEntity proxyEntity) {
            ProcessProxyData(transaction, proxyEntity);
        }
        /// <summary>
        /// Forwards to ProcessProxyEntityRecords.
        /// </summary>
        public static void ProcessProxyEntityAlt(Transaction transaction, ProxyEntity proxyEntity) {
            ProcessProxyEntityRecords(transaction, proxyEntity);
        }
        public static string ReadBlockLabelAlt(Transaction transaction, BlockReference blockReference) {
            return GetBlockName(transaction, blockReference);
        }
        /// <summary>
        /// The final hop of FlushEntityCollection's chain, ending in ReleaseDrawingContext.
        /// </summary>
        public static void FlushEntityCollectionAlt(ItemSorter items) {
            ReleaseDrawingContext(items);
        }
        /// <summary>
        /// Forwards to ProcessProxyReferences.
        /// </summary>
        public static void ProcessProxyEntityDirect(Transaction transaction, ProxyEntity proxyEntity) {
            ProcessProxyReferences(transaction, proxyEntity);
        }
        /// <summary>
        /// Forwards to ProcessPolyline2dWithBlocksC with all five arguments unchanged.
        /// </summary>
        public static void ProcessPolyline2dWithBlocks2(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ProcessPolyline2dWithBlocksC(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// IsBlockTransformedAlt also lands here, so both return HasBlockAttribute's answer.
        /// </summary>
        public static bool IsBlockTransformed(Transaction transaction, BlockReference blockReference) {
            return HasBlockAttribute(transaction, blockReference);
        }
        /// <summary>
        /// Forwards to ExplodePolyline2dAll with the same optional block references.
        /// </summary>
        public static void ExportPolyline2dWithBlocks(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null) {
            ExplodePolyline2dAll(transaction, polyline, joiner, outerBlock, innerBlock);
        }
        /// <summary>
        /// Forwards to CollectEntityItems.
        /// </summary>
        public static void TransformEntityCollection(ItemSorter items) {
            CollectEntityItems(items);
        }
        /// <summary>
        /// Goes through ProcessBlockReferenceAlt to ResolveBlockReference, two calls deep.
        /// </summary>
        public static void ProcessBlockReferenceDirect(Transaction transaction, BlockReference blockReference) {
            ProcessBlockReferenceAlt(transaction, blockReference);
        }
    }
}
