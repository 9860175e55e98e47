/*
 * Holds AutoCAD sample commands for ListViewItemComparer and the string helpers they call. The
 * drawing methods open model space of the active document's database for write inside a
 * transaction, append new circles, points or polylines, transform them, and commit. The selection
 * methods build a SelectionFilter from DXF-coded TypedValues, prompt the user, and show either a
 * count or a fallback message in an alert dialog. The string helpers turn fixed byte arrays into
 * text with UTF-7, UTF-8, UTF-32 or an encoding returned by FeatureFlags.FeatureFlags.aBX3LmO8o8Q,
 * and several of them assemble the bytes from a head array and a tail array. Most drawing and
 * selection methods run their body only under a FeatureFlags.FeatureFlags.Hum3LrZcNfp check with
 * its own number: some run when it is true, others when it is false.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;

namespace AutoCadSamples {
	public partial class ListViewItemComparer : System.Collections.IComparer {
		/// <summary>
		/// Entries are placed by offset from the end of a length-2 array, so Length - 1 puts the
		/// DxfCode.Start type test at index 1 and Length - 2 puts the DxfCode.Handle test at index
		/// 0. GetSelection lets the user pick only objects that match the filter. On OK the alert
		/// shows GetSelectionCountLabelAscii followed by the count; on any other status it shows
		/// GetSelectedLabelWide alone.
		/// </summary>
		public static void CountSelectedEntities3() {
			Editor inst = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] values = new TypedValue[2];
			values.SetValue(new TypedValue((int)DxfCode.Start, GetStartTypeName()), values.Length - 1);
			values.SetValue(new TypedValue((int)DxfCode.Handle, GetTheMarker()),
				values.Length - 2);
			SelectionFilter filter = new SelectionFilter(values);
			PromptSelectionResult selRes = inst.GetSelection(filter);
			if (selRes.Status == PromptStatus.OK) {
				SelectionSet selSet = selRes.Value;
				Application.ShowAlertDialog(GetSelectionCountLabelAscii() + selSet.Count.ToString());
			} else {
				Application.ShowAlertDialog(GetSelectedLabelWide());
			}
		}
		/// <summary>
		/// Decodes the same five bytes as GetMTextTypeNameUtf8, but with UTF-7 instead of UTF-8.
		/// </summary>
		public static String GetMTextTypeNameUtf7() {
			return Encoding.UTF7.GetString(new byte[] { 77, 84, 69, 88, 84 });
		}
		public static String GetMTextTypeNameUtf8() {
			return Encoding.UTF8.GetString(new byte[] { 77, 84, 69, 88, 84, });
		}
		/// <summary>
		/// When the Hum3LrZcNfp(40636) check is false, the 10-byte head fills bytes 0–9 of a
		/// 20-byte buffer and the 10-byte tail then fills bytes 10–19. UTF-32 uses four bytes per
		/// character, so 20 bytes decode to five characters.
		/// </summary>
		public static String GetMTextTypeNameUtf32() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40636)) {
				buf = new byte[20];
				byte[] head = new byte[] { 77, 0, 0, 0, 84, 0, 0, 0, 69, 0, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 0, 0, 88, 0, 0, 0, 84, 0, 0, 0, };
			for (int i = 0; i < tail.Length; i++) {
				buf[10 + i] = tail[i];
			}
			return Encoding.UTF32.GetString(buf);
		}
		/// <summary>
		/// Passes both arguments unchanged to Compare12 and returns its result, so the ordering is
		/// whatever that method defines.
		/// </summary>
		public Int32 Compare7(Object a, Object b) {
			return Compare12(a, b);
		}
		/// <summary>
		/// RunSample04, RunSample07, RunSample11, RunSample13 and RunSample17 are thin entry
		/// points, and each calls exactly one other sample routine.
		/// </summary>
		public static void RunSample04() {
			RunDbTextSample();
		}
		public static void RunSample07() {
			RunSampleStepQ();
		}
		/// <summary>
		/// Runs only when the Hum3LrZcNfp(40640) check is true, and adds four circles in one
		/// transaction: two originals and a displaced copy of each.
		/// </summary>
		public static void DrawDisplacedCircles() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40640)) {
				Database db = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction trx = db.TransactionManager.StartTransaction()) {
					BlockTable bt =
						trx.GetObject(db.BlockTableId, OpenMode.ForRead) as
						BlockTable;
					// Model space is opened ForWrite because AppendEntity changes the record; the
					// block table is only read to look up that record's id.
					BlockTableRecord btr =
						trx.GetObject(bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as
						BlockTableRecord;
					// This circle is built from center, normal and radius. SetDatabaseDefaults
					// then gives it the database's current layer, color, linetype and similar
					// settings.
					Circle c = new Circle(new Point3d(1.1, 2.0, 1.2), Vector3d.
						ZAxis, 9.3);
					c.SetDatabaseDefaults();
					btr.AppendEntity(c);
					trx.AddNewlyCreatedDBObject(c, true);
					// The second circle starts empty and gets its defaults first, so the center
					// and radius set afterwards are not overwritten.
					Circle cc = new Circle();
					cc.SetDatabaseDefaults();
					// using properties
					cc.Center =
						new Point3d(2.3, 4.4, 1.1);
					cc.Radius = 7.0;
					btr.AppendEntity(cc);
					trx.AddNewlyCreatedDBObject(cc, true);
					// The collection only gathers both originals so that one loop can copy them;
					// it is never added to the database.
					DBObjectCollection objs = new DBObjectCollection();
					objs.Add(c);
					objs.Add(cc);
					foreach (Entity ent in objs) {
						// Each clone is a new, unsaved entity. It gets color index 2, is moved by
						// (19.3, 3.0, 2.1), and must be both appended and registered with the
						// transaction to end up in the drawing. For example, the first circle's
						// center (1.1, 2.0, 1.2) becomes (20.4, 5.0, 3.3) on its copy, while the
						// originals keep their place and color.
						Entity sel = ent.Clone() as Entity;
						sel.ColorIndex = 2;
						sel.TransformBy(Matrix3d.Displacement(new
							Vector3d(19.3, 3.0, 2.1)));
						btr.AppendEntity(sel);
						trx.AddNewlyCreatedDBObject(sel, true);
					}
					// Without Commit, disposing the transaction at the end of the using block
					// aborts it, and none of the four circles are kept.
					trx.Commit();
				}
			}
		}
		/// <summary>
		/// Adds one DBPoint, then sets Pdmode and Pdsize on the database rather than on the point.
		/// These are drawing-wide settings, so they change how every point in the drawing is
		/// displayed.
		/// </summary>
		public static void DrawPointWithStyle() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40644)) {
				Database db = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction trx = db.TransactionManager.StartTransaction()) {
					BlockTable bt =
						trx.GetObject(db.BlockTableId, OpenMode.ForRead) as
						BlockTable;
					BlockTableRecord btr =
						trx.GetObject(bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as
						BlockTableRecord;
					DBPoint dbp = new DBPoint(new Point3d(5.1, 6.1, 1.3));
					dbp.SetDatabaseDefaults();
					btr.AppendEntity(dbp);
					trx.AddNewlyCreatedDBObject(dbp, true);
					db.Pdmode = 34;
					db.Pdsize = 5.1;
					trx.Commit();
				}
			}
		}
		/// <summary>
		/// Decodes a single fixed byte with UTF-7; GetZeroText works the same way with a different
		/// byte.
		/// </summary>
		public static String GetOneText() {
			return Encoding.UTF7.GetString(new byte[] { 49 });
		}
		public static void RunSample11() {
			RunTextCommand3();
		}
		/// <summary>
		/// When the Hum3LrZcNfp(40648) check is false, the 14-byte head fills bytes 0–13 of a
		/// 28-byte buffer and the 14-byte tail fills bytes 14–27, so the offset 14 equals the head
		/// length. The whole buffer is then decoded as UTF-7. GetSelectionCountPrefix repeats this
		/// exactly under flag 40672.
		/// </summary>
		public static String GetSelectionCountLabel() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40648)) {
				buf = new byte[28];
				byte[] head = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 99, 116, 115, 32, 115, 101, 108, 101, 99,
					116, 101, 100, 58, 32, };
			for (int i = 0; i < tail.Length; i++) {
				buf[14 + i] = tail[i];
			}
			return Encoding.UTF7.GetString(buf);
		}
		/// <summary>
		/// Uses the same head/tail scheme with UTF-32: 16 bytes each go into a 32-byte buffer, the
		/// tail starting at offset 16, and the buffer decodes to 32 / 4 = 8 characters.
		/// </summary>
		public static String GetPlayBillNameUtf32() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40652)) {
				buf = new byte[32];
				byte[] head = new byte[] { 80, 0, 0, 0, 108, 0, 0, 0, 97, 0, 0, 0, 121,
					0, 0, 0, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 66, 0, 0, 0, 105, 0, 0, 0, 108, 0, 0, 0, 108,
					0, 0, 0, };
			for (int i = 0; i < tail.Length; i++) {
				buf[16 + i] = tail[i];
			}
			return Encoding.UTF32.GetString(buf);
		}
		public static void RunSample13() {
			RunCommandEight();
		}
		/// <summary>
		/// Runs only when the Hum3LrZcNfp(40656) check is false. Each AddVertexAt call passes
		/// index, point, bulge, start width and end width, and setting Closed adds the segment from
		/// the last vertex back to the first.
		/// </summary>
		public static void DrawScaledPolyline() {
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40656)) {
				Database db = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction trx = db.TransactionManager.StartTransaction()) {
					BlockTable bt =
						trx.GetObject(db.BlockTableId, OpenMode.ForRead) as
						BlockTable;
					BlockTableRecord btr =
						trx.GetObject(bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as
						BlockTableRecord;
					Polyline poly = new Polyline();
					poly.SetDatabaseDefaults();
					poly.AddVertexAt(0, new Point2d(4.3, 3.4), 1.2, 4.4, 3.0);
					poly.AddVertexAt(5, new Point2d(5.3, 5.0), 1.0, 4.3, 2.2);
					poly.AddVertexAt(4, new Point2d(5.2, 3.2), 0.2, 1.1, 2.0);
					poly.AddVertexAt(5, new Point2d(6.2, 4.2), 1.0, 1.0, 1.4);
					poly.AddVertexAt(5, new Point2d(8.0, 4.3), 0.0, 1.2, 2.4);
					poly.AddVertexAt(8, new Point2d(5.0, 5.4), 3.2, 1.2, 1.2);
					poly.Closed = true;
					// Scaling by 3.6 about (4.4, 8.29, 4.4) maps each point p to base + 3.6 × (p −
					// base). For the vertex (4.3, 3.4), x becomes 4.4 + 3.6 × (−0.1) = 4.04 and y
					// becomes 8.29 + 3.6 × (−4.89) = −9.314.
					poly.TransformBy(Matrix3d.Scaling(3.6, new Point3d(
						4.4, 8.29, 4.4)));
					btr.AppendEntity(poly);
					trx.AddNewlyCreatedDBObject(poly, true);
					trx.Commit();
				}
			}
		}
		/// <summary>
		/// Identical in bytes and buffer layout to GetMTextTypeNameUtf32, but gated by flag 40660
		/// instead of 40636.
		/// </summary>
		public static String GetMTextTypeNameWide() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40660)) {
				buf = new byte[20];
				byte[] head = new byte[] { 77, 0, 0, 0, 84, 0, 0, 0, 69, 0, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 0, 0, 88, 0, 0, 0, 84, 0, 0, 0, };
			for (int i = 0; i < tail.Length; i++) {
				buf[10 + i] = tail[i];
			}
			return Encoding.UTF32.GetString(buf);
		}
		public static void DrawRotatedPolyline4() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40664)) {
				Document doc = Application.DocumentManager.MdiActiveDocument;
				Database db = doc.Database;
				using (Transaction trx = db.TransactionManager.StartTransaction()) {
					BlockTable bt =
						trx.GetObject(db.BlockTableId, OpenMode.ForRead) as
						BlockTable;
					BlockTableRecord btr =
						trx.GetObject(bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as
						BlockTableRecord;
					Polyline poly = new Polyline();
					poly.SetDatabaseDefaults();
					poly.AddVertexAt(0, new Point2d(5.4, 6.3), 4.2, 3.1, 3.0);
					poly.AddVertexAt(1, new Point2d(2.3, 7.2), 2.1, 3.3, 4.4);
					poly.AddVertexAt(2, new Point2d(4.1, 6.1), 3.3, 2.1, 4.4);
					poly.AddVertexAt(3, new Point2d(7.2, 6.3), 0.2, 1.1, 2.4);
					poly.AddVertexAt(4, new Point2d(8.4, 6.1), 2.4, 3.3, 2.1);
					poly.AddVertexAt(5, new Point2d(4.1, 4.0), 2.3, 0.3, 1.0);
					poly.Closed = true;
					// The angle 2.7856 is in radians. The axis runs parallel to the current UCS Z
					// axis through (8.2, 7.29, 0.0), so the result depends on which UCS is active
					// when the command runs.
					poly.TransformBy(Matrix3d.Rotation(2.7856, doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d.Zaxis, new Point3d(8.2, 7.29, 0.0)));
					btr.AppendEntity(poly);
					trx.AddNewlyCreatedDBObject(poly, true);
					trx.Commit();
				}
			}
		}
		/// <summary>
		/// Opens the record of the database's current linetype (Celtype) for write and replaces its
		/// AsciiDescription with GetUnicodeTextAlt's text; the change is kept only if Commit runs.
		/// SetLinetypeDescriptionText does the same with GetLabelText.
		/// </summary>
		public static void SetLinetypeDescription4() {
			Database db = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction trx = db.TransactionManager.StartTransaction()) {
				LinetypeTableRecord ltr =
					trx.GetObject(db.Celtype, OpenMode.ForWrite) as
					LinetypeTableRecord;
				ltr.AsciiDescription = GetUnicodeTextAlt();
				trx.Commit();
			}
		}
		public static void SetLinetypeDescriptionText() {
			Database db = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction trx = db.TransactionManager.StartTransaction()) {
				LinetypeTableRecord ltr =
					trx.GetObject(db.Celtype, OpenMode.ForWrite) as
					LinetypeTableRecord;
				ltr.AsciiDescription = GetLabelText();
				trx.Commit();
			}
		}
		public static void RunSample17() {
			RunTextDelegateSample();
		}
		/// <summary>
		/// Runs only when the Hum3LrZcNfp(40668) check is false. Offsets from the end of a length-3
		/// array put the Start type test at index 0, color 6 at index 1 and the CLShapeText value
		/// at index 2.
		/// </summary>
		public static void CountFilteredSelection2() {
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40668)) {
				Editor inst = Application.DocumentManager.MdiActiveDocument.
					Editor;
				TypedValue[] values = new TypedValue[3];
				values.SetValue(new TypedValue((int)DxfCode.Color, 6), values.Length
					- 2);
				values.SetValue(new TypedValue((int)DxfCode.Start, GetCircleTypeName()),
					values.Length - 3);
				values.SetValue(new TypedValue((int)DxfCode.CLShapeText,
					GetShapeTextValue()), values.Length - 1);
				SelectionFilter filter = new SelectionFilter(values);
				PromptSelectionResult selRes = inst.GetSelection(filter);
				if (selRes.Status == PromptStatus.OK) {
					SelectionSet selSet = selRes.Value;
					Application.ShowAlertDialog(GetSelectionPromptMessage() + selSet.Count.ToString());
				} else {
					Application.ShowAlertDialog(GetSelectedObjectsMessage());
				}
			}
		}
		public static String GetSelectionCountPrefix() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40672)) {
				buf = new byte[28];
				byte[] head = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 99, 116, 115, 32, 115, 101, 108, 101, 99,
					116, 101, 100, 58, 32, };
			for (int i = 0; i < tail.Length; i++) {
				buf[14 + i] = tail[i];
			}
			return Encoding.UTF7.GetString(buf);
		}
		/// <summary>
		/// Runs only when the Hum3LrZcNfp(40676) check is true. Offsets from the end of a length-6
		/// array put color 7 at index 2, the AttributePrompt test at index 3 and the layer-name
		/// test at index 4.
		/// </summary>
		public static void CountLayerSelection() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40676)) {
				Editor inst = Application.DocumentManager.MdiActiveDocument.
					Editor;
				TypedValue[] values = new TypedValue[6];
				values.SetValue(new TypedValue((int)DxfCode.Color, 7), values.Length
					- 4);
				values.SetValue(new TypedValue((int)DxfCode.AttributePrompt,
					GetCircleTypeName3()), values.Length - 3);
				values.SetValue(new TypedValue((int)DxfCode.LayerName,
					GetLayerFilterName()), values.Length - 2);
				SelectionFilter filter = new SelectionFilter(values);
				PromptSelectionResult selRes = inst.GetSelection(filter);
				if (selRes.Status == PromptStatus.OK) {
					SelectionSet selSet = selRes.Value;
					Application.ShowAlertDialog(GetStatusMessageC() + selSet.Count.ToString());
				} else {
					Application.ShowAlertDialog(GetSelectedCountMessageOne2());
				}
			}
		}
		/// <summary>
		/// A 15-byte head and a 14-byte tail fill a 29-byte buffer, the tail starting at offset 15.
		/// The decoding encoding is not a fixed Encoding property: it comes from
		/// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0) and is looked up through Encoding.GetEncoding
		/// on each call.
		/// </summary>
		public static String GetSelectionCountLabelZero() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40680)) {
				buf = new byte[29];
				byte[] head = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
					111, 98, 106, 101, 99, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 116, 115, 32, 115, 101, 108, 101, 99,
					116, 101, 100, 58, 32, 48, };
			for (int i = 0; i < tail.Length; i++) {
				buf[15 + i] = tail[i];
			}
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(buf);
		}
		/// <summary>
		/// A 7-byte head plus a 6-byte tail at offset 7 fill the 13-byte buffer, which is then
		/// decoded as UTF-7.
		/// </summary>
		public static String GetEncodedLabel3() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40684)) {
				buf = new byte[13];
				byte[] head = new byte[] { 43, 65, 67, 111, 45, 84, 104, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 101, 43, 65, 67, 111, 45, };
			for (int i = 0; i < tail.Length; i++) {
				buf[7 + i] = tail[i];
			}
			return Encoding.UTF7.GetString(buf);
		}
		public static String GetZeroText() {
			return Encoding.UTF7.GetString(new byte[] { 48 });
		}
		/// <summary>
		/// Follows the same pattern as DrawScaledPolyline, but runs when the Hum3LrZcNfp(40688)
		/// check is true.
		/// </summary>
		public static void DrawScaledOutline() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40688)) {
				Database db = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction trx = db.TransactionManager.StartTransaction()) {
					BlockTable bt =
						trx.GetObject(db.BlockTableId, OpenMode.ForRead) as
						BlockTable;
					BlockTableRecord btr =
						trx.GetObject(bt[BlockTableRecord.ModelSpace],
						OpenMode.ForWrite) as
						BlockTableRecord;
					Polyline poly = new Polyline();
					poly.SetDatabaseDefaults();
					poly.AddVertexAt(1, new Point2d(3.1, 5.1), 3.4, 2.1, 2.1);
					poly.AddVertexAt(5, new Point2d(5.2, 6.0), 1.1, 4.2, 1.4);
					poly.AddVertexAt(5, new Point2d(5.2, 6.0), 3.0, 4.0, 1.2);
					poly.AddVertexAt(6, new Point2d(3.2, 4.3), 3.0, 4.1, 1.3);
					poly.AddVertexAt(4, new Point2d(5.2, 4.3), 4.2, 3.4, 2.2);
					poly.AddVertexAt(7, new Point2d(7.2, 3.2), 2.0, 2.1, 2.0);
					poly.Closed = true;
					// Scaling by 2.6 about (6.0, 7.28, 2.3): for the point (3.1, 5.1), x = 6.0 +
					// 2.6 × (−2.9) = −1.54 and y = 7.28 + 2.6 × (−2.18) = 1.612.
					poly.TransformBy(Matrix3d.Scaling(2.6, new Point3d(
						6.0, 7.28, 2.3)));
					btr.AppendEntity(poly);
					trx.AddNewlyCreatedDBObject(poly, true);
					trx.Commit();
				}
			}
		}
		/// <summary>
		/// Decodes a fixed eight-byte array with UTF-7 in a single call, while GetPlayBillNameUtf32
		/// builds its text from a split 32-byte UTF-32 buffer.
		/// </summary>
		public static String GetPlayBillName() {
			return Encoding.UTF7.GetString(new byte[] { 80, 108, 97, 121, 66,
				105, 108, 108 });
		}
		/// <summary>
		/// An 18-byte head and an 18-byte tail fill a 36-byte buffer, the tail starting at offset
		/// 18. The buffer is decoded with the encoding that Encoding.GetEncoding returns for
		/// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16).
		/// </summary>
		public static String GetPrefixLabelWide() {
			byte[] buf = null;
			if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40692)) {
				buf = new byte[36];
				byte[] head = new byte[] { 65, 0, 110, 0, 103, 0, 108, 0, 101, 0, 32,
					0, 102, 0, 114, 0, 111, 0, };
				for (int i = 0; i < head.Length; i++) {
					buf[i] = head[i];
				}
			}
			byte[] tail = new byte[] { 109, 0, 32, 0, 88, 0, 65, 0, 120,
					0, 105, 0, 115, 0, 58, 0, 32, 0, };
			for (int i = 0; i < tail.Length; i++) {
				buf[18 + i] = tail[i];
			}
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(buf);
		}
	}
}
