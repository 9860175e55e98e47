/*
 * Sorts nearly axis-aligned 2D segments into two lists and joins them into rectangles. Horizontal
 * edges are kept left-to-right and vertical edges bottom-to-top. Segments are classified by slope,
 * and each accepted one is appended after growing its array by one slot. The matchers start from a
 * horizontal edge and walk a closed loop: up or down a vertical at its right end, across a
 * horizontal, and back down or up a vertical to its left end. When the loop closes, the three
 * joined edges are removed and an EdgeQuad is returned. ProcessAllSegments drives that matching
 * over a queue of horizontals, and many public members only forward to other members of the
 * partial class.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Runtime;

namespace App.Sketching.Snapping
{
    [System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class EdgeSnapper
    {
        /// <summary>
        /// This is the index of the last stored vertical edge, not a count. The add and remove code
        /// here keeps VerticalEdges.Length equal to this value plus one, so every scan loops with
        /// &lt;=, and an empty list corresponds to -1.
        /// </summary>
        public int LastVerticalIndex;
        /// <summary>
        /// The add methods store each vertical edge with its lower-Y point as the start, and the
        /// matchers rely on that orientation. The array is reallocated to the exact size on every
        /// add and removal.
        /// </summary>
        public VerticalEdge[] VerticalEdges;
        /// <summary>
        /// Despite its name, this holds the last index of HorizontalEdges, just as
        /// LastVerticalIndex does for VerticalEdges. The array length is this value plus one, so an
        /// empty list is -1.
        /// </summary>
        public int HorizontalCount;
        /// <summary>
        /// The add methods store each horizontal edge with its lower-X point as the start, so
        /// GetStartPoint is its left end and GetEndPoint its right end.
        /// </summary>
        public HorizontalEdge[] HorizontalEdges;

        /// <summary>
        /// Tries to close a rectangle from the given horizontal edge using the stored edges. Every
        /// corner is compared with the same tolerance. For example, take the edge (0,0)-(10,0) with
        /// stored verticals (10,0)-(10,5) and (0,0)-(0,5) and a stored horizontal (0,5)-(10,5).
        /// These yield the quad (0,0),(10,0),(10,5),(0,5), and those three stored edges are
        /// removed. The given edge is never removed by this method.
        /// </summary>
        public EdgeQuad FindMatchingPair(HorizontalEdge edge)
        {
            // While feature 2292 is enabled, no pair is ever matched and the arrays stay
            // untouched.
            if (FeatureFlags.IsEnabled(2292))
            {
                return null;
            }

            Point2d start = edge.GetStartPoint();
            Point2d end = edge.GetEndPoint();
            // The tolerance scales with the edge's width, so wider strokes allow larger corner
            // gaps. One value is used for all four corner tests.
            double tolerance = edge.GetWidth() * Tolerances.JoinFactor;
            edge.GetThickness();
            checked
            {
                for (int vertical = 0; vertical <= LastVerticalIndex; vertical++)
                {
                    // Verticals run bottom-to-top, so a vertical that starts at the edge's right
                    // end rises from it. The given edge is then taken as the bottom side of the
                    // rectangle.
                    if (IsWithinTolerance(end, VerticalEdges[vertical].GetStartPoint(), tolerance))
                    {
                        Point2d upperRight = VerticalEdges[vertical].GetEndPoint();
                        // Looks for the top side, which is a horizontal whose right end meets the
                        // top of the rising vertical.
                        for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                        {
                            if (IsWithinTolerance(upperRight, HorizontalEdges[horizontal].GetEndPoint(), tolerance))
                            {
                                Point2d upperLeft = HorizontalEdges[horizontal].GetStartPoint();
                                // Looks for the left side, which must meet both the top side's
                                // left end and the given edge's left end. All three edges are
                                // found before anything is removed.
                                for (int other = 0; other <= LastVerticalIndex; other++)
                                {
                                    if (IsWithinTolerance(upperLeft, VerticalEdges[other].GetEndPoint(), tolerance) && IsWithinTolerance(start, VerticalEdges[other].GetStartPoint(), tolerance))
                                    {
                                        RemoveVerticalEdgeAt(vertical);
                                        RemoveHorizontalEdgeAt(horizontal);
                                        // Removing the first vertical can shift later entries down
                                        // one slot, as the shifting removals in this class do.
                                        // Decrementing keeps other pointing at the same closing
                                        // edge.
                                        if (vertical < other)
                                        {
                                            other--;
                                        }

                                        RemoveVerticalEdgeAt(other);
                                        // The corners come in the order bottom-left, bottom-right,
                                        // top-right, top-left. The last argument is half the given
                                        // edge's thickness.
                                        return new EdgeQuad(start, end, upperRight, upperLeft, edge.GetThickness() / 2.0);
                                    }
                                }
                            }
                        }
                    }
                    else if (IsWithinTolerance(end, VerticalEdges[vertical].GetEndPoint(), tolerance))
                    {
                        // Here a vertical ends at the edge's right end, so it hangs below it. The
                        // given edge is taken as the top side, and this vertical's start is the
                        // lower-right corner.
                        Point2d lowerRight = VerticalEdges[vertical].GetStartPoint();
                        for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                        {
                            if (IsWithinTolerance(lowerRight, HorizontalEdges[horizontal].GetEndPoint(), tolerance))
                            {
                                Point2d lowerLeft = HorizontalEdges[horizontal].GetStartPoint();
                                // The closing vertical must start at the bottom side's left end
                                // and end at the given edge's left end.
                                for (int other = 0; other <= LastVerticalIndex; other++)
                                {
                                    if (IsWithinTolerance(lowerLeft, VerticalEdges[other].GetStartPoint(), tolerance) && IsWithinTolerance(start, VerticalEdges[other].GetEndPoint(), tolerance))
                                    {
                                        RemoveVerticalEdgeAt(vertical);
                                        RemoveHorizontalEdgeAt(horizontal);
                                        if (vertical < other)
                                        {
                                            other--;
                                        }

                                        RemoveVerticalEdgeAt(other);
                                        // The corners are in the same bottom-left, bottom-right,
                                        // top-right, top-left order as the other branch. Here the
                                        // given edge's end and start supply the two top corners.
                                        return new EdgeQuad(lowerLeft, lowerRight, end, start, edge.GetThickness() / 2.0);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Null means no closed loop was found. Removals happen only just before a quad is
            // returned, so on this path nothing was removed.
            return null;
        }

        /// <summary>
        /// Passes each collection element to AddPair in index order. For an empty collection the
        /// bound is -1 and the loop body never runs.
        /// </summary>
        public void AddPairs(EntityCollection entities)
        {
            checked
            {
                for (int i = 0; i <= entities.GetCount() - 1; i++)
                {
                    AddPair(entities.GetAt(i));
                }
            }
        }

        public HorizontalEdge NextSegment()
        {
            return GetLastHorizontalEdge();
        }

        public void RemovePair(EdgeQuad quad)
        {
            RegisterQuadEdges(quad);
        }

        public void ImportEntities(EntityCollection entities)
        {
            LoadEntities(entities);
        }

        public void ImportSelection(EntityCollection entities)
        {
            ImportEntities(entities);
        }

        public void ResetPairs()
        {
            ResetEdgeBuffers();
        }

        public void AddLine(Point2d start, Point2d end, double width = 0.0)
        {
            AddSnapSegment(start, end, width);
        }

        public void Recalculate()
        {
            RecalculateEdges();
        }

        public void ExtractSegments(EntityCollection entities)
        {
            CollectSegments(entities);
        }

        public EdgeQuad BuildPair(HorizontalEdge edge)
        {
            return MatchJunction(edge);
        }

        /// <summary>
        /// Shifts every entry after index down one slot, then shrinks the array to the new length,
        /// so order is preserved. The index must lie within the current list. On an empty list the
        /// counter would become -2 and Array.Resize would throw for the negative length.
        /// </summary>
        public void DropHorizontalAt(int index)
        {
            checked
            {
                HorizontalCount--;
                for (int i = index; i <= HorizontalCount; i++)
                {
                    HorizontalEdges[i] = HorizontalEdges[i + 1];
                }

                Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
            }
        }

        public void RemovePairAt(int index)
        {
            DeletePrimaryAt(index);
        }

        public EdgeQuad CreatePair(HorizontalEdge edge)
        {
            return FindQuadAlongEdge(edge);
        }

        /// <summary>
        /// Treats the points as close when both axis differences are strictly below the tolerance,
        /// a square test rather than a circular one. With a tolerance of 1, (0,0) and (0.5,0.9) are
        /// close, while (0,0) and (1,0) are not. A tolerance of zero or less never matches.
        /// </summary>
        public bool ArePointsClose(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public EdgeQuad PairFromSegment(HorizontalEdge edge)
        {
            return GetQuadForSegment(edge);
        }

        public bool ArePointsAligned(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsAligned2(first, second, tolerance);
        }

        public bool IsCloseTo(Point2d first, Point2d second, double tolerance)
        {
            return IsCloseToPoint(first, second, tolerance);
        }

        public void DetachVerticalAt2(int index)
        {
            DetachVerticalAt(index);
        }

        public void AddLine3d2(Point3d start, Point3d end, double width = 0.0)
        {
            AddLine(start, end, width);
        }

        public void AddSegmentPoints(Point2d start, Point2d end, double width = 0.0)
        {
            AddSegmentPointsCore(start, end, width);
        }

        public void AddOffsetSegment(Point2d start, Point2d end, double width = 0.0)
        {
            AddSnappedEdge2D(start, end, width);
        }

        public void AddSegmentBetween(Point2d start, Point2d end, double width = 0.0)
        {
            AddSegmentFromPoints(start, end, width);
        }

        public void FlushEdgeBuffer()
        {
            MergeEdgeBuffer();
        }

        public void AddPair(EdgeQuad quad)
        {
            AddArcChain(quad);
        }

        public void AddSegment(Point2d start, Point2d end, double width = 0.0)
        {
            AddSegmentCore(start, end, width);
        }

        public bool CanJoinPoints(Point2d first, Point2d second, double tolerance)
        {
            return IsSamePoint(first, second, tolerance);
        }

        public EdgeQuad FindPairFor(HorizontalEdge edge)
        {
            return LocateMatchingPair(edge);
        }

        public EdgeQuad LookupPair(HorizontalEdge edge)
        {
            return FindQuadNear(edge);
        }

        public HorizontalEdge PopSegment()
        {
            return PopHorizontalSegment();
        }

        /// <summary>
        /// Does the same order-preserving shift and shrink as DropHorizontalAt, with the same range
        /// requirement on index.
        /// </summary>
        public void RemoveHorizontalEntryAt(int index)
        {
            checked
            {
                HorizontalCount--;
                for (int i = index; i <= HorizontalCount; i++)
                {
                    HorizontalEdges[i] = HorizontalEdges[i + 1];
                }

                Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
            }
        }

        /// <summary>
        /// Runs the same rectangle search and removal as FindMatchingPair, but is switched off by
        /// feature 2296 instead.
        /// </summary>
        public EdgeQuad MatchSegmentPair(HorizontalEdge edge)
        {
            if (FeatureFlags.IsEnabled(2296))
            {
                return null;
            }

            Point2d start = edge.GetStartPoint();
            Point2d end = edge.GetEndPoint();
            double tolerance = edge.GetWidth() * Tolerances.JoinFactor;
            edge.GetThickness();
            checked
            {
                for (int vertical = 0; vertical <= LastVerticalIndex; vertical++)
                {
                    // A vertical starting at the right end means the given edge is the bottom
                    // side.
                    if (IsWithinTolerance(end, VerticalEdges[vertical].GetStartPoint(), tolerance))
                    {
                        Point2d upperRight = VerticalEdges[vertical].GetEndPoint();
                        for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                        {
                            if (IsWithinTolerance(upperRight, HorizontalEdges[horizontal].GetEndPoint(), tolerance))
                            {
                                Point2d upperLeft = HorizontalEdges[horizontal].GetStartPoint();
                                for (int other = 0; other <= LastVerticalIndex; other++)
                                {
                                    if (IsWithinTolerance(upperLeft, VerticalEdges[other].GetEndPoint(), tolerance) && IsWithinTolerance(start, VerticalEdges[other].GetStartPoint(), tolerance))
                                    {
                                        RemoveVerticalEdgeAt(vertical);
                                        RemoveHorizontalEdgeAt(horizontal);
                                        if (vertical < other)
                                        {
                                            other--;
                                        }

                                        RemoveVerticalEdgeAt(other);
                                        return new EdgeQuad(start, end, upperRight, upperLeft, edge.GetThickness() / 2.0);
                                    }
                                }
                            }
                        }
                    }
                    else if (IsWithinTolerance(end, VerticalEdges[vertical].GetEndPoint(), tolerance))
                    {
                        // A vertical ending at the right end means the given edge is the top side.
                        Point2d lowerRight = VerticalEdges[vertical].GetStartPoint();
                        for (int horizontal = 0; horizontal <= HorizontalCount; horizontal++)
                        {
                            if (IsWithinTolerance(lowerRight, HorizontalEdges[horizontal].GetEndPoint(), tolerance))
                            {
                                Point2d lowerLeft = HorizontalEdges[horizontal].GetStartPoint();
                                for (int other = 0; other <= LastVerticalIndex; other++)
                                {
                                    if (IsWithinTolerance(lowerLeft, VerticalEdges[other].GetStartPoint(), tolerance) && IsWithinTolerance(start, VerticalEdges[other].GetEndPoint(), tolerance))
                                    {
                                        RemoveVerticalEdgeAt(vertical);
                                        RemoveHorizontalEdgeAt(horizontal);
                                        if (vertical < other)
                                        {
                                            other--;
                                        }

                                        RemoveVerticalEdgeAt(other);
                                        return new EdgeQuad(lowerLeft, lowerRight, end, start, edge.GetThickness() / 2.0);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        public void ReadEntities(EntityCollection entities)
        {
            AddEntities2(entities);
        }

        public void SelectPairAt(int index)
        {
            InsertSegmentAt(index);
        }

        public HorizontalEdge NextOpenSegment()
        {
            return NextOpenHorizontal();
        }

        public void DeletePair(EdgeQuad quad)
        {
            DeleteQuad(quad);
        }

        public void StorePair(EdgeQuad quad)
        {
            AddArcToPrimaries(quad);
        }

        public void TrimPairs(int index)
        {
            TrimPairsAt(index);
        }

        public void AddLinePoints(Point2d start, Point2d end, double width = 0.0)
        {
            AddLinePointsCore(start, end, width);
        }

        /// <summary>
        /// Uses the same strict per-axis square test as ArePointsClose.
        /// </summary>
        public bool IsPointNear(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public void ImportGeometry(EntityCollection entities)
        {
            ImportGeometryCore(entities);
        }

        public void AddSegmentByOrientation(Point2d start, Point2d end, double width = 0.0)
        {
            AddSegmentChecked(start, end, width);
        }

        /// <summary>
        /// Projects onto the XY plane by dropping both Z values before adding.
        /// </summary>
        public void AddSegment3d(Point3d start, Point3d end, double width = 0.0)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public HorizontalEdge TakeNextSegment()
        {
            return PeekNextHorizontal();
        }

        public EdgeQuad ResolvePair(HorizontalEdge edge)
        {
            return MatchFromSegment(edge);
        }

        public void ClearAll2()
        {
            ClearAllEdges();
        }

        public void ImportSource(EntityCollection entities)
        {
            ImportSourceCore(entities);
        }

        /// <summary>
        /// Runs only while feature 2300 is enabled, the opposite sense to the matcher gates. A
        /// segment becomes horizontal when dx &gt; dy and dy &lt; dx × SlopeFactor. It becomes
        /// vertical when dx &lt; dy × SlopeFactor, and otherwise it is dropped. For example,
        /// (5,2)-(1,2.1) has dx = 4 and dy = 0.1, so it is stored as (1,2.1)-(5,2) if 0.1 &lt; 4 ×
        /// SlopeFactor.
        /// </summary>
        public void AddSegmentToArrays(Point2d start, Point2d end, double width = 0.0)
        {
            if (!FeatureFlags.IsEnabled(2300))
            {
                return;
            }

            HorizontalEdge horizontalEdge = null;
            VerticalEdge verticalEdge = null;
            // Absolute differences make the test independent of the direction the segment was
            // drawn in.
            double dx = Math.Abs(start.X - end.X);
            double dy = Math.Abs(start.Y - end.Y);
            checked
            {
                double limit = 0.0;
                // When dx equals dy, the segment falls to the vertical branch. A zero-length
                // segment (dx = dy = 0) fails the strict check there and is dropped.
                if (dx > dy)
                {
                    limit = dx * Tolerances.SlopeFactor;
                    if (dy < limit)
                    {
                        // The endpoints are swapped when needed so the start is always the left
                        // point, which the matchers assume.
                        horizontalEdge = ((!(start.X < end.X)) ? new HorizontalEdge(end, start, width) : new HorizontalEdge(start, end, width));
                        HorizontalCount++;
                        // The counter is raised first and the array is then sized to counter plus
                        // one, so the new edge lands in the last slot.
                        Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontalEdge;
                    }
                }
                else
                {
                    limit = dy * Tolerances.SlopeFactor;
                    // Segments too steep to be horizontal and too slanted to be vertical are
                    // discarded here without being stored.
                    if (!(dx < limit))
                    {
                        return;
                    }

                    // The endpoints are swapped when needed so the start is always the lower
                    // point, which the matchers assume.
                    verticalEdge = ((!(start.Y < end.Y)) ? new VerticalEdge(end, start, width) : new VerticalEdge(start, end, width));
                    LastVerticalIndex++;
                    Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                    VerticalEdges[LastVerticalIndex] = verticalEdge;
                }
            }
        }

        public void AddSegmentFromPoints3d(Point3d start, Point3d end, double width = 0.0)
        {
            AddSpan(start, end, width);
        }

        public EdgeQuad LocateMatchingPair(HorizontalEdge edge)
        {
            return LocatePairCore(edge);
        }

        public void DiscardPairAt(int index)
        {
            DiscardPairCore(index);
        }

        /// <summary>
        /// Points the entity source at Tolerances.ActiveEntities, then pulls horizontal edges until
        /// NextHorizontalEdge returns null. The loop therefore ends only once that source runs dry.
        /// A quad is stored only when one is found and ActiveEntities.Accepts it.
        /// </summary>
        public void ProcessAllSegments()
        {
            SetEntitySource(Tolerances.ActiveEntities);
            while (true)
            {
                HorizontalEdge horizontalEdge = NextHorizontalEdge();
                if (horizontalEdge == null)
                {
                    break;
                }

                EdgeQuad quad = FindQuadMatching(horizontalEdge);
                // A rejected quad is simply not stored. Any edges the lookup removed while
                // building it are not put back here.
                if (quad != null && Tolerances.ActiveEntities.Accepts(quad))
                {
                    AddPair(quad);
                }
            }
        }

        /// <summary>
        /// Performs the same shifting removal as DropHorizontalAt.
        /// </summary>
        public void DeleteHorizontalAt(int index)
        {
            checked
            {
                HorizontalCount--;
                for (int i = index; i <= HorizontalCount; i++)
                {
                    HorizontalEdges[i] = HorizontalEdges[i + 1];
                }

                Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
            }
        }

        public EdgeQuad FindCandidatePair(HorizontalEdge edge)
        {
            return ResolveJunction(edge);
        }

        public void DeleteVerticalAt2(int index)
        {
            RemoveVerticalIndex(index);
        }

        public void AddFromCollection(EntityCollection entities)
        {
            AddFromCollectionCore(entities);
        }

        public EdgeQuad MatchFromSegment(HorizontalEdge edge)
        {
            return JunctionAt(edge);
        }

        public bool IsWithinDistance(Point2d first, Point2d second, double tolerance)
        {
            return IsWithinDistanceCore(first, second, tolerance);
        }

        public void SelectVerticalAt2(int index)
        {
            DetachHorizontalAt(index);
        }

        public void AddLinePoints3d(Point3d start, Point3d end, double width = 0.0)
        {
            AddLineFrom3d(start, end, width);
        }

        public void AddFlatLines(Point2d start, Point2d end, double width = 0.0)
        {
            AddFlatLinesCore(start, end, width);
        }

        public void FlushPairs()
        {
            ClearHorizontalList();
        }

        public void AddSegment3dCopy(Point3d start, Point3d end, double width = 0.0)
        {
            AddEdge3DWithGuard(start, end, width);
        }

        /// <summary>
        /// Like AddSegment3d, this flattens to XY and ignores Z.
        /// </summary>
        public void AddSegment3dFlat(Point3d start, Point3d end, double width = 0.0)
        {
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public void ImportLayer(EntityCollection entities)
        {
            ImportGeometry(entities);
        }

        public void ResetVerticalAt(int index)
        {
            RemoveSegmentAtIndex(index);
        }

        public void AddSegmentPair3d(Point3d start, Point3d end, double width = 0.0)
        {
            AddEdge3DOffset(start, end, width);
        }

        public void ClearCache()
        {
            ClearCacheCore();
        }

        /// <summary>
        /// Performs the same shifting removal as DropHorizontalAt.
        /// </summary>
        public void RemoveHorizontalSegment(int index)
        {
            checked
            {
                HorizontalCount--;
                for (int i = index; i <= HorizontalCount; i++)
                {
                    HorizontalEdges[i] = HorizontalEdges[i + 1];
                }

                Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
            }
        }

        public bool HasNearPoint(Point2d first, Point2d second, double tolerance)
        {
            return ArePointsOverlapping(first, second, tolerance);
        }

        public void AddSegmentCopy(Point2d start, Point2d end, double width = 0.0)
        {
            AddLine2d(start, end, width);
        }

        /// <summary>
        /// Applies the same slope classification and orientation as AddSegmentToArrays. The gate is
        /// reversed: it returns without storing anything while feature 2304 is enabled.
        /// </summary>
        public void AddSegmentIfEnabled2(Point2d start, Point2d end, double width = 0.0)
        {
            if (FeatureFlags.IsEnabled(2304))
            {
                return;
            }

            HorizontalEdge horizontalEdge = null;
            VerticalEdge verticalEdge = null;
            double dx = Math.Abs(start.X - end.X);
            double dy = Math.Abs(start.Y - end.Y);
            checked
            {
                double limit = 0.0;
                if (dx > dy)
                {
                    limit = dx * Tolerances.SlopeFactor;
                    if (dy < limit)
                    {
                        // The start is always the left point after this swap.
                        horizontalEdge = ((!(start.X < end.X)) ? new HorizontalEdge(end, start, width) : new HorizontalEdge(start, end, width));
                        HorizontalCount++;
                        Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontalEdge;
                    }
                }
                else
                {
                    limit = dy * Tolerances.SlopeFactor;
                    if (!(dx < limit))
                    {
                        return;
                    }

                    // The start is always the lower point after this swap.
                    verticalEdge = ((!(start.Y < end.Y)) ? new VerticalEdge(end, start, width) : new VerticalEdge(start, end, width));
                    LastVerticalIndex++;
                    Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                    VerticalEdges[LastVerticalIndex] = verticalEdge;
                }
            }
        }

        public void RefreshSegments()
        {
            ResetAll();
        }

        public void AppendPair(EdgeQuad quad)
        {
            QueueJunction(quad);
        }

        public void CommitSegments()
        {
            CommitSegmentsCore();
        }

        public void AddSegmentLinear(Point2d start, Point2d end, double width = 0.0)
        {
            AddSegmentLinearCore(start, end, width);
        }

        public void EnqueuePair(EdgeQuad quad)
        {
            AddQuad(quad);
        }

        public void SelectHorizontalAt2(int index)
        {
            SelectHorizontalCore(index);
        }

        /// <summary>
        /// Runs only while feature 2308 is enabled. It removes every horizontal and then every
        /// vertical edge whose Touches reports contact with the quad, and keeps the remaining edges
        /// in order.
        /// </summary>
        public void RemoveSegmentsTouching(EdgeQuad quad)
        {
            if (!FeatureFlags.IsEnabled(2308))
            {
                return;
            }

            int index = default(int);
            checked
            {
                // Starting at -1 lets the increment at the top of the loop reach index 0 first.
                // The bound is reread on every pass, so the shrinking list is handled correctly.
                index = -1;
                while (true)
                {
                    index++;
                    if (index > HorizontalCount)
                    {
                        break;
                    }

                    if (HorizontalEdges[index].Touches(quad))
                    {
                        RemoveHorizontalEdgeAt(index);
                        // After a removal the next edge has shifted into this slot. Stepping back
                        // one makes the next pass examine it instead of skipping it.
                        index--;
                    }
                }

                index = -1;
                while (true)
                {
                    index++;
                    if (index <= LastVerticalIndex)
                    {
                        if (VerticalEdges[index].Touches(quad))
                        {
                            RemoveVerticalEdgeAt(index);
                            // Steps back for the same reason as the horizontal pass, so adjacent
                            // touching verticals are all removed.
                            index--;
                        }

                        continue;
                    }

                    break;
                }
            }
        }

        public void AddLineFrom3d(Point3d start, Point3d end, double width = 0.0)
        {
            MergeEdge3D(start, end, width);
        }

        public void ClearVerticalAt(int index)
        {
            RemoveVerticalEntry(index);
        }

        public void AddSegmentFrom3dPoints(Point3d start, Point3d end, double width = 0.0)
        {
            // Like AddSegment3d, this drops Z and adds the segment in the XY plane.
            AddSegment(new Point2d(start.X, start.Y), new Point2d(end.X, end.Y), width);
        }

        public EdgeQuad GetJunctionFor(HorizontalEdge edge)
        {
            return GetJunction(edge);
        }

        public void ImportBatch(EntityCollection entities)
        {
            AddEntityRange(entities);
        }

        public EdgeQuad FindPairOf(HorizontalEdge edge)
        {
            return GetQuadByHorizontal(edge);
        }

        public void SelectVerticalIndex(int index)
        {
            SelectHorizontalAt2(index);
        }

        public EdgeQuad ConvertToQuadFor(HorizontalEdge edge)
        {
            return ConvertToQuad(edge);
        }

        public EdgeQuad ResolveSegment(HorizontalEdge edge)
        {
            return FindQuadPair(edge);
        }

        /// <summary>
        /// Does the same thing as AddPairs: each element goes to AddPair in index order, and an
        /// empty collection does nothing.
        /// </summary>
        public void AddAllPairs(EntityCollection entities)
        {
            checked
            {
                for (int i = 0; i <= entities.GetCount() - 1; i++)
                {
                    AddPair(entities.GetAt(i));
                }
            }
        }

        /// <summary>
        /// Uses the same strict per-axis square test as ArePointsClose.
        /// </summary>
        public bool IsNearEnough(Point2d first, Point2d second, double tolerance)
        {
            if (Math.Abs(first.X - second.X) < tolerance && Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }

            return false;
        }

        public HorizontalEdge TakeSegmentAlt()
        {
            return PeekHorizontalEdge2();
        }

        /// <summary>
        /// Shifts later vertical edges down one slot and shrinks the array, keeping its length
        /// equal to LastVerticalIndex plus one. The index must be within range. On an empty list,
        /// Array.Resize throws for the negative length.
        /// </summary>
        public void RemoveVerticalIndex(int index)
        {
            checked
            {
                LastVerticalIndex--;
                for (int i = index; i <= LastVerticalIndex; i++)
                {
                    VerticalEdges[i] = VerticalEdges[i + 1];
                }

                Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
            }
        }

        public void TrimHorizontalAt(int index)
        {
            RemoveAt(index);
        }

        public void ReleaseVerticalAt(int index)
        {
            ReleaseVerticalCore(index);
        }
    }
}
