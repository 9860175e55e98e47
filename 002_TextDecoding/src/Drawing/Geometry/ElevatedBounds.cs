/*
 * Holds a rectangle given by two 2D corners plus an elevation, sorts instances by vertical extent,
 * and tests whether the rectangle lies strictly inside a BoundingBox. Every Overlaps and IsOverlap
 * method forwards to that one containment test. The static constructor checks the license before
 * the type is first used.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Bounds;
namespace Drawing.Geometry {
	  [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	  public class ElevatedBounds :IComparable<ElevatedBounds>{public double Elevation;public Point2d MinCorner;public Point2d MaxCorner;
	/// <summary>
	/// P becomes MinCorner and We MaxCorner as given; nothing reorders them.
	/// </summary>
	public ElevatedBounds(Point2d P, Point2d We, double De)
	   {      MinCorner = P ;      MaxCorner = We ;      Elevation = De ; }
	public Point2d GetMinCorner()
	   {      return MinCorner ; }
	public Point2d GetMaxCorner()
	   {      return MaxCorner ; }
	public double GetElevation()
	   {      return Elevation ; }
	/// <summary>
	/// Height is the Y span only, so (0,2)-(5,7) gives 5.
	/// </summary>
	public double GetHeight()
	   {      Point2d y = GetMaxCorner() ;      return y.Y-GetMinCorner().Y ;}
	/// <summary>
	/// Ascending by height; elevation and width play no part.
	/// </summary>
	public int CompareTo(ElevatedBounds other)
	   {return GetHeight().CompareTo(other.GetHeight());}
	/// <summary>
	/// Both corners must lie strictly inside e, so a corner on its edge fails: with e
	/// (0,0)-(10,10), min (0,3) returns false.
	/// </summary>
	public bool IsInside(BoundingBox e)
	   {      Point2d min=GetMinCorner() ;      if(!(min.X>e.MinCorner().X)) return false;      if(!(min.X<e.MaxCorner().X)) return false;      if(!(min.Y>e.MinCorner().Y)) return false;      if(!(min.Y<e.MaxCorner().Y)) return false;      Point2d max=GetMaxCorner() ;      if(max.X>e.MinCorner().X)      {         if(max.X<e.MaxCorner().X)         {            if(max.Y>e.MinCorner().Y)            {               if(max.Y<e.MaxCorner().Y)               return true;            }         }       }       return false;}
	public bool OverlapsRegionA(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionC(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionE(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionF(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionG(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionH(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionI(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionJ(BoundingBox e)
	   {return IsInside(e);}
	public bool OverlapsRegionK(BoundingBox e)
	   {return IsInside(e);}
	public bool IsOverlapQuery(BoundingBox e)
	   {return IsInside(e);}
	public bool IsOverlapTarget(BoundingBox e)
	   {return IsInside(e);}
	public bool IsOverlapForward(BoundingBox e)
	   {return IsInside(e);}
	public bool IsOverlapRelay(BoundingBox e)
	   {return IsInside(e);}
	/// <summary>
	/// LicenseManager.Validate throws if no valid license is granted, so the type cannot be used.
	/// </summary>
	static ElevatedBounds() {LicenseManager.Validate(typeof(ElevatedBounds));
	 } }
 }
