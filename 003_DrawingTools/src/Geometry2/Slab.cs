/*
 * Holds a region given by a minimum and a maximum corner point plus a thickness, ranks such
 * regions by vertical height and tests whether both corners lie strictly inside a Bounds2d. The
 * height is MaxPoint.Y minus MinPoint.Y: HeightKey reaches it through a chain of HeightStage
 * forwards that ends at ComputeHeight. CompareTo and every OrderStage method pass through a chain
 * of OrderStage forwards that ends at CompareHeight04, which compares the HeightKey of both slabs.
 * Every ExtentsStage method passes through a chain that ends at IsMaxCornerInside02. A static
 * constructor validates the type's license before any Slab is created or any static member is
 * used.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.Geometry;
namespace Geometry2
{
    /// <summary>
    /// The attribute names the provider that LicenseManager asks when the static constructor at the
    /// end of the class calls Validate for this type.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class Slab : IComparable<Slab>
    {
        /// <summary>
        /// The corner fields are public and mutable, and neither they nor the constructor enforce
        /// that MinPoint lies below MaxPoint, so a height can be negative; e.g. MinPoint (0,7) and
        /// MaxPoint (5,2) give 2 - 7 = -5, and that slab sorts before any slab with a positive
        /// height.
        /// </summary>
        public Autodesk.AutoCAD.Geometry.Point2d MinPoint;
        public Autodesk.AutoCAD.Geometry.Point2d MaxPoint;
        /// <summary>
        /// Thickness is only stored and returned by GetThickness; no height, ordering or
        /// containment method in this class reads it, so two slabs differing only in thickness
        /// compare as equal.
        /// </summary>
        public double Thickness;
        [SpecialName]
        public Autodesk.AutoCAD.Geometry.Point2d GetMinCorner()
        {
            // Point2d is a value type, so the caller receives a copy; moving a corner means
            // assigning MinPoint or MaxPoint, not changing the returned value.
            return MinPoint;
        }

        [SpecialName]
        public Autodesk.AutoCAD.Geometry.Point2d GetMaxCorner()
        {
            return MaxPoint;
        }

        [SpecialName]
        public double GetThickness()
        {
            return Thickness;
        }

        /// <summary>
        /// Every HeightStage method only forwards to another one, and all 51 lie on one chain that
        /// ends at HeightStage21 and then ComputeHeight, so each returns the same MaxPoint.Y -
        /// MinPoint.Y value.
        /// </summary>
        public double HeightStage01()
        {
            return HeightStage45();
        }

        /// <summary>
        /// The ExtentsStage chain runs 01, 07, 27, 38, 48, 26, 22, 50, 31 and then
        /// IsMaxCornerInside02; each other ExtentsStage method joins this path at some point, so
        /// all 52 give the same containment result.
        /// </summary>
        public bool ExtentsStage01(Geometry2.Bounds2d e)
        {
            return ExtentsStage07(e);
        }

        /// <summary>
        /// OrderStage01 continues through 46, 47, 48, 30 and onward to OrderStage14; if a change
        /// made any link point back to an earlier stage, the calls would recurse until a
        /// StackOverflowException ends the process.
        /// </summary>
        public int OrderStage01(Slab e)
        {
            return OrderStage46(e);
        }

        public bool ExtentsStage02(Geometry2.Bounds2d e)
        {
            return ExtentsStage42(e);
        }

        public bool ExtentsStage03(Geometry2.Bounds2d e)
        {
            return ExtentsStage52(e);
        }

        public double HeightStage02()
        {
            return HeightStage21();
        }

        public bool ExtentsStage04(Geometry2.Bounds2d e)
        {
            return ExtentsStage36(e);
        }

        public int OrderStage02(Slab e)
        {
            return OrderStage37(e);
        }

        public double HeightStage03()
        {
            return HeightStage27();
        }

        public double HeightStage04()
        {
            return HeightStage07();
        }

        public double HeightStage05()
        {
            return HeightStage48();
        }

        public int OrderStage03(Slab e)
        {
            return OrderStage08(e);
        }

        public bool ExtentsStage05(Geometry2.Bounds2d e)
        {
            return ExtentsStage28(e);
        }

        /// <summary>
        /// The result comes from double.CompareTo on the two HeightKey values: negative when this
        /// slab is lower, zero when equal, positive when taller; e.g. heights 3 and 5 give a
        /// negative value. A null e throws NullReferenceException at e.HeightKey().
        /// </summary>
        public int CompareHeight01(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public bool ExtentsStage06(Geometry2.Bounds2d e)
        {
            return ExtentsStage03(e);
        }

        public bool ExtentsStage07(Geometry2.Bounds2d e)
        {
            return ExtentsStage27(e);
        }

        public double HeightStage06()
        {
            return HeightStage22();
        }

        /// <summary>
        /// double.CompareTo ranks NaN below every number and equal to another NaN, so a slab whose
        /// corner Y values yield a NaN height sorts first instead of making the ordering
        /// inconsistent.
        /// </summary>
        public int CompareHeight02(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public int OrderStage04(Slab e)
        {
            return OrderStage03(e);
        }

        public bool ExtentsStage08(Geometry2.Bounds2d e)
        {
            return ExtentsStage29(e);
        }

        public double HeightStage07()
        {
            return HeightStage50();
        }

        public double HeightStage08()
        {
            return HeightStage12();
        }

        public int OrderStage05(Slab e)
        {
            return OrderStage15(e);
        }

        public bool ExtentsStage09(Geometry2.Bounds2d e)
        {
            return ExtentsStage11(e);
        }

        public bool ExtentsStage10(Geometry2.Bounds2d e)
        {
            return ExtentsStage14(e);
        }

        public double HeightStage09()
        {
            return HeightStage02();
        }

        public bool ExtentsStage11(Geometry2.Bounds2d e)
        {
            return ExtentsStage06(e);
        }

        public int OrderStage06(Slab e)
        {
            return OrderStage38(e);
        }

        public int OrderStage07(Slab e)
        {
            return OrderStage45(e);
        }

        /// <summary>
        /// MeasureHeight01 applies ComputeHeight's formula directly; HeightKey does not call it, so
        /// changing it leaves sorting unaffected.
        /// </summary>
        public double MeasureHeight01()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public int CompareHeight03(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        /// <summary>
        /// The arguments are stored as given: e becomes MinPoint, z becomes MaxPoint and aa becomes
        /// Thickness, with no swapping or validation; e.g. corners (0,0) and (4,3) with 0.2 give a
        /// slab of height 3.
        /// </summary>
        public Slab(Autodesk.AutoCAD.Geometry.Point2d e, Autodesk.AutoCAD.Geometry.Point2d z, double aa)
        {
            MinPoint = e;
            MaxPoint = z;
            Thickness = aa;
        }

        public bool ExtentsStage12(Geometry2.Bounds2d e)
        {
            return ExtentsStage43(e);
        }

        public double HeightStage10()
        {
            return HeightStage09();
        }

        public int OrderStage08(Slab e)
        {
            return OrderStage14(e);
        }

        public double HeightStage11()
        {
            return HeightStage31();
        }

        public double HeightStage12()
        {
            return HeightStage40();
        }

        public int OrderStage09(Slab e)
        {
            return OrderStage16(e);
        }

        public bool ExtentsStage13(Geometry2.Bounds2d e)
        {
            return ExtentsStage05(e);
        }

        public double HeightStage13()
        {
            return HeightStage43();
        }

        public int OrderStage10(Slab e)
        {
            return OrderStage42(e);
        }

        public double HeightStage14()
        {
            return HeightStage49();
        }

        public int OrderStage11(Slab e)
        {
            return OrderStage33(e);
        }

        public bool ExtentsStage14(Geometry2.Bounds2d e)
        {
            return ExtentsStage44(e);
        }

        /// <summary>
        /// MeasureHeight02 through MeasureHeight10 each repeat the Y difference independently, so
        /// editing one copy leaves the others and ComputeHeight unchanged.
        /// </summary>
        public double MeasureHeight02()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public double HeightStage15()
        {
            return HeightStage42();
        }

        public bool ExtentsStage15(Geometry2.Bounds2d e)
        {
            return ExtentsStage35(e);
        }

        public double HeightStage16()
        {
            return HeightStage23();
        }

        public double HeightStage17()
        {
            return HeightStage28();
        }

        public double HeightStage18()
        {
            return HeightStage30();
        }

        /// <summary>
        /// Each corner must satisfy strict inequalities on both axes against e.GetLow() and
        /// e.GetHigh(), so a corner lying exactly on an edge fails; with low (0,0) and high
        /// (10,10), a slab from (1,1) to (9,9) passes, but one from (0,1) to (9,9) fails because 0
        /// &gt; 0 is false.
        /// </summary>
        public bool IsMaxCornerInside01(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            // Only the two stored corners are tested, so a true result presumes the slab spans the
            // box between them; if low is not below and to the left of high on both axes, no
            // corner can pass and the result is false.
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double HeightStage19()
        {
            return HeightStage36();
        }

        public double HeightStage20()
        {
            return HeightStage13();
        }

        public int CompareHeight04(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public int OrderStage12(Slab e)
        {
            return OrderStage41(e);
        }

        /// <summary>
        /// HeightStage21 is the last link of the height chain and the only HeightStage method that
        /// calls ComputeHeight, so a change to the formula there changes HeightKey and every
        /// ordering.
        /// </summary>
        public double HeightStage21()
        {
            return ComputeHeight();
        }

        public bool ExtentsStage16(Geometry2.Bounds2d e)
        {
            return ExtentsStage40(e);
        }

        public int OrderStage13(Slab e)
        {
            return OrderStage44(e);
        }

        public bool ExtentsStage17(Geometry2.Bounds2d e)
        {
            return ExtentsStage04(e);
        }

        public bool ExtentsStage18(Geometry2.Bounds2d e)
        {
            return ExtentsStage45(e);
        }

        public double HeightStage22()
        {
            return HeightStage11();
        }

        /// <summary>
        /// OrderStage14 is the last link of the order chain and the only OrderStage method that
        /// calls a comparison; CompareTo reaches it after 51 nested forwards.
        /// </summary>
        public int OrderStage14(Slab e)
        {
            return CompareHeight04(e);
        }

        public bool ExtentsStage19(Geometry2.Bounds2d e)
        {
            return ExtentsStage16(e);
        }

        public int OrderStage15(Slab e)
        {
            return OrderStage28(e);
        }

        public bool ExtentsStage20(Geometry2.Bounds2d e)
        {
            return ExtentsStage41(e);
        }

        public bool ExtentsStage21(Geometry2.Bounds2d e)
        {
            return ExtentsStage12(e);
        }

        public bool ExtentsStage22(Geometry2.Bounds2d e)
        {
            return ExtentsStage50(e);
        }

        public bool ExtentsStage23(Geometry2.Bounds2d e)
        {
            return ExtentsStage02(e);
        }

        public double HeightStage23()
        {
            return HeightStage39();
        }

        public bool ExtentsStage24(Geometry2.Bounds2d e)
        {
            return ExtentsStage33(e);
        }

        public bool ExtentsStage25(Geometry2.Bounds2d e)
        {
            return ExtentsStage21(e);
        }

        public int OrderStage16(Slab e)
        {
            return OrderStage34(e);
        }

        public int OrderStage17(Slab e)
        {
            return OrderStage23(e);
        }

        public double HeightStage24()
        {
            return HeightStage25();
        }

        public double HeightStage25()
        {
            return HeightStage32();
        }

        public int OrderStage18(Slab e)
        {
            return OrderStage50(e);
        }

        public int OrderStage19(Slab e)
        {
            return OrderStage26(e);
        }

        public int CompareHeight05(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public int OrderStage20(Slab e)
        {
            return OrderStage19(e);
        }

        public int OrderStage21(Slab e)
        {
            return OrderStage01(e);
        }

        public int OrderStage22(Slab e)
        {
            return OrderStage10(e);
        }

        public bool IsMaxCornerInside02(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        /// <summary>
        /// The path runs OrderStage35, 21, 01 and along the order chain to CompareHeight04, so
        /// sorting is by ascending height; e.g. heights 5, 2 and 3 sort to 2, 3, 5. Equal heights
        /// give zero, and List.Sort is unstable, so slabs of equal height may change relative
        /// order.
        /// </summary>
        public int CompareTo(Slab e)
        {
            return OrderStage35(e);
        }

        public bool ExtentsStage26(Geometry2.Bounds2d e)
        {
            return ExtentsStage22(e);
        }

        public bool ExtentsStage27(Geometry2.Bounds2d e)
        {
            return ExtentsStage38(e);
        }

        public double HeightStage26()
        {
            return HeightStage33();
        }

        public bool ExtentsStage28(Geometry2.Bounds2d e)
        {
            return ExtentsStage18(e);
        }

        public int OrderStage23(Slab e)
        {
            return OrderStage49(e);
        }

        public bool ExtentsStage29(Geometry2.Bounds2d e)
        {
            return ExtentsStage49(e);
        }

        public double MeasureHeight03()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public int OrderStage24(Slab e)
        {
            return OrderStage09(e);
        }

        public int OrderStage25(Slab e)
        {
            return OrderStage11(e);
        }

        public int OrderStage26(Slab e)
        {
            return OrderStage12(e);
        }

        public double HeightStage27()
        {
            return HeightStage20();
        }

        public double HeightStage28()
        {
            return HeightStage47();
        }

        public bool ExtentsStage30(Geometry2.Bounds2d e)
        {
            return ExtentsStage25(e);
        }

        public double HeightStage29()
        {
            return HeightStage10();
        }

        public int OrderStage27(Slab e)
        {
            return OrderStage06(e);
        }

        /// <summary>
        /// ExtentsStage31 is the final ExtentsStage link and the only one that runs a containment
        /// test, so every ExtentsStage result depends on IsMaxCornerInside02 alone.
        /// </summary>
        public bool ExtentsStage31(Geometry2.Bounds2d e)
        {
            return IsMaxCornerInside02(e);
        }

        public double HeightStage30()
        {
            return HeightStage26();
        }

        /// <summary>
        /// IsMaxCornerInside01 and 03 through 11 share the body of 02, but only 02 is reached from
        /// the ExtentsStage chain; editing one copy leaves the rest as they are.
        /// </summary>
        public bool IsMaxCornerInside03(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double HeightStage31()
        {
            return HeightStage29();
        }

        public int OrderStage28(Slab e)
        {
            return OrderStage25(e);
        }

        public int OrderStage29(Slab e)
        {
            return OrderStage27(e);
        }

        public double HeightStage32()
        {
            return HeightStage17();
        }

        public bool ExtentsStage32(Geometry2.Bounds2d e)
        {
            return ExtentsStage08(e);
        }

        public int OrderStage30(Slab e)
        {
            return OrderStage36(e);
        }

        public double MeasureHeight04()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public bool ExtentsStage33(Geometry2.Bounds2d e)
        {
            return ExtentsStage13(e);
        }

        public bool IsMaxCornerInside04(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double HeightStage33()
        {
            return HeightStage19();
        }

        public bool ExtentsStage34(Geometry2.Bounds2d e)
        {
            return ExtentsStage09(e);
        }

        public int OrderStage31(Slab e)
        {
            return OrderStage40(e);
        }

        public bool ExtentsStage35(Geometry2.Bounds2d e)
        {
            return ExtentsStage47(e);
        }

        public bool IsMaxCornerInside05(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public int OrderStage32(Slab e)
        {
            return OrderStage22(e);
        }

        public bool ExtentsStage36(Geometry2.Bounds2d e)
        {
            return ExtentsStage19(e);
        }

        public bool ExtentsStage37(Geometry2.Bounds2d e)
        {
            return ExtentsStage20(e);
        }

        public bool ExtentsStage38(Geometry2.Bounds2d e)
        {
            return ExtentsStage48(e);
        }

        public int OrderStage33(Slab e)
        {
            return OrderStage04(e);
        }

        /// <summary>
        /// CompareHeight06 uses the same HeightKey comparison as CompareHeight04, but no OrderStage
        /// method or CompareTo calls it.
        /// </summary>
        public int CompareHeight06(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public int OrderStage34(Slab e)
        {
            return OrderStage51(e);
        }

        public int CompareHeight07(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public double HeightStage34()
        {
            return HeightStage16();
        }

        public int OrderStage35(Slab e)
        {
            return OrderStage21(e);
        }

        public bool ExtentsStage39(Geometry2.Bounds2d e)
        {
            return ExtentsStage24(e);
        }

        public bool ExtentsStage40(Geometry2.Bounds2d e)
        {
            return ExtentsStage01(e);
        }

        public int OrderStage36(Slab e)
        {
            return OrderStage39(e);
        }

        public int OrderStage37(Slab e)
        {
            return OrderStage05(e);
        }

        public double HeightStage35()
        {
            return HeightStage41();
        }

        public double HeightStage36()
        {
            return HeightStage35();
        }

        public bool IsMaxCornerInside06(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public int OrderStage38(Slab e)
        {
            return OrderStage24(e);
        }

        public bool ExtentsStage41(Geometry2.Bounds2d e)
        {
            return ExtentsStage51(e);
        }

        public bool IsMaxCornerInside07(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double HeightStage37()
        {
            return HeightStage38();
        }

        public double HeightStage38()
        {
            return HeightStage03();
        }

        public bool ExtentsStage42(Geometry2.Bounds2d e)
        {
            return ExtentsStage34(e);
        }

        public int OrderStage39(Slab e)
        {
            return OrderStage29(e);
        }

        public bool ExtentsStage43(Geometry2.Bounds2d e)
        {
            return ExtentsStage39(e);
        }

        public bool IsMaxCornerInside08(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double HeightStage39()
        {
            return HeightStage44();
        }

        public bool ExtentsStage44(Geometry2.Bounds2d e)
        {
            return ExtentsStage32(e);
        }

        public int OrderStage40(Slab e)
        {
            return OrderStage18(e);
        }

        public int OrderStage41(Slab e)
        {
            return OrderStage13(e);
        }

        public int OrderStage42(Slab e)
        {
            return OrderStage31(e);
        }

        public int OrderStage43(Slab e)
        {
            return OrderStage07(e);
        }

        /// <summary>
        /// HeightKey is the sort key for every CompareHeight method; it walks HeightStage04, 07,
        /// 50, 24 and on to HeightStage21 and ComputeHeight. Nothing is cached, so a corner changed
        /// after a slab is placed in a sorted list takes effect only in later comparisons, and the
        /// list is not reordered by itself.
        /// </summary>
        public double HeightKey()
        {
            return HeightStage04();
        }

        public int CompareHeight08(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public double HeightStage40()
        {
            return HeightStage51();
        }

        public bool ExtentsStage45(Geometry2.Bounds2d e)
        {
            return ExtentsStage15(e);
        }

        public bool ExtentsStage46(Geometry2.Bounds2d e)
        {
            return ExtentsStage10(e);
        }

        public int OrderStage44(Slab e)
        {
            return OrderStage02(e);
        }

        public double HeightStage41()
        {
            return HeightStage15();
        }

        public int CompareHeight09(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public double HeightStage42()
        {
            return HeightStage37();
        }

        public bool ExtentsStage47(Geometry2.Bounds2d e)
        {
            return ExtentsStage23(e);
        }

        /// <summary>
        /// OrderStage45 is reached from OrderStage07 and passes to OrderStage20, in the later half
        /// of the path from CompareTo to CompareHeight04.
        /// </summary>
        public int OrderStage45(Slab e)
        {
            return OrderStage20(e);
        }

        public int CompareHeight10(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public bool ExtentsStage48(Geometry2.Bounds2d e)
        {
            return ExtentsStage26(e);
        }

        /// <summary>
        /// OrderStage46 comes right after OrderStage01 on the path from CompareTo and leads on
        /// through 47 and 48.
        /// </summary>
        public int OrderStage46(Slab e)
        {
            return OrderStage47(e);
        }

        public double HeightStage43()
        {
            return HeightStage01();
        }

        public bool IsMaxCornerInside09(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        public double MeasureHeight05()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public double MeasureHeight06()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public double HeightStage44()
        {
            return HeightStage06();
        }

        public int OrderStage47(Slab e)
        {
            return OrderStage48(e);
        }

        public double MeasureHeight07()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public int OrderStage48(Slab e)
        {
            return OrderStage30(e);
        }

        public bool ExtentsStage49(Geometry2.Bounds2d e)
        {
            return ExtentsStage17(e);
        }

        /// <summary>
        /// HeightStage45 is reached from HeightStage01 and hands on to HeightStage08, then 12, 40
        /// and 51, before the chain reaches HeightStage21.
        /// </summary>
        public double HeightStage45()
        {
            return HeightStage08();
        }

        /// <summary>
        /// ExtentsStage50 is the second-to-last ExtentsStage link; it hands on to ExtentsStage31,
        /// which runs the containment test.
        /// </summary>
        public bool ExtentsStage50(Geometry2.Bounds2d e)
        {
            return ExtentsStage31(e);
        }

        public int CompareHeight11(Slab e)
        {
            return HeightKey().CompareTo(e.HeightKey());
        }

        public double HeightStage46()
        {
            return HeightStage18();
        }

        public double MeasureHeight08()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public bool IsMaxCornerInside10(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        /// <summary>
        /// HeightStage47 lies early in the chain from HeightKey, after HeightStage28 and before
        /// HeightStage05 and 48.
        /// </summary>
        public double HeightStage47()
        {
            return HeightStage05();
        }

        public int OrderStage49(Slab e)
        {
            return OrderStage43(e);
        }

        /// <summary>
        /// OrderStage50 lies in the middle of the order chain, reached from OrderStage18 and
        /// leading through 17, 23 and 49.
        /// </summary>
        public int OrderStage50(Slab e)
        {
            return OrderStage17(e);
        }

        public bool IsMaxCornerInside11(Geometry2.Bounds2d e)
        {
            Autodesk.AutoCAD.Geometry.Point2d low = e.GetLow();
            Autodesk.AutoCAD.Geometry.Point2d high = e.GetHigh();
            Autodesk.AutoCAD.Geometry.Point2d min = GetMinCorner();
            Autodesk.AutoCAD.Geometry.Point2d max = GetMaxCorner();
            return min.X > low.X && min.X < high.X && min.Y > low.Y && min.Y < high.Y
                && max.X > low.X && max.X < high.X && max.Y > low.Y && max.Y < high.Y;
        }

        /// <summary>
        /// ExtentsStage51 is reached from ExtentsStage41 and passes through 30, 25, 21 and 12
        /// before joining the path to the containment test.
        /// </summary>
        public bool ExtentsStage51(Geometry2.Bounds2d e)
        {
            return ExtentsStage30(e);
        }

        /// <summary>
        /// Only the Y coordinates count; X and Thickness are ignored, so corners (2,1) and (8,4)
        /// give 4 - 1 = 3 whatever the width of 6. A slab whose two corners share a Y value has
        /// height zero and compares equal to every other flat slab.
        /// </summary>
        public double ComputeHeight()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        public double HeightStage48()
        {
            return HeightStage14();
        }

        /// <summary>
        /// OrderStage51 is reached from OrderStage34 and leads to OrderStage32, then 22, 10 and 42
        /// on the way to CompareHeight04.
        /// </summary>
        public int OrderStage51(Slab e)
        {
            return OrderStage32(e);
        }

        public double MeasureHeight09()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        /// <summary>
        /// ExtentsStage52 is reached from ExtentsStage03 and passes to ExtentsStage46, 10 and 14
        /// before joining the shared path.
        /// </summary>
        public bool ExtentsStage52(Geometry2.Bounds2d e)
        {
            return ExtentsStage46(e);
        }

        public double HeightStage49()
        {
            return HeightStage46();
        }

        public double MeasureHeight10()
        {
            Autodesk.AutoCAD.Geometry.Point2d e = GetMaxCorner();
            return e.Y - GetMinCorner().Y;
        }

        /// <summary>
        /// HeightStage50 is the third link after HeightKey, between HeightStage07 and
        /// HeightStage24.
        /// </summary>
        public double HeightStage50()
        {
            return HeightStage24();
        }

        /// <summary>
        /// HeightStage51 is reached from HeightStage40 and passes to HeightStage34, then 16, 23 and
        /// 39, late in the chain before ComputeHeight.
        /// </summary>
        public double HeightStage51()
        {
            return HeightStage34();
        }

        /// <summary>
        /// The runtime runs this once, before the first Slab is constructed or a static member is
        /// used. If LicenseManager.Validate throws a LicenseException, the runtime wraps it in a
        /// TypeInitializationException, and every later use of Slab in the same application domain
        /// fails the same way.
        /// </summary>
        static Slab()
        {
            LicenseManager.Validate(typeof(Slab));
        }
    }
}
