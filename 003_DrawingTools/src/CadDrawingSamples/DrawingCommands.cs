using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace CadDrawingSamples {
	public partial class DrawingCommands {
		public static string GetSerialNumberKey() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6132)) {
			} else {
				init = new byte[12];
				init[0] = (byte)83;
				init[1] = (byte)101;
				init[2] = (byte)114;
				init[3] = (byte)105;
				init[4] = (byte)97;
				init[5] = (byte)108;
			}
			init[6] = (byte)78;
			init[7] = (byte)117;
			init[8] = (byte)109;
			init[9] = (byte)98;
			init[10] = (byte)101;
			init[11] = (byte)114;
			return System.Text.Encoding.UTF7.GetString(init);
		}
		public static void ColorSelectedEntities2() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6136)) {
				Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = doc.Database.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = doc.Editor.GetSelection();
					if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK) {
						Autodesk.AutoCAD.EditorInput.SelectionSet set = result.Value;
						Autodesk.AutoCAD.DatabaseServices.Entity ent;
						foreach (Autodesk.AutoCAD.EditorInput.SelectedObject selObj in set) {
							ent = tr.GetObject(selObj.ObjectId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.Entity;
							if (ent != null) {
								ent.ColorIndex = 7;
							}
						}
						tr.Commit();
					}
				}
			}
		}
		public static string GetShortCode2() {
			byte[] init = new byte[2];
			init[0] = 81;
			init[1] = 80;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(init);
		}
		public static string GetViewName() {
			byte[] init = new byte[10];
			init[0] = (byte)86;
			init[1] = (byte)0;
			init[2] = (byte)105;
			init[3] = (byte)0;
			init[4] = (byte)101;
			init[5] = (byte)0;
			init[6] = (byte)119;
			init[7] = (byte)0;
			init[8] = (byte)49;
			init[9] = (byte)0;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(init);
		}
		public static void AddFirstPolyline() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6140)) {
			} else {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					pl.SetDatabaseDefaults();
					pl.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 4d), 1.2, 1.4, 4.1);
					pl.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(8.2, 3.1), 1.4, 3d, 2.4);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8.3, 6.3), 3.2, 0.3, 3d);
					btr.AppendEntity(pl);
					tr.AddNewlyCreatedDBObject(pl, true);
					tr.Commit();
				}
			}
		}
		public static void AddSecondPolyline() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6144)) {
			} else {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					pl.SetDatabaseDefaults();
					pl.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2.3, 4d), 1.2, 1d, 3.1);
					pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(7.3, 2.1), 4.4, 1.2, 1.2);
					pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(7.1, 6.1), 2.1, 0.1, 3.4);
					btr.AppendEntity(pl);
					tr.AddNewlyCreatedDBObject(pl, true);
					tr.Commit();
				}
			}
		}
		public static void AddArcDimension() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6148)) {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.ArcDimension ad = new Autodesk.AutoCAD.DatabaseServices.ArcDimension(new Autodesk.AutoCAD.Geometry.Point3d(4.8, 5.9, 0.2), new Autodesk.AutoCAD.Geometry.Point3d(10.2, 4.25, 0.4), new Autodesk.AutoCAD.Geometry.Point3d(4.2, 5.4, 2.4), new Autodesk.AutoCAD.Geometry.Point3d(7.1, 8.4, 3.2), GetBracketText(), db.Dimstyle);
					ad.SetDatabaseDefaults();
					btr.AppendEntity(ad);
					tr.AddNewlyCreatedDBObject(ad, true);
					tr.Commit();
				}
			}
		}
		public static string GetCircleCommandName() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6152)) {
			} else {
				init = new byte[12];
				init[0] = (byte)67;
				init[1] = (byte)0;
				init[2] = (byte)73;
				init[3] = (byte)0;
				init[4] = (byte)82;
				init[5] = (byte)0;
			}
			init[6] = (byte)67;
			init[7] = (byte)0;
			init[8] = (byte)76;
			init[9] = (byte)0;
			init[10] = (byte)69;
			init[11] = (byte)0;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(init);
		}
		public static string GetSerialNumberPrefix() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6156)) {
			} else {
				init = new byte[12];
				init[0] = (byte)83;
				init[1] = (byte)101;
				init[2] = (byte)114;
				init[3] = (byte)105;
				init[4] = (byte)97;
				init[5] = (byte)108;
			}
			init[6] = (byte)78;
			init[7] = (byte)117;
			init[8] = (byte)109;
			init[9] = (byte)98;
			init[10] = (byte)101;
			init[11] = (byte)114;
			return System.Text.Encoding.UTF7.GetString(init);
		}
		public static string GetDashSeparator() {
			byte[] init = new byte[1];
			init[0] = 45;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(init);
		}
		public static string GetAnsiLabel() {
			byte[] init = new byte[6];
			init[0] = 65;
			init[1] = 78;
			init[2] = 83;
			init[3] = 73;
			init[4] = 51;
			init[5] = 49;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(init);
		}
		public static void CountFilteredSelection() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6160)) {
				Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				Autodesk.AutoCAD.DatabaseServices.TypedValue[] tvs = new Autodesk.AutoCAD.DatabaseServices.TypedValue[3];
				tvs.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Color, 8), 0);
				tvs.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Text, GetFilterText()), 1);
				tvs.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.CLShapeText, GetFilterShapeText()), 2);
				Autodesk.AutoCAD.EditorInput.SelectionFilter sf = new Autodesk.AutoCAD.EditorInput.SelectionFilter(tvs);
				Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = ed.GetSelection(sf);
				if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK) {
					Autodesk.AutoCAD.EditorInput.SelectionSet set = result.Value;
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetCountMessagePrefix() + set.Count);
				} else {
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetCommandNotice());
				}
			}
		}
		public static void AddMTextLeaderOne() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6164)) {
			} else {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.MText mt = new Autodesk.AutoCAD.DatabaseServices.MText();
					mt.SetDatabaseDefaults();
					mt.Contents = GetLeaderOneText();
					mt.Location = new Autodesk.AutoCAD.Geometry.Point3d(8.4, 6d, 1.4);
					mt.Width = 3.3;
					btr.AppendEntity(mt);
					tr.AddNewlyCreatedDBObject(mt, true);
					Autodesk.AutoCAD.DatabaseServices.Leader ld = new Autodesk.AutoCAD.DatabaseServices.Leader();
					ld.SetDatabaseDefaults();
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(3.3, 1.1, 3.4));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(8.3, 5.4, 2d));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(5.3, 5.2, 3.2));
					ld.HasArrowHead = true;
					btr.AppendEntity(ld);
					tr.AddNewlyCreatedDBObject(ld, true);
					ld.Annotation = mt.ObjectId;
					ld.EvaluateLeader();
					tr.Commit();
				}
			}
		}
		public static void SendStartupCommands() {
			Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			doc.SendStringToExecute(GetStartupCommandText(), true, false, false);
			doc.SendStringToExecute(GetSolidLabelText(), true, false, false);
		}
		public static string GetObjectsSelectedMessage() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6168)) {
			} else {
				init = new byte[116];
				new byte[] {
					78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0,
					101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0,
					102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0,
					106, 0, 0, 0, 101, 0, 0, 0, 99, 0
				}.CopyTo(init, 0);
			}
			new byte[] {
				0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0,
				0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0,
				0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0, 58, 0,
				0, 0, 32, 0, 0, 0, 49, 0, 0, 0
			}.CopyTo(init, 58);
			return System.Text.Encoding.UTF32.GetString(init);
		}
		public static string GetGreetingText() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6172)) {
			} else {
				init = new byte[13];
				init[0] = (byte)72;
				init[1] = (byte)101;
				init[2] = (byte)108;
				init[3] = (byte)108;
				init[4] = (byte)111;
				init[5] = (byte)44;
				init[6] = (byte)32;
			}
			init[7] = (byte)87;
			init[8] = (byte)111;
			init[9] = (byte)114;
			init[10] = (byte)108;
			init[11] = (byte)100;
			init[12] = (byte)46;
			return System.Text.Encoding.UTF7.GetString(init);
		}
		public static string GetSelectedCountPrefix() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6176)) {
			} else {
				init = new byte[28];
				new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101 }.CopyTo(init, 0);
			}
			new byte[] { 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 }.CopyTo(init, 14);
			return System.Text.Encoding.UTF7.GetString(init);
		}
		public static string GetBaseBoardQuery() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6180)) {
			} else {
				init = new byte[15];
				init[0] = (byte)87;
				init[1] = (byte)105;
				init[2] = (byte)110;
				init[3] = (byte)51;
				init[4] = (byte)50;
				init[5] = (byte)95;
				init[6] = (byte)66;
				init[7] = (byte)97;
			}
			init[8] = (byte)115;
			init[9] = (byte)101;
			init[10] = (byte)66;
			init[11] = (byte)111;
			init[12] = (byte)97;
			init[13] = (byte)114;
			init[14] = (byte)100;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(init);
		}
		public static string GetEmphasisText() {
			byte[] init = new byte[5];
			init[0] = 42;
			init[1] = 84;
			init[2] = 104;
			init[3] = 101;
			init[4] = 42;
			return System.Text.Encoding.UTF8.GetString(init);
		}
		public static string GetObjectsSelectedLabel() {
			byte[] init = default(byte[]);
			if (FeatureFlags.FeatureFlags.IsEnabled(6184)) {
			} else {
				init = new byte[29];
				new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99 }.CopyTo(init, 0);
			}
			new byte[] { 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 51 }.CopyTo(init, 15);
			return System.Text.Encoding.UTF8.GetString(init);
		}
		public static void AddMTextLeaderTwo() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6188)) {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.MText mt = new Autodesk.AutoCAD.DatabaseServices.MText();
					mt.SetDatabaseDefaults();
					mt.Contents = GetLeaderTwoText();
					mt.Location = new Autodesk.AutoCAD.Geometry.Point3d(6.3, 5.1, 2.3);
					mt.Width = 6.3;
					btr.AppendEntity(mt);
					tr.AddNewlyCreatedDBObject(mt, true);
					Autodesk.AutoCAD.DatabaseServices.Leader ld = new Autodesk.AutoCAD.DatabaseServices.Leader();
					ld.SetDatabaseDefaults();
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4d, 3.1, 1.3));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4.1, 8.4, 4d));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(7.3, 5d, 4d));
					ld.HasArrowHead = true;
					btr.AppendEntity(ld);
					tr.AddNewlyCreatedDBObject(ld, true);
					ld.Annotation = mt.ObjectId;
					ld.EvaluateLeader();
					tr.Commit();
				}
			}
		}
		public static string GetX2Label() {
			byte[] init = new byte[2];
			init[0] = 120;
			init[1] = 50;
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(init);
		}
		public static void AddMTextLeaderThree() {
			if (FeatureFlags.FeatureFlags.IsEnabled(6192)) {
			} else {
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction()) {
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.MText mt = new Autodesk.AutoCAD.DatabaseServices.MText();
					mt.SetDatabaseDefaults();
					mt.Contents = GetLeaderThreeText();
					mt.Location = new Autodesk.AutoCAD.Geometry.Point3d(5d, 5d, 0d);
					mt.Width = 2d;
					btr.AppendEntity(mt);
					tr.AddNewlyCreatedDBObject(mt, true);
					Autodesk.AutoCAD.DatabaseServices.Leader ld = new Autodesk.AutoCAD.DatabaseServices.Leader();
					ld.SetDatabaseDefaults();
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(0d, 0d, 0d));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4d, 4d, 0d));
					ld.AppendVertex(new Autodesk.AutoCAD.Geometry.Point3d(4d, 5d, 0d));
					ld.HasArrowHead = true;
					btr.AppendEntity(ld);
					tr.AddNewlyCreatedDBObject(ld, true);
					ld.Annotation = mt.ObjectId;
					ld.EvaluateLeader();
					tr.Commit();
				}
			}
		}
		public static void ShowVectorAngle() {
			Autodesk.AutoCAD.Geometry.Point2d p1 = new Autodesk.AutoCAD.Geometry.Point2d(2d, 6.3);
			Autodesk.AutoCAD.Geometry.Point2d p2 = new Autodesk.AutoCAD.Geometry.Point2d(8.3, 3.3);
			Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAnglePrefix() + p1.GetVectorTo(p2).Angle.ToString());
		}
	}
}
