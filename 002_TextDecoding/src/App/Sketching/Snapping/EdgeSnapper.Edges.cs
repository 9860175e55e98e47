/*
 * Keeps two growable arrays of axis-aligned edges, HorizontalEdges and VerticalEdges, and offers
 * entry points that add, remove and match those edges. HorizontalCount and LastVerticalIndex hold
 * the last used index of each array. The 2D add methods put a segment in one array or drop it,
 * storing horizontal edges left to right and vertical edges bottom to top. The matching methods
 * rely on that order: from a horizontal edge they find three stored edges that close a rectangle
 * with it, remove them, and return an EdgeQuad. Several bodies run only when a FeatureFlags check
 * passes or fails, and most other methods forward to members of other parts of the partial class.
 */
using System;
using Autodesk.AutoCAD.Geometry;

namespace App.Sketching.Snapping
{
    public partial class EdgeSnapper
    {
        /// <summary>
        /// Adds a segment to the horizontal or vertical array, but only while the flag is enabled;
        /// a segment too far from both axes is dropped without notice.
        /// </summary>
        public void AddEdge2D2(Point2d start, Point2d end, double width = 0)
        {
            if (FeatureFlags.IsEnabled(2384))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                // Absolute extents along each axis decide the orientation; which end comes first
                // makes no difference here.
                double dx = Math.Abs(start.X - end.X);
                double dy = Math.Abs(start.Y - end.Y);
                double limit = 0;
                // A segment whose X extent is larger is tested as horizontal, and any other one as
                // vertical, so a tie (dx == dy) takes the vertical test.
                if (dx > dy)
                {
                    // The allowed sideways drift scales with the segment's own length. For
                    // example, with an AxisRatio of 0.1, (0,0)-(10,0.5) has dx 10, dy 0.5 and
                    // limit 1, so it is stored as horizontal; (0,0)-(10,2) fails and is dropped.
                    limit = dx * Tolerances.AxisRatio;
                    if (dy < limit)
                    {
                        // The endpoints are swapped when needed so each stored horizontal edge
                        // runs from smaller X to larger X. X values can't be equal here, because
                        // dx > dy ≥ 0.
                        if (start.X < end.X)
                        {
                            horizontal = new HorizontalEdge(start, end, width);
                        }
                        else
                        {
                            horizontal = new HorizontalEdge(end, start, width);
                        }
                        // HorizontalCount is the last index, not the length. The array grows to
                        // HorizontalCount + 1 slots and the new edge fills the final slot, e.g. 2
                        // becomes 3, the length becomes 4, and the edge goes in slot 3.
                        HorizontalCount++;
                        Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    // A zero-length segment reaches this branch with a limit of 0, so dx < limit
                    // fails and nothing is stored.
                    limit = dy * Tolerances.AxisRatio;
                    if (dx < limit)
                    {
                        // Vertical edges are stored bottom to top, and the matching methods below
                        // depend on this.
                        if (start.Y < end.Y)
                        {
                            vertical = new VerticalEdge(start, end, width);
                        }
                        else
                        {
                            vertical = new VerticalEdge(end, start, width);
                        }
                        // LastVerticalIndex follows the same last-index convention as
                        // HorizontalCount, so the array length is always LastVerticalIndex + 1
                        // after this resize.
                        LastVerticalIndex++;
                        Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards to AddEdgeListChecked, which in turn passes the collection to ImportLayer.
        /// </summary>
        public void AddEdgeList(EntityCollection entities)
        {
            AddEdgeListChecked(entities);
        }
        public void ClearEdges()
        {
            ClearEdgesCore();
        }
        public void AddJunction(EdgeQuad quad)
        {
            RegisterJunction(quad);
        }
        public void AddSegment2D(Point2d start, Point2d end, double width = 0)
        {
            InsertSegment2D(start, end, width);
        }
        /// <summary>
        /// Removes every horizontal and every vertical edge for which IsTouching reports contact
        /// with the quad, while the flag is enabled.
        /// </summary>
        public void RemoveEdgesTouching(EdgeQuad quad)
        {
            if (FeatureFlags.IsEnabled(2388))
            {
                int i = 0;
                // The index starts at -1 and is incremented at the top of each pass, so the first
                // slot checked is 0.
                i = -1;
                while (true)
                {
                    i = i + 1;
                    // The bound is re-read on each pass, so it follows HorizontalCount as removals
                    // lower it.
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].IsTouching(quad))
                    {
                        RemoveHorizontalEdgeAt(i);
                        // Stepping back re-examines the same slot, which then holds the edge that
                        // followed the removed one if removal closes the gap as
                        // RemoveVerticalEdgeAt does; without this, adjacent touching edges would
                        // be skipped.
                        i = i - 1;
                    }
                }
                // The vertical array is scanned the same way, after all horizontal removals are
                // finished.
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    if (VerticalEdges[i].IsTouching(quad))
                    {
                        DeleteVerticalEdgeAt(i);
                        i = i - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Passes each item of the collection, in index order, to AddPair; an empty collection does
        /// nothing.
        /// </summary>
        public void AddPairs(EntityCollection entities)
        {
            for (int i = 0; i <= entities.GetCount() - 1; i++)
            {
                AddPair(entities.GetItem(i));
            }
        }
        public void JoinQuad(EdgeQuad quad)
        {
            MergeJunction(quad);
        }
        public bool IsNearEdge(Point2d first, Point2d second, double tolerance)
        {
            return IsNearEdgeCore(first, second, tolerance);
        }
        public void RemoveQuadMatches(EdgeQuad quad)
        {
            DeletePair(quad);
        }
        public EdgeQuad FindQuadBeside(HorizontalEdge edge)
        {
            return FindQuadBesideCore(edge);
        }
        public void AddEdge3DOffset(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DOffsetCore(start, end, width);
        }
        public HorizontalEdge PeekHorizontalEdge2()
        {
            return PeekHorizontalEdge();
        }
        /// <summary>
        /// Removes the vertical edge at index by shifting later entries down one slot and then
        /// shrinking the array. For example, with LastVerticalIndex 3 and index 1, the last index
        /// becomes 2, slots 2 and 3 move to 1 and 2, and the array is cut to length 3.
        /// </summary>
        public void RemoveVerticalEdgeAt(int index)
        {
            // The last index is lowered first, so the copy loop reads i + 1 up to the old last
            // index and never reads past the array.
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            // The resize drops the final slot, which after the shift holds a duplicate of the
            // entry before it.
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }
        public EdgeQuad ConvertToQuad(HorizontalEdge edge)
        {
            return BuildQuad(edge);
        }
        public void SelectEdgeAt(int index)
        {
            SelectEdgeAtCore(index);
        }
        public HorizontalEdge PopHorizontalEdge()
        {
            return PopHorizontalEdgeCore();
        }
        public void RemoveEdgeListChecked(EntityCollection entities)
        {
            RemoveEdgeList(entities);
        }
        public bool IsEdgeInBand(Point2d first, Point2d second, double tolerance)
        {
            return IsEdgeInBandCore(first, second, tolerance);
        }
        public void StoreQuad(EdgeQuad quad)
        {
            PruneTouching(quad);
        }
        /// <summary>
        /// Drops the Z coordinates and adds the segment as a flat 2D segment through AddSegment.
        /// </summary>
        public void AddEdge3DPlanar(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }
        public EdgeQuad FindAdjacentQuad(HorizontalEdge edge)
        {
            return FindAdjacentQuadCore(edge);
        }
        public bool AreEdgesAligned(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsAligned(first, second, tolerance);
        }
        public void RemoveEdgeBlock(int index)
        {
            RemoveEdgeBlockCore(index);
        }
        public void AddEdge3DSimple(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DCore(start, end, width);
        }
        public void AddFlatEdge3D(Point3d start, Point3d end, double width = 0d)
        {
            AddFlatEdge3DCore(start, end, width);
        }
        public void AddSnappedEdge3D(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment3d2(start, end, width);
        }
        /// <summary>
        /// Has the same logic as AddEdge2D2 (orientation test, normalised endpoint order, append to
        /// the matching array) but checks a different flag.
        /// </summary>
        public void AddEdge2D(Point2d start, Point2d end, double width = 0)
        {
            if (FeatureFlags.IsEnabled(2400))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                double dx = Math.Abs(start.X - end.X);
                double dy = Math.Abs(start.Y - end.Y);
                double limit = 0;
                if (dx > dy)
                {
                    limit = dx * Tolerances.AxisRatio;
                    if (dy < limit)
                    {
                        if (start.X < end.X)
                        {
                            horizontal = new HorizontalEdge(start, end, width);
                        }
                        else
                        {
                            horizontal = new HorizontalEdge(end, start, width);
                        }
                        HorizontalCount++;
                        Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = dy * Tolerances.AxisRatio;
                    if (dx < limit)
                    {
                        if (start.Y < end.Y)
                        {
                            vertical = new VerticalEdge(start, end, width);
                        }
                        else
                        {
                            vertical = new VerticalEdge(end, start, width);
                        }
                        LastVerticalIndex++;
                        Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        public EdgeQuad CreateQuadFromHorizontal(HorizontalEdge edge)
        {
            return CreateQuadFromHorizontalCore(edge);
        }
        public bool HasEdgeWithin2D(Point2d first, Point2d second, double tolerance)
        {
            return HasEdgeWithin2DCore(first, second, tolerance);
        }
        public void RemoveQuadSafe(EdgeQuad quad)
        {
            AddQuadToIndex(quad);
        }
        public void DeleteEdgeBand(int index)
        {
            PopAt(index);
        }
        public EdgeQuad ResolveQuadFor(HorizontalEdge edge)
        {
            return GetQuadForHorizontal(edge);
        }
        /// <summary>
        /// ResetEdgeStore comes through here and then on to ResetEdgeStoreInternal; ResetStore uses
        /// a separate member, ResetEdgeStoreInternal2.
        /// </summary>
        public void ResetEdgeStoreCore()
        {
            ResetEdgeStoreInternal();
        }
        /// <summary>
        /// The removal scan runs only when the flag is not enabled; when it is enabled the method
        /// does nothing.
        /// </summary>
        public void RemoveEdgesTouchingChecked(EdgeQuad quad)
        {
            if (FeatureFlags.IsEnabled(2408))
            {
            }
            else
            {
                // Same scan as RemoveEdgesTouching: start at -1, re-read the last index on each
                // pass, and step back after a removal so the slot that moved in is tested too.
                int i = 0;
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].IsTouching(quad))
                    {
                        RemoveHorizontalEdgeAt(i);
                        i = i - 1;
                    }
                }
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    if (VerticalEdges[i].IsTouching(quad))
                    {
                        DeleteVerticalEdgeAt(i);
                        i = i - 1;
                    }
                }
            }
        }
        public void DeleteHorizontalEdgeAt2(int index)
        {
            DeleteHorizontalEdgeAt(index);
        }
        /// <summary>
        /// Like AddEdge3DPlanar, projects onto the XY plane by ignoring Z and hands the 2D points
        /// to AddSegment.
        /// </summary>
        public void AddEdge3DProjected(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }
        /// <summary>
        /// Walks the collection the same way AddPairs does, calling AddPair once per item; with
        /// zero items the loop bound is -1 and nothing runs.
        /// </summary>
        public void AppendEdgeRange(EntityCollection entities)
        {
            for (int i = 0; i <= entities.GetCount() - 1; i++)
            {
                AddPair(entities.GetItem(i));
            }
        }
        /// <summary>
        /// Tests closeness per axis with strict comparisons, so the accepted region is a square of
        /// half-width tolerance, not a circle. For example, with tolerance 0.5, (0,0) and (0.4,0.4)
        /// are near, (0,0) and (0.5,0) are not, and a tolerance of 0 never returns true.
        /// </summary>
        public bool ArePointsNear(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Forwards to AddSnappedSegment2D, which passes the points on to AddSnappedSegment2DCore.
        /// </summary>
        public void AddSegmentCopy2D(Point2d start, Point2d end, double width = 0d)
        {
            AddSnappedSegment2D(start, end, width);
        }
        public bool IsFarFromEdge(Point2d first, Point2d second, double tolerance)
        {
            return HasNearPoint(first, second, tolerance);
        }
        public HorizontalEdge GetLastHorizontalEdge()
        {
            return GetLastHorizontalEdgeCore();
        }
        public void AddSegment3D(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment3DCore(start, end, width);
        }
        public void RegisterQuad(EdgeQuad quad)
        {
            DeleteJunction(quad);
        }
        public bool IsEdgeWithinTolerance(Point2d first, Point2d second, double tolerance)
        {
            return CheckPointPairClose(first, second, tolerance);
        }
        /// <summary>
        /// Goes through ResetEdgeStoreCore to ResetEdgeStoreInternal.
        /// </summary>
        public void ResetEdgeStore()
        {
            ResetEdgeStoreCore();
        }
        public void AddSegmentFrom3D(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment(start, end, width);
        }
        /// <summary>
        /// Forwards to MergeEdgeSegment3D, which hands the points to MergeEdgeSegment3DCore.
        /// </summary>
        public void MergeEdge3D(Point3d start, Point3d end, double width = 0d)
        {
            MergeEdgeSegment3D(start, end, width);
        }
        public void AddEdge3DWithGuard(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DPair(start, end, width);
        }
        public void AddQuad2(EdgeQuad quad)
        {
            AddArc(quad);
        }
        public EdgeQuad BuildQuadFromEdge(HorizontalEdge edge)
        {
            return FindPairFor(edge);
        }
        public void InsertEdge3D(Point3d start, Point3d end, double width = 0d)
        {
            AddSegmentPair3d(start, end, width);
        }
        public HorizontalEdge TakeLastHorizontalEdge()
        {
            return PopSegment();
        }
        /// <summary>
        /// AddSegment2D, and through it AddSegment2DAlt, end up here and are passed on to
        /// AddJoinedLine.
        /// </summary>
        public void InsertSegment2D(Point2d start, Point2d end, double width = 0d)
        {
            AddJoinedLine(start, end, width);
        }
        public void RemoveEdgeList(EntityCollection entities)
        {
            RemoveEdgeListCore(entities);
        }
        public void ResetStore()
        {
            ResetEdgeStoreInternal2();
        }
        public EdgeQuad FindQuadMatching(HorizontalEdge edge)
        {
            return FindQuadMatchingCore(edge);
        }
        public bool ArePointsEqual2D(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsEqual2DCore(first, second, tolerance);
        }
        public HorizontalEdge PopEdgeTail()
        {
            return TakeHorizontalSnap();
        }
        /// <summary>
        /// Goes through QuadFromSegment, which calls PairFromSegment.
        /// </summary>
        public EdgeQuad FindQuadPair(HorizontalEdge edge)
        {
            return QuadFromSegment(edge);
        }
        public void AddSnappedEdge2D(Point2d start, Point2d end, double width = 0d)
        {
            AddSegmentPoints2(start, end, width);
        }
        public void AddSnappedSegment2D(Point2d start, Point2d end, double width = 0d)
        {
            AddSnappedSegment2DCore(start, end, width);
        }
        public bool ArePointsAligned2(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsAligned2Core(first, second, tolerance);
        }
        public void RemoveEdgeGroupAt(int index)
        {
            DeleteSecondaryAt(index);
        }
        public EdgeQuad QuadFromSegment(HorizontalEdge edge)
        {
            return PairFromSegment(edge);
        }
        public void RemoveEdgeAt(int index)
        {
            RemoveEdgeAtCore(index);
        }
        public void AddSegmentFiltered2D(Point2d start, Point2d end, double width = 0)
        {
            AddSegmentByOrientation(start, end, width);
        }
        /// <summary>
        /// Removes touching edges only when the flag is not enabled; otherwise it returns without
        /// changing either array.
        /// </summary>
        public void RemoveEdgesTouchingGated(EdgeQuad quad)
        {
            if (FeatureFlags.IsEnabled(2404))
            {
            }
            else
            {
                // Same back-stepping scan as the other touching-edge removals, horizontal array
                // first and then vertical.
                int i = 0;
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].IsTouching(quad))
                    {
                        RemoveHorizontalEdgeAt(i);
                        i = i - 1;
                    }
                }
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    if (VerticalEdges[i].IsTouching(quad))
                    {
                        DeleteVerticalEdgeAt(i);
                        i = i - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Another copy of the touching-edge removal, gated on a different flag and running only
        /// when that flag is off.
        /// </summary>
        public void RemoveEdgesTouchingSafe(EdgeQuad quad)
        {
            if (FeatureFlags.IsEnabled(2412))
            {
            }
            else
            {
                // Both arrays are scanned with the same index reset to -1 so each scan starts at
                // slot 0.
                int i = 0;
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].IsTouching(quad))
                    {
                        RemoveHorizontalEdgeAt(i);
                        i = i - 1;
                    }
                }
                i = -1;
                while (true)
                {
                    i = i + 1;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    if (VerticalEdges[i].IsTouching(quad))
                    {
                        DeleteVerticalEdgeAt(i);
                        i = i - 1;
                    }
                }
            }
        }
        public EdgeQuad FindQuadNear(HorizontalEdge edge)
        {
            return FindQuadFromHorizontal(edge);
        }
        public void ReplaceQuad(EdgeQuad quad)
        {
            ReplaceQuadCore(quad);
        }
        public void InsertQuad(EdgeQuad quad)
        {
            StorePair(quad);
        }
        /// <summary>
        /// Goes through DropEdgeAtIndex, which calls SplitVerticalEdge with the same index.
        /// </summary>
        public void DropEdgeAt(int index)
        {
            DropEdgeAtIndex(index);
        }
        public void DropEdgeAtIndex(int index)
        {
            SplitVerticalEdge(index);
        }
        public void RebuildAll()
        {
            ResetChains();
        }
        /// <summary>
        /// AddEdgeList also ends here, and the collection is handed to ImportLayer.
        /// </summary>
        public void AddEdgeListChecked(EntityCollection entities)
        {
            ImportLayer(entities);
        }
        public void InsertEdgeSegment3D(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3D(start, end, width);
        }
        public void AddEdge3DSegment2(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DSegment2Core(start, end, width);
        }
        public void AddEdge3DChecked(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DCheckedCore(start, end, width);
        }
        public void AddEdge3DAligned(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3d(start, end, width);
        }
        public void AddSegment3DChecked(Point3d start, Point3d end, double width = 0d)
        {
            AddLinePoints3d(start, end, width);
        }
        public void TrimEdgesToCount(int index)
        {
            SelectVerticalAt2(index);
        }
        public EdgeQuad FindQuadAlongEdge(HorizontalEdge edge)
        {
            return JunctionOfHorizontal(edge);
        }
        /// <summary>
        /// Looks for three stored edges that close a rectangle with the given horizontal edge,
        /// removes them, and returns the rectangle as an EdgeQuad, or returns null if none match.
        /// The given edge itself is not removed from HorizontalEdges here.
        /// </summary>
        public EdgeQuad TakeMatchingQuad(HorizontalEdge edge)
        {
            Point2d start = default(Point2d), end = default(Point2d);
            double tolerance = 0;
            Point2d corner = default(Point2d);
            int t = 0;
            // The flag decides whether the edge's points and tolerance are read. When it is set,
            // the first pass enters the upward-matching branch with the values left at their
            // defaults.
            bool resume = FeatureFlags.IsEnabled(2392);
            if (!resume)
            {
                start = edge.StartPoint();
                end = edge.EndPoint();
                // The matching tolerance scales with the edge length, so longer edges accept
                // larger gaps at the corners. For example, with a length of 20 and a JoinFactor of
                // 0.01, corners may be up to 0.2 apart on each axis.
                tolerance = edge.GetLength() * Tolerances.JoinFactor;
                edge.GetWidth();
            }
            // Each vertical edge t is tried in turn as the side attached at the right end of the
            // given edge.
            while (resume || t <= LastVerticalIndex)
            {
                // First case: a vertical edge rises from the right end (its start is near end), so
                // the rectangle lies above the given edge.
                if (resume || ArePointsClose(end, VerticalEdges[t].StartPoint(), tolerance))
                {
                    if (!resume)
                    {
                        corner = VerticalEdges[t].EndPoint();
                    }
                    resume = false;
                    // Looks for a horizontal edge whose right end meets the top of that vertical
                    // edge; its left end becomes the far corner.
                    for (int x = 0; x <= HorizontalCount; x++)
                    {
                        if (ArePointsClose(corner, HorizontalEdges[x].EndPoint(), tolerance))
                        {
                            Point2d farCorner = HorizontalEdges[x].StartPoint();

                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                // The last side must be a vertical edge running from the given
                                // edge's start up to the far corner, which closes the loop.
                                if (ArePointsClose(farCorner, VerticalEdges[k].EndPoint(), tolerance) && ArePointsClose(start, VerticalEdges[k].StartPoint(), tolerance))
                                {
                                    // The two verticals and the matched horizontal are removed,
                                    // vertical t first.
                                    DeleteVerticalEdgeAt(t);
                                    RemoveHorizontalEdgeAt(x);
                                    // When t precedes k, k is lowered by one so it still names the
                                    // same edge after the entry at t is gone, provided
                                    // DeleteVerticalEdgeAt closes the gap as RemoveVerticalEdgeAt
                                    // does.
                                    if (t < k)
                                    {
                                        k = k - 1;
                                    }
                                    DeleteVerticalEdgeAt(k);
                                    // Corners are passed as start, end, corner, farCorner, that is
                                    // bottom-left, bottom-right, top-right, top-left, and half the
                                    // edge width is passed as the last argument.
                                    return new EdgeQuad(start, end, corner, farCorner, edge.GetWidth() / 2d);
                                }
                            }
                        }
                    }
                }
                else if (ArePointsClose(end, VerticalEdges[t].EndPoint(), tolerance))
                {
                    // Second case: a vertical edge ends at the right end, so it hangs down from
                    // the given edge and the rectangle lies below it; its start is the lower right
                    // corner.
                    Point2d lowCorner = VerticalEdges[t].StartPoint();

                    for (int x = 0; x <= HorizontalCount; x++)
                    {
                        if (ArePointsClose(lowCorner, HorizontalEdges[x].EndPoint(), tolerance))
                        {
                            Point2d farCorner = HorizontalEdges[x].StartPoint();

                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                // The closing vertical must run from the far corner up to the
                                // given edge's start.
                                if (ArePointsClose(farCorner, VerticalEdges[k].StartPoint(), tolerance) && ArePointsClose(start, VerticalEdges[k].EndPoint(), tolerance))
                                {
                                    DeleteVerticalEdgeAt(t);
                                    RemoveHorizontalEdgeAt(x);
                                    if (t < k)
                                    {
                                        k = k - 1;
                                    }
                                    DeleteVerticalEdgeAt(k);
                                    // For the rectangle below, the corners are passed bottom-left,
                                    // bottom-right, top-right, top-left again: farCorner,
                                    // lowCorner, end, start.
                                    return new EdgeQuad(farCorner, lowCorner, end, start, edge.GetWidth() / 2d);
                                }
                            }
                        }
                    }
                }
                // No closed rectangle used vertical edge t in either direction, so the next
                // vertical edge is tried; after the last one, null is returned.
                t = t + 1;
            }
            return null;
        }
        /// <summary>
        /// Same search and removal as TakeMatchingQuad, checking a different flag to decide whether
        /// the edge's points and tolerance are read.
        /// </summary>
        public EdgeQuad FindMatchingQuad(HorizontalEdge edge)
        {
            Point2d start = default(Point2d), end = default(Point2d);
            double tolerance = 0;
            Point2d corner = default(Point2d);
            int t = 0;
            bool resume = FeatureFlags.IsEnabled(2396);
            if (!resume)
            {
                start = edge.StartPoint();
                end = edge.EndPoint();
                tolerance = edge.GetLength() * Tolerances.JoinFactor;
                edge.GetWidth();
            }
            // Every vertical edge is tried as the side at the given edge's right end, first rising
            // from it and then hanging below it.
            while (resume || t <= LastVerticalIndex)
            {
                if (resume || ArePointsClose(end, VerticalEdges[t].StartPoint(), tolerance))
                {
                    if (!resume)
                    {
                        corner = VerticalEdges[t].EndPoint();
                    }
                    resume = false;
                    for (int x = 0; x <= HorizontalCount; x++)
                    {
                        if (ArePointsClose(corner, HorizontalEdges[x].EndPoint(), tolerance))
                        {
                            Point2d farCorner = HorizontalEdges[x].StartPoint();

                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                if (ArePointsClose(farCorner, VerticalEdges[k].EndPoint(), tolerance) && ArePointsClose(start, VerticalEdges[k].StartPoint(), tolerance))
                                {
                                    // Removes vertical t, then the matched horizontal x, then
                                    // vertical k, lowering k by one when it came after t, before
                                    // building the rectangle above the edge.
                                    DeleteVerticalEdgeAt(t);
                                    RemoveHorizontalEdgeAt(x);
                                    if (t < k)
                                    {
                                        k = k - 1;
                                    }
                                    DeleteVerticalEdgeAt(k);
                                    return new EdgeQuad(start, end, corner, farCorner, edge.GetWidth() / 2d);
                                }
                            }
                        }
                    }
                }
                else if (ArePointsClose(end, VerticalEdges[t].EndPoint(), tolerance))
                {
                    Point2d lowCorner = VerticalEdges[t].StartPoint();

                    for (int x = 0; x <= HorizontalCount; x++)
                    {
                        if (ArePointsClose(lowCorner, HorizontalEdges[x].EndPoint(), tolerance))
                        {
                            Point2d farCorner = HorizontalEdges[x].StartPoint();

                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                if (ArePointsClose(farCorner, VerticalEdges[k].StartPoint(), tolerance) && ArePointsClose(start, VerticalEdges[k].EndPoint(), tolerance))
                                {
                                    // Same removal order for the rectangle below the edge, with k
                                    // lowered by one when t came before it.
                                    DeleteVerticalEdgeAt(t);
                                    RemoveHorizontalEdgeAt(x);
                                    if (t < k)
                                    {
                                        k = k - 1;
                                    }
                                    DeleteVerticalEdgeAt(k);
                                    return new EdgeQuad(farCorner, lowCorner, end, start, edge.GetWidth() / 2d);
                                }
                            }
                        }
                    }
                }
                t = t + 1;
            }
            return null;
        }
        public HorizontalEdge PopEdgeHead()
        {
            return PopEdgeHeadCore();
        }
        public void SplitEdgeAt(int index)
        {
            TrimVerticalList(index);
        }
        public void ShiftEdgesFrom(int index)
        {
            ShiftEdgesFromCore(index);
        }
        public HorizontalEdge NextHorizontalEdge()
        {
            return TakeNextHorizontal();
        }
        /// <summary>
        /// Forwards to AddSegment2D, which passes the points to InsertSegment2D and then on to
        /// AddJoinedLine.
        /// </summary>
        public void AddSegment2DAlt(Point2d start, Point2d end, double width = 0d)
        {
            AddSegment2D(start, end, width);
        }
        public void AddSegmentClamped2D(Point2d start, Point2d end, double width = 0d)
        {
            AddSegmentClamped2DCore(start, end, width);
        }
        /// <summary>
        /// Reached directly or through MergeEdge3D, and hands the 3D points unchanged to
        /// MergeEdgeSegment3DCore.
        /// </summary>
        public void MergeEdgeSegment3D(Point3d start, Point3d end, double width = 0d)
        {
            MergeEdgeSegment3DCore(start, end, width);
        }
    }
}
