/*
 * Sorts 2D line segments into near-horizontal and near-vertical lists, then finds closed
 * four-sided loops among them. A loop is one horizontal, two verticals and a second horizontal
 * whose ends meet within a tolerance. The lists are kept in the shared arrays HorizontalSegments
 * and VerticalSegments. Their counts hold the last valid index, so -1 means empty, and each array
 * is resized to count + 1 on every add or removal. AddSegment fills the arrays; a
 * JoinHorizontalSegment variant takes a horizontal, removes its three partners and returns the
 * loop's corners as a BoundingBox. Most other public members only forward to helpers on the same
 * class.
 */
using acd = Autodesk.AutoCAD.DatabaseServices;
using acr = Autodesk.AutoCAD.Runtime;
using Drawing.Curves;
using System;
namespace Drawing.Curves
{
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Looks for a closed loop that starts with the given horizontal segment and returns it as
        /// a BoundingBox, or null if none is found. Two shapes are tried for each vertical: the
        /// segment's end meets the vertical's min corner, or it meets the vertical's max corner.
        /// Either way the search then needs a horizontal whose end meets the vertical's far corner,
        /// and a second vertical linking that horizontal's start back to the segment's start. The
        /// passed segment is not looked up in HorizontalSegments; only the matched partners are
        /// removed.
        /// </summary>
        public Bounds.BoundingBox JoinHorizontalSegment(Drawing.Segments.BoundedSegment segment)
        {
            Autodesk.AutoCAD.Geometry.Point2d start = default(Autodesk.AutoCAD.Geometry.Point2d), end = default(Autodesk.AutoCAD.Geometry.Point2d);
            double tolerance = default(double);
            int vi = default(int);
            Autodesk.AutoCAD.Geometry.Point2d upper = default(Autodesk.AutoCAD.Geometry.Point2d);
            int hi = default(int);
            start = segment.GetStartPoint();
            end = segment.GetEndPoint();
            // The match tolerance scales with the segment's sort key times PaperHeight from the
            // plot settings. For example, a key of 200 and a PaperHeight of 0.01 give a tolerance
            // of 2, so corners that IsNear judges within that distance count as meeting.
            tolerance = segment.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight;
            segment.GetThickness();
            // Bounds are inclusive because VerticalCount is the last index. With an empty list it
            // is -1, so the loop does not run and the method falls through to null.
            for (vi = 0; vi <= VerticalCount; vi++)
            {
                // First shape: the segment's end touches this vertical's min corner, so the loop
                // continues from the vertical's max corner, held in upper.
                if (IsNear(end, VerticalSegments[vi].GetMinCorner(), tolerance) == true)
                {
                    upper = VerticalSegments[vi].GetMaxCorner();
                    // HorizontalSegments is scanned in full for each vertical that matches, and
                    // the vertical list again inside that, so the worst case grows as verticals
                    // squared times horizontals.
                    for (hi = 0; hi <= HorizontalCount; hi++)
                    {
                        // Only the partner's end point is compared with upper; its start point
                        // then becomes the next corner to match.
                        if (IsNear(upper, HorizontalSegments[hi].GetEndPoint(), tolerance) == true)
                        {
                            // The partner's start is the corner the closing vertical must reach.
                            Autodesk.AutoCAD.Geometry.Point2d opposite = HorizontalSegments[hi].GetStartPoint();
                            for (int vj = 0; vj <= VerticalCount; vj++)
                            {
                                // The closing vertical must pass both tests at once. Its max
                                // corner meets the partner's start and its min corner meets the
                                // segment's start, which closes the loop; a vertical touching only
                                // one of them is skipped.
                                if (IsNear(opposite, VerticalSegments[vj].GetMaxCorner(), tolerance) == true && IsNear(start, VerticalSegments[vj].GetMinCorner(), tolerance) == true)
                                {
                                    // Removal happens only after all four sides are confirmed, so
                                    // a failed search leaves both arrays unchanged.
                                    DropVerticalAt(vi);
                                    RemoveHorizontalSlot(hi);
                                    // DropVerticalAt(vi) shifts every later vertical down one
                                    // slot, so a closing index above vi must be decremented. For
                                    // example, with vi = 1 and vj = 3 the closing vertical sits at
                                    // index 2 after the first removal. An index below vi is
                                    // unaffected, and the horizontal removal does not touch
                                    // vertical indexes.
                                    if (vi < vj)
                                    {
                                        vj--;
                                    }
                                    DropVerticalAt(vj);
                                    // Corners are passed as segment start, segment end, upper,
                                    // then partner start, which walks the loop in order. The last
                                    // argument is half of the given segment's thickness; the
                                    // partners' thicknesses are not used.
                                    return new Bounds.BoundingBox(start, end, upper, opposite, segment.GetThickness() / 2.0d);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Second shape, tried only when the first corner test failed for this
                    // vertical. The segment's end touches the vertical's max corner, so the loop
                    // continues from its min corner, held in lower.
                    if (IsNear(end, VerticalSegments[vi].GetMaxCorner(), tolerance) == true)
                    {
                        Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[vi].GetMinCorner();
                        for (int hj = 0; hj <= HorizontalCount; hj++)
                        {
                            if (IsNear(lower, HorizontalSegments[hj].GetEndPoint(), tolerance) == true)
                            {
                                Autodesk.AutoCAD.Geometry.Point2d oppositeEnd = HorizontalSegments[hj].GetStartPoint();
                                for (int vk = 0; vk <= VerticalCount; vk++)
                                {
                                    // Mirror of the first shape's test: the closing vertical's min
                                    // corner must meet the partner's start and its max corner the
                                    // segment's start.
                                    if (IsNear(oppositeEnd, VerticalSegments[vk].GetMinCorner(), tolerance) == true && IsNear(start, VerticalSegments[vk].GetMaxCorner(), tolerance) == true)
                                    {
                                        DropVerticalAt(vi);
                                        RemoveHorizontalSlot(hj);
                                        // Same index correction as in the first shape: with vi = 0
                                        // and vk = 2, the closing vertical is at index 1 by the
                                        // time it is dropped.
                                        if (vi < vk)
                                        {
                                            vk--;
                                        }
                                        DropVerticalAt(vk);
                                        // Corners start at the partner's start and follow the loop
                                        // through lower, the segment's end and the segment's
                                        // start. In both shapes the box therefore receives the
                                        // four corners in walking order, starting from a different
                                        // side.
                                        return new Bounds.BoundingBox(oppositeEnd, lower, end, start, segment.GetThickness() / 2.0d);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no vertical completes either shape; nothing has been removed.
            return null;
        }
        public Drawing.Segments.BoundedSegment GetNextHorizontal()
        {
            return SplitOffHorizontal();
        }
        public void AddJoint(Bounds.BoundingBox joint)
        {
            ApplyPath(joint);
        }
        public Bounds.BoundingBox ResolveHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return ResolvePath(segment);
        }
        /// <summary>
        /// Removes and returns the horizontal with the largest MeasureSortKey, or null when the
        /// list is empty.
        /// </summary>
        public Drawing.Segments.BoundedSegment RemoveLongestHorizontal2()
        {
            // HorizontalCount of -1 marks an empty list, and returning early avoids a removal at
            // index -1.
            if (HorizontalCount == -1)
            {
                return null;
            }
            int index = -1;
            Drawing.Segments.BoundedSegment longest = null;
            // Starting at double.MinValue lets the first finite key win the first comparison.
            double maxKey = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                // Strict less-than keeps the earliest index on ties: for keys 5, 8, 8 the segment
                // at index 1 is taken.
                if (maxKey < HorizontalSegments[i].MeasureSortKey())
                {
                    maxKey = HorizontalSegments[i].MeasureSortKey();
                    index = i;
                    longest = HorizontalSegments[i];
                }
            }
            // The removal runs once after the scan, so the loop never sees a shifted array.
            RemoveHorizontalSlot(index);
            return longest;
        }
        /// <summary>
        /// Each of the public point-comparison members forwards to a different helper. None of them
        /// is the IsNear that the join search calls, so changing them does not change join
        /// matching.
        /// </summary>
        public bool ArePointsClose2(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return IsSamePointWithinB(first, second, tolerance);
        }
        /// <summary>
        /// Removes the vertical at index by shifting later entries down and shrinking the array by
        /// one. The index must lie between 0 and the current VerticalCount.
        /// </summary>
        public void RemoveVerticalAt5(int index)
        {
            // Decrementing first makes VerticalCount the new last index, and the loop copies slot
            // i + 1 into slot i up to and including it. With four entries (count 3) and index 1,
            // slots 2 and 3 move to 1 and 2 and the array shrinks to length 3.
            VerticalCount--;
            for (int i = index; i <= VerticalCount; i++)
            {
                VerticalSegments[i] = VerticalSegments[i + 1];
            }
            // Resizing to count + 1 keeps the length-equals-count-plus-one rule that every
            // inclusive loop here relies on. Removing the only entry leaves count -1 and an empty
            // array.
            Array.Resize(ref VerticalSegments, VerticalCount + 1);
        }
        public void AddSegmentFromPoints3D2(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            RecordSegment3D(start, end, width);
        }
        public void DiscardAt(int index)
        {
            DropHorizontalAt(index);
        }
        public Drawing.Segments.BoundedSegment DequeueHorizontal2()
        {
            return TakeVerticalSegment();
        }
        /// <summary>
        /// Runs the same four-sided loop search as JoinHorizontalSegment, step for step, including
        /// the index correction and the corner order of the returned box. Copies stay in agreement
        /// only while their matching rules are edited together.
        /// </summary>
        public Bounds.BoundingBox JoinHorizontalSegmentChecked(Drawing.Segments.BoundedSegment segment)
        {
            Autodesk.AutoCAD.Geometry.Point2d start = default(Autodesk.AutoCAD.Geometry.Point2d), end = default(Autodesk.AutoCAD.Geometry.Point2d);
            double tolerance = default(double);
            int vi = default(int);
            Autodesk.AutoCAD.Geometry.Point2d upper = default(Autodesk.AutoCAD.Geometry.Point2d);
            int hi = default(int);
            start = segment.GetStartPoint();
            end = segment.GetEndPoint();
            // Tolerance again comes from the sort key times PaperHeight, so changing PaperHeight
            // widens or narrows matching for every join variant at once.
            tolerance = segment.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight;
            segment.GetThickness();
            for (vi = 0; vi <= VerticalCount; vi++)
            {
                if (IsNear(end, VerticalSegments[vi].GetMinCorner(), tolerance) == true)
                {
                    upper = VerticalSegments[vi].GetMaxCorner();
                    for (hi = 0; hi <= HorizontalCount; hi++)
                    {
                        if (IsNear(upper, HorizontalSegments[hi].GetEndPoint(), tolerance) == true)
                        {
                            Autodesk.AutoCAD.Geometry.Point2d opposite = HorizontalSegments[hi].GetStartPoint();
                            for (int vj = 0; vj <= VerticalCount; vj++)
                            {
                                if (IsNear(opposite, VerticalSegments[vj].GetMaxCorner(), tolerance) == true && IsNear(start, VerticalSegments[vj].GetMinCorner(), tolerance) == true)
                                {
                                    // Partners are removed in the same order as in
                                    // JoinHorizontalSegment: first vertical, then horizontal, then
                                    // the corrected closing vertical.
                                    DropVerticalAt(vi);
                                    RemoveHorizontalSlot(hi);
                                    if (vi < vj)
                                    {
                                        vj--;
                                    }
                                    DropVerticalAt(vj);
                                    return new Bounds.BoundingBox(start, end, upper, opposite, segment.GetThickness() / 2.0d);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (IsNear(end, VerticalSegments[vi].GetMaxCorner(), tolerance) == true)
                    {
                        Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[vi].GetMinCorner();
                        for (int hj = 0; hj <= HorizontalCount; hj++)
                        {
                            if (IsNear(lower, HorizontalSegments[hj].GetEndPoint(), tolerance) == true)
                            {
                                Autodesk.AutoCAD.Geometry.Point2d oppositeEnd = HorizontalSegments[hj].GetStartPoint();
                                for (int vk = 0; vk <= VerticalCount; vk++)
                                {
                                    if (IsNear(oppositeEnd, VerticalSegments[vk].GetMinCorner(), tolerance) == true && IsNear(start, VerticalSegments[vk].GetMaxCorner(), tolerance) == true)
                                    {
                                        DropVerticalAt(vi);
                                        RemoveHorizontalSlot(hj);
                                        if (vi < vk)
                                        {
                                            vk--;
                                        }
                                        DropVerticalAt(vk);
                                        return new Bounds.BoundingBox(oppositeEnd, lower, end, start, segment.GetThickness() / 2.0d);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        public void EraseAt(int index)
        {
            DropHorizontalAt3(index);
        }
        public void AppendSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddSegmentCopy3d(start, end, width);
        }
        public bool ArePointsCoincident2(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return AreEndsNear(first, second, tolerance);
        }
        public void AddSegment2D(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentBuffered(start, end, width);
        }
        public void ClearAt(int index)
        {
            SkipCurveIndex(index);
        }
        public void SkipAt(int index)
        {
            DeleteSegmentAt(index);
        }
        public Drawing.Segments.BoundedSegment DetachHorizontal2()
        {
            return DequeueHorizontal3();
        }
        public Bounds.BoundingBox MatchHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return ResolveFilletChain(segment);
        }
        public void MarkAt(int index)
        {
            RemoveHorizontalAt(index);
        }
        public void AddSegmentRaw(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            InsertSegment2d(start, end, width);
        }
        public bool ArePointsNear(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return AreEndsMatching(first, second, tolerance);
        }
        public void AddSegmentBetween(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentNormalized2d(start, end, width);
        }
        public void AddSegmentOffset(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegment2dPlain(start, end, width);
        }
        public void ReleaseAt(int index)
        {
            ExpungeHorizontalAt(index);
        }
        public void DeleteAt(int index)
        {
            RemoveAt(index);
        }
        public Bounds.BoundingBox ComputeHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return TraceFillet(segment);
        }
        /// <summary>
        /// Drops the Z coordinates of both points and hands the flattened pair to
        /// AddVerticalChecked. Segments that differ only in elevation are therefore treated alike.
        /// </summary>
        public void AddSegmentFlattened3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddVerticalChecked(new Autodesk.AutoCAD.Geometry.Point2d(start.X, start.Y), new Autodesk.AutoCAD.Geometry.Point2d(end.X, end.Y), width);
        }
        /// <summary>
        /// Same flattening to X and Y as AddSegmentFlattened3D.
        /// </summary>
        public void AddFlatSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddVerticalChecked(new Autodesk.AutoCAD.Geometry.Point2d(start.X, start.Y), new Autodesk.AutoCAD.Geometry.Point2d(end.X, end.Y), width);
        }
        public Drawing.Segments.BoundedSegment ExtractHorizontal2()
        {
            return TakeVerticalCandidate();
        }
        public void UnlinkAt(int index)
        {
            RemoveVerticalAt6(index);
        }
        /// <summary>
        /// Same flattening to X and Y as AddSegmentFlattened3D.
        /// </summary>
        public void AddFlatSegmentWidth3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddVerticalChecked(new Autodesk.AutoCAD.Geometry.Point2d(start.X, start.Y), new Autodesk.AutoCAD.Geometry.Point2d(end.X, end.Y), width);
        }
        public void RemoveJoint(Bounds.BoundingBox joint)
        {
            RemoveSegmentLink(joint);
        }
        public void AddSegmentList2(PointSorting.ItemSorter items)
        {
            ReconcileSegments(items);
        }
        public void ResetJoints()
        {
            DrainCurveQueue();
        }
        public void ResetSegments2()
        {
            ClearIndexes();
        }
        public void TrimAt(int index)
        {
            RemoveVerticalPosition(index);
        }
        public void AddSegmentAligned3D2(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            ForwardSegment3dAs2d(start, end, width);
        }
        public void CutAt(int index)
        {
            DropHorizontalEntry(index);
        }
        public void AppendSegmentList(PointSorting.ItemSorter items)
        {
            AppendSegments(items);
        }
        public void PushJoint(Bounds.BoundingBox joint)
        {
            TrimPath(joint);
        }
        public void DropAt(int index)
        {
            RemoveHorizontalAt(index);
        }
        public void InsertSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddSegmentProjected3d(start, end, width);
        }
        public bool ArePointsWithin(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return IsSamePointWithinA(first, second, tolerance);
        }
        public void PruneAt(int index)
        {
            DeleteHorizontal(index);
        }
        public Bounds.BoundingBox SearchHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return FindHorizontalLink(segment);
        }
        public void AddSegmentSpanned(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentOpen(start, end, width);
        }
        public void ShortenAt(int index)
        {
            EraseHorizontalSlot(index);
        }
        public void PushSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddLink3d(start, end, width);
        }
        /// <summary>
        /// Goes through CommitJoint, which hands the box to AttachFillet.
        /// </summary>
        public void FlushJoint(Bounds.BoundingBox joint)
        {
            CommitJoint(joint);
        }
        public void StoreSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddSegmentFrom3d2(start, end, width);
        }
        public void ImportSegmentList(PointSorting.ItemSorter items)
        {
            LoadSegments2(items);
        }
        public Bounds.BoundingBox LocateHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return LookupSegmentLink(segment);
        }
        public void SeparateAt(int index)
        {
            ReleaseVerticalAt(index);
        }
        public bool ArePointsSame(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsJoined(first, second, tolerance);
        }
        public void ClearHorizontals()
        {
            CompactCollections();
        }
        public void DetachAt(int index)
        {
            RemoveSegmentSlot(index);
        }
        public void CommitJoint(Bounds.BoundingBox joint)
        {
            AttachFillet(joint);
        }
        /// <summary>
        /// Reaches RemoveVerticalPosition by way of TrimAt.
        /// </summary>
        public void CropAt(int index)
        {
            TrimAt(index);
        }
        public void AddSegmentLinked(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentJoined2d(start, end, width);
        }
        public void PinAt(int index)
        {
            RemoveHorizontalAt(index);
        }
        public void ClearVerticals()
        {
            FlushSegments2();
        }
        public void AddSegmentBridged(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentPoints2d(start, end, width);
        }
        public void AppendJoint(Bounds.BoundingBox joint)
        {
            RemoveJunctionEntry(joint);
        }
        /// <summary>
        /// Index-based removal used by every join variant. It delegates to RemoveVerticalAt5, whose
        /// shift of later entries is what the callers' index correction accounts for.
        /// </summary>
        public void DropVerticalAt(int index)
        {
            RemoveVerticalAt5(index);
        }
        /// <summary>
        /// Passes each item of the sorter to AddJoint in index order. The bound GetCount() - 1 is
        /// inclusive, so an empty sorter makes no calls.
        /// </summary>
        public void AddJointsFromList(PointSorting.ItemSorter joints)
        {
            for (int i = 0; i <= joints.GetCount() - 1; i++)
            {
                AddJoint(joints.GetItem(i));
            }
        }
        public void RegisterJoint(Bounds.BoundingBox joint)
        {
            ConsumePath(joint);
        }
        public void AddSegmentMirrored3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddSegment3dAsLine(start, end, width);
        }
        public Drawing.Segments.BoundedSegment ReleaseHorizontal()
        {
            return TakeFirstHorizontal();
        }
        public Bounds.BoundingBox BuildHorizontalJoint(Drawing.Segments.BoundedSegment segment)
        {
            return ComputeFillet(segment);
        }
        public void AddSegmentBounded(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegment2d(start, end, width);
        }
        public void EnqueueJoint(Bounds.BoundingBox joint)
        {
            AddPath(joint);
        }
        /// <summary>
        /// Same loop as AddJointsFromList: each item goes through AddJoint and then ApplyPath.
        /// </summary>
        public void AddJointsFromBatch(PointSorting.ItemSorter joints)
        {
            for (int i = 0; i <= joints.GetCount() - 1; i++)
            {
                AddJoint(joints.GetItem(i));
            }
        }
        public void AddSegmentChained(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentPair2d(start, end, width);
        }
        public Drawing.Segments.BoundedSegment TakeHorizontal2()
        {
            return PullNextCurve();
        }
        /// <summary>
        /// Third copy of the loop search; for the same segment and array contents it returns the
        /// same box and removes the same partners as JoinHorizontalSegment.
        /// </summary>
        public Bounds.BoundingBox JoinHorizontalSegmentSafe(Drawing.Segments.BoundedSegment segment)
        {
            Autodesk.AutoCAD.Geometry.Point2d start = default(Autodesk.AutoCAD.Geometry.Point2d), end = default(Autodesk.AutoCAD.Geometry.Point2d);
            double tolerance = default(double);
            int vi = default(int);
            Autodesk.AutoCAD.Geometry.Point2d upper = default(Autodesk.AutoCAD.Geometry.Point2d);
            int hi = default(int);
            start = segment.GetStartPoint();
            end = segment.GetEndPoint();
            tolerance = segment.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight;
            segment.GetThickness();
            for (vi = 0; vi <= VerticalCount; vi++)
            {
                if (IsNear(end, VerticalSegments[vi].GetMinCorner(), tolerance) == true)
                {
                    upper = VerticalSegments[vi].GetMaxCorner();
                    for (hi = 0; hi <= HorizontalCount; hi++)
                    {
                        if (IsNear(upper, HorizontalSegments[hi].GetEndPoint(), tolerance) == true)
                        {
                            Autodesk.AutoCAD.Geometry.Point2d opposite = HorizontalSegments[hi].GetStartPoint();
                            for (int vj = 0; vj <= VerticalCount; vj++)
                            {
                                if (IsNear(opposite, VerticalSegments[vj].GetMaxCorner(), tolerance) == true && IsNear(start, VerticalSegments[vj].GetMinCorner(), tolerance) == true)
                                {
                                    DropVerticalAt(vi);
                                    RemoveHorizontalSlot(hi);
                                    if (vi < vj)
                                    {
                                        vj--;
                                    }
                                    DropVerticalAt(vj);
                                    return new Bounds.BoundingBox(start, end, upper, opposite, segment.GetThickness() / 2.0d);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (IsNear(end, VerticalSegments[vi].GetMaxCorner(), tolerance) == true)
                    {
                        Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[vi].GetMinCorner();
                        for (int hj = 0; hj <= HorizontalCount; hj++)
                        {
                            if (IsNear(lower, HorizontalSegments[hj].GetEndPoint(), tolerance) == true)
                            {
                                Autodesk.AutoCAD.Geometry.Point2d oppositeEnd = HorizontalSegments[hj].GetStartPoint();
                                for (int vk = 0; vk <= VerticalCount; vk++)
                                {
                                    if (IsNear(oppositeEnd, VerticalSegments[vk].GetMinCorner(), tolerance) == true && IsNear(start, VerticalSegments[vk].GetMaxCorner(), tolerance) == true)
                                    {
                                        DropVerticalAt(vi);
                                        RemoveHorizontalSlot(hj);
                                        if (vi < vk)
                                        {
                                            vk--;
                                        }
                                        DropVerticalAt(vk);
                                        return new Bounds.BoundingBox(oppositeEnd, lower, end, start, segment.GetThickness() / 2.0d);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Also the target of AddSegmentFromPoints3D2, so a change here affects both entry points,
        /// which both end in AddSegmentSimplified3d.
        /// </summary>
        public void RecordSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            AddSegmentSimplified3d(start, end, width);
        }
        /// <summary>
        /// Classifies one 2D segment as near-horizontal or near-vertical and appends it to the
        /// matching array. A segment whose slant exceeds the allowed drift fits neither list and is
        /// discarded without notice.
        /// </summary>
        public void AddSegment(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            Drawing.Segments.BoundedSegment horizontal = null;
            Drawing.Geometry.ElevatedBounds vertical = null;
            double dx = Math.Abs(start.X - end.X);
            double dy = Math.Abs(start.Y - end.Y);
            double limit = 0.0d;
            // The larger of the two extents decides which list is tried. A tie, including a
            // zero-length segment, goes to the vertical branch.
            if (dx > dy)
            {
                // The allowed sideways drift is a fraction of the main extent, taken from the
                // Offset setting. For example, with Offset 0.01 and dx = 100 the limit is 1, so dy
                // = 0.5 is stored as horizontal while dy = 2 is dropped.
                limit = dx * App.Registry.PlotSettings2.Offset;
                if (dy < limit)
                {
                    // Endpoints are swapped when needed so every stored horizontal is built with
                    // the smaller X first, whatever direction the caller gave.
                    if (start.X < end.X)
                    {
                        horizontal = new Drawing.Segments.BoundedSegment(start, end, width);
                    }
                    else
                    {
                        horizontal = new Drawing.Segments.BoundedSegment(end, start, width);
                    }
                    // The count is bumped before the resize so the new slot HorizontalCount is the
                    // array's last. From an empty list (-1) this makes the count 0 and the length
                    // 1.
                    HorizontalCount++;
                    System.Array.Resize(ref HorizontalSegments, HorizontalCount + 1);
                    HorizontalSegments[HorizontalCount] = horizontal;
                }
            }
            else
            {
                // Mirror of the horizontal test with the axes swapped. A zero-length segment gets
                // limit 0, and since 0 < 0 fails, it is not stored.
                limit = dy * App.Registry.PlotSettings2.Offset;
                if (dx < limit)
                {
                    // Verticals are built with the smaller Y first, so the order in which the
                    // caller passes the endpoints does not matter.
                    if (start.Y < end.Y)
                    {
                        vertical = new Drawing.Geometry.ElevatedBounds(start, end, width);
                    }
                    else
                    {
                        vertical = new Drawing.Geometry.ElevatedBounds(end, start, width);
                    }
                    // Grown the same way as the horizontal array, keeping its length at
                    // VerticalCount + 1.
                    VerticalCount++;
                    System.Array.Resize(ref VerticalSegments, VerticalCount + 1);
                    VerticalSegments[VerticalCount] = vertical;
                }
            }
        }
        public void AddSegmentOrdered(Autodesk.AutoCAD.Geometry.Point2d start, Autodesk.AutoCAD.Geometry.Point2d end, double width = 0.0d)
        {
            AddSegmentChain2d(start, end, width);
        }
        public void QueueSegment3D(Autodesk.AutoCAD.Geometry.Point3d start, Autodesk.AutoCAD.Geometry.Point3d end, double width = 0.0d)
        {
            TrackSegment3d(start, end, width);
        }
        public bool ArePointsEqual(Autodesk.AutoCAD.Geometry.Point2d first, Autodesk.AutoCAD.Geometry.Point2d second, double tolerance)
        {
            return ArePointsAligned2(first, second, tolerance);
        }
    }
}
