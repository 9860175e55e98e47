/*
 * Exposes public static entry points on BlockBoundsTool, most of which forward their arguments
 * unchanged to other members of the same partial class, covering item sorters, block references,
 * polylines and proxy entities. Two methods do their own work. Behind a numeric feature check,
 * each opens every object a proxy entity references. It then takes the union of the 2D geometric
 * extents of the lines, polylines, 2D polylines and single-line text among them, and passes the
 * resulting box to the current plot layout's IsItemFar. A static constructor validates a license
 * before any member is first used.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace BlockTools
{
    public sealed partial class BlockBoundsTool
    {
        /// <summary>
        /// Runs once, before the first access to any static member; LicenseManager.Validate throws
        /// a LicenseException when no valid license is granted, which makes the type initializer
        /// fail and every member of this class unusable.
        /// </summary>
        static BlockBoundsTool()
        {
            global::System.ComponentModel.LicenseManager.Validate(typeof(BlockBoundsTool));
        }
        
        /// <summary>
        /// Forwarders like this one keep the public names apart from the implementing members;
        /// arguments pass through as given and results come back unchanged.
        /// </summary>
        public static void ProcessContext3(PointSorting.ItemSorter sorter)
        {
            ClearEntityList(sorter);
        }
        
        public static bool IsBlockMatch(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return HasEnabledSpatialFilter(transaction, blockReference);
        }
        
        public static bool HasBlockAttribute(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return IsBlockHidden(transaction, blockReference);
        }
        
        public static void RunContextTask(PointSorting.ItemSorter sorter)
        {
            ProcessContextD(sorter);
        }
        
        public static void SyncBlockReference(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            RefreshBlockTable(transaction, blockReference);
        }
        
        public static void ApplyBlockChange(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            ShowNestedBlockBounds(transaction, blockReference);
        }
        
        /// <summary>
        /// Both optional blocks default to null and are forwarded as null when omitted, so the
        /// callee decides how a missing block is handled.
        /// </summary>
        public static void ApplyPolylineBlock(Autodesk.AutoCAD.DatabaseServices.Polyline polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference firstBlock = null, Autodesk.AutoCAD.DatabaseServices.BlockReference secondBlock = null)
        {
            DrawPolylineSegments3(polyline, joiner, firstBlock, secondBlock);
        }
        
        /// <summary>
        /// Objects are opened through the caller's transaction downstream, so it must still be
        /// active when this is called.
        /// </summary>
        public static void ApplyPolylineTransform(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference firstBlock = null, Autodesk.AutoCAD.DatabaseServices.BlockReference secondBlock = null)
        {
            DrawPolyline2d(transaction, polyline, joiner, firstBlock, secondBlock);
        }
        
        public static void ApplyPolylineStyle(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.Polyline2d polyline, Drawing.Curves.SegmentJoiner joiner, Autodesk.AutoCAD.DatabaseServices.BlockReference firstBlock = null, Autodesk.AutoCAD.DatabaseServices.BlockReference secondBlock = null)
        {
            OutlinePolyline2dWidth(transaction, polyline, joiner, firstBlock, secondBlock);
        }
        
        public static void ProcessProxyEntity8(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            ProcessProxyEntity10(transaction, proxy);
        }

        /// <summary>
        /// Builds one axis-aligned box covering the referenced geometry; for example, a line with
        /// extents (0,0)-(2,1) and text with extents (1,-3)-(5,0) give minX 0, minY -3, maxX 5,
        /// maxY 1.
        /// </summary>
        public static void ComputeReferenceExtents(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            // When the check fails the method returns without opening any object or touching the
            // layout.
            if (Support.StringTable.IsFeatureEnabled(7652))
            {
                // Accumulators start at opposite extremes so the first qualifying entity sets all
                // four bounds; if no reference qualifies they stay inverted (minimums at MaxValue,
                // maximums at MinValue) and that box is still passed on.
                double minX = double.MaxValue;
                double minY = double.MaxValue;
                double maxX = double.MinValue;
                double maxY = double.MinValue;
                foreach (DBObjectReference reference in proxy.GetReferences())
                {
                    // Opened ForRead through the caller's transaction, so the object lives only as
                    // long as that transaction.
                    DBObject dbObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
                    // Only these four types contribute to the box; any other referenced object,
                    // such as a block reference, is skipped, and the null check guards the cast
                    // below.
                    if (dbObject != null && ((dbObject is Line) || (dbObject is Polyline) || (dbObject is Polyline2d) || (dbObject is DBText)))
                    {
                        Entity entity = (Entity)dbObject;
                        // Only X and Y are read, so the Z range of the extents plays no part and
                        // the box is planar.
                        double left = entity.GeometricExtents.MinPoint.X;
                        double bottom = entity.GeometricExtents.MinPoint.Y;
                        double right = entity.GeometricExtents.MaxPoint.X;
                        double top = entity.GeometricExtents.MaxPoint.Y;
                        // Strict comparisons leave a bound unchanged on ties, which yields the
                        // same box either way.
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
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new Bounds.BoundingBox(minX, minY, maxX, maxY));
            }
        }

        /// <summary>
        /// Performs the same extents union as ComputeReferenceExtents, gated on a different feature
        /// number.
        /// </summary>
        public static void ComputeProxyExtents(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.ProxyEntity proxy)
        {
            if (Support.StringTable.IsFeatureEnabled(7656))
            {
                double minX = double.MaxValue;
                double minY = double.MaxValue;
                double maxX = double.MinValue;
                double maxY = double.MinValue;
                foreach (DBObjectReference reference in proxy.GetReferences())
                {
                    DBObject dbObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
                    if (dbObject != null && ((dbObject is Line) || (dbObject is Polyline) || (dbObject is Polyline2d) || (dbObject is DBText)))
                    {
                        Entity entity = (Entity)dbObject;
                        double left = entity.GeometricExtents.MinPoint.X;
                        double bottom = entity.GeometricExtents.MinPoint.Y;
                        double right = entity.GeometricExtents.MaxPoint.X;
                        double top = entity.GeometricExtents.MaxPoint.Y;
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
                App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(new Bounds.BoundingBox(minX, minY, maxX, maxY));
            }
        }
        
        /// <summary>
        /// Forwards the sorter unchanged to LoadSelection.
        /// </summary>
        public static void RefreshContext(PointSorting.ItemSorter sorter)
        {
            LoadSelection(sorter);
        }
        
        /// <summary>
        /// The three string getters return whatever the callee produces, null included, without any
        /// change.
        /// </summary>
        public static string GetBlockDescription3(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockReferenceCacheKey(transaction, blockReference);
        }
        
        public static string GetBlockLabel2(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockOwner(transaction, blockReference);
        }
        
        public static string GetBlockValue(Autodesk.AutoCAD.DatabaseServices.Transaction transaction, Autodesk.AutoCAD.DatabaseServices.BlockReference blockReference)
        {
            return GetBlockReferenceDescription(transaction, blockReference);
        }
    }
}
