/*
 * Adds AutoCAD helpers to DrawingCommands: labels built from byte arrays, a routine that creates
 * or reuses a layer and freezes it, and one that counts a filtered selection. Each routine first
 * checks FeatureFlags.FeatureFlags.Hum3LrZcNfp, and the static constructor validates the license
 * before any member runs.
 */
using System;
using System.ComponentModel;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices.Core;

namespace CadSamples
{
	public partial class DrawingCommands : System.IComparable<DrawingCommands> {
		public static string GetSelectedCountLabel() {
			// When Hum3LrZcNfp returns true, the method throws instead of returning the label.
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42324)) {
				throw new NullReferenceException();
			}
			else
				return Encoding.UTF7.GetString(new byte[] {78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32});
		}
		
		public double ReadPrimaryValue() {
			return GetScale();
		}
		
		public static string GetCodePrefix() {
			return Encoding.UTF7.GetString(new byte[] {65, 66, 67});
		}
		
		public static void CreateFrozenLayer2() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42328)) {
				Database db = Application.DocumentManager.MdiActiveDocument.Database;
				using (Transaction tr = db.TransactionManager.StartTransaction()) {
					LayerTableRecord ltrec;
					LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;// 图层表
					String sLayerName = GetAbcCode();
					// 是否存在图层
					if (!lt.Has(sLayerName)) {
						LayerTableRecord ltr = new LayerTableRecord();
						ltr.Name = sLayerName;
						ltrec = ltr;
						// The layer table was opened for read, so it must be upgraded before Add,
						// and the new record is registered with the transaction so that it commits
						// with it.
						lt.UpgradeOpen();
						lt.Add(ltr);
						tr.AddNewlyCreatedDBObject(ltr, true);
					}
					else {
						// An existing layer is opened for write so that its frozen state can
						// change.
						ltrec = tr.GetObject(lt[sLayerName], OpenMode.ForWrite) as LayerTableRecord;
					}
					
					// 冻结图层
					ltrec.IsFrozen = true;
					// Without Commit, disposing the transaction discards both the new layer and
					// the frozen flag.
					tr.Commit();
				}
			}
		}
		
		public static void CountSelectedEntities4() {
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42332)) {
				Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
				// 构造筛选字符串
				TypedValue[] tvs = new TypedValue[4];
				// The four values put two entity-type names between operator values, grouping them
				// as one filter condition.
				tvs[0] = new TypedValue((int)DxfCode.Operator, GetUtf32Label2());
				tvs[1] = new TypedValue((int)DxfCode.Start, GetTextLiteral());
				tvs[2] = new TypedValue((int)DxfCode.Start, GetMTextTypeName2());
				tvs[3] = new TypedValue((int)DxfCode.Operator, GetSeparatorText());
				SelectionFilter sf = new SelectionFilter(tvs);
				PromptSelectionResult psr = ed.GetSelection(sf);
				// Any status other than OK, such as a cancelled prompt, shows a fixed message
				// instead of a count.
				if (psr.Status == PromptStatus.OK) {
					SelectionSet ss = psr.Value;
					Application.ShowAlertDialog(GetEncodedTextOne() + ss.Count.ToString());
				}
				else {
					Application.ShowAlertDialog(GetSelectionCountThreeMessage());
				}
			}
		}
		
		/// <summary>
		/// Runs once before the class is first used, so LicenseManager.Validate throws before any
		/// command works if the type has no valid license.
		/// </summary>
		static DrawingCommands() {
			
			// 提前验证程序集是否授权
			LicenseManager.Validate(typeof(DrawingCommands));
		}
	}
}
