/*
 * Keeps two growable arrays of edges, one horizontal and one vertical, and matches them into
 * four-sided corners. Incoming segments are sorted by slope into one array or the other, with
 * their endpoints ordered by coordinate. The counters HorizontalCount and LastVerticalIndex hold
 * the last used index, so -1 means empty, and each array is resized to counter plus one slots.
 * FindCorner walks from a horizontal edge through a vertical, a second horizontal and a second
 * vertical back to its start, removes the three partner edges and returns an EdgeQuad.
 * RebuildCorners repeats a matching pass until no horizontal edge is left, several paths are gated
 * by numbered feature flags in Resources2, and most other members forward to a single helper.
 */
using System;
using Autodesk.AutoCAD.Geometry;

namespace App.Sketching.Snapping
{
    public partial class EdgeSnapper
    {
        #region Methods

        /// <summary>
        /// Removes the vertical at index by shifting every later entry down one slot and shrinking
        /// the array to the lowered LastVerticalIndex. For example, with four verticals
        /// (LastVerticalIndex 3) and index 1, the counter drops to 2, slots 1 and 2 receive the old
        /// entries 2 and 3, and the array is resized to three. The index has to lie between 0 and
        /// the current LastVerticalIndex.
        /// </summary>
        public void RemoveVerticalAt2(int index)
        {
            // The counter is lowered first so the loop bound and the resize both use the new last
            // index; the loop reads i + 1, which is at most the old last index.
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize<VerticalEdge>(ref VerticalEdges, LastVerticalIndex + 1);
        }

        /// <summary>
        /// Reaches RemoveVerticalIndex through RemoveVerticalIndex2.
        /// </summary>
        public void DropVerticalAt2(int index)
        {
            RemoveVerticalIndex2(index);
        }

        /// <summary>
        /// When feature flag 2368 is on, strips every horizontal and then every vertical edge for
        /// which BelongsTo reports membership in quad; with the flag off the call does nothing.
        /// </summary>
        public void PruneCorner(EdgeQuad quad)
        {
            if (Resources2.FeatureFlags.IsEnabled(2368))
            {
                for (int i = 0; i <= HorizontalCount; i++)
                {
                    if (HorizontalEdges[i].BelongsTo(quad))
                    {
                        RemoveHorizontalSegment2(i);
                        // Stepping back makes the next pass test slot i again, where the following
                        // edge now sits, so adjacent members of the quad are not skipped.
                        i--;
                    }
                }
                for (int i = 0; i <= LastVerticalIndex; i++)
                {
                    if (VerticalEdges[i].BelongsTo(quad))
                    {
                        RemoveVerticalSegment(i);
                        // Same step back as in the horizontal pass, so consecutive matching
                        // verticals are all removed.
                        i--;
                    }
                }
            }
        }

        public void AddSegment4(Point2d start, Point2d end, double width = 0.0D)
        {
            AppendSegment(start, end, width);
        }

        public void ForgetVerticalAt(int index)
        {
            ForgetVertical(index);
        }

        public void ReleaseHorizontalAt(int index)
        {
            ReleaseHorizontal(index);
        }

        public HorizontalEdge PopHorizontal()
        {
            return CreateSegment();
        }

        public void AddCorner(EdgeQuad quad)
        {
            InsertQuad(quad);
        }

        public void MergeSegments(EntityCollection entities)
        {
            ImportEntityBatch(entities);
        }

        public HorizontalEdge PeekHorizontal2()
        {
            return TakeFirstEdge();
        }

        public void AddHorizontalSegment2(Point2d start, Point2d end, double width = 0.0D)
        {
            AddEdge2d(start, end, width);
        }

        public void ClearSegments()
        {
            Finish();
        }

        public bool CoincidesWith(Point2d first, Point2d second, double tolerance)
        {
            return PointsCoincide(first, second, tolerance);
        }

        /// <summary>
        /// Searches for a closed rectangle that has edge as one of its horizontal sides and returns
        /// it as an EdgeQuad, or null when no chain closes. Endpoints are compared with PointsMatch
        /// using a tolerance proportional to the edge: a 200-unit edge with a RelativeTolerance of
        /// 0.001 allows 0.2. On success the two verticals and the opposite horizontal are taken out
        /// of the arrays; edge itself is not removed here.
        /// </summary>
        public EdgeQuad FindCorner(HorizontalEdge edge)
        {
            Point2d pt1 = default(Point2d);
            Point2d pt2 = default(Point2d);
            double val = 0.0;
            // With feature flag 2372 set, the points and tolerance keep their defaults and the
            // first vertical is entered without an endpoint test, starting from the default point;
            // resume is cleared right after, so later verticals are tested normally.
            bool resume = Resources2.FeatureFlags.IsEnabled(2372);
            if (!resume)
            {
                pt1 = edge.StartPoint();
                pt2 = edge.EndPoint();
                val = edge.Length() * AppData.Tolerances.RelativeTolerance;
            }
            for (int i = 0; i <= LastVerticalIndex; i++)
            {
                // First branch, edge as the upper side: a vertical ending at pt2 leads down to
                // pt3, a horizontal ending at pt3 runs back to pt4, and a vertical starting at pt4
                // must end at pt1 to close the loop.
                if (resume || PointsMatch(pt2, VerticalEdges[i].EndPoint(), val))
                {
                    Point2d pt3 = resume ? default(Point2d) : VerticalEdges[i].StartPoint();
                    resume = false;
                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (PointsMatch(pt3, HorizontalEdges[j].EndPoint(), val))
                        {
                            Point2d pt4 = HorizontalEdges[j].StartPoint();
                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                // Both ends of the closing vertical are checked, so a vertical
                                // that only touches pt4 does not count.
                                if (PointsMatch(pt4, VerticalEdges[k].StartPoint(), val) && PointsMatch(pt1, VerticalEdges[k].EndPoint(), val))
                                {
                                    // Removal runs in a fixed order: vertical i, then horizontal
                                    // j, then vertical k, whose index is corrected below.
                                    RemoveVerticalSegment(i);
                                    RemoveHorizontalSegment2(j);
                                    // Once i, which lies before k, is gone, the verticals after it
                                    // sit one slot lower, so k is lowered to keep naming the same
                                    // edge.
                                    if (i < k) k--;
                                    RemoveVerticalSegment(k);
                                    // Corners reach EdgeQuad as upper-left, upper-right,
                                    // lower-right, lower-left, together with half the width of
                                    // edge.
                                    return new EdgeQuad(pt1, pt2, pt3, pt4, edge.Width() / 2);
                                }
                            }
                        }
                    }
                }
                else if (PointsMatch(pt2, VerticalEdges[i].StartPoint(), val))
                {
                    // Second branch, edge as the lower side: the vertical starting at pt2 rises to
                    // pt3, the upper horizontal ends at pt3 and starts at pt4, and the closing
                    // vertical must run from pt1 up to pt4.
                    Point2d pt3 = VerticalEdges[i].EndPoint();
                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (PointsMatch(pt3, HorizontalEdges[j].EndPoint(), val))
                        {
                            Point2d pt4 = HorizontalEdges[j].StartPoint();
                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                if (PointsMatch(pt4, VerticalEdges[k].EndPoint(), val) && PointsMatch(pt1, VerticalEdges[k].StartPoint(), val))
                                {
                                    RemoveVerticalSegment(i);
                                    RemoveHorizontalSegment2(j);
                                    if (i < k) k--;
                                    RemoveVerticalSegment(k);
                                    // The points are passed reversed, pt4, pt3, pt2, pt1, so the
                                    // quad gets the same corner order as in the first branch,
                                    // upper edge first.
                                    return new EdgeQuad(pt4, pt3, pt2, pt1, edge.Width() / 2);
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no vertical, horizontal and vertical chain closes back on edge,
            // including when either array is empty; nothing is removed then.
            return null;
        }

        /// <summary>
        /// Runs one matching pass: it points the entity source at ActiveCorners, pulls horizontal
        /// edges from NextHorizontalEdge until it yields null, and hands each quad found by
        /// FindQuadMatching that ActiveCorners accepts to AddPair. The loop ends only through that
        /// null, so NextHorizontalEdge must eventually run dry.
        /// </summary>
        public void RebuildCorners()
        {
            SetEntitySource(AppData.Tolerances.ActiveCorners);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    return;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                // A null quad or one the active corner set rejects is dropped, and the loop moves
                // on to the next edge.
                if (quad != null && AppData.Tolerances.ActiveCorners.Accepts(quad))
                {
                    AddPair(quad);
                }
            }
        }

        public void AddVerticalSegment(Point2d start, Point2d end, double width = 0.0D)
        {
            AddSegmentCopy2D(start, end, width);
        }

        public void AddOpenSegment(Point2d start, Point2d end, double width = 0.0D)
        {
            AddUnboundedSegment(start, end, width);
        }

        /// <summary>
        /// Projects onto the XY plane by dropping Z and adds through AddSegment;
        /// AddSegmentFromPoints3d2, ProjectSegment3d, AddFlatSegment3d and AddPlanarSegment3d do
        /// the same projection.
        /// </summary>
        public void AddSegment3d3(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public bool CanConnect(Point2d first, Point2d second, double tolerance)
        {
            // Reaches IsNear through IsConnectable.
            return IsConnectable(first, second, tolerance);
        }

        public bool CanJoin(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsMerged(first, second, tolerance);
        }

        public void DropHorizontalAt2(int index)
        {
            SelectVerticalAt(index);
        }

        public void ReleaseSegmentAtIndex(int index)
        {
            ReleaseSegmentAt(index);
        }

        public void AddLine3d3(Point3d start, Point3d end, double width = 0.0D)
        {
            InsertEdge3D(start, end, width);
        }

        public void ClearCorners()
        {
            ResetEdgeStore();
        }

        public void DropVerticalIndex(int index)
        {
            DeleteVerticalAt2(index);
        }

        /// <summary>
        /// Performs exactly the same pass as RebuildCorners.
        /// </summary>
        public void RebuildCornersNow()
        {
            SetEntitySource(AppData.Tolerances.ActiveCorners);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    return;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null && AppData.Tolerances.ActiveCorners.Accepts(quad))
                {
                    AddPair(quad);
                }
            }
        }

        public void ImportSegments(EntityCollection entities)
        {
            ReadEntities(entities);
        }

        public HorizontalEdge TakeFirstHorizontal2()
        {
            return TakeFirstHorizontal();
        }

        public void ResetCorners()
        {
            MergeOverlaps();
        }

        public void RemoveCorner(EdgeQuad quad)
        {
            AddArcBetween(quad);
        }

        public void DeleteSegmentAt(int index)
        {
            DeleteSegment(index);
        }

        public void FlushSegments()
        {
            ClearEdges();
        }

        public HorizontalEdge TakeLastHorizontal3()
        {
            return TakeLastHorizontal2();
        }

        public HorizontalEdge TakeHorizontalFromPool()
        {
            return PeekHorizontalEdge();
        }

        public void AddOrientedSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddOrientedEdge3d(start, end, width);
        }

        public void AppendSegments(EntityCollection entities)
        {
            ImportSelection(entities);
        }

        public void AddLinearSegment(Point2d start, Point2d end, double width = 0.0D)
        {
            AddOffsetSegment(start, end, width);
        }

        public HorizontalEdge TakeSegmentCandidate()
        {
            return TakeLastHorizontalEdge();
        }

        public void AddSegmentFromPoints3d2(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public bool CanMergePair(Point2d first, Point2d second, double tolerance)
        {
            // Reaches IsFarFromEdge through IsPairJoinable.
            return IsPairJoinable(first, second, tolerance);
        }

        /// <summary>
        /// Every horizontal removal in this file, in PruneCorner, FindCorner, FindCornerCandidate
        /// and TakeLongestHorizontal3, goes through this method, which forwards to
        /// DeleteVerticalAt.
        /// </summary>
        public void RemoveHorizontalSegment2(int index)
        {
            DeleteVerticalAt(index);
        }

        public void ResetCache()
        {
            ResetSegmentCache();
        }

        /// <summary>
        /// Another identical copy of the RebuildCorners pass.
        /// </summary>
        public void RebuildCornersFast()
        {
            SetEntitySource(AppData.Tolerances.ActiveCorners);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    return;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null && AppData.Tolerances.ActiveCorners.Accepts(quad))
                {
                    AddPair(quad);
                }
            }
        }

        public void RecordCorner(EdgeQuad quad)
        {
            DetachQuad(quad);
        }

        public HorizontalEdge TakeNextSegment2()
        {
            return TakeNextSegment();
        }

        /// <summary>
        /// Treats the points as equal when both the X gap and the Y gap are strictly below
        /// tolerance, a square box test rather than a distance test: with tolerance 0.5, (0,0) and
        /// (0.4,0.4) match although they lie about 0.57 apart. A tolerance of zero or less never
        /// matches.
        /// </summary>
        public bool AreNearlyEqual(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }
            return false;
        }

        public void AddSegment3dLinear(Point3d first, Point3d second, double width = 0.0D)
        {
            AddSegment3dCopy(first, second, width);
        }

        public HorizontalEdge TakeHorizontalSeed()
        {
            return TakeSeedHorizontal();
        }

        public void AddSegmentChecked3(Point2d start, Point2d end, double width = 0.0D)
        {
            AddPointSegment(start, end, width);
        }

        public void ClearSegmentStore()
        {
            UpdateEdgeCache();
        }

        public EdgeQuad FindCornerFor(HorizontalEdge edge)
        {
            return FindPairOf(edge);
        }

        public void RemoveSegmentAt3(int index)
        {
            RemoveEdgeAt(index);
        }

        public bool IsConnectable(Point2d first, Point2d second, double tolerance)
        {
            return IsNear(first, second, tolerance);
        }

        public EdgeQuad FindCornerFrom(HorizontalEdge edge)
        {
            return FindCornerFromEdge(edge);
        }

        public void AddSegments(EntityCollection entities)
        {
            SubtractSource(entities);
        }

        public bool AreSegmentsAligned(Point2d first, Point2d second, double tolerance)
        {
            return AreAligned(first, second, tolerance);
        }

        /// <summary>
        /// Same strict per-axis box test as AreNearlyEqual.
        /// </summary>
        public bool ArePointsClose(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Forwards through AddLine3d3 to InsertEdge3D with the points unchanged, Z included.
        /// </summary>
        public void AddLineSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddLine3d3(start, end, width);
        }

        public EdgeQuad FindCornerBy(HorizontalEdge edge)
        {
            return LocateJunction(edge);
        }

        public void ProjectSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public void QueueCorner(EdgeQuad quad)
        {
            // Reaches DetachQuad through RecordCorner.
            RecordCorner(quad);
        }

        public void FlushQueue()
        {
            ResetStore();
        }

        public void RemoveQueuedAt(int index)
        {
            TrimEdgesToCount(index);
        }

        public HorizontalEdge PeekNextHorizontal2()
        {
            return PeekNextSegment();
        }

        public void MergeSegmentList(EntityCollection entities)
        {
            ExtractSegments(entities);
        }

        public void RemoveSegmentCandidate(int index)
        {
            DropHorizontalAt(index);
        }

        public void ClearQueue()
        {
            ClearEdgeQueue();
        }

        public void AddSegmentThrough3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment3D(start, end, width);
        }

        /// <summary>
        /// Removes and returns the longest horizontal edge, or returns null when HorizontalCount is
        /// -1 and the array is empty.
        /// </summary>
        public HorizontalEdge TakeLongestHorizontal3()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int longestIndex = -1;
            HorizontalEdge longest = null;
            // Starting at double.MinValue makes the first edge always taken; the strict comparison
            // keeps the earliest of equal lengths, so lengths 3, 7, 7 pick index 1.
            double maxLen = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLen < HorizontalEdges[i].Length())
                {
                    maxLen = HorizontalEdges[i].Length();
                    longestIndex = i;
                    longest = HorizontalEdges[i];
                }
            }
            // The edge is removed only after the scan, so the indices compared above stay valid
            // during it.
            RemoveHorizontalSegment2(longestIndex);
            return longest;
        }

        public bool IsPairJoinable(Point2d first, Point2d second, double tolerance)
        {
            return IsFarFromEdge(first, second, tolerance);
        }

        public void ResetSegmentCache()
        {
            ResetVerticals();
        }

        /// <summary>
        /// Horizontal counterpart of RemoveVerticalAt2: lowers HorizontalCount, shifts later edges
        /// down one slot and shrinks the array to HorizontalCount + 1 entries.
        /// </summary>
        public void RemoveHorizontalAt2(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            Array.Resize<HorizontalEdge>(ref HorizontalEdges, HorizontalCount + 1);
        }

        public void RemoveVerticalAtIndex(int index)
        {
            RemoveVerticalAtPosition(index);
        }

        public void AddFlatSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public void AddPlanarSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public void RemoveVerticalIndex2(int index)
        {
            RemoveVerticalIndex(index);
        }

        public bool SegmentsAreClose(Point2d first, Point2d second, double tolerance)
        {
            return IsNearEdge(first, second, tolerance);
        }

        public void ReleaseVerticalAt2(int index)
        {
            DeleteHorizontalAt2(index);
        }

        public void RemoveVerticalSegment(int index)
        {
            // FindCorner and FindCornerCandidate take out their partner verticals through this
            // method.
            RemoveVertical(index);
        }

        public void AppendSegmentList(EntityCollection entities)
        {
            AddEntityGroup(entities);
        }

        public void AddSegmentBetween3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddOffsetSegment(start, end, width);
        }

        /// <summary>
        /// Same search as FindCorner, gated by feature flag 2376 instead of 2372; the removal order
        /// and corner ordering are identical.
        /// </summary>
        public EdgeQuad FindCornerCandidate(HorizontalEdge edge)
        {
            Point2d pt1 = default(Point2d);
            Point2d pt2 = default(Point2d);
            double val = 0.0;
            bool resume = Resources2.FeatureFlags.IsEnabled(2376);
            if (!resume)
            {
                pt1 = edge.StartPoint();
                pt2 = edge.EndPoint();
                val = edge.Length() * AppData.Tolerances.RelativeTolerance;
            }
            for (int i = 0; i <= LastVerticalIndex; i++)
            {
                if (resume || PointsMatch(pt2, VerticalEdges[i].EndPoint(), val))
                {
                    Point2d pt3 = resume ? default(Point2d) : VerticalEdges[i].StartPoint();
                    resume = false;
                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (PointsMatch(pt3, HorizontalEdges[j].EndPoint(), val))
                        {
                            Point2d pt4 = HorizontalEdges[j].StartPoint();
                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                if (PointsMatch(pt4, VerticalEdges[k].StartPoint(), val) && PointsMatch(pt1, VerticalEdges[k].EndPoint(), val))
                                {
                                    RemoveVerticalSegment(i);
                                    RemoveHorizontalSegment2(j);
                                    // Same index correction as in FindCorner, keeping k on the
                                    // same vertical after i is removed.
                                    if (i < k) k--;
                                    RemoveVerticalSegment(k);
                                    return new EdgeQuad(pt1, pt2, pt3, pt4, edge.Width() / 2);
                                }
                            }
                        }
                    }
                }
                else if (PointsMatch(pt2, VerticalEdges[i].StartPoint(), val))
                {
                    Point2d pt3 = VerticalEdges[i].EndPoint();
                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (PointsMatch(pt3, HorizontalEdges[j].EndPoint(), val))
                        {
                            Point2d pt4 = HorizontalEdges[j].StartPoint();
                            for (int k = 0; k <= LastVerticalIndex; k++)
                            {
                                if (PointsMatch(pt4, VerticalEdges[k].EndPoint(), val) && PointsMatch(pt1, VerticalEdges[k].StartPoint(), val))
                                {
                                    RemoveVerticalSegment(i);
                                    RemoveHorizontalSegment2(j);
                                    if (i < k) k--;
                                    RemoveVerticalSegment(k);
                                    return new EdgeQuad(pt4, pt3, pt2, pt1, edge.Width() / 2);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        public void AddSegmentSpan3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSpanSegment3d(start, end, width);
        }

        public void MergeIntoSegments(EntityCollection entities)
        {
            AddEntitySet(entities);
        }

        public void DetachHorizontalAt2(int index)
        {
            DetachHorizontalAt(index);
        }

        public void DetachVerticalAt3(int index)
        {
            DetachVerticalAt2(index);
        }

        public void DetachCornerAt(int index)
        {
            DetachCorner(index);
        }

        public void RebuildIndex()
        {
            ClearAll3();
        }

        public void TrimHorizontalIndex(int index)
        {
            TrimHorizontalList(index);
        }

        public void ReleaseSegmentAt(int index)
        {
            SelectVerticalIndex(index);
        }

        public bool SegmentsCoincide(Point2d first, Point2d second, double tolerance)
        {
            return IsParallel(first, second, tolerance);
        }

        /// <summary>
        /// Reaches TakeNextSegment through TakeNextSegment2.
        /// </summary>
        public HorizontalEdge PeekNextSegment()
        {
            return TakeNextSegment2();
        }

        /// <summary>
        /// Sorts a segment into the horizontal or vertical array by comparing its X and Y extents,
        /// and discards one that leans too far from both axes. With feature flag 2380 on, nothing
        /// is stored.
        /// </summary>
        public void InsertOrientedSegment(Point2d start, Point2d end, double width = 0.0D)
        {
            if (Resources2.FeatureFlags.IsEnabled(2380)) return;
            HorizontalEdge horizontal = null;
            VerticalEdge vertical = null;
            double temp = Math.Abs(start.X - end.X);
            double temp2 = Math.Abs(start.Y - end.Y);
            double lenUnit = 0.0;
            // The longer extent sets the allowed sideways drift: with dx 10, dy 0.05 and a
            // SlopeRatio of 0.01, lenUnit is 0.1 and the segment counts as horizontal, while dy
            // 0.5 would exceed it and the segment is dropped. Equal extents take the vertical
            // branch.
            if (temp > temp2)
            {
                lenUnit = temp * AppData.Tolerances.SlopeRatio;
                if (temp2 < lenUnit)
                {
                    // Horizontal edges are stored left to right, whichever order the caller gave
                    // the points in.
                    if (start.X < end.X)
                    {
                        horizontal = new HorizontalEdge(start, end, width);
                    }
                    else
                    {
                        horizontal = new HorizontalEdge(end, start, width);
                    }
                    // The counter is raised before the resize, so the array holds HorizontalCount
                    // + 1 slots and the new edge lands in the last one.
                    HorizontalCount++;
                    Array.Resize<HorizontalEdge>(ref HorizontalEdges, HorizontalCount + 1);
                    HorizontalEdges[HorizontalCount] = horizontal;
                    return;
                }
            }
            else
            {
                lenUnit = temp2 * AppData.Tolerances.SlopeRatio;
                // A zero-length segment arrives here with both extents 0, so lenUnit is 0, the
                // strict comparison fails and nothing is stored.
                if (temp < lenUnit)
                {
                    // Vertical edges are stored bottom to top, the orientation that the start and
                    // end matching in FindCorner expects.
                    if (start.Y < end.Y)
                    {
                        vertical = new VerticalEdge(start, end, width);
                    }
                    else
                    {
                        vertical = new VerticalEdge(end, start, width);
                    }
                    // Same grow-then-store order as for horizontals: raise LastVerticalIndex,
                    // resize to LastVerticalIndex + 1, write the last slot.
                    LastVerticalIndex++;
                    Array.Resize<VerticalEdge>(ref VerticalEdges, LastVerticalIndex + 1);
                    VerticalEdges[LastVerticalIndex] = vertical;
                }
            }
        }

        public void AddSegmentOutline(Point2d start, Point2d end, double width = 0.0D)
        {
            AddOutlineSegment(start, end, width);
        }

        public void AddCornerToCollection(EdgeQuad quad)
        {
            RemoveQuad(quad);
        }

        public void DetachHorizontalAt(int index)
        {
            ReleaseAt(index);
        }

        /// <summary>
        /// Hands every entity of the collection to AddPair by position, from 0 to Count() - 1; an
        /// empty collection adds nothing.
        /// </summary>
        public void ConsumeSegments(EntityCollection entities)
        {
            for (int i = 0; i <= entities.Count() - 1; i++)
            {
                AddPair(entities.ItemAt(i));
            }
        }

        public void AddSegmentAcross3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddCrossSegment3d(start, end, width);
        }

        public void DetachVerticalIndex(int index)
        {
            TrimHorizontalAt(index);
        }

        public void AddSegmentExtent(Point2d start, Point2d end, double width = 0.0D)
        {
            AddExtentSegment(start, end, width);
        }

        public void ResetHorizontalStore()
        {
            ResetHorizontals();
        }

        public void AddSegmentsFromList(EntityCollection entities)
        {
            RemoveEntities(entities);
        }

        public void RemoveCornerIndex(int index)
        {
            RemoveCornerAt(index);
        }

        /// <summary>
        /// AddSegment4 also ends up here, reaching AddEdge2D.
        /// </summary>
        public void AppendSegment(Point2d start, Point2d end, double width = 0.0D)
        {
            AddEdge2D(start, end, width);
        }

        /// <summary>
        /// Same compaction as RemoveHorizontalAt2: HorizontalCount is lowered, later edges move
        /// down one slot and the array shrinks to match.
        /// </summary>
        public void DeleteHorizontalAt3(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            Array.Resize<HorizontalEdge>(ref HorizontalEdges, HorizontalCount + 1);
        }

        public void AddSnappedSegment3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddSnappedEdge3D(start, end, width);
        }

        public void ReleaseSegmentIndex(int index)
        {
            ReleaseSegment(index);
        }

        public void AddSegmentTo3d(Point3d start, Point3d end, double width = 0.0D)
        {
            // Reaches AddSegment3dCopy through AddSegment3dLinear, with the Z values passed along.
            AddSegment3dLinear(start, end, width);
        }

        public EdgeQuad FindCornerOf(HorizontalEdge edge)
        {
            return JunctionNear(edge);
        }

        public void AddSegmentIn3d(Point3d start, Point3d end, double width = 0.0D)
        {
            AddEdge3DAligned(start, end, width);
        }

        #endregion Methods
    }
}
