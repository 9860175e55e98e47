// Build-side: GeometryExtents.ViewExtents, the extents that the CadSamples bodies test points
// against, is 002's Bounds.BoundingBox under the corner names those bodies call.
using Autodesk.AutoCAD.Geometry;

namespace GeometryExtents
{
    public class ViewExtents : Bounds.BoundingBox
    {
        public ViewExtents(Point2d minPoint, Point2d maxPoint) : base(minPoint.X, minPoint.Y, maxPoint.X, maxPoint.Y)
        {
        }

        public Point2d GetMinPoint() { return MinCorner(); }

        public Point2d GetMaxPoint() { return MaxCorner(); }
    }
}
