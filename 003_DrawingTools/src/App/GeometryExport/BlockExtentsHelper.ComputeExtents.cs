using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using System;

namespace App.GeometryExport
{
	public sealed partial class BlockExtentsHelper
	{
		public static void DrawPolylineOutline(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			if (FeatureFlags.IsEnabled(2384))
			{
#pragma warning disable CS0618 // Type or member is obsolete
				Autodesk.AutoCAD.Geometry.Point3d point3d = psource.GetPoint3dAt(0);
				Autodesk.AutoCAD.Geometry.Point3d point3d2 = psource.GetPoint3dAt(1);
				double val = Math.Max(psource.GetStartWidthAt(0), psource.GetEndWidthAt(1));
				Autodesk.AutoCAD.Geometry.Vector3d vector3d = new Autodesk.AutoCAD.Geometry.Vector3d(point3d.X, point3d.Y, 0.0);
				Autodesk.AutoCAD.Geometry.Vector3d vector3d2 = new Autodesk.AutoCAD.Geometry.Vector3d(point3d2.X, point3d2.Y, 0.0);
				Autodesk.AutoCAD.Geometry.Vector3d vector3d3 = vector3d2 - vector3d;
				vector3d3 = vector3d3.GetPerpendicularVector() * val;
				if (br != null)
				{
					point3d = point3d.TransformBy(br.BlockTransform);
					vector3d3 = vector3d3.TransformBy(br.BlockTransform);
				}
				if (brDyn != null)
				{
					point3d = point3d.TransformBy(brDyn.BlockTransform);
					vector3d3 = vector3d3.TransformBy(brDyn.BlockTransform);
				}
				val = vector3d3.Length;
				Autodesk.AutoCAD.Geometry.Point3d point3d3 = point3d;
				Autodesk.AutoCAD.Geometry.Point3d point3d4 = default(Autodesk.AutoCAD.Geometry.Point3d);
#pragma warning restore CS0618 // Type or member is obsolete
				for (int i = 1; i <= psource.NumberOfVertices - 1; i++)
				{
#pragma warning disable CS0618 // Type or member is obsolete
					point3d4 = psource.GetPoint3dAt(i);
#pragma warning restore CS0618 // Type or member is obsolete
					if (br != null)
					{
						point3d4 = point3d4.TransformBy(br.BlockTransform);
					}
					if (brDyn != null)
					{
						point3d4 = point3d4.TransformBy(brDyn.BlockTransform);
					}
					ptlist.AddSegment(point3d3, point3d4, val);
					point3d3 = point3d4;
				}
				if (psource.Closed)
				{
					ptlist.AddSegment(point3d, point3d4, val);
				}
			}
		}
		public static void ProcessProxyEntity(Transaction curTr, ProxyEntity proxy)
		{
			ProcessProxyEntity4(curTr, proxy);
		}
		public static void ResetPolylineCache()
		{
			ResetPolylineState();
		}
		public static void ResetBlockCache()
		{
			ResetPendingBlocks();
		}
		public static string ReadBlockReferenceName(Transaction curTr, BlockReference br)
		{
			return ReadBlockNameCore(curTr, br);
		}
		public static void DrawPolyline2dOutline2(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolyline2dEdges(curTr, pl, ptlist, br, brDyn);
		}
		public static string ResolveBlockName(Transaction curTr, BlockReference br)
		{
			return ResolveBlockNameCore(curTr, br);
		}
		public static void TracePolyline2dOutline(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			TracePolyline2dOutlineCore(curTr, pl, ptlist, br, brDyn);
		}
		public static bool IsBlockReferenceVisible(Transaction curTr, BlockReference br)
		{
			return IsBlockReferenceVisibleCore(curTr, br);
		}
		public static void ComputeBlockExtents(Transaction curTr, BlockReference br)
		{
			if (FeatureFlags.IsEnabled(2388))
			{
				return;
			}
			ObjectId blockTableRecord = br.BlockTableRecord;
			if (blockTableRecord.IsNull)
			{
				return;
			}
			double num = double.MaxValue;
			double num2 = double.MaxValue;
			double num3 = double.MinValue;
			double num4 = double.MinValue;
			BlockTableRecord blockTableRecord2 = (BlockTableRecord)curTr.GetObject(br.BlockTableRecord, OpenMode.ForRead);
			foreach (ObjectId item in blockTableRecord2)
			{
				DBObject dBObject = curTr.GetObject(item, OpenMode.ForRead);
				if (dBObject != null)
				{
					if (dBObject is Line || dBObject is Polyline || dBObject is Polyline2d || dBObject is DBText)
					{
						Autodesk.AutoCAD.DatabaseServices.Extents3d geometricExtents;
						try
						{
							geometricExtents = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject).GeometricExtents;
						}
						catch
						{
							continue;
						}
						Autodesk.AutoCAD.Geometry.Point3d point3d = geometricExtents.MinPoint;
						Autodesk.AutoCAD.Geometry.Point3d maxPoint = geometricExtents.MaxPoint;
						geometricExtents = TransformExtents(geometricExtents, br.BlockTransform);
						point3d = geometricExtents.MinPoint;
						maxPoint = geometricExtents.MaxPoint;
						double x = point3d.X;
						double y = point3d.Y;
						double x2 = maxPoint.X;
						double y2 = maxPoint.Y;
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
					else if (dBObject is BlockReference)
					{
						BlockReference blockReference = (BlockReference)dBObject;
						if (!blockReference.BlockTableRecord.IsNull && !IsBlockExcluded(curTr, blockReference))
						{
							BlockTableRecord blockTableRecord3 = (BlockTableRecord)curTr.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
							foreach (ObjectId item2 in blockTableRecord3)
							{
								DBObject dBObject2 = curTr.GetObject(item2, OpenMode.ForRead);
								if (dBObject2 != null && (dBObject2 is Line || dBObject2 is Polyline || dBObject2 is Polyline2d || dBObject2 is DBText))
								{
									Autodesk.AutoCAD.DatabaseServices.Extents3d geometricExtents2;
									try
									{
										geometricExtents2 = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject2).GeometricExtents;
									}
									catch
									{
										continue;
									}
									Autodesk.AutoCAD.Geometry.Point3d point3d2 = geometricExtents2.MinPoint;
									Autodesk.AutoCAD.Geometry.Point3d maxPoint2 = geometricExtents2.MaxPoint;
									geometricExtents2 = TransformExtents(geometricExtents2, br.BlockTransform * blockReference.BlockTransform);
									point3d2 = geometricExtents2.MinPoint;
									maxPoint2 = geometricExtents2.MaxPoint;
									double x3 = point3d2.X;
									double y3 = point3d2.Y;
									double x4 = maxPoint2.X;
									double y4 = maxPoint2.Y;
									if (num > x3)
									{
										num = x3;
									}
									if (num2 > y3)
									{
										num2 = y3;
									}
									if (num3 < x4)
									{
										num3 = x4;
									}
									if (num4 < y4)
									{
										num4 = y4;
									}
								}
							}
						}
					}
				}
			}
			ExtentsCollector.ExtentsOutput.Add(new Extents2d(num, num2, num3, num4));
		}
		public static void TraceVertexOutline(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			if (FeatureFlags.IsEnabled(2392))
			{
				return;
			}
			bool flag = true;
			Autodesk.AutoCAD.Geometry.Point3d point3d = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point3d2 = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point3d3 = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			foreach (ObjectId item in pl)
			{
				Vertex2d vertex2d = (Vertex2d)curTr.GetObject(item, OpenMode.ForRead);
				Autodesk.AutoCAD.Geometry.Point3d position = vertex2d.Position;
				point3d3 = new Point3d(position.X, vertex2d.Position.Y, 0.0);
				if (br != null)
				{
					point3d3 = point3d3.TransformBy(br.BlockTransform);
				}
				if (brDyn != null)
				{
					point3d3 = point3d3.TransformBy(brDyn.BlockTransform);
				}
				if (flag)
				{
					point3d = point3d3;
					flag = false;
				}
				else
				{
					ptlist.AddSegment(point3d2, point3d3, 0.0);
				}
				point3d2 = point3d3;
			}
			if (pl.Closed)
			{
				ptlist.AddSegment(point3d, point3d3, 0.0);
			}
		}
		public static void DrawPolylineOutlineFast(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineOutlineCore(psource, ptlist, br, brDyn);
		}
		public static void DrawPolylineSegments(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineSegmentsCore(psource, ptlist, br, brDyn);
		}
		public static void ResetPolylineState()
		{
			ResetDrawingState2();
		}
		public static void ReleaseEntity(EntityCollection entities)
		{
			ClearEntityCollection(entities);
		}
		public static void UpdateBlockReference(Transaction curTr, BlockReference br)
		{
			UpdateBlockReferenceCore(curTr, br);
		}
		public static void DrawPolylineWidthOutline(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			EmitWidePolylineOutline(psource, ptlist, br, brDyn);
		}
		public static void ClearPendingEntities()
		{
			ClearPendingEntitiesCore();
		}
		public static void FlushDeferredWork()
		{
			FlushDeferredWorkCore();
		}
		public static void DisposeEntityHandle(EntityCollection entities)
		{
			DisposeEntityHandleCore(entities);
		}
		public static string GetBlockReferenceName(Transaction curTr, BlockReference br)
		{
			return GetBlockReferenceNameCore(curTr, br);
		}
		public static string GetBlockReferenceLabel(Transaction curTr, BlockReference br)
		{
			return GetBlockLayerName(curTr, br);
		}
		public static string GetBlockDefinitionName(Transaction curTr, BlockReference br)
		{
			Autodesk.AutoCAD.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			_ = doc.Database;
			BlockTableRecord blockTableRecord = (BlockTableRecord)curTr.GetObject(br.BlockTableRecord, OpenMode.ForRead);
			return blockTableRecord.Name;
		}
		public static void DisposeEntityCollection(EntityCollection entities)
		{
			ReleaseEntity(entities);
		}
		public static void CloseEntityRecord(EntityCollection entities)
		{
			SaveSession(entities);
		}
		public static bool IsBlockOnLayer(Transaction curTr, BlockReference br)
		{
			return IsBlockOnLayerCore(curTr, br);
		}
		public static string GetBlockTableName(Transaction curTr, BlockReference br)
		{
			return GetBlockTableNameCore(curTr, br);
		}
		public static void ResetDrawingState()
		{
			ResetDrawingStateCore();
		}
		public static bool IsBlockInModelSpace(Transaction curTr, BlockReference br)
		{
			return IsBlockInModelSpaceCore(curTr, br);
		}
		public static void DrawPolylineSpline(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineSplineCore(psource, ptlist, br, brDyn);
		}
		public static void ReleaseEntityList(EntityCollection entities)
		{
			ResetEntityCollection(entities);
		}
		public static void ProcessProxyEntityBatch(Transaction curTr, ProxyEntity proxy)
		{
			UpdateProxyEntity(curTr, proxy);
		}
		public static void DrawPolylineCorners(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			EmitPolylineRibbon(psource, ptlist, br, brDyn);
		}
		public static string GetBlockNameForProxy(Transaction curTr, BlockReference br)
		{
			return GetBlockDescription2(curTr, br);
		}
		public static void ProcessProxyReferences(Transaction curTr, ProxyEntity proxy)
		{
			ProcessProxyReferencesCore(curTr, proxy);
		}
		public static void ResetDrawingCaches()
		{
			ResetDrawingCachesCore();
		}
		public static bool IsBlockProxyValid(Transaction curTr, BlockReference br)
		{
			return IsBlockNested(curTr, br);
		}
		public static void ClearRenderCaches()
		{
			ClearRenderCachesCore();
		}
		public static void DisposeEntityList(EntityCollection entities)
		{
			ReleaseEntityRecord(entities);
		}
		public static void TraceSplinePolyline2d(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			TraceSplinePolyline2dCore(curTr, pl, ptlist, br, brDyn);
		}
		public static void ProcessProxyEntityReferences(Transaction curTr, ProxyEntity proxy)
		{
			ProcessProxyReferences(curTr, proxy);
		}
		public static void DrawPolylineWithBlocks(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineWidthOutline(psource, ptlist, br, brDyn);
		}
		public static void DrawPolylineBlockOutline(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			EmitPolylineCorners(psource, ptlist, br, brDyn);
		}
		public static void ReleaseEntityHandle(EntityCollection entities)
		{
			DisposeEntityHandle(entities);
		}
		public static void ReleaseEntityRecord(EntityCollection entities)
		{
			LoadEntityCollection(entities);
		}
		public static void UpdateBlockLayer(Transaction curTr, BlockReference br)
		{
			AddBlockSegments(curTr, br);
		}
		public static void DisposeEntityHandleList(EntityCollection entities)
		{
			ReleaseEntityHandle(entities);
		}
		public static void TracePolyline2dBlockOutline(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolyline2dSegments(curTr, pl, ptlist, br, brDyn);
		}
		public static void ResetPendingBlocks()
		{
			ResetPendingBlocksCore();
		}
		public static void ReportEntityExtents(EntityCollection entities)
		{
			if (ExtentsCollector.Mode == ExtentsCollector.ExtentsMode.Undefined)
			{
				entities.Refresh();
			}
			for (int i = 0; i <= entities.GetCount() - 1; i++)
			{
				ExtentsCollector.ExtentsOutput.Add(entities.GetExtentsAt(i));
			}
		}
		public static void DrawPolylineOutlineWithBlocks(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineOutlineWithBlocksCore(psource, ptlist, br, brDyn);
		}
		public static void DrawPolylineCornerOutline(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			DrawPolylineCornerOutlineCore(psource, ptlist, br, brDyn);
		}
		public static void ClearDeferredCaches()
		{
			ClearDeferredCachesCore();
		}
		public static void ResetRenderState()
		{
			ResetRenderStateCore();
		}
		public static void ComputeProxyExtents(Transaction curTr, ProxyEntity proxy)
		{
			if (FeatureFlags.IsEnabled(2400))
			{
				return;
			}
			double num = double.MaxValue;
			double num2 = double.MaxValue;
			double num3 = double.MinValue;
			double num4 = double.MinValue;
			DBObjectReferenceCollection references = proxy.GetReferences();
			foreach (DBObjectReference item in references)
			{
				_ = item.ObjectId;
				DBObject dBObject = curTr.GetObject(item.ObjectId, OpenMode.ForRead);
				if (dBObject != null && (dBObject is Line || dBObject is Polyline || dBObject is Polyline2d || dBObject is DBText))
				{
					double x = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject).GeometricExtents.MinPoint.X;
					double y = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject).GeometricExtents.MinPoint.Y;
				double x2 = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject).GeometricExtents.MaxPoint.X;
				double y2 = ((Autodesk.AutoCAD.DatabaseServices.Entity)dBObject).GeometricExtents.MaxPoint.Y;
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
			ExtentsCollector.ExtentsOutput.Add(new Extents2d(num, num2, num3, num4));
		}
		public static void DrawPolylineBlockSegments(Polyline psource, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			RenderPolylineGeometry(psource, ptlist, br, brDyn);
		}
		public static void DisposeEntityRecordList(EntityCollection entities)
		{
			ClearGeometryBatch(entities);
		}
		public static void TraceBlockVertexOutline(Transaction curTr, Polyline2d pl, ISegmentSink ptlist, BlockReference br = null, BlockReference brDyn = null)
		{
			if (!FeatureFlags.IsEnabled(2404))
			{
				return;
			}
			bool flag = true;
			Autodesk.AutoCAD.Geometry.Point3d point3d = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point3d2 = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			Autodesk.AutoCAD.Geometry.Point3d point3d3 = Autodesk.AutoCAD.Geometry.Point3d.Origin;
			foreach (ObjectId item in pl)
			{
				Vertex2d vertex2d = (Vertex2d)curTr.GetObject(item, OpenMode.ForRead);
				Autodesk.AutoCAD.Geometry.Point3d position = vertex2d.Position;
				point3d3 = new Point3d(position.X, vertex2d.Position.Y, 0.0);
				if (br != null)
				{
					point3d3 = point3d3.TransformBy(br.BlockTransform);
				}
				if (brDyn != null)
				{
					point3d3 = point3d3.TransformBy(brDyn.BlockTransform);
				}
				if (flag)
				{
					point3d = point3d3;
					flag = false;
				}
				else
				{
					ptlist.AddSegment(point3d2, point3d3, 0.0);
				}
				point3d2 = point3d3;
			}
			if (pl.Closed)
			{
				ptlist.AddSegment(point3d, point3d3, 0.0);
			}
		}
		public static bool IsBlockNested2(Transaction curTr, BlockReference br)
		{
			return IsBlockUnlocked(curTr, br);
		}
		public static void ProcessProxyEntityGroup(Transaction curTr, ProxyEntity proxy)
		{
			ProcessProxyEntityGroupCore(curTr, proxy);
		}
		public static void ReleaseEntityCollection2(EntityCollection entities)
		{
			ReleaseEntityCollectionCore(entities);
		}
		public static void DisposeEntityHandles(EntityCollection entities)
		{
			ReleaseEntityCollection(entities);
		}
		public static void ClearCaches()
		{
			ClearRenderCaches();
		}
		public static bool IsBlockEntityVisible(Transaction curTr, BlockReference br)
		{
			return IsBlockEntityVisibleCore(curTr, br);
		}
		public static void ProcessProxyEntityList(Transaction curTr, ProxyEntity proxy)
		{
			RefreshProxyEntity(curTr, proxy);
		}
		public static void DisposeEntityRecordCollection(EntityCollection entities)
		{
			DisposeEntityRecordCollectionCore(entities);
		}
	}
}
