using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Ep7odboXa2RiosiPGF;
using aZgvygRNwRGfoS1pHpx;
using fBkZ1Bcyse01UTatOoY;
using u6ysBHYJntL4Zjar0i;

namespace App.GeometryExport
{
	public sealed partial class BlockExtentsHelper
	{
		public static void QueuePolylineStrokes(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			DrawPolylineSegments(parent, col, _myBlock, _parentBlock);
		}

		public static void QueuePolylineOutline(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			DrawPolylineBlockSegments(parent, col, _myBlock, _parentBlock);
		}

		public static void FlushGeometryBatch(EntityCollection blockTables)
		{
			FlushGeometryBatchCore(blockTables);
		}

		public static void AddPolyline2dSegments(Transaction t, Polyline2d parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			if (FeatureFlags.IsSet(0x918))
			{
				return;
			}
			bool flag = true;
			Point3d point3d = Point3d.Origin;
			Point3d point3d2 = Point3d.Origin;
			Point3d point3d3 = Point3d.Origin;
			foreach (ObjectId id in parent)
			{
				Vertex2d vertex2d = (Vertex2d)t.GetObject(id, OpenMode.ForRead);
				Point3d point3d4 = vertex2d.Position;
				point3d3 = new Point3d(point3d4.X, vertex2d.Position.Y, 0.0);
				if (_myBlock != null)
				{
					point3d3 = point3d3.TransformBy(_myBlock.BlockTransform);
				}
				if (_parentBlock != null)
				{
					point3d3 = point3d3.TransformBy(_parentBlock.BlockTransform);
				}
				if (flag)
				{
					point3d = point3d3;
					flag = false;
				}
				else
				{
					col.AddSegment(point3d2, point3d3, 0.0);
				}
				point3d2 = point3d3;
			}
			if (parent.Closed)
			{
				col.AddSegment(point3d, point3d3, 0.0);
			}
		}

		public static void ComputeReferenceExtents(Transaction t, ProxyEntity parent)
		{
			if (FeatureFlags.IsSet(0x91C))
			{
				return;
			}
			double num = double.MaxValue;
			double num2 = double.MaxValue;
			double num3 = double.MinValue;
			double num4 = double.MinValue;
			foreach (DBObjectReference dbobjectReference in parent.GetReferences())
			{
				DBObject dbobject = t.GetObject(dbobjectReference.ObjectId, OpenMode.ForRead);
				if (!(dbobject == null) && (dbobject is Line || dbobject is Polyline || dbobject is Polyline2d || dbobject is DBText))
				{
					Entity entity = (Entity)dbobject;
					Extents3d geometricExtents = entity.GeometricExtents;
					Point3d minPoint = geometricExtents.MinPoint;
					double x = minPoint.X;
					Extents3d geometricExtents2 = entity.GeometricExtents;
					Point3d minPoint2 = geometricExtents2.MinPoint;
					double y = minPoint2.Y;
					Extents3d geometricExtents3 = entity.GeometricExtents;
					Point3d maxPoint = geometricExtents3.MaxPoint;
					double x2 = maxPoint.X;
					double y2 = entity.GeometricExtents.MaxPoint.Y;
					if (num > x)
					{
						num = x;
					}
					if (num2 > y)
					{
						num2 = y;
					}
					if (num3 < x2)
					{
						num3 = x2;
					}
					if (num4 < y2)
					{
						num4 = y2;
					}
				}
			}
			ExtentsCollector.ExtentsOutput.Add(new Bounds.Extents2d(num, num2, num3, num4));
		}

		public static void CommitGeometryBatch(EntityCollection blockTables)
		{
			CommitGeometryBatchCore(blockTables);
		}

		public static string GetBlockDescription(Transaction t, BlockReference b)
		{
			return ResolveBlockDescription(t, b);
		}

		public static bool HasBlockGeometry(Transaction t, BlockReference b)
		{
			return HasBlockGeometryCore(t, b);
		}

		public static void AddPolylineWidthSegments(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			if (FeatureFlags.IsSet(0x920))
			{
				return;
			}
			Point3d point3dAt = parent.GetPoint3dAt(0);
			Point3d point3dAt2 = parent.GetPoint3dAt(1);
			double val = Math.Max(parent.GetStartWidthAt(0), parent.GetEndWidthAt(1));
			Vector3d vector3d = new Vector3d(point3dAt.X, point3dAt.Y, 0.0);
			Vector3d vector3d2 = new Vector3d(point3dAt2.X, point3dAt2.Y, 0.0);
			Vector3d value = vector3d2 - vector3d;
			Vector3d vector3d3 = value.GetPerpendicularVector() * val;
			if (_myBlock != null)
			{
				point3dAt = point3dAt.TransformBy(_myBlock.BlockTransform);
				vector3d3 = vector3d3.TransformBy(_myBlock.BlockTransform);
			}
			if (_parentBlock != null)
			{
				point3dAt = point3dAt.TransformBy(_parentBlock.BlockTransform);
				vector3d3 = vector3d3.TransformBy(_parentBlock.BlockTransform);
			}
			val = vector3d3.Length;
			Point3d point3d = point3dAt;
			Point3d point3dAt3 = default(Point3d);
			for (int i = 1; i <= parent.NumberOfVertices - 1; i++)
			{
				point3dAt3 = parent.GetPoint3dAt(i);
				if (_myBlock != null)
				{
					point3dAt3 = point3dAt3.TransformBy(_myBlock.BlockTransform);
				}
				if (_parentBlock != null)
				{
					point3dAt3 = point3dAt3.TransformBy(_parentBlock.BlockTransform);
				}
				col.AddSegment(point3d, point3dAt3, val);
				point3d = point3dAt3;
			}
			if (parent.Closed)
			{
				col.AddSegment(point3dAt, point3dAt3, val);
			}
		}

		public static void DrawPolylineStrokes(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			EmitPolylineCenterline(parent, col, _myBlock, _parentBlock);
		}

		public static void ProcessProxyEntity2(Transaction t, ProxyEntity parent)
		{
			ProcessProxyEntityCore(t, parent);
		}

		public static void ClearGeometryBatch(EntityCollection blockTables)
		{
			ClearExtentsBuffer(blockTables);
		}

		public static void ResetCachedState()
		{
			ResetCachedStateCore();
		}

		public static void CollectProxyReferences(Transaction t, ProxyEntity parent)
		{
			CollectProxyDetails(t, parent);
		}

		public static void RefreshCache()
		{
			RefreshCacheCore();
		}

		public static void ReloadSettings()
		{
			ReloadSettingsCore();
		}

		public static void ProcessBlockReference3(Transaction _myTransaction, BlockReference b)
		{
			ProcessBlockReferenceCore(_myTransaction, b);
		}

		public static void CollectBlockReferences(Transaction t, BlockReference b)
		{
			CollectBlockReferencesCore(t, b);
		}

		public static void FinalizeSession(EntityCollection blockTables)
		{
			DisposeEntityRecordCollection(blockTables);
		}

		public static void CheckBlockReference(Transaction _myTransaction, BlockReference b)
		{
			ProcessBlockTransform(_myTransaction, b);
		}

		public static string GetBlockName(Transaction t, BlockReference b)
		{
			Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Database database = mdiActiveDocument.Database;
			BlockTableRecord blockTableRecord = (BlockTableRecord)t.GetObject(b.BlockTableRecord, OpenMode.ForRead);
			return blockTableRecord.Name;
		}

		public static void ApplyProxyStyle(Transaction t, ProxyEntity parent)
		{
			ProcessProxyEntityGroup(t, parent);
		}

		public static void ProcessBlockAttributes(Transaction t, BlockReference b)
		{
			CollectBlockEntries(t, b);
		}

		public static void ProcessProxyAttributes(Transaction t, ProxyEntity parent)
		{
			ProcessProxyAttributesCore(t, parent);
		}

		public static void ReleaseContext(EntityCollection blockTables)
		{
			DisposeEntityCollection(blockTables);
		}

		public static bool CanProcessBlock(Transaction t, BlockReference b)
		{
			return IsBlockExplodable(t, b);
		}

		public static void ExplodeBlockReference(Transaction t, BlockReference b)
		{
			ExplodeBlockReferenceCore(t, b);
		}

		public static void ProcessBlockTransform(Transaction _myTransaction, BlockReference b)
		{
			CollectBlockExtents(_myTransaction, b);
		}

		public static void SaveSession(EntityCollection blockTables)
		{
			ProcessExtentsList(blockTables);
		}

		public static string GetBlockDisplayName(Transaction t, BlockReference b)
		{
			return GetBlockDisplayNameCore(t, b);
		}

		public static void AddPolyline2dOutline(Transaction t, Polyline2d parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			if (FeatureFlags.IsSet(0x930))
			{
				bool flag = true;
				Point3d point3d = Point3d.Origin;
				Point3d point3d2 = Point3d.Origin;
				Point3d point3d3 = Point3d.Origin;
				foreach (ObjectId id in parent)
				{
					Vertex2d vertex2d = (Vertex2d)t.GetObject(id, OpenMode.ForRead);
					Point3d point3d4 = vertex2d.Position;
					point3d3 = new Point3d(point3d4.X, vertex2d.Position.Y, 0.0);
					if (_myBlock != null)
					{
						point3d3 = point3d3.TransformBy(_myBlock.BlockTransform);
					}
					if (_parentBlock != null)
					{
						point3d3 = point3d3.TransformBy(_parentBlock.BlockTransform);
					}
					if (flag)
					{
						point3d = point3d3;
						flag = false;
					}
					else
					{
						col.AddSegment(point3d2, point3d3, 0.0);
					}
					point3d2 = point3d3;
				}
				if (parent.Closed)
				{
					col.AddSegment(point3d, point3d3, 0.0);
				}
			}
		}

		public static void ExplodeBlock(Transaction t, BlockReference b)
		{
			ExplodeBlockReference(t, b);
		}

		public static void AddPolyline2dStrokes(Transaction t, Polyline2d parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			AddPolyline2dStrokesCore(t, parent, col, _myBlock, _parentBlock);
		}

		public static void ApplyBlockStyle(Transaction t, BlockReference b)
		{
			ApplyBlockStyleCore(t, b);
		}

		public static string GetBlockTableName2(Transaction t, BlockReference b)
		{
			Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Database database = mdiActiveDocument.Database;
			BlockTableRecord blockTableRecord = (BlockTableRecord)t.GetObject(b.BlockTableRecord, OpenMode.ForRead);
			return blockTableRecord.Name;
		}

		public static void ProcessProxyGeometry(Transaction t, ProxyEntity parent)
		{
			ProcessProxyGeometryCore(t, parent);
		}

		public static void DrawPolyline2dSegments(Transaction t, Polyline2d parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			EmitVertexRibbon(t, parent, col, _myBlock, _parentBlock);
		}

		public static void PrepareDrawing()
		{
			PrepareDrawingCore();
		}

		public static string GetBlockLabel(Transaction t, BlockReference b)
		{
			return GetBlockLabelCore(t, b);
		}

		public static void AddPolylineWidthOutline(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			if (FeatureFlags.IsSet(0x934))
			{
				Point3d point3dAt = parent.GetPoint3dAt(0);
				Point3d point3dAt2 = parent.GetPoint3dAt(1);
				double val = Math.Max(parent.GetStartWidthAt(0), parent.GetEndWidthAt(1));
				Vector3d vector3d = new Vector3d(point3dAt.X, point3dAt.Y, 0.0);
				Vector3d vector3d2 = new Vector3d(point3dAt2.X, point3dAt2.Y, 0.0);
				Vector3d value = vector3d2 - vector3d;
				Vector3d vector3d3 = value.GetPerpendicularVector() * val;
				if (_myBlock != null)
				{
					point3dAt = point3dAt.TransformBy(_myBlock.BlockTransform);
					vector3d3 = vector3d3.TransformBy(_myBlock.BlockTransform);
				}
				if (_parentBlock != null)
				{
					point3dAt = point3dAt.TransformBy(_parentBlock.BlockTransform);
					vector3d3 = vector3d3.TransformBy(_parentBlock.BlockTransform);
				}
				val = vector3d3.Length;
				Point3d point3d = point3dAt;
				Point3d point3dAt3 = default(Point3d);
				for (int i = 1; i <= parent.NumberOfVertices - 1; i++)
				{
					point3dAt3 = parent.GetPoint3dAt(i);
					if (_myBlock != null)
					{
						point3dAt3 = point3dAt3.TransformBy(_myBlock.BlockTransform);
					}
					if (_parentBlock != null)
					{
						point3dAt3 = point3dAt3.TransformBy(_parentBlock.BlockTransform);
					}
					col.AddSegment(point3d, point3dAt3, val);
					point3d = point3dAt3;
				}
				if (parent.Closed)
				{
					col.AddSegment(point3dAt, point3dAt3, val);
				}
			}
		}

		public static void ResetDrawingState2()
		{
			ResetDrawingStateCore();
		}

		public static void QueuePolylineEdges(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			DrawPolylineOutlineWithBlocks(parent, col, _myBlock, _parentBlock);
		}

		public static void ApplyProxyAttributes(Transaction t, ProxyEntity parent)
		{
			ProcessProxyAttributes(t, parent);
		}

		public static void ExportSessionItems(EntityCollection blockTables)
		{
			if (ExtentsCollector.Mode == ExtentsCollector.ExtentsMode.Unset)
			{
				blockTables.Prepare();
			}
			for (int i = 0; i <= blockTables.Count() - 1; i++)
			{
				ExtentsCollector.ExtentsOutput.Add(blockTables.GetItem(i));
			}
		}

		public static void CollectProxyDetails(Transaction t, ProxyEntity parent)
		{
			AddProxyOutline(t, parent);
		}

		public static string ResolveBlockDescription(Transaction t, BlockReference b)
		{
			return ResolveBlockDescriptionCore(t, b);
		}

		public static void ApplyBlockAttributes(Transaction t, BlockReference b)
		{
			ApplyBlockAttributesCore(t, b);
		}

		public static void ProcessBlockEntries(Transaction t, BlockReference b)
		{
			ProcessBlockEntriesCore(t, b);
		}

		public static void CollectBlockEntries(Transaction t, BlockReference b)
		{
			CollectBlockEntriesCore(t, b);
		}

		public static void DrawPolylineWidths(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			EmitPolylineEdges(parent, col, _myBlock, _parentBlock);
		}

		public static void AddPolylineWidthEdges(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			if (FeatureFlags.IsSet(0x93C))
			{
				return;
			}
			Point3d point3dAt = parent.GetPoint3dAt(0);
			Point3d point3dAt2 = parent.GetPoint3dAt(1);
			double val = Math.Max(parent.GetStartWidthAt(0), parent.GetEndWidthAt(1));
			Vector3d vector3d = new Vector3d(point3dAt.X, point3dAt.Y, 0.0);
			Vector3d vector3d2 = new Vector3d(point3dAt2.X, point3dAt2.Y, 0.0);
			Vector3d value = vector3d2 - vector3d;
			Vector3d vector3d3 = value.GetPerpendicularVector() * val;
			if (_myBlock != null)
			{
				point3dAt = point3dAt.TransformBy(_myBlock.BlockTransform);
				vector3d3 = vector3d3.TransformBy(_myBlock.BlockTransform);
			}
			if (_parentBlock != null)
			{
				point3dAt = point3dAt.TransformBy(_parentBlock.BlockTransform);
				vector3d3 = vector3d3.TransformBy(_parentBlock.BlockTransform);
			}
			val = vector3d3.Length;
			Point3d point3d = point3dAt;
			Point3d point3dAt3 = default(Point3d);
			for (int i = 1; i <= parent.NumberOfVertices - 1; i++)
			{
				point3dAt3 = parent.GetPoint3dAt(i);
				if (_myBlock != null)
				{
					point3dAt3 = point3dAt3.TransformBy(_myBlock.BlockTransform);
				}
				if (_parentBlock != null)
				{
					point3dAt3 = point3dAt3.TransformBy(_parentBlock.BlockTransform);
				}
				col.AddSegment(point3d, point3dAt3, val);
				point3d = point3dAt3;
			}
			if (parent.Closed)
			{
				col.AddSegment(point3dAt, point3dAt3, val);
			}
		}

		public static void AddPolyline2dEdges(Transaction t, Polyline2d parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			AddPolyline2dEdgesCore(t, parent, col, _myBlock, _parentBlock);
		}

		public static bool IsBlockExplodable(Transaction t, BlockReference b)
		{
			return HasBlockGeometry(t, b);
		}

		public static void DrawPolylineOutline2(Polyline parent, ISegmentSink col, BlockReference _myBlock = null, BlockReference _parentBlock = null)
		{
			DrawPolylineOutlineCore(parent, col, _myBlock, _parentBlock);
		}

		public static void ProcessProxyReferences2(Transaction t, ProxyEntity parent)
		{
			CollectProxyReferences2(t, parent);
		}

		public static string GetBlockTitle(Transaction t, BlockReference b)
		{
			return GetBlockTitleCore(t, b);
		}

		public static void ProcessBlockStyle(Transaction t, BlockReference b)
		{
			ProcessBlockStyleCore(t, b);
		}
	}
}
