using System;
using System.Linq;
using System.Text;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Colors;

using acad = Autodesk.AutoCAD.ApplicationServices.Application;

using Vector3d = Autodesk.AutoCAD.Geometry.Vector3d;
using AcLine = Autodesk.AutoCAD.DatabaseServices.Line;
using AcDbText = Autodesk.AutoCAD.DatabaseServices.DBText;
using AcPolyline = Autodesk.AutoCAD.DatabaseServices.Polyline;
using Polyline2d = Autodesk.AutoCAD.DatabaseServices.Polyline2d;

using BlockTools;
using Drawing.Curves;
using Bounds;

namespace BlockTools
{
    public sealed partial class BlockBoundsTool
    {
        /// <summary>
        /// Collects the flat outer bounds of one block reference and queues them for plotting. The
        /// work runs only while feature 7528 is enabled.
        /// </summary>
        public static void ShowBlockBounds(Transaction e, BlockReference z)
        {
            if (Support.StringTable.IsFeatureEnabled(7528))
            {
                // The four values hold minX, minY, maxX and maxY. They start at the opposite
                // extremes so that the first extent read replaces all of them. If no entity
                // contributes, the box stays inverted (MaxValue, MaxValue, MinValue, MinValue) and
                // is still queued.
                double aa = double.MaxValue;
                double ab = double.MaxValue;
                double ac = double.MinValue;
                double ad = double.MinValue;

                ObjectId mainObjectId = z.BlockTableRecord;
                // A reference with no definition has nothing to measure, so nothing is queued.
                if (mainObjectId.IsNull)
                    return;

                // Получаем определение блока
                var mainBlockTableRecordMain = (BlockTableRecord)e.GetObject(z.BlockTableRecord, OpenMode.ForRead);
                foreach (ObjectId entityId in mainBlockTableRecordMain)
                {
                    var ent = e.GetObject(entityId, OpenMode.ForRead);
                    if (ent != null)
                    {
                        // Если это примитивный объект, который поддерживает GeometricExtents (например, Line,
                        // Polyline, Polyline2d, Text и т.п.)
                        if (ent is Line || ent is Polyline || ent is Polyline2d || ent is DBText)
                        {
                            Autodesk.AutoCAD.DatabaseServices.Extents3d extents;
                            try
                            {
                                extents = ((Entity)ent).GeometricExtents;
                            }
                            catch
                            {
                                // Для некоторых объектов GeometricExtents может не определиться – пропускаем объект
                                continue;
                            }

                            Autodesk.AutoCAD.Geometry.Point3d minPoint = extents.MinPoint;
                            Autodesk.AutoCAD.Geometry.Point3d maxPoint = extents.MaxPoint;

                            // Преобразуем точки в систему координат главного блока
                            extents = TransformExtents(extents, z.BlockTransform);
                            minPoint = extents.MinPoint;
                            maxPoint = extents.MaxPoint;

                            // Z is dropped because the queued box is flat.
                            double minX = minPoint.X;
                            double minY = minPoint.Y;
                            double maxX = maxPoint.X;
                            double maxY = maxPoint.Y;

                            // Обновляем экстент заранее пройденной геометрии
                            if (aa > minX)
                                aa = minX;
                            if (ab > minY)
                                ab = minY;
                            if (ac < maxX)
                                ac = maxX;
                            if (ad < maxY)
                                ad = maxY;
                        }
                        // Если во внутренних примитивах есть вложенный блок, обрабатываем его содержимое
                        else if (ent is BlockReference)
                        {
                            // Only one level of nesting is opened here. A block reference found
                            // inside the nested block is not followed.
                            var innerBlockRef = (BlockReference)ent;
                            // Проверяем, что у вложенного блока не включён фильтр
                            if (!innerBlockRef.BlockTableRecord.IsNull && !IsFilterEnabled(e, innerBlockRef))
                            {
                                var innerBlockTableRecordMain = (BlockTableRecord)e.GetObject(innerBlockRef.BlockTableRecord, OpenMode.ForRead);
                                foreach (ObjectId innerEntityId in innerBlockTableRecordMain)
                                {
                                    var innerEnt = e.GetObject(innerEntityId, OpenMode.ForRead);
                                    if (innerEnt != null)
                                    {
                                        if (innerEnt is Line || innerEnt is Polyline || innerEnt is Polyline2d || innerEnt is DBText)
                                        {
                                            Autodesk.AutoCAD.DatabaseServices.Extents3d innerExtents;
                                            try
                                            {
                                                innerExtents = ((Entity)innerEnt).GeometricExtents;
                                            }
                                            catch
                                            {
                                                // Если не удалось получить экстент, пропускаем объект
                                                continue;
                                            }
                                            Autodesk.AutoCAD.Geometry.Point3d innerMinPoint = innerExtents.MinPoint;
                                            Autodesk.AutoCAD.Geometry.Point3d innerMaxPoint = innerExtents.MaxPoint;

                                            // Преобразуем с учетом трансформации вложенного блока и основного
                                            innerExtents = TransformExtents(innerExtents, z.BlockTransform * innerBlockRef.BlockTransform);
                                            innerMinPoint = innerExtents.MinPoint;
                                            innerMaxPoint = innerExtents.MaxPoint;

                                            double innerMinX = innerMinPoint.X;
                                            double innerMinY = innerMinPoint.Y;
                                            double innerMaxX = innerMaxPoint.X;
                                            double innerMaxY = innerMaxPoint.Y;

                                            if (aa > innerMinX)
                                                aa = innerMinX;
                                            if (ab > innerMinY)
                                                ab = innerMinY;
                                            if (ac < innerMaxX)
                                                ac = innerMaxX;
                                            if (ad < innerMaxY)
                                                ad = innerMaxY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The finished box goes to the current plot layout, whatever was found.
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(aa, ab, ac, ad));
            }
        }

        /// <summary>
        /// Returns true as soon as any matching filter entry on the reference is enabled. Returns
        /// false when the reference has no extension dictionary or no enabled filter.
        /// </summary>
        public static bool HasEnabledSpatialFilter3(Transaction e, BlockReference z)
        {
            if (z.ExtensionDictionary != ObjectId.Null)
            {
                // This opens the dictionary even on a locked layer (the last argument) and skips
                // erased objects (the third argument).
                var extDict = (DBDictionary)e.GetObject(z.ExtensionDictionary, OpenMode.ForRead, false, true);

                foreach (DBDictionaryEntry entry in extDict)
                {
                    // Entries are matched by substring against the text form of the entry, not by
                    // exact key. So any entry whose text contains the key is searched.
                    if (entry.ToString().Contains(GetFilterDictionaryKey()))
                    {
                        ObjectId spatialDictId = entry.Value;
                        // Unlike the outer dictionary, this object is opened through the id rather
                        // than through the passed transaction.
                        DBDictionary spatialDict = (DBDictionary)spatialDictId.GetObject(OpenMode.ForRead);
                        foreach (DBDictionaryEntry spatialDictEntry in spatialDict)
                        {
                            if (spatialDictEntry.ToString().Contains(GetSpatialFilterName()))
                            {
                                var spatialFilter = (SpatialFilter)spatialDictEntry.Value.GetObject(OpenMode.ForRead);
                                bool spatialFilterEnabled = spatialFilter.Definition.Enabled;

                                if (spatialFilterEnabled)
                                    return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the dictionary key used by HasEnabledSpatialFilter3. The bytes are decoded with
        /// the code page held at string-table index 0, so the result depends on that table.
        /// </summary>
        public static string GetFilterDictionaryKey()
        {
            byte[] vs = null;
            // Bytes 0 to 10 are written only when feature 7532 is off. Bytes 11 to 21 are always
            // written.
            if (!Support.StringTable.IsFeatureEnabled(7532))
            {
                vs = new byte[22];
                vs[0] = 0x41;
                vs[1] = 0x00;
                vs[2] = 0x43;
                vs[3] = 0x00;
                vs[4] = 0x41;
                vs[5] = 0x00;
                vs[6] = 0x44;
                vs[7] = 0x00;
                vs[8] = 0x5F;
                vs[9] = 0x00;
                vs[10] = 0x46;
            }
            vs[11] = 0x00;
            vs[12] = 0x49;
            vs[13] = 0x00;
            vs[14] = 0x4C;
            vs[15] = 0x00;
            vs[16] = 0x54;
            vs[17] = 0x00;
            vs[18] = 0x45;
            vs[19] = 0x00;
            vs[20] = 0x52;
            vs[21] = 0x00;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(vs);
        }

        /// <summary>
        /// Builds the entry name used by HasEnabledSpatialFilter3. It is decoded as UTF-8.
        /// </summary>
        public static string GetSpatialFilterName()
        {
            byte[] vs = new byte[7];
            vs[0] = 0x53;
            vs[1] = 0x50;
            vs[2] = 0x41;
            vs[3] = 0x54;
            vs[4] = 0x49;
            vs[5] = 0x41;
            vs[6] = 0x4C;
            return Encoding.UTF8.GetString(vs);
        }

        /// <summary>
        /// The one-line members below only forward to companion routines with the same arguments.
        /// </summary>
        public static bool IsBlockFiltered2(Transaction e, BlockReference z) => IsBlockFiltered(e, z);

        public static bool IsBlockFilterActive(Transaction e, BlockReference z) => IsBlockVisible2(e, z);

        public static void ProcessSelection(PointSorting.ItemSorter e)
        {
            FlushDrawingContext(e);
        }

        public static void UpdateProxyEntity(Transaction e, ProxyEntity z)
        {
            ProcessProxyEntityData(e, z);
        }

        public static void RefreshProxyEntity(Transaction e, ProxyEntity z)
        {
            ExportProxyEntityGeometry(e, z);
        }

        public static void SyncProxyEntity(Transaction e, ProxyEntity z)
        {
            ProcessProxyItem(e, z);
        }

        /// <summary>
        /// Queues every item held by the sorter onto the current plot layout, in the sorter's
        /// order.
        /// </summary>
        public static void CollectSelectedEntities(PointSorting.ItemSorter e)
        {
            // Items are sorted only when no media mode is set. Otherwise they are queued in the
            // order they are already in.
            if (App.Registry.PlotSettings2.MediaMode == App.Registry.PlotSettings2.MediaSettings.Undefined)
            {
                e.Sort();
            }
            // The count is read again on each pass. An empty sorter queues nothing.
            for (int z = 0; z <= e.GetCount() - 1; z++)
            {
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(e.GetItem(z));
            }
        }

        public static void ValidateProxyEntity(Transaction e, ProxyEntity z) => ProcessProxyEntityE(e, z);

        public static bool CheckBlockBounds(Transaction e, BlockReference z) => IsBlockReferenceProcessed(e, z);

        public static void UpdateBlockReference3(Transaction e, BlockReference z) => ApplyBlockScale(e, z);

        public static void RedrawBlockReference(Transaction e, BlockReference z) => ComputeBlockExtents2(e, z);

        public static string GetBlockLabel(Transaction e, BlockReference z) => GetBlockSourceName(e, z);

        /// <summary>
        /// Decoded with the code page held at string-table index 18. Bytes 0 to 8 are written only
        /// when feature 7540 is off.
        /// </summary>
        public static string GetEncodedTextA()
        {
            byte[] vs = null;
            if (!Support.StringTable.IsFeatureEnabled(7540))
            {
                vs = new byte[18];
                vs[0] = 0xc7;
                vs[1] = 0xeb;
                vs[2] = 0xd1;
                vs[3] = 0xa1;
                vs[4] = 0xd4;
                vs[5] = 0xf1;
                vs[6] = 0xcd;
                vs[7] = 0xbc;
                vs[8] = 0xbf;
            }
            vs[9] = 0xf2;
            vs[10] = 0xcb;
            vs[11] = 0xf9;
            vs[12] = 0xd4;
            vs[13] = 0xda;
            vs[14] = 0xc7;
            vs[15] = 0xf8;
            vs[16] = 0xd3;
            vs[17] = 0xf2;
            return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(vs);
        }

        /// <summary>
        /// Decoded as UTF-7, so runs starting with '+' and ending with '-' become single
        /// characters. Bytes 0 to 9 are written only when feature 7544 is off.
        /// </summary>
        public static string GetUtf7Prefix()
        {
            byte[] vs = null;
            if (!Support.StringTable.IsFeatureEnabled(7544))
            {
                vs = new byte[20];
                vs[0] = 0x2b;
                vs[1] = 0x61;
                vs[2] = 0x32;
                vs[3] = 0x4e;
                vs[4] = 0x58;
                vs[5] = 0x4b;
                vs[6] = 0x46;
                vs[7] = 0x6b;
                vs[8] = 0x45;
                vs[9] = 0x64;
            }
            vs[10] = 0x41;
            vs[11] = 0x5a;
            vs[12] = 0x57;
            vs[13] = 0x2f;
            vs[14] = 0x6e;
            vs[15] = 0x36;
            vs[16] = 0x34;
            vs[17] = 0x2d;
            vs[18] = 0x3a;
            vs[19] = 0x20;
            return Encoding.UTF7.GetString(vs);
        }

        /// <summary>
        /// Decoded as UTF-7 like GetUtf7Prefix. Bytes 0 to 20 are written only when feature 7548 is
        /// off.
        /// </summary>
        public static string GetUtf7Template()
        {
            byte[] vs = null;
            if (!Support.StringTable.IsFeatureEnabled(7548))
            {
                vs = new byte[42];
                vs[0] = 0x2b;
                vs[1] = 0x63;
                vs[2] = 0x72;
                vs[3] = 0x5a;
                vs[4] = 0x67;
                vs[5] = 0x41;
                vs[6] = 0x51;
                vs[7] = 0x2d;
                vs[8] = 0x3a;
                vs[9] = 0x20;
                vs[10] = 0x2b;
                vs[11] = 0x61;
                vs[12] = 0x32;
                vs[13] = 0x4e;
                vs[14] = 0x58;
                vs[15] = 0x4b;
                vs[16] = 0x47;
                vs[17] = 0x4a;
                vs[18] = 0x6e;
                vs[19] = 0x69;
                vs[20] = 0x45;
            }
            vs[21] = 0x78;
            vs[22] = 0x57;
            vs[23] = 0x2f;
            vs[24] = 0x6d;
            vs[25] = 0x68;
            vs[26] = 0x47;
            vs[27] = 0x55;
            vs[28] = 0x67;
            vs[29] = 0x5a;
            vs[30] = 0x6e;
            vs[31] = 0x6b;
            vs[32] = 0x44;
            vs[33] = 0x41;
            vs[34] = 0x43;
            vs[35] = 0x4d;
            vs[36] = 0x41;
            vs[37] = 0x49;
            vs[38] = 0x77;
            vs[39] = 0x41;
            vs[40] = 0x67;
            vs[41] = 0x2d;
            return Encoding.UTF7.GetString(vs);
        }

        public static void LoadSelection(PointSorting.ItemSorter e) => ProcessContext2(e);

        /// <summary>
        /// Forwards through CheckBlockBounds to IsBlockReferenceProcessed. CanBlockBeClipped adds
        /// one more step to the same chain.
        /// </summary>
        public static bool IsBlockWithinBounds(Transaction e, BlockReference z) => CheckBlockBounds(e, z);

        public static void ClearSelection(PointSorting.ItemSorter e) => InitializeEntityList(e);

        public static void ExplodeProxyEntity(Transaction e, ProxyEntity z) => ProcessProxyEntity4(e, z);

        public static void SaveSelection(PointSorting.ItemSorter e) => PrepareEntityList(e);

        public static void DrawPolyline2d(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null) => ApplyPolyline2dBounds(e, z, aa, ab, ac);

        public static string GetBlockHandle(Transaction e, BlockReference z) => GetBlockDisplayText(e, z);

        public static string GetBlockLayer2(Transaction e, BlockReference z) => GetBlockLabel2(e, z);

        public static bool CanBlockBeClipped(Transaction e, BlockReference z) => IsBlockWithinBounds(e, z);

        public static string GetBlockOwner(Transaction e, BlockReference z) => GetBlockReferenceType(e, z);

        /// <summary>
        /// Unlike the block versions, this runs only while feature 7556 is disabled.
        /// </summary>
        public static void ShowProxyReferenceBounds(Transaction e, ProxyEntity z)
        {
            if (!Support.StringTable.IsFeatureEnabled(7556))
            {
                double aa = double.MaxValue;
                double ab = double.MaxValue;
                double ac = double.MinValue;
                double ad = double.MinValue;

                // Получаем все объекты, входящие в геометрию ProxyEntity
                var references = z.GetReferences();
                // Each object referenced by the proxy is measured in its own coordinates, with no
                // transform applied.
                foreach (DBObjectReference reference in references)
                {
                    DBObject ent = e.GetObject(reference.ObjectId, OpenMode.ForRead);
                    if (ent != null)
                    {
                        // Если это примитивный объект, который поддерживает GeometricExtents (например, Line,
                        // Polyline, Polyline2d, Text и т.п.)
                        if (ent is Line || ent is Polyline || ent is Polyline2d || ent is DBText)
                        {
                            // These reads are not wrapped in a try block, so an entity whose
                            // extents cannot be computed throws out of this method.
                            double minX = ((Entity)ent).GeometricExtents.MinPoint.X;
                            double minY = ((Entity)ent).GeometricExtents.MinPoint.Y;
                            double maxX = ((Entity)ent).GeometricExtents.MaxPoint.X;
                            double maxY = ((Entity)ent).GeometricExtents.MaxPoint.Y;

                            // Обновляем экстент заранее пройденной геометрии
                            if (aa > minX)
                                aa = minX;
                            if (ab > minY)
                                ab = minY;
                            if (ac < maxX)
                                ac = maxX;
                            if (ad < maxY)
                                ad = maxY;
                        }
                    }
                }

                // As in ShowBlockBounds, the box is queued even when no referenced object added to
                // it.
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(aa, ab, ac, ad));
            }
        }

        public static void LogSelection(PointSorting.ItemSorter e) => ProcessContextB(e);

        public static string GetBlockPath2(Transaction e, BlockReference z) => GetBlockTableName(e, z);

        /// <summary>
        /// Same steps as ShowBlockBounds, one nested level included, but run only while feature
        /// 7560 is enabled.
        /// </summary>
        public static void ShowNestedBlockBounds(Transaction e, BlockReference z)
        {
            if (Support.StringTable.IsFeatureEnabled(7560))
            {
                double aa = double.MaxValue;
                double ab = double.MaxValue;
                double ac = double.MinValue;
                double ad = double.MinValue;

                ObjectId mainObjectId = z.BlockTableRecord;
                if (mainObjectId.IsNull)
                    return;

                // Получаем определение блока
                var mainBlockTableRecordMain = (BlockTableRecord)e.GetObject(z.BlockTableRecord, OpenMode.ForRead);
                foreach (ObjectId entityId in mainBlockTableRecordMain)
                {
                    var ent = e.GetObject(entityId, OpenMode.ForRead);
                    if (ent != null)
                    {
                        // Если это примитивный объект, который поддерживает GeometricExtents (например, Line,
                        // Polyline, Polyline2d, Text и т.п.)
                        if (ent is Line || ent is Polyline || ent is Polyline2d || ent is DBText)
                        {
                            Autodesk.AutoCAD.DatabaseServices.Extents3d extents;
                            try
                            {
                                extents = ((Entity)ent).GeometricExtents;
                            }
                            catch
                            {
                                // Для некоторых объектов GeometricExtents может не определиться – пропускаем объект
                                continue;
                            }

                            Autodesk.AutoCAD.Geometry.Point3d minPoint = extents.MinPoint;
                            Autodesk.AutoCAD.Geometry.Point3d maxPoint = extents.MaxPoint;

                            // Преобразуем точки в систему координат главного блока
                            extents = TransformExtents(extents, z.BlockTransform);
                            minPoint = extents.MinPoint;
                            maxPoint = extents.MaxPoint;

                            double minX = minPoint.X;
                            double minY = minPoint.Y;
                            double maxX = maxPoint.X;
                            double maxY = maxPoint.Y;

                            // Обновляем экстент заранее пройденной геометрии
                            if (aa > minX)
                                aa = minX;
                            if (ab > minY)
                                ab = minY;
                            if (ac < maxX)
                                ac = maxX;
                            if (ad < maxY)
                                ad = maxY;
                        }
                        // Если во внутренних примитивах есть вложенный блок, обрабатываем его содержимое
                        else if (ent is BlockReference)
                        {
                            var innerBlockRef = (BlockReference)ent;
                            // Проверяем, что у вложенного блока не включён фильтр
                            if (!innerBlockRef.BlockTableRecord.IsNull && !IsFilterEnabled(e, innerBlockRef))
                            {
                                var innerBlockTableRecordMain = (BlockTableRecord)e.GetObject(innerBlockRef.BlockTableRecord, OpenMode.ForRead);
                                foreach (ObjectId innerEntityId in innerBlockTableRecordMain)
                                {
                                    var innerEnt = e.GetObject(innerEntityId, OpenMode.ForRead);
                                    if (innerEnt != null)
                                    {
                                        if (innerEnt is Line || innerEnt is Polyline || innerEnt is Polyline2d || innerEnt is DBText)
                                        {
                                            Autodesk.AutoCAD.DatabaseServices.Extents3d innerExtents;
                                            try
                                            {
                                                innerExtents = ((Entity)innerEnt).GeometricExtents;
                                            }
                                            catch
                                            {
                                                // Если не удалось получить экстент, пропускаем объект
                                                continue;
                                            }
                                            Autodesk.AutoCAD.Geometry.Point3d innerMinPoint = innerExtents.MinPoint;
                                            Autodesk.AutoCAD.Geometry.Point3d innerMaxPoint = innerExtents.MaxPoint;

                                            // Преобразуем с учетом трансформации вложенного блока и основного
                                            innerExtents = TransformExtents(innerExtents, z.BlockTransform * innerBlockRef.BlockTransform);
                                            innerMinPoint = innerExtents.MinPoint;
                                            innerMaxPoint = innerExtents.MaxPoint;

                                            double innerMinX = innerMinPoint.X;
                                            double innerMinY = innerMinPoint.Y;
                                            double innerMaxX = innerMaxPoint.X;
                                            double innerMaxY = innerMaxPoint.Y;

                                            if (aa > innerMinX)
                                                aa = innerMinX;
                                            if (ab > innerMinY)
                                                ab = innerMinY;
                                            if (ac < innerMaxX)
                                                ac = innerMaxX;
                                            if (ad < innerMaxY)
                                                ad = innerMaxY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The box is queued even when it is still inverted.
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(aa, ab, ac, ad));
            }
        }

        public static string GetBlockComment(Transaction e, BlockReference z) => GetBlockName(e, z);

        public static void DrawPolyline2dOutline3(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null) => DrawPolyline2dOutline(e, z, aa, ab, ac);

        public static bool IsBlockVisible(Transaction e, BlockReference z) => IsBlockIncluded(e, z);
    }
}
