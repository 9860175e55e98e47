/*
 * Keeps two growable arrays of segments, HorizontalSegments and VerticalSegments. Each has a count
 * that holds the index of its last used slot, so -1 means empty and every shown add or remove
 * leaves the array length at count + 1. The add methods put a 2D segment into one list by
 * comparing its X and Y spans against App.Registry.PlotSettings2.Offset, and store it with its
 * endpoints ordered along its main axis. Removal shifts later entries down and shrinks the array,
 * and the pop methods scan for the largest MeasureSortKey. Most other members forward to sibling
 * members of the partial class.
 */
using System;
using Autodesk.AutoCAD.Geometry;


namespace Drawing.Curves
{
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Removes the horizontal entry at index e, which must lie between 0 and the current
        /// HorizontalCount. The count is lowered first so that the loop bound z &lt;=
        /// HorizontalCount keeps z + 1 inside the old array. Example: HorizontalCount 3 (four
        /// entries) and e = 1 give a count of 2, slot 1 takes slot 2 and slot 2 takes slot 3; the
        /// resize to three slots then drops the duplicated last one. Removing the last index skips
        /// the loop, and the resize alone drops it.
        /// </summary>
        public void RemoveHorizontalAt3(int e)
        {
            HorizontalCount--;
            for (int z = e; z <= HorizontalCount; z++)
            {
                HorizontalSegments[z] = HorizontalSegments[z + 1];
            }
            Array.Resize<Drawing.Segments.BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
        }
        public bool IsEquivalentSegment(Point2d e, Point2d z, double aa)
        {
            return IsPointPairMatch(e, z, aa);
        }
        /// <summary>
        /// Pops the horizontal entry with the largest MeasureSortKey, or returns null without
        /// touching the array when HorizontalCount is -1. The strict &lt; keeps the first of
        /// several equal keys: for keys [2, 5, 5] index 1 is chosen, removed through
        /// RemoveHorizontalAt and returned. Starting from double.MinValue lets the first entry win
        /// even when its key is negative.
        /// </summary>
        public Drawing.Segments.BoundedSegment RemoveLongestHorizontal()
        {
          if (HorizontalCount == -1) {
            return null;
          }
          int e = -1;
          Drawing.Segments.BoundedSegment z = null;
          double aa = double.MinValue;
          for (int ab = 0; ab <= HorizontalCount; ab++)
          {
            if(aa < HorizontalSegments[ab].MeasureSortKey())
            {
              aa = HorizontalSegments[ab].MeasureSortKey();
              e = ab;
              z = HorizontalSegments[ab];
            }
          }
          // The removal comes only after the scan, so the indexes read inside the loop stay fixed
          // while it runs.
          RemoveHorizontalAt(e);
          return z;
        }

       public void DeleteHorizontal(int e)
        {
            EraseAt(e);
        }
        public void AddSegment2d(Point2d e, Point2d z, double aa = 0)
        {
            AddSegment2(e, z, aa);
        }
        public Bounds.BoundingBox GetLinkForHorizontal(Drawing.Segments.BoundedSegment e)
        {
            return EvaluateFillet(e);
        }
        /// <summary>
        /// Loads segments from the current plot layout, then takes horizontal entries one at a time
        /// from DequeueHorizontal2 until it returns null, which is the only exit from the loop.
        /// Each entry goes through FilletFromCurve. A resulting box is passed to AddJoint only when
        /// it is non-null and the layout reports IsItemFar for it. The layout is read again from
        /// App.Registry on every pass rather than held in a local.
        /// </summary>
        public void ProcessAllSegments()
        {
            LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
            while (true)
            {
                var e = DequeueHorizontal2();
                if (e == null)
                {
                    return;
                }
                Bounds.BoundingBox z = FilletFromCurve(e);
                if (z != null)
                {
                    if (App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(z))
                    {
                        AddJoint(z);
                    }
                }
            }
        }
        public void AddSegment3d(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentFromPoints3D(e, z, aa);
        }
        public Drawing.Segments.BoundedSegment PeekLongestSegment()
        {
            return PeekFirstHorizontal2();
        }
        public void RemoveVerticalAt3(int e)
        {
            RemoveEntryAt(e);
        }
        public bool CanJoin(Point2d e, Point2d z, double aa)
        {
            return CanJoinSegments(e, z, aa);
        }
        public Drawing.Segments.BoundedSegment PopFirstHorizontal()
        {
            return ExtractHorizontal2();
        }
        public void AddDirectedSegment3d(Point3d e, Point3d z, double aa = 0)
        {
            QueueSegment3D(e, z, aa);
        }
        public Bounds.BoundingBox ResolveHorizontalLink(Drawing.Segments.BoundedSegment e)
        {
            return MatchCorners(e);
        }
        /// <summary>
        /// Forwards to RemoveLinkEntry, which in turn calls RemoveJunctionRelay.
        /// </summary>
        public void RemoveLink(Bounds.BoundingBox e)
        {
            RemoveLinkEntry(e);
        }
        /// <summary>
        /// Forwards to DeleteHorizontalRecord, which calls SkipAt.
        /// </summary>
        public void EraseHorizontalAt2(int e)
        {
            DeleteHorizontalRecord(e);
        }
        public void AppendSegment3d2(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentAligned3D2(e, z, aa);
        }
        public Bounds.BoundingBox LookupHorizontalLink(Drawing.Segments.BoundedSegment e)
        {
            return ToJunctionCandidate(e);
        }
        public void AddSegmentList(PointSorting.ItemSorter e)
        {
            AddCollection(e);
        }
        /// <summary>
        /// Tests each axis separately with a strict &lt;, so the accepted region is a square of
        /// half-width aa around e, not a circle. Example: with e = (0, 0) and aa = 1, z = (0.5,
        /// 0.9) passes, while z = (1, 0) fails because 1 &lt; 1 is false. A tolerance of zero or
        /// less never passes.
        /// </summary>
        public bool ArePointsWithinTolerance(Point2d e, Point2d z, double aa)
        {
            if (System.Math.Abs(e.X - z.X) < aa && System.Math.Abs(e.Y - z.Y) < aa)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hands each item of the sorter to AddJoint in index order, from 0 to GetCount() - 1. An
        /// empty sorter makes no calls.
        /// </summary>
        public void AddAllFromList(PointSorting.ItemSorter e)
        {
            for (int z = 0; z <= e.GetCount() - 1; z++)
            {
                AddJoint(e.GetItem(z));
            }
        }
        public void ResetAllSegments()
        {
          CompactNetwork();
        }
        /// <summary>
        /// Forwards to AppendJunctionAlias. UnlinkSegment below reaches the same call by going
        /// through this method.
        /// </summary>
        public void DetachLink(Bounds.BoundingBox e)
        {
            AppendJunctionAlias(e);
        }
        public void RemoveListSegments(PointSorting.ItemSorter e)
        {
            AddSegmentSequence(e);
        }
        public void UnlinkSegment(Bounds.BoundingBox e)
        {
            DetachLink(e);
        }
        /// <summary>
        /// Forwards to ClearSegmentIndex, which calls ResetSegments.
        /// </summary>
        public void FlushSegments2()
        {
            ClearSegmentIndex();
        }
        /// <summary>
        /// Same selection and removal as RemoveLongestHorizontal: null when the list is empty,
        /// otherwise the first entry holding the largest MeasureSortKey.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeLongestHorizontal()
        {
          if (HorizontalCount == -1) {
            return null;
          }
          int e = -1;
          Drawing.Segments.BoundedSegment z = null;
          double aa = double.MinValue;
          for (int ab = 0; ab <= HorizontalCount; ab++)
          {
            if(aa < HorizontalSegments[ab].MeasureSortKey())
            {
              aa = HorizontalSegments[ab].MeasureSortKey();
              e = ab;
              z = HorizontalSegments[ab];
            }
          }
          RemoveHorizontalAt(e);
          return z;
        }

        public void InsertSegment2d(Point2d e, Point2d z, double aa = 0)
        {
            InsertSegment(e, z, aa);
        }
        /// <summary>
        /// Projects both points onto the XY plane by dropping Z and passes them to
        /// AddVerticalChecked, whatever their direction. ForwardSegment3dAs2d reaches this method
        /// through one more call.
        /// </summary>
        public void AddSegment3dAs2d(Point3d e, Point3d z, double aa = 0)
        {
            AddVerticalChecked(new Point2d(e.X, e.Y), new Point2d(z.X, z.Y), aa);
        }
        /// <summary>
        /// Forwards to AppendSegment3d2, which calls AddSegmentAligned3D2.
        /// </summary>
        public void AddSegmentFrom3d(Point3d e, Point3d z, double aa = 0)
        {
            AppendSegment3d2(e, z, aa);
        }
        public void DiscardHorizontalAt(int e)
        {
            RemoveHorizontalIndex2(e);
        }
        /// <summary>
        /// Same shift-and-shrink removal as RemoveHorizontalAt3, applied to VerticalSegments; e
        /// must lie between 0 and VerticalCount.
        /// </summary>
        public void RemoveVerticalSlot3(int e)
        {
            VerticalCount--;
            for (int z = e; z <= VerticalCount; z++)
            {
                VerticalSegments[z] = VerticalSegments[z + 1];
            }
            Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
        }
        public void RemoveVerticalLink(Bounds.BoundingBox e)
        {
            AddFilletLink(e);
        }
        public Bounds.BoundingBox GetVerticalLink(Drawing.Segments.BoundedSegment e)
        {
            return ToJunctionOrdered(e);
        }
        /// <summary>
        /// Same selection and removal as RemoveLongestHorizontal, including the null return for an
        /// empty list and the first-wins rule on equal keys.
        /// </summary>
        public Drawing.Segments.BoundedSegment DetachLongestHorizontal()
        {
          if (HorizontalCount == -1) {
            return null;
          }
          int e = -1;
          Drawing.Segments.BoundedSegment z = null;
          double aa = double.MinValue;
          for (int ab = 0; ab <= HorizontalCount; ab++)
          {
            if(aa < HorizontalSegments[ab].MeasureSortKey())
            {
              aa = HorizontalSegments[ab].MeasureSortKey();
              e = ab;
              z = HorizontalSegments[ab];
            }
          }
          RemoveHorizontalAt(e);
          return z;
        }

        public void AddSegment3dDirect(Point3d e, Point3d z, double aa = 0)
        {
            AddSegment3d2(e, z, aa);
        }
        public void ClearSegmentIndex()
        {
            ResetSegments();
        }
        public bool HasSegmentMatch(Point2d e, Point2d z, double aa)
        {
            return AreStartsNear(e, z, aa);
        }
        public void AddSegmentForward2d(Point2d e, Point2d z, double aa = 0)
        {
            AppendSegment(e, z, aa);
        }
        public void AddSegmentRaw2d2(Point2d e, Point2d z, double aa = 0)
        {
            AddSegmentDeferred(e, z, aa);
        }
        /// <summary>
        /// Forwards to GetVerticalLink, which calls ToJunctionOrdered.
        /// </summary>
        public Bounds.BoundingBox GetLinkOfSegment(Drawing.Segments.BoundedSegment e)
        {
            return GetVerticalLink(e);
        }
        /// <summary>
        /// Does nothing unless Support.StringTable.IsFeatureEnabled reports its flag as set. The X
        /// span ad and the Y span ae choose the list. A segment whose X span is larger is stored as
        /// horizontal only if ae &lt; ad * Offset. Any other segment is stored as vertical only if
        /// ad &lt; ae * Offset. A segment that fails its test is dropped without notice, and a
        /// rejected horizontal candidate is not tried as vertical.
        /// </summary>
        public void AddAxisAlignedSegment2d(Point2d e, Point2d z, double aa = 0)
        {

            if (Support.StringTable.IsFeatureEnabled(9952))
            {
                Drawing.Segments.BoundedSegment ab = null;
                Drawing.Geometry.ElevatedBounds ac = null;
                var ad = System.Math.Abs(e.X - z.X);
                var ae = System.Math.Abs(e.Y - z.Y);
                var af = 0.0;
                // Example with Offset 0.2: e = (10, 0) and z = (0, 1) give ad 10, ae 1 and af 2.
                // Since 1 < 2, the segment is stored as horizontal from (0, 1) to (10, 0), with
                // the smaller X first. With z = (0, 3) instead it is dropped, because 3 < 2 is
                // false.
                if (ad > ae)
                {
                    af = ad * App.Registry.PlotSettings2.Offset;
                    if (ae < af)
                    {
                        if (e.X < z.X)
                        {
                            ab = new Drawing.Segments.BoundedSegment(e, z, aa);
                        }
                        else
                        {
                            ab = new Drawing.Segments.BoundedSegment(z, e, aa);
                        }
                        // The array grows by one slot before the write, which keeps its length
                        // equal to HorizontalCount + 1.
                        HorizontalCount += 1;
                        Array.Resize<Drawing.Segments.BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
                        HorizontalSegments[HorizontalCount] = ab;
                        return;
                    }
                }
                else
                {

                    // Equal spans land here as well. A zero-length segment has ad = ae = 0 and af
                    // = 0, and is dropped because 0 < 0 is false. A zero or negative Offset
                    // rejects every segment in both branches.
                    af = ae * App.Registry.PlotSettings2.Offset;
                    if (ad < af)
                    {
                        // Vertical entries are stored with the smaller Y first. For example, e =
                        // (0, 5) and z = (0.1, 1) with Offset 0.2 give ad 0.1 and af 0.8, so the
                        // segment is kept and stored from z to e.
                        if (e.Y < z.Y)
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(e, z, aa);
                        }
                        else
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(z, e, aa);
                        }
                        VerticalCount += 1;
                        Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
                        VerticalSegments[VerticalCount] = ac;
                    }
                    return;
                }
            }
        }
        public void AddSegment3dAligned(Point3d e, Point3d z, double aa = 0)
        {
            QueueSegment3d(e, z, aa);
        }
        public Drawing.Segments.BoundedSegment TakeFirstHorizontal()
        {
            return PullCurve();
        }
        public bool IsWithinTolerance2d(Point2d e, Point2d z, double aa)
        {
            return SegmentsAligned(e, z, aa);
        }
        public void PurgeHorizontals()
        {
            ClearCurves();
        }
        public void PurgeVerticals()
        {
            RefreshSegments();
        }
        public void PurgeAll()
        {
            FlushAll();
        }
        public Bounds.BoundingBox MapHorizontalToLink(Drawing.Segments.BoundedSegment e)
        {
            return BuildHorizontalJoint(e);
        }
        public void RemoveLinkEntry(Bounds.BoundingBox e)
        {
            RemoveJunctionRelay(e);
        }
        public Drawing.Segments.BoundedSegment TakeNextHorizontal()
        {
            return TakeLongestHorizontal2();
        }
        public void CompactIndex()
        {
            ClearHorizontals();
        }
        public Bounds.BoundingBox FindLinkFor(Drawing.Segments.BoundedSegment e)
        {
            return SegmentToLink(e);
        }
        public bool IsPointPairCoincident(Point2d e, Point2d z, double aa)
        {
            return PointsMatchRange(e, z, aa);
        }
        public Bounds.BoundingBox LookupSegmentLink(Drawing.Segments.BoundedSegment e)
        {
            return ResolveJunction(e);
        }
        public void DropHorizontalEntry(int e)
        {
            SkipVerticalAt(e);
        }
        /// <summary>
        /// Same classification and append as AddAxisAlignedSegment2d, gated on a different flag
        /// value passed to IsFeatureEnabled.
        /// </summary>
        public void AddAlignedSegmentGuarded2d(Point2d e, Point2d z, double aa = 0)
        {

            if (Support.StringTable.IsFeatureEnabled(9956))
            {
                Drawing.Segments.BoundedSegment ab = null;
                Drawing.Geometry.ElevatedBounds ac = null;
                var ad = System.Math.Abs(e.X - z.X);
                var ae = System.Math.Abs(e.Y - z.Y);
                var af = 0.0;
                if (ad > ae)
                {
                    af = ad * App.Registry.PlotSettings2.Offset;
                    if (ae < af)
                    {
                        if (e.X < z.X)
                        {
                            ab = new Drawing.Segments.BoundedSegment(e, z, aa);
                        }
                        else
                        {
                            ab = new Drawing.Segments.BoundedSegment(z, e, aa);
                        }
                        HorizontalCount += 1;
                        Array.Resize<Drawing.Segments.BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
                        HorizontalSegments[HorizontalCount] = ab;
                        return;
                    }
                }
                else
                {

                    af = ae * App.Registry.PlotSettings2.Offset;
                    if (ad < af)
                    {
                        if (e.Y < z.Y)
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(e, z, aa);
                        }
                        else
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(z, e, aa);
                        }
                        VerticalCount += 1;
                        Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
                        VerticalSegments[VerticalCount] = ac;
                    }
                    return;
                }
            }
        }
        public void RemoveVerticalEntry2(int e)
        {
            PinAt(e);
        }
        public void AddSegment3dAsLine(Point3d e, Point3d z, double aa = 0)
        {
            AddSegment3DBuffered(e, z, aa);
        }
        public void EraseVerticalEntry(int e)
        {
            RemoveHorizontalLink(e);
        }
        public void AddSegment3dMirror(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentRelay3d(e, z, aa);
        }
        public void TrimHorizontalAt(int e)
        {
            EvictHorizontalAt(e);
        }
        public void TrimVerticalAt2(int e)
        {
            ShiftCurveAt(e);
        }
        public void AddSegment3dRaw(Point3d e, Point3d z, double aa = 0)
        {
            AddSegment3dChecked(e, z, aa);
        }
        public bool IsSegmentOverlapping(Point2d e, Point2d z, double aa)
        {
            return IsSegmentPoint(e, z, aa);
        }
        /// <summary>
        /// Forwards to EraseVerticalEntry, which calls RemoveHorizontalLink.
        /// </summary>
        public void ForwardRemoveVertical(int e)
        {
            EraseVerticalEntry(e);
        }
        public void AddSegment2dPlain(Point2d e, Point2d z, double aa = 0)
        {
            AddEdge2d(e, z, aa);
        }
        public void RemoveSegmentLink(Bounds.BoundingBox e)
        {
            QueueFillet(e);
        }
        public void ClearLinks()
        {
            ResetJoints();
        }
        public void DetachLinkEntry(Bounds.BoundingBox e)
        {
            PushFillet(e);
        }
        /// <summary>
        /// Forwards to RemoveHorizontalSlot2, which calls PurgeSegmentAt.
        /// </summary>
        public void RemoveHorizontalRelay(int e)
        {
            RemoveHorizontalSlot2(e);
        }
        public void RemoveVerticalSegmentAt(int e)
        {
            DeleteSegmentAt2(e);
        }
        public void ForwardSegment3dAs2d(Point3d e, Point3d z, double aa = 0)
        {
            AddSegment3dAs2d(e, z, aa);
        }
        /// <summary>
        /// Forwards to LookupHorizontalLink, which calls ToJunctionCandidate.
        /// </summary>
        public Bounds.BoundingBox FetchLinkForHorizontal(Drawing.Segments.BoundedSegment e)
        {
            return LookupHorizontalLink(e);
        }
        public void PurgeLinks()
        {
            DrainCurveQueue();
        }
        public void ClearHorizontalList()
        {
            RebuildAll();
        }
        public void AddSegment3dForwarded(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentInPlace(e, z, aa);
        }
        public Bounds.BoundingBox FindHorizontalLink(Drawing.Segments.BoundedSegment e)
        {
            return ToJunctionDirect(e);
        }
        public bool IsSegmentNear2d(Point2d e, Point2d z, double aa)
        {
            return ArePointsSame(e, z, aa);
        }
        public void EraseHorizontalSlot(int e)
        {
            RemoveVerticalCheck(e);
        }
        /// <summary>
        /// Calls the same DrainCurveQueue as PurgeLinks, so the two methods behave the same.
        /// </summary>
        public void ClearVerticals2()
        {
            DrainCurveQueue();
        }
        /// <summary>
        /// Forwards to AddSegment3dRaw, which goes on to AddSegment3dChecked and then
        /// AddSegmentCenter3d.
        /// </summary>
        public void AddSegment3dWrapped(Point3d e, Point3d z, double aa = 0)
        {
            AddSegment3dRaw(e, z, aa);
        }
        public void ClearIndexes()
        {
            MergeSegments();
        }
        public bool IsSegmentAligned2d(Point2d e, Point2d z, double aa)
        {
            return ArePointsAligned(e, z, aa);
        }
        public void DeleteHorizontalRecord(int e)
        {
            SkipAt(e);
        }
        public void AddSegment3dChecked(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentCenter3d(e, z, aa);
        }
        public void TrackSegment3d(Point3d e, Point3d z, double aa = 0)
        {
            AddSegmentRouted3d(e, z, aa);
        }
        /// <summary>
        /// Forwards to ResolveHorizontalLink, which calls MatchCorners. FindLinkFor reaches the
        /// same call through this method.
        /// </summary>
        public Bounds.BoundingBox SegmentToLink(Drawing.Segments.BoundedSegment e)
        {
            return ResolveHorizontalLink(e);
        }
        
        public void ResetIndexes()
        {
            ResetIndices();
        }
        /// <summary>
        /// The gate is inverted here: the body runs only when IsFeatureEnabled returns false for
        /// its flag. The classification and append are otherwise the same as in
        /// AddAxisAlignedSegment2d.
        /// </summary>
        public void AddSegment2dUnlessDisabled(Point2d e, Point2d z, double aa = 0)
        {

            if (Support.StringTable.IsFeatureEnabled(9960))
            {
            }
            else
            {
                Drawing.Segments.BoundedSegment ab = null;
                Drawing.Geometry.ElevatedBounds ac = null;
                var ad = System.Math.Abs(e.X - z.X);
                var ae = System.Math.Abs(e.Y - z.Y);
                var af = 0.0;
                if (ad > ae)
                {
                    af = ad * App.Registry.PlotSettings2.Offset;
                    if (ae < af)
                    {
                        if (e.X < z.X)
                        {
                            ab = new Drawing.Segments.BoundedSegment(e, z, aa);
                        }
                        else
                        {
                            ab = new Drawing.Segments.BoundedSegment(z, e, aa);
                        }
                        HorizontalCount += 1;
                        Array.Resize<Drawing.Segments.BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
                        HorizontalSegments[HorizontalCount] = ab;
                        return;
                    }
                }
                else
                {

                    af = ae * App.Registry.PlotSettings2.Offset;
                    if (ad < af)
                    {
                        if (e.Y < z.Y)
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(e, z, aa);
                        }
                        else
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(z, e, aa);
                        }
                        VerticalCount += 1;
                        Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
                        VerticalSegments[VerticalCount] = ac;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Runs only when its feature flag is off. It removes every horizontal entry for which
        /// VisitBoxW(e) is true, then every vertical entry for which IsInside(e) is true.
        /// </summary>
        public void RemoveSegmentsMatching(Bounds.BoundingBox e)
        {
            if (Support.StringTable.IsFeatureEnabled(9964))
            {
            }
            else
            {
                var z = 0;
                z = -1;
                while (true)
                {
                    // The pre-increment from -1 starts the scan at index 0. The bound is read
                    // again on each pass because a removal can lower HorizontalCount.
                    z += 1;
                    if (z > HorizontalCount)
                    {
                        break;
                    }
                    if (HorizontalSegments[z].VisitBoxW(e))
                    {
                        RemoveHorizontalAt(z);
                        // Stepping back one makes the next pass test the same index again, which
                        // matters when the removal has shifted the following entry into that slot.
                        z -= 1;
                    }
                }
                z = -1;
                while (true)
                {
                    // Same scan for the vertical list: the bound is read again on each pass, and
                    // the step back after a removal re-tests the same index.
                    z += 1;
                    if (z > VerticalCount)
                    {
                        break;
                    }
                    if (VerticalSegments[z].IsInside(e))
                    {
                        DropVerticalAt(z);
                        z -= 1;
                    }
                }
            }
        }
        /// <summary>
        /// Same classification and append as AddAxisAlignedSegment2d, gated on its own flag value.
        /// </summary>
        public void AddSegment2dFeatureGated(Point2d e, Point2d z, double aa = 0)
        {

            if (Support.StringTable.IsFeatureEnabled(9968))
            {
                Drawing.Segments.BoundedSegment ab = null;
                Drawing.Geometry.ElevatedBounds ac = null;
                var ad = System.Math.Abs(e.X - z.X);
                var ae = System.Math.Abs(e.Y - z.Y);
                var af = 0.0;
                if (ad > ae)
                {
                    af = ad * App.Registry.PlotSettings2.Offset;
                    if (ae < af)
                    {
                        if (e.X < z.X)
                        {
                            ab = new Drawing.Segments.BoundedSegment(e, z, aa);
                        }
                        else
                        {
                            ab = new Drawing.Segments.BoundedSegment(z, e, aa);
                        }
                        HorizontalCount += 1;
                        Array.Resize<Drawing.Segments.BoundedSegment>(ref HorizontalSegments, HorizontalCount + 1);
                        HorizontalSegments[HorizontalCount] = ab;
                        return;
                    }
                }
                else
                {

                    af = ae * App.Registry.PlotSettings2.Offset;
                    if (ad < af)
                    {
                        if (e.Y < z.Y)
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(e, z, aa);
                        }
                        else
                        {
                            ac = new Drawing.Geometry.ElevatedBounds(z, e, aa);
                        }
                        VerticalCount += 1;
                        Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
                        VerticalSegments[VerticalCount] = ac;
                    }
                    return;
                }
            }
        }
        public void AppendSegmentList2(PointSorting.ItemSorter e)
        {
            AddSegmentCollectionRange(e);
        }
        /// <summary>
        /// Calls the MergeSegments overload that takes the sorter, while ClearIndexes calls the
        /// overload without parameters.
        /// </summary>
        public void RemoveSegmentList(PointSorting.ItemSorter e)
        {
            MergeSegments(e);
        }
        /// <summary>
        /// Same shift-and-shrink removal as RemoveVerticalSlot3; e must lie between 0 and
        /// VerticalCount.
        /// </summary>
        public void DeleteVerticalSlot(int e)
        {
            VerticalCount--;
            for (int z = e; z <= VerticalCount; z++)
            {
                VerticalSegments[z] = VerticalSegments[z + 1];
            }
            Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
        }
        public bool PointsEquivalent2d(Point2d e, Point2d z, double aa)
        {
            return ArePointsEqual(e, z, aa);
        }
        public void RemoveHorizontalSlot2(int e)
        {
            PurgeSegmentAt(e);
        }
        /// <summary>
        /// Same shift-and-shrink removal as RemoveVerticalSlot3. Lowering the count first keeps z +
        /// 1 within the old array.
        /// </summary>
        public void CompactVerticalSlot(int e)
        {
            VerticalCount--;
            for (int z = e; z <= VerticalCount; z++)
            {
                VerticalSegments[z] = VerticalSegments[z + 1];
            }
            Array.Resize<Drawing.Geometry.ElevatedBounds>(ref VerticalSegments, VerticalCount + 1);
        }
        /// <summary>
        /// Same selection and removal as RemoveLongestHorizontal: an empty list yields null,
        /// otherwise the first entry with the largest MeasureSortKey is removed and returned.
        /// </summary>
        public Drawing.Segments.BoundedSegment PopLongestHorizontalSegment()
        {
          if (HorizontalCount == -1) {
            return null;
          }
          int e = -1;
          Drawing.Segments.BoundedSegment z = null;
          double aa = double.MinValue;
          for (int ab = 0; ab <= HorizontalCount; ab++)
          {
            if(aa < HorizontalSegments[ab].MeasureSortKey())
            {
              aa = HorizontalSegments[ab].MeasureSortKey();
              e = ab;
              z = HorizontalSegments[ab];
            }
          }
          RemoveHorizontalAt(e);
          return z;
        }
    }
}
