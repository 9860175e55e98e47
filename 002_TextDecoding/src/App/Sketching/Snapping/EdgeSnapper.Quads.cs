/*
 * Collects horizontal and vertical line edges in two arrays and pairs them into rectangular
 * EdgeQuad outlines. Each array has a last-index field, HorizontalCount or LastVerticalIndex, that
 * starts at -1; the adding and removing code shown here keeps each array's length equal to that
 * field plus one. The drain loops load edges from CurrentPlotLayout and take horizontal edges one
 * by one. For each edge they try to close a ring of vertical, horizontal and vertical edges around
 * it, and they keep the quads that the layout accepts. Many public members only forward to another
 * member of the class.
 */
using System;

namespace App.Sketching.Snapping
{
    using Autodesk.AutoCAD.Geometry;

    using iRtBujQaUCgdMFQNJL;
    using UyntKJnCNFwXlEG8gZ;
    using lOscuUvsr2ALR332GL;
    using zDC7DrO37eQu4joFhN;

    public partial class EdgeSnapper
    {
        /// <summary>
        /// Both fields hold the index of the last stored edge, not a count, so -1 means the array
        /// is empty and loops bounded with &lt;= run zero times.
        /// </summary>
        public EdgeSnapper() 
        {
            HorizontalCount = -1; // Since we add with ++
            LastVerticalIndex = -1;
        }

        /// <summary>
        /// Tries to close a rectangle that starts from edge. Edge's end must meet one end of
        /// vertical i. The other end of that vertical must meet the end point of horizontal j. The
        /// start of horizontal j must meet one end of vertical k, and the other end of vertical k
        /// must return to edge's start. On success the three partner edges are removed and a quad
        /// is returned; edge itself is not removed here. Returns null when no such ring closes, or
        /// when the flag check at the top returns true.
        /// </summary>
        public EdgeQuad FindQuadFromHorizontal(HorizontalEdge edge)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.zgWvlJTOf3m(2352)) return null;
            Point2d aStPt = edge.GetStartPoint();
            Point2d aEndPt = edge.GetEndPoint();
            // The matching tolerance scales with the edge: its MeasureSortKey times
            // Tolerances.PaperHeight. Every IsNear test below uses this one value, so a larger key
            // accepts larger corner gaps.
            double aLenth = edge.MeasureSortKey()*YJ2jUMJk57HlviDbW5.Tolerances.PaperHeight;
            edge.GetThickness();

            // An empty vertical array (LastVerticalIndex -1) skips the search entirely, and the
            // method falls through to return null without removing anything.
            for (int i = 0; i <= LastVerticalIndex; i++)
            {

                // First orientation: edge's end meets the vertical's min corner. Example: edge
                // (0,0)-(10,0), vertical i with min corner (10,0) and max corner (10,5),
                // horizontal j (0,5)-(10,5), and vertical k with max corner (0,5) and min corner
                // (0,0). These give the corners (0,0), (10,0), (10,5), (0,5).
                if (IsNear(aEndPt, VerticalEdges[i].GetMinCorner(), aLenth))
                {
                    Point2d LINEotherPoint = VerticalEdges[i].GetMaxCorner();

                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        // Only horizontal j's end point is tested against the far corner; a
                        // horizontal whose start point lies there is not considered.
                        if (IsNear(LINEotherPoint, HorizontalEdges[j].GetEndPoint(), aLenth))
                        {
                            Point2d aNextPt = HorizontalEdges[j].GetStartPoint();

                            // Vertical k must satisfy both conditions at once: one end at the
                            // start of horizontal j and the other end back at edge's start, which
                            // closes the ring.
                            for (int k = 0; k <= LastVerticalIndex; k++)
                                if (IsNear(aNextPt, VerticalEdges[k].GetMaxCorner(), aLenth)&& IsNear(aStPt, VerticalEdges[k].GetMinCorner(), aLenth))
                                {
                                    // Vertical i is dropped first, and k is decremented when i <
                                    // k. This matches a removal that shifts later entries down one
                                    // slot, as DeleteVerticalAt3 does. With i = 2 and k = 5, edge
                                    // k is therefore removed from index 4.
                                    DropVerticalAt(i);
                                    DeleteHorizontalAt(j);
                                    if(i < k)k--;
                                    DropVerticalAt(k);
                                    

                                    // Corners are listed in the order start, end, far end of
                                    // vertical i, start of horizontal j. The last argument is half
                                    // of the edge's GetThickness value.
                                    return new EdgeQuad(aStPt, aEndPt, LINEotherPoint, aNextPt, edge.GetThickness()/2d);
                                }
                        }
                    }
                }

                // Mirrored orientation, tested for the same i even when the first block found
                // nothing. Edge's end meets the vertical's max corner, so the walk goes down to
                // the min corner, along horizontal j, and up vertical k to edge's start.
                if (IsNear(aEndPt, VerticalEdges[i].GetMaxCorner(), aLenth))
                {
                    Point2d LINEotherPoint = VerticalEdges[i].GetMinCorner();

                    for (int j = 0; j <= HorizontalCount; j++)
                    {
                        if (IsNear(LINEotherPoint, HorizontalEdges[j].GetEndPoint(), aLenth))
                        {
                            Point2d aNextPt = HorizontalEdges[j].GetStartPoint();

                            for (int k = 0; k <= LastVerticalIndex; k++)
                                if (IsNear(aNextPt, VerticalEdges[k].GetMinCorner(), aLenth) && IsNear(aStPt, VerticalEdges[k].GetMaxCorner(), aLenth))
                                {
                                    // Same removal order and index adjustment for k as in the
                                    // first orientation.
                                    DropVerticalAt(i);
                                    DeleteHorizontalAt(j);
                                    if (i < k) k--;
                                    DropVerticalAt(k);
                             
                                    // The corners are reordered so both orientations produce the
                                    // same ring. Take edge (0,5)-(10,5), vertical i with max
                                    // corner (10,5) and min corner (10,0), horizontal j
                                    // (0,0)-(10,0), and vertical k (0,0)-(0,5). The result is
                                    // (0,0), (10,0), (10,5), (0,5), the same order as the first
                                    // example.
                                    return new EdgeQuad(aNextPt, LINEotherPoint, aEndPt, aStPt, edge.GetThickness()/2d);
                                }
                        }

                    }
                }

            }
            // Reached only when no chain closed for any i; the arrays are unchanged.
            return null;
        }

        /// <summary>
        /// Forwards through UpdateState to UpdateStateCore.
        /// </summary>
        public void UpdateStateNow()
        {
            UpdateState();
        }

        public EdgeQuad GetQuadForHorizontal(HorizontalEdge edge)
        {
            return ResolveSegment(edge);
        }

        public void RemoveVerticalEdge(int index)
        {
            RemoveVerticalEdgeCore(index);
        }

        public void RemoveHorizontalEdge(int index)
        {
            RemoveHorizontalEdgeCore(index);
        }

        /// <summary>
        /// Removes the vertical edge at index by shifting later entries down one slot and shrinking
        /// the array. The index must lie between 0 and LastVerticalIndex. With no edges, the field
        /// becomes -2 and Array.Resize throws ArgumentOutOfRangeException for the size -1.
        /// </summary>
        public void RemoveVerticalEdgeAt2(int index)
        {
            // The last index is lowered before the loop, so the loop stops at the new last slot
            // and i + 1 never passes the old last index. Removing the final entry skips the loop
            // and only shrinks the array.
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }

        public bool ArePointsNear(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsNearCore(p1, p2, tolerance);
        }

        public void ReleaseVertical(int index)
        {
            ReleaseVerticalAt(index);
        }

        public void DetachHorizontalEdge(int index)
        {
            RemoveSegmentAt(index);
        }

        /// <summary>
        /// Compares each axis separately, so the accepted region is a square, not a circle. With
        /// tolerance 1, (0,0) and (0.9,0.9) pass although they are about 1.27 apart. The
        /// comparisons are strict, so a tolerance of zero or less never matches.
        /// </summary>
        public bool ArePointsWithinTolerance(Point2d p1, Point2d p2, double tolerance)
        {
            if (Math.Abs(p1.X - p2.X) < tolerance && Math.Abs(p1.Y - p2.Y) < tolerance){
                return true;
            }
        
            else
                return false;
        }

        public void AddEdge2D(Point2d p1, Point2d p2, double value = 0)
        {
            AddEdge2DCore(p1, p2, value);
        }

        /// <summary>
        /// Same strict per-axis test as ArePointsWithinTolerance: a difference exactly equal to
        /// tolerance on either axis gives false.
        /// </summary>
        public bool ArePointsEqualXY(Point2d p1, Point2d p2, double tolerance)//two points distance less than tolerance
        {
            if (Math.Abs(p1.X - p2.X) < tolerance && Math.Abs(p1.Y - p2.Y) < tolerance){
                return true;
            }

            else return false;
        }

        public void AddEdge3D(Point3d p1, Point3d p2, double value = 0)
        {
            AddEdge3DImpl(p1, p2, value);
        }

        public void AddQuad(EdgeQuad quad)
        {
            DiscardJunction(quad);
        }

        public void AddEntities(EntityCollection entities)
        {
            ReplaceWithSource(entities);
        }

        public void AddHorizontalSegment(Point2d p1, Point2d p2, double value = 0)
        {
            AddHorizontalSegmentCore(p1, p2, value);
        }

        public void AddSegment(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentImpl(p1, p2, value);
        }

        public EdgeQuad LocateQuadForHorizontal(HorizontalEdge edge)
        {
            return FindCandidatePair(edge);
        }

        public void SplitVerticalEdge(int index)
        {
            SplitVerticalEdgeCore(index);
        }

        public void TrackQuad(EdgeQuad quad)
        {
            TrackJunction(quad);
        }

        public void AddSnapSegment(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentCopy(p1, p2, value);
        }

        public void MergeEntities(EntityCollection entities)
        {
            MergeEntitiesCore(entities);
        }

        public void RemoveQuad(EdgeQuad quad)
        {
            RemoveQuadSafe(quad);
        }

        public void ImportEntities(EntityCollection entities)
        {
            ImportSource(entities);
        }

        /// <summary>
        /// Removes every horizontal edge for which VisitBoxW(quad) is true, then every vertical
        /// edge for which IsInside(quad) is true. Nothing is removed when the flag check returns
        /// true.
        /// </summary>
        public void PruneEdgesMatchingQuad(EdgeQuad quad)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.zgWvlJTOf3m(2356)) return;

            int i = 0;

            // The loop bound reads HorizontalCount again on every pass, so it follows the count as
            // removals lower it.
            for (i = 0; i <= HorizontalCount; i++)
            {
                if (HorizontalEdges[i].VisitBoxW(quad))
                {
                    DeleteHorizontalAt(i);
                    // The i-- makes the next pass test index i again, which now holds whatever the
                    // removal moved into it. Without it, the entry that follows a removed one
                    // would not be checked.
                    i--;
                }
            }

            for (i = 0; i <= LastVerticalIndex; i++)
            {
                if (VerticalEdges[i].IsInside(quad))
                {
                    DropVerticalAt(i);
                    // Same re-check of the current index, this time for the vertical array.
                    i--;
                }
            }

        }

        public bool CheckPointsClose(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsEqual2D(p1, p2, tolerance);
        }

        public EdgeQuad GetQuadFromEdge(HorizontalEdge edge)
        {
            return GetQuadFromEdgeCore(edge);
        }

        public void RemoveSegment(int index)
        {
            RemoveSegmentAt2(index);
        }

        public void TrimVerticalEdge(int index)
        {
            RemoveEdgeBlock(index);
        }

        public void SelectHorizontalEdge(int index)
        {
            RemoveHorizontalAtIndex(index);
        }

        public bool ArePointsOverlapping(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsOverlappingCore(p1, p2, tolerance);
        }

        public void AddSegments(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentPair(p1, p2, value);
        }

        /// <summary>
        /// Same pruning as PruneEdgesMatchingQuad, with horizontals first, guarded by a flag check
        /// with a different argument.
        /// </summary>
        public void PruneEdgesAgainstQuad(EdgeQuad quad)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.zgWvlJTOf3m(2360)) return;

            int i = 0;

            for (i = 0; i <= HorizontalCount; i++)
            {
                if (HorizontalEdges[i].VisitBoxW(quad))
                {
                    DeleteHorizontalAt(i);
                    i--;
                }
            }

            for (i = 0; i <= LastVerticalIndex; i++)
            {
                if (VerticalEdges[i].IsInside(quad))
                {
                    DropVerticalAt(i);
                    i--;
                }
            }
        }

        public void ClearHorizontalEdge(int index)
        {
            ClearHorizontalEdgeCore(index);
        }

        public void AddEntityBatch(EntityCollection entities)
        {
            AddEdgeList(entities);
        }

        /// <summary>
        /// Same shift-and-shrink removal as RemoveVerticalEdgeAt2, applied to HorizontalEdges and
        /// HorizontalCount, with the same index range and the same exception when the array is
        /// empty.
        /// </summary>
        public void RemoveHorizontalEdgeAt(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
        }

        public void AddEntityRange(EntityCollection entities)
        {
            AddPairs(entities);
        }

        public EdgeQuad LocateQuad(HorizontalEdge edge)
        {
            return LocateQuadForHorizontal(edge);
        }

        public void RebuildEdges()
        {
            RebuildEdgesCore();
        }

        public void UpdateEdgeCache()
        {
            ClearCache();
        }

        public void RefreshSnapTargets()
        {
            CompactStorage();
        }

        /// <summary>
        /// Removes and returns the horizontal edge with the largest MeasureSortKey, or null when
        /// HorizontalCount is -1. The scan is linear and uses a strict comparison, so among equal
        /// keys the earliest index wins: keys 3, 7, 7 return the edge at index 1.
        /// </summary>
        public HorizontalEdge TakeLongestHorizontal()
        {
            if (HorizontalCount == -1) //if empty
                return null;
            int longestArc = -1;
            HorizontalEdge LA = null;


            // Starting at double.MinValue lets the first finite key replace it, so longestArc
            // holds a real index by the time of removal.
            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    longestArc = i;
                    LA = HorizontalEdges[i];
                }
            }

            // Removal waits until the scan ends so that indices stay fixed during it. LA was
            // captured before the removal and is still returned.
            DeleteHorizontalAt(longestArc);
            return LA;
        }

        public void ApplyQuad(EdgeQuad quad)
        {
            ApplyQuadCore(quad);
        }

        public bool ArePointsSnapped(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsSnappedCore(p1, p2, tolerance);
        }

        /// <summary>
        /// Same steps and preconditions as RemoveVerticalEdgeAt2.
        /// </summary>
        public void DeleteVerticalAt3(int index)
        {
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }

        /// <summary>
        /// Same strict per-axis square test as ArePointsWithinTolerance.
        /// </summary>
        public bool ArePointsCoincident(Point2d p1, Point2d p2, double tolerance)
        {
            if (Math.Abs(p1.X - p2.X) < tolerance && Math.Abs(p1.Y - p2.Y) < tolerance){
                return true;
            }
            else
                return false;
        }

        public void AddSegmentPair(Point2d p1, Point2d p2, double value = 0)
        {
            AddLine(p1, p2, value);
        }

        /// <summary>
        /// Forwards through CheckPointsClose to ArePointsEqual2D.
        /// </summary>
        public bool CheckPointPairClose(Point2d p1, Point2d p2, double tolerance)
        {
            return CheckPointsClose(p1, p2, tolerance);
        }

        /// <summary>
        /// Loads edges from CurrentPlotLayout, then takes horizontal edges through
        /// NextHorizontalEdge and pairs each one with FindQuadMatching. The loop has no other exit,
        /// so whether it ends depends on NextHorizontalEdge eventually returning null.
        /// </summary>
        public void PairEdgesIntoQuads()
        {
            SetEntitySource(YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout);

            while (true)
            {
                HorizontalEdge LA = NextHorizontalEdge();

                if (LA == null) break;

                EdgeQuad limitedArcsToLINES = FindQuadMatching(LA);

                // A quad is kept only when it is found and the CurrentPlotLayout check accepts it.
                // Otherwise the horizontal edge is simply used up.
                if (limitedArcsToLINES != null)
                {
                    if (YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout.Accepts(limitedArcsToLINES))
                        AddPair(limitedArcsToLINES);
                }
            }
        }

        public void AddSegmentEntry(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentEntryCore(p1, p2, value);
        }

        public void ImportEntities3(EntityCollection entities)
        {
            ImportEntities3Core(entities);
        }

        public HorizontalEdge TakeNextHorizontal2()
        {
            return PeekHorizontal();
        }

        public HorizontalEdge DequeueHorizontal()
        {
            return NextOpenSegment();
        }

        public void ClearHorizontalEdges()
        {
            ResetState();
        }

        /// <summary>
        /// Removes a single vertical edge at index, not the whole list, using the shift-and-shrink
        /// steps of RemoveVerticalEdgeAt2.
        /// </summary>
        public void ClearVerticalEdge(int index)
        {
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }

        public EdgeQuad GetQuadFromHorizontal(HorizontalEdge edge)
        {
            return CreateQuadFromHorizontal(edge);
        }

        /// <summary>
        /// Same load, drain and pair loop as PairEdgesIntoQuads, with the same dependence on
        /// NextHorizontalEdge returning null.
        /// </summary>
        public void MergeEdgeQueue()
        {
            SetEntitySource(YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout);

            while (true)
            {
                HorizontalEdge LA = NextHorizontalEdge();

                if (LA == null) break;

                EdgeQuad limitedArcsToLINES = FindQuadMatching(LA);

                if (limitedArcsToLINES != null)
                {
                    if (YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout.Accepts(limitedArcsToLINES))
                        AddPair(limitedArcsToLINES);
                }
            }
        }

        public void ResetEdgeBuffers()
        {
            CommitSegments();
        }

        public void AddEdgeFromPoints(Point2d p1, Point2d p2, double value = 0)
        {
            AddHorizontal(p1, p2, value);
        }

        /// <summary>
        /// Stores segment p1-p2 as a horizontal or vertical edge, or drops it. All of this runs
        /// only when the flag check returns true; otherwise the call does nothing. The axis with
        /// the larger delta decides the kind, and the other delta must be less than that larger
        /// delta times Tolerances.Offset.
        /// </summary>
        public void AddClassifiedEdge(Point2d p1, Point2d p2, double value = 0)
        {
            if (hKqqt4RnSN9pDJtnA2h.FeatureFlags.zgWvlJTOf3m(2364))
            {
                HorizontalEdge l = null;
                VerticalEdge l2 = null;


                double deltaX = Math.Abs(p1.X - p2.X);
                double deltaY = Math.Abs(p1.Y - p2.Y);
                double lenthN = 0;
                // Equal deltas go to the vertical branch. A zero-length segment there gets lenthN
                // 0, fails 0 < 0, and is not stored.
                if (deltaX > deltaY)
                {

                    // Example with an Offset of 0.1: p1 (10,0) and p2 (0,0.5) give deltaX 10,
                    // deltaY 0.5 and lenthN 1. Since 0.5 < 1, the edge is stored as horizontal
                    // from p2 to p1, because p2 has the smaller X.
                    lenthN = deltaX * YJ2jUMJk57HlviDbW5.Tolerances.Offset;
                    if (deltaY < lenthN)
                    {
                        if (p1.X < p2.X)
                        {
                            l = new HorizontalEdge(p1, p2, value);
                        }
                        else
                        {
                            l = new HorizontalEdge(p2, p1, value);
                        }
                        // The index is grown first and the edge is then written at the new last
                        // slot, keeping HorizontalCount equal to length minus one. Each add
                        // reallocates the array.
                        HorizontalCount++;
                        Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = l;
                        return;
                    }
                }
                else
                {

                    lenthN = deltaY * YJ2jUMJk57HlviDbW5.Tolerances.Offset;
                    if (deltaX < lenthN)
                    {
                        // Vertical edges are stored from the smaller Y to the larger, as
                        // horizontals are ordered by X.
                        if (p1.Y < p2.Y)
                        {
                            l2 = (new VerticalEdge(p1, p2, value));
                        }
                        else
                        {
                            l2 = (new VerticalEdge(p2, p1, value));
                        }
                        // The vertical array grows the same way. A segment that fails the off-axis
                        // check in either branch is dropped without any change.
                        LastVerticalIndex++;
                        Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = l2;
                    }
                }
            }
        }

        /// <summary>
        /// Same removal of the largest-key horizontal as TakeLongestHorizontal, with the same tie
        /// rule and the same null on empty.
        /// </summary>
        public HorizontalEdge ExtractLongestHorizontal()
        {
            if (HorizontalCount == -1) //if empty
                return null;
            int longestArc = -1;
            HorizontalEdge LA = null;


            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    longestArc = i;
                    LA = HorizontalEdges[i];
                }
            }

            DeleteHorizontalAt(longestArc);
            return LA;
        }

        public void AddEdge3DSegment(Point3d p1, Point3d p2, double value = 0)
        {
            AddSegmentFromPoints3d(p1, p2, value);
        }

        public HorizontalEdge TakeHorizontal()
        {
            return TakeHorizontalCore();
        }

        public void AddQuadSnap(EdgeQuad quad)
        {
            StoreJunction(quad);
        }

        public void TrimHorizontalList(int index)
        {
            TrimHorizontalListCore(index);
        }

        public void TrimVerticalList(int index)
        {
            TrimVerticalListCore(index);
        }

        public void RemoveHorizontalByIndex(int index)
        {
            RemoveHorizontalByIndexCore(index);
        }

        public bool ArePointsInRange(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsInRangeCore(p1, p2, tolerance);
        }

        public void AddEntitySet(EntityCollection entities)
        {
            RemoveEdgeListChecked(entities);
        }

        /// <summary>
        /// Edge source for the three drain-and-pair loops; each loop stops only when this returns
        /// null.
        /// </summary>
        public HorizontalEdge NextHorizontalEdge()
        {
            return PopLongestFromHorizontals();
        }

        public void QueueEntities(EntityCollection entities)
        {
            // Forwards through AddEntityBatch to AddEdgeList.
            AddEntityBatch(entities);
        }

        /// <summary>
        /// Same largest-key removal and tie rule as TakeLongestHorizontal.
        /// </summary>
        public HorizontalEdge ExtractLongestHorizontalSegment()
        {
            if (HorizontalCount == -1) //if empty
                return null;
            int longestArc = -1;
            HorizontalEdge LA = null;


            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    longestArc = i;
                    LA = HorizontalEdges[i];
                }
            }

            DeleteHorizontalAt(longestArc);
            return LA;

        }

        public bool ArePointsAligned(Point2d p1, Point2d p2, double tolerance)
        {
            return HasEdgeWithin2D(p1, p2, tolerance);
        }

        public HorizontalEdge PeekHorizontalEdge()
        {
            return TakeLastHorizontal();
        }

        public HorizontalEdge TakeHorizontalSnap()
        {
            return TakeFirstHorizontal();
        }

        public EdgeQuad GetQuadByHorizontal(HorizontalEdge edge)
        {
            return BuildPair(edge);
        }

        /// <summary>
        /// Passes each item of entities to AddPair in index order. GetCount is called again before
        /// every pass rather than once.
        /// </summary>
        public void AddEachEntity(EntityCollection entities)
        {
            // The loop visits indices 0 through GetCount() - 1. A count of zero adds nothing.
            for (int i = 0; i <= entities.GetCount() - 1; i++)
            {
                AddPair(entities.GetItem(i));
            }
        }

        /// <summary>
        /// Forwards through LocateQuad and LocateQuadForHorizontal to FindCandidatePair, so all
        /// three methods give the same result.
        /// </summary>
        public EdgeQuad GetQuadForSegment(HorizontalEdge edge)
        {
            return LocateQuad(edge);
        }

        public void DetachQuad(EdgeQuad quad)
        {
            DetachQuadCore(quad);
        }

        /// <summary>
        /// Same largest-key removal as TakeLongestHorizontal; earlier indices win ties, and null is
        /// returned when the array is empty.
        /// </summary>
        public HorizontalEdge TakeLongestEdge()
        {
            if (HorizontalCount == -1) //if empty
                return null;
            int longestArc = -1;
            HorizontalEdge LA = null;


            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    longestArc = i;
                    LA = HorizontalEdges[i];
                }
            }

            DeleteHorizontalAt(longestArc);
            return LA;
        }

        public void RemoveVerticalByIndex(int index)
        {
            SplitEdgeAt(index);
        }

        public void AddQuadToIndex(EdgeQuad quad)
        {
            RemoveQuadMatches(quad);
        }

        public HorizontalEdge PopHorizontalSegment()
        {
            return PopHorizontalSegmentCore();
        }

        /// <summary>
        /// Same as RemoveHorizontalEdgeAt: the index must lie in 0..HorizontalCount, and an empty
        /// array makes Array.Resize throw.
        /// </summary>
        public void DeleteHorizontalEdgeAt(int index)
        {
            HorizontalCount--;
            for (int i = index; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
        }

        /// <summary>
        /// Same drain-and-pair loop as PairEdgesIntoQuads.
        /// </summary>
        public void MergeEdgeBuffer()
        {
            SetEntitySource(YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout);

            while (true)
            {
                HorizontalEdge LA = NextHorizontalEdge();

                if (LA == null) break;

                EdgeQuad limitedArcsToLINES = FindQuadMatching(LA);

                if (limitedArcsToLINES != null)
                {
                    if (YJ2jUMJk57HlviDbW5.Tolerances.CurrentPlotLayout.Accepts(limitedArcsToLINES))
                        AddPair(limitedArcsToLINES);
                }
            }
        }

        public void RemoveHorizontalEntry(int index)
        {
            // Forwards through RemoveHorizontalByIndex to RemoveHorizontalByIndexCore.
            RemoveHorizontalByIndex(index);
        }

        public void AddEdge3DPair(Point3d p1, Point3d p2, double value = 0)
        {
            InsertEdgeSegment3D(p1, p2, value);
        }

        public HorizontalEdge TakeNextEdge()
        {
            return TakeNextEdgeCore();
        }

        public void DetachHorizontalAt(int index)
        {
            DetachHorizontalAtCore(index);
        }

        public void DetachVerticalAt(int index)
        {
            DetachVerticalAtCore(index);
        }

        public void AddQuadSegment(EdgeQuad quad)
        {
            AddQuadSegmentCore(quad);
        }

        public HorizontalEdge TakeFirstEdge()
        {
            return PopHorizontalFirst();
        }

        public void RemoveEdgeAt(int index)
        {
            DropVerticalAt(index);
        }

        public void AddPointSegment(Point2d p1, Point2d p2, double value = 0)
        {
            AddPointSegmentCore(p1, p2, value);
        }

        public void ImportEntityBatch(EntityCollection entities)
        {
            RemoveSource(entities);
        }

        public void AddSegmentFromPoints(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentFromPointsCore(p1, p2, value);
        }

        public void AddSegmentChecked2(Point2d p1, Point2d p2, double value = 0)
        {
            AddSegmentBetween(p1, p2, value);
        }

        public void MergeEntityCollection(EntityCollection entities)
        {
            // Forwards through MergeEntities to MergeEntitiesCore.
            MergeEntities(entities);
        }

        public void ReleaseQuad(EdgeQuad quad)
        {
            ReleaseQuadCore(quad);
        }

        public void SetEntitySource(EntityCollection entities)
        {
            LoadFromSource(entities);
        }

        public void ClearEdgeQueue()
        {
            ClearEdgeQueueCore();
        }

        public void RegisterQuadEdges(EdgeQuad quad)
        {
            AddQuad2(quad);
        }

        public void UnregisterQuad(EdgeQuad quad)
        {
            UnregisterQuadCore(quad);
        }

        public void RemoveQuadEntry(EdgeQuad quad)
        {
            RemoveQuadEntryCore(quad);
        }

        public bool ArePointsMerged(Point2d p1, Point2d p2, double tolerance)
        {
            return IsCollinear(p1, p2, tolerance);
        }

        public bool ArePointsSeparated(Point2d p1, Point2d p2, double tolerance)
        {
            return IsWithin(p1, p2, tolerance);
        }

        public void UpdateState()
        {
            UpdateStateCore();
        }

        public HorizontalEdge TakeLastHorizontal2()
        {
            return TakeLastHorizontal2Core();
        }

        /// <summary>
        /// Forwards through ArePointsSnapped to ArePointsSnappedCore.
        /// </summary>
        public bool IsPointSnapped(Point2d p1, Point2d p2, double tolerance)
        {
            return ArePointsSnapped(p1, p2, tolerance);
        }

        /// <summary>
        /// Forwards through RemoveVerticalEdge to RemoveVerticalEdgeCore.
        /// </summary>
        public void RemoveVerticalEntry(int index)
        {
            RemoveVerticalEdge(index);
        }

        /// <summary>
        /// Same strict per-axis square test as ArePointsWithinTolerance; it returns false when
        /// either axis differs by tolerance or more.
        /// </summary>
        public bool AreVerticesClose(Point2d p1, Point2d p2, double tolerance)
        {
            if (Math.Abs(p1.X - p2.X) < tolerance && Math.Abs(p1.Y - p2.Y) < tolerance)
            {
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Forwards through ClearHorizontalEdges to ResetState.
        /// </summary>
        public void ClearHorizontalList()
        {
            ClearHorizontalEdges();
        }

    }
}
