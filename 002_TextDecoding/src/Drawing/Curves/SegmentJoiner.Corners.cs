/*
 * Keeps two growable arrays, HorizontalSegments and VerticalSegments, each paired with a count
 * that holds the last valid index (-1 when empty), so every loop here runs to <= the count and
 * every removal keeps the array length at count + 1. MatchCorners and SearchFillet take a segment
 * and look for one horizontal and two verticals that close a rectangle with it. They remove the
 * three pieces they use and return them as a BoundingBox. The drain methods load the current plot
 * layout's segments, then dequeue and convert each one, keeping only boxes the layout accepts. The
 * prune methods delete stored pieces that touch or lie inside a given box, gated by StringTable
 * checks. Most other public members only forward to one other member, some through chains of
 * members in this class.
 */
using System;
using App.Registry;
using Bounds;
using Drawing.Geometry;
using Drawing.Segments;
using PointSorting;
using Support;

namespace Drawing.Curves
{
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Looks for three stored pieces that close a rectangle with segment: a vertical touching
        /// the segment's end, a horizontal touching that vertical's other corner, and a second
        /// vertical joining the horizontal's start back to the segment's start. On a match the
        /// three pieces are removed and a box is returned with half the segment's thickness. If no
        /// chain closes, null is returned and the arrays are left unchanged.
        /// </summary>
        public BoundingBox MatchCorners(BoundedSegment segment)
        {
            Autodesk.AutoCAD.Geometry.Point2d start = default;

            Autodesk.AutoCAD.Geometry.Point2d end = default;

            Autodesk.AutoCAD.Geometry.Point2d corner = default;

            double tolerance = default;

            // When this check is true, the segment's points are not read and the first pass of the
            // loop enters the first branch without testing any vertical, with start, end, corner
            // and tolerance still at their default values.
            bool resume = StringTable.IsFeatureEnabled(9892);
            if (!resume)
            {
                start = segment.GetStartPoint();
                end = segment.GetEndPoint();
                // Tolerance scales with the segment's own key. For example, a key of 0.5 and a
                // paper height of 10 let points up to 5 units apart match.
                tolerance = segment.MeasureSortKey() * PlotSettings2.PaperHeight;
                segment.GetThickness();
            }

            // The resume term lets the first pass run even when VerticalCount is -1; after that
            // pass the bound is VerticalCount, the last valid index.
            for (int vertical = 0; resume || vertical <= VerticalCount; vertical++)
            {
                // First orientation: the segment's end meets a vertical's min corner, so the walk
                // continues to that vertical's max corner.
                if (resume || IsNear(end, VerticalSegments[vertical].GetMinCorner(), tolerance))
                {
                    if (!resume)
                    {
                        corner = VerticalSegments[vertical].GetMaxCorner();
                    }

                    // Cleared here so that every later pass uses the normal loop bound and the
                    // IsNear tests.
                    resume = false;

                    for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                    {
                        // Horizontals are matched at their end point, so the walk carries on from
                        // the horizontal's end to its start, which becomes far.
                        if (IsNear(corner, HorizontalSegments[horizontal].GetEndPoint(), tolerance))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d far = HorizontalSegments[horizontal].GetStartPoint();

                            for (int other = 0; other <= VerticalCount; other++)
                            {
                                // The closing vertical must touch far at its max corner and the
                                // segment's start at its min corner, which mirrors how the first
                                // vertical was matched.
                                if (IsNear(far, VerticalSegments[other].GetMaxCorner(), tolerance) && IsNear(start, VerticalSegments[other].GetMinCorner(), tolerance))
                                {
                                    // Removal order matters: the first vertical goes first, so a
                                    // closing vertical stored above it slides down one slot.
                                    // Example: vertical 2 and other 5; after slot 2 is dropped,
                                    // the closing piece sits at slot 4, hence the decrement. If
                                    // other is below vertical, its slot does not move. The
                                    // horizontal lives in its own array, so removing it shifts no
                                    // vertical index.
                                    DropVerticalAt(vertical);
                                    RemoveHorizontalAt(horizontal);
                                    if (vertical < other)
                                    {
                                        other--;
                                    }

                                    DropVerticalAt(other);

                                    // Points go in as start, end, corner, far, which is the order
                                    // of the walk around the rectangle from the segment's start.
                                    return new BoundingBox(start, end, corner, far, segment.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
                else if (IsNear(end, VerticalSegments[vertical].GetMaxCorner(), tolerance))
                {
                    // Second orientation: the segment's end meets a vertical's max corner, so the
                    // walk continues to its min corner (lower), and each later match uses the
                    // opposite corner from the first branch.
                    Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[vertical].GetMinCorner();

                    for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                    {
                        if (IsNear(lower, HorizontalSegments[horizontal].GetEndPoint(), tolerance))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d far = HorizontalSegments[horizontal].GetStartPoint();

                            for (int other = 0; other <= VerticalCount; other++)
                            {
                                // Here the closing vertical must touch far at its min corner and
                                // the segment's start at its max corner.
                                if (IsNear(far, VerticalSegments[other].GetMinCorner(), tolerance) && IsNear(start, VerticalSegments[other].GetMaxCorner(), tolerance))
                                {
                                    // Same removal order and index shift as in the first branch.
                                    DropVerticalAt(vertical);
                                    RemoveHorizontalAt(horizontal);
                                    if (vertical < other)
                                    {
                                        other--;
                                    }

                                    DropVerticalAt(other);

                                    // The corner order differs from the first branch (far, lower,
                                    // end, start), so the box receives the same kind of loop but
                                    // starting from far.
                                    return new BoundingBox(far, lower, end, start, segment.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
            }

            // Reached when no vertical, horizontal and closing vertical line up within tolerance;
            // nothing has been removed.
            return null;
        }

        public void AddSegment3d2(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            PushSegment3D(start, end, thickness);
        }

        /// <summary>
        /// Hands every item of the sorter to AddJoint in index order. When GetCount() is 0 the
        /// upper bound is -1, so nothing is added.
        /// </summary>
        public void AddAllSegments(ItemSorter items)
        {
            for (int index = 0; index <= items.GetCount() - 1; index++)
            {
                AddJoint(items.GetItem(index));
            }
        }

        public void RemoveAtIndex(int index)
        {
            RemoveHorizontalByIndex(index);
        }

        public bool ArePointsClose(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return IsWithinRange(first, second, tolerance);
        }

        /// <summary>
        /// Removes slot index from HorizontalSegments by shifting the tail down and shrinking the
        /// array. Example: with four items (count 3) and index 1, the count becomes 2, slots 1 and
        /// 2 take the items from 2 and 3, and the array is resized to 3. It expects at least one
        /// stored item: from a count of -1 the resize length would be negative and Array.Resize
        /// would throw.
        /// </summary>
        public void RemoveCurveAt(int index)
        {
            // Decrementing first makes the loop bound the new last index, so slot + 1 never reads
            // past the old last slot.
            HorizontalCount--;
            for (int slot = index; slot <= HorizontalCount; slot++)
            {
                HorizontalSegments[slot] = HorizontalSegments[slot + 1];
            }

            Array.Resize<BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
        }

        /// <summary>
        /// Loads the current plot layout's segments, then empties the horizontal queue.
        /// FilletFromCurve turns each dequeued segment into a box, and AddJoint keeps the box only
        /// when the layout's IsItemFar accepts it. Segments that give null or are rejected are
        /// dropped. The loop ends only when DequeueHorizontal2 returns null.
        /// </summary>
        public void DrainCurveQueue()
        {
            LoadSegments(PlotSettings2.CurrentPlotLayout);

            while (true)
            {
                BoundedSegment segment = DequeueHorizontal2();
                if (segment == null)
                {
                    return;
                }

                // FilletFromCurve forwards to ToJunctionValue.
                BoundingBox box = FilletFromCurve(segment);
                if (box != null)
                {
                    if (PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        public void DiscardCurveAt(int index)
        {
            DetachVerticalAt(index);
        }

        public BoundedSegment PullCurve()
        {
            return TakeHorizontalNext();
        }

        /// <summary>
        /// FindFilletPath also forwards here, so both names end in FindLinkFor.
        /// </summary>
        public BoundingBox ResolveFillet(BoundedSegment segment)
        {
            return FindLinkFor(segment);
        }

        public BoundingBox ComputeFillet(BoundedSegment segment)
        {
            return MatchFillet(segment);
        }

        /// <summary>
        /// Tests each axis separately against tolerance, so the accepted region is a square of side
        /// 2 × tolerance around first, not a circle. The comparison is strict: a difference equal
        /// to tolerance fails, and a tolerance of zero or less never matches. Example: (0,0) and
        /// (0.6,0.9) with tolerance 1 match, while (0,0) and (1,0) do not.
        /// </summary>
        public bool ArePointsCoincident(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public void AddSegment2d2(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double thickness = 0d)
        {
            InsertSegment(start, end, thickness);
        }

        /// <summary>
        /// Drops Z from both points before handing them to AddVerticalChecked, so segments at
        /// different elevations with the same X and Y are treated alike.
        /// </summary>
        public void AddProjectedSegment(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddVerticalChecked(new Autodesk.AutoCAD.Geometry.Point2d(start.X, start.Y), new Autodesk.AutoCAD.Geometry.Point2d(end.X, end.Y), thickness);
        }

        public void Release()
        {
            ReleaseNetwork();
        }

        /// <summary>
        /// ArePointsFlush calls this, and this calls ArePointsClose3.
        /// </summary>
        public bool ArePointsAdjacent(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsClose3(first, second, tolerance);
        }

        /// <summary>
        /// TakeCurveAtSlot also forwards here, and both end in RemoveHorizontalAtIndex.
        /// </summary>
        public void TakeCurveAt(int index)
        {
            RemoveHorizontalAtIndex(index);
        }

        public void MergeSegments(ItemSorter items)
        {
            RegisterOpening(items);
        }

        public void ShiftOutAt(int index)
        {
            ShiftOutHorizontalAt(index);
        }

        public void RefreshAll()
        {
            ResetIndexes();
        }

        public void QueueSegment3d(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddSegment3dAs2d(start, end, thickness);
        }

        public void PurgeEntryAt(int index)
        {
            PurgeSlotAt(index);
        }

        public BoundingBox CreateFillet(BoundedSegment segment)
        {
            return BuildPathFromHorizontal(segment);
        }

        public void AddSegmentThrough(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double thickness = 0d)
        {
            AddSegmentVia(start, end, thickness);
        }

        public void RemoveCurveOrdinal(int index)
        {
            RemoveCurveNumber(index);
        }

        public BoundingBox BuildFillet(BoundedSegment segment)
        {
            return ConvertHorizontalToJunction(segment);
        }

        public BoundingBox TraceFillet(BoundedSegment segment)
        {
            return ResolveHorizontalJoint(segment);
        }

        /// <summary>
        /// RemoveCurveOrdinal forwards here as well, so both reach DiscardAt.
        /// </summary>
        public void RemoveCurveNumber(int index)
        {
            DiscardAt(index);
        }

        /// <summary>
        /// Removes every horizontal whose VisitBoxW(box) is true and every vertical that
        /// IsInside(box), unless the StringTable check returns true, in which case nothing changes.
        /// The two arrays are pruned one after the other, and removing from one shifts no index in
        /// the other.
        /// </summary>
        public void PruneFillets(BoundingBox box)
        {
            if (StringTable.IsFeatureEnabled(9896))
            {
                return;
            }

            for (int index = 0; index <= HorizontalCount; index++)
            {
                if (HorizontalSegments[index].VisitBoxW(box))
                {
                    RemoveHorizontalAt(index);
                    // Steps back so the loop re-examines this slot, which now holds the item that
                    // followed the removed one; without it, the item after each removal would be
                    // skipped.
                    index--;
                }
            }

            for (int index = 0; index <= VerticalCount; index++)
            {
                if (VerticalSegments[index].IsInside(box))
                {
                    DropVerticalAt(index);
                    // Same step back for the vertical array after a removal.
                    index--;
                }
            }
        }

        /// <summary>
        /// DeleteSegmentAt2 calls DeleteCurveAt, which calls DeleteVerticalAt2.
        /// </summary>
        public void DeleteSegmentAt2(int index)
        {
            DeleteCurveAt(index);
        }

        /// <summary>
        /// The drain loops use this to turn each dequeued segment into a box.
        /// </summary>
        public BoundingBox FilletFromCurve(BoundedSegment segment)
        {
            return ToJunctionValue(segment);
        }

        /// <summary>
        /// ImportSegments calls ImportSegmentList2, which calls AddSegmentList2.
        /// </summary>
        public void ImportSegments(ItemSorter items)
        {
            ImportSegmentList2(items);
        }

        /// <summary>
        /// ExportSegments2 calls ExportSegmentList, which calls AddSegmentGroup.
        /// </summary>
        public void ExportSegments2(ItemSorter items)
        {
            ExportSegmentList(items);
        }

        public bool ArePointsNearby(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsNear(first, second, tolerance);
        }

        public void SubtractSegments(ItemSorter items)
        {
            AppendSegmentList2(items);
        }

        public void AddFillet(BoundingBox box)
        {
            RemoveJunctionFromList(box);
        }

        public void InsertFillet2(BoundingBox box)
        {
            DropFillet(box);
        }

        public void ClearCurves()
        {
            OrderSegments();
        }

        /// <summary>
        /// RemoveSlotAt passes through RemoveSegmentAtSlot, EraseSlotAt, ReleaseSlotAt and
        /// DeleteSlotAt before reaching RemoveVerticalAt2.
        /// </summary>
        public void RemoveSlotAt(int index)
        {
            RemoveSegmentAtSlot(index);
        }

        public void RemoveCurveSlot(int index)
        {
            EraseHorizontalAt(index);
        }

        /// <summary>
        /// Uses the same shift-and-shrink removal on HorizontalSegments as RemoveCurveAt, with the
        /// same count-then-shift order.
        /// </summary>
        public void RemoveCurveShifting(int index)
        {
            HorizontalCount--;
            for (int slot = index; slot <= HorizontalCount; slot++)
            {
                HorizontalSegments[slot] = HorizontalSegments[slot + 1];
            }

            Array.Resize<BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
        }

        public void ExportSegmentList(ItemSorter items)
        {
            AddSegmentGroup(items);
        }

        public void StoreFillet(BoundingBox box)
        {
            InsertWall(box);
        }

        /// <summary>
        /// ResolveFilletChain forwards here, so both end in ReadWall.
        /// </summary>
        public BoundingBox SolveFillet(BoundedSegment segment)
        {
            return ReadWall(segment);
        }

        public bool ArePointsAligned2(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return HasSegmentMatch(first, second, tolerance);
        }

        public void AddSpan3d(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddSegment3dDirect(start, end, thickness);
        }

        public void SkipSegmentAt(int index)
        {
            ShortenAt(index);
        }

        public void AppendSegments(ItemSorter items)
        {
            AddSegmentCollection(items);
        }

        public void RemoveSegmentAtSlot(int index)
        {
            EraseSlotAt(index);
        }

        public void AddSpan2d(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double thickness = 0d)
        {
            AddSegmentRaw2d(start, end, thickness);
        }

        /// <summary>
        /// Does the same pruning as PruneFillets, but a different StringTable check decides whether
        /// to skip it.
        /// </summary>
        public void PruneFilletsOnce(BoundingBox box)
        {
            if (StringTable.IsFeatureEnabled(9900))
            {
                return;
            }

            for (int index = 0; index <= HorizontalCount; index++)
            {
                if (HorizontalSegments[index].VisitBoxW(box))
                {
                    RemoveHorizontalAt(index);
                    index--;
                }
            }

            for (int index = 0; index <= VerticalCount; index++)
            {
                if (VerticalSegments[index].IsInside(box))
                {
                    DropVerticalAt(index);
                    index--;
                }
            }
        }

        public void ReconcileSegments(ItemSorter items)
        {
            ImportSegments2(items);
        }

        public void ResetCurves()
        {
            CompactIndex();
        }

        /// <summary>
        /// Uses the same removal as RemoveCurveAt. The array keeps the length HorizontalCount + 1
        /// that the &lt;= loops in this class rely on.
        /// </summary>
        public void RemoveCurveCompact(int index)
        {
            HorizontalCount--;
            for (int slot = index; slot <= HorizontalCount; slot++)
            {
                HorizontalSegments[slot] = HorizontalSegments[slot + 1];
            }

            Array.Resize<BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
        }

        public void PurgeCurveAt(int index)
        {
            DetachAt(index);
        }

        public void PushFillet(BoundingBox box)
        {
            RemoveWall(box);
        }

        /// <summary>
        /// FlushAll calls FlushPending, which calls PurgeVerticals.
        /// </summary>
        public void FlushAll()
        {
            FlushPending();
        }

        /// <summary>
        /// Uses the square, strict per-axis test of ArePointsCoincident.
        /// </summary>
        public bool ArePointsOverlapping(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsCoincident(first, second, tolerance);
        }

        public void ShiftCurveAt(int index)
        {
            DropHorizontalAt2(index);
        }

        /// <summary>
        /// AddSpanFromPoints3d calls AddSpan3d, which calls AddSegment3dDirect.
        /// </summary>
        public void AddSpanFromPoints3d(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddSpan3d(start, end, thickness);
        }

        public void RemoveSegmentSlot(int index)
        {
            TrimVerticalAt2(index);
        }

        public BoundingBox ResolveFilletChain(BoundedSegment segment)
        {
            return SolveFillet(segment);
        }

        /// <summary>
        /// Does the same as AddAllSegments: each item goes to AddJoint in index order, and an empty
        /// sorter adds nothing.
        /// </summary>
        public void AddSegmentsFrom2(ItemSorter items)
        {
            for (int index = 0; index <= items.GetCount() - 1; index++)
            {
                AddJoint(items.GetItem(index));
            }
        }

        public void AddEdge2d(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double thickness = 0d)
        {
            AddSegmentBounded(start, end, thickness);
        }

        public void SkipCurveIndex(int index)
        {
            CullVerticalAt(index);
        }

        public bool ArePointsJoined(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return AreSegmentsNear(first, second, tolerance);
        }

        public void DeleteCurveAt(int index)
        {
            DeleteVerticalAt2(index);
        }

        public void QueueFillet(BoundingBox box)
        {
            RemoveMatchingSegments(box);
        }

        public void DeleteSlotAt(int index)
        {
            RemoveVerticalAt2(index);
        }

        public BoundedSegment PullNextCurve()
        {
            return DetachHorizontal2();
        }

        public bool AreEndsConnected(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return TestSegmentMatch(first, second, tolerance);
        }

        /// <summary>
        /// Runs the same load-then-drain steps as DrainCurveQueue.
        /// </summary>
        public void DrainCurveBuffer()
        {
            LoadSegments(PlotSettings2.CurrentPlotLayout);

            while (true)
            {
                BoundedSegment segment = DequeueHorizontal2();
                if (segment == null)
                {
                    return;
                }

                BoundingBox box = FilletFromCurve(segment);
                if (box != null)
                {
                    if (PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        public void ClearSegmentList()
        {
            ClearVerticals();
        }

        public void FlushPending()
        {
            PurgeVerticals();
        }

        /// <summary>
        /// Unlike PruneFillets and PruneFilletsOnce, the check is inverted here: pruning runs only
        /// when StringTable reports true.
        /// </summary>
        public void PruneFilletsIfEnabled(BoundingBox box)
        {
            if (!StringTable.IsFeatureEnabled(9904))
            {
                return;
            }

            for (int index = 0; index <= HorizontalCount; index++)
            {
                if (HorizontalSegments[index].VisitBoxW(box))
                {
                    RemoveHorizontalAt(index);
                    index--;
                }
            }

            for (int index = 0; index <= VerticalCount; index++)
            {
                if (VerticalSegments[index].IsInside(box))
                {
                    DropVerticalAt(index);
                    index--;
                }
            }
        }

        public void ImportSegmentList2(ItemSorter items)
        {
            AddSegmentList2(items);
        }

        /// <summary>
        /// Removes and returns the horizontal with the greatest MeasureSortKey, or null when
        /// HorizontalCount is -1. The strict less-than keeps the first of equal keys: keys 3, 7, 7
        /// pick index 1.
        /// </summary>
        public BoundedSegment ExtractLargestCurve()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }

            int bestIndex = -1;

            BoundedSegment best = null;

            // Starting at double.MinValue lets any finite key win the first comparison.
            double bestKey = double.MinValue;

            for (int index = 0; index <= HorizontalCount; index++)
            {
                if (bestKey < HorizontalSegments[index].MeasureSortKey())
                {
                    bestKey = HorizontalSegments[index].MeasureSortKey();

                    bestIndex = index;

                    best = HorizontalSegments[index];
                }
            }

            // The winner is removed before it is returned, so each call shrinks the horizontal set
            // by one.
            RemoveHorizontalAt(bestIndex);

            return best;
        }

        public void LoadSegments3(ItemSorter items)
        {
            AddSegmentsFromAlias(items);
        }

        public void RebuildAll()
        {
            RebuildState();
        }

        public bool AreEndsNear2(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsClose2(first, second, tolerance);
        }

        public void ShiftSegmentAt(int index)
        {
            PruneAt(index);
        }

        /// <summary>
        /// AreEndsMatching calls AreEndsConnected, which calls TestSegmentMatch.
        /// </summary>
        public bool AreEndsMatching(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return AreEndsConnected(first, second, tolerance);
        }

        /// <summary>
        /// Runs the same rectangle search as MatchCorners, step for step, including the two
        /// orientations and the shifted removal of the closing vertical. Only the StringTable key
        /// that decides whether to skip reading the segment's points differs.
        /// </summary>
        public BoundingBox SearchFillet(BoundedSegment segment)
        {
            Autodesk.AutoCAD.Geometry.Point2d start = default;

            Autodesk.AutoCAD.Geometry.Point2d end = default;

            Autodesk.AutoCAD.Geometry.Point2d corner = default;

            double tolerance = default;

            bool resume = StringTable.IsFeatureEnabled(9908);
            if (!resume)
            {
                start = segment.GetStartPoint();
                end = segment.GetEndPoint();
                tolerance = segment.MeasureSortKey() * PlotSettings2.PaperHeight;
                segment.GetThickness();
            }

            for (int vertical = 0; resume || vertical <= VerticalCount; vertical++)
            {
                if (resume || IsNear(end, VerticalSegments[vertical].GetMinCorner(), tolerance))
                {
                    if (!resume)
                    {
                        corner = VerticalSegments[vertical].GetMaxCorner();
                    }

                    resume = false;

                    for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                    {
                        if (IsNear(corner, HorizontalSegments[horizontal].GetEndPoint(), tolerance))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d far = HorizontalSegments[horizontal].GetStartPoint();

                            for (int other = 0; other <= VerticalCount; other++)
                            {
                                if (IsNear(far, VerticalSegments[other].GetMaxCorner(), tolerance) && IsNear(start, VerticalSegments[other].GetMinCorner(), tolerance))
                                {
                                    // The first vertical is dropped before the closing one, and
                                    // other moves down one slot when it lay above vertical.
                                    DropVerticalAt(vertical);
                                    RemoveHorizontalAt(horizontal);
                                    if (vertical < other)
                                    {
                                        other--;
                                    }

                                    DropVerticalAt(other);

                                    return new BoundingBox(start, end, corner, far, segment.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
                else if (IsNear(end, VerticalSegments[vertical].GetMaxCorner(), tolerance))
                {
                    Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[vertical].GetMinCorner();

                    for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                    {
                        if (IsNear(lower, HorizontalSegments[horizontal].GetEndPoint(), tolerance))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d far = HorizontalSegments[horizontal].GetStartPoint();

                            for (int other = 0; other <= VerticalCount; other++)
                            {
                                if (IsNear(far, VerticalSegments[other].GetMinCorner(), tolerance) && IsNear(start, VerticalSegments[other].GetMaxCorner(), tolerance))
                                {
                                    DropVerticalAt(vertical);
                                    RemoveHorizontalAt(horizontal);
                                    if (vertical < other)
                                    {
                                        other--;
                                    }

                                    DropVerticalAt(other);

                                    return new BoundingBox(far, lower, end, start, segment.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        public bool AreStartsConnected(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return IsPointPairCoincident(first, second, tolerance);
        }

        public bool AreStartsNear(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return AreEquivalentPoints(first, second, tolerance);
        }

        public bool AreStartsMatching(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsCoincident2(first, second, tolerance);
        }

        public void CopySegments(ItemSorter items)
        {
            AddSegmentBatch(items);
        }

        public void TakeCurveAtSlot(int index)
        {
            TakeCurveAt(index);
        }

        /// <summary>
        /// RebuildAll forwards here, and this reaches FlushPending2.
        /// </summary>
        public void RebuildState()
        {
            FlushPending2();
        }

        public void PurgeSegmentAt(int index)
        {
            RemoveHorizontalEntry(index);
        }

        public BoundingBox FindFilletPath(BoundedSegment segment)
        {
            return ResolveFillet(segment);
        }

        public void TrimSegments(ItemSorter items)
        {
            ApplyCollection(items);
        }

        public void CompactCollections()
        {
            SealNetwork();
        }

        public void SplitSegments(ItemSorter items)
        {
            LoadEntities(items);
        }

        public BoundingBox PlanFillet(BoundedSegment segment)
        {
            return SearchHorizontalJoint(segment);
        }

        public BoundingBox EvaluateFillet(BoundedSegment segment)
        {
            return ConvertHorizontal(segment);
        }

        public bool ArePointsFlush(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsAdjacent(first, second, tolerance);
        }

        public BoundedSegment PullLongestCurve()
        {
            return PeekHorizontal();
        }

        public void EraseSlotAt(int index)
        {
            ReleaseSlotAt(index);
        }

        public BoundedSegment PullShortestCurve()
        {
            return TakeHorizontal();
        }

        public void ReleaseSlotAt(int index)
        {
            DeleteSlotAt(index);
        }

        public void AddLine3d(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddSegment3dMirror(start, end, thickness);
        }

        public void ResetState2()
        {
            PurgeAll();
        }

        public void AddLink3d(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double thickness = 0d)
        {
            AddSegmentFrom3d(start, end, thickness);
        }

        /// <summary>
        /// Uses the same selection and removal as ExtractLargestCurve: the greatest MeasureSortKey
        /// wins, the first one wins a tie, and null comes back when the array is empty.
        /// </summary>
        public BoundedSegment ExtractWidestCurve()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }

            int bestIndex = -1;

            BoundedSegment best = null;

            double bestKey = double.MinValue;

            for (int index = 0; index <= HorizontalCount; index++)
            {
                if (bestKey < HorizontalSegments[index].MeasureSortKey())
                {
                    bestKey = HorizontalSegments[index].MeasureSortKey();

                    bestIndex = index;

                    best = HorizontalSegments[index];
                }
            }

            RemoveHorizontalAt(bestIndex);

            return best;
        }

        public void AddLink2d(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double thickness = 0d)
        {
            AddSegmentRange2d(start, end, thickness);
        }

        public BoundedSegment PullLastCurve()
        {
            return GetNextHorizontal();
        }

        /// <summary>
        /// Vertical counterpart of RemoveCurveAt: shifts VerticalSegments down over index and
        /// resizes to VerticalCount + 1, so array length and count stay in step for the &lt;=
        /// VerticalCount loops in this class.
        /// </summary>
        public void RemoveSegmentAt(int index)
        {
            VerticalCount--;
            for (int slot = index; slot <= VerticalCount; slot++)
            {
                VerticalSegments[slot] = VerticalSegments[slot + 1];
            }

            Array.Resize<ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
        }

        /// <summary>
        /// Runs the same load-then-drain steps as DrainCurveQueue and DrainCurveBuffer.
        /// </summary>
        public void DrainCurves()
        {
            LoadSegments(PlotSettings2.CurrentPlotLayout);

            while (true)
            {
                BoundedSegment segment = DequeueHorizontal2();
                if (segment == null)
                {
                    return;
                }

                BoundingBox box = FilletFromCurve(segment);
                if (box != null)
                {
                    if (PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        public void ReleaseBuffers()
        {
            ClearPathCache();
        }

        /// <summary>
        /// PurgeEntryAt forwards here, so both end in PurgeHorizontalAt.
        /// </summary>
        public void PurgeSlotAt(int index)
        {
            PurgeHorizontalAt(index);
        }
    }
}
