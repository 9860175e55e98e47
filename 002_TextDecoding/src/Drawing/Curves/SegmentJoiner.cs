/*
 * Keeps two growable arrays of straight pieces, near-horizontal ones as BoundedSegment and
 * near-vertical ones as ElevatedBounds, each paired with a count field that holds the index of its
 * last element. AddSegmentAuto sorts a point pair into one array or neither by comparing its X and
 * Y extents. The FindFillet methods take a horizontal piece and look for three stored pieces that
 * close it into a rectangle, remove those three and return the rectangle as a BoundingBox.
 * BuildChains loads pieces from the current plot layout, then dequeues horizontals one at a time
 * and keeps the boxes that the layout accepts. Most other public members only forward to methods
 * declared in other parts of this partial class.
 */
using System;
using System.ComponentModel;

namespace Drawing.Curves
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class SegmentJoiner
    {
        /// <summary>
        /// Near-vertical pieces, stored with the lower-Y point first. The length is kept at
        /// VerticalCount + 1 by the add and remove paths in this file, so loops run up to
        /// VerticalCount inclusive.
        /// </summary>
        public Drawing.Geometry.ElevatedBounds[] VerticalSegments;

        /// <summary>
        /// Near-horizontal pieces, stored with the lower-X point first. The length is kept at
        /// HorizontalCount + 1 in the same way as VerticalSegments.
        /// </summary>
        public Drawing.Segments.BoundedSegment[] HorizontalSegments;

        /// <summary>
        /// Forwards to ReleaseHorizontal and returns its result unchanged.
        /// </summary>
        public Drawing.Segments.BoundedSegment DequeueHorizontal3()
        {
            return ReleaseHorizontal();
        }

        /// <summary>
        /// Removes one horizontal by shifting later entries left. The count is decremented first,
        /// so the loop copies from z + 1 up to the old last index. With the count at 3 (four items)
        /// and e = 1, the count becomes 2, slots 1 and 2 take the old entries 2 and 3, and the
        /// array is cut to three. e must lie between 0 and the old count. Removing the only item
        /// leaves the count at -1 and the array at length 0.
        /// </summary>
        public void RemoveHorizontalAt(int e)
        {
            HorizontalCount--;
            for (int z = e; z <= HorizontalCount; z++)
            {
                this.HorizontalSegments[z] = this.HorizontalSegments[z + 1];
            }
            System.Array.Resize(ref this.HorizontalSegments, HorizontalCount + 1);
        }

        /// <summary>
        /// Index of the last horizontal, not the number of them. -1 means empty, which is the value
        /// TakeLongestHorizontal2 tests for.
        /// </summary>
        public int HorizontalCount = -1;

        /// <summary>
        /// Index of the last vertical. It follows the same -1-means-empty rule as HorizontalCount.
        /// </summary>
        public int VerticalCount = -1;

        public void RemoveVerticalAt6(int e)
        {
            MarkAt(e);
        }

        /// <summary>
        /// Deletes every horizontal whose VisitBoxW test passes for the box, then every vertical
        /// whose IsInside test passes. The count is reread on each pass because each deletion
        /// lowers it.
        /// </summary>
        public void RemoveMatchingSegments(Bounds.BoundingBox e)
        {
            int z = 0;
            // Starts at -1 because each pass increments before testing, so the first element
            // checked is index 0.
            z = -1;
            while (true)
            {
                z += 1;
                if (z > HorizontalCount)
                {
                    break;
                }
                if (this.HorizontalSegments[z].VisitBoxW(e) == true)
                {
                    DeleteHorizontalAt(z);
                    // A deletion shifts the next element into slot z. Stepping back makes the next
                    // increment test that element instead of skipping it.
                    z -= 1;
                }
            }
            z = -1;
            while (true)
            {
                z += 1;
                if (z > VerticalCount)
                {
                    break;
                }
                if (this.VerticalSegments[z].IsInside(e) == true)
                {
                    DropVerticalAt(z);
                    // Steps back for the same reason as in the horizontal loop, since
                    // DropVerticalAt also shifts later verticals down.
                    z -= 1;
                }
            }
        }

        public void AddHorizontal(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSegment2d2(e, z, aa);
        }

        public void DeleteVerticalAt(int e)
        {
            RemoveVerticalAt3(e);
        }

        public void CutHorizontalAt(int e)
        {
            TrimHorizontalAt(e);
        }

        /// <summary>
        /// Forwards to DequeueHorizontal.
        /// </summary>
        public Drawing.Segments.BoundedSegment ExtractHorizontal()
        {
            return DequeueHorizontal();
        }

        public void AddVertical(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSegmentBridged(e, z, aa);
        }

        public void DropHorizontalAt(int e)
        {
            ShiftSegmentAt(e);
        }

        /// <summary>
        /// Same shift-and-shrink removal as RemoveHorizontalAt, with the same range rule for e.
        /// </summary>
        public void ShiftOutHorizontalAt(int e)
        {
            HorizontalCount--;
            for (int z = e; z <= HorizontalCount; z++)
            {
                this.HorizontalSegments[z] = this.HorizontalSegments[z + 1];
            }
            System.Array.Resize(ref this.HorizontalSegments, HorizontalCount + 1);
        }

        public void LoadSegments(PointSorting.ItemSorter e)
        {
            LoadAll(e);
        }

        public void AddHorizontalChecked(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSegmentOffset2d(e, z, aa);
        }

        public bool ArePointsClose3(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            return MatchesPointWithin(e, z, aa);
        }

        /// <summary>
        /// Forwards to TakeLongestHorizontal2, which removes and returns the horizontal with the
        /// largest sort key.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeHorizontal()
        {
            return TakeLongestHorizontal2();
        }

        /// <summary>
        /// Same shift-and-shrink removal as RemoveHorizontalAt.
        /// </summary>
        public void ReleaseHorizontalAt(int e)
        {
            HorizontalCount--;
            for (int z = e; z <= HorizontalCount; z++)
            {
                this.HorizontalSegments[z] = this.HorizontalSegments[z + 1];
            }
            System.Array.Resize(ref this.HorizontalSegments, HorizontalCount + 1);
        }

        public void AddVerticalChecked(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSegmentJoined2d(e, z, aa);
        }

        public bool ArePointPairClose(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            return ArePointsClose(e, z, aa);
        }

        public void ReleaseVerticalAt(int e)
        {
            ReleaseAt(e);
        }

        public void AddFilletArc(Bounds.BoundingBox e)
        {
            AddJunctionCheck(e);
        }

        /// <summary>
        /// Point comparison with tolerance aa, forwarded to PointsEquivalent2d. The FindFillet
        /// searches use it for every corner match.
        /// </summary>
        public bool IsNear(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            return PointsEquivalent2d(e, z, aa);
        }

        public void ResetNetwork()
        {
            FlushSegments();
        }

        public void EraseHorizontalAt(int e)
        {
            RemoveJunctionIndex(e);
        }

        public Drawing.Segments.BoundedSegment ClaimHorizontal()
        {
            return TakeNextHorizontal2();
        }

        public void FlushPending2()
        {
            CleanupSegments();
        }

        public void ClipHorizontalAt(int e)
        {
            DiscardHorizontalAt(e);
        }

        public void DetachVerticalAt(int e)
        {
            RemoveHorizontalRelay(e);
        }

        public void TrimVerticalAt(int e)
        {
            ForwardRemoveVertical(e);
        }

        /// <summary>
        /// Builds a rectangle from horizontal e. Its end must touch one end of a vertical, that
        /// vertical's other end must touch the end of a stored horizontal, and that horizontal's
        /// start must touch a second vertical whose other end meets e's start. The first match
        /// found in array order wins. The two verticals and the stored horizontal are removed from
        /// the arrays, and e itself is not touched. It returns null when no loop closes.
        /// </summary>
        public Bounds.BoundingBox FindFilletFor(Drawing.Segments.BoundedSegment e)
        {
            Autodesk.AutoCAD.Geometry.Point2d z = e.GetStartPoint();
            Autodesk.AutoCAD.Geometry.Point2d aa = e.GetEndPoint();
            // Matching tolerance: e's sort key scaled by the PaperHeight setting, so the allowed
            // gap grows with that key.
            double ab = (e.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight);
            int ac = 0;
            e.GetThickness();
            for (ac = 0; ac <= VerticalCount; ac++)
            {
                // First case: e's end meets the vertical's min corner, so the walk continues from
                // that vertical's max corner.
                if (IsNear(aa, this.VerticalSegments[ac].GetMinCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ad = this.VerticalSegments[ac].GetMaxCorner();
                    for (int ae = 0; ae <= HorizontalCount; ae++)
                    {
                        // The second horizontal must end at the point reached, and its start
                        // becomes the corner from which the walk must return to e's start.
                        if (IsNear(ad, this.HorizontalSegments[ae].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d af = this.HorizontalSegments[ae].GetStartPoint();
                            for (int ag = 0; ag <= VerticalCount; ag++)
                            {
                                if (IsNear(af, this.VerticalSegments[ag].GetMaxCorner(), ab) && IsNear(z, this.VerticalSegments[ag].GetMinCorner(), ab))
                                {
                                    // Removal order matters. Dropping vertical ac first shifts
                                    // every later vertical down by one, so ag must be adjusted
                                    // before it is used.
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ae);
                                    // With ac = 1 and ag = 3, the vertical first at 3 sits at 2
                                    // after the first drop. When ag < ac its slot does not move.
                                    // Deleting the horizontal never affects vertical indices.
                                    if (ac < ag)
                                    {
                                        ag -= 1;
                                    }
                                    DropVerticalAt(ag);
                                    // Corners are passed in walk order: e's start, e's end, the
                                    // far end of the first vertical, and the second horizontal's
                                    // start. The last argument is half of e's thickness.
                                    return new Bounds.BoundingBox(z, aa, ad, af, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
                else if (IsNear(aa, this.VerticalSegments[ac].GetMaxCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ah = this.VerticalSegments[ac].GetMinCorner();
                    for (int ai = 0; ai <= HorizontalCount; ai++)
                    {
                        if (IsNear(ah, this.HorizontalSegments[ai].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d aj = this.HorizontalSegments[ai].GetStartPoint();
                            for (int ak = 0; ak <= VerticalCount; ak++)
                            {
                                if (IsNear(aj, this.VerticalSegments[ak].GetMinCorner(), ab) && IsNear(z, this.VerticalSegments[ak].GetMaxCorner(), ab))
                                {
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ai);
                                    if (ac < ak)
                                    {
                                        ak -= 1;
                                    }
                                    DropVerticalAt(ak);
                                    // Corner order differs from the first case: the second
                                    // horizontal's start, the first vertical's min corner, then
                                    // e's end and e's start.
                                    return new Bounds.BoundingBox(aj, ah, aa, z, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no vertical, or no chain through one, closes the loop. Nothing is
            // removed in that case.
            return null;
        }

        public Bounds.BoundingBox ConnectHorizontal(Drawing.Segments.BoundedSegment e)
        {
            return CreateFillet(e);
        }

        public void ClearSegments()
        {
            ReleaseBuffers();
        }

        public Drawing.Segments.BoundedSegment SplitOffHorizontal()
        {
            return PopFirstHorizontal();
        }

        public void AddHorizontalLine(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSegmentInterpolated2d(e, z, aa);
        }

        public Drawing.Segments.BoundedSegment DetachHorizontal()
        {
            return PeekLastHorizontal();
        }

        public void SealNetwork()
        {
            ClearAll();
        }

        public void PopVerticalAt(int e)
        {
            SkipSegmentAt(e);
        }

        public void ReleaseNetwork()
        {
            ClearSegmentList();
        }

        public void AddFilletLink(Bounds.BoundingBox e)
        {
            UnlinkSegment(e);
        }

        /// <summary>
        /// Sorts a point pair by comparing its extents. It becomes a horizontal when |dx| &gt; |dy|
        /// and |dy| &lt; |dx| * Offset. Otherwise it becomes a vertical when |dx| &lt; |dy| *
        /// Offset. Any other pair is not stored. If Offset were 0.05, then (0,0)-(10,0.2) gives a
        /// threshold of 0.5, and 0.2 &lt; 0.5, so it is stored as a horizontal from (0,0).
        /// </summary>
        public void AddSegmentAuto(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            Drawing.Segments.BoundedSegment ab = null;
            Drawing.Geometry.ElevatedBounds ac = null;
            double ad = System.Math.Abs(e.X - z.X);
            double ae = System.Math.Abs(e.Y - z.Y);
            double af;
            // Equal extents fall to the vertical branch, where they pass only if Offset exceeds 1.
            // A zero-length pair fails there, because 0 < 0 is false, and is not stored.
            if (ad > ae)
            {
                af = (ad * App.Registry.PlotSettings2.Offset);
                if (ae < af)
                {
                    // The start is the point with the smaller X. On equal X the second argument
                    // becomes the start.
                    if (e.X < z.X)
                    {
                        ab = new Drawing.Segments.BoundedSegment(e, z, aa);
                    }
                    else
                    {
                        ab = new Drawing.Segments.BoundedSegment(z, e, aa);
                    }
                    HorizontalCount += 1;
                    // Grows the array by one element on each add. Array.Resize allocates a new
                    // array when the field is still null, so the first add works before any array
                    // exists.
                    System.Array.Resize(ref this.HorizontalSegments, HorizontalCount + 1);
                    this.HorizontalSegments[HorizontalCount] = ab;
                }
            }
            else
            {
                af = (ae * App.Registry.PlotSettings2.Offset);
                if (ad < af)
                {
                    // The start is the point with the smaller Y, mirroring the horizontal branch.
                    if (e.Y < z.Y)
                    {
                        ac = new Drawing.Geometry.ElevatedBounds(e, z, aa);
                    }
                    else
                    {
                        ac = new Drawing.Geometry.ElevatedBounds(z, e, aa);
                    }
                    VerticalCount += 1;
                    System.Array.Resize(ref this.VerticalSegments, VerticalCount + 1);
                    this.VerticalSegments[VerticalCount] = ac;
                }
            }
        }

        public Bounds.BoundingBox MatchFillet(Drawing.Segments.BoundedSegment e)
        {
            return ToJunction(e);
        }

        public void AddCurveSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0d)
        {
            AddSpan2d(e, z, aa);
        }

        /// <summary>
        /// Forwards to DrawHorizontal, which forwards again to PullShortestCurve.
        /// </summary>
        public Drawing.Segments.BoundedSegment FetchHorizontal()
        {
            return DrawHorizontal();
        }

        /// <summary>
        /// Same loop search, removals and return values as FindFilletFor.
        /// </summary>
        public Bounds.BoundingBox FindFilletForSegment(Drawing.Segments.BoundedSegment e)
        {
            Autodesk.AutoCAD.Geometry.Point2d z = e.GetStartPoint();
            Autodesk.AutoCAD.Geometry.Point2d aa = e.GetEndPoint();
            double ab = (e.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight);
            int ac = 0;
            e.GetThickness();
            for (ac = 0; ac <= VerticalCount; ac++)
            {
                if (IsNear(aa, this.VerticalSegments[ac].GetMinCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ad = this.VerticalSegments[ac].GetMaxCorner();
                    for (int ae = 0; ae <= HorizontalCount; ae++)
                    {
                        if (IsNear(ad, this.HorizontalSegments[ae].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d af = this.HorizontalSegments[ae].GetStartPoint();
                            for (int ag = 0; ag <= VerticalCount; ag++)
                            {
                                if (IsNear(af, this.VerticalSegments[ag].GetMaxCorner(), ab) && IsNear(z, this.VerticalSegments[ag].GetMinCorner(), ab))
                                {
                                    // Drops vertical ac first and then adjusts ag, for the same
                                    // index-shift reason as in FindFilletFor.
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ae);
                                    if (ac < ag)
                                    {
                                        ag -= 1;
                                    }
                                    DropVerticalAt(ag);
                                    return new Bounds.BoundingBox(z, aa, ad, af, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
                else if (IsNear(aa, this.VerticalSegments[ac].GetMaxCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ah = this.VerticalSegments[ac].GetMinCorner();
                    for (int ai = 0; ai <= HorizontalCount; ai++)
                    {
                        if (IsNear(ah, this.HorizontalSegments[ai].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d aj = this.HorizontalSegments[ai].GetStartPoint();
                            for (int ak = 0; ak <= VerticalCount; ak++)
                            {
                                if (IsNear(aj, this.VerticalSegments[ak].GetMinCorner(), ab) && IsNear(z, this.VerticalSegments[ak].GetMaxCorner(), ab))
                                {
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ai);
                                    if (ac < ak)
                                    {
                                        ak -= 1;
                                    }
                                    DropVerticalAt(ak);
                                    return new Bounds.BoundingBox(aj, ah, aa, z, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Forwards through PopVerticalAt to SkipSegmentAt.
        /// </summary>
        public void CullVerticalAt(int e)
        {
            PopVerticalAt(e);
        }

        public Drawing.Segments.BoundedSegment PullHorizontal()
        {
            return PeekLongestSegment();
        }

        public void AttachFillet(Bounds.BoundingBox e)
        {
            RemoveVerticalLink(e);
        }

        public void RemoveHorizontalByIndex(int e)
        {
            ClipHorizontalAt(e);
        }

        /// <summary>
        /// Same two deletion passes as RemoveMatchingSegments, with the same step-back after each
        /// removal.
        /// </summary>
        public void RemoveMatchingFillets(Bounds.BoundingBox e)
        {
            int z = 0;
            z = -1;
            while (true)
            {
                z += 1;
                if (z > HorizontalCount)
                {
                    break;
                }
                if (this.HorizontalSegments[z].VisitBoxW(e) == true)
                {
                    // After the deletion, the step-back below makes the element moved into slot z
                    // get tested next.
                    DeleteHorizontalAt(z);
                    z -= 1;
                }
            }
            z = -1;
            while (true)
            {
                z += 1;
                if (z > VerticalCount)
                {
                    break;
                }
                if (this.VerticalSegments[z].IsInside(e) == true)
                {
                    DropVerticalAt(z);
                    z -= 1;
                }
            }
        }

        /// <summary>
        /// Forwards through InsertFillet to StoreFillet.
        /// </summary>
        public void DropFillet(Bounds.BoundingBox e)
        {
            InsertFillet(e);
        }

        public void AddSegmentFrom3d2(Autodesk.AutoCAD.Geometry.Point3d e, Autodesk.AutoCAD.Geometry.Point3d z, double aa = 0d)
        {
            AddSegmentMirrored3D(e, z, aa);
        }

        public void AddCollection(PointSorting.ItemSorter e)
        {
            AppendSegmentList(e);
        }

        /// <summary>
        /// Forwards through FetchHorizontal and DrawHorizontal to PullShortestCurve.
        /// </summary>
        public Drawing.Segments.BoundedSegment ReceiveHorizontal()
        {
            return FetchHorizontal();
        }

        /// <summary>
        /// Passes each item of the sorter to AddJoint in index order. An empty sorter adds nothing.
        /// GetCount is reread on every pass.
        /// </summary>
        public void AddEachSegment(PointSorting.ItemSorter e)
        {
            for (int z = 0; z <= (e.GetCount() - 1); z++)
            {
                AddJoint(e.GetItem(z));
            }
        }

        public void OrderSegments()
        {
            TraceAllPathsNow();
        }

        /// <summary>
        /// Forwards through ApplySegments to ImportSegments. LoadSegments reaches this method, and
        /// so does BuildChains.
        /// </summary>
        public void LoadAll(PointSorting.ItemSorter e)
        {
            ApplySegments(e);
        }

        /// <summary>
        /// Forwards to ResetCurves. FlushPending2 also reaches it.
        /// </summary>
        public void CleanupSegments()
        {
            ResetCurves();
        }

        public void AddFilletChecked(Bounds.BoundingBox e)
        {
            RemoveLink(e);
        }

        public Bounds.BoundingBox ConvertSegment(Drawing.Segments.BoundedSegment e)
        {
            return ConvertSegmentToPath(e);
        }

        public void ImportSegments2(PointSorting.ItemSorter e)
        {
            RemoveListSegments(e);
        }

        public void EvictHorizontalAt(int e)
        {
            RemoveHorizontalAt2(e);
        }

        public void PurgeHorizontalAt(int e)
        {
            TakeCurveAtSlot(e);
        }

        public void ConnectFillet(Bounds.BoundingBox e)
        {
            PushJoint(e);
        }

        public Drawing.Segments.BoundedSegment DrawHorizontal()
        {
            return PullShortestCurve();
        }

        /// <summary>
        /// Vertical counterpart of RemoveHorizontalAt. VerticalCount is decremented, later entries
        /// shift left, and the array shrinks to the new count + 1. e must lie between 0 and the old
        /// count.
        /// </summary>
        public void RemoveVerticalSegmentAt3(int e)
        {
            VerticalCount--;
            for (int z = e; z <= VerticalCount; z++)
            {
                this.VerticalSegments[z] = this.VerticalSegments[z + 1];
            }
            System.Array.Resize(ref this.VerticalSegments, VerticalCount + 1);
        }

        /// <summary>
        /// Same loop search, removals and return values as FindFilletFor.
        /// </summary>
        public Bounds.BoundingBox FindFilletForLink(Drawing.Segments.BoundedSegment e)
        {
            Autodesk.AutoCAD.Geometry.Point2d z = e.GetStartPoint();
            Autodesk.AutoCAD.Geometry.Point2d aa = e.GetEndPoint();
            double ab = (e.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight);
            int ac = 0;
            e.GetThickness();
            for (ac = 0; ac <= VerticalCount; ac++)
            {
                if (IsNear(aa, this.VerticalSegments[ac].GetMinCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ad = this.VerticalSegments[ac].GetMaxCorner();
                    for (int ae = 0; ae <= HorizontalCount; ae++)
                    {
                        if (IsNear(ad, this.HorizontalSegments[ae].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d af = this.HorizontalSegments[ae].GetStartPoint();
                            for (int ag = 0; ag <= VerticalCount; ag++)
                            {
                                if (IsNear(af, this.VerticalSegments[ag].GetMaxCorner(), ab) && IsNear(z, this.VerticalSegments[ag].GetMinCorner(), ab))
                                {
                                    // The first vertical is removed before the second, so the
                                    // second index is corrected below when it lay after the first.
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ae);
                                    if (ac < ag)
                                    {
                                        ag -= 1;
                                    }
                                    DropVerticalAt(ag);
                                    return new Bounds.BoundingBox(z, aa, ad, af, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
                else if (IsNear(aa, this.VerticalSegments[ac].GetMaxCorner(), ab))
                {
                    Autodesk.AutoCAD.Geometry.Point2d ah = this.VerticalSegments[ac].GetMinCorner();
                    for (int ai = 0; ai <= HorizontalCount; ai++)
                    {
                        if (IsNear(ah, this.HorizontalSegments[ai].GetEndPoint(), ab))
                        {
                            Autodesk.AutoCAD.Geometry.Point2d aj = this.HorizontalSegments[ai].GetStartPoint();
                            for (int ak = 0; ak <= VerticalCount; ak++)
                            {
                                if (IsNear(aj, this.VerticalSegments[ak].GetMinCorner(), ab) && IsNear(z, this.VerticalSegments[ak].GetMaxCorner(), ab))
                                {
                                    DropVerticalAt(ac);
                                    DeleteHorizontalAt(ai);
                                    if (ac < ak)
                                    {
                                        ak -= 1;
                                    }
                                    DropVerticalAt(ak);
                                    return new Bounds.BoundingBox(aj, ah, aa, z, (e.GetThickness() / 2d));
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        public void ExportSegments(PointSorting.ItemSorter e)
        {
            ImportEntities(e);
        }

        /// <summary>
        /// Forwards through ArePointPairClose to ArePointsClose.
        /// </summary>
        public bool AreEndsNear(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            return ArePointPairClose(e, z, aa);
        }

        public void StoreFillet2(Bounds.BoundingBox e)
        {
            DiscardJunction(e);
        }

        /// <summary>
        /// Forwards to StoreFillet.
        /// </summary>
        public void InsertFillet(Bounds.BoundingBox e)
        {
            StoreFillet(e);
        }

        public void MergeCollection(PointSorting.ItemSorter e)
        {
            AppendEntities(e);
        }

        public Bounds.BoundingBox FindFilletFromHorizontal(Drawing.Segments.BoundedSegment e)
        {
            return MatchHorizontalJoint(e);
        }

        public Drawing.Segments.BoundedSegment ObtainHorizontal()
        {
            return TakeLastHorizontal();
        }

        public void SkipVerticalAt(int e)
        {
            PurgeCurveAt(e);
        }

        public void CompactNetwork()
        {
            PurgeHorizontals();
        }

        public void MergeSegments()
        {
            ResetVertical();
        }

        public void ApplyCollection(PointSorting.ItemSorter e)
        {
            SplitSegments(e);
        }

        /// <summary>
        /// Forwards through ClaimHorizontal to TakeNextHorizontal2.
        /// </summary>
        public Drawing.Segments.BoundedSegment RetrieveHorizontal()
        {
            return ClaimHorizontal();
        }

        public bool AreSegmentsNear(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            return IsPointOnLine(e, z, aa);
        }

        /// <summary>
        /// Fills the arrays from the current plot layout first. It then consumes horizontals one at
        /// a time, and the loop ends only when DequeueHorizontal2 returns null. Each one is turned
        /// into a box by FilletFromCurve. Boxes that are null, or that the layout's IsItemFar test
        /// rejects, are not passed to AddJoint.
        /// </summary>
        public void BuildChains()
        {
            LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
            while (true)
            {
                Drawing.Segments.BoundedSegment e = DequeueHorizontal2();
                if (e == null)
                {
                    return;
                }
                Bounds.BoundingBox z = FilletFromCurve(e);
                if (z != null)
                {
                    // Only boxes that pass this layout test reach AddJoint. The others are
                    // dropped, and the pieces already consumed to build them stay consumed.
                    if (App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(z))
                    {
                        AddJoint(z);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards through FindFilletFromHorizontal to MatchHorizontalJoint.
        /// </summary>
        public Bounds.BoundingBox FindFilletForEnd(Drawing.Segments.BoundedSegment e)
        {
            return FindFilletFromHorizontal(e);
        }

        public void ExpungeHorizontalAt(int e)
        {
            RemoveSegmentAt(e);
        }

        public void ApplySegments(PointSorting.ItemSorter e)
        {
            ImportSegments(e);
        }

        /// <summary>
        /// Removes and returns the horizontal with the largest MeasureSortKey, or null when the
        /// array is empty. The comparison is strict, so the first of equal keys wins: keys [3, 7,
        /// 7] select index 1. Starting from Double.MinValue lets any finite key replace it.
        /// </summary>
        public Drawing.Segments.BoundedSegment TakeLongestHorizontal2()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int e = -1;
            Drawing.Segments.BoundedSegment z = null;
            double aa = System.Double.MinValue;
            for (int ab = 0; ab <= HorizontalCount; ab++)
            {
                if (aa < this.HorizontalSegments[ab].MeasureSortKey())
                {
                    aa = this.HorizontalSegments[ab].MeasureSortKey();
                    e = ab;
                    z = this.HorizontalSegments[ab];
                }
            }
            // Deletes by index after the scan so the shift inside the deletion cannot disturb the
            // search. The reference kept in z is returned.
            DeleteHorizontalAt(e);
            return z;
        }

        public void AddCollectionChecked(PointSorting.ItemSorter e)
        {
            ProcessCollection(e);
        }
    }
}
