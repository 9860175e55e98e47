using System;
using System.Collections.Generic;
using App.Registry;
using Bounds;

namespace PointSorting
{
    /// <summary>
    /// The sorter's storage and the members that its callers use and no other file holds: the
    /// frame list of one layout, filled through IsItemFar (TryAddItem) and ordered by Sort.
    /// </summary>
    public partial class ItemSorter
    {
        /// <summary>The frames; Items always has LastIndex + 1 elements.</summary>
        public BoundingBox[] Items = new BoundingBox[0];

        /// <summary>Index of the last frame; -1 when the list is empty.</summary>
        public int LastIndex = -1;

        public int GetCount()
        {
            return LastIndex + 1;
        }

        public BoundingBox GetItem(int index)
        {
            return Items[index];
        }

        /// <summary>
        /// Orders the frames as the dialog's order diagram shows them: PlotMode bit 1 orders row
        /// by row (else column by column), bit 2 runs left to right, bit 4 bottom to top.
        /// </summary>
        public void Sort()
        {
            int mode = (int)PlotSettings2.PlotMode;
            DispatchSort((mode & 1) != 0, (mode & 2) != 0, (mode & 4) != 0);
        }

        /// <summary>
        /// A frame is taken only when it has an area and does not lie inside (or on) a frame
        /// already held, so the inner border of a title frame or a repeat is left out.
        /// </summary>
        public bool PassesFilter(BoundingBox item)
        {
            if (!(item.MaxX > item.MinX && item.MaxY > item.MinY))
            {
                return false;
            }
            for (int i = 0; i <= LastIndex; i++)
            {
                if (item.IsNearOrOverlapping(Items[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Orders frames by the X of their selected corner.</summary>
        public class XComparer : IComparer<BoundingBox>
        {
            public int Compare(BoundingBox a, BoundingBox b)
            {
                return a.SelectedCorner().X.CompareTo(b.SelectedCorner().X);
            }
        }

        /// <summary>Orders frames by the Y of their selected corner.</summary>
        public class YComparer : IComparer<BoundingBox>
        {
            public int Compare(BoundingBox a, BoundingBox b)
            {
                return a.SelectedCorner().Y.CompareTo(b.SelectedCorner().Y);
            }
        }

        /// <summary>Largest area first, so the frame sorted last is the smallest.</summary>
        public class ExtentComparer : IComparer<BoundingBox>
        {
            public int Compare(BoundingBox a, BoundingBox b)
            {
                return (b.Width() * b.Height()).CompareTo(a.Width() * a.Height());
            }
        }
    }
}
