/*
 * Sorts 2D segments into near-horizontal and near-vertical edges, each kept in a growable array
 * with a counter that holds the last valid index (-1 when empty), and assembles rectangles from
 * them. FindCornerJunction starts from one horizontal edge and follows a vertical, an opposite
 * horizontal and a second vertical back to where it began, matching corners within a tolerance
 * that grows with the edge's length. When the rectangle closes, the three partner edges are
 * removed and the rectangle comes back as an EdgeQuad. ResolveAll feeds horizontal edges one at a
 * time into a quad search and keeps each accepted quad. Most other members forward to core methods
 * defined elsewhere, and several bodies run only when a feature flag is in a given state.
 */
using Autodesk.AutoCAD.Geometry;
using iRtBujQaUCgdMFQNJL;
using lOscuUvsr2ALR332GL;
using UyntKJnCNFwXlEG8gZ;
using YJ2jUMJk57HlviDbW5;
using zDC7DrO37eQu4joFhN;

namespace App.Sketching.Snapping
{
    public partial class EdgeSnapper
    {
        public void AddSource(EntityCollection source)
        {
            AddFromCollection(source);
        }
        
        public void RemoveSegmentAt(int index)
        {
            RemoveEntryAt(index);
        }
        
        public void ClearAll3()
        {
            RefreshSnapTargets();
        }
        
        public void InsertSegmentAt(int index)
        {
            InsertEntryAt(index);
        }
        
        public void Rebuild()
        {
            RebuildJunctions();
        }
        
        public void AddJunction(EdgeQuad quad)
        {
            AddJunctionCore(quad);
        }
        
        /// <summary>
        /// Scans every stored horizontal edge and keeps the first one with the greatest length. It
        /// passes that slot to DiscardHorizontalAt and returns the edge, or returns null at once
        /// when HorizontalCount is -1. The comparison is strict, so ties keep the earliest index:
        /// lengths 3, 7, 7 pick index 1.
        /// </summary>
        public HorizontalEdge TakeLongestHorizontal2()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int bestIndex = -1;
            HorizontalEdge best = null;
            // double.MinValue is the most negative finite double, so the first edge with a finite
            // length replaces it.
            double bestLength = double.MinValue;
            // The bound is inclusive because HorizontalCount is the last valid index, not the
            // number of edges.
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (bestLength < HorizontalEdges[i].GetLength())
                {
                    bestLength = HorizontalEdges[i].GetLength();
                    bestIndex = i;
                    best = HorizontalEdges[i];
                }
            }
            // With at least one edge of finite length, bestIndex names the winning slot by this
            // point.
            DiscardHorizontalAt(bestIndex);
            return best;
        }

        public bool IsWithinTolerance(Point2d first, Point2d second, double tolerance)
        {
            return IsEdgeWithinTolerance(first, second, tolerance);
        }

        public void Flush()
        {
            FlushCore();
        }

        public HorizontalEdge PeekLongestHorizontal()
        {
            return PeekLongestHorizontalCore();
        }

        public void RemoveHorizontalAtIndex(int index)
        {
            DiscardPairAt(index);
        }

        /// <summary>
        /// Makes the same longest-first selection and discard as TakeLongestHorizontal2, including
        /// the null return on an empty list and the earliest-index tie rule.
        /// </summary>
        public HorizontalEdge PopLongestHorizontal()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int bestIndex = -1;
            HorizontalEdge best = null;
            double bestLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (bestLength < HorizontalEdges[i].GetLength())
                {
                    bestLength = HorizontalEdges[i].GetLength();
                    bestIndex = i;
                    best = HorizontalEdges[i];
                }
            }
            DiscardHorizontalAt(bestIndex);
            return best;
        }

        public void AddHorizontal(Point2d start, Point2d end, double width = 0d)
        {
            AddHorizontalSegment(start, end, width);
        }

        public EdgeQuad GetJunction(HorizontalEdge edge)
        {
            return LookupPair(edge);
        }

        /// <summary>
        /// Visits items 0 through GetCount() - 1 in order and passes each to AddPair. An empty
        /// collection runs no iterations, and the count is read again on every pass.
        /// </summary>
        public void AddAllFromSource(EntityCollection source)
        {
            for (int i = 0; i <= source.GetCount() - 1; i++)
            {
                AddPair(source.GetItem(i));
            }
        }

        /// <summary>
        /// Deletes slot index by shifting every later edge down one and shrinking the array to the
        /// new size. HorizontalCount is lowered first, so the loop stops at the new last index and
        /// i + 1 never goes past the old one. Example: with three edges (HorizontalCount 2) and
        /// index 0, HorizontalCount becomes 1, slots 1 and 2 move to 0 and 1, and the array is
        /// resized to two slots.
        /// </summary>
        public void RemoveHorizontalAt(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            System.Array.Resize<HorizontalEdge>(
                ref HorizontalEdges,
                HorizontalCount + 1
                );
        }

        /// <summary>
        /// Stores a segment as a horizontal or vertical edge when it lies close enough to an axis,
        /// and drops it otherwise. The whole body runs only when its feature flag reads unset.
        /// </summary>
        public void AddSegment3(Point2d start, Point2d end, double width = 0d)
        {
            if (!hKqqt4RnSN9pDJtnA2h.FeatureFlags.IsSet(2332))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                double dx = System.Math.Abs(start.X - end.X);
                double dy = System.Math.Abs(start.Y - end.Y);
                double limit = 0d;
                // The larger of dx and dy picks the candidate axis, and the smaller must stay
                // under that larger extent times Tolerances.AxisRatio. With a ratio of 0.01,
                // (0,0)-(100,0.5) gives a limit of 1 and becomes horizontal, while (0,0)-(100,5)
                // is dropped. A zero-length segment reaches the vertical branch with a limit of 0
                // and is dropped.
                if (dx > dy)
                {
                    limit = dx * Tolerances.AxisRatio;
                    if (dy < limit)
                    {
                        // Endpoints are ordered so a horizontal edge starts at its smaller X. The
                        // corner matching in FindCornerJunction compares starts with ends, so this
                        // orientation matters there.
                        if (start.X < end.X)
                        {
                            horizontal = new HorizontalEdge(start, end, width);
                        }
                        else
                        {
                            horizontal = new HorizontalEdge(end, start, width);
                        }
                        // Growing the array follows a fixed order: raise the last index, resize to
                        // index + 1 slots, then write the edge into the final slot. Starting from
                        // -1, the first add yields a one-slot array holding index 0.
                        HorizontalCount++;
                        System.Array.Resize<HorizontalEdge>(
                            ref HorizontalEdges,
                            HorizontalCount + 1
                            );
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = dy * Tolerances.AxisRatio;
                    if (dx < limit)
                    {
                        // Vertical edges are stored bottom to top, so their start has the smaller
                        // Y.
                        if (start.Y < end.Y)
                        {
                            vertical = new VerticalEdge(start, end, width);
                        }
                        else
                        {
                            vertical = new VerticalEdge(end, start, width);
                        }
                        // Uses the same increment, resize and write order as the horizontal list,
                        // but on LastVerticalIndex and VerticalEdges.
                        LastVerticalIndex++;
                        System.Array.Resize<VerticalEdge>(
                            ref VerticalEdges,
                            LastVerticalIndex + 1
                            );
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        
        public void MergeOverlaps()
        {
            Recalculate();
        }
        
        public void DeleteJunction(EdgeQuad quad)
        {
            EnqueuePair(quad);
        }

        /// <summary>
        /// Looks for a closed axis-aligned rectangle on the given horizontal edge, made from two
        /// stored vertical edges and one stored horizontal edge. On success the three partner edges
        /// are discarded and the rectangle is returned with half the edge's width. Otherwise the
        /// method returns null.
        /// </summary>
        public EdgeQuad FindCornerJunction(HorizontalEdge edge)
        {
            Point2d start = default(Point2d);
            Point2d end = default(Point2d);
            double tolerance = 0d;
            Point2d farEnd = default(Point2d);
            // When this flag reads set, the endpoints and tolerance stay at their defaults and the
            // first pass goes straight into the horizontal search. The variable is cleared inside
            // that pass, so later passes apply the normal corner tests.
            bool resumeAtHorizontals =
                hKqqt4RnSN9pDJtnA2h.FeatureFlags.IsSet(2336);
            if (!resumeAtHorizontals)
            {
                start = edge.GetStart();
                end = edge.GetEnd();
                // The tolerance scales with the edge: with a ratio of 0.01, a 200-unit edge
                // matches corners within 2 units.
                tolerance = edge.GetLength() * Tolerances.CornerRatio;
                edge.GetWidth();
            }
            int side = 0;
            while (resumeAtHorizontals || side <= LastVerticalIndex)
            {
                // First case: the edge's right end meets a vertical edge's bottom, so the
                // rectangle rises above the edge. The path goes up that side to farEnd, left along
                // a horizontal ending there, then down a second vertical. That vertical's top must
                // meet the horizontal's start, and its bottom must meet the edge's start.
                if (resumeAtHorizontals ||
                    PointsMatch(end, VerticalEdges[side].GetStart(), tolerance))
                {
                    if (!resumeAtHorizontals)
                    {
                        farEnd = VerticalEdges[side].GetEnd();
                    }
                    resumeAtHorizontals = false;
                    for (int opposite = 0; opposite <= HorizontalCount; opposite++)
                    {
                        if (PointsMatch(farEnd, HorizontalEdges[opposite].GetEnd(), tolerance))
                        {
                            Point2d oppositeStart =
                                HorizontalEdges[opposite].GetStart();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                if (PointsMatch(
                                    oppositeStart,
                                    VerticalEdges[other].GetEnd(),
                                    tolerance) &&
                                    PointsMatch(
                                    start,
                                    VerticalEdges[other].GetStart(),
                                    tolerance))
                                {
                                    // side is discarded before other. When other lay after side,
                                    // it is lowered by one so it still names the same edge once
                                    // the earlier slot closes up, the way RemoveVerticalAt shifts
                                    // entries. The horizontal index needs no change because it
                                    // sits in a separate list.
                                    DiscardVerticalAt(side);
                                    DiscardHorizontalAt(opposite);
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DiscardVerticalAt(other);
                                    // The corners come out lower-left, lower-right, upper-right,
                                    // upper-left, given the left-to-right and bottom-to-top
                                    // orientation in which edges are stored.
                                    return new EdgeQuad(
                                        start,
                                        end,
                                        farEnd,
                                        oppositeStart,
                                        edge.GetWidth() / 2d
                                        );
                                }
                            }
                        }
                    }
                }
                else if (PointsMatch(
                    end,
                    VerticalEdges[side].GetEnd(),
                    tolerance))
                {
                    // Second case: the edge's right end meets a vertical edge's top, so the
                    // rectangle hangs below the edge. The search runs down to sideStart, left
                    // along a horizontal ending there, and up a vertical from that horizontal's
                    // start to the edge's start.
                    Point2d sideStart = VerticalEdges[side].GetStart();
                    for (int opposite = 0; opposite <= HorizontalCount; opposite++)
                    {
                        if (PointsMatch(
                            sideStart,
                            HorizontalEdges[opposite].GetEnd(),
                            tolerance))
                        {
                            Point2d oppositeStart =
                                HorizontalEdges[opposite].GetStart();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                if (PointsMatch(
                                    oppositeStart,
                                    VerticalEdges[other].GetStart(),
                                    tolerance) &&
                                    PointsMatch(
                                    start,
                                    VerticalEdges[other].GetEnd(),
                                    tolerance))
                                {
                                    DiscardVerticalAt(side);
                                    DiscardHorizontalAt(opposite);
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DiscardVerticalAt(other);
                                    // Corners are listed starting from the lower horizontal, so
                                    // this branch gives the same lower-left, lower-right,
                                    // upper-right, upper-left order as the first branch.
                                    return new EdgeQuad(
                                        oppositeStart,
                                        sideStart,
                                        end,
                                        start,
                                        edge.GetWidth() / 2d
                                        );
                                }
                            }
                        }
                    }
                }
                // Sides are tried in index order, and the first complete rectangle ends the
                // search.
                side++;
            }
            // Reached when no chain of vertical, horizontal and vertical closes back on the edge.
            // The discards come only just before a return, so the stored lists are left untouched
            // here.
            return null;
        }
            
        /// <summary>
        /// Points the entity source at Tolerances.Entities, then pulls horizontal edges from
        /// NextHorizontalEdge until it returns null. Each edge goes to FindQuadMatching, and a
        /// resulting quad is kept through AddPair only if Tolerances.Entities accepts it. Edges
        /// that yield no quad or a rejected quad are passed over.
        /// </summary>
        public void ResolveAll()
        {
            SetEntitySource(Tolerances.Entities);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    break;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null)
                {
                    if (Tolerances.Entities.Accepts(quad))
                    {
                        AddPair(quad);
                    }
                }
            }
        }
        
        /// <summary>
        /// Chains through PeekLongestHorizontal to PeekLongestHorizontalCore.
        /// </summary>
        public HorizontalEdge PeekHorizontal()
        {
            return PeekLongestHorizontal();
        }

        public void AddHorizontal(Point3d start, Point3d end, double width = 0d)
        {
            AddLine3d(start, end, width);
        }

        public HorizontalEdge TakeNextHorizontal()
        {
            return TakeNextHorizontalCore();
        }

        public void AddSegment(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DSegment(start, end, width);
        }

        public void LoadFromSource(EntityCollection source)
        {
            QueueEntities(source);
        }
        
        public void PruneTouching(EdgeQuad quad)
        {
            RemoveTouching(quad);
        }

        public EdgeQuad JunctionNear(HorizontalEdge edge)
        {
            return CreatePair(edge);
        }
        
        /// <summary>
        /// Chains through AddJunction to AddJunctionCore.
        /// </summary>
        public void QueueJunction(EdgeQuad quad)
        {
            AddJunction(quad);
        }

        public HorizontalEdge TakeHorizontal()
        {
            return TakeSegmentAlt();
        }
        
        public void CompactStorage()
        {
            ResetPairs();
        }

        public void AppendSource(EntityCollection source)
        {
            AppendSourceCore(source);
        }

        public void AddPlainSegment(Point2d start, Point2d end, double width = 0d)
        {
            AddPlainSegmentCore(start, end, width);
        }
        
        public HorizontalEdge PopHorizontalFirst()
        {
            return TakeNextEdge();
        }

        public HorizontalEdge PopLongestFromHorizontals()
        {
            return PopEdgeHead();
        }

        /// <summary>
        /// Applies the same shift-and-shrink to the vertical list. Removing index 1 of three edges
        /// moves slot 2 to slot 1 and resizes the array to two slots.
        /// </summary>
        public void RemoveVerticalAt(int index)
        {
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            System.Array.Resize<VerticalEdge>(
                ref VerticalEdges,
                LastVerticalIndex + 1
                );
        }
        
        public void SubtractSource(EntityCollection source)
        {
            SubtractSourceCore(source);
        }
        
        public void DiscardJunction(EdgeQuad quad)
        {
            DiscardJunctionCore(quad);
        }

        /// <summary>
        /// The body matches RemoveHorizontalAt. index must lie in 0..HorizontalCount before the
        /// call, because the counter is lowered before any slot is touched.
        /// </summary>
        public void DeleteHorizontalAt2(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            System.Array.Resize<HorizontalEdge>(
                ref HorizontalEdges,
                HorizontalCount + 1
                );
        }
        
        public HorizontalEdge TakeLastHorizontal()
        {
            return TakeLastHorizontalCore();
        }

        public bool IsOnSegment(Point2d first, Point2d second, double tolerance)
        {
            return IsOnSegmentCore(first, second, tolerance);
        }

        public void DeleteVerticalAt(int index)
        {
            TrimPairs(index);
        }

        public HorizontalEdge PeekNextHorizontal()
        {
            return TakeNextHorizontal2();
        }

        public void ImportSource(EntityCollection source)
        {
            ImportSourceCore(source);
        }

        public void AddLine(Point3d start, Point3d end, double width = 0d)
        {
            AddLineCore(start, end, width);
        }
            
        public void RegisterJunction(EdgeQuad quad)
        {
            AddQuadSnap(quad);
        }

        public void RebuildJunctions()
        {
            RebuildJunctionsCore();
        }

        public void DropVerticalAt(int index)
        {
            DropVerticalCore(index);
        }
        
        public void DropHorizontalAt(int index)
        {
            DropHorizontalCore(index);
        }

        /// <summary>
        /// Discards every horizontal edge, then every vertical edge, whose Touches test against the
        /// quad succeeds. The body runs only when its feature flag reads unset.
        /// </summary>
        public void RemoveTouching(EdgeQuad quad)
        {
            if (!hKqqt4RnSN9pDJtnA2h.FeatureFlags.IsSet(2340))
            {
                // i starts at -1 because each pass increments first. HorizontalCount is read again
                // on every pass, so the bound follows the list as it shrinks.
                int i = 0;
                i = -1;
                while (true)
                {
                    i++;
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].Touches(quad))
                    {
                        DiscardHorizontalAt(i);
                        // Stepping i back makes the next pass test the same slot again. When the
                        // discard closes the gap, that slot then holds the edge that followed the
                        // removed one.
                        i--;
                    }
                }
                i = -1;
                while (true)
                {
                    i++;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    // Vertical edges get the same test-and-step-back treatment, against
                    // LastVerticalIndex.
                    if (VerticalEdges[i].Touches(quad))
                    {
                        DiscardVerticalAt(i);
                        i--;
                    }
                }
            }
        }

        public HorizontalEdge PeekLongestFromAll()
        {
            return PeekLongestFromAllCore();
        }
        
        public bool IsWithin(Point2d first, Point2d second, double tolerance)
        {
            return AreVerticesClose(first, second, tolerance);
        }

        public EdgeQuad SelectJunction(HorizontalEdge edge)
        {
            return BuildQuadFromEdge(edge);
        }

        /// <summary>
        /// Runs the same in-order loop over the source as AddAllFromSource, passing each item to
        /// AddPair.
        /// </summary>
        public void AddSourceItems(EntityCollection source)
        {
            for (int i = 0; i <= source.GetCount() - 1; i++)
            {
                AddPair(source.GetItem(i));
            }
        }
        
        public void AddSpan(Point3d start, Point3d end, double width = 0d)
        {
            AddSpanCore(start, end, width);
        }
        
        public void AddCheckedEdge(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DChecked(start, end, width);
        }
        
        public bool IsAligned(Point2d first, Point2d second, double tolerance)
        {
            return IsCoincident(first, second, tolerance);
        }

        public void ResetState()
        {
            RefreshSegments();
        }
        
        public void ExcludeSource(EntityCollection source)
        {
            AddEntityCollection(source);
        }
        
        public void RemoveSource(EntityCollection source)
        {
            RemoveSourceCore(source);
        }

        public void ReplaceWithSource(EntityCollection source)
        {
            ImportEntities3(source);
        }
        
        public void MergeJunction(EdgeQuad quad)
        {
            MergeJunctionCore(quad);
        }
        
        /// <summary>
        /// Chains through RemoveJunction to AppendPair.
        /// </summary>
        public void ReleaseJunction(EdgeQuad quad)
        {
            RemoveJunction(quad);
        }

        public EdgeQuad ResolveJunction(HorizontalEdge edge)
        {
            return ResolveJunctionCore(edge);
        }

        /// <summary>
        /// Chains through SelectJunction to BuildQuadFromEdge.
        /// </summary>
        public EdgeQuad MatchJunction(HorizontalEdge edge)
        {
            return SelectJunction(edge);
        }
        
        /// <summary>
        /// Chains through the Point3d AddHorizontal overload to AddLine3d.
        /// </summary>
        public void AddSegmentSpan(Point3d start, Point3d end, double width = 0d)
        {
            AddHorizontal(start, end, width);
        }
        
        public void SplitVerticalAt(int index)
        {
            SplitVerticalCore(index);
        }

        public bool MatchesSegment(Point2d first, Point2d second, double tolerance)
        {
            return CanJoinPoints(first, second, tolerance);
        }

        public bool IsCoincident(Point2d first, Point2d second, double tolerance)
        {
            return IsCloseTo(first, second, tolerance);
        }

        /// <summary>
        /// Classifies and stores segments exactly as AddSegment3 does, but this body runs only when
        /// its own flag reads set. Otherwise the segment is ignored.
        /// </summary>
        public void AddSegmentChecked(Point2d start, Point2d end, double width = 0d)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.IsSet(2344))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                double dx = System.Math.Abs(start.X - end.X);
                double dy = System.Math.Abs(start.Y - end.Y);
                double limit = 0d;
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
                        System.Array.Resize<HorizontalEdge>(
                            ref HorizontalEdges,
                            HorizontalCount + 1
                            );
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
                        System.Array.Resize<VerticalEdge>(
                            ref VerticalEdges,
                            LastVerticalIndex + 1
                            );
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        
        public void TrackJunction(EdgeQuad quad)
        {
            AddArcToSecondaries(quad);
        }

        public EdgeQuad LocateJunction(HorizontalEdge edge)
        {
            return LocateJunctionCore(edge);
        }
        
        public void SelectHorizontalAt(int index)
        {
            SelectHorizontalEdge(index);
        }
        
        public void SelectVerticalAt(int index)
        {
            RemoveEdgeAt2(index);
        }

        public EdgeQuad FindJunctionFor(HorizontalEdge edge)
        {
            return GetQuadFromHorizontal(edge);
        }

        public bool IsCollinear(Point2d first, Point2d second, double tolerance)
        {
            return IsEdgeInBand(first, second, tolerance);
        }

        /// <summary>
        /// Drops the Z coordinates and forwards the XY points with the same width.
        /// </summary>
        public void AddFlatSegment(Point3d start, Point3d end, double width = 0d)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        /// <summary>
        /// Chains through IsAligned and IsCoincident down to IsCloseTo.
        /// </summary>
        public bool IsParallel(Point2d first, Point2d second, double tolerance)
        {
            return IsAligned(first, second, tolerance);
        }
        
        public void ReleaseAt(int index)
        {
            ReleaseCore(index);
        }

        public void AddOffsetSegment(Point3d start, Point3d end, double width = 0d)
        {
            AddOffsetSegmentCore(start, end, width);
        }

        public HorizontalEdge TakeFirstHorizontal()
        {
            return TakeFirstHorizontalCore();
        }
        
        public void StoreJunction(EdgeQuad quad)
        {
            StoreJunctionCore(quad);
        }

        public void AddJoinedLine(Point2d start, Point2d end, double width = 0d)
        {
            AddSegmentLinear(start, end, width);
        }
                
        public void Finish()
        {
            FinishCore();
        }
                        
        public void RemoveJunction(EdgeQuad quad)
        {
            AppendPair(quad);
        }

        public EdgeQuad JunctionAt(HorizontalEdge edge)
        {
            return ResolveQuadFor(edge);
        }
        
        public void PopAt(int index)
        {
            DetachVerticalAt(index);
        }

        public void AddRoutedLine(Point2d start, Point2d end, double width = 0d)
        {
            AddSegmentPoints(start, end, width);
        }
        
        /// <summary>
        /// Chains through FindJunctionFor to GetQuadFromHorizontal.
        /// </summary>
        public EdgeQuad JunctionOfHorizontal(HorizontalEdge edge)
        {
            return FindJunctionFor(edge);
        }
        
        /// <summary>
        /// Removes touching edges the same way as RemoveTouching, but acts only when its flag reads
        /// set.
        /// </summary>
        public void RemoveTouchingJunction(EdgeQuad quad)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.IsSet(2348))
            {
                int i = 0;
                i = -1;
                while (true)
                {
                    i++;
                    if (i > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalEdges[i].Touches(quad))
                    {
                        DiscardHorizontalAt(i);
                        i--;
                    }
                }
                i = -1;
                while (true)
                {
                    i++;
                    if (i > LastVerticalIndex)
                    {
                        break;
                    }
                    if (VerticalEdges[i].Touches(quad))
                    {
                        DiscardVerticalAt(i);
                        i--;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same loop as ResolveAll: edges come from NextHorizontalEdge until null, and
        /// each accepted quad is kept through AddPair.
        /// </summary>
        public void ResolveAllSegments()
        {
            SetEntitySource(Tolerances.Entities);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    break;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null)
                {
                    if (Tolerances.Entities.Accepts(quad))
                    {
                        AddPair(quad);
                    }
                }
            }
        }
        
        public void FinishAll()
        {
            FinishAllCore();
        }

        /// <summary>
        /// Chains through AddRoutedLine to AddSegmentPoints.
        /// </summary>
        public void AddRoutedSegment(Point2d start, Point2d end, double width = 0d)
        {
            AddRoutedLine(start, end, width);
        }
    }
}
