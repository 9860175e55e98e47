/*
 * Gathers 2D segments into two growable arrays, one of near-horizontal and one of near-vertical
 * edges, and joins them into four-sided EdgeQuad shapes. Each added segment is classed by
 * comparing its X and Y spans against Tolerances.Offset, and a segment that fits neither class is
 * dropped. The triangulate loop takes horizontal edges one at a time, looks for a quad built on
 * each, and hands any quad the current plot layout accepts to AddPair. The matcher chains a
 * horizontal edge, a vertical side, a second horizontal and a closing vertical, and deletes the
 * three other edges it used so they cannot match again. HorizontalCount and LastVerticalIndex hold
 * the last valid index, -1 when empty, so each array's length is that value plus one.
 */
using System;
using Autodesk.AutoCAD.Geometry;
using hKqqt4RnSN9pDJtnA2h;
using iRtBujQaUCgdMFQNJL;
using lOscuUvsr2ALR332GL;
using UyntKJnCNFwXlEG8gZ;
using YJ2jUMJk57HlviDbW5;
using zDC7DrO37eQu4joFhN;

namespace App.Sketching.Snapping
{
    public partial class EdgeSnapper
    {
        /// <summary>
        /// The only exit is a null from NextHorizontalEdge. An edge with no quad, or whose quad the
        /// layout rejects, is skipped and the loop goes on.
        /// </summary>
        public void Triangulate()
        {
            // Called once, before the first edge is taken.
            SetEntitySource(Tolerances.CurrentPlotLayout);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    return;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null)
                {
                    if (Tolerances.CurrentPlotLayout.Accepts(quad))
                    {
                        AddPair(quad);
                    }
                }
            }
        }
        public void AddEdge2d(Point2d start, Point2d end, double width = 0d)
        {
            AddSegmentFiltered2D(start, end, width);
        }
        /// <summary>
        /// Runs only when flag 2312 is off. The two AddSegment variants below have the same body
        /// but run only when their flag is on.
        /// </summary>
        public void AddSegment2(Point2d start, Point2d end, double width = 0d)
        {
            if (!FeatureFlags.zgWvlJTOf3m(2312))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                // The larger span chooses the class. A tie (dx equal to dy) goes to the vertical
                // test, and a zero-length segment gives limit 0 there, fails 0 < 0, and is
                // dropped.
                double dx = System.Math.Abs(start.X - end.X);
                double dy = System.Math.Abs(start.Y - end.Y);
                double limit = 0d;
                if (dx > dy)
                {
                    // The allowed drift grows with the segment's length. For example, if Offset
                    // were 0.01, a segment from (10, 0) to (0, 0.05) gives dx 10, limit 0.1 and dy
                    // 0.05, so it is stored as horizontal.
                    limit = dx * Tolerances.Offset;
                    if (dy < limit)
                    {
                        // Stored left to right, so GetStartPoint is always the lower-X end, which
                        // the matcher relies on.
                        if (start.X < end.X)
                        {
                            horizontal = new HorizontalEdge(start, end, width);
                        }
                        else
                        {
                            horizontal = new HorizontalEdge(end, start, width);
                        }
                        // The count is raised first and the array is resized to count + 1, so the
                        // new edge lands in the last slot. Each add reallocates the array.
                        HorizontalCount++;
                        System.Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = dy * Tolerances.Offset;
                    if (dx < limit)
                    {
                        // Stored bottom to top, so GetMinCorner is the lower end and GetMaxCorner
                        // the upper end.
                        if (start.Y < end.Y)
                        {
                            vertical = new VerticalEdge(start, end, width);
                        }
                        else
                        {
                            vertical = new VerticalEdge(end, start, width);
                        }
                        LastVerticalIndex++;
                        System.Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        public void AddEdge3d(Point3d start, Point3d end, double width = 0d)
        {
            AddEdge3DProjected(start, end, width);
        }
        /// <summary>
        /// Passes every item of the collection to AddPair in index order. An empty collection adds
        /// nothing.
        /// </summary>
        public void AddAllQuadrilaterals(EntityCollection quads)
        {
            for (int i = 0; i <= quads.GetCount() - 1; i++)
            {
                AddPair(quads.GetItem(i));
            }
        }
        /// <summary>
        /// Removes and returns the horizontal edge with the largest MeasureSortKey, or null when
        /// the list is empty. PopLongestSegment and TakeLongestSegment2 do the same.
        /// </summary>
        public HorizontalEdge RemoveLongestSegment()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int index = -1;
            HorizontalEdge longest = null;
            // Starting at double.MinValue lets the first key win. The strict < keeps the earliest
            // edge on a tie.
            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    index = i;
                    longest = HorizontalEdges[i];
                }
            }
            // Removing the edge here means repeated calls hand out each edge at most once, in
            // descending key order.
            DeleteHorizontalAt(index);
            return longest;
        }
        public void AddSegmentIfEnabled(Point2d start, Point2d end, double width = 0d)
        {
            if (FeatureFlags.zgWvlJTOf3m(2316))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                double dx = System.Math.Abs(start.X - end.X);
                double dy = System.Math.Abs(start.Y - end.Y);
                double limit = 0d;
                if (dx > dy)
                {
                    limit = dx * Tolerances.Offset;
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
                        System.Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = dy * Tolerances.Offset;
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
                        System.Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        public bool EndpointsMatch(Point2d first, Point2d second, double tolerance)
        {
            return MatchesSegment(first, second, tolerance);
        }
        public HorizontalEdge PopLongestSegment()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int index = -1;
            HorizontalEdge longest = null;
            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    index = i;
                    longest = HorizontalEdges[i];
                }
            }
            DeleteHorizontalAt(index);
            return longest;
        }
        public void TriangulateQueued()
        {
            SetEntitySource(Tolerances.CurrentPlotLayout);
            while (true)
            {
                HorizontalEdge edge = NextHorizontalEdge();
                if (edge == null)
                {
                    return;
                }
                EdgeQuad quad = FindQuadMatching(edge);
                if (quad != null)
                {
                    if (Tolerances.CurrentPlotLayout.Accepts(quad))
                    {
                        AddPair(quad);
                    }
                }
            }
        }
        /// <summary>
        /// Treats the given edge as the bottom or the top of a quad and searches for the three
        /// other sides. It returns the first full match in scan order, or null.
        /// </summary>
        public EdgeQuad TryMatchQuadrilateral(HorizontalEdge edge)
        {
            Point2d start = edge.GetStartPoint();
            Point2d end = edge.GetEndPoint();
            // The match tolerance scales with the edge's own key, so longer edges accept larger
            // endpoint gaps.
            double tolerance = edge.MeasureSortKey() * Tolerances.PaperHeight;
            edge.GetThickness();
            for (int side = 0; side <= LastVerticalIndex; side++)
            {
                // First case: the edge's right end meets a vertical's lower end, so the edge is
                // the bottom and the vertical is the right side.
                if (EndpointsMatch(end, VerticalEdges[side].GetMinCorner(), tolerance))
                {
                    Point2d farCorner = VerticalEdges[side].GetMaxCorner();
                    // Looks for a top edge whose right end sits at the right side's upper corner.
                    for (int top = 0; top <= HorizontalCount; top++)
                    {
                        if (EndpointsMatch(farCorner, HorizontalEdges[top].GetEndPoint(), tolerance))
                        {
                            Point2d oppositeCorner = HorizontalEdges[top].GetStartPoint();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                // The closing left side must reach from the top edge's left end
                                // down to the bottom edge's left end.
                                if (EndpointsMatch(oppositeCorner, VerticalEdges[other].GetMaxCorner(), tolerance) && EndpointsMatch(start, VerticalEdges[other].GetMinCorner(), tolerance))
                                {
                                    // The side, the top edge and the closing side all leave the
                                    // arrays, while the given edge is not touched here.
                                    DropVerticalAt(side);
                                    DeleteHorizontalAt(top);
                                    // Dropping side shifts every later vertical down one slot. For
                                    // example, with side 1 and other 3, the closing edge is at
                                    // index 2 once side is gone.
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DropVerticalAt(other);
                                    // Corners run lower-left, lower-right, upper-right,
                                    // upper-left, and half the edge's thickness is passed on.
                                    return new EdgeQuad(start, end, farCorner, oppositeCorner, edge.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                    // Once the lower-end test has matched, the upper-end test below is skipped for
                    // this vertical, even when no quad was found.
                    continue;
                }
                // Second case: the edge's right end meets a vertical's upper end, so the edge is
                // the top and the search runs downward.
                if (EndpointsMatch(end, VerticalEdges[side].GetMaxCorner(), tolerance))
                {
                    Point2d lowCorner = VerticalEdges[side].GetMinCorner();
                    for (int bottom = 0; bottom <= HorizontalCount; bottom++)
                    {
                        if (EndpointsMatch(lowCorner, HorizontalEdges[bottom].GetEndPoint(), tolerance))
                        {
                            Point2d bottomStart = HorizontalEdges[bottom].GetStartPoint();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                if (EndpointsMatch(bottomStart, VerticalEdges[other].GetMinCorner(), tolerance) && EndpointsMatch(start, VerticalEdges[other].GetMaxCorner(), tolerance))
                                {
                                    DropVerticalAt(side);
                                    DeleteHorizontalAt(bottom);
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DropVerticalAt(other);
                                    // The corners are put in the same lower-left,
                                    // counter-clockwise order as in the first case.
                                    return new EdgeQuad(bottomStart, lowCorner, end, start, edge.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        public HorizontalEdge TakeLongestSegment2()
        {
            if (HorizontalCount == -1)
            {
                return null;
            }
            int index = -1;
            HorizontalEdge longest = null;
            double maxLength = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                if (maxLength < HorizontalEdges[i].MeasureSortKey())
                {
                    maxLength = HorizontalEdges[i].MeasureSortKey();
                    index = i;
                    longest = HorizontalEdges[i];
                }
            }
            DeleteHorizontalAt(index);
            return longest;
        }
        /// <summary>
        /// Axis-wise box test with strict bounds. With tolerance 0.5, (0, 0) and (0.4, 0.49) match,
        /// but (0, 0) and (0.5, 0) do not.
        /// </summary>
        public bool PointsWithinTolerance(Point2d first, Point2d second, double tolerance)
        {
            if (System.Math.Abs(first.X - second.X) < tolerance && System.Math.Abs(first.Y - second.Y) < tolerance)
            {
                return true;
            }
            return false;
        }
        public void AddSegmentUnchecked(Point2d start, Point2d end, double width = 0d)
        {
            if (FeatureFlags.zgWvlJTOf3m(2324))
            {
                HorizontalEdge horizontal = null;
                VerticalEdge vertical = null;
                double dx = System.Math.Abs(start.X - end.X);
                double dy = System.Math.Abs(start.Y - end.Y);
                double limit = 0d;
                if (dx > dy)
                {
                    limit = dx * Tolerances.Offset;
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
                        System.Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
                        HorizontalEdges[HorizontalCount] = horizontal;
                        return;
                    }
                }
                else
                {
                    limit = dy * Tolerances.Offset;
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
                        System.Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
                        VerticalEdges[LastVerticalIndex] = vertical;
                    }
                }
            }
        }
        /// <summary>
        /// Same search and removal rules as TryMatchQuadrilateral.
        /// </summary>
        public EdgeQuad TryMatchQuadrilateralAlt(HorizontalEdge edge)
        {
            Point2d start = edge.GetStartPoint();
            Point2d end = edge.GetEndPoint();
            double tolerance = edge.MeasureSortKey() * Tolerances.PaperHeight;
            edge.GetThickness();
            for (int side = 0; side <= LastVerticalIndex; side++)
            {
                if (EndpointsMatch(end, VerticalEdges[side].GetMinCorner(), tolerance))
                {
                    Point2d farCorner = VerticalEdges[side].GetMaxCorner();
                    for (int top = 0; top <= HorizontalCount; top++)
                    {
                        if (EndpointsMatch(farCorner, HorizontalEdges[top].GetEndPoint(), tolerance))
                        {
                            Point2d oppositeCorner = HorizontalEdges[top].GetStartPoint();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                if (EndpointsMatch(oppositeCorner, VerticalEdges[other].GetMaxCorner(), tolerance) && EndpointsMatch(start, VerticalEdges[other].GetMinCorner(), tolerance))
                                {
                                    DropVerticalAt(side);
                                    DeleteHorizontalAt(top);
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DropVerticalAt(other);
                                    return new EdgeQuad(start, end, farCorner, oppositeCorner, edge.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                    continue;
                }
                if (EndpointsMatch(end, VerticalEdges[side].GetMaxCorner(), tolerance))
                {
                    Point2d lowCorner = VerticalEdges[side].GetMinCorner();
                    for (int bottom = 0; bottom <= HorizontalCount; bottom++)
                    {
                        if (EndpointsMatch(lowCorner, HorizontalEdges[bottom].GetEndPoint(), tolerance))
                        {
                            Point2d bottomStart = HorizontalEdges[bottom].GetStartPoint();
                            for (int other = 0; other <= LastVerticalIndex; other++)
                            {
                                if (EndpointsMatch(bottomStart, VerticalEdges[other].GetMinCorner(), tolerance) && EndpointsMatch(start, VerticalEdges[other].GetMaxCorner(), tolerance))
                                {
                                    DropVerticalAt(side);
                                    DeleteHorizontalAt(bottom);
                                    if (side < other)
                                    {
                                        other--;
                                    }
                                    DropVerticalAt(other);
                                    return new EdgeQuad(bottomStart, lowCorner, end, start, edge.GetThickness() / 2d);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Removes one vertical edge by shifting later entries down, then shrinks the array. For
        /// example, with LastVerticalIndex 3 and index 1, slots 2 and 3 move to 1 and 2 and the
        /// length becomes 3.
        /// </summary>
        public void RemoveTriangleAt(int index)
        {
            // The decrement comes first so the copy loop stops before reading past the old last
            // slot.
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            System.Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }
        public void RemoveTriangleAtCopy(int index)
        {
            LastVerticalIndex--;
            for (int i = index; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            System.Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }
        public void ClearTriangulation()
        {
            RebuildEdges();
        }
    }
}
