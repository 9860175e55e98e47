/*
 * Part of EdgeSnapper that stores the drawing's edges in two arrays, HorizontalEdges and
 * VerticalEdges, plus the entry points for adding, removing and matching them. Most public members
 * only forward to another member, sometimes one defined here. The array-editing members rely on
 * HorizontalCount and LastVerticalIndex holding the last valid index, so an empty list is -1 and
 * the array length is that index plus one. TryMatchArc walks both arrays to close a four-sided
 * loop around a given horizontal edge, removes the matched edges and returns them as an EdgeQuad.
 * TakeLongestSegment pulls the longest horizontal edge out of the array.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;

namespace App.Sketching.Snapping
{
    public partial class EdgeSnapper
    {
        #region Object
        /// <summary>
        /// Like most members in this region, this only passes its argument on unchanged to another
        /// member.
        /// </summary>
        public void DeletePrimaryAt(int a)
        {
            DeleteHorizontalEdgeAt2(a);
        }

        public void DeleteSecondaryAt(int a)
        {
            SelectHorizontalAt(a);
        }

        public void AddEntities2(EntityCollection a)
        {
            AppendSource(a);
        }

        public void AddArc(EdgeQuad a)
        {
            AddQuadSegment(a);
        }

        public void ImportEntities2(EntityCollection a)
        {
            MergeEntityCollection(a);
        }

        public void AddArcChain(EdgeQuad a)
        {
            RegisterQuad(a);
        }

        public void AddAllPairs(EntityCollection a)
        {
            // The bound is Count() - 1 inclusive, so a collection with zero items skips the loop
            // entirely.
            for (int i = 0; i <= a.Count() - 1; i++)
            {
                AddPair(a.ItemAt(i));
            }
        }

        public void RemoveSegmentAt2(int a)
        {
            RemoveEdgeGroupAt(a);
        }

        public void AddArcBetween(EdgeQuad a)
        {
            StoreQuad(a);
        }

        //Metoda briše listanje
        public void RemoveSecondaryAt(int a)
        {
            // The counter drops first so it becomes the new last index. For example, with four
            // edges (last index 3) and a = 1, it becomes 2, slots 1 and 2 take entries 2 and 3,
            // and the array is resized to 3.
            HorizontalCount--;
            for (int i = a; i <= HorizontalCount; i++)
            {
                HorizontalEdges[i] = HorizontalEdges[i + 1];
            }
            Array.Resize(ref HorizontalEdges, HorizontalCount + 1);
        }

        public void RemoveArcsTouching(EdgeQuad a)
        {
            if (FeatureFlags.IsEnabled(2416) == true)
            {
                int i = 0;
                i = -1;
                // The while condition reads HorizontalCount again on each pass, so the bound
                // follows the list as entries are removed.
                while (++i <= HorizontalCount)
                {
                    if (HorizontalEdges[i].Touches(a))
                    {
                        // After a removal the next entry has shifted into slot i, so i is stepped
                        // back to test that slot on the next pass.
                        RemoveHorizontalAt(i);
                        i--;
                    }
                }
                i = -1;
                while (++i <= LastVerticalIndex)
                {
                    if (VerticalEdges[i].Touches(a))
                    {
                        // Stepping back here, as in the horizontal loop, keeps adjacent touching
                        // edges from being skipped.
                        RemoveVerticalAt(i);
                        i--;
                    }
                }
            }
        }

        public void ResetChains()
        {
            ClearChains();
        }

        //Metoda briše vec dodanu linu
        public void RemovePrimaryAt(int a)
        {
            // Same shift-and-shrink as RemoveSecondaryAt, but applied to VerticalEdges and
            // LastVerticalIndex.
            LastVerticalIndex--;
            for (int i = a; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }

        public void AddLine2d(Point2d a, Point2d b, double e = 0)
        {
            AddFlatLines(a, b, e);
        }

        public void ClearAll()
        {
            FlushPairs();
        }

        public void RemoveAt(int a)
        {
            RemoveEntryAt(a);
        }

        public void AddLine3d(Point3d a, Point3d b, double e = 0)
        {
            AddLinePoints(a, b, e);
        }

        public EdgeQuad FindQuad(HorizontalEdge a)
        {
            return FindMatchingQuad(a);
        }

        public HorizontalEdge CreateSegment()
        {
            return BuildSegment();
        }

        public EdgeQuad TryMatchArc(HorizontalEdge a)
        {
            Point2d start = default(Point2d);
            Point2d end = default(Point2d);
            Point2d verticalEnd = default(Point2d);
            double tol = 0;
            // When this flag is off, the start, end and tolerance are taken from the given edge
            // before the search.
            bool resume = FeatureFlags.IsEnabled(2420);
            if (!resume)
            {
                start = a.StartPoint();
                end = a.EndPoint();
                // The tolerance scales with the edge's length. If Tolerances.Relative were 0.001,
                // a 200-unit edge would match points up to 0.4 apart.
                tol = a.Length() * Tolerances.Relative;
                a.Width();
            }

            // The outer loop tries each vertical edge i as the side attached to the given edge's
            // end point.
            for (int i = 0; resume || i <= LastVerticalIndex; i++)
            {
                // In this case vertical edge i starts at the end of the given edge, so its end
                // point is the next corner of the loop.
                if (resume || IsClose(end, VerticalEdges[i].StartPoint(), tol))
                {
                    if (!resume)
                    {
                        verticalEnd = VerticalEdges[i].EndPoint();
                    }
                    resume = false;

                    // Looks for a second horizontal edge that ends at that corner. Its start point
                    // is the corner on the far side.
                    for (int k = 0; k <= HorizontalCount; k++)
                    {
                        if (IsClose(verticalEnd, HorizontalEdges[k].EndPoint(), tol))
                        {
                            Point2d otherStart = HorizontalEdges[k].StartPoint();
                            for (int j = 0; j <= LastVerticalIndex; j++)
                            {
                                // The closing vertical edge j must run from the given edge's start
                                // point to the second horizontal edge's start point, which
                                // completes the loop.
                                if (IsClose(otherStart, VerticalEdges[j].EndPoint(), tol) && IsClose(start, VerticalEdges[j].StartPoint(), tol))
                                {
                                    // Edge i is removed first, and every entry after it shifts
                                    // down by one. That is why j is reduced when it lies after i,
                                    // so the right closing edge is removed.
                                    RemoveVerticalAt(i);
                                    RemoveHorizontalAt(k);
                                    if (i < j)
                                    {
                                        j--;
                                    }
                                    RemoveVerticalAt(j);
                                    // The corners are given in loop order, starting at the given
                                    // edge's start, and half the given edge's width is passed
                                    // along. The given edge itself is not removed here.
                                    return new EdgeQuad(start, end, verticalEnd, otherStart, a.Width() / 2);
                                }
                            }
                        }
                    }
                }
                else if (IsClose(end, VerticalEdges[i].EndPoint(), tol))
                {
                    // In the mirrored case, vertical edge i ends at the given edge's end, so its
                    // start point is the next corner. The later checks use each vertical's start
                    // and end the other way round.
                    Point2d verticalStart = VerticalEdges[i].StartPoint();
                    for (int k = 0; k <= HorizontalCount; k++)
                    {
                        if (IsClose(verticalStart, HorizontalEdges[k].EndPoint(), tol))
                        {
                            Point2d otherStart = HorizontalEdges[k].StartPoint();
                            for (int j = 0; j <= LastVerticalIndex; j++)
                            {
                                if (IsClose(otherStart, VerticalEdges[j].StartPoint(), tol) && IsClose(start, VerticalEdges[j].EndPoint(), tol))
                                {
                                    RemoveVerticalAt(i);
                                    RemoveHorizontalAt(k);
                                    if (i < j)
                                    {
                                        j--;
                                    }
                                    RemoveVerticalAt(j);
                                    // The corners start at the second horizontal edge's start, so
                                    // the quad keeps a consistent order whichever way the
                                    // verticals run.
                                    return new EdgeQuad(otherStart, verticalStart, end, start, a.Width() / 2);
                                }
                            }
                        }
                    }
                }
            }

            // Reached when no vertical, horizontal, vertical chain closes back on the given edge's
            // start. Nothing has been removed in that case.
            return null;
        }

        public void RemoveSegmentAtIndex(int a)
        {
            ClearHorizontalEdge(a);
        }

        public bool IsNear(Point2d a, Point2d b, double e)
        {
            return IsPointSnapped(a, b, e);
        }

        public void AddEntitiesBatch(EntityCollection a)
        {
            for (int i = 0; i <= a.Count() - 1; i++)
            {
                AddPair(a.ItemAt(i));
            }
        }

        public void AddArcToPrimaries(EdgeQuad a)
        {
            ReplaceQuad(a);
        }

        public void AddArcToSecondaries(EdgeQuad a)
        {
            RemoveQuadEntry(a);
        }

        //Metoda briše liniju
        public void RemovePrimaryAtIndex(int a)
        {
            // Same removal as RemovePrimaryAt: later entries shift down one slot and the array
            // shrinks to the new count.
            LastVerticalIndex--;
            for (int i = a; i <= LastVerticalIndex; i++)
            {
                VerticalEdges[i] = VerticalEdges[i + 1];
            }
            Array.Resize(ref VerticalEdges, LastVerticalIndex + 1);
        }

        public void AddSegmentPoints2(Point2d a, Point2d b, double e = 0)
        {
            AddSegmentPoints(a, b, e);
        }

        public bool IsWithinTolerance(Point2d a, Point2d b, double e)
        {
            return CheckWithinTolerance(a, b, e);
        }

        public bool AreEndpointsClose(Point2d a, Point2d b, double e)
        {
            return AreEdgesAligned(a, b, e);
        }

        public void RemoveEdgeAt2(int a)
        {
            ResetVerticalAt(a);
        }

        public void AddSegment3d2(Point3d a, Point3d b, double e = 0)
        {
            AddSegment3d(a, b, e);
        }

        public void RemoveEntityAt(int a)
        {
            DeleteEdgeBand(a);
        }

        public void AddEntityGroup(EntityCollection a)
        {
            // Goes through ImportEntities2 above, so it ends up in MergeEntityCollection.
            ImportEntities2(a);
        }

        public void AddEntityCollection(EntityCollection a)
        {
            AddEntities(a);
        }

        public void ResetAll()
        {
            Rebuild();
        }

        public HorizontalEdge TakeLongestSegment()
        {
            // A last index of -1 means the array is empty, and the method returns null without
            // removing anything.
            if (HorizontalCount == -1)
            {
                return null;
            }

            int o = -1;
            HorizontalEdge pro = null;
            // Starting from double.MinValue means the first edge always becomes the current best.
            double maksF = double.MinValue;
            for (int i = 0; i <= HorizontalCount; i++)
            {
                // The comparison is strict, so when two edges have the same length the earlier one
                // is kept.
                if (maksF < HorizontalEdges[i].Length())
                {
                    maksF = HorizontalEdges[i].Length();
                    o = i;
                    pro = HorizontalEdges[i];
                }
            }
            // The winning edge is taken out of the array by its index and then returned, so each
            // call hands back a different edge.
            RemoveHorizontalAt(o);
            return pro;
        }

        public bool IsSamePoint(Point2d a, Point2d b, double e)
        {
            return ArePointsInRange(a, b, e);
        }

        public void RemoveEntities(EntityCollection a)
        {
            RemoveEntitiesFrom(a);
        }
        #endregion

        static EdgeSnapper()
        {
            // Runs once, before the type is first used. LicenseManager.Validate throws a
            // LicenseException when no valid license is granted, which stops the type from being
            // used.
            LicenseManager.Validate(typeof(EdgeSnapper));
        }
    }
}
