/*
 * Sorts straight segments into two growable arrays, near-horizontal and near-vertical, and
 * combines them into Bounds.BoundingBox rectangles. HorizontalCount and VerticalCount hold the
 * last used index, so -1 means empty, and every add or removal resizes an array to count + 1. The
 * add methods classify a segment by its X and Y spans against PlotSettings2.Offset and store its
 * ends in order. MergeSegmentIntoPath removes the three segments that close a loop with a given
 * horizontal and returns their box, and the trace methods drain horizontals from the current plot
 * layout into joints. Many members only forward to another member, and several are gated by
 * IsFeatureEnabled flags.
 */
using Autodesk.AutoCAD.Geometry;
using System;
using System.Windows.Forms;

namespace Drawing.Curves
{
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Removes every horizontal whose VisitBoxW test against the box is true and every vertical
        /// that IsInside reports inside it, but only when flag 0x26C0 is enabled; otherwise nothing
        /// changes.
        /// </summary>
        public void RemoveSegmentsInside(Bounds.BoundingBox box)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26C0))
            {
                var index = 0;
                // Starts at -1 because the loop increments before testing, so the first index
                // checked is 0.
                index = -1;
                while (true)
                {
                    index++;
                    // The bound is reread on every pass because each drop lowers HorizontalCount;
                    // with an empty list (-1) the first test, 0 > -1, ends the loop at once.
                    if (index > HorizontalCount)
                        break;

                    if (HorizontalSegments[index].VisitBoxW(box))
                    {
                        DropHorizontalAt(index);
                        // Stepping back makes the next pass test the same index again, where the
                        // element after the dropped one now sits; without it that element would be
                        // skipped. Example: with A, B, C where A and B match, A is dropped at 0, B
                        // moves to 0, and B is then checked and dropped too.
                        index--;
                    }
                }

                index = -1;
                while (true)
                {
                    index++;
                    if (index > VerticalCount)
                        break;

                    // Verticals are tested with IsInside instead of VisitBoxW, with the same
                    // step-back after each drop.
                    if (VerticalSegments[index].IsInside(box))
                    {
                        DropVerticalAt(index);
                        index--;
                    }
                }
            }
        }

        /// <summary>
        /// Reaches RemoveHorizontalIndex through RemoveHorizontalSlot; the index is passed on
        /// without any range check here.
        /// </summary>
        public void DeleteHorizontalAt(int index)
        {
            RemoveHorizontalSlot(index);
        }

        /// <summary>
        /// Goes through ImportEntityCollection, which hands the collection to AddOpening.
        /// </summary>
        public void ImportEntities(PointSorting.ItemSorter items)
        {
            ImportEntityCollection(items);
        }

        public void RemoveHorizontalSlot(int index)
        {
            RemoveHorizontalIndex(index);
        }

        public void AppendEntities(PointSorting.ItemSorter items)
        {
            ExportSegments2(items);
        }

        public Bounds.BoundingBox ResolvePath(Drawing.Segments.BoundedSegment segment)
        {
            return FindWall(segment);
        }

        public void ResetSegments()
        {
            RefreshAll();
        }

        public bool MatchesPointWithin(Point2d first, Point2d second, double tolerance)
        {
            return AreStartsConnected(first, second, tolerance);
        }

        public bool IsCoincident(Point2d first, Point2d second, double tolerance)
        {
            return IsSegmentNear2d(first, second, tolerance);
        }

        /// <summary>
        /// Adds each item to the joints with AddJoint, in index order. GetCount() is evaluated
        /// again on every pass, and an empty collection adds nothing.
        /// </summary>
        public void AddEntityCollection(PointSorting.ItemSorter items)
        {
            for (int i = 0; i <= items.GetCount() - 1; i++)
            {
                AddJoint(items.GetItem(i));
            }
        }

        /// <summary>
        /// Reaches ClearVerticals2 through RefreshCache and RebuildSegments.
        /// </summary>
        public void RefreshSegments()
        {
            RefreshCache();
        }

        /// <summary>
        /// Same loop as AddEntityCollection: each item goes to AddJoint in order.
        /// </summary>
        public void AppendEntityCollection(PointSorting.ItemSorter items)
        {
            for (int i = 0; i <= items.GetCount() - 1; i++)
            {
                AddJoint(items.GetItem(i));
            }
        }

        public void AddSegment2(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentForward2d(start, end, thickness);
        }

        /// <summary>
        /// Removes and returns the horizontal with the largest MeasureSortKey, or returns null when
        /// the list is empty (HorizontalCount of -1). The strict less-than keeps the earliest of
        /// equal keys: with keys 3, 7, 7 the segment at index 1 is taken. MeasureSortKey is called
        /// a second time for each new leader to store its key.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeLongestHorizontal3()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }

            int bestIndex = -1;
            Drawing.Segments.BoundedSegment best = null;
            double bestKey = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (bestKey < HorizontalSegments[i].MeasureSortKey())
                {
                    bestKey = HorizontalSegments[i].MeasureSortKey();
                    bestIndex = i;
                    best = HorizontalSegments[i];
                }
            }

            // The winner is already held in best, so removing it from the array before returning
            // does not lose it.
            DropHorizontalAt(bestIndex);

            return best;
        }

        public void ProcessEntities(PointSorting.ItemSorter items)
        {
            AddJunctionsFromCollection(items);
        }

        public Drawing.Segments.BoundedSegment TakeNextVertical()
        {
            return TakeVerticalNext();
        }

        public void FlushPaths()
        {
            ResetAllSegments();
        }

        public void AddPath(Bounds.BoundingBox box)
        {
            AddFilletChecked(box);
        }

        public bool IsOverlapping(Point2d first, Point2d second, double tolerance)
        {
            return IsSegmentOverlapping(first, second, tolerance);
        }

        /// <summary>
        /// Drops the Z coordinates of both points and passes the 2D ends to AddVerticalChecked.
        /// </summary>
        public void AddSegment3D(Point3d start, Point3d end, double thickness = 0)
        {
            AddVerticalChecked(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), thickness);
        }

        public void MergePath(Bounds.BoundingBox box)
        {
            RegisterJoint(box);
        }

        /// <summary>
        /// Tests each axis separately with a strict less-than. The match region is therefore a
        /// square of half-width tolerance rather than a circle, and points exactly tolerance apart
        /// on an axis do not match. Example: (0,0) and (0.9,0.9) with tolerance 1 match although
        /// they are about 1.27 apart; with tolerance 0 nothing matches, not even equal points.
        /// </summary>
        public bool IsPointNear(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public Bounds.BoundingBox BuildPathFromHorizontal(Drawing.Segments.BoundedSegment segment)
        {
            return BuildPath(segment);
        }

        public void RemoveEntryAt(int index)
        {
            RemoveEntryAtIndex(index);
        }

        /// <summary>
        /// Files the segment into HorizontalSegments or VerticalSegments when it runs close to one
        /// axis and discards it otherwise; the whole method is skipped when flag 0x26D4 is enabled.
        /// </summary>
        public void AddOrientedSegment(Point2d start, Point2d end, double thickness = 0)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26D4))
            {
                return;
            }

            Drawing.Segments.BoundedSegment horizontal = null;
            Drawing.Geometry.ElevatedBounds vertical = null;
            double deltaX = Math.Abs(start.X - end.X);
            double deltaY = Math.Abs(start.Y - end.Y);
            double limit = 0;
            // The longer span picks the candidate axis. Equal spans go to the vertical branch, and
            // a zero-length segment gets a limit of 0 there; 0 < 0 fails, so it is never stored.
            if (deltaX > deltaY)
            {
                // The allowed off-axis drift scales with the segment's length. Example: (0,0) to
                // (10,0.5) with an Offset of 0.1 gives a limit of 1, and 0.5 < 1, so the segment
                // is kept as horizontal; ending at (10,2) instead, it is discarded.
                limit = deltaX * App.Registry.PlotSettings2.Offset;
                if (deltaY < limit)
                {
                    // Horizontals are stored with the smaller X first, so a segment drawn right to
                    // left is reversed. In this branch the X values cannot be equal, so the stored
                    // start is the left end.
                    if (start.X < end.X)
                    {
                        horizontal = new Drawing.Segments.BoundedSegment(start, end, thickness);
                    }
                    else
                    {
                        horizontal = new Drawing.Segments.BoundedSegment(end, start, thickness);
                    }

                    // Appends by raising the last index, growing the array to count + 1 and
                    // writing the new last slot.
                    HorizontalCount++;
                    Array.Resize(ref HorizontalSegments, HorizontalCount + 1);
                    HorizontalSegments[HorizontalCount] = horizontal;
                    return;
                }
            }
            else
            {
                limit = deltaY * App.Registry.PlotSettings2.Offset;
                if (deltaX < limit)
                {
                    // Verticals are ordered by Y, smaller first.
                    if (start.Y < end.Y)
                    {
                        vertical = new Drawing.Geometry.ElevatedBounds(start, end, thickness);
                    }
                    else
                    {
                        vertical = new Drawing.Geometry.ElevatedBounds(end, start, thickness);
                    }

                    // Same append pattern for the vertical list; a steep segment that fails the
                    // limit test falls through without being stored.
                    VerticalCount++;
                    Array.Resize(ref VerticalSegments, VerticalCount + 1);
                    VerticalSegments[VerticalCount] = vertical;
                }
            }
        }

        public bool IsPointMatch(Point2d first, Point2d second, double tolerance)
        {
            return AreStartsMatching(first, second, tolerance);
        }

        /// <summary>
        /// Same classification and storing as AddOrientedSegment, but the gate is reversed: it runs
        /// only when flag 0x26D8 is enabled.
        /// </summary>
        public void AddSegmentChecked(Point2d start, Point2d end, double thickness = 0)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26D8))
            {
                Drawing.Segments.BoundedSegment horizontal = null;
                Drawing.Geometry.ElevatedBounds vertical = null;
                double deltaX = Math.Abs(start.X - end.X);
                double deltaY = Math.Abs(start.Y - end.Y);
                double limit = 0;
                if (deltaX > deltaY)
                {
                    limit = deltaX * App.Registry.PlotSettings2.Offset;
                    if (deltaY < limit)
                    {
                        if (start.X < end.X)
                        {
                            horizontal = new Drawing.Segments.BoundedSegment(start, end, thickness);
                        }
                        else
                        {
                            horizontal = new Drawing.Segments.BoundedSegment(end, start, thickness);
                        }

                        HorizontalCount++;
                        Array.Resize(ref HorizontalSegments, HorizontalCount + 1);
                        HorizontalSegments[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = deltaY * App.Registry.PlotSettings2.Offset;
                    if (deltaX < limit)
                    {
                        if (start.Y < end.Y)
                        {
                            vertical = new Drawing.Geometry.ElevatedBounds(start, end, thickness);
                        }
                        else
                        {
                            vertical = new Drawing.Geometry.ElevatedBounds(end, start, thickness);
                        }

                        VerticalCount++;
                        Array.Resize(ref VerticalSegments, VerticalCount + 1);
                        VerticalSegments[VerticalCount] = vertical;
                    }
                }
            }
        }

        public Drawing.Segments.BoundedSegment PopNextHorizontal()
        {
            return PullLongestCurve();
        }

        public void TrimPath(Bounds.BoundingBox box)
        {
            AddJunctionRelay(box);
        }

        public void AddSegmentFlagged(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentLinked(start, end, thickness);
        }

        public void ConsumePath(Bounds.BoundingBox box)
        {
            DetachLinkEntry(box);
        }

        public Bounds.BoundingBox FindHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return LocateHorizontalJoint(segment);
        }

        public void RemoveHorizontalIndex2(int index)
        {
            EraseHorizontalAt2(index);
        }

        public void ProcessCollection(PointSorting.ItemSorter items)
        {
            ProcessSegmentCollection(items);
        }

        /// <summary>
        /// Same removal as RemoveSegmentsInside with the gate reversed: it does nothing when flag
        /// 0x26DC is enabled and removes matching segments otherwise.
        /// </summary>
        public void RemoveSegmentsMatchingChecked(Bounds.BoundingBox box)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26DC))
            {
                return;
            }

            var index = 0;
            index = -1;
            while (true)
            {
                index++;
                if (index > HorizontalCount)
                    break;

                if (HorizontalSegments[index].VisitBoxW(box))
                {
                    DropHorizontalAt(index);
                    // Step back so the element shifted into this slot is tested too.
                    index--;
                }
            }

            index = -1;
            while (true)
            {
                index++;
                if (index > VerticalCount)
                    break;

                if (VerticalSegments[index].IsInside(box))
                {
                    DropVerticalAt(index);
                    index--;
                }
            }
        }

        public void AddSegmentFrom3D(Point3d start, Point3d end, double thickness = 0)
        {
            InsertSegment3d(start, end, thickness);
        }

        /// <summary>
        /// Same two removal loops as RemoveSegmentsInside, gated on flag 0x26E0 being enabled.
        /// </summary>
        public void PurgeSegmentsInside(Bounds.BoundingBox box)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26E0))
            {
                var index = 0;
                index = -1;
                while (true)
                {
                    index++;
                    if (index > HorizontalCount)
                        break;

                    if (HorizontalSegments[index].VisitBoxW(box))
                    {
                        DropHorizontalAt(index);
                        index--;
                    }
                }

                index = -1;
                while (true)
                {
                    index++;
                    if (index > VerticalCount)
                        break;

                    if (VerticalSegments[index].IsInside(box))
                    {
                        DropVerticalAt(index);
                        index--;
                    }
                }
            }
        }

        /// <summary>
        /// Hands the collection to DeleteOpening; no item is added to the joints here.
        /// </summary>
        public void AddEntityBatch(PointSorting.ItemSorter items)
        {
            DeleteOpening(items);
        }

        /// <summary>
        /// Forwards to TakeFirstHorizontal3; TakeNextSegment reaches it through this method.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeFirstHorizontal2()
        {
            return TakeFirstHorizontal3();
        }

        public void AddChainedSegment(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentChained(start, end, thickness);
        }

        /// <summary>
        /// Same square, strict per-axis test as IsPointNear.
        /// </summary>
        public bool IsWithinTolerance(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public void ClearPathCache()
        {
            ResetAll();
        }

        /// <summary>
        /// Removes the vertical at index by shifting every later element one slot left and
        /// shrinking the array. The index must lie between 0 and the old VerticalCount. Example:
        /// with three items (VerticalCount 2) and index 0, the count drops to 1, slots 0 and 1 take
        /// the old items 1 and 2, and the array is resized to two elements.
        /// </summary>
        public void RemoveVerticalAt4(int index)
        {
            // Lowering the count first makes the loop bound the new last index, so i + 1 reaches
            // the old last slot and no further.
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }

            System.Array.Resize(ref VerticalSegments, VerticalCount + 1);
        }

        public bool ArePointsAligned(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsFlush(first, second, tolerance);
        }

        public Drawing.Segments.BoundedSegment PeekLastHorizontal()
        {
            return TakeNextSegment2();
        }

        public void ReleaseIndex(int index)
        {
            SeparateAt(index);
        }

        public void AddSegmentVia(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentOffset(start, end, thickness);
        }

        public void AddSegmentAligned3D(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegment3dAs2d(start, end, thickness);
        }

        public void StorePath(Bounds.BoundingBox box)
        {
            ConnectFillet(box);
        }

        public void ResetState()
        {
            ClearSegments();
        }

        /// <summary>
        /// Forwards to RemoveHorizontalAt; RemoveEntryAt and DeleteSegmentAt end in the same call.
        /// </summary>
        public void RemoveEntryAtIndex(int index)
        {
            RemoveHorizontalAt(index);
        }

        /// <summary>
        /// Looks for a closed four-sided loop around the given horizontal. The loop is a vertical
        /// touching the segment's end, a horizontal ending at that vertical's far corner, and a
        /// second vertical leading from that horizontal's start back to the segment's start. On
        /// success all three partners are removed and a box is returned, built from the four
        /// corners and half the segment's thickness.
        /// </summary>
        public Bounds.BoundingBox MergeSegmentIntoPath(Drawing.Segments.BoundedSegment segment)
        {
            var start = default(Point2d);
            var end = default(Point2d);
            double tolerance = 0;
            // When flag 0x26E4 is enabled, the points and tolerance keep their default values, and
            // the first outer pass enters the upper branch without testing any vertical. The flag
            // is cleared inside that branch, so it affects only that pass.
            bool resumeAtJoin = Support.StringTable.IsFeatureEnabled(0x26E4);
            if (!resumeAtJoin)
            {
                start = segment.GetStartPoint();
                end = segment.GetEndPoint();
                // The match tolerance grows with the segment's sort key. Example: a key of 200 and
                // a PaperHeight of 0.01 give a tolerance of 2.
                tolerance = segment.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight;
                segment.GetThickness();
            }

            for (int first = 0; resumeAtJoin || first <= VerticalCount; first++)
            {
                // First shape: this vertical's GetMinCorner touches the segment's end, so the loop
                // continues from its GetMaxCorner.
                if (resumeAtJoin || IsNear(end, VerticalSegments[first].GetMinCorner(), tolerance))
                {
                    var upperCorner = resumeAtJoin ? default(Point2d) : VerticalSegments[first].GetMaxCorner();
                    resumeAtJoin = false;
                    for (int top = 0; top <= HorizontalCount; top++)
                    {
                        // The connecting horizontal must end at that corner; its start is where
                        // the second vertical's GetMaxCorner has to lie.
                        if (IsNear(upperCorner, HorizontalSegments[top].GetEndPoint(), tolerance))
                        {
                            var topStart = HorizontalSegments[top].GetStartPoint();
                            for (int second = 0; second <= VerticalCount; second++)
                            {
                                if (IsNear(topStart, VerticalSegments[second].GetMaxCorner(), tolerance))
                                {
                                    // The loop closes only if the second vertical's other corner
                                    // is back at the segment's start.
                                    if (IsNear(start, VerticalSegments[second].GetMinCorner(), tolerance))
                                    {
                                        DropVerticalAt(first);
                                        DropHorizontalAt(top);
                                        // Dropping first shifts every later vertical one slot
                                        // left, so second is lowered when it came after first.
                                        // Example: with first 1 and second 3, the second vertical
                                        // sits at index 2 after the first drop.
                                        if (first < second)
                                            second--;
                                        DropVerticalAt(second);
                                        // Corners are passed in loop order: segment start, segment
                                        // end, the first vertical's far corner, then the
                                        // connecting horizontal's start.
                                        return new Bounds.BoundingBox(start, end, upperCorner, topStart, segment.GetThickness() / 2);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (IsNear(end, VerticalSegments[first].GetMaxCorner(), tolerance))
                {
                    // Mirror shape, tried only when the first test failed for this vertical: its
                    // GetMaxCorner touches the segment's end, and the loop runs through its
                    // GetMinCorner. It continues to a horizontal ending there, then to a second
                    // vertical whose GetMinCorner meets that horizontal's start and whose
                    // GetMaxCorner meets the segment's start.
                    var lowerCorner = VerticalSegments[first].GetMinCorner();
                    for (int bottom = 0; bottom <= HorizontalCount; bottom++)
                    {
                        if (IsNear(lowerCorner, HorizontalSegments[bottom].GetEndPoint(), tolerance))
                        {
                            var bottomStart = HorizontalSegments[bottom].GetStartPoint();
                            for (int second = 0; second <= VerticalCount; second++)
                            {
                                if (IsNear(bottomStart, VerticalSegments[second].GetMinCorner(), tolerance))
                                {
                                    if (IsNear(start, VerticalSegments[second].GetMaxCorner(), tolerance))
                                    {
                                        DropVerticalAt(first);
                                        DropHorizontalAt(bottom);
                                        // Same index correction as in the first shape.
                                        if (first < second)
                                            second--;
                                        DropVerticalAt(second);
                                        // Here the corner order starts at the connecting
                                        // horizontal's start, unlike the box built in the first
                                        // shape.
                                        return new Bounds.BoundingBox(bottomStart, lowerCorner, end, start, segment.GetThickness() / 2);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when no vertical closes a loop; the lists have not been changed.
            return null;
        }

        public void RemoveAt(int index)
        {
            UnlinkAt(index);
        }

        /// <summary>
        /// Delegates to TakeLastVertical.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeNextHorizontal2()
        {
            return TakeLastVertical();
        }

        public void AddSegmentFromPoints(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegment(start, end, thickness);
        }

        /// <summary>
        /// Same shift-and-shrink removal as RemoveVerticalAt4; index must be within 0 to the old
        /// VerticalCount.
        /// </summary>
        public void DropVerticalAt2(int index)
        {
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }

            System.Array.Resize(ref VerticalSegments, VerticalCount + 1);
        }

        public void AddSegmentForward(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentFromPoints(start, end, thickness);
        }

        /// <summary>
        /// Loads segments from the current plot layout, then drains horizontals one at a time.
        /// FilletFromCurve turns each into a box, and a non-null box is kept with AddJoint only
        /// when the layout's IsItemFar accepts it. The loop ends only when DequeueHorizontal2
        /// returns null.
        /// </summary>
        public void TraceAllPaths()
        {
            LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
            while (true)
            {
                var segment = DequeueHorizontal2();
                if (segment == null)
                    break;

                var box = FilletFromCurve(segment);
                if (box != null)
                {
                    // A box that IsItemFar rejects is discarded; its horizontal has already been
                    // dequeued either way.
                    if (App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        public Bounds.BoundingBox ConvertHorizontal(Drawing.Segments.BoundedSegment segment)
        {
            return FindFilletForEnd(segment);
        }

        public void RemoveHorizontalEntry(int index)
        {
            RemoveCurveAt(index);
        }

        public void AddSegmentBuffered(Point2d start, Point2d end, double thickness = 0)
        {
            AddHorizontalLine(start, end, thickness);
        }

        /// <summary>
        /// Goes through IsCoincident to IsSegmentNear2d.
        /// </summary>
        public bool AreCoincident(Point2d first, Point2d second, double tolerance)
        {
            return IsCoincident(first, second, tolerance);
        }

        public void AddSegmentDeferred(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegment2D(start, end, thickness);
        }

        public void ApplyPath(Bounds.BoundingBox box)
        {
            EnqueueJoint(box);
        }

        public bool IsPointOnLine(Point2d first, Point2d second, double tolerance)
        {
            return SegmentsOverlap(first, second, tolerance);
        }

        public void AddSegment3DBuffered(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegment3dAligned(start, end, thickness);
        }

        public Bounds.BoundingBox BuildPath(Drawing.Segments.BoundedSegment segment)
        {
            return ResolveJunction(segment);
        }

        public void AddSegmentOpen(Point2d start, Point2d end, double thickness = 0)
        {
            AddLink2d(start, end, thickness);
        }

        public Drawing.Segments.BoundedSegment PeekFirstHorizontal2()
        {
            return FindHorizontalCandidate();
        }

        /// <summary>
        /// Same strict per-axis check as IsPointNear and IsWithinTolerance.
        /// </summary>
        public bool IsNearlySame(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same AddJoint loop over a collection as AddEntityCollection.
        /// </summary>
        public void AddEntitySet(PointSorting.ItemSorter items)
        {
            for (int i = 0; i <= items.GetCount() - 1; i++)
            {
                AddJoint(items.GetItem(i));
            }
        }

        /// <summary>
        /// Delegates to TakeFirstVertical.
        /// </summary>
        public Drawing.Segments.BoundedSegment PopLastHorizontal()
        {
            return TakeFirstVertical();
        }

        public bool IsWithinRange(Point2d first, Point2d second, double tolerance)
        {
            return ContainsSegment(first, second, tolerance);
        }

        public void DeleteSegmentAt(int index)
        {
            RemoveHorizontalAt(index);
        }

        public void RefreshCache()
        {
            RebuildSegments();
        }

        public void RebuildSegments()
        {
            ClearVerticals2();
        }

        public Bounds.BoundingBox ConvertSegmentToPath(Drawing.Segments.BoundedSegment segment)
        {
            return GetLinkForHorizontal(segment);
        }

        public Drawing.Segments.BoundedSegment TakeNextSegment()
        {
            return TakeFirstHorizontal2();
        }

        /// <summary>
        /// Both counts start at -1, the empty marker, because each count holds the last used index
        /// rather than a number of items. This constructor allocates no arrays; Array.Resize in the
        /// add methods grows whatever the fields hold.
        /// </summary>
        public SegmentJoiner()
        {
            HorizontalCount = -1;
            VerticalCount = -1;
        }

        public void RemoveVerticalSlot(int index)
        {
            RemoveAtIndex(index);
        }

        /// <summary>
        /// Same drain loop as TraceAllPaths.
        /// </summary>
        public void TraceAllSegments()
        {
            LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
            while (true)
            {
                var segment = DequeueHorizontal2();
                if (segment == null)
                    break;

                var box = FilletFromCurve(segment);
                if (box != null)
                {
                    if (App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        public void AppendSegmentFrom3D(Point3d start, Point3d end, double thickness = 0)
        {
            AppendSegment3D(start, end, thickness);
        }

        public void ImportEntityCollection(PointSorting.ItemSorter items)
        {
            AddOpening(items);
        }

        public void LoadEntities(PointSorting.ItemSorter items)
        {
            CopySegments(items);
        }

        public bool IsPointPairMatch(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsWithin(first, second, tolerance);
        }

        /// <summary>
        /// Same two removal loops, gated on flag 0x26EC being enabled.
        /// </summary>
        public void PruneMatchingSegments(Bounds.BoundingBox box)
        {
            if (Support.StringTable.IsFeatureEnabled(0x26EC))
            {
                var index = 0;
                index = -1;
                while (true)
                {
                    index++;
                    if (index > HorizontalCount)
                        break;

                    if (HorizontalSegments[index].VisitBoxW(box))
                    {
                        DropHorizontalAt(index);
                        index--;
                    }
                }

                index = -1;
                while (true)
                {
                    index++;
                    if (index > VerticalCount)
                        break;

                    if (VerticalSegments[index].IsInside(box))
                    {
                        DropVerticalAt(index);
                        index--;
                    }
                }
            }
        }

        public void AddSegmentFromPoints3D(Point3d start, Point3d end, double thickness = 0)
        {
            AddSegmentMerged3d(start, end, thickness);
        }

        public bool IsSegmentPoint(Point2d first, Point2d second, double tolerance)
        {
            return IsSegmentAligned2d(first, second, tolerance);
        }

        /// <summary>
        /// Same drain loop as TraceAllPaths.
        /// </summary>
        public void TraceAllPathsNow()
        {
            LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
            while (true)
            {
                var segment = DequeueHorizontal2();
                if (segment == null)
                    break;

                var box = FilletFromCurve(segment);
                if (box != null)
                {
                    if (App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(box))
                    {
                        AddJoint(box);
                    }
                }
            }
        }

        /// <summary>
        /// Reaches AddSegment through AddSegmentForward and AddSegmentFromPoints.
        /// </summary>
        public void AddSegmentDirect(Point2d start, Point2d end, double thickness = 0)
        {
            AddSegmentForward(start, end, thickness);
        }
    }
}
