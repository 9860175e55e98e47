/*
 * Converts a 2D point using the active AutoCAD document in one of three ways. It can subtract the
 * X and Y of the current view's target. It can subtract the X and Y of a Point3d system variable.
 * It can map the point through a matrix built from the current view's direction, target and twist.
 * Followed to its end, every ForwardPoint chain reaches ViewPlaneTransform033, SysVarOffset075 or
 * ViewTargetOffset111, and the other computing methods repeat those bodies without being called
 * inside the class. Nothing is cached, so each call reads the view or variable of the document
 * active at that moment, after the static constructor has validated the license.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System;
using System.ComponentModel;
using System.Text;

namespace ViewPointUtilities
{
	/// <summary>
	/// Holds only static members and no fields, so the class keeps no state between calls. The
	/// attribute tells LicenseManager which provider to consult when the static constructor calls
	/// Validate on this type.
	/// </summary>
	[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	public class ViewPointConverter
	{
		/// <summary>
		/// The chain from here runs through 026, 006, 055 and more than twenty other forwarders,
		/// then 012 and 189. It ends in ViewPlaneTransform033, so the result is the
		/// view-plane-to-world mapping of e.
		/// </summary>
		public static Point2d ForwardPoint001(Point2d e)
		{
			return ForwardPoint026(e);
		}

		/// <summary>
		/// Goes through ForwardPoint164 to SysVarOffset075, so the result is e minus the X and Y of
		/// the system variable that BuildSysVarName076 names.
		/// </summary>
		public static Point2d ForwardPoint002(Point2d e)
		{
			return ForwardPoint164(e);
		}

		/// <summary>
		/// Maps e from the current view's plane into world coordinates and returns the X and Y of
		/// the result. It matches ViewPlaneTransform033, which is the copy the forwarders reach. It
		/// needs an active document, because Editor is read from MdiActiveDocument with no null
		/// check.
		/// </summary>
		public static Point2d ViewPlaneTransform003(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				// The default value is overwritten on the next line, so it never takes part in the
				// product.
				Matrix3d value = default(Matrix3d);
				// The first factor places e on the plane whose normal is the view direction, with
				// the plane passing through the world origin. For a view direction of (0,0,1) this
				// factor is the identity.
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				// The displacement is multiplied on the left, so it applies after the plane
				// mapping and moves the plane's origin to the view target. With direction (0,0,1),
				// target (5,5,0) and twist 0, the point (1,2) becomes (6,7).
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				// The rotation is multiplied last on the left, so it applies after the
				// displacement and turns the point by the negative twist about the view direction
				// through the target. Because the displacement has already run, the target is the
				// right pivot. With direction (0,0,1), target at the origin and twist π/2, the
				// point (1,0) becomes (0,-1).
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				// The input is put at Z = 0, so it lies exactly on the view plane before the
				// transform.
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				// The world Z is dropped. When the view direction is not the Z axis, the returned
				// 2D point is the world-XY projection of the mapped point.
				return new Point2d(point3d.X, point3d.Y);
			}
		}
		/// <summary>
		/// Follows 035, 060, 129 and a long run of forwarders through 164 to SysVarOffset075.
		/// </summary>
		public static Point2d ForwardPoint004(Point2d e)
		{
			return ForwardPoint035(e);
		}

		/// <summary>
		/// Reaches ForwardPoint004 by way of 079, 043, 156, 154, 124, 077, 170, 030 and 119, so it
		/// also ends in SysVarOffset075.
		/// </summary>
		public static Point2d ForwardPoint005(Point2d e)
		{
			return ForwardPoint079(e);
		}

		public static Point2d ForwardPoint006(Point2d e)
		{
			return ForwardPoint055(e);
		}

		/// <summary>
		/// Runs through 008, 097, 169, 200 and 122 to ViewTargetOffset111, which returns e minus
		/// the view target's X and Y.
		/// </summary>
		public static Point2d ForwardPoint007(Point2d e)
		{
			return ForwardPoint008(e);
		}

		public static Point2d ForwardPoint008(Point2d e)
		{
			return ForwardPoint097(e);
		}

		/// <summary>
		/// Runs through 067, 019, 028 and on through 174 to ForwardPoint001, so it ends in
		/// ViewPlaneTransform033.
		/// </summary>
		public static Point2d ForwardPoint009(Point2d e)
		{
			return ForwardPoint067(e);
		}

		/// <summary>
		/// Expresses e relative to the current view's target by subtracting the target's X and Y.
		/// The target's Z is ignored. It matches ViewTargetOffset111, which is the copy the
		/// forwarders reach.
		/// </summary>
		public static Point2d ViewTargetOffset010(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				// For e = (10,5) and a target of (3,2,7), this returns (7,3). Point2d is a value
				// type, so the result stays valid after the using block disposes the view record.
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}
		public static Point2d ForwardPoint011(Point2d e)
		{
			return ForwardPoint086(e);
		}

		public static Point2d ForwardPoint012(Point2d e)
		{
			return ForwardPoint189(e);
		}

		public static Point2d ForwardPoint013(Point2d e)
		{
			return ForwardPoint116(e);
		}

		public static Point2d ForwardPoint014(Point2d e)
		{
			return ForwardPoint157(e);
		}

		public static Point2d ForwardPoint015(Point2d e)
		{
			return ForwardPoint127(e);
		}

		/// <summary>
		/// Subtracts the X and Y of a point-valued system variable from e. BuildSysVarName017
		/// supplies the variable's name.
		/// </summary>
		public static Point2d SysVarOffset016(Point2d e)
		{
			// The unboxing cast throws InvalidCastException if the variable's value is not a
			// Point3d. For a value of (2,3,4) and e = (5,5), the method returns (3,2).
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName017());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		/// <summary>
		/// Builds the system variable name from a UTF-32 byte table, and uses that table only when
		/// the feature check returns false.
		/// </summary>
		public static string BuildSysVarName017()
		{
			byte[] array;
			if (Support.StringTable.IsFeatureEnabled(6944))
			{
				array = null;
			}
			else
			{
				// The 24 bytes are six little-endian UTF-32 code units of four bytes each, so they
				// decode to a six-character string. Each unit holds the same value, in the same
				// order, as the six-byte tables in the UTF-7 and UTF-8 builders, followed by three
				// zero bytes.
				array = new byte[24]
				{
					84,
					0,
					0,
					0,
					65,
					0,
					0,
					0,
					82,
					0,
					0,
					0,
					71,
					0,
					0,
					0,
					69,
					0,
					0,
					0,
					84,
					0,
					0,
					0
				};
			}
			// Encoding.UTF32 is little-endian, so the table's layout of value byte first, then
			// three zeros, fits this decoder.
			return Encoding.UTF32.GetString(array);
		}
		public static Point2d ForwardPoint018(Point2d e)
		{
			return ForwardPoint133(e);
		}

		public static Point2d ForwardPoint019(Point2d e)
		{
			return ForwardPoint028(e);
		}

		public static Point2d ForwardPoint020(Point2d e)
		{
			return ForwardPoint199(e);
		}

		/// <summary>
		/// Has the same body as ViewTargetOffset010. Nothing in this class calls it.
		/// </summary>
		public static Point2d ViewTargetOffset021(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint022(Point2d e)
		{
			return ForwardPoint009(e);
		}

		public static Point2d ForwardPoint023(Point2d e)
		{
			return ForwardPoint110(e);
		}

		public static Point2d ForwardPoint024(Point2d e)
		{
			return ForwardPoint029(e);
		}

		public static Point2d ForwardPoint025(Point2d e)
		{
			return ForwardPoint050(e);
		}

		public static Point2d ForwardPoint026(Point2d e)
		{
			return ForwardPoint006(e);
		}

		public static Point2d ForwardPoint027(Point2d e)
		{
			return ForwardPoint025(e);
		}

		public static Point2d ForwardPoint028(Point2d e)
		{
			return ForwardPoint046(e);
		}

		public static Point2d ForwardPoint029(Point2d e)
		{
			return ForwardPoint042(e);
		}

		public static Point2d ForwardPoint030(Point2d e)
		{
			return ForwardPoint119(e);
		}

		public static Point2d ForwardPoint031(Point2d e)
		{
			return ForwardPoint174(e);
		}

		public static Point2d ForwardPoint032(Point2d e)
		{
			return ForwardPoint193(e);
		}

		/// <summary>
		/// This copy of the view-plane mapping is the one ForwardPoint189 reaches, so every chain
		/// that passes through 001 or 012 ends here.
		/// </summary>
		public static Point2d ViewPlaneTransform033(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				// PlaneToWorld uses only the view direction. The later factors set position and
				// twist, so reordering these three lines would change the pivot of the rotation.
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint034(Point2d e)
		{
			return ForwardPoint196(e);
		}

		public static Point2d ForwardPoint035(Point2d e)
		{
			return ForwardPoint060(e);
		}

		public static Point2d ViewTargetOffset036(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}
		public static Point2d ForwardPoint037(Point2d e)
		{
			return ForwardPoint014(e);
		}

		public static Point2d ForwardPoint038(Point2d e)
		{
			return ForwardPoint132(e);
		}

		public static Point2d ForwardPoint039(Point2d e)
		{
			return ForwardPoint057(e);
		}

		public static Point2d ForwardPoint040(Point2d e)
		{
			return ForwardPoint061(e);
		}

		public static Point2d ForwardPoint041(Point2d e)
		{
			return ForwardPoint052(e);
		}

		public static Point2d ForwardPoint042(Point2d e)
		{
			return ForwardPoint178(e);
		}

		public static Point2d ForwardPoint043(Point2d e)
		{
			return ForwardPoint156(e);
		}

		public static Point2d ForwardPoint044(Point2d e)
		{
			return ForwardPoint197(e);
		}

		public static Point2d ForwardPoint045(Point2d e)
		{
			return ForwardPoint147(e);
		}

		public static Point2d ForwardPoint046(Point2d e)
		{
			return ForwardPoint109(e);
		}

		/// <summary>
		/// Same calculation as SysVarOffset016. Its name comes from BuildSysVarName048, which has a
		/// different feature check.
		/// </summary>
		public static Point2d SysVarOffset047(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName048());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		/// <summary>
		/// Same UTF-32 table as BuildSysVarName017, gated by its own feature check.
		/// </summary>
		public static string BuildSysVarName048()
		{
			byte[] array;
			if (Support.StringTable.IsFeatureEnabled(6948))
			{
				array = null;
			}
			else
			{
				array = new byte[24]
				{
					84,
					0,
					0,
					0,
					65,
					0,
					0,
					0,
					82,
					0,
					0,
					0,
					71,
					0,
					0,
					0,
					69,
					0,
					0,
					0,
					84,
					0,
					0,
					0
				};
			}
			return Encoding.UTF32.GetString(array);
		}

		public static Point2d ForwardPoint049(Point2d e)
		{
			return ForwardPoint130(e);
		}

		public static Point2d ForwardPoint050(Point2d e)
		{
			return ForwardPoint180(e);
		}

		public static Point2d ForwardPoint051(Point2d e)
		{
			return ForwardPoint153(e);
		}

		public static Point2d ForwardPoint052(Point2d e)
		{
			return ForwardPoint198(e);
		}

		/// <summary>
		/// Same target subtraction as ViewTargetOffset010. No forwarder in this class reaches it.
		/// </summary>
		public static Point2d ViewTargetOffset053(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint054(Point2d e)
		{
			return ForwardPoint023(e);
		}

		public static Point2d ForwardPoint055(Point2d e)
		{
			return ForwardPoint084(e);
		}

		public static Point2d ViewTargetOffset056(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint057(Point2d e)
		{
			return ForwardPoint083(e);
		}

		public static Point2d ForwardPoint058(Point2d e)
		{
			return ForwardPoint105(e);
		}

		public static Point2d ForwardPoint059(Point2d e)
		{
			return ForwardPoint177(e);
		}

		public static Point2d ForwardPoint060(Point2d e)
		{
			return ForwardPoint129(e);
		}

		public static Point2d ForwardPoint061(Point2d e)
		{
			return ForwardPoint181(e);
		}

		public static Point2d ForwardPoint062(Point2d e)
		{
			return ForwardPoint002(e);
		}

		public static Point2d ForwardPoint063(Point2d e)
		{
			return ForwardPoint160(e);
		}

		public static Point2d ForwardPoint064(Point2d e)
		{
			return ForwardPoint078(e);
		}

		public static Point2d ForwardPoint065(Point2d e)
		{
			return ForwardPoint013(e);
		}

		public static Point2d ForwardPoint066(Point2d e)
		{
			return ForwardPoint126(e);
		}
		public static Point2d ForwardPoint067(Point2d e)
		{
			return ForwardPoint019(e);
		}

		public static Point2d ForwardPoint068(Point2d e)
		{
			return ForwardPoint071(e);
		}

		public static Point2d ForwardPoint069(Point2d e)
		{
			return ForwardPoint054(e);
		}

		public static Point2d ForwardPoint070(Point2d e)
		{
			return ForwardPoint015(e);
		}

		public static Point2d ForwardPoint071(Point2d e)
		{
			return ForwardPoint080(e);
		}

		public static Point2d ForwardPoint072(Point2d e)
		{
			return ForwardPoint187(e);
		}

		public static Point2d ForwardPoint073(Point2d e)
		{
			return ForwardPoint049(e);
		}

		/// <summary>
		/// Another copy of the view-plane mapping. No forwarder in this class reaches it.
		/// </summary>
		public static Point2d ViewPlaneTransform074(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}
		/// <summary>
		/// The end point of ForwardPoint164, and so of every chain through 002, 004 or 005. It
		/// returns e minus the X and Y of the system variable named by BuildSysVarName076.
		/// </summary>
		public static Point2d SysVarOffset075(Point2d e)
		{
			// The variable is read on each call, so the offset follows the variable's current
			// value. The same unboxing cast rule applies, and a non-Point3d value throws.
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName076());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		/// <summary>
		/// Decodes a six-byte table as UTF-7, where each byte in this table stands for one
		/// character.
		/// </summary>
		public static string BuildSysVarName076()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			// A new array is allocated and decoded on every call, so SysVarOffset075 pays this
			// cost each time a chain ends there.
			return Encoding.UTF7.GetString(bytes);
		}
		public static Point2d ForwardPoint077(Point2d e)
		{
			return ForwardPoint170(e);
		}

		public static Point2d ForwardPoint078(Point2d e)
		{
			return ForwardPoint194(e);
		}

		public static Point2d ForwardPoint079(Point2d e)
		{
			return ForwardPoint043(e);
		}

		public static Point2d ForwardPoint080(Point2d e)
		{
			return ForwardPoint041(e);
		}

		public static Point2d SysVarOffset081(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName082());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName082()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static Point2d ForwardPoint083(Point2d e)
		{
			return ForwardPoint085(e);
		}

		public static Point2d ForwardPoint084(Point2d e)
		{
			return ForwardPoint131(e);
		}

		public static Point2d ForwardPoint085(Point2d e)
		{
			return ForwardPoint115(e);
		}

		public static Point2d ForwardPoint086(Point2d e)
		{
			return ForwardPoint066(e);
		}

		public static Point2d ForwardPoint087(Point2d e)
		{
			return ForwardPoint069(e);
		}

		public static Point2d ViewTargetOffset088(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ViewPlaneTransform089(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint090(Point2d e)
		{
			return ForwardPoint186(e);
		}

		public static Point2d ForwardPoint091(Point2d e)
		{
			return ForwardPoint134(e);
		}

		public static Point2d ForwardPoint092(Point2d e)
		{
			return ForwardPoint027(e);
		}

		public static Point2d ForwardPoint093(Point2d e)
		{
			return ForwardPoint099(e);
		}

		public static Point2d SysVarOffset094(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName095());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName095()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static Point2d ForwardPoint096(Point2d e)
		{
			return ForwardPoint070(e);
		}

		public static Point2d ForwardPoint097(Point2d e)
		{
			return ForwardPoint169(e);
		}

		public static Point2d ViewTargetOffset098(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint099(Point2d e)
		{
			return ForwardPoint172(e);
		}

		public static Point2d ForwardPoint100(Point2d e)
		{
			return ForwardPoint024(e);
		}

		public static Point2d ForwardPoint101(Point2d e)
		{
			return ForwardPoint045(e);
		}

		public static Point2d ViewTargetOffset102(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ViewPlaneTransform103(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint104(Point2d e)
		{
			return ForwardPoint159(e);
		}

		public static Point2d ForwardPoint105(Point2d e)
		{
			return ForwardPoint104(e);
		}

		public static Point2d ForwardPoint106(Point2d e)
		{
			return ForwardPoint092(e);
		}

		public static Point2d ViewPlaneTransform107(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint108(Point2d e)
		{
			return ForwardPoint012(e);
		}

		public static Point2d ForwardPoint109(Point2d e)
		{
			return ForwardPoint173(e);
		}

		public static Point2d ForwardPoint110(Point2d e)
		{
			return ForwardPoint072(e);
		}

		/// <summary>
		/// The end point of ForwardPoint122, and so of every chain through 007, 011, 015, 023 or
		/// 200. It returns e minus the current view target's X and Y.
		/// </summary>
		public static Point2d ViewTargetOffset111(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				// The view record is disposed as soon as the value is built. Only the target's X
				// and Y are read, so the view direction and twist have no effect here.
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}
		public static Point2d ViewPlaneTransform112(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint113(Point2d e)
		{
			return ForwardPoint140(e);
		}

		public static Point2d ForwardPoint114(Point2d e)
		{
			return ForwardPoint101(e);
		}

		public static Point2d ForwardPoint115(Point2d e)
		{
			return ForwardPoint114(e);
		}

		public static Point2d ForwardPoint116(Point2d e)
		{
			return ForwardPoint059(e);
		}

		public static Point2d ForwardPoint117(Point2d e)
		{
			return ForwardPoint145(e);
		}

		public static Point2d ForwardPoint118(Point2d e)
		{
			return ForwardPoint149(e);
		}

		public static Point2d ForwardPoint119(Point2d e)
		{
			return ForwardPoint004(e);
		}

		public static Point2d ViewTargetOffset120(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint121(Point2d e)
		{
			return ForwardPoint018(e);
		}

		/// <summary>
		/// The only forwarder that calls a computing method directly for the target-offset path.
		/// </summary>
		public static Point2d ForwardPoint122(Point2d e)
		{
			return ViewTargetOffset111(e);
		}

		public static Point2d ForwardPoint123(Point2d e)
		{
			return ForwardPoint034(e);
		}

		public static Point2d ForwardPoint124(Point2d e)
		{
			return ForwardPoint077(e);
		}

		public static Point2d ForwardPoint125(Point2d e)
		{
			return ForwardPoint142(e);
		}
		public static Point2d ForwardPoint126(Point2d e)
		{
			return ForwardPoint100(e);
		}

		public static Point2d ForwardPoint127(Point2d e)
		{
			return ForwardPoint121(e);
		}

		public static Point2d ForwardPoint128(Point2d e)
		{
			return ForwardPoint188(e);
		}

		public static Point2d ForwardPoint129(Point2d e)
		{
			return ForwardPoint051(e);
		}

		public static Point2d ForwardPoint130(Point2d e)
		{
			return ForwardPoint090(e);
		}

		public static Point2d ForwardPoint131(Point2d e)
		{
			return ForwardPoint146(e);
		}

		public static Point2d ForwardPoint132(Point2d e)
		{
			return ForwardPoint138(e);
		}

		public static Point2d ForwardPoint133(Point2d e)
		{
			return ForwardPoint073(e);
		}

		public static Point2d ForwardPoint134(Point2d e)
		{
			return ForwardPoint195(e);
		}

		/// <summary>
		/// Same system-variable offset as SysVarOffset075, with its name built by
		/// BuildSysVarName136. Nothing in this class calls it.
		/// </summary>
		public static Point2d SysVarOffset135(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName136());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName136()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF7.GetString(bytes);
		}

		public static Point2d ViewPlaneTransform137(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint138(Point2d e)
		{
			return ForwardPoint063(e);
		}

		public static Point2d ForwardPoint139(Point2d e)
		{
			return ForwardPoint162(e);
		}

		public static Point2d ForwardPoint140(Point2d e)
		{
			return ForwardPoint091(e);
		}

		public static Point2d ForwardPoint141(Point2d e)
		{
			return ForwardPoint007(e);
		}

		public static Point2d ForwardPoint142(Point2d e)
		{
			return ForwardPoint123(e);
		}

		public static Point2d SysVarOffset143(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName144());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		/// <summary>
		/// Decodes the same six bytes with UTF-8 instead of UTF-7. Each byte is below 0x80, so
		/// UTF-8 maps each byte to the code point of the same value.
		/// </summary>
		public static string BuildSysVarName144()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			// UTF-8 gives one character per byte here, so the result is six characters long.
			return Encoding.UTF8.GetString(bytes);
		}

		public static Point2d ForwardPoint145(Point2d e)
		{
			return ForwardPoint062(e);
		}

		public static Point2d ForwardPoint146(Point2d e)
		{
			return ForwardPoint039(e);
		}

		public static Point2d ForwardPoint147(Point2d e)
		{
			return ForwardPoint037(e);
		}

		public static Point2d ViewPlaneTransform148(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ForwardPoint149(Point2d e)
		{
			return ForwardPoint058(e);
		}

		public static Point2d ForwardPoint150(Point2d e)
		{
			return ForwardPoint141(e);
		}

		public static Point2d ViewTargetOffset151(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				return (new Point2d(e.X - currentView.Target.X, e.Y - currentView.Target.Y));
			}
		}

		public static Point2d ForwardPoint152(Point2d e)
		{
			return ForwardPoint163(e);
		}

		public static Point2d ForwardPoint153(Point2d e)
		{
			return ForwardPoint118(e);
		}

		public static Point2d ForwardPoint154(Point2d e)
		{
			return ForwardPoint124(e);
		}

		public static Point2d ForwardPoint155(Point2d e)
		{
			return ForwardPoint065(e);
		}

		public static Point2d ForwardPoint156(Point2d e)
		{
			return ForwardPoint154(e);
		}

		public static Point2d ForwardPoint157(Point2d e)
		{
			return ForwardPoint155(e);
		}

		public static Point2d ForwardPoint158(Point2d e)
		{
			return ForwardPoint038(e);
		}

		public static Point2d ForwardPoint159(Point2d e)
		{
			return ForwardPoint106(e);
		}

		public static Point2d ForwardPoint160(Point2d e)
		{
			return ForwardPoint031(e);
		}

		public static Point2d ForwardPoint161(Point2d e)
		{
			return ForwardPoint150(e);
		}

		public static Point2d ForwardPoint162(Point2d e)
		{
			return ForwardPoint128(e);
		}

		public static Point2d ForwardPoint163(Point2d e)
		{
			return ForwardPoint011(e);
		}

		/// <summary>
		/// The only forwarder that calls SysVarOffset075 directly.
		/// </summary>
		public static Point2d ForwardPoint164(Point2d e)
		{
			return SysVarOffset075(e);
		}

		public static Point2d SysVarOffset165(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName166());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName166()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Another copy of the system-variable offset, whose name comes from a UTF-8 builder. No
		/// forwarder reaches it.
		/// </summary>
		public static Point2d SysVarOffset167(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName168());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName168()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Continues the chain from 097 toward 200 and 122, ending in ViewTargetOffset111.
		/// </summary>
		public static Point2d ForwardPoint169(Point2d e)
		{
			return ForwardPoint200(e);
		}

		public static Point2d ForwardPoint170(Point2d e)
		{
			return ForwardPoint030(e);
		}

		public static Point2d ForwardPoint171(Point2d e)
		{
			return ForwardPoint005(e);
		}

		public static Point2d ForwardPoint172(Point2d e)
		{
			return ForwardPoint044(e);
		}

		public static Point2d ForwardPoint173(Point2d e)
		{
			return ForwardPoint175(e);
		}

		/// <summary>
		/// Closes a loop back to ForwardPoint001, so chains entering 009, 031 or 160 end in
		/// ViewPlaneTransform033.
		/// </summary>
		public static Point2d ForwardPoint174(Point2d e)
		{
			return ForwardPoint001(e);
		}

		public static Point2d ForwardPoint175(Point2d e)
		{
			return ForwardPoint158(e);
		}

		public static Point2d ForwardPoint176(Point2d e)
		{
			return ForwardPoint064(e);
		}

		public static Point2d ForwardPoint177(Point2d e)
		{
			return ForwardPoint108(e);
		}

		public static Point2d ForwardPoint178(Point2d e)
		{
			return ForwardPoint161(e);
		}

		public static Point2d ForwardPoint179(Point2d e)
		{
			return ForwardPoint022(e);
		}

		public static Point2d ForwardPoint180(Point2d e)
		{
			return ForwardPoint068(e);
		}

		public static Point2d ForwardPoint181(Point2d e)
		{
			return ForwardPoint139(e);
		}

		/// <summary>
		/// A further copy of the view-plane mapping, with the same factor order: the plane mapping
		/// first, then the displacement to the target, then the twist rotation about the target.
		/// </summary>
		public static Point2d ViewPlaneTransform182(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d ViewPlaneTransform183(Point2d e)
		{
			Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
			using (ViewTableRecord currentView = mdiActiveDocument.Editor.GetCurrentView())
			{
				Matrix3d value = default(Matrix3d);
				value = Matrix3d.PlaneToWorld(currentView.ViewDirection);
				value = Matrix3d.Displacement(currentView.Target - Point3d.Origin) * value;
				value = Matrix3d.Rotation(Convert.ToDouble(-currentView.ViewTwist), currentView.ViewDirection, currentView.Target) * value;
				Point3d point3d = new Point3d(e.X, e.Y, 0.0);
				point3d = point3d.TransformBy(value);
				return new Point2d(point3d.X, point3d.Y);
			}
		}

		public static Point2d SysVarOffset184(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName185());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		public static string BuildSysVarName185()
		{
			byte[] bytes = new byte[6]
			{
				84,
				65,
				82,
				71,
				69,
				84
			};
			return Encoding.UTF8.GetString(bytes);
		}

		public static Point2d ForwardPoint186(Point2d e)
		{
			return ForwardPoint190(e);
		}

		public static Point2d ForwardPoint187(Point2d e)
		{
			return ForwardPoint096(e);
		}

		public static Point2d ForwardPoint188(Point2d e)
		{
			return ForwardPoint087(e);
		}

		/// <summary>
		/// The only forwarder that calls ViewPlaneTransform033 directly. Any chain that passes
		/// through 012 or 108 finishes here.
		/// </summary>
		public static Point2d ForwardPoint189(Point2d e)
		{
			return ViewPlaneTransform033(e);
		}

		public static Point2d ForwardPoint190(Point2d e)
		{
			return ForwardPoint125(e);
		}

		/// <summary>
		/// Same offset as SysVarOffset016. The name comes from the UTF-32 builder with its feature
		/// check.
		/// </summary>
		public static Point2d SysVarOffset191(Point2d e)
		{
			Point3d point3d = (Point3d)Application.GetSystemVariable(BuildSysVarName192());
			return new Point2d(e.X - point3d.X, e.Y - point3d.Y);
		}
		/// <summary>
		/// Decodes the six-unit UTF-32 table when its feature check returns false, the same way
		/// BuildSysVarName017 and BuildSysVarName048 do.
		/// </summary>
		public static string BuildSysVarName192()
		{
			byte[] array;
			if (Support.StringTable.IsFeatureEnabled(6952))
			{
				array = null;
			}
			else
			{
				array = new byte[24]
				{
					84,
					0,
					0,
					0,
					65,
					0,
					0,
					0,
					82,
					0,
					0,
					0,
					71,
					0,
					0,
					0,
					69,
					0,
					0,
					0,
					84,
					0,
					0,
					0
				};
			}
			return Encoding.UTF32.GetString(array);
		}

		public static Point2d ForwardPoint193(Point2d e)
		{
			return ForwardPoint176(e);
		}

		public static Point2d ForwardPoint194(Point2d e)
		{
			return ForwardPoint179(e);
		}

		public static Point2d ForwardPoint195(Point2d e)
		{
			return ForwardPoint117(e);
		}

		public static Point2d ForwardPoint196(Point2d e)
		{
			return ForwardPoint152(e);
		}

		public static Point2d ForwardPoint197(Point2d e)
		{
			return ForwardPoint020(e);
		}

		public static Point2d ForwardPoint198(Point2d e)
		{
			return ForwardPoint093(e);
		}

		public static Point2d ForwardPoint199(Point2d e)
		{
			return ForwardPoint113(e);
		}

		/// <summary>
		/// Reaches ViewTargetOffset111 in two steps through 122. That makes it the shortest of the
		/// chains ending in the target subtraction.
		/// </summary>
		public static Point2d ForwardPoint200(Point2d e)
		{
			return ForwardPoint122(e);
		}
		/// <summary>
		/// The runtime runs this once, before the first use of any static member. A failed license
		/// check therefore stops every method here from running.
		/// </summary>
		static ViewPointConverter()
		{
			// Validate throws LicenseException when no valid license is granted. Because the throw
			// happens inside a static constructor, later uses of the class get
			// TypeInitializationException.
			LicenseManager.Validate(typeof(ViewPointConverter));
		}
	}
}
