/*
 * Holds a 2D segment (start point, end point, thickness) and answers three kinds of question about
 * it: the signed horizontal extent, an ordering of segments by that extent, and whether the
 * segment lies strictly inside a rectangle. Most public methods do nothing but forward to another
 * member, and these chains end in just three bodies. Every Measure chain ends in the end X minus
 * start X difference, and every Compare chain compares two segments' MeasureSortKey values. Every
 * VisitBox chain ends in HitTestBox5, whose body is repeated in the other HitTestBox methods. No
 * member changes state; each answer is computed from the current public fields on every call.
 */
using System;
using System.Resources;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Bounds;

namespace Drawing.Segments
{
	/// <summary>
	/// Implements IComparable so List.Sort, Array.Sort and similar sorts order segments by signed
	/// horizontal extent, smallest first. For example, extents of 3, -4 and 0 sort as -4, 0, 3.
	/// Thickness and Y coordinates play no part in the order.
	/// </summary>
	public class BoundedSegment : IComparable<BoundedSegment>
	{
		/// <summary>
		/// Written only by the constructor and read only by GetThickness. None of the Measure,
		/// Compare or hit-test methods use it, MeasureThickness included.
		/// </summary>
		public double Thickness;

		/// <summary>
		/// Public and mutable. Every extent, comparison and hit test reads it through GetEndPoint
		/// at call time, so a change here changes later results.
		/// </summary>
		public Point2d EndPoint;

		/// <summary>
		/// Read through GetStartPoint. It sits on the subtracted side of every extent, so an end to
		/// the left of this point gives a negative extent.
		/// </summary>
		public Point2d StartPoint;

		/// <summary>
		/// Follows CompareMax and a long chain of Compare methods down to CompareCount, so the
		/// result is the sign of the difference between the two MeasureSortKey values.
		/// </summary>
		public int CompareLength(BoundedSegment e)
		{
			return CompareMax(e);
		}

		/// <summary>
		/// Like every VisitBox method, this forwards through other VisitBox methods until it
		/// reaches VisitBoxAW and then HitTestBox5. The result is true only when both endpoints are
		/// strictly inside the box.
		/// </summary>
		public bool VisitBoxA(BoundingBox e)
		{
			return VisitBoxD(e);
		}

		public bool VisitBoxB(BoundingBox e)
		{
			return VisitBoxAX(e);
		}

		public bool VisitBoxC(BoundingBox e)
		{
			return VisitBoxG(e);
		}

		public int CompareArea(BoundedSegment e)
		{
			return CompareMin(e);
		}

		public int CompareWidth(BoundedSegment e)
		{
			return CompareOrdinal(e);
		}

		public int CompareHeight(BoundedSegment e)
		{
			return CompareStrain(e);
		}

		public double MeasureLength()
		{
			return MeasureHalf();
		}

		public bool VisitBoxD(BoundingBox e)
		{
			return VisitBoxE(e);
		}

		/// <summary>
		/// Compares directly on MeasureSortKey without going through the chain. It gives the same
		/// result as CompareTo for any pair, including 0 when the two extents are equal.
		/// </summary>
		public int CompareMeasure(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public int CompareOffset(BoundedSegment e)
		{
			return CompareSequence(e);
		}

		public bool VisitBoxE(BoundingBox e)
		{
			return VisitBoxAM(e);
		}

		public bool VisitBoxF(BoundingBox e)
		{
			return VisitBoxAF(e);
		}

		/// <summary>
		/// Tests the start point first, and the end point only when the start passed, because the
		/// &amp;&amp; operators short-circuit. The box is an axis-aligned open rectangle, so if
		/// both endpoints pass, the whole straight segment between them also lies inside.
		/// </summary>
		public bool HitTestBox1(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			// All comparisons are strict, so a point lying exactly on an edge counts as outside.
			// For example, with corners (0,0) and (10,10), a start of (0,5) fails. If MinCorner
			// has a larger X or Y than MaxCorner, no point can pass.
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				// The end point is checked against the same four bounds. Thickness is ignored, so
				// a wide segment whose centreline is inside still passes.
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			// Reached when either endpoint is on or outside any edge.
			return false;
		}

		public bool VisitBoxG(BoundingBox e)
		{
			return VisitBoxAO(e);
		}

		public double MeasureOffset()
		{
			return MeasureDensity();
		}

		/// <summary>
		/// Used by sorts through IComparable. The call passes through about fifty forwarding
		/// Compare methods, from CompareExtent to CompareCount, before comparing the two sort keys
		/// with double.CompareTo. With double.CompareTo, a NaN key sorts before every number and
		/// two NaN keys compare as equal.
		/// </summary>
		public int CompareTo(BoundedSegment e)
		{
			return CompareExtent(e);
		}

		public bool VisitBoxH(BoundingBox e)
		{
			return VisitBoxAW(e);
		}

		public double MeasureSpan()
		{
			return MeasureMass();
		}

		public double MeasureDepth()
		{
			return MeasureDrop();
		}

		public int CompareDepth(BoundedSegment e)
		{
			return CompareRank(e);
		}

		public bool VisitBoxI(BoundingBox e)
		{
			return VisitBoxR(e);
		}

		public bool VisitBoxJ(BoundingBox e)
		{
			return VisitBoxAL(e);
		}

		/// <summary>
		/// Same body as HitTestBox1. The same strictness on edges and the same start-before-end
		/// order apply.
		/// </summary>
		public bool HitTestBox2(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool VisitBoxK(BoundingBox e)
		{
			return VisitBoxAV(e);
		}

		public bool HitTestBox3(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool HitTestBox4(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Despite the name, this returns the signed X difference. It reaches it through
		/// MeasureCapacity and the shared Measure chain, not through a slope calculation.
		/// </summary>
		public double MeasureSlope()
		{
			return MeasureCapacity();
		}

		public int CompareSlope(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public double MeasureRise()
		{
			return MeasureFlux();
		}

		public bool VisitBoxL(BoundingBox e)
		{
			return VisitBoxZ(e);
		}

		/// <summary>
		/// MeasureSlope sits early in the single Measure chain that MeasureSortKey follows, so this
		/// returns the same signed X difference.
		/// </summary>
		public double MeasureRun()
		{
			return MeasureSlope();
		}

		/// <summary>
		/// Returns the X difference reached through MeasureLimit, not the Thickness field. Use
		/// GetThickness to read the stored thickness.
		/// </summary>
		public double MeasureThickness()
		{
			return MeasureLimit();
		}

		public bool HitTestBox5(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool VisitBoxM(BoundingBox e)
		{
			return VisitBoxAR(e);
		}

		public bool VisitBoxN(BoundingBox e)
		{
			return VisitBoxAE(e);
		}

		public int CompareEndX(BoundedSegment e)
		{
			return CompareLayer(e);
		}

		public bool VisitBoxO(BoundingBox e)
		{
			return VisitBoxAD(e);
		}

		public int CompareStartY(BoundedSegment e)
		{
			return CompareInertia(e);
		}

		public double MeasureAngle()
		{
			return MeasureYield();
		}

		public int CompareAngle(BoundedSegment e)
		{
			return CompareLength(e);
		}

		public double MeasureCenter()
		{
			return MeasureStrain();
		}

		public double MeasureRadius()
		{
			return MeasureLoad();
		}

		public bool VisitBoxP(BoundingBox e)
		{
			return VisitBoxY(e);
		}

		/// <summary>
		/// Computes the extent directly; MeasureSpanX2 through MeasureSpanX11 have the same body.
		/// For example, a start of (2,5) and an end of (7,1) gives 5, swapping the points gives -5,
		/// and a vertical segment gives 0.
		/// </summary>
		public double MeasureSpanX1()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public int CompareDeltaX(BoundedSegment e)
		{
			return CompareSweep(e);
		}

		public double MeasureDeltaY()
		{
			return MeasureSpanOffset();
		}

		public int CompareDeltaY(BoundedSegment e)
		{
			return CompareGain(e);
		}

		public int CompareOrder(BoundedSegment e)
		{
			return CompareFrame(e);
		}

		public double MeasureExtent()
		{
			return MeasureOffset();
		}

		/// <summary>
		/// Part of the long chain that ends at MeasureSpanOffset and then MeasureSpanX5. Its value
		/// is therefore the signed X difference, not half of anything.
		/// </summary>
		public double MeasureHalf()
		{
			return MeasureStiffness();
		}

		public bool HitTestBox6(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public double MeasureLimit()
		{
			return MeasureGain();
		}

		public int CompareLimit(BoundedSegment e)
		{
			return CompareColumn(e);
		}

		/// <summary>
		/// Forwards to CompareWidth and from there down the shared Compare chain. Like every
		/// Compare method, it returns a negative value when this segment's extent is smaller.
		/// </summary>
		public int CompareMin(BoundedSegment e)
		{
			return CompareWidth(e);
		}

		public int CompareMax(BoundedSegment e)
		{
			return CompareFactor(e);
		}

		public bool VisitBoxQ(BoundingBox e)
		{
			return VisitBoxAU(e);
		}

		public bool VisitBoxR(BoundingBox e)
		{
			return VisitBoxN(e);
		}

		public int CompareMeasureB(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public int CompareMeasureC(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public int CompareKey(BoundedSegment e)
		{
			return CompareTrack(e);
		}

		public bool HitTestBox7(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool VisitBoxS(BoundingBox e)
		{
			return VisitBoxA(e);
		}

		public bool VisitBoxT(BoundingBox e)
		{
			return VisitBoxM(e);
		}

		public double MeasureBase()
		{
			return MeasureDeltaY();
		}

		public int CompareBase(BoundedSegment e)
		{
			return CompareSpanOffset(e);
		}

		public double MeasureTop()
		{
			return MeasureInertia();
		}

		public int CompareTop(BoundedSegment e)
		{
			return CompareLimit(e);
		}

		public int CompareRank(BoundedSegment e)
		{
			return CompareKey(e);
		}

		/// <summary>
		/// The key behind every Compare method. It passes through about fifty Measure methods, from
		/// MeasureSpan to MeasureSpanOffset, and ends in MeasureSpanX5. For example, a segment from
		/// (1,0) to (4,9) has a key of 3.
		/// </summary>
		public double MeasureSortKey()
		{
			return MeasureSpan();
		}

		public bool VisitBoxU(BoundingBox e)
		{
			return VisitBoxAN(e);
		}

		/// <summary>
		/// One of several members, alongside CompareMeasure, CompareSlope, CompareRow,
		/// CompareRange, CompareSection, CompareStress, CompareSize and CompareCount, that compare
		/// the keys directly. All agree with CompareTo for every pair.
		/// </summary>
		public int CompareSortKey(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public double MeasureSpanX2()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public bool VisitBoxV(BoundingBox e)
		{
			return VisitBoxAA(e);
		}

		public double MeasureSpanX3()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public double MeasureSpanX4()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public double MeasureFactor()
		{
			return MeasureMargin();
		}

		public int CompareFactor(BoundedSegment e)
		{
			return CompareRegion(e);
		}

		public int CompareWeight(BoundedSegment e)
		{
			return CompareZ(e);
		}

		public bool VisitBoxW(BoundingBox e)
		{
			return VisitBoxC(e);
		}

		public double MeasureScale()
		{
			return MeasureThickness();
		}

		public bool VisitBoxX(BoundingBox e)
		{
			return VisitBoxAP(e);
		}

		public bool VisitBoxY(BoundingBox e)
		{
			return VisitBoxAY(e);
		}

		public double MeasureGain()
		{
			return MeasureCenter();
		}

		public int CompareGain(BoundedSegment e)
		{
			return CompareGroup(e);
		}

		public int CompareBias(BoundedSegment e)
		{
			return CompareAngle(e);
		}

		public int CompareAlpha(BoundedSegment e)
		{
			return CompareMargin(e);
		}

		public bool VisitBoxZ(BoundingBox e)
		{
			return VisitBoxJ(e);
		}

		public double MeasureShift()
		{
			return MeasureBase();
		}

		public double MeasureWeight()
		{
			return MeasureIndex();
		}

		public int CompareSpread(BoundedSegment e)
		{
			return CompareCount(e);
		}

		public double MeasureRatio()
		{
			return MeasureBalance();
		}

		public double MeasureTilt()
		{
			return MeasureCoverage();
		}

		public double MeasureBend()
		{
			return MeasureTilt();
		}

		/// <summary>
		/// Ranks by signed extent, not absolute length. A segment running leftward by 10 (key -10)
		/// therefore ranks below one running rightward by 1 (key 1).
		/// </summary>
		public int CompareSize(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public int CompareColumn(BoundedSegment e)
		{
			return CompareOffset(e);
		}

		public double MeasureIndex()
		{
			return MeasureVolume();
		}

		public int CompareIndex(BoundedSegment e)
		{
			return CompareDepth(e);
		}

		public double MeasureSpanX5()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public int CompareOrdinal(BoundedSegment e)
		{
			return CompareBucket(e);
		}

		public bool VisitBoxAA(BoundingBox e)
		{
			return VisitBoxX(e);
		}

		public int CompareRow(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public bool VisitBoxAB(BoundingBox e)
		{
			return VisitBoxS(e);
		}

		public int CompareSequence(BoundedSegment e)
		{
			return CompareSpread(e);
		}

		public double MeasureCoverage()
		{
			return MeasureExtent();
		}

		public double MeasureMargin()
		{
			return MeasureScale();
		}

		public int CompareMargin(BoundedSegment e)
		{
			return CompareSlack(e);
		}

		public double MeasureDensity()
		{
			return MeasureAngle();
		}

		public double MeasurePressure()
		{
			return MeasureHeat();
		}

		public bool VisitBoxAC(BoundingBox e)
		{
			return VisitBoxI(e);
		}

		/// <summary>
		/// Returns the field's value at call time, and every extent and hit test reads the start
		/// point through here.
		/// </summary>
		public Point2d GetStartPoint()
		{
			return StartPoint;
		}

		public bool VisitBoxAD(BoundingBox e)
		{
			return VisitBoxAH(e);
		}

		/// <summary>
		/// Stores the arguments without checks: e becomes the start, z the end, and aa the
		/// thickness. Start and end equal, or a negative thickness, are accepted as given.
		/// </summary>
		public BoundedSegment(Point2d e, Point2d z, double aa)
		{
			StartPoint = e;
			EndPoint = z;
			Thickness = aa;
		}

		public int CompareZ(BoundedSegment e)
		{
			return CompareDeltaY(e);
		}

		/// <summary>
		/// Same strict both-endpoints test as HitTestBox5, the method the VisitBox chains reach.
		/// </summary>
		public bool HitTestBox8(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool VisitBoxAE(BoundingBox e)
		{
			return VisitBoxO(e);
		}

		public bool VisitBoxAF(BoundingBox e)
		{
			return VisitBoxAG(e);
		}

		public bool HitTestBox9(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public bool VisitBoxAG(BoundingBox e)
		{
			return VisitBoxH(e);
		}

		public int CompareSweep(BoundedSegment e)
		{
			return CompareArea(e);
		}

		public bool VisitBoxAH(BoundingBox e)
		{
			return VisitBoxP(e);
		}

		public bool VisitBoxAI(BoundingBox e)
		{
			return VisitBoxB(e);
		}

		public double MeasureSag()
		{
			return MeasureDepth();
		}

		public bool HitTestBox10(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		public double MeasureSpanX6()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public int ComparePosition(BoundedSegment e)
		{
			return CompareOrder(e);
		}

		public double MeasureGap()
		{
			return MeasureTop();
		}

		/// <summary>
		/// Forwards to MeasureSpanX5. This is where the long Measure chain meets the actual
		/// X-difference calculation.
		/// </summary>
		public double MeasureSpanOffset()
		{
			return MeasureSpanX5();
		}

		public int CompareSpanOffset(BoundedSegment e)
		{
			return CompareIndex(e);
		}

		public double MeasureFlux()
		{
			return MeasureLength();
		}

		public bool VisitBoxAJ(BoundingBox e)
		{
			return VisitBoxK(e);
		}

		public double MeasureDrop()
		{
			return MeasureGap();
		}

		public int CompareExtent(BoundedSegment e)
		{
			return CompareEndX(e);
		}

		public double MeasureLift()
		{
			return MeasureFactor();
		}

		public bool VisitBoxAK(BoundingBox e)
		{
			return VisitBoxAS(e);
		}

		public int CompareSlack(BoundedSegment e)
		{
			return CompareStartY(e);
		}

		public int CompareSlot(BoundedSegment e)
		{
			return CompareTop(e);
		}

		public bool VisitBoxAL(BoundingBox e)
		{
			return VisitBoxQ(e);
		}

		public int CompareSpan(BoundedSegment e)
		{
			return CompareBase(e);
		}

		/// <summary>
		/// Orders by the same sort key as CompareTo. Equal extents return 0, so a stable sort keeps
		/// those segments in their input order and an unstable one such as List.Sort may not.
		/// </summary>
		public int CompareRange(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public double MeasureLoad()
		{
			return MeasureLift();
		}

		public int CompareStep(BoundedSegment e)
		{
			return CompareGrade(e);
		}

		public double MeasureSpanX7()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public double MeasureSpanX8()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public double MeasureHeat()
		{
			return MeasureRise();
		}

		public bool VisitBoxAM(BoundingBox e)
		{
			return VisitBoxF(e);
		}

		public bool VisitBoxAN(BoundingBox e)
		{
			return VisitBoxAI(e);
		}

		public int CompareGrade(BoundedSegment e)
		{
			return ComparePosition(e);
		}

		public int CompareTier(BoundedSegment e)
		{
			return CompareSpan(e);
		}

		public bool VisitBoxAO(BoundingBox e)
		{
			return VisitBoxT(e);
		}

		public double MeasureSpanX9()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public bool VisitBoxAP(BoundingBox e)
		{
			return VisitBoxAT(e);
		}

		public double MeasureSpanX10()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}

		public bool VisitBoxAQ(BoundingBox e)
		{
			return VisitBoxAB(e);
		}

		public int CompareLevel(BoundedSegment e)
		{
			return CompareBias(e);
		}

		public bool VisitBoxAR(BoundingBox e)
		{
			return VisitBoxAK(e);
		}

		public int CompareGroup(BoundedSegment e)
		{
			return CompareLevel(e);
		}

		/// <summary>
		/// The only member in the class that reads Thickness.
		/// </summary>
		public double GetThickness()
		{
			return Thickness;
		}

		public bool VisitBoxAS(BoundingBox e)
		{
			return VisitBoxAJ(e);
		}

		public double MeasureStrain()
		{
			return MeasureModulus();
		}

		public int CompareStrain(BoundedSegment e)
		{
			return CompareDeltaX(e);
		}

		public int CompareStress(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public bool VisitBoxAT(BoundingBox e)
		{
			return VisitBoxL(e);
		}

		public int CompareBucket(BoundedSegment e)
		{
			return CompareStep(e);
		}

		public double MeasureYield()
		{
			return MeasurePressure();
		}

		public int CompareTrack(BoundedSegment e)
		{
			return CompareQueue(e);
		}

		public int CompareSection(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public bool HitTestBox11(BoundingBox e)
		{
			Point2d point2d = GetStartPoint();
			if (point2d.X > e.MinCorner().X && point2d.X < e.MaxCorner().X && point2d.Y > e.MinCorner().Y && point2d.Y < e.MaxCorner().Y)
			{
				Point2d point2d2 = GetEndPoint();
				if (point2d2.X > e.MinCorner().X && point2d2.X < e.MaxCorner().X && point2d2.Y > e.MinCorner().Y && point2d2.Y < e.MaxCorner().Y)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The end of the Compare chain that CompareTo starts. Every chained Compare method returns
		/// exactly this value.
		/// </summary>
		public int CompareCount(BoundedSegment e)
		{
			return MeasureSortKey().CompareTo(e.MeasureSortKey());
		}

		public int CompareQueue(BoundedSegment e)
		{
			return CompareSlot(e);
		}

		public double MeasureStiffness()
		{
			return MeasureEnergy();
		}

		public double MeasureModulus()
		{
			return MeasureSag();
		}

		public int CompareFrame(BoundedSegment e)
		{
			return CompareAlpha(e);
		}

		public bool VisitBoxAU(BoundingBox e)
		{
			return VisitBoxAC(e);
		}

		public double MeasureVolume()
		{
			return MeasureReserve();
		}

		public double MeasureMass()
		{
			return MeasureRun();
		}

		public bool VisitBoxAV(BoundingBox e)
		{
			return VisitBoxU(e);
		}

		public double MeasureInertia()
		{
			return MeasureWeight();
		}

		public int CompareInertia(BoundedSegment e)
		{
			return CompareWeight(e);
		}

		public double MeasureCharge()
		{
			return MeasureBend();
		}

		/// <summary>
		/// Every VisitBox chain in the class ends here. Changing which hit test this calls changes
		/// the result of every VisitBox method at once.
		/// </summary>
		public bool VisitBoxAW(BoundingBox e)
		{
			return HitTestBox5(e);
		}

		public bool VisitBoxAX(BoundingBox e)
		{
			return VisitBoxV(e);
		}

		public double MeasureCapacity()
		{
			return MeasureRadius();
		}

		public double MeasureReserve()
		{
			return MeasureRatio();
		}

		public bool VisitBoxAY(BoundingBox e)
		{
			return VisitBoxAZ(e);
		}

		public double MeasureBalance()
		{
			return MeasurePower();
		}

		public double MeasureEnergy()
		{
			return MeasureShift();
		}

		public double MeasurePower()
		{
			return MeasureCharge();
		}

		/// <summary>
		/// Returns the EndPoint field. Each extent subtracts the start X from this point's X.
		/// </summary>
		public Point2d GetEndPoint()
		{
			return EndPoint;
		}

		public int CompareRegion(BoundedSegment e)
		{
			return CompareTier(e);
		}

		public bool VisitBoxAZ(BoundingBox e)
		{
			return VisitBoxAQ(e);
		}

		public int CompareLayer(BoundedSegment e)
		{
			return CompareHeight(e);
		}

		/// <summary>
		/// Identical to MeasureSpanX1: end X minus start X, computed directly without the Measure
		/// chain.
		/// </summary>
		public double MeasureSpanX11()
		{
			Point2d point2d = GetEndPoint();
			return point2d.X - GetStartPoint().X;
		}
	}
}
