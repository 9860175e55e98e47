/*
 * Turns AutoCAD polyline geometry into straight segments for a Drawing.Curves.SegmentJoiner,
 * builds a bounding box from a proxy entity's references, and passes sorted items to the current
 * plot layout. It also checks whether a block reference carries an enabled spatial filter. The
 * tracing methods read vertices in order and map each point through up to two block transforms,
 * inner block first. Each new point forms a segment with the point before it, and a closing
 * segment is added when the polyline is Closed. Many public members only forward to other members
 * of the partial class. Several bodies depend on Support.StringTable.IsFeatureEnabled: some run
 * only when it returns true, and others return early when it does.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;

namespace BlockTools
{
	public sealed partial class BlockBoundsTool
	{
		/// <summary>
		/// Runs only when the feature check returns true. Each vertex is opened for read in the
		/// caller's transaction, flattened to Z = 0 and mapped through the optional transforms.
		/// Points are then chained into zero-width segments, so n vertices give n - 1 segments,
		/// plus one more when Closed. Example: a closed polyline with vertices (0,0), (4,0), (4,3)
		/// gives (0,0)-(4,0), (4,0)-(4,3) and (0,0)-(4,3).
		/// </summary>
		public static void DrawPolyline2dVertices2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7620))
            {
                // isFirst stops the first vertex from opening a segment, because it has no
                // predecessor. That vertex is kept as firstPoint for the closing segment.
                bool isFirst = true;
                Autodesk.AutoCAD.Geometry.Point3d firstPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                Autodesk.AutoCAD.Geometry.Point3d previousPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                // point lives outside the loop because, once the loop ends, it holds the last
                // mapped vertex that the closing segment needs. With no vertices, firstPoint and
                // point both stay at the origin.
                Autodesk.AutoCAD.Geometry.Point3d point = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId vertexId in polyline)
                {
                    // Only Position is read from each vertex, so every span is emitted as a
                    // straight segment between vertex positions.
                    var vertex = (Autodesk.AutoCAD.DatabaseServices.Vertex2d)transaction.GetObject(vertexId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.Geometry.Point3d position = vertex.Position;
                    // Z is replaced with 0.0 before any transform, so the vertex's elevation plays
                    // no part in where the point lands.
                    point = new Autodesk.AutoCAD.Geometry.Point3d(position.X, vertex.Position.Y, 0.0);
                    // The inner block's transform is applied before parentBlock's. This moves the
                    // point from the inner definition into the parent's space and then outward.
                    // Swapping the two steps changes the result whenever the transforms don't
                    // commute.
                    if (block != null)
                    {
                        point = point.TransformBy(block.BlockTransform);
                    }
                    if (parentBlock != null)
                    {
                        point = point.TransformBy(parentBlock.BlockTransform);
                    }
                    if (isFirst)
                    {
                        firstPoint = point;
                        isFirst = false;
                    }
                    else
                    {
                        // Each segment joins the previous mapped point to the current one, with
                        // width 0.0.
                        joiner.AddSegmentFromPoints3D2(previousPoint, point, 0.0);
                    }
                    previousPoint = point;
                }
                // The closing segment runs between the first and last mapped points. It is added
                // after the loop, so it always comes last.
                if (polyline.Closed)
                {
                    joiner.AddSegmentFromPoints3D2(firstPoint, point, 0.0);
                }
            }			
		}

		public static void DrawPolyline(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            DrawPolylineTrace(polyline, joiner, block, parentBlock);			
		}

		public static void ResetBlockState(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            ApplyBlockChanges(transaction, blockReference);
		}

		public static bool HasBlockExtents2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return HasBlockExtents(transaction, blockReference);						
		}

		public static void DrawPolyline2dWithTransforms(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ProcessPolyline2dWithBlocksB(transaction, polyline, joiner, block, parentBlock);			
		}

		public static void DrawPolyline2dSegments2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ExplodePolyline2dWithTransform(transaction, polyline, joiner, block, parentBlock);			
		}

		public static void ClearEntities(PointSorting.ItemSorter sorter)
        {
            TransformEntityCollection(sorter);			
		}

		/// <summary>
		/// When the current media is Plotter, the sorter is sorted first. For any other media the
		/// items keep the order they already have in the sorter.
		/// </summary>
		public static void CollectAllEntities(PointSorting.ItemSorter sorter)
        {
            if (App.Registry.PlotSettings2.CurrentMedia == App.Registry.PlotSettings2.MediaSettings.Plotter)
			{
				sorter.Sort();
			}
			// Indices run from 0 to GetCount() - 1. An empty sorter therefore makes no calls.
			for (int index = 0; index <= (sorter.GetCount() - 1); index++)
			{
				// The bool returned by IsItemFar is discarded; the method makes one call per item,
				// in index order.
				App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(index));
			}			
		}

		/// <summary>
		/// Unlike DrawPolyline2dVertices2, this body runs only when the feature check returns
		/// false. It merges the 2D extents of the proxy's referenced lines, polylines, 2D polylines
		/// and single-line texts into one box, then hands that box to the current plot layout.
		/// </summary>
		public static void ComputeReferencesExtents(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            if (Support.StringTable.IsFeatureEnabled(7624))
            {
                return;
            }
            // The minima start at double.MaxValue and the maxima at double.MinValue, so the first
            // qualifying extents replace all four values.
            double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			Autodesk.AutoCAD.DatabaseServices.DBObjectReferenceCollection references = proxy.GetReferences();
			foreach (Autodesk.AutoCAD.DatabaseServices.DBObjectReference reference in references)
			{
				// Each reference is opened for read in the caller's transaction. A null result is
				// skipped by the check below.
				Autodesk.AutoCAD.DatabaseServices.DBObject referencedObject = transaction.GetObject(reference.ObjectId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
				if (referencedObject != null)
				{
					// Only these four types count. Any other referenced object adds nothing to the
					// box.
					if (referencedObject is Autodesk.AutoCAD.DatabaseServices.Line || referencedObject is Autodesk.AutoCAD.DatabaseServices.Polyline || referencedObject is Autodesk.AutoCAD.DatabaseServices.Polyline2d || referencedObject is Autodesk.AutoCAD.DatabaseServices.DBText)
					{
						// Only X and Y of GeometricExtents are used; Z is ignored. Example:
						// extents (0,0)-(2,1) and (1,-1)-(3,0) merge to minX 0, minY -1, maxX 3,
						// maxY 1.
						double left = ((Entity)referencedObject).GeometricExtents.MinPoint.X;
						double bottom = ((Entity)referencedObject).GeometricExtents.MinPoint.Y;
						double right = ((Entity)referencedObject).GeometricExtents.MaxPoint.X;
						double top = ((Entity)referencedObject).GeometricExtents.MaxPoint.Y;
						if (minX > left)
						{
							minX = left;
						}
						if (minY > bottom)
						{
							minY = bottom;
						}
						if (maxX < right)
						{
							maxX = right;
						}
						if (maxY < top)
						{
							maxY = top;
						}
					}
				}
			}
			// If no referenced object qualifies, the box is passed with its minima at
			// double.MaxValue and maxima at double.MinValue, so min is greater than max. The
			// result of IsItemFar is not used.
			App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new Bounds.BoundingBox(minX, minY, maxX, maxY));		
		}

		/// <summary>
		/// Runs only when the feature check returns true. It emits the lightweight polyline as
		/// straight segments that all share one width. That width comes from the first segment's
		/// direction and width values, after mapping through the optional block transforms.
		/// </summary>
		public static void DrawPolylineWithWidth2(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7628))
            {
                // Reading vertices 0 and 1 requires the polyline to have at least two vertices.
                Autodesk.AutoCAD.Geometry.Point3d startPoint = polyline.GetPoint3dAt(0);
                Autodesk.AutoCAD.Geometry.Point3d secondPoint = polyline.GetPoint3dAt(1);
                // One width is used for every segment: the larger of segment 0's start width and
                // segment 1's end width. Example: 0.2 and 0.5 give 0.5.
                double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
                Autodesk.AutoCAD.Geometry.Vector3d startVector = new Autodesk.AutoCAD.Geometry.Vector3d(startPoint.X, startPoint.Y, 0.0);
                Autodesk.AutoCAD.Geometry.Vector3d secondVector = new Autodesk.AutoCAD.Geometry.Vector3d(secondPoint.X, secondPoint.Y, 0.0);
                // This is the direction of the first segment, taken in the XY plane.
                Autodesk.AutoCAD.Geometry.Vector3d offset = (secondVector - startVector);
                // The offset is perpendicular to the first segment and scaled by the width. It is
                // mapped with the points so that the block scale reaches the width.
                offset = offset.GetPerpendicularVector() * width;
                if (block != null)
                {
                    startPoint = startPoint.TransformBy(block.BlockTransform);
                    // TransformBy on a Vector3d ignores the translation part of the matrix. Only
                    // rotation and scale change the offset.
                    offset = offset.TransformBy(block.BlockTransform);
                }
                if (parentBlock != null)
                {
                    startPoint = startPoint.TransformBy(parentBlock.BlockTransform);
                    offset = offset.TransformBy(parentBlock.BlockTransform);
                }
                // The mapped offset's length becomes the emitted width. Example: a block transform
                // that scales uniformly by 2 doubles the width.
                width = offset.Length;
                Autodesk.AutoCAD.Geometry.Point3d previousPoint = startPoint;
                Autodesk.AutoCAD.Geometry.Point3d point = default(Autodesk.AutoCAD.Geometry.Point3d);
                // The loop starts at index 1 because vertex 0 is already in previousPoint as
                // startPoint.
                for (int index = 1; index <= (polyline.NumberOfVertices - 1); index++)
                {
                    point = polyline.GetPoint3dAt(index);
                    if (block != null)
                    {
                        point = point.TransformBy(block.BlockTransform);
                    }
                    if (parentBlock != null)
                    {
                        point = point.TransformBy(parentBlock.BlockTransform);
                    }
                    joiner.AddSegmentFromPoints3D2(previousPoint, point, width);
                    previousPoint = point;
                }
                if (polyline.Closed)
                {
                    // The closing segment joins the mapped start point to the last mapped vertex,
                    // with the same width as the others.
                    joiner.AddSegmentFromPoints3D2(startPoint, point, width);
                }
            }		
		}

		public static string GetBlockName4(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockClipType(transaction, blockReference);			
		}

		public static bool IsBlockFiltered(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return IsBlockExcluded(transaction, blockReference);						
		}

		public static string GetBlockLayer(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockRecordName2(transaction, blockReference);						
		}

		/// <summary>
		/// Same tracing as DrawPolyline2dVertices2, but behind its own feature check. It runs only
		/// when that check returns true, and it emits zero-width straight segments chained vertex
		/// to vertex, plus a closing segment when Closed.
		/// </summary>
		public static void TraceVertexPath(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7632))
            {
                bool isFirst = true;
                Autodesk.AutoCAD.Geometry.Point3d firstPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                Autodesk.AutoCAD.Geometry.Point3d previousPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                Autodesk.AutoCAD.Geometry.Point3d point = Autodesk.AutoCAD.Geometry.Point3d.Origin;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId vertexId in polyline)
                {
                    var vertex = (Autodesk.AutoCAD.DatabaseServices.Vertex2d)transaction.GetObject(vertexId, OpenMode.ForRead);
                    Autodesk.AutoCAD.Geometry.Point3d position = vertex.Position;
                    point = new Autodesk.AutoCAD.Geometry.Point3d(position.X, vertex.Position.Y, 0.0);
                    if (block != null)
                    {
                        point = point.TransformBy(block.BlockTransform);
                    }
                    if (parentBlock != null)
                    {
                        point = point.TransformBy(parentBlock.BlockTransform);
                    }
                    // The first vertex only records firstPoint. Segments start from the second
                    // vertex onward.
                    if (isFirst)
                    {
                        firstPoint = point;
                        isFirst = false;
                    }
                    else
                    {
                        joiner.AddSegmentFromPoints3D2(previousPoint, point, 0.0);
                    }
                    previousPoint = point;
                }
                // point still holds the last mapped vertex here, so the closing segment links it
                // back to the first.
                if (polyline.Closed)
                {
                    joiner.AddSegmentFromPoints3D2(firstPoint, point, 0.0);
                }
            }			
		}

		public static void DrawPolylineSegments(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ClipPolylineToBlock(polyline, joiner, block, parentBlock);			
		}

		public static string GetBlockDescription4(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockLabel(transaction, blockReference);			
		}

		public static void ExplodeBlock(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            ValidateBlockReference(transaction, blockReference);			
		}

		public static void ProcessProxyEntity7(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            UpdateProxyBounds(transaction, proxy);			
		}

		/// <summary>
		/// Same vertex chaining as TraceVertexPath, with the gate reversed: it returns without
		/// emitting anything when its feature check is true.
		/// </summary>
		public static void TraceVertexLoop(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7636))
            {
                return;
            }
            bool isFirst = true;
			Autodesk.AutoCAD.Geometry.Point3d firstPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d previousPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			foreach(Autodesk.AutoCAD.DatabaseServices.ObjectId vertexId in polyline)
			{
					var vertex = (Autodesk.AutoCAD.DatabaseServices.Vertex2d)transaction.GetObject(vertexId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
					Autodesk.AutoCAD.Geometry.Point3d position = vertex.Position;
					// Each vertex is flattened to Z = 0, then mapped through the inner transform
					// and then the parent transform.
					point = new Autodesk.AutoCAD.Geometry.Point3d(position.X, vertex.Position.Y, 0.0);
					if (block != null)
					{
						point = point.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						point = point.TransformBy(parentBlock.BlockTransform);
					}
					if (isFirst)
					{
						firstPoint = point;
						isFirst = false;
					}
					else
					{
						joiner.AddSegmentFromPoints3D2(previousPoint, point, 0.0);
					}
					previousPoint = point;
			}
			// With a closed polyline of one vertex, the closing segment starts and ends at that
			// same point.
			if (polyline.Closed)
			{
				joiner.AddSegmentFromPoints3D2(firstPoint, point, 0.0);
			}			
		}

		public static bool IsFilterEnabled(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return IsBlockEligible2(transaction, blockReference);						
		}

		public static bool IsBlockLocked2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return IsBlockReferenceValid2(transaction, blockReference);						
		}

		public static void DrawPolylineTransformed(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            DrawPolylineOutline2(polyline, joiner, block, parentBlock);			
		}

		/// <summary>
		/// Returns GetBlockName4's result, which in turn is GetBlockClipType's result for the same
		/// arguments.
		/// </summary>
		public static string GetBlockNameOf(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockName4(transaction, blockReference);			
		}

		public static bool HasBlockTransform(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return HasBlockFilter(transaction, blockReference);						
		}

		/// <summary>
		/// Same width logic as DrawPolylineWithWidth2, behind a different feature check. Its width
		/// also comes from the first segment and is scaled by the block transforms.
		/// </summary>
		public static void DrawWidePolyline(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7640))
            {
                Autodesk.AutoCAD.Geometry.Point3d startPoint = polyline.GetPoint3dAt(0);
                Autodesk.AutoCAD.Geometry.Point3d secondPoint = polyline.GetPoint3dAt(1);
                // The larger of segment 0's start width and segment 1's end width sets the width
                // for every emitted segment.
                double width = Math.Max(polyline.GetStartWidthAt(0), polyline.GetEndWidthAt(1));
                Autodesk.AutoCAD.Geometry.Vector3d startVector = new Autodesk.AutoCAD.Geometry.Vector3d(startPoint.X, startPoint.Y, 0.0);
                Autodesk.AutoCAD.Geometry.Vector3d secondVector = new Autodesk.AutoCAD.Geometry.Vector3d(secondPoint.X, secondPoint.Y, 0.0);
                Autodesk.AutoCAD.Geometry.Vector3d offset = (secondVector - startVector);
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
                // Any scaling in the block transforms carries into the final width through the
                // offset vector's length.
                width = offset.Length;
                Autodesk.AutoCAD.Geometry.Point3d previousPoint = startPoint;
                Autodesk.AutoCAD.Geometry.Point3d point = default(Autodesk.AutoCAD.Geometry.Point3d);
                // With exactly two vertices this loop runs once, giving a single segment before
                // any closing segment.
                for (int index = 1; index <= (polyline.NumberOfVertices - 1); index++)
                {
                    point = polyline.GetPoint3dAt(index);
                    if (block != null)
                    {
                        point = point.TransformBy(block.BlockTransform);
                    }
                    if (parentBlock != null)
                    {
                        point = point.TransformBy(parentBlock.BlockTransform);
                    }
                    joiner.AddSegmentFromPoints3D2(previousPoint, point, width);
                    previousPoint = point;
                }
                if (polyline.Closed)
                {
                    joiner.AddSegmentFromPoints3D2(startPoint, point, width);
                }
            }			
		}

		public static string GetBlockTableName(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockNameC(transaction, blockReference);			
		}

		public static bool IsBlockReference(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return IsBlockLocked(transaction, blockReference);						
		}

		public static void ProcessProxyReferences2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            ProcessProxyEntity2(transaction, proxy);			
		}

		public static void DrawPolylineEdges(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ExportPolyline(polyline, joiner, block, parentBlock);			
		}

		/// <summary>
		/// Returns the Name of the BlockTableRecord that the reference points to. The record is
		/// opened for read in the caller's transaction, so the transaction must still be active.
		/// </summary>
		public static string GetBlockTableRecordName(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
			Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
			var record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
			return record.Name;			
		}

		public static void DrawPolyline2dPath2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ProcessPolyline2dWithBlocks2(transaction, polyline, joiner, block, parentBlock);			
		}

		public static void LoadEntities(PointSorting.ItemSorter sorter)
        {
            ProcessDatabaseEntries(sorter);			
		}

		public static void DrawPolyline2dBoundary(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            ExplodePolyline2dOuter(transaction, polyline, joiner, block, parentBlock);			
		}

		/// <summary>
		/// Returns true as soon as it finds an enabled spatial filter. The search goes from the
		/// reference's extension dictionary, to an entry whose string form contains
		/// GetFilterDictionaryKey4(), to a nested entry whose string form contains
		/// GetSpatialFilterEntryKey(). It returns false when there is no extension dictionary, no
		/// entry matches, or every matching filter is disabled.
		/// </summary>
		public static bool HasEnabledSpatialFilter2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            if (blockReference.ExtensionDictionary != Autodesk.AutoCAD.DatabaseServices.ObjectId.Null)
			{
				// The two extra arguments ask GetObject not to open an erased object and to open
				// it even on a locked layer.
				var extensionDictionary = (Autodesk.AutoCAD.DatabaseServices.DBDictionary)transaction.GetObject(blockReference.ExtensionDictionary, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, false, true);
				foreach (Autodesk.AutoCAD.DatabaseServices.DBDictionaryEntry entry in extensionDictionary)
				{
					// Matching is a substring test on the entry's ToString(), not an exact key
					// lookup. Any entry whose string form contains the key is followed. The key is
					// rebuilt for every entry.
					if (entry.ToString().Contains(GetFilterDictionaryKey4()))
					{
						// The matched entry's value is opened as a nested dictionary. This assumes
						// the object really is a DBDictionary, or the cast throws.
						var filterDictionary = (Autodesk.AutoCAD.DatabaseServices.DBDictionary)entry.Value.GetObject(Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
						foreach (DBDictionaryEntry filterEntry in filterDictionary)
						{
							if (filterEntry.ToString().Contains(GetSpatialFilterEntryKey()))
							{
								// The matched nested entry is cast to SpatialFilter. Only its
								// Definition.Enabled flag decides the result.
								var filter = (Autodesk.AutoCAD.DatabaseServices.Filters.SpatialFilter)filterEntry.Value.GetObject(Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
								bool enabled = filter.Definition.Enabled;
								if (enabled)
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

		/// <summary>
		/// Returns null when its feature check is true. Otherwise it builds the filter dictionary
		/// key by decoding a fixed byte table.
		/// </summary>
		public static string GetFilterDictionaryKey4()
        {
            if (Support.StringTable.IsFeatureEnabled(7644))
            {
                // A null here reaches string.Contains in HasEnabledSpatialFilter2, which throws
                // ArgumentNullException once the extension dictionary has any entry.
                return null;
            }
            byte[] bytes = new byte[]
			{
				65,
				67,
				65,
				68,
				43,
				65,
				70,
				56,
				45,
				70,
				73,
				76,
				84,
				69,
				82
			};
			// The bytes are decoded with UTF-7 on every call, so each call returns a new string
			// instance.
			return Encoding.UTF7.GetString(bytes);			
		}

		/// <summary>
		/// Builds the key for the nested spatial filter entry by decoding a fixed byte table with
		/// UTF-7. Unlike GetFilterDictionaryKey4, no feature check comes first.
		/// </summary>
		public static string GetSpatialFilterEntryKey()
        {
            byte[] bytes = new byte[]
			{
				83,
				80,
				65,
				84,
				73,
				65,
				76
			};
			return Encoding.UTF7.GetString(bytes);			
		}

		/// <summary>
		/// Same steps as CollectAllEntities. Items are sorted first only for Plotter media, then
		/// each one is passed in index order to the current plot layout's IsItemFar, whose result
		/// is discarded.
		/// </summary>
		public static void CollectEntities(PointSorting.ItemSorter sorter)
        {
            if (App.Registry.PlotSettings2.CurrentMedia == App.Registry.PlotSettings2.MediaSettings.Plotter)
			{
				sorter.Sort();
			}
			for (int index = 0; index <= (sorter.GetCount() - 1); index++)
			{
				App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(sorter.GetItem(index));
			}			
		}

		public static void ProcessProxyExtents(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            ComputeProxyExtents(transaction, proxy);			
		}

		/// <summary>
		/// Same vertex chaining as TraceVertexLoop, with its own flag. Nothing is emitted when that
		/// feature check returns true. Otherwise zero-width segments are added vertex to vertex in
		/// the order the polyline enumerates them.
		/// </summary>
		public static void DrawPolyline2dChain(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference block = null, Autodesk.AutoCAD.DatabaseServices.BlockReference parentBlock = null)
        {
            if (Support.StringTable.IsFeatureEnabled(7648))
            {
                return;
            }
            bool isFirst = true;
			Autodesk.AutoCAD.Geometry.Point3d firstPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d previousPoint = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			foreach(Autodesk.AutoCAD.DatabaseServices.ObjectId vertexId in polyline)
			{
					var vertex = (Autodesk.AutoCAD.DatabaseServices.Vertex2d)transaction.GetObject(vertexId, OpenMode.ForRead);
					Autodesk.AutoCAD.Geometry.Point3d position = vertex.Position;
					point = new Autodesk.AutoCAD.Geometry.Point3d(position.X, vertex.Position.Y, 0.0);
					if (block != null)
					{
						point = point.TransformBy(block.BlockTransform);
					}
					if (parentBlock != null)
					{
						point = point.TransformBy(parentBlock.BlockTransform);
					}
					// The first mapped point only becomes firstPoint and previousPoint. Each later
					// point adds one segment from the point before it.
					if (isFirst)
					{
						firstPoint = point;
						isFirst = false;
					}
					else
					{
						joiner.AddSegmentFromPoints3D2(previousPoint, point, 0.0);
					}
					previousPoint = point;
			}
			// For a closed polyline the last segment goes back from the final mapped vertex to the
			// first. With no vertices, both ends are the origin.
			if (polyline.Closed)
			{
				joiner.AddSegmentFromPoints3D2(firstPoint, point, 0.0);
			}			
		}

	}
}
