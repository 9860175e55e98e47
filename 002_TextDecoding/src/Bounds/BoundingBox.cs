/*
 * Stores an axis-aligned 2D rectangle as four public min/max coordinates, built from AutoCAD
 * points, extents or raw numbers, and answers geometric questions about it. Comparisons count
 * coordinates as equal when their difference rounds to zero at four decimals. Equals and
 * GetHashCode use the same four-decimal rounding, so boxes can serve as hash keys. Containment
 * tests and corner selection build on the width, height and corner helpers.
 */
using System;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Bounds
{
    [System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
#region Class
	public class BoundingBox
	{
		public double MinX;

		public double MinY;

		public double MaxX;

		public double MaxY;

		static BoundingBox()
		{
			// Runs once before the type is first used; LicenseManager.Validate throws a
			// LicenseException when no license is granted, so no box can then be created.
			System.ComponentModel.LicenseManager.Validate(typeof(BoundingBox));
		}

		public BoundingBox(Point2d lowerLeft, Point2d lowerRight, Point2d upperRight, Point2d upperLeft, double margin)
		{
			// Each side takes the outer of its two corners, so a slightly skewed quad still fits
			// inside. For example, lowerLeft (0,0), upperLeft (-1,10) and margin 2 give MinX -3.
			MinX = Math.Min(lowerLeft.X, upperLeft.X) - margin;
			MinY = Math.Min(lowerLeft.Y, lowerRight.Y) - margin;
			MaxX = Math.Max(lowerRight.X, upperRight.X) + margin;
			MaxY = Math.Max(upperRight.Y, upperLeft.Y) + margin;
		}

		public BoundingBox(Point3d minPoint, Point3d maxPoint)
		{
			MinX = minPoint.X;
			MinY = minPoint.Y;
			MaxX = maxPoint.X;
			MaxY = maxPoint.Y;
		}

		public BoundingBox(Extents3d extents)
		{
			MinX = extents.MinPoint.X;
			MinY = extents.MinPoint.Y;
			MaxX = extents.MaxPoint.X;
			MaxY = extents.MaxPoint.Y;
		}

		public BoundingBox(double minX, double minY, double maxX, double maxY)
		{
			MinX = minX;
			MinY = minY;
			MaxX = maxX;
			MaxY = maxY;
		}

		public bool IsSameAs(BoundingBox other)
		{
			// Rounding each difference to four decimals makes gaps below about 0.00005 count as
			// zero, which absorbs floating-point noise.
			if (Math.Round(MinX - other.MinX, 4) == 0.0 && Math.Round(MinY - other.MinY, 4) == 0.0 && Math.Round(MaxX - other.MaxX, 4) == 0.0 && Math.Round(MaxY - other.MaxY, 4) == 0.0)
			{
				return true;
			}
			return false;
		}

		public bool IsEqualRounded(BoundingBox other)
		{
			if (Math.Round(MinX - other.MinX, 4) == 0.0 && Math.Round(MinY - other.MinY, 4) == 0.0 && Math.Round(MaxX - other.MaxX, 4) == 0.0 && Math.Round(MaxY - other.MaxY, 4) == 0.0)
			{
				return true;
			}
			return false;
		}

		public bool ContainsBox(BoundingBox other)
		{
			// Checking rounded equality first lets a box whose edges overshoot by float noise
			// still count as contained.
			return IsEqualRounded(other) || (other.MinX >= MinX && other.MinY >= MinY && other.MaxX <= MaxX && other.MaxY <= MaxY);
		}

		public double GetSmallerSpan()
		{
			return SmallerSpan();
		}

		public double SmallerSpan()
		{
			if (Width() < Height())
			{
				return Width();
			}
			return Height();
		}

		public double Height()
		{
			return MaxY - MinY;
		}

		public double Width()
		{
			return MaxX - MinX;
		}

		public double GetHeight() { return Height(); }

		public double GetWidth() { return Width(); }

		/// <summary>The frame's ratio, short side over long side (at most 1), as the paper ratio is given.</summary>
		public double Measure()
		{
			return Math.Min(Width(), Height()) / Math.Max(Width(), Height());
		}

		public double GetRotation() { return Measure(); }

		#region Point2d
		public Point2d MaxMinCorner()
		{
			return new Point2d(MaxX, MinY);
		}
		public Point2d SelectedCorner()
		{
			// Any setting other than the four corners falls through to the center.
			switch (App.Registry.PlotSettings2.PlotWindow)
			{
				case App.Registry.PlotSettings2.PlotWindowSettings.LowerLeft:
					return MinCorner();
				case App.Registry.PlotSettings2.PlotWindowSettings.UpperRight:
					return MaxCorner();
				case App.Registry.PlotSettings2.PlotWindowSettings.LowerRight:
					return MaxMinCorner();
				case App.Registry.PlotSettings2.PlotWindowSettings.UpperLeft:
					return MinMaxCorner();
			}
			return Center();
		}
		public Point2d Center()
		{
			return new Point2d((MinX + MaxX) / 2.0, (MinY + MaxY) / 2.0);
		}
		public Point2d MinMaxCorner()
		{
			return new Point2d(MinX, MaxY);
		}
		public Point2d MinCorner()
		{
			return new Point2d(MinX, MinY);
		}
		public Point2d MaxCorner()
		{
			return new Point2d(MaxX, MaxY);
		}
		#endregion

		public bool IsNearOrOverlapping(BoundingBox other)
		{
			double tolerance = 0.0;
			bool skipTolerance = Support.StringTable.IsFeatureEnabled(7200);
			if (!skipTolerance)
			{
				// Tolerance is 1% of the other box's shorter side. For a 100 by 50 box it is 0.5,
				// so this box may pass other's top and right edges by 0.5 (first test), or its
				// bottom and left edges (second test), and still be accepted.
				tolerance = other.SmallerSpan() * 0.01;
				bool upperWithinTolerance = MinX - other.MinCorner().X >= 0.0 && MinY - other.MinCorner().Y >= 0.0 && MaxX - other.MaxCorner().X <= tolerance && MaxY - other.MaxCorner().Y <= tolerance;
				bool lowerWithinTolerance = MinX - other.MinCorner().X >= -tolerance && MinY - other.MinCorner().Y >= -tolerance && MaxX - other.MaxCorner().X <= 0.0 && MaxY - other.MaxCorner().Y <= 0.0;
				if (upperWithinTolerance || lowerWithinTolerance)
				{
					return true;
				}
			}
			// These tests allow overshoot on the left and top, then on the right and bottom. When
			// the feature check is true, tolerance stays 0 and both reduce to strict containment
			// of this box in other.
			if (MaxX - other.MaxCorner().X <= 0.0 && MinY - other.MinCorner().Y >= 0.0 && MinX - other.MinCorner().X >= -tolerance && MaxY - other.MaxCorner().Y <= tolerance)
			{
				return true;
			}
			if (MaxX - other.MaxCorner().X <= tolerance && MinY - other.MinCorner().Y >= -tolerance && MinX - other.MinCorner().X >= 0.0 && MaxY - other.MaxCorner().Y <= 0.0)
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Hashes the coordinates rounded to four decimals, the same precision that Equals
			// compares at.
			double roundedMinX = Math.Round(MinX, 4);
			return roundedMinX.GetHashCode() ^ Math.Round(MinY, 4).GetHashCode() ^ Math.Round(MaxX, 4).GetHashCode() ^ Math.Round(MaxY, 4).GetHashCode();
		}

		public override bool Equals(object obj)
		{
			BoundingBox other = obj as BoundingBox;
			return other != null && IsEqualRounded(other);
		}
	}
	#endregion
}
