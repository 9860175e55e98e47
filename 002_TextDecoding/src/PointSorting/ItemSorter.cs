/*
 * Keeps bounding boxes in the Items array, with LastIndex as the last used index and -1 meaning
 * empty, and puts them into rows or columns for reading. TryAddItem admits a box after the region,
 * preview and filter tests and grows Items by one slot. MatchesSnapSettings accepts a box whose
 * rotation lies within a tolerance of one or more configured values. The grouping sorts first
 * order all items on one axis. They then split the items into groups wherever an item lies more
 * than 0.8 of the reference height or width from the group's first item, and sort each group on
 * the other axis. Most other members forward straight to one of these or to members defined
 * elsewhere in the class.
 */
using System;
using App.Registry;
using Autodesk.AutoCAD.Geometry;
using Bounds;
using Support;

namespace PointSorting
{
    public partial class ItemSorter
    {
        /// <summary>
        /// 排序
        /// </summary>
        public void GroupAndSortByY(bool e, bool z)
        {
            // The whole body runs only while feature 7016 is not enabled; when it is, the method
            // returns without touching Items.
            if (!StringTable.IsFeatureEnabled(7016))
            {
                // A LastIndex of -1 means no items have been added, so there is no row to build.
                if (LastIndex == -1)
                {
                    return;
                }
                XComparer xComparer = new XComparer();
                YComparer yComparer = new YComparer();
                // Sorts the entire Items array, not just indexes 0 to LastIndex; the row scan
                // below matches it only while Items holds exactly LastIndex+1 entries, as
                // TryAddItem leaves it.
                Array.Sort(Items, yComparer);
                if (!z)
                {
                    // With z false the array is flipped end to end, so the row test below measures
                    // each item downward from the row start instead of upward.
                    Array.Reverse(Items);
                }
                // groupStart is the index of the first item in the current row; that item's corner and
                // height are the reference for the whole row.
                int groupStart = 0;
                // On the pass where i equals groupStart the item is compared with itself, a
                // difference of 0, so it cannot open a new row while GetHeight is not negative.
                for (int i = 0; i <= LastIndex; i++)
                {
                    bool newGroup;
                    if (z)
                    {
                        // An item opens a new row when it sits more than 0.8 of the reference
                        // height above the row's first item. Example: start Y 10, height 5,
                        // threshold 4; Y 13 gives 3 and stays, Y 15 gives 5 and breaks. Measuring
                        // from the first item, not the previous one, stops a slowly rising chain
                        // from staying one row.
                        newGroup = Items[i].SelectedCorner().Y - Items[groupStart].SelectedCorner().Y > Items[groupStart].GetHeight() * 0.8;
                    }
                    else
                    {
                        // Mirror of the z test: the difference is taken as start minus current, so
                        // the gap is positive for items below the row start.
                        Point2d startCorner = Items[groupStart].SelectedCorner();
                        newGroup = startCorner.Y - Items[i].SelectedCorner().Y > Items[groupStart].GetHeight() * 0.8;
                    }
                    if (!newGroup)
                    {
                        continue;
                    }
                    // Sorts the finished row, indexes groupStart to i-1, by X; the item at i is excluded
                    // because it opens the next row.
                    Array.Sort(Items, groupStart, i - groupStart, xComparer);
                    if (!e)
                    {
                        // With e false only this row's span is reversed, giving the opposite X
                        // order inside the row while the row order set by z is kept.
                        Array.Reverse(Items, groupStart, i - groupStart);
                    }
                    // Item i becomes the reference for the next row; its own pass is already done,
                    // so the next comparison is for i+1.
                    groupStart = i;
                }
                // The last row never meets a breaking item inside the loop, so it is sorted here
                // over groupStart to LastIndex inclusive. Example: LastIndex 4 and groupStart 3 sorts 2 items.
                Array.Sort(Items, groupStart, LastIndex - groupStart + 1, xComparer);
                // The same per-row reversal as inside the loop, applied to the final row.
                if (!e)
                {
                    Array.Reverse(Items, groupStart, LastIndex - groupStart + 1);
                }
            }
        }

        /// <summary>
        /// Forwards to DispatchSort, which picks the column or row sort from e.
        /// </summary>
        public void SortWithFlags(bool e, bool z, bool aa)
        {
            DispatchSort(e, z, aa);
        }

        public void RemoveInvalidItems()
        {
            // Starts at -1 so the first increment examines index 0.
            int index = -1;
            for (; ; )
            {
                index++;
                // LastIndex is read on every pass because RemoveAt can lower it while the
                // loop runs.
                if (index > LastIndex)
                {
                    break;
                }
                // IsKept is the test TryAddItem applies when preview is enabled, so this pass
                // hands to RemoveAt the items that test now rejects.
                if (!IsKept(Items[index]))
                {
                    RemoveAt(index);
                    // Cancels the coming increment so the same index is examined again after
                    // RemoveAt instead of being stepped past.
                    index--;
                }
            }
        }

        public void SortByDirection(bool e, bool z, bool aa)
        {
            // e only chooses the path and is not passed on; z and aa go to SortColumnsByY when e
            // is true, else to SortRowsOnly.
            if (e)
            {
                SortColumnsByY(z, aa);
                return;
            }
            SortRowsOnly(z, aa);
        }

        public bool ShouldKeepItem(BoundingBox e)
        {
            // Reaches MatchesSnapSettings through MatchesItem.
            return MatchesItem(e);
        }

        public bool IsItemValid(BoundingBox e)
        {
            // Reaches MatchesSnapSettings through HasValidBounds.
            return HasValidBounds(e);
        }

        public void RemoveItemAt(int e)
        {
            RemoveAt(e);
        }

        public bool CanPlaceItem(BoundingBox e)
        {
            // Reaches MatchesSnapSettings through IsItemPlaceable.
            return IsItemPlaceable(e);
        }

        public void SelectItemAt(int e)
        {
            // Forwards the index to RemoveAt and does nothing else.
            RemoveAt(e);
        }

        public void SortRowsEntry(bool e, bool z)
        {
            // Goes through SortRowsForward and SortRowsInner to OrderColumns with both flags
            // unchanged.
            SortRowsForward(e, z);
        }

        public void SortColumns(bool e, bool z)
        {
            SortColumnsByY(e, z);
        }

        public void GroupAndSortByYChecked(bool e, bool z)
        {
            // Same row grouping as GroupAndSortByY, but the body runs only while feature 7020 is
            // enabled, the reverse of that method's guard.
            if (StringTable.IsFeatureEnabled(7020))
            {
                if (LastIndex == -1)
                {
                    return;
                }
                XComparer xComparer = new XComparer();
                YComparer yComparer = new YComparer();
                Array.Sort(Items, yComparer);
                if (!z)
                {
                    Array.Reverse(Items);
                }
                // From here on the rows are built and sorted step for step as in GroupAndSortByY.
                int groupStart = 0;
                for (int i = 0; i <= LastIndex; i++)
                {
                    bool newGroup;
                    if (z)
                    {
                        newGroup = Items[i].SelectedCorner().Y - Items[groupStart].SelectedCorner().Y > Items[groupStart].GetHeight() * 0.8;
                    }
                    else
                    {
                        Point2d startCorner = Items[groupStart].SelectedCorner();
                        newGroup = startCorner.Y - Items[i].SelectedCorner().Y > Items[groupStart].GetHeight() * 0.8;
                    }
                    if (!newGroup)
                    {
                        continue;
                    }
                    Array.Sort(Items, groupStart, i - groupStart, xComparer);
                    if (!e)
                    {
                        Array.Reverse(Items, groupStart, i - groupStart);
                    }
                    groupStart = i;
                }
                Array.Sort(Items, groupStart, LastIndex - groupStart + 1, xComparer);
                if (!e)
                {
                    Array.Reverse(Items, groupStart, LastIndex - groupStart + 1);
                }
            }
        }

        public bool IsItemAbove(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        /// <summary>
        /// IsItemAbove and IsItemBelow return the same answer for any box, since both are the
        /// rotation test in MatchesSnapSettings.
        /// </summary>
        public bool IsItemBelow(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool HasValidBounds(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void ApplyOrdering(bool e, bool z)
        {
            // Forwards both flags to SortRowsByX.
            SortRowsByX(e, z);
        }

        public bool IsItemInRange(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        /// <summary>
        /// Same removal pass as RemoveInvalidItems, with the index rechecked against LastIndex each
        /// time.
        /// </summary>
        public void PruneItems()
        {
            int index = -1;
            for (; ; )
            {
                index++;
                if (index > LastIndex)
                {
                    break;
                }
                if (!IsKept(Items[index]))
                {
                    RemoveAt(index);
                    index--;
                }
            }
        }

        public void ApplyDirectionalSort(bool e, bool z, bool aa)
        {
            SortSpan(e, z, aa);
        }

        public bool IsItemOnLine(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void DispatchSort(bool e, bool z, bool aa)
        {
            // Same choice as SortByDirection and SortDispatchX: e true selects SortColumnsByY,
            // otherwise SortRowsOnly.
            if (e)
            {
                SortColumnsByY(z, aa);
                return;
            }
            SortRowsOnly(z, aa);
        }

        public void SortRowsWithOptions(bool e, bool z)
        {
            SortRowsByFlags(e, z);
        }

        public bool IsNearAnyGroup(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void DeleteItemByIndex(int e)
        {
            RemoveAt(e);
        }

        public bool IsItemNear(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool IsItemFar(BoundingBox e)
        {
            // Unlike its neighbours this is not a pure test: it calls TryAddItem, so a true result
            // means the box was appended to Items.
            return TryAddItem(e);
        }

        public bool IsItemAligned(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void SortAllDirections(bool e, bool z, bool aa)
        {
            SortAllDirectionsCore(e, z, aa);
        }

        public void SortAllDirectionsCore(bool e, bool z, bool aa)
        {
            // Passes all three flags on to SortBands; SortAllDirections and SortWithAllDirections
            // both end here.
            SortBands(e, z, aa);
        }

        public void SortRowsOrColumns(bool e, bool z)
        {
            SortColumnsByY(e, z);
        }

        public bool MatchesSnapSettings(BoundingBox e)
        {
            // result starts false and is only ever set to true, so any region mode other than
            // Single or List returns false.
            bool result = false;
            // Read once before the mode check; only the List branch uses it.
            double[] marginValues = PlotSettings2.MarginValues;
            if (PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.Single)
            {
                // Single mode: the rotation must be within LeftMargin of TopMargin, inclusive.
                // Example: TopMargin 90, LeftMargin 0.5, rotation 90.3 gives 0.3 and matches; 90.6
                // gives 0.6 and does not.
                if (Math.Abs(e.GetRotation() - PlotSettings2.TopMargin) <= PlotSettings2.LeftMargin)
                {
                    result = true;
                }
            }
            else if (PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.List)
            {
                // List mode: a match with any entry is enough; the loop does not stop at the first
                // hit, but later misses never reset result. An empty array yields false.
                for (int i = 0; i <= marginValues.Length - 1; i++)
                {
                    if (Math.Abs(e.GetRotation() - marginValues[i]) <= PlotSettings2.LeftMargin)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        public void SortAllItems()
        {
            Sort();
        }

        public void SortAndRemoveLastItem()
        {
            // With no items there is nothing to sort or remove.
            if (LastIndex == -1)
            {
                return;
            }
            ExtentComparer comparer = new ExtentComparer();
            // Sorts the whole array with ExtentComparer, so the item then passed to RemoveAt is
            // whichever one that comparer orders last.
            Array.Sort(Items, comparer);
            RemoveAt(LastIndex);
        }

        public void SortPairs(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void SortRowsInner(bool e, bool z)
        {
            OrderColumns(e, z);
        }

        public void SortDispatchX(bool e, bool z, bool aa)
        {
            // Same dispatch on e as DispatchSort.
            if (e)
            {
                SortColumnsByY(z, aa);
                return;
            }
            SortRowsOnly(z, aa);
        }

        public bool MatchesSnapValues(BoundingBox e)
        {
            // Same rotation test as MatchesSnapSettings, step for step, so both return the same
            // result for the same box and settings.
            bool result = false;
            double[] marginValues = PlotSettings2.MarginValues;
            if (PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.Single)
            {
                if (Math.Abs(e.GetRotation() - PlotSettings2.TopMargin) <= PlotSettings2.LeftMargin)
                {
                    result = true;
                }
            }
            else if (PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.List)
            {
                for (int i = 0; i <= marginValues.Length - 1; i++)
                {
                    if (Math.Abs(e.GetRotation() - marginValues[i]) <= PlotSettings2.LeftMargin)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        public bool IsItemInGroup(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void AddItem2(BoundingBox e)
        {
            // The bool from TryAddItem is discarded, so callers cannot tell whether the box was
            // admitted.
            TryAddItem(e);
        }

        public void RemoveItemsAt(int e)
        {
            RemoveAt(e);
        }

        public bool HasItemMatching(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void SortWithDirectionFlags(bool e, bool z, bool aa)
        {
            // Forwards all three flags to SortAllLanes.
            SortAllLanes(e, z, aa);
        }

        public void ShiftItemsFrom(int e)
        {
            RemoveAt(e);
        }

        public void ResetItemAt(int e)
        {
            RemoveAt(e);
        }

        public void SortByFlags(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void SelectRange(int e)
        {
            RemoveAt(e);
        }

        public bool IsItemBelowLimit(BoundingBox e)
        {
            // Forwards to IsAdjacent rather than to the rotation test.
            return IsAdjacent(e);
        }

        public bool IsItemOutsideBounds(BoundingBox e)
        {
            // Forwards to IsAbove.
            return IsAbove(e);
        }

        public void GroupAndSortByX(bool e, bool z)
        {
            // Column counterpart of GroupAndSortByY, run only while feature 7024 is enabled: items
            // are ordered by X, split where the X gap from a column's first item exceeds 0.8 of
            // its width, and each column is sorted by Y.
            if (StringTable.IsFeatureEnabled(7024))
            {
                if (LastIndex == -1)
                {
                    return;
                }
                XComparer xComparer = new XComparer();
                YComparer yComparer = new YComparer();
                Array.Sort(Items, xComparer);
                // Here e sets the direction of the whole X order and z the direction inside each
                // column, the reverse of their roles in the row sorts.
                if (!e)
                {
                    Array.Reverse(Items);
                }
                int groupStart = 0;
                for (int i = 0; i <= LastIndex; i++)
                {
                    bool newGroup;
                    if (e)
                    {
                        // Example: column start X 20, width 10, threshold 8; X 27 gives 7 and
                        // stays, X 29 gives 9 and opens a new column.
                        newGroup = Items[i].SelectedCorner().X - Items[groupStart].SelectedCorner().X > Items[groupStart].GetWidth() * 0.8;
                    }
                    else
                    {
                        Point2d startCorner = Items[groupStart].SelectedCorner();
                        newGroup = startCorner.X - Items[i].SelectedCorner().X > Items[groupStart].GetWidth() * 0.8;
                    }
                    if (!newGroup)
                    {
                        continue;
                    }
                    // Sorts the finished column, indexes groupStart to i-1, by Y; z false then turns it
                    // to decreasing Y.
                    Array.Sort(Items, groupStart, i - groupStart, yComparer);
                    if (!z)
                    {
                        Array.Reverse(Items, groupStart, i - groupStart);
                    }
                    groupStart = i;
                }
                // Sorts the final column, which the loop never closes.
                Array.Sort(Items, groupStart, LastIndex - groupStart + 1, yComparer);
                if (!z)
                {
                    Array.Reverse(Items, groupStart, LastIndex - groupStart + 1);
                }
            }
        }

        public bool IsItemWithinTolerance(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool IsItemRelated(BoundingBox e)
        {
            // Forwards to CanJoinRow.
            return CanJoinRow(e);
        }

        public void SelectItemAtIndex(int e)
        {
            RemoveAt(e);
        }

        public bool ItemHasMatch(BoundingBox e)
        {
            // Reaches MatchesSnapSettings through HasItemMatching.
            return HasItemMatching(e);
        }

        public bool MatchesItem(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void SortRowsByFlags(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void RemoveAtIndex(int e)
        {
            RemoveAt(e);
        }

        public bool IsItemInside(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool IsItemOverlapping(BoundingBox e)
        {
            // Reaches MatchesSnapSettings through IsItemWithinTolerance.
            return IsItemWithinTolerance(e);
        }

        public bool IsItemValidPlacement(BoundingBox e)
        {
            return IsItemValid(e);
        }

        public bool IsItemExcluded(BoundingBox e)
        {
            // Goes through IsItemSelectable and IsNearAnyGroup to MatchesSnapSettings.
            return IsItemSelectable(e);
        }

        public bool IsItemPlaceable(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool HasItemAbove(BoundingBox e)
        {
            return IsItemAbove(e);
        }

        public void AppendItem(BoundingBox e)
        {
            // The chain StoreItem, AppendItem, AddItem2 ends at TryAddItem with its result
            // dropped.
            AddItem2(e);
        }

        public void SortPairsAlt(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void SortRowsByFlagsAlt(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void ShiftItemsAt(int e)
        {
            RemoveAt(e);
        }

        public bool IsItemTracked(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool IsItemSelectable(BoundingBox e)
        {
            return IsNearAnyGroup(e);
        }

        public void SortDispatchMode(bool e, bool z, bool aa)
        {
            // Reaches DispatchSort through SortWithFlags.
            SortWithFlags(e, z, aa);
        }

        public void ResetItemRange(int e)
        {
            RemoveAt(e);
        }

        public bool HasItemOffset(BoundingBox e)
        {
            // Goes through IsItemOutsideBounds to IsAbove.
            return IsItemOutsideBounds(e);
        }

        public void SortColumnsByFlags(bool e, bool z)
        {
            SortColumnsByY(e, z);
        }

        public void StoreItem(BoundingBox e)
        {
            AppendItem(e);
        }

        public void ApplyRowSort(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        /// <summary>
        /// 判断并添加实体
        /// </summary>
        public bool TryAddItem(BoundingBox e)
        {
            // A box is admitted when PassesFilter accepts it and one of these holds: region mode
            // Any, preview off, or IsKept true. Example: mode List with preview on and IsKept
            // false is rejected whatever PassesFilter says.
            if ((PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.Any || !PlotSettings2.IsPreviewEnabled || (PlotSettings2.IsPreviewEnabled && IsKept(e))) && PassesFilter(e))
            {
                // LastIndex moves first, so the resize gives length LastIndex+1: the first add
                // takes LastIndex from -1 to 0 and Items to one slot.
                LastIndex++;
                // Array.Resize builds a new array and copies the old entries on each add, leaving
                // no unused slots past LastIndex.
                Array.Resize(ref Items, LastIndex + 1);
                Items[LastIndex] = e;
                return true;
            }
            return false;
        }

        public void ApplyModeSort(bool e, bool z, bool aa)
        {
            // Forwards to DispatchSort with the flags unchanged.
            DispatchSort(e, z, aa);
        }

        public void QueueItem(BoundingBox e)
        {
            // Forwards to Append, not to TryAddItem.
            Append(e);
        }

        public void SortRowsFlagged(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public bool IsItemTargetable(BoundingBox e)
        {
            return ItemHasMatch(e);
        }

        public bool HasItemInBounds(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public bool IsItemInLimit(BoundingBox e)
        {
            // Forwards to IsOverlapping.
            return IsOverlapping(e);
        }

        public void GroupAndSortByYGuarded(bool e, bool z)
        {
            // Groups by X into columns and sorts each by Y, with the same steps as
            // GroupAndSortByX; the body runs only while feature 7028 is not enabled.
            if (!StringTable.IsFeatureEnabled(7028))
            {
                if (LastIndex == -1)
                {
                    return;
                }
                XComparer xComparer = new XComparer();
                YComparer yComparer = new YComparer();
                Array.Sort(Items, xComparer);
                if (!e)
                {
                    Array.Reverse(Items);
                }
                int groupStart = 0;
                for (int i = 0; i <= LastIndex; i++)
                {
                    bool newGroup;
                    if (e)
                    {
                        newGroup = Items[i].SelectedCorner().X - Items[groupStart].SelectedCorner().X > Items[groupStart].GetWidth() * 0.8;
                    }
                    else
                    {
                        Point2d startCorner = Items[groupStart].SelectedCorner();
                        newGroup = startCorner.X - Items[i].SelectedCorner().X > Items[groupStart].GetWidth() * 0.8;
                    }
                    if (!newGroup)
                    {
                        continue;
                    }
                    Array.Sort(Items, groupStart, i - groupStart, yComparer);
                    if (!z)
                    {
                        Array.Reverse(Items, groupStart, i - groupStart);
                    }
                    groupStart = i;
                }
                Array.Sort(Items, groupStart, LastIndex - groupStart + 1, yComparer);
                if (!z)
                {
                    Array.Reverse(Items, groupStart, LastIndex - groupStart + 1);
                }
            }
        }

        public bool IsItemDrawable(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void RemoveItemsFrom(int e)
        {
            // Forwards to ShrinkTo, unlike the many one-index forwarders here that call RemoveAt.
            ShrinkTo(e);
        }

        public void SortWithAllDirections(bool e, bool z, bool aa)
        {
            SortAllDirections(e, z, aa);
        }

        public bool TryInsertItem(BoundingBox e)
        {
            // Same admission test and one-slot append as TryAddItem.
            if ((PlotSettings2.PlotRegion == PlotSettings2.RegionSettings.Any || !PlotSettings2.IsPreviewEnabled || (PlotSettings2.IsPreviewEnabled && IsKept(e))) && PassesFilter(e))
            {
                LastIndex++;
                Array.Resize(ref Items, LastIndex + 1);
                Items[LastIndex] = e;
                return true;
            }
            return false;
        }

        public void SortRowsOrder(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void SortColumnsOrder(bool e, bool z)
        {
            // Reaches SortColumnsByY through SortColumns.
            SortColumns(e, z);
        }

        public bool IsItemCollidable(BoundingBox e)
        {
            return MatchesSnapSettings(e);
        }

        public void SelectIndexRange(int e)
        {
            RemoveAt(e);
        }

        public void SortRowsByOptions(bool e, bool z)
        {
            SortRowsByX(e, z);
        }

        public void SortRowsForward(bool e, bool z)
        {
            // Hands both flags to SortRowsInner, which passes them to OrderColumns.
            SortRowsInner(e, z);
        }

        public void DeleteItemAt(int e)
        {
            // Forwards the index to RemoveAt.
            RemoveAt(e);
        }
    }
}
