/*
 * Keeps two growable arrays of axis-aligned pieces, HorizontalSegments and VerticalSegments, and
 * pairs them into BoundingBox junctions. Each array has a count field that holds its last valid
 * index rather than a size: -1 means empty, the array length is count + 1, and loops run to `<=
 * count`. AddClassifiedSegment2 files an incoming 2D segment into one array or drops it.
 * MergeSegmentWithJunction looks for three stored pieces that close a four-sided loop with a given
 * horizontal, removes them and returns the box. MergeAllSegments drains a loaded layout, and most
 * other members forward a call unchanged to another member, several through chains of two or three
 * hops.
 */
using System;
using Bounds;
using Drawing.Segments;
using Autodesk.AutoCAD.Geometry;
using Drawing.Geometry;
using PointSorting;
using App.Registry;

namespace Drawing.Curves
{
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Forwards to InsertSegment3D. AddSegmentCopy3d reaches the same target through this
        /// method.
        /// </summary>
        public void AddSegmentPoints3d(Point3d start, Point3d end, double thickness = 0)
        {
            InsertSegment3D(start, end, thickness);
        }
        public void AddSegmentPoints2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentBetween(start, end, thickness);
        }
        /// <summary>
        /// Adds one hop before InsertSegment3D by way of AddSegmentPoints3d, with the same
        /// arguments.
        /// </summary>
        public void AddSegmentCopy3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentPoints3d(start, end, thickness);
        }
        /// <summary>
        /// Forwards to RemoveJoint through RemoveJointRelay. AppendJunctionAlias enters this same
        /// chain.
        /// </summary>
        public void AppendJunction(BoundingBox box)
        {
            RemoveJointRelay(box);
        }
        public BoundingBox ToJunction(BoundedSegment segment)
        {
            return FindFilletPath(segment);
        }
        /// <summary>
        /// Projects both 3D ends onto the XY plane by dropping Z, so the 2D path AddVerticalChecked
        /// never sees the elevation.
        /// </summary>
        public void AddSegmentFlat3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddVerticalChecked(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), thickness);
        }
        public void AddSegmentPair2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddCurveSegment(start, end, thickness);
        }
        public void AddSegmentWrapped3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegment3dWrapped(start, end, thickness);
        }
        /// <summary>
        /// Forwards to AddFilletArc. RemoveJunctionRelay reaches AddFilletArc through this method.
        /// </summary>
        public void RemoveJunction(BoundingBox box)
        {
            AddFilletArc(box);
        }
        /// <summary>
        /// Part of a peek chain. PeekHorizontal → PeekFirstHorizontal → GetFirstHorizontal →
        /// GetHorizontalFirst → ObtainHorizontal, with nothing added along the way.
        /// </summary>
        public BoundedSegment GetFirstHorizontal()
        {
            return GetHorizontalFirst();
        }
        public bool IsSamePointWithinA(Point2d first, Point2d second, double tolerance)
        {
            return AreEndsNear2(first, second, tolerance);
        }
        public void AddSegmentJoined2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentDirect(start, end, thickness);
        }
        /// <summary>
        /// Forwards to TakeLongestHorizontal2. DequeueHorizontal reaches it through this method.
        /// </summary>
        public BoundedSegment TakeHorizontal3()
        {
            return TakeLongestHorizontal2();
        }
        /// <summary>
        /// Forwards the index to RemoveVerticalSegmentAt. DropHorizontalAt3 reaches it through this
        /// method.
        /// </summary>
        public void RemoveHorizontalAt4(int index)
        {
            RemoveVerticalSegmentAt(index);
        }
        public bool CanJoinSegments(Point2d first, Point2d second, double tolerance)
        {
            return IsOverlapping(first, second, tolerance);
        }
        public void AddSegmentSnap3d(Point3d start, Point3d end, double thickness = 0)
        {
            StoreSegment3D(start, end, thickness);
        }
        public BoundedSegment PeekHorizontal()
        {
            return PeekFirstHorizontal();
        }
        /// <summary>
        /// Calls AddJoint once per item, from index 0 to GetCount() - 1. GetCount() is read again
        /// on every pass, and an empty collection adds nothing.
        /// </summary>
        public void AddJunctions(ItemSorter items)
        {
            for (int i = 0; i <= items.GetCount() - 1; i++)
            {
                AddJoint(items.GetItem(i));
            }
        }
        public void AddSegmentCollection(ItemSorter items)
        {
            ExportSegments(items);
        }
        public void AddSegmentRange2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentOrdered(start, end, thickness);
        }
        public void DiscardJunction(BoundingBox box)
        {
            DeleteJunction(box);
        }
        /// <summary>
        /// Tries to close a rectangle around the horizontal `segment`. It looks for a vertical that
        /// touches one end, a horizontal that touches that vertical's far corner, and a second
        /// vertical that leads back to the other end. On success it removes those three stored
        /// pieces and returns them as a box; it returns null when no loop closes. The given segment
        /// itself is not removed here.
        /// </summary>
        public BoundingBox MergeSegmentWithJunction(BoundedSegment segment)
        {
            Point2d start = segment.GetStartPoint();
            Point2d end = segment.GetEndPoint();
            // The match window grows with the segment's sort key. For example, a key of 10 and a
            // PaperHeight of 0.01 give a tolerance of 0.1 on each axis.
            double tolerance = segment.MeasureSortKey() * PlotSettings2.PaperHeight;
            double thickness = segment.GetThickness();
            // The loop runs to VerticalCount inclusive because that field is the last index. An
            // empty array (-1) skips the search and falls through to null.
            for (int i = 0; i <= VerticalCount; i++)
            {
                // First case: the vertical's min corner sits at `end`, so the loop is searched
                // through its max corner.
                if (
                    IsNear(end, VerticalSegments[i].GetMinCorner(), tolerance)
                )
                {
                    // `corner` is the vertical's far end. A horizontal must end here, and its
                    // start becomes the fourth corner.
                    Point2d corner = VerticalSegments[i].GetMaxCorner();
                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (
                            IsNear(corner, HorizontalSegments[j].GetEndPoint(), tolerance)
                        )
                        {
                            Point2d otherCorner = HorizontalSegments[j].GetStartPoint();
                            for (int k = 0; k <= VerticalCount; k++)
                            {
                                // The closing vertical must bridge `otherCorner` and `start` with
                                // the same min/max orientation as vertical i. Both ends must match
                                // before anything is removed.
                                if (
                                        IsNear(otherCorner, VerticalSegments[k].GetMaxCorner(), tolerance)
                                        &&
                                        IsNear(start, VerticalSegments[k].GetMinCorner(), tolerance)
                                )
                                {
                                    // Removal order matters. Dropping vertical i first shifts
                                    // every later vertical down one slot, so k must be adjusted
                                    // before it is dropped.
                                    DropVerticalAt(i);
                                    DropHorizontalAt(j);
                                    // Example: if i = 1 and k = 3, removing slot 1 moves the
                                    // closing vertical to slot 2, so k becomes 2.
                                    if(i < k)
                                    {
                                        k--;
                                    }
                                    DropVerticalAt(k);
                                    // Corners are passed as the traversal met them: the segment's
                                    // two ends, then the far corner of vertical i, then the far
                                    // end of horizontal j. Half the segment's thickness is passed
                                    // along with them.
                                    return new BoundingBox(
                                        start,
                                        end,
                                        corner,
                                        otherCorner,
                                        thickness / 2
                                    );
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Second case: `end` meets the vertical's max corner instead, so the loop is
                    // followed through its min corner. This mirrors the first branch with min and
                    // max swapped.
                    if (
                        IsNear(end, VerticalSegments[i].GetMaxCorner(), tolerance)
                    )
                    {
                        Point2d corner = VerticalSegments[i].GetMinCorner();
                        for (int j = 0; j <= HorizontalCount; j++)
                        {
                            if (
                                IsNear(corner, HorizontalSegments[j].GetEndPoint(), tolerance)
                            )
                            {
                                Point2d otherCorner = HorizontalSegments[j].GetStartPoint();

                                for (int k = 0; k <= VerticalCount; k++)
                                {
                                    // Mirror of the first closing test. The closing vertical's min
                                    // corner meets `otherCorner` and its max corner meets `start`.
                                    if (
                                            IsNear(otherCorner, VerticalSegments[k].GetMinCorner(), tolerance)
                                            &&
                                            IsNear(start, VerticalSegments[k].GetMaxCorner(), tolerance)
                                    )
                                    {
                                        DropVerticalAt(i);
                                        DropHorizontalAt(j);
                                        // The same index shift as in the first branch. Vertical k
                                        // moves down one slot when vertical i sat before it.
                                        if (i < k)
                                        {
                                            k--;
                                        }
                                        DropVerticalAt(k);
                                        // Here the corners are listed starting from the partner
                                        // horizontal's start, then `corner`, then the segment's
                                        // `end` and `start`. This differs from the first branch's
                                        // order.
                                        return new BoundingBox(
                                        otherCorner,
                                        corner,
                                        end,
                                        start,
                                        thickness / 2
                                    );
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no vertical, horizontal and closing vertical line up within tolerance.
            // The arrays are left unchanged.
            return null;
        }
        /// <summary>
        /// Adds one hop before AppendJunction, which itself relays to RemoveJoint.
        /// </summary>
        public void AppendJunctionAlias(BoundingBox box)
        {
            AppendJunction(box);
        }
        /// <summary>
        /// Files a segment as horizontal or vertical according to its dominant axis. The minor
        /// axis's extent must stay under the major axis's extent times PlotSettings2.Offset;
        /// anything more slanted is silently dropped.
        /// </summary>
        public void AddClassifiedSegment2(Point2d start, Point2d end, double thickness = 0)
        {
            BoundedSegment horizontal = null;
            ElevatedBounds vertical = null;
            double dx = Math.Abs(start.X - end.X);
            double dy = Math.Abs(start.Y - end.Y);
            // `limit` is the largest off-axis drift allowed for a segment of this length.
            double limit = 0;
            // A tie (dx == dy) goes to the vertical branch. A zero-length segment also lands
            // there, and since 0 < 0 is false it is dropped.
            if (
                dx > dy
            )
            {
                // Example: (0,0)→(10,0.05) gives dx 10 and dy 0.05. With an Offset of 0.01 the
                // limit is 0.1, and 0.05 < 0.1, so the segment is stored as horizontal.
                limit = dx * PlotSettings2.Offset;
                if (dy < limit)
                {
                    // Horizontals are stored with the smaller X first, whichever way the caller
                    // passed the ends.
                    if (
                        start.X < end.X
                    )
                    {
                        horizontal = new BoundedSegment(start, end, thickness);
                    }
                    else
                    {
                        horizontal = new BoundedSegment(end, start, thickness);
                    }
                    // The count is raised first and the array resized to count + 1, so the new
                    // piece takes the new last slot. Each add copies the array once.
                    HorizontalCount++;
                    Array.Resize(
                        ref HorizontalSegments,
                        HorizontalCount + 1
                    );
                    HorizontalSegments[HorizontalCount] = horizontal;
                    // Return here so a horizontal is never also tested as vertical. A slanted
                    // segment in this branch falls through and is not stored.
                    return;
                }
            }
            else
            {
                limit = dy * PlotSettings2.Offset;
                if (dx < limit)
                {
                    // Verticals are stored with the smaller Y first.
                    if (
                        start.Y < end.Y
                    )
                    {
                        vertical = new ElevatedBounds(start, end, thickness);
                    }
                    else
                    {
                        vertical = new ElevatedBounds(end, start, thickness);
                    }
                    VerticalCount++;
                    Array.Resize(
                        ref VerticalSegments,
                        VerticalCount + 1
                    );
                    VerticalSegments[VerticalCount] = vertical;
                }
            }
        }
        /// <summary>
        /// Relays to ComparePointsWithin, which in turn calls IsPointMatch.
        /// </summary>
        public bool TestSegmentMatch(Point2d first, Point2d second, double tolerance)
        {
            return ComparePointsWithin(first, second, tolerance);
        }
        public void AddSegmentsFrom(ItemSorter items)
        {
            AddCollectionChecked(items);
        }
        /// <summary>
        /// Reaches AddSegmentFlagged through AddSegmentSplit2d and then AddSegmentTrimmed2d.
        /// </summary>
        public void AddSegmentChain2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentSplit2d(start, end, thickness);
        }
        /// <summary>
        /// Forwards to FetchLinkForHorizontal by way of ConvertToJunctionBase.
        /// </summary>
        public BoundingBox ConvertHorizontalToJunction(BoundedSegment segment)
        {
            return ConvertToJunctionBase(segment);
        }
        /// <summary>
        /// Forwards to RemoveMatchingSegments. DeleteJunction and AddJunctionRelay reach the same
        /// target.
        /// </summary>
        public void AddJunctionToList(BoundingBox box)
        {
            RemoveMatchingSegments(box);
        }
        public bool ComparePointsWithin(Point2d first, Point2d second, double tolerance)
        {
            return IsPointMatch(first, second, tolerance);
        }
        public bool SegmentsOverlap(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsClose(first, second, tolerance);
        }
        /// <summary>
        /// Forwards to AddLine3d. AddSegmentOffsetRelay3d reaches AddLine3d through this method.
        /// </summary>
        public void AddSegmentOffset3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddLine3d(start, end, thickness);
        }
        public void AddSegmentOffset2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentSpanned(start, end, thickness);
        }
        /// <summary>
        /// Reaches StoreSegment3D through AddSegmentSnap3d.
        /// </summary>
        public void AddSegmentRelay3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentSnap3d(start, end, thickness);
        }
        /// <summary>
        /// Tests a square window, not a circle: each axis difference must be strictly below
        /// `tolerance`. A tolerance of 0 or less therefore always gives false. Example: (0,0) and
        /// (0.09,0.09) match at tolerance 0.1, while (0,0) and (0.1,0) do not.
        /// </summary>
        public bool IsSamePointWithinB(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;
        }
        public void RemoveJunctionEntry(BoundingBox box)
        {
            DiscardWall(box);
        }
        public void RemoveVerticalAt(int index)
        {
            RemoveCurveSlot(index);
        }
        /// <summary>
        /// Reaches RemoveVerticalSegmentAt through RemoveHorizontalAt4.
        /// </summary>
        public void DropHorizontalAt3(int index)
        {
            RemoveHorizontalAt4(index);
        }
        public void AddSegmentRouted3d(Point3d start, Point3d end, double thickness = 0)
        {
            AppendSegment3d(start, end, thickness);
        }
        public void RemoveVerticalIndex(int index)
        {
            RemoveVerticalEntry(index);
        }
        public void ResetAll()
        {
            ResetSegments2();
        }
        /// <summary>
        /// The same strict per-axis square test as IsSamePointWithinB. A point differing by exactly
        /// `tolerance` on either axis does not match.
        /// </summary>
        public bool IsSamePointTolerance(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;
        }
        public void AddSegmentSimplified3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentAligned3D(start, end, thickness);
        }
        /// <summary>
        /// Reaches AddLine3d through AddSegmentOffset3d.
        /// </summary>
        public void AddSegmentOffsetRelay3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentOffset3d(start, end, thickness);
        }
        public void StoreFilletRelay(BoundingBox box)
        {
            StoreFillet(box);
        }
        public void AddSegmentMerged3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegment3dForwarded(start, end, thickness);
        }
        /// <summary>
        /// Another copy of the strict square-window test. Both axis differences must be below
        /// `tolerance`.
        /// </summary>
        public bool IsSamePointWithinD(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;
        }
        public void AddSegmentTrimmed2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentFlagged(start, end, thickness);
        }
        public void RemoveJunctionFromList(BoundingBox box)
        {
            AppendJoint(box);
        }
        /// <summary>
        /// Reaches MergeCollection through ProcessSegmentCollectionAlt.
        /// </summary>
        public void ProcessSegmentCollection(ItemSorter items)
        {
            ProcessSegmentCollectionAlt(items);
        }
        public void DeleteVerticalAt2(int index)
        {
            DeleteHorizontalAt(index);
        }
        /// <summary>
        /// Reaches RemoveMatchingSegments through AddJunctionToList.
        /// </summary>
        public void AddJunctionRelay(BoundingBox box)
        {
            AddJunctionToList(box);
        }
        /// <summary>
        /// Drops Z and hands the XY projection to AddVerticalChecked, exactly as AddSegmentFlat3d
        /// does.
        /// </summary>
        public void AddSegmentProjected3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddVerticalChecked(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), thickness);
        }
        public bool SegmentsAligned(Point2d first, Point2d second, double tolerance)
        {
            return IsEquivalentSegment(first, second, tolerance);
        }
        public BoundedSegment FindHorizontalCandidate()
        {
            return TakeNextSegment();
        }
        public void AddSegmentCollectionAlt(ItemSorter items)
        {
            TrimSegments(items);
        }
        public void AddSegmentBatch(ItemSorter items)
        {
            SubtractSegments(items);
        }
        /// <summary>
        /// Forwards to AddSegmentFlagged through AddSegmentTrimmed2d.
        /// </summary>
        public void AddSegmentSplit2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentTrimmed2d(start, end, thickness);
        }
        public void AddSegmentGroup(ItemSorter items)
        {
            ProcessEntities(items);
        }
        public bool AreEquivalentPoints(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsOverlapping(first, second, tolerance);
        }
        public void LoadSegments2(ItemSorter items)
        {
            RemoveSegmentList(items);
        }
        public void AddSegmentExtended2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentRaw(start, end, thickness);
        }
        /// <summary>
        /// Goes straight to RemoveMatchingSegments. DiscardJunction reaches it through this method.
        /// </summary>
        public void DeleteJunction(BoundingBox box)
        {
            RemoveMatchingSegments(box);
        }
        /// <summary>
        /// Reaches TakeLongestHorizontal2 through TakeHorizontal3.
        /// </summary>
        public BoundedSegment DequeueHorizontal()
        {
            return TakeHorizontal3();
        }
        /// <summary>
        /// Removes slot `index` by shifting every later vertical down one place and then shrinking
        /// the array to the new count + 1. `index` must lie between 0 and the old last index.
        /// Example: with 4 verticals (count 3), removing index 1 copies slots 2 and 3 into 1 and 2,
        /// then resizes to length 3.
        /// </summary>
        public void RemoveVerticalSegmentAt2(int index)
        {
            // Decrementing first makes the loop bound the new last index, so `i + 1` never passes
            // the old last slot.
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }
            Array.Resize(
                ref VerticalSegments,
                VerticalCount + 1
            );
        }
        public bool PointsMatchRange(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsNearby(first, second, tolerance);
        }
        public void FlushPathsRelay()
        {
            FlushPaths();
        }
        public void ResetVertical()
        {
            ClearLinks();
        }
        public void RemoveHorizontalAtIndex(int index)
        {
            CropAt(index);
        }
        public void AddSegmentCollectionRange(ItemSorter items)
        {
            AddEntityBatch(items);
        }
        /// <summary>
        /// Same shift-and-shrink removal as RemoveVerticalSegmentAt2. When `index` is the last slot
        /// the loop does not run and the resize alone cuts it off.
        /// </summary>
        public void RemoveVerticalSlot2(int index)
        {
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }
            Array.Resize(
                ref VerticalSegments,
                VerticalCount + 1
            );
        }
        public BoundedSegment TakeVerticalCandidate()
        {
            return PullHorizontal();
        }
        /// <summary>
        /// Reaches RemoveVerticalEntry2. RemoveVerticalIndex and RemoveVerticalRelay both end here.
        /// </summary>
        public void RemoveVerticalEntry(int index)
        {
            RemoveVerticalEntry2(index);
        }
        public void RemoveHorizontalIndex(int index)
        {
            RemoveHorizontalEntry(index);
        }
        public void RemoveJunctionIndex(int index)
        {
            RemoveVerticalSlot(index);
        }
        /// <summary>
        /// Square-window point test with strict bounds on both axes, identical to the other
        /// IsSamePointWithin variants.
        /// </summary>
        public bool IsSamePointWithinAny(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;
        }
        public BoundingBox ResolveJunction(BoundedSegment segment)
        {
            return MatchCorners(segment);
        }
        public void AddSegmentSequence(ItemSorter items)
        {
            AddSegmentList(items);
        }
        public void AddSegmentInterpolated2d(Point2d start, Point2d end, double thickness = 0)
        {
            StoreSegment(start, end, thickness);
        }
        public void FlushSegments()
        {
            ClearHorizontalList();
        }
        public void RemoveHorizontalLink(int index)
        {
            ClearAt(index);
        }
        /// <summary>
        /// Forwards to FetchLinkForHorizontal. ConvertHorizontalToJunction enters the chain here.
        /// </summary>
        public BoundingBox ConvertToJunctionBase(BoundedSegment segment)
        {
            return FetchLinkForHorizontal(segment);
        }
        public BoundingBox ToJunctionChecked(BoundedSegment segment)
        {
            return ComputeHorizontalJoint(segment);
        }
        public void RemoveVerticalCheck(int index)
        {
            CutAt(index);
        }
        public void AddSegmentNormalized2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegment(start, end, thickness);
        }
        public BoundedSegment TakeHorizontalNext()
        {
            return TakeNextHorizontal();
        }
        public void AddSegmentsFromAlias(ItemSorter items)
        {
            AddSegmentsFrom(items);
        }
        public BoundedSegment TakeVerticalNext()
        {
            return ExtractHorizontal();
        }
        /// <summary>
        /// Shift-and-shrink removal from the vertical array. Later entries move down one slot, so
        /// any index a caller holds past `index` becomes one too high.
        /// </summary>
        public void RemoveVerticalAtSlot(int index)
        {
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }
            Array.Resize(
                ref VerticalSegments,
                VerticalCount + 1
            );
        }
        public BoundingBox ToJunctionValue(BoundedSegment segment)
        {
            return ToJunctionFromHorizontal(segment);
        }
        /// <summary>
        /// End of the peek chain begun by PeekHorizontal. It hands off to ObtainHorizontal.
        /// </summary>
        public BoundedSegment GetHorizontalFirst()
        {
            return ObtainHorizontal();
        }
        /// <summary>
        /// Removes and returns the horizontal with the largest MeasureSortKey, or null when the
        /// array is empty (count -1). On equal keys the first one wins, because the test is a
        /// strict `&lt;`.
        /// </summary>
        public BoundedSegment TakeLongestHorizontal4()
        {
            if (
                HorizontalCount == -1
            )
            {
                return null;
            }
            int index = -1;
            BoundedSegment longest = null;
            // Starting from double.MinValue lets the first finite key always replace it, even a
            // negative one.
            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (
                    maxLength < HorizontalSegments[i].MeasureSortKey()
                )
                {
                    maxLength = HorizontalSegments[i].MeasureSortKey();
                    index = i;
                    longest = HorizontalSegments[i];
                }
            }
            // The chosen piece is removed before it is returned, so repeated calls drain the array
            // from the largest key downward.
            DropHorizontalAt(index);
            return longest;
        }
        /// <summary>
        /// Same per-item AddJoint loop as AddJunctions. Nothing is added for an empty collection.
        /// </summary>
        public void AddJunctionsFromCollection(ItemSorter items)
        {
            for (int i = 0; i <= items.GetCount() - 1; i++)
            {
                AddJoint(items.GetItem(i));
            }
        }
        public void AddSegmentRaw2d(Point2d start, Point2d end, double thickness = 0)
        {
            AddVertical(start, end, thickness);
        }
        /// <summary>
        /// Another XY projection into AddVerticalChecked. Z is discarded.
        /// </summary>
        public void AddSegmentFlatAlt3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddVerticalChecked(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), thickness);
        }
        /// <summary>
        /// Forwards to PlanFillet. ToJunctionValue reaches PlanFillet through this method.
        /// </summary>
        public BoundingBox ToJunctionFromHorizontal(BoundedSegment segment)
        {
            return PlanFillet(segment);
        }
        public BoundedSegment PeekFirstHorizontal()
        {
            return GetFirstHorizontal();
        }
        /// <summary>
        /// Strict per-axis comparison against `tolerance`, the same as the other point-match
        /// copies.
        /// </summary>
        public bool IsSamePointWithinC(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;
        }
        public void RemoveVerticalRelay(int index)
        {
            RemoveVerticalIndex(index);
        }
        /// <summary>
        /// Forwards the box to MergePath unchanged.
        /// </summary>
        public void AddJunctionCheck(BoundingBox box)
        {
            MergePath(box);
        }
        public void RemoveJunctionRelay(BoundingBox box)
        {
            RemoveJunction(box);
        }
        public void AddSegmentNormalized3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegment3d(start, end, thickness);
        }
        public BoundingBox ToJunctionCandidate(BoundedSegment segment)
        {
            return ConnectHorizontal(segment);
        }
        public void AddSegmentCenter3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddDirectedSegment3d(start, end, thickness);
        }
        /// <summary>
        /// Projects to XY and calls AddVerticalChecked, like the other flattening wrappers.
        /// </summary>
        public void AddSegmentFlatBridge3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddVerticalChecked(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), thickness);
        }
        /// <summary>
        /// Loads the current plot layout, then takes segments one at a time until
        /// DequeueHorizontal2 returns null. Ending the loop therefore depends on that call running
        /// out.
        /// </summary>
        public void MergeAllSegments()
        {
            LoadSegments(PlotSettings2.CurrentPlotLayout);
            BoundedSegment segment;
            BoundingBox box;
            while (
                true
            )
            {
                segment = DequeueHorizontal2();
                if (
                        segment == null
                )
                {
                    return;
                }
                // FilletFromCurve may return null. In that case the segment yields no junction and
                // the loop moves on.
                box = FilletFromCurve(segment);
                if (
                        box != null
                )
                {
                    // A box is kept only when the current layout's IsItemFar accepts it. Rejected
                    // boxes are discarded, not queued again.
                    if (
                        PlotSettings2.CurrentPlotLayout.IsItemFar(
                            box
                        )
                    )
                    {
                        AddJoint(box);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the collection to MergeCollection. ProcessSegmentCollection enters here.
        /// </summary>
        public void ProcessSegmentCollectionAlt(ItemSorter items)
        {
            MergeCollection(items);
        }
        public BoundingBox ToJunctionDirect(BoundedSegment segment)
        {
            return MapHorizontalToLink(segment);
        }
        public void RemoveJointRelay(BoundingBox box)
        {
            RemoveJoint(box);
        }
        /// <summary>
        /// Removes one horizontal by shifting later slots left and shrinking the array. The count
        /// is decremented first, so the loop reads `i + 1` only up to the old last index.
        /// </summary>
        public void RemoveHorizontalAtPosition(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalSegments[i] = HorizontalSegments[i + 1];
            }
            Array.Resize(
                ref HorizontalSegments,
                HorizontalCount + 1
            );
        }
        /// <summary>
        /// The same shift-and-shrink removal as RemoveHorizontalAtPosition. `index` must be within
        /// 0 to the current count.
        /// </summary>
        public void RemoveHorizontalShift(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalSegments[i] = HorizontalSegments[i + 1];
            }
            Array.Resize(
                ref HorizontalSegments,
                HorizontalCount + 1
            );
        }
        public void AddSegmentFrom3dRelay(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentFrom3D(start, end, thickness);
        }
        /// <summary>
        /// Strict per-axis comparison against `tolerance`. A tolerance of zero never reports
        /// coincident points, not even identical ones.
        /// </summary>
        public bool CoincidentPoints(Point2d first, Point2d second, double tolerance)
        {
            if (
                Math.Abs(first.X - second.X) < tolerance
                &&
                Math.Abs(first.Y - second.Y) < tolerance
            )
            {
                return true;
            }
            return false;

        }
        public void RemoveVerticalPosition(int index)
        {
            DeleteVerticalAt(index);
        }
        /// <summary>
        /// Reaches TrimSegments through AddSegmentCollectionAlt.
        /// </summary>
        public void AddSegmentCollectionDirect(ItemSorter items)
        {
            AddSegmentCollectionAlt(items);
        }
        /// <summary>
        /// Goes to MatchCorners, the same target as ResolveJunction.
        /// </summary>
        public BoundingBox ToJunctionOrdered(BoundedSegment segment)
        {
            return MatchCorners(segment);
        }
        /// <summary>
        /// Reaches AddSegment3d through AddSegmentNormalized3d.
        /// </summary>
        public void AddSegmentNormalizedRelay3d(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentNormalized3d(start, end, thickness);
        }
    }
}
