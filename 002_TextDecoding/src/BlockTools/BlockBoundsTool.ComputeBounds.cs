/*
 * Computes the 2D extents of block contents and turns polylines into wide segments for the current
 * plot layout. Most public members are thin entry points that forward to other members of the
 * partial class. The bounds methods read a reference's definition through the caller's
 * transaction. They merge the extents of Line, Polyline, Polyline2d and DBText entities, including
 * those one nested reference deep, into a min/max box and hand it to
 * PlotSettings2.CurrentPlotLayout.IsItemFar. Feature checks through Support.StringTable gate
 * several methods before any work, and the transaction passed in must stay open for the whole
 * call.
 */
using System;
using System.Text;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;

using App.Registry;
using Bounds;
using Drawing.Curves;
using PointSorting;

namespace BlockTools
{
	public sealed partial class BlockBoundsTool
	{
		/* Methods */
		public static void RunEntityCommand(ItemSorter sorter)
		{
			CollectEntityItems(sorter);
		}



		/// <summary>
		/// Same forwarding target as ProcessBlockEntities, so both entry points share one extents
		/// computation.
		/// </summary>
		public static void ProcessBlock(Transaction transaction, BlockReference blockRef)
		{
			ComputeBlockExtents2(transaction, blockRef);
		}


		public static bool HasBlockFilter(Transaction transaction, BlockReference blockRef)
		{
			return IsBlockHidden2(transaction, blockRef);
		}


		public static void ProcessSelectionSet(ItemSorter sorter)
		{
			// Sorting happens only when no plot media is selected; with media set, items go out in
			// the sorter's existing order.
			if (PlotSettings2.CurrentMedia == PlotSettings2.MediaSettings.None)
			{
				sorter.Sort();
			}
			// Visits indices 0 to GetCount() - 1, so an empty sorter passes nothing on.
			for (int index = 0; index <= sorter.GetCount() - 1; index++)
			{
				PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(index));
			}
		}


		public static void ProcessProxyEntity5(Transaction transaction, ProxyEntity proxy)
		{
			ExplodeProxyEntity(transaction, proxy);
		}


		/// <summary>
		/// Builds fixed text from a UTF-8 byte array on each call; callers get a new string every
		/// time.
		/// </summary>
		public static string GetMessageTextOne()
		{
			return Encoding.UTF8.GetString(new byte[] {
				232, 175, 183, 233, 128, 137, 230, 139, 169, 229, 155, 190, 230, 161, 134, 230, 137, 128, 229, 156, 168, 229, 140, 186, 229, 159, 159
			});
		}


		public static string GetMessageTextTwo()
		{
			return Encoding.UTF8.GetString(new byte[] {
				230, 173, 163, 229, 156, 168, 229, 164, 132, 231, 144, 134, 229, 155, 190, 231, 186, 184, 58, 32
			});
		}


		/// <summary>
		/// Encoding.UTF32 reads little-endian, four bytes per character, so the array length must
		/// stay a multiple of four.
		/// </summary>
		public static string GetEncodedBinaryText()
		{
			return Encoding.UTF32.GetString(new byte[] {
				182, 114, 0, 0, 1, 96, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 99, 107, 0, 0, 40, 87, 
				0, 0, 103, 98, 0, 0, 76, 136, 0, 0, 254, 86, 0, 0, 70, 104, 0, 0, 6, 82, 
				0, 0, 144, 103, 0, 0, 2, 48, 0, 0, 2, 48, 0, 0, 2, 48, 0, 0
			});
		}



		public static string GetBlockLabel3(Transaction transaction, BlockReference blockRef)
		{
			return GetBlockLabel5(transaction, blockRef);
		}


		public static void ProcessContext(ItemSorter sorter)
		{
			ProcessEntityList(sorter);
		}


		public static void ProcessDocument(ItemSorter sorter)
		{
			RunContextTask(sorter);
		}


		/// <summary>
		/// Both optional block references default to null, which the callee receives unchanged.
		/// </summary>
		public static void DrawPolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			DrawPolylineEdges2(polyline, joiner, outerBlock, innerBlock);
		}


		/// <summary>
		/// Second entry point with the same parameters, routed through DrawPolylineOutline rather
		/// than straight to the drawing code.
		/// </summary>
		public static void DrawPolylineOutlineCopy(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			DrawPolylineOutline(polyline, joiner, outerBlock, innerBlock);
		}


		public static void ProcessBlockEntities(Transaction transaction, BlockReference blockRef)
		{
			ComputeBlockExtents2(transaction, blockRef);
		}


		/// <summary>
		/// Reports whether a block reference carries an enabled spatial filter, found by walking
		/// its extension dictionary by string keys.
		/// </summary>
		public static bool HasEnabledSpatialFilter4(Transaction transaction, BlockReference blockRef)
		{
			// A reference without an extension dictionary has no filter entries, so this falls
			// straight through to false.
			if (blockRef.ExtensionDictionary != ObjectId.Null)
			{
				// Opens for read with erased objects excluded and forceOpenOnLockedLayer set, so
				// references on locked layers are still inspected.
				DBDictionary extensionDictionary = (DBDictionary)transaction.GetObject(blockRef.ExtensionDictionary, OpenMode.ForRead, false, true);
				foreach (DBDictionaryEntry entry in extensionDictionary)
				{
					// Matches on the entry's string form containing the key, not on an exact key
					// comparison.
					if (entry.ToString().Contains(GetFilterDictionaryKey3()))
					{
						DBDictionary filterDictionary = (DBDictionary)entry.Value.GetObject(OpenMode.ForRead);
						foreach (DBDictionaryEntry filterEntry in filterDictionary)
						{
							if (filterEntry.ToString().Contains(GetSpatialFilterKey()))
							{
								SpatialFilter filter = (SpatialFilter)filterEntry.Value.GetObject(OpenMode.ForRead);
								SpatialFilterDefinition definition = filter.Definition;
								// Stops at the first enabled definition; disabled filters are
								// passed over and the search goes on through the remaining
								// entries.
								if (definition.Enabled)
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}


		public static string GetFilterDictionaryKey3()
		{
			// The code page comes from Support.StringTable at run time, so the same bytes can
			// decode to different text under a different code page.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(new byte[] {
				65, 0, 67, 0, 65, 0, 68, 0, 95, 0, 70, 0, 73, 0, 76, 0, 84, 0, 69, 0, 82, 0
			});
		}


		public static string GetSpatialFilterKey()
		{
			return Encoding.UTF8.GetString(new byte[] {
				83, 80, 65, 84, 73, 65, 76
			});
		}


		public static void DrawPolylineBorder(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			ExportPolylineOutline(polyline, joiner, outerBlock, innerBlock);
		}


		/// <summary>
		/// Same body as ProcessSelectionSet: conditional sort, then each item in index order to the
		/// current plot layout.
		/// </summary>
		public static void ProcessEntitySelection(ItemSorter sorter)
		{
			if (PlotSettings2.CurrentMedia == PlotSettings2.MediaSettings.None)
			{
				sorter.Sort();
			}
			for (int index = 0; index <= sorter.GetCount() - 1; index++)
			{
				PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(index));
			}
		}


		public static void DrawPolyline2dOutline4(Transaction transaction, Polyline2d polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			ProcessPolyline2dWithBlocksD(transaction, polyline, joiner, outerBlock, innerBlock);
		}


		/// <summary>
		/// Forwards to ProcessProxyEntity5, which in turn calls ExplodeProxyEntity.
		/// </summary>
		public static void HandleProxyEntity(Transaction transaction, ProxyEntity proxy)
		{
			ProcessProxyEntity5(transaction, proxy);
		}


		public static void DrawPolylineInterior(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			DrawPolylineEdges(polyline, joiner, outerBlock, innerBlock);
		}


		public static bool CheckBlockLocked(Transaction transaction, BlockReference blockRef)
		{
			return IsBlockReferenceLocked(transaction, blockRef);
		}



		public static void DrawPolylineGeometry(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			ProcessPolylineFilter(polyline, joiner, outerBlock, innerBlock);
		}


		/// <summary>
		/// Merges the extents of the supported entity types in a block definition, transformed into
		/// the reference's space, into one box for the plot layout.
		/// </summary>
		public static void ComputeBlockBounds2(Transaction transaction, BlockReference blockRef)
		{
			// Returns without work when this feature check is true, the reverse of the test in
			// ComputeBlockBoundsChecked.
			if (Support.StringTable.IsFeatureEnabled(7464))
			{
				return;
			}
			if (blockRef.BlockTableRecord.IsNull)
			{
				return;
			}
			// Starting min at MaxValue and max at MinValue lets the first extents found replace
			// all four values; if nothing contributes, the box passed on keeps min above max.
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
			foreach (ObjectId id in record)
			{
				DBObject entity = transaction.GetObject(id, OpenMode.ForRead);
				if (entity == null)
				{
					continue;
				}
				if (entity is Line || entity is Polyline || entity is Polyline2d || entity is DBText)
				{
					Extents3d extents;
					// Entities whose GeometricExtents throws are skipped and add nothing to the
					// box.
					try
					{
						extents = ((Entity)entity).GeometricExtents;
					}
					catch
					{
						continue;
					}
					// Moves the extents from definition space into the space of the reference
					// being measured.
					extents = TransformExtents(extents, blockRef.BlockTransform);
					Point3d lower = extents.MinPoint;
					Point3d upper = extents.MaxPoint;
					// Each axis updates independently: lower (1,5) then (3,2) gives minX 1 and
					// minY 2.
					if (minX > lower.X)
					{
						minX = lower.X;
					}
					if (minY > lower.Y)
					{
						minY = lower.Y;
					}
					if (maxX < upper.X)
					{
						maxX = upper.X;
					}
					if (maxY < upper.Y)
					{
						maxY = upper.Y;
					}
				}
				else if (entity is BlockReference)
				{
					BlockReference nested = (BlockReference)entity;
					// Nested references that are null-defined or have IsFilterEnabled true are
					// skipped whole; only one nesting level is read, since a deeper BlockReference
					// matches none of the accepted types.
					if (!nested.BlockTableRecord.IsNull && !IsFilterEnabled(transaction, nested))
					{
						BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nested.BlockTableRecord, OpenMode.ForRead);
						foreach (ObjectId nestedId in nestedRecord)
						{
							DBObject inner = transaction.GetObject(nestedId, OpenMode.ForRead);
							if (inner == null)
							{
								continue;
							}
							if (inner is Line || inner is Polyline || inner is Polyline2d || inner is DBText)
							{
								Extents3d innerExtents;
								try
								{
									innerExtents = ((Entity)inner).GeometricExtents;
								}
								catch
								{
									continue;
								}
								// The outer transform times the nested one maps nested definition
								// space into the outer reference's space.
								innerExtents = TransformExtents(innerExtents, blockRef.BlockTransform * nested.BlockTransform);
								Point3d lower = innerExtents.MinPoint;
								Point3d upper = innerExtents.MaxPoint;
								if (minX > lower.X)
								{
									minX = lower.X;
								}
								if (minY > lower.Y)
								{
									minY = lower.Y;
								}
								if (maxX < upper.X)
								{
									maxX = upper.X;
								}
								if (maxY < upper.Y)
								{
									maxY = upper.Y;
								}
							}
						}
					}
				}
			}
			// The box is built in BoundingBox(minX, minY, maxX, maxY) order.
			PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
		}


		public static void ComputeBlockBoundsChecked(Transaction transaction, BlockReference blockRef)
		{
			// Runs only when this feature check is true; the rest matches ComputeBlockBounds2.
			if (!Support.StringTable.IsFeatureEnabled(7468))
			{
				return;
			}
			if (blockRef.BlockTableRecord.IsNull)
			{
				return;
			}
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
			foreach (ObjectId id in record)
			{
				DBObject entity = transaction.GetObject(id, OpenMode.ForRead);
				if (entity == null)
				{
					continue;
				}
				if (entity is Line || entity is Polyline || entity is Polyline2d || entity is DBText)
				{
					Extents3d extents;
					try
					{
						extents = ((Entity)entity).GeometricExtents;
					}
					catch
					{
						continue;
					}
					extents = TransformExtents(extents, blockRef.BlockTransform);
					Point3d lower = extents.MinPoint;
					Point3d upper = extents.MaxPoint;
					if (minX > lower.X)
					{
						minX = lower.X;
					}
					if (minY > lower.Y)
					{
						minY = lower.Y;
					}
					if (maxX < upper.X)
					{
						maxX = upper.X;
					}
					if (maxY < upper.Y)
					{
						maxY = upper.Y;
					}
				}
				else if (entity is BlockReference)
				{
					BlockReference nested = (BlockReference)entity;
					if (!nested.BlockTableRecord.IsNull && !IsFilterEnabled(transaction, nested))
					{
						BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nested.BlockTableRecord, OpenMode.ForRead);
						foreach (ObjectId nestedId in nestedRecord)
						{
							DBObject inner = transaction.GetObject(nestedId, OpenMode.ForRead);
							if (inner == null)
							{
								continue;
							}
							if (inner is Line || inner is Polyline || inner is Polyline2d || inner is DBText)
							{
								Extents3d innerExtents;
								try
								{
									innerExtents = ((Entity)inner).GeometricExtents;
								}
								catch
								{
									continue;
								}
								innerExtents = TransformExtents(innerExtents, blockRef.BlockTransform * nested.BlockTransform);
								Point3d lower = innerExtents.MinPoint;
								Point3d upper = innerExtents.MaxPoint;
								if (minX > lower.X)
								{
									minX = lower.X;
								}
								if (minY > lower.Y)
								{
									minY = lower.Y;
								}
								if (maxX < upper.X)
								{
									maxX = upper.X;
								}
								if (maxY < upper.Y)
								{
									maxY = upper.Y;
								}
							}
						}
					}
				}
			}
			PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
		}


		public static void ProcessBlockBounds(Transaction transaction, BlockReference blockRef)
		{
			ProcessBlockEntities2(transaction, blockRef);
		}


		/// <summary>
		/// Sends each polyline edge to the joiner as a segment whose width comes from the first
		/// edge and is scaled by any block transforms.
		/// </summary>
		public static void DrawWideSegments(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			if (!Support.StringTable.IsFeatureEnabled(7472))
			{
				return;
			}
			// Reads vertices 0 and 1 unconditionally, so the polyline needs at least two vertices.
			Point3d firstPoint = polyline.GetPoint3dAt(0);
			Point3d secondPoint = polyline.GetPoint3dAt(1);
			// Only the first edge's widths set the width for every segment: start width 2 and end
			// width 3 give 3.
			double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
			// Z is dropped so the direction, and the perpendicular built from it, lie in the XY
			// plane.
			Vector3d firstVector = new Vector3d(firstPoint.X, firstPoint.Y, 0d);
			Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0d);
			Vector3d offset = secondVector - firstVector;
			// Carrying the width as a vector lets block scaling change it; an offset of length 2
			// under a uniform scale of 3 becomes length 6.
			offset = offset.GetPerpendicularVector() * width;
			// Outer transform before inner, the same order the vertices use in the loop.
			if (outerBlock != null)
			{
				firstPoint = firstPoint.TransformBy(outerBlock.BlockTransform);
				offset = offset.TransformBy(outerBlock.BlockTransform);
			}
			if (innerBlock != null)
			{
				firstPoint = firstPoint.TransformBy(innerBlock.BlockTransform);
				offset = offset.TransformBy(innerBlock.BlockTransform);
			}
			// Vector transforms ignore translation, so only rotation and scale affect this length.
			width = offset.Length;
			Point3d previous = firstPoint;
			Point3d current = default(Point3d);
			for (int index = 1; index <= polyline.NumberOfVertices - 1; index++)
			{
				current = polyline.GetPoint3dAt(index);
				if (outerBlock != null)
				{
					current = current.TransformBy(outerBlock.BlockTransform);
				}
				if (innerBlock != null)
				{
					current = current.TransformBy(innerBlock.BlockTransform);
				}
				// Segments run between consecutive transformed vertices, each with the same width.
				joiner.AddSegmentFromPoints3D2(previous, current, width);
				previous = current;
			}
			// Closing segment joins the first vertex to the last one processed.
			if (polyline.Closed)
			{
				joiner.AddSegmentFromPoints3D2(firstPoint, current, width);
			}
		}


		/// <summary>
		/// Same steps as DrawWideSegments, gated by a different feature check.
		/// </summary>
		public static void DrawWideSegmentsCopy(Polyline polyline, SegmentJoiner joiner, BlockReference outerBlock = null, BlockReference innerBlock = null)
		{
			if (!Support.StringTable.IsFeatureEnabled(7476))
			{
				return;
			}
			Point3d firstPoint = polyline.GetPoint3dAt(0);
			Point3d secondPoint = polyline.GetPoint3dAt(1);
			double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
			Vector3d firstVector = new Vector3d(firstPoint.X, firstPoint.Y, 0d);
			Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0d);
			Vector3d offset = secondVector - firstVector;
			offset = offset.GetPerpendicularVector() * width;
			if (outerBlock != null)
			{
				firstPoint = firstPoint.TransformBy(outerBlock.BlockTransform);
				offset = offset.TransformBy(outerBlock.BlockTransform);
			}
			if (innerBlock != null)
			{
				firstPoint = firstPoint.TransformBy(innerBlock.BlockTransform);
				offset = offset.TransformBy(innerBlock.BlockTransform);
			}
			width = offset.Length;
			Point3d previous = firstPoint;
			Point3d current = default(Point3d);
			for (int index = 1; index <= polyline.NumberOfVertices - 1; index++)
			{
				current = polyline.GetPoint3dAt(index);
				if (outerBlock != null)
				{
					current = current.TransformBy(outerBlock.BlockTransform);
				}
				if (innerBlock != null)
				{
					current = current.TransformBy(innerBlock.BlockTransform);
				}
				joiner.AddSegmentFromPoints3D2(previous, current, width);
				previous = current;
			}
			if (polyline.Closed)
			{
				joiner.AddSegmentFromPoints3D2(firstPoint, current, width);
			}
		}


		public static void ProcessProxyBlock(Transaction transaction, ProxyEntity proxy)
		{
			FinishProxyEntity(transaction, proxy);
		}
	}
}
