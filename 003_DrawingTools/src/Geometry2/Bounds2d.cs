using Autodesk.AutoCAD.Geometry;

namespace Geometry2
{
    /// <summary>
    /// A 2D box given by its two corners. Slab's containment tests read the low corner through
    /// GetLow and the high corner through GetHigh.
    /// </summary>
    public class Bounds2d
    {
        private readonly Point2d low;
        private readonly Point2d high;

        public Bounds2d(Point2d low, Point2d high)
        {
            this.low = low;
            this.high = high;
        }

        public Point2d GetLow()
        {
            return low;
        }

        public Point2d GetHigh()
        {
            return high;
        }
    }
}
