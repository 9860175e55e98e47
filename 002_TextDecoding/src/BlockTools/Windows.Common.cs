/*
 * Computes outline segments and 2D bounding boxes for AutoCAD entities inside block references,
 * proxy entities and nested blocks, and decodes two byte buffers into strings. Some public entry
 * points run their own steps only when `Support.StringTable.IsFeatureEnabled` returns true for a
 * fixed number; the rest forward straight to helpers of this partial class. The polyline exporters
 * map each vertex through the block transform and then the parent block transform, and feed
 * consecutive points to a `SegmentJoiner`. The bounds reporters fold entity extents into min/max
 * values and hand the resulting `BoundingBox` to `PlotSettings2.CurrentPlotLayout.IsItemFar`.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using App.Registry;
using Bounds;
using Drawing.Curves;
using PointSorting;
using AcAp = Autodesk.AutoCAD.ApplicationServices.Application;
using DbException = Autodesk.AutoCAD.Runtime.Exception;

namespace BlockTools
{
	public sealed partial class BlockBoundsTool
	{
		public static string DecodeFirstString()
		{
			byte[] bytes = null;
			// The first eight bytes are filled only when this flag check returns false; bytes 8 to
			// 15 are written after the branch in either case.
			if (!Support.StringTable.IsFeatureEnabled(7360))
			{
				bytes = new byte[16];
				bytes[0] = 99;
				bytes[1] = 107;
				bytes[2] = 40;
				bytes[3] = 87;
				bytes[4] = 4;
				bytes[5] = 89;
				bytes[6] = 6;
				bytes[7] = 116;
			}
			bytes[8] = 254;
			bytes[9] = 86;
			bytes[10] = 184;
			bytes[11] = 126;
			bytes[12] = 58;
			bytes[13] = 0;
			bytes[14] = 32;
			bytes[15] = 0;
			// The 16 bytes are decoded with the encoding for the code page that `GetCodePage(0)`
			// returns; `Encoding.GetEncoding` throws if that code page is not available.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
		}

		public static string DecodeSecondString()
		{
			byte[] bytes = null;
			// The same pattern as `DecodeFirstString`, with 28 bytes: the first 14 are set only
			// when the flag check is false, and the rest are set after the branch.
			if (!Support.StringTable.IsFeatureEnabled(7364))
			{
				bytes = new byte[28];
				bytes[0] = 215;
				bytes[1] = 180;
				bytes[2] = 204;
				bytes[3] = 172;
				bytes[4] = 58;
				bytes[5] = 32;
				bytes[6] = 213;
				bytes[7] = 253;
				bytes[8] = 212;
				bytes[9] = 218;
				bytes[10] = 214;
				bytes[11] = 180;
				bytes[12] = 208;
				bytes[13] = 208;
			}
			bytes[14] = 205;
			bytes[15] = 188;
			bytes[16] = 191;
			bytes[17] = 242;
			bytes[18] = 183;
			bytes[19] = 214;
			bytes[20] = 206;
			bytes[21] = 246;
			bytes[22] = 161;
			bytes[23] = 163;
			bytes[24] = 161;
			bytes[25] = 163;
			bytes[26] = 161;
			bytes[27] = 163;
			// This buffer uses the code page from index 18, not index 0, so the two strings can
			// decode with different encodings.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(bytes);
		}

		public static void ExportPolyline2d(Transaction tr, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			DrawPolyline2dOutline4(tr, polyline, joiner, block, parentBlock);
		}

		public static void ExportProxyEntity(Transaction tr, ProxyEntity proxy)
		{
			ProcessProxyBlock2(tr, proxy);
		}

		public static void ExportPolyline(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			DrawPolylineTransformed(polyline, joiner, block, parentBlock);
		}

		public static void ExportProxyEntityGeometry(Transaction tr, ProxyEntity proxy)
		{
			ProcessProxyEntityD(tr, proxy);
		}

		public static void ProcessDrawingContext(ItemSorter sorter)
		{
			InitializeContext(sorter);
		}

		public static void ExportPolyline2dVertices(Transaction tr, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			// The whole body runs only when flag 7368 is on; otherwise the joiner receives
			// nothing.
			if (Support.StringTable.IsFeatureEnabled(7368))
			{
				bool isFirst = true;
				Point3d firstPoint = Point3d.Origin;
				Point3d previousPoint = Point3d.Origin;
				Point3d currentPoint = Point3d.Origin;
				// Enumerating the polyline yields vertex ids, which must be opened through the
				// caller's transaction, so `tr` has to stay open for the whole loop.
				foreach (ObjectId vertexId in polyline)
				{
					Vertex2d vertex = (Vertex2d)tr.GetObject(vertexId, OpenMode.ForRead);
					Point3d position = vertex.Position;
					// Z is forced to 0 so that every segment lies in the XY plane before the
					// transforms are applied.
					currentPoint = new Point3d(position.X, vertex.Position.Y, 0.0);
					if (block != null)
					{
						// The block transform comes first and the parent transform second, taking
						// the point from inner to outer space; swapping them gives wrong positions
						// whenever either block is moved, rotated or scaled.
						currentPoint = currentPoint.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
					}
					// The first vertex opens no segment; each later vertex adds one from the
					// previous point, so n vertices give n-1 segments, all with width 0.
					if (isFirst)
					{
						firstPoint = currentPoint;
						isFirst = false;
					}
					else
					{
						joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, 0.0);
					}
					previousPoint = currentPoint;
				}
				// A closed polyline gets one extra segment from the first point to the last; with
				// three vertices this is the third segment, from vertex 2 back to vertex 0.
				if (polyline.Closed)
				{
					joiner.AddSegmentFromPoints3D2(firstPoint, currentPoint, 0.0);
				}
			}
		}

		public static void ExportPolylineOutline(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			TracePolylineOutline(polyline, joiner, block, parentBlock);
		}

		public static void ProcessProxyEntity9(Transaction tr, ProxyEntity proxy)
		{
			ProcessProxyRecord(tr, proxy);
		}

		public static string GetBlockDescription2(Transaction tr, BlockReference block)
		{
			return GetBlockClipLabel(tr, block);
		}

		public static void ReportBlockBounds(Transaction tr, BlockReference block)
		{
			// Bounds are gathered only when flag 7372 is on.
			if (Support.StringTable.IsFeatureEnabled(7372))
			{
				// The min values start at `double.MaxValue` and the max values at
				// `double.MinValue`, so the first extents counted replace them. If no entity is
				// counted, the box passed on stays inverted, with min above max.
				double minX = double.MaxValue;
				double minY = double.MaxValue;
				double maxX = double.MinValue;
				double maxY = double.MinValue;
				ObjectId blockTableRecordId = block.BlockTableRecord;
				// A reference without a block table record has nothing to measure, so the method
				// returns before reporting any box.
				if (blockTableRecordId.IsNull)
				{
					return;
				}
				BlockTableRecord blockTableRecord = (BlockTableRecord)tr.GetObject(block.BlockTableRecord, OpenMode.ForRead);
				foreach (ObjectId entityId in blockTableRecord)
				{
					DBObject dbObject = tr.GetObject(entityId, OpenMode.ForRead);
					if (dbObject != null)
					{
						// Only lines, lightweight polylines, 2D polylines and text are measured
						// directly. Block references are opened one level deep, and every other
						// entity type is ignored.
						if (!(dbObject is Line) && !(dbObject is Polyline) && !(dbObject is Polyline2d) && !(dbObject is DBText))
						{
							if (dbObject is BlockReference)
							{
								BlockReference nestedBlock = (BlockReference)dbObject;
								// Nested blocks for which `IsFilterEnabled` returns true are left
								// out of the bounds, and so are their contents.
								if (!nestedBlock.BlockTableRecord.IsNull && !IsFilterEnabled(tr, nestedBlock))
								{
									BlockTableRecord nestedRecord = (BlockTableRecord)tr.GetObject(nestedBlock.BlockTableRecord, OpenMode.ForRead);
									// Only the nested record's own lines, polylines and text are
									// counted; a block nested inside it is not opened.
									foreach (ObjectId nestedId in nestedRecord)
									{
										DBObject nestedObject = tr.GetObject(nestedId, OpenMode.ForRead);
										if (nestedObject != null && (nestedObject is Line || nestedObject is Polyline || nestedObject is Polyline2d || nestedObject is DBText))
										{
											Extents3d nestedExtents;
											try
											{
												nestedExtents = ((Entity)nestedObject).GeometricExtents;
											}
											catch
											{
												// A failed extents read skips this entity; the scan
												// of this nested record goes on.
												continue;
											}
											Point3d minPoint = nestedExtents.MinPoint;
											Point3d maxPoint = nestedExtents.MaxPoint;
											// The product applies the nested block's transform
											// first and then the outer one. For example, if the
											// nested block is moved by (10,0) and the outer block
											// by (5,0), a corner at (1,1) ends up at (16,1).
											nestedExtents = TransformExtents(nestedExtents, block.BlockTransform * nestedBlock.BlockTransform);
											minPoint = nestedExtents.MinPoint;
											maxPoint = nestedExtents.MaxPoint;
											double x = minPoint.X;
											double y = minPoint.Y;
											double x2 = maxPoint.X;
											double y2 = maxPoint.Y;
											if (minX > x)
											{
												minX = x;
											}
											if (minY > y)
											{
												minY = y;
											}
											if (maxX < x2)
											{
												maxX = x2;
											}
											if (maxY < y2)
											{
												maxY = y2;
											}
										}
									}
								}
							}
						}
						else
						{
							Extents3d extents;
							try
							{
								// Reading `GeometricExtents` can throw for some entities; the
								// catch keeps one such entity from aborting the whole scan.
								extents = ((Entity)dbObject).GeometricExtents;
							}
							catch
							{
								// A failed extents read here skips this entity, and later
								// entities in the record are still counted.
								continue;
							}
							Point3d minPoint = extents.MinPoint;
							Point3d maxPoint = extents.MaxPoint;
							// All eight corners of the box are transformed.
							extents = TransformExtents(extents, block.BlockTransform);
							minPoint = extents.MinPoint;
							maxPoint = extents.MaxPoint;
							double x = minPoint.X;
							double y = minPoint.Y;
							double x2 = maxPoint.X;
							double y2 = maxPoint.Y;
							if (minX > x)
							{
								minX = x;
							}
							if (minY > y)
							{
								minY = y;
							}
							if (maxX < x2)
							{
								maxX = x2;
							}
							if (maxY < y2)
							{
								maxY = y2;
							}
						}
					}
				}
				// The result of `IsItemFar` is discarded here, so the call matters only for
				// whatever it does inside the current plot layout.
				PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
			}
		}

		public static void ExportPolylineWidthOutline(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			// The polyline needs at least two vertices, since points 0 and 1 are read before any
			// check.
			if (Support.StringTable.IsFeatureEnabled(7376))
			{
				Point3d startPoint = polyline.GetPoint3dAt(0);
				Point3d secondPoint = polyline.GetPoint3dAt(1);
				// A single width is used for every segment: the larger of the start width at
				// vertex 0 and the end width at vertex 1. Widths at later vertices are not read.
				double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
				Vector3d startVector = new Vector3d(startPoint.X, startPoint.Y, 0.0);
				Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0.0);
				Vector3d offset = secondVector - startVector;
				// The perpendicular of the first segment, scaled by the width, is carried through
				// the same transforms as the points. Its final length then gives the width in
				// outer space, so a uniform block scale of 3 triples it.
				offset = offset.GetPerpendicularVector() * width;
				if (block != null)
				{
					startPoint = startPoint.TransformBy(block.BlockTransform);
					offset = offset.TransformBy(block.BlockTransform);
				}
				if (parentBlock != null)
				{
					startPoint = startPoint.TransformBy(parentBlock.BlockTransform);
					offset = offset.TransformBy(parentBlock.BlockTransform);
				}
				width = offset.Length;
				Point3d previousPoint = startPoint;
				Point3d currentPoint = default(Point3d);
				// Starting at 1 with `startPoint` as the previous point adds one segment per
				// vertex after the first, each at the transformed width.
				for (int i = 1; i <= polyline.NumberOfVertices - 1; i++)
				{
					currentPoint = polyline.GetPoint3dAt(i);
					if (block != null)
					{
						currentPoint = currentPoint.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
					}
					joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, width);
					previousPoint = currentPoint;
				}
				if (polyline.Closed)
				{
					// The closing segment reuses the already transformed `startPoint` and the last
					// transformed vertex. With exactly two vertices it repeats the single segment
					// in the other direction.
					joiner.AddSegmentFromPoints3D2(startPoint, currentPoint, width);
				}
			}
		}

		public static void ExportPolylineWidthEdges(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			// The steps are the same as in `ExportPolylineWidthOutline`, but under flag 7380.
			if (Support.StringTable.IsFeatureEnabled(7380))
			{
				Point3d startPoint = polyline.GetPoint3dAt(0);
				Point3d secondPoint = polyline.GetPoint3dAt(1);
				double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
				Vector3d startVector = new Vector3d(startPoint.X, startPoint.Y, 0.0);
				Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0.0);
				Vector3d offset = secondVector - startVector;
				offset = offset.GetPerpendicularVector() * width;
				if (block != null)
				{
					startPoint = startPoint.TransformBy(block.BlockTransform);
					offset = offset.TransformBy(block.BlockTransform);
				}
				if (parentBlock != null)
				{
					startPoint = startPoint.TransformBy(parentBlock.BlockTransform);
					offset = offset.TransformBy(parentBlock.BlockTransform);
				}
				width = offset.Length;
				Point3d previousPoint = startPoint;
				Point3d currentPoint = default(Point3d);
				for (int i = 1; i <= polyline.NumberOfVertices - 1; i++)
				{
					currentPoint = polyline.GetPoint3dAt(i);
					if (block != null)
					{
						currentPoint = currentPoint.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
					}
					joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, width);
					previousPoint = currentPoint;
				}
				if (polyline.Closed)
				{
					joiner.AddSegmentFromPoints3D2(startPoint, currentPoint, width);
				}
			}
		}

		public static void ExportPolylineSegments(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			DrawPolylineBorder(polyline, joiner, block, parentBlock);
		}

		public static bool ShouldExportBlock(Transaction tr, BlockReference block)
		{
			return ShouldSkipBlock(tr, block);
		}

		public static string GetBlockLabel4(Transaction tr, BlockReference block)
		{
			return GetBlockComment(tr, block);
		}

		public static void ExportPolylinePath(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			DrawPolylineVertices(polyline, joiner, block, parentBlock);
		}

		public static void ExportProxyRecord(Transaction tr, ProxyEntity proxy)
		{
			ProcessProxyEntityDirect(tr, proxy);
		}

		public static bool IsBlockHidden2(Transaction tr, BlockReference block)
		{
			return IsBlockEligible(tr, block);
		}

		public static void ExportPolylineWidthSides(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			// The steps are the same as in `ExportPolylineWidthOutline`, but under flag 7384.
			if (Support.StringTable.IsFeatureEnabled(7384))
			{
				Point3d startPoint = polyline.GetPoint3dAt(0);
				Point3d secondPoint = polyline.GetPoint3dAt(1);
				double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
				Vector3d startVector = new Vector3d(startPoint.X, startPoint.Y, 0.0);
				Vector3d secondVector = new Vector3d(secondPoint.X, secondPoint.Y, 0.0);
				Vector3d offset = secondVector - startVector;
				offset = offset.GetPerpendicularVector() * width;
				if (block != null)
				{
					startPoint = startPoint.TransformBy(block.BlockTransform);
					offset = offset.TransformBy(block.BlockTransform);
				}
				if (parentBlock != null)
				{
					startPoint = startPoint.TransformBy(parentBlock.BlockTransform);
					offset = offset.TransformBy(parentBlock.BlockTransform);
				}
				width = offset.Length;
				Point3d previousPoint = startPoint;
				Point3d currentPoint = default(Point3d);
				for (int i = 1; i <= polyline.NumberOfVertices - 1; i++)
				{
					currentPoint = polyline.GetPoint3dAt(i);
					if (block != null)
					{
						currentPoint = currentPoint.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						currentPoint = currentPoint.TransformBy(parentBlock.BlockTransform);
					}
					joiner.AddSegmentFromPoints3D2(previousPoint, currentPoint, width);
					previousPoint = currentPoint;
				}
				if (polyline.Closed)
				{
					joiner.AddSegmentFromPoints3D2(startPoint, currentPoint, width);
				}
			}
		}

		public static string GetBlockPath(Transaction tr, BlockReference block)
		{
			return GetBlockPath2(tr, block);
		}

		public static bool IsBlockNested(Transaction tr, BlockReference block)
		{
			return HasBlockReferenceFlag(tr, block);
		}

		public static void ExportPolyline2dPath(Transaction tr, Polyline2d polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			TracePolyline2dOutline(tr, polyline, joiner, block, parentBlock);
		}

		public static void ExportBlockReference(Transaction tr, BlockReference block)
		{
			SyncBlockState(tr, block);
		}

		public static void ExportPolylineOutlines(Polyline polyline, SegmentJoiner joiner, BlockReference block = null, BlockReference parentBlock = null)
		{
			ExecutePolylineOutline(polyline, joiner, block, parentBlock);
		}

		public static void FinishDrawingContext(ItemSorter sorter)
		{
			ProcessDatabase(sorter);
		}

		public static void ExportBlockContents(Transaction tr, BlockReference block)
		{
			ProcessBlockEntities(tr, block);
		}

		public static void ReportProxyBounds(Transaction tr, ProxyEntity proxy)
		{
			// Bounds are gathered only when flag 7388 is on, and they start inverted, as in
			// `ReportBlockBounds`.
			if (Support.StringTable.IsFeatureEnabled(7388))
			{
				double minX = double.MaxValue;
				double minY = double.MaxValue;
				double maxX = double.MinValue;
				double maxY = double.MinValue;
				// Each element of `GetReferences()` is cast to `DBObjectReference`; any other
				// element type throws `InvalidCastException`.
				foreach (object obj in proxy.GetReferences())
				{
					DBObjectReference reference = (DBObjectReference)obj;
					DBObject referencedObject = tr.GetObject(reference.ObjectId, OpenMode.ForRead);
					// The referenced object's extents are used as stored, without any block
					// transform. There is no catch here, so a failing extents read ends the method
					// before the box is reported.
					if (referencedObject != null && (referencedObject is Line || referencedObject is Polyline || referencedObject is Polyline2d || referencedObject is DBText))
					{
						// `GeometricExtents` is read four times, once for each coordinate.
						double x = ((Entity)referencedObject).GeometricExtents.MinPoint.X;
						double y = ((Entity)referencedObject).GeometricExtents.MinPoint.Y;
						double x2 = ((Entity)referencedObject).GeometricExtents.MaxPoint.X;
						double y2 = ((Entity)referencedObject).GeometricExtents.MaxPoint.Y;
						if (minX > x)
						{
							minX = x;
						}
						if (minY > y)
						{
							minY = y;
						}
						if (maxX < x2)
						{
							maxX = x2;
						}
						if (maxY < y2)
						{
							maxY = y2;
						}
					}
				}
				PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
			}
		}

		public static bool IsBlockVisible3(Transaction tr, BlockReference block)
		{
			return CanBlockBeClipped(tr, block);
		}

		public static bool HasBlockAttributes(Transaction tr, BlockReference block)
		{
			return IsBlockLocked3(tr, block);
		}
	}
}
