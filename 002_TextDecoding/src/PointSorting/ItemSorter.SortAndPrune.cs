/*
 * Reorders and prunes the boxes held in Items, where LastIndex marks the last used slot and -1
 * means the list is empty. The sorts first order every box along one axis by its selected corner,
 * then split the run into bands and sort each band along the other axis. The pruning passes drop
 * boxes that are too small or fail IsKept, and each removal shifts later boxes down and shrinks
 * the array. The tolerance checks compare a box's Measure against values read from
 * App.Registry.PlotSettings2. Most other public members only forward to these or to
 * MatchesSnapSettings, TryAddItem and the dispatch sorts.
 */
namespace PointSorting
{
using System;
using Autodesk.AutoCAD.Geometry;
using Box = Bounds.BoundingBox;
using Region = App.Registry.PlotSettings2.RegionSettings;

public partial class ItemSorter
{
    /// <summary>
    /// Orders boxes into columns by X, then orders each column by Y. The two flags choose the
    /// direction on each axis, and the sort runs only when the feature check reports false.
    /// </summary>
    public void SortRowsByX(bool ascendingX, bool ascendingY)
    {
        const int FeatureId = 7056;
        if (Support.StringTable.IsFeatureEnabled(FeatureId)) { return; }
        // An empty list has nothing to sort, so the method returns before any comparer or index
        // work.
        if (LastIndex == -1) { return; }
        XComparer xComparer = new XComparer();
        YComparer yComparer = new YComparer();
        // The full array is sorted ascending by X, and reversing it afterwards gives descending
        // order without a separate comparer.
        Array.Sort(Items, xComparer);
        if (!ascendingX) { Array.Reverse(Items); }
        // groupStart is the index of the first box in the current column, and every gap is
        // measured from that box.
        int groupStart = 0;
        for (int i = 0; i <= LastIndex; i++)
        {
            double gap;
            // The subtraction is flipped for descending order so the gap stays positive as boxes
            // move away from the column's first box.
            if (ascendingX) { gap = Items[i].SelectedCorner().X - Items[groupStart].SelectedCorner().X; }
            else { gap = Items[groupStart].SelectedCorner().X - Items[i].SelectedCorner().X; }
            // A new column starts once the gap passes 80% of the first box's width, not the width
            // of the previous box. For example, a first box at X 0 with width 10 gives a threshold
            // of 8, so a box at X 7 joins the column and one at X 9 starts a new one.
            if (gap > Items[groupStart].Width() * 0.8)
            {
                // The count i - groupStart leaves box i out, so the box that opened the gap
                // becomes the first box of the next column.
                Array.Sort(Items, groupStart, i - groupStart, yComparer);
                if (!ascendingY) { Array.Reverse(Items, groupStart, i - groupStart); }
                groupStart = i;
            }
        }
        // The last column is never closed inside the loop, so it is sorted here. If no gap was
        // found, groupStart is still 0 and the whole list is reordered by Y.
        Array.Sort(Items, groupStart, (LastIndex - groupStart) + 1, yComparer);
        if (!ascendingY) { Array.Reverse(Items, groupStart, (LastIndex - groupStart) + 1); }
    }

    /// <summary>
    /// Returns true when the box's Measure lies within LeftMargin of TopMargin (Fixed region) or of
    /// any entry in MarginValues (Multiple region). Any other region returns false.
    /// </summary>
    public bool MatchesTolerance(Box item)
    {
        bool matches = false;
        double[] margins = App.Registry.PlotSettings2.MarginValues;
        if (App.Registry.PlotSettings2.PlotRegion == Region.Fixed)
        {
            if (Math.Abs(item.Measure() - App.Registry.PlotSettings2.TopMargin) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
        }
        else if (App.Registry.PlotSettings2.PlotRegion == Region.Multiple)
        {
            // The loop does not stop at the first match. One hit is enough to make the result
            // true, and later entries cannot turn it back to false.
            for (int i = 0; i <= margins.Length - 1; i++)
            {
                if (Math.Abs(item.Measure() - margins[i]) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
            }
        }
        return matches;
    }

    public bool CanJoinRow(Box item) { return MatchesSnapSettings(item); }

    public bool CanJoinColumn(Box item) { return MatchesSnapSettings(item); }

    public void HandleItem(Box item) { TryAddItem(item); }

    public void SortByMode(bool option, bool primaryAscending, bool secondaryAscending) { SortDispatchMode(option, primaryAscending, secondaryAscending); }

    public void AddItem(Box item) { TryAddItem(item); }

    /// <summary>
    /// Mirror of SortRowsByX with the axes swapped: it sorts by Y, splits rows by the first box's
    /// height, and orders each row by X.
    /// </summary>
    public void SortColumnsByY(bool ascendingX, bool ascendingY)
    {
        const int FeatureId = 7060;
        if (Support.StringTable.IsFeatureEnabled(FeatureId)) { return; }
        if (LastIndex == -1) { return; }
        XComparer xComparer = new XComparer();
        YComparer yComparer = new YComparer();
        Array.Sort(Items, yComparer);
        if (!ascendingY) { Array.Reverse(Items); }
        int groupStart = 0;
        for (int i = 0; i <= LastIndex; i++)
        {
            double gap;
            if (ascendingY) { gap = Items[i].SelectedCorner().Y - Items[groupStart].SelectedCorner().Y; }
            else { gap = Items[groupStart].SelectedCorner().Y - Items[i].SelectedCorner().Y; }
            // A row ends once the Y gap passes 80% of the first box's height. For example, a
            // height of 5 gives a threshold of 4.
            if (gap > Items[groupStart].Height() * 0.8)
            {
                Array.Sort(Items, groupStart, i - groupStart, xComparer);
                if (!ascendingX) { Array.Reverse(Items, groupStart, i - groupStart); }
                groupStart = i;
            }
        }
        // Sorts the final row, which the loop leaves open.
        Array.Sort(Items, groupStart, (LastIndex - groupStart) + 1, xComparer);
        if (!ascendingX) { Array.Reverse(Items, groupStart, (LastIndex - groupStart) + 1); }
    }

    public bool CanMergeItem(Box item) { return MatchesSnapSettings(item); }

    /// <summary>
    /// Removes every box whose width and height are both below the largest single dimension in the
    /// list divided by the Rotation setting.
    /// </summary>
    public void RemoveTinyItems()
    {
        // On an empty list, largest stays 0 and the removal loop returns on its first step.
        double largest = 0;
        int i;
        for (i = 0; i <= LastIndex; i++)
        {
            if (largest < Items[i].Width()) { largest = Items[i].Width(); }
            if (largest < Items[i].Height()) { largest = Items[i].Height(); }
        }
        // For example, a largest dimension of 100 and a Rotation of 10 give a limit of 10.
        double limit = largest / App.Registry.PlotSettings2.Rotation;
        int index = -1;
        while (true)
        {
            index += 1;
            if (index > LastIndex) { return; }
            // Both sides must be under the limit, so with a limit of 10 a box of 8 by 12 is kept.
            if (Items[index].Width() < limit)
            {
                // RemoveItemAt shifts the next box into this slot, so index steps back to test
                // that slot again instead of skipping a box.
                if (Items[index].Height() < limit) { RemoveItemAt(index); index -= 1; }
            }
        }
    }

    public bool IsNearTolerance(Box item)
    {
        bool matches = false;
        double[] margins = App.Registry.PlotSettings2.MarginValues;
        if (App.Registry.PlotSettings2.PlotRegion == Region.Fixed)
        {
            if (Math.Abs(item.Measure() - App.Registry.PlotSettings2.TopMargin) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
        }
        else if (App.Registry.PlotSettings2.PlotRegion == Region.Multiple)
        {
            for (int i = 0; i <= margins.Length - 1; i++)
            {
                if (Math.Abs(item.Measure() - margins[i]) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
            }
        }
        return matches;
    }

    public void SortGroups(bool option, bool primaryAscending, bool secondaryAscending) { ApplyDirectionalSort(option, primaryAscending, secondaryAscending); }

    public bool IsEligible(Box item) { return MatchesSnapSettings(item); }

    public void DropAt(int index) { RemoveAt(index); }

    /// <summary>
    /// Orders the boxes with ExtentComparer and removes the one that ends up in the last position.
    /// An empty list is left unchanged.
    /// </summary>
    public void SortAndDropLast()
    {
        if (LastIndex == -1) { return; }
        ExtentComparer comparer = new ExtentComparer();
        Array.Sort(Items, comparer);
        RemoveItemAt(LastIndex);
    }

    public void ArrangeRows(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void ArrangeColumns(bool primaryAscending, bool secondaryAscending) { SortColumnsByY(primaryAscending, secondaryAscending); }

    public void ArrangeAll(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public bool HasNeighbor(Box item) { return MatchesSnapSettings(item); }

    public void SortAndTrimEnd()
    {
        if (LastIndex == -1) { return; }
        ExtentComparer comparer = new ExtentComparer();
        Array.Sort(Items, comparer);
        RemoveItemAt(LastIndex);
    }

    public void OrderRows(bool primaryAscending, bool secondaryAscending) { SortRowsByOptions(primaryAscending, secondaryAscending); }

    public void OrderColumns(bool primaryAscending, bool secondaryAscending) { SortColumnsByY(primaryAscending, secondaryAscending); }

    /// <summary>
    /// Same banding as SortRowsByX, but the gate is inverted: the sort runs only when the feature
    /// check reports true.
    /// </summary>
    public void SortRowsByXGuarded(bool ascendingX, bool ascendingY)
    {
        const int FeatureId = 7064;
        if (Support.StringTable.IsFeatureEnabled(FeatureId))
        {
            // The empty-list check sits inside the gate, so when the check reports false the
            // method returns without doing anything.
            if (LastIndex == -1) { return; }
            XComparer xComparer = new XComparer();
            YComparer yComparer = new YComparer();
            Array.Sort(Items, xComparer);
            if (!ascendingX) { Array.Reverse(Items); }
            int groupStart = 0;
            for (int i = 0; i <= LastIndex; i++)
            {
                double gap;
                if (ascendingX) { gap = Items[i].SelectedCorner().X - Items[groupStart].SelectedCorner().X; }
                else { gap = Items[groupStart].SelectedCorner().X - Items[i].SelectedCorner().X; }
                // Uses the same rule as SortRowsByX: a column breaks once the gap passes 80% of
                // the column's first box's width.
                if (gap > Items[groupStart].Width() * 0.8)
                {
                    Array.Sort(Items, groupStart, i - groupStart, yComparer);
                    if (!ascendingY) { Array.Reverse(Items, groupStart, i - groupStart); }
                    groupStart = i;
                }
            }
            Array.Sort(Items, groupStart, (LastIndex - groupStart) + 1, yComparer);
            if (!ascendingY) { Array.Reverse(Items, groupStart, (LastIndex - groupStart) + 1); }
        }
    }

    public void Append(Box item) { AddItem(item); }

    public bool Contains(Box item) { return MatchesSnapSettings(item); }

    /// <summary>
    /// Applies the same Fixed and Multiple region test as MatchesTolerance, returning true when
    /// Measure lies within LeftMargin of any target value.
    /// </summary>
    public bool IsWithinRange(Box item)
    {
        bool matches = false;
        double[] margins = App.Registry.PlotSettings2.MarginValues;
        if (App.Registry.PlotSettings2.PlotRegion == Region.Fixed)
        {
            if (Math.Abs(item.Measure() - App.Registry.PlotSettings2.TopMargin) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
        }
        else if (App.Registry.PlotSettings2.PlotRegion == Region.Multiple)
        {
            for (int i = 0; i <= margins.Length - 1; i++)
            {
                if (Math.Abs(item.Measure() - margins[i]) <= App.Registry.PlotSettings2.LeftMargin) { matches = true; }
            }
        }
        return matches;
    }

    public void OrderGroups(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    /// <summary>
    /// Removes the box at index by shifting later boxes down one slot and resizing Items to the new
    /// count. The index must lie between 0 and LastIndex. For example, with four boxes, removing
    /// index 1 sets LastIndex to 2, copies slots 2 and 3 into 1 and 2, and resizes the array to 3.
    /// </summary>
    public void RemoveAt(int index)
    {
        // LastIndex is lowered first so the copy loop's bound is the new last slot, and reading i
        // + 1 stays inside the old array.
        LastIndex--;
        for (int i = index; i <= LastIndex; i++) { Items[i] = Items[i + 1]; }
        // Resizing keeps the array length equal to LastIndex + 1, so the whole-array sorts above
        // only touch live boxes.
        Array.Resize(ref Items, LastIndex + 1);
    }

    public void SortBands(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public void SortLanes(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void DeleteAt(int index) { RemoveItemsFrom(index); }

    /// <summary>
    /// Shifts and resizes in the same way as RemoveAt, with the same index range required.
    /// </summary>
    public void RemoveEntry(int index)
    {
        LastIndex--;
        for (int i = index; i <= LastIndex; i++) { Items[i] = Items[i + 1]; }
        Array.Resize(ref Items, LastIndex + 1);
    }

    public void SortCells(bool primaryAscending, bool secondaryAscending) { SortRowsWithOptions(primaryAscending, secondaryAscending); }

    public void OrderCells(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public bool Accepts(Box item) { return TryAddItem(item); }

    /// <summary>
    /// byColumns true orders the frames row by row (SortColumnsByY), false column by column. The
    /// two direction flags pass through unchanged.
    /// </summary>
    public void DispatchSort2(bool byColumns, bool primaryAscending, bool secondaryAscending)
    {
        if (byColumns) { SortColumnsByY(primaryAscending, secondaryAscending); }
        else { SortRowsOnly(primaryAscending, secondaryAscending); }
    }

    public void SortAllRows(bool option, bool primaryAscending, bool secondaryAscending) { SortLanesWithFlags(option, primaryAscending, secondaryAscending); }

    public void ApplySortOrder(bool primaryAscending, bool secondaryAscending) { ApplyOrdering(primaryAscending, secondaryAscending); }

    public bool IsMatch(Box item) { return MatchesSnapSettings(item); }

    public void SortBounds() { Sort(); }

    public void Resort() { SortBounds(); }

    public void ApplyRowOrder(bool primaryAscending, bool secondaryAscending) { SortRowsByFlagsAlt(primaryAscending, secondaryAscending); }

    /// <summary>
    /// Drops every box for which IsKept returns false, keeping the order of the boxes that remain.
    /// </summary>
    public void RemoveInvalid()
    {
        int index = -1;
        while (true)
        {
            index += 1;
            if (index > LastIndex) { return; }
            // After a removal, index steps back one so the box that moved into this slot is tested
            // next.
            if (!IsKept(Items[index])) { RemoveItemAt(index); index -= 1; }
        }
    }

    public bool IsCandidate(Box item) { return MatchesSnapSettings(item); }

    public void Prune() { PruneItems(); }

    public void ArrangeRowsInPlace(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void SortAllLanes(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public void SortHorizontal(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void SortVertical(bool primaryAscending, bool secondaryAscending) { SortRowsEntry(primaryAscending, secondaryAscending); }

    public bool IsInBounds(Box item) { return MatchesSnapSettings(item); }

    public bool IsOverlapping(Box item) { return MatchesSnapSettings(item); }

    /// <summary>
    /// byColumns true runs the Y-then-X banding of SortColumnsByY. False goes through SortRowsOnly
    /// to SortRowsByX. Both direction flags pass through unchanged.
    /// </summary>
    public void DispatchOrder(bool byColumns, bool primaryAscending, bool secondaryAscending)
    {
        if (byColumns) { SortColumnsByY(primaryAscending, secondaryAscending); }
        else { SortRowsOnly(primaryAscending, secondaryAscending); }
    }

    public void SortWithFlags2(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public void TruncateTo(int index) { RemoveAt(index); }

    public void SortLastPass() { Sort(); }

    public bool IsOutside(Box item) { return MatchesSnapSettings(item); }

    public void SortAndMerge(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    public void ShrinkTo(int index) { RemoveAt(index); }

    public bool IsLeftOf(Box item) { return MatchesSnapSettings(item); }

    /// <summary>
    /// Branches on byColumns in the same way as DispatchOrder.
    /// </summary>
    public void DispatchMode(bool byColumns, bool primaryAscending, bool secondaryAscending)
    {
        if (byColumns) { SortColumnsByY(primaryAscending, secondaryAscending); }
        else { SortRowsOnly(primaryAscending, secondaryAscending); }
    }

    public void ArrangeColumnsAsc(bool primaryAscending, bool secondaryAscending) { SortRowsOrColumns(primaryAscending, secondaryAscending); }

    /// <summary>
    /// Uses the same size rule as RemoveTinyItems: a box is removed only when both its width and
    /// height are below the largest dimension divided by Rotation.
    /// </summary>
    public void RemoveSmallItems()
    {
        double largest = 0;
        int i;
        for (i = 0; i <= LastIndex; i++)
        {
            if (largest < Items[i].Width()) { largest = Items[i].Width(); }
            if (largest < Items[i].Height()) { largest = Items[i].Height(); }
        }
        double limit = largest / App.Registry.PlotSettings2.Rotation;
        int index = -1;
        while (true)
        {
            index += 1;
            if (index > LastIndex) { return; }
            if (Items[index].Width() < limit)
            {
                // Stepping index back re-tests the slot that the next box shifted into.
                if (Items[index].Height() < limit) { RemoveItemAt(index); index -= 1; }
            }
        }
    }

    public void SortByAxis(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void DeleteAtIndex(int index) { DeleteAt(index); }

    /// <summary>
    /// Unlike the neighbouring predicates, this one calls IsItemCollidable rather than
    /// MatchesSnapSettings.
    /// </summary>
    public bool IsAbove(Box item) { return IsItemCollidable(item); }

    /// <summary>
    /// Calls IsItemTargetable rather than MatchesSnapSettings.
    /// </summary>
    public bool IsBelow(Box item) { return IsItemTargetable(item); }

    public void Tidy() { PruneItems(); }

    public void OrderLanesAsc(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    public void SortColumnsInPlace(bool primaryAscending, bool secondaryAscending) { SortColumnsByY(primaryAscending, secondaryAscending); }

    public bool IsOnSameLine(Box item) { return MatchesSnapSettings(item); }

    public bool IsAligned(Box item) { return MatchesSnapSettings(item); }

    public void Insert(Box item) { TryAddItem(item); }

    public bool IsAdjacent(Box item) { return MatchesSnapSettings(item); }

    public bool IsContiguous(Box item) { return MatchesSnapSettings(item); }

    /// <summary>
    /// The removal passes (RemoveInvalid, RemoveNotKept and RemoveUnkept) all use this predicate,
    /// so changing MatchesSnapSettings changes which boxes they keep.
    /// </summary>
    public bool IsKept(Box item) { return MatchesSnapSettings(item); }

    public void SortSpan(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    /// <summary>
    /// Walks the list once and removes each box that fails IsKept, stepping back after every
    /// removal.
    /// </summary>
    public void RemoveNotKept()
    {
        int index = -1;
        while (true)
        {
            index += 1;
            if (index > LastIndex) { return; }
            if (!IsKept(Items[index])) { RemoveItemAt(index); index -= 1; }
        }
    }

    /// <summary>
    /// Runs the column banding only when the feature check reports true, the same inverted gate as
    /// SortRowsByXGuarded.
    /// </summary>
    public void SortRowsByXFlagged(bool ascendingX, bool ascendingY)
    {
        const int FeatureId = 7068;
        if (Support.StringTable.IsFeatureEnabled(FeatureId))
        {
            if (LastIndex == -1) { return; }
            XComparer xComparer = new XComparer();
            YComparer yComparer = new YComparer();
            Array.Sort(Items, xComparer);
            if (!ascendingX) { Array.Reverse(Items); }
            int groupStart = 0;
            for (int i = 0; i <= LastIndex; i++)
            {
                double gap;
                if (ascendingX) { gap = Items[i].SelectedCorner().X - Items[groupStart].SelectedCorner().X; }
                else { gap = Items[groupStart].SelectedCorner().X - Items[i].SelectedCorner().X; }
                // A column breaks once the X gap passes 80% of the first box's width.
                if (gap > Items[groupStart].Width() * 0.8)
                {
                    Array.Sort(Items, groupStart, i - groupStart, yComparer);
                    if (!ascendingY) { Array.Reverse(Items, groupStart, i - groupStart); }
                    groupStart = i;
                }
            }
            // The final column is sorted by Y after the loop, because the loop never closes it.
            Array.Sort(Items, groupStart, (LastIndex - groupStart) + 1, yComparer);
            if (!ascendingY) { Array.Reverse(Items, groupStart, (LastIndex - groupStart) + 1); }
        }
    }

    public void SortLanesWithFlags(bool option, bool primaryAscending, bool secondaryAscending) { DispatchSort(option, primaryAscending, secondaryAscending); }

    /// <summary>
    /// Always takes the ungated SortRowsByX path, so the feature check for that method still
    /// applies.
    /// </summary>
    public void SortRowsOnly(bool primaryAscending, bool secondaryAscending) { SortRowsByX(primaryAscending, secondaryAscending); }

    /// <summary>
    /// Removes the same boxes that RemoveNotKept removes, with the same step-back after each
    /// removal.
    /// </summary>
    public void RemoveUnkept()
    {
        int index = -1;
        while (true)
        {
            index += 1;
            if (index > LastIndex) { return; }
            if (!IsKept(Items[index])) { RemoveItemAt(index); index -= 1; }
        }
    }
}
}
