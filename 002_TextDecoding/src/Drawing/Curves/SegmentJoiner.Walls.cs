/*
 * Pairs near-axis-aligned segments into rectangular wall boxes. Segments are sorted into a
 * horizontal array and a vertical array, and each array's counter holds its last valid index, so
 * -1 means empty. BuildWall starts from one segment and walks vertical, then horizontal, then
 * vertical to find a closed rectangle, taking the three matched segments out of the arrays. The
 * batch loops load segments from the current plot layout, pull them one at a time until none are
 * left, and keep only the boxes the layout's IsItemFar accepts. Most other public members just
 * forward to another member of the class.
 */
using System;
using System.ComponentModel;

namespace Drawing.Curves;

public partial class SegmentJoiner
{
	/// <summary>
	/// Looks for a vertical that touches e's end, a horizontal that meets that vertical's far
	/// corner, and a vertical that joins the horizontal's start back to e's start. On success it
	/// removes those three and returns a box from the four corners, with half of e's thickness. A
	/// null result means no closed loop was found and nothing was removed.
	/// </summary>
	public Bounds.BoundingBox BuildWall(Drawing.Segments.BoundedSegment e)
	{
		Autodesk.AutoCAD.Geometry.Point2d pt = e.GetStartPoint();
		Autodesk.AutoCAD.Geometry.Point2d pt2 = e.GetEndPoint();
		// The matching tolerance is e's own sort key times the paper height, so it varies from
		// segment to segment.
		double tolerance = e.MeasureSortKey() * App.Registry.PlotSettings2.PaperHeight;
		e.GetThickness();
		// The loop runs up to and including the counter, because the counter is an index; when the
		// counter is -1 the body never runs.
		for (int i = 0; i <= VerticalCount; i = checked(i + 1))
		{
			if (IsNear(pt2, VerticalSegments[i].GetMinCorner(), tolerance))
			{
				Autodesk.AutoCAD.Geometry.Point2d upper = VerticalSegments[i].GetMaxCorner();
				for (int h = 0; h <= HorizontalCount; h = checked(h + 1))
				{
					// A horizontal that does not end at this corner is skipped, and the search
					// goes on with the next one, not the next vertical.
					if (!IsNear(upper, HorizontalSegments[h].GetEndPoint(), tolerance))
					{
						continue;
					}
					Autodesk.AutoCAD.Geometry.Point2d opposite = HorizontalSegments[h].GetStartPoint();
					for (int j = 0; j <= VerticalCount; j = checked(j + 1))
					{
						if (IsNear(opposite, VerticalSegments[j].GetMaxCorner(), tolerance) && IsNear(pt, VerticalSegments[j].GetMinCorner(), tolerance))
						{
							DropVerticalAt(i);
							RemoveHorizontalAt(h);
							// j was found before anything was removed, so it is lowered by one
							// when it lies past i; this keeps it on the same vertical if dropping
							// i moves later entries down.
							if (i < j)
							{
								j--;
							}
							DropVerticalAt(j);
							return new Bounds.BoundingBox(pt, pt2, upper, opposite, e.GetThickness() / 2.0);
						}
					}
				}
			}
			else if (IsNear(pt2, VerticalSegments[i].GetMaxCorner(), tolerance))
			{
				// Mirror case: e's end meets the vertical's upper corner, so the walk goes to its
				// lower corner and looks for a closing vertical from the other side.
				Autodesk.AutoCAD.Geometry.Point2d lower = VerticalSegments[i].GetMinCorner();
				for (int h = 0; h <= HorizontalCount; h = checked(h + 1))
				{
					if (!IsNear(lower, HorizontalSegments[h].GetEndPoint(), tolerance))
					{
						continue;
					}
					Autodesk.AutoCAD.Geometry.Point2d opposite = HorizontalSegments[h].GetStartPoint();
					for (int k = 0; k <= VerticalCount; k = checked(k + 1))
					{
						if (IsNear(opposite, VerticalSegments[k].GetMinCorner(), tolerance) && IsNear(pt, VerticalSegments[k].GetMaxCorner(), tolerance))
						{
							DropVerticalAt(i);
							RemoveHorizontalAt(h);
							if (i < k)
							{
								k--;
							}
							DropVerticalAt(k);
							// The corners go in a different order than in the first branch;
							// opposite and lower come first here.
							return new Bounds.BoundingBox(opposite, lower, pt2, pt, e.GetThickness() / 2.0);
						}
					}
				}
			}
		}
		return null;
	}

	public void RemoveHorizontalAt2(int e)
	{
		RemoveEntryAt(e);
	}

	public void ClearAll()
	{
		PurgeLinks();
	}

	public void RemoveWall(Bounds.BoundingBox e)
	{
		AddFillet(e);
	}

	public void AppendSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0.0)
	{
		AddSegmentRaw2d2(e, z, aa);
	}

	public void AddBox(Bounds.BoundingBox e)
	{
		RemoveMatchingSegments(e);
	}

	public Drawing.Segments.BoundedSegment TakeFirstHorizontal3()
	{
		return PopLastHorizontal();
	}

	public void AddOpening(PointSorting.ItemSorter e)
	{
		StoreOpening(e);
	}

	public Drawing.Segments.BoundedSegment TakeFirstVertical()
	{
		return ReceiveHorizontal();
	}

	public void AddSegmentFromPoint3d(Autodesk.AutoCAD.Geometry.Point3d e, Autodesk.AutoCAD.Geometry.Point3d z, double aa = 0.0)
	{
		// Z is dropped; only X and Y are passed on.
		AddVerticalChecked(new Autodesk.AutoCAD.Geometry.Point2d(e.X, e.Y), new Autodesk.AutoCAD.Geometry.Point2d(z.X, z.Y), aa);
	}

	public bool ContainsSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
	{
		return IsWithinTolerance2d(e, z, aa);
	}

	public void BuildAllWalls()
	{
		// Each pass takes the next segment, and the loop ends only when DequeueHorizontal2 returns
		// null.
		LoadSegments(App.Registry.PlotSettings2.CurrentPlotLayout);
		while (true)
		{
			Drawing.Segments.BoundedSegment e = DequeueHorizontal2();
			if (e == null)
			{
				return;
			}
			Bounds.BoundingBox z = FilletFromCurve(e);
			// A box is kept only when one was built and the current layout's IsItemFar returns
			// true for it.
			if (z != null && App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(z))
			{
				AddJoint(z);
			}
		}
	}

	public void AppendSegment3d(Autodesk.AutoCAD.Geometry.Point3d e, Autodesk.AutoCAD.Geometry.Point3d z, double aa = 0.0)
	{
		AddSegment3dAs2d(e, z, aa);
	}

	public void RemoveOpening(PointSorting.ItemSorter e)
	{
		ImportSegmentList(e);
	}

	public void InsertSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0.0)
	{
		AddSegment(e, z, aa);
	}

	public void InsertSegment3d(Autodesk.AutoCAD.Geometry.Point3d e, Autodesk.AutoCAD.Geometry.Point3d z, double aa = 0.0)
	{
		AddSpanFromPoints3d(e, z, aa);
	}

	public void StoreSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0.0)
	{
		AddHorizontal(e, z, aa);
	}

	/// <summary>
	/// Removes and returns the horizontal with the greatest MeasureSortKey. The strict comparison
	/// keeps the earliest of equal keys: keys 3, 7, 7 give index 1.
	/// </summary>
	public Drawing.Segments.BoundedSegment TakeLongestHorizontal5()
	{
		if (HorizontalCount == -1)
		{
			return null;
		}
		int index = -1;
		Drawing.Segments.BoundedSegment result = null;
		// Starting at double.MinValue lets the first element win the first comparison.
		double longest = double.MinValue;
		for (int i = 0; i <= HorizontalCount; i = checked(i + 1))
		{
			if (longest < HorizontalSegments[i].MeasureSortKey())
			{
				longest = HorizontalSegments[i].MeasureSortKey();
				index = i;
				result = HorizontalSegments[i];
			}
		}
		RemoveHorizontalAt(index);
		return result;
	}

	public void RemoveVerticalAt2(int e)
	{
		RemoveVerticalRelay(e);
	}

	public void AddSegmentInPlace(Autodesk.AutoCAD.Geometry.Point3d e, Autodesk.AutoCAD.Geometry.Point3d z, double aa = 0.0)
	{
		AddSegment3dAs2d(e, z, aa);
	}

	public void BuildWallsFromSegments()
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
			if (z != null && App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(z))
			{
				AddJoint(z);
			}
		}
	}

	public void RegisterOpening(PointSorting.ItemSorter e)
	{
		LoadSegments3(e);
	}

	public Drawing.Segments.BoundedSegment TakeLastHorizontal()
	{
		return TakeHorizontal2();
	}

	public void StoreOpening(PointSorting.ItemSorter e)
	{
		AddSegmentCollectionDirect(e);
	}

	public Bounds.BoundingBox ReadWall(Drawing.Segments.BoundedSegment e)
	{
		return BuildFillet(e);
	}

	public Drawing.Segments.BoundedSegment TakeVerticalSegment()
	{
		return DetachHorizontal();
	}

	public void DropHorizontalAt2(int e)
	{
		DiscardCurveAt(e);
	}

	public void ResetIndices()
	{
		ResetNetwork();
	}

	/// <summary>
	/// Files the segment by its larger extent and drops it unless the smaller extent is under
	/// Offset times the larger. For example, dx 10, dy 0.5 and Offset 0.1 give a threshold of 1, so
	/// the segment is kept as horizontal; with dy 2 it is dropped.
	/// </summary>
	public void AddClassifiedSegment(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0.0)
	{
		Drawing.Segments.BoundedSegment item = null;
		Drawing.Geometry.ElevatedBounds item2 = null;
		double dx = Math.Abs(e.X - z.X);
		double dy = Math.Abs(e.Y - z.Y);
		double threshold;
		if (dx > dy)
		{
			threshold = dx * App.Registry.PlotSettings2.Offset;
			if (!(dy < threshold))
			{
				return;
			}
			// Endpoints are swapped so a horizontal always starts at its smaller X.
			if (e.X < z.X)
			{
				item = new Drawing.Segments.BoundedSegment(e, z, aa);
			}
			else
			{
				item = new Drawing.Segments.BoundedSegment(z, e, aa);
			}
			// The counter moves first, then Array.Resize copies into an array one longer, so every
			// append copies the whole array.
			HorizontalCount = checked(HorizontalCount + 1);
			Array.Resize(ref HorizontalSegments, checked(HorizontalCount + 1));
			HorizontalSegments[HorizontalCount] = item;
			return;
		}
		// Equal extents also land here, so a zero-length segment gets a threshold of 0, fails 0 <
		// 0 and is not stored.
		threshold = dy * App.Registry.PlotSettings2.Offset;
		if (!(dx < threshold))
		{
			return;
		}
		// Endpoints are swapped so a vertical always starts at its smaller Y.
		if (e.Y < z.Y)
		{
			item2 = new Drawing.Geometry.ElevatedBounds(e, z, aa);
		}
		else
		{
			item2 = new Drawing.Geometry.ElevatedBounds(z, e, aa);
		}
		VerticalCount = checked(VerticalCount + 1);
		Array.Resize(ref VerticalSegments, checked(VerticalCount + 1));
		VerticalSegments[VerticalCount] = item2;
	}

	public Drawing.Segments.BoundedSegment TakeNextSegment2()
	{
		return TakeNextHorizontal();
	}

	public void InsertWall(Bounds.BoundingBox e)
	{
		StoreFillet2(e);
	}

	/// <summary>
	/// Classifies, orders and appends in exactly the same way as AddClassifiedSegment.
	/// </summary>
	public void AddClassifiedSegmentChecked(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa = 0.0)
	{
		Drawing.Segments.BoundedSegment item = null;
		Drawing.Geometry.ElevatedBounds item2 = null;
		double dx = Math.Abs(e.X - z.X);
		double dy = Math.Abs(e.Y - z.Y);
		double threshold;
		if (dx > dy)
		{
			threshold = dx * App.Registry.PlotSettings2.Offset;
			if (!(dy < threshold))
			{
				return;
			}
			if (e.X < z.X)
			{
				item = new Drawing.Segments.BoundedSegment(e, z, aa);
			}
			else
			{
				item = new Drawing.Segments.BoundedSegment(z, e, aa);
			}
			HorizontalCount = checked(HorizontalCount + 1);
			Array.Resize(ref HorizontalSegments, checked(HorizontalCount + 1));
			HorizontalSegments[HorizontalCount] = item;
			return;
		}
		threshold = dy * App.Registry.PlotSettings2.Offset;
		if (!(dx < threshold))
		{
			return;
		}
		if (e.Y < z.Y)
		{
			item2 = new Drawing.Geometry.ElevatedBounds(e, z, aa);
		}
		else
		{
			item2 = new Drawing.Geometry.ElevatedBounds(z, e, aa);
		}
		VerticalCount = checked(VerticalCount + 1);
		Array.Resize(ref VerticalSegments, checked(VerticalCount + 1));
		VerticalSegments[VerticalCount] = item2;
	}

	public void DeleteOpening(PointSorting.ItemSorter e)
	{
		RemoveOpening(e);
	}

	public Bounds.BoundingBox FindWall(Drawing.Segments.BoundedSegment e)
	{
		return GetLinkOfSegment(e);
	}

	public Drawing.Segments.BoundedSegment TakeLastVertical()
	{
		return PullLastCurve();
	}

	public void DiscardWall(Bounds.BoundingBox e)
	{
		StorePath(e);
	}

	/// <summary>
	/// The static constructor runs once before the type is first used. LicenseManager.Validate
	/// throws a LicenseException when no valid license is granted, and then the class cannot be
	/// used.
	/// </summary>
	static SegmentJoiner()
	{
		LicenseManager.Validate(typeof(SegmentJoiner));
	}
}
