using Autodesk.AutoCAD.Geometry;

namespace Geometry2
{
    /// <summary>
    /// A 2D box given by its two corners. Slab's containment tests read the low corner through
    /// DDx250BuyWJ and the high corner through gu925V4oCnv.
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

        public Point2d DDx250BuyWJ()
        {
            return low;
        }

        public Point2d gu925V4oCnv()
        {
            return high;
        }
    }
}
