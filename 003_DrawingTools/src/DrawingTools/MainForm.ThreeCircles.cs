/*
 * Adds circles and layers to the active AutoCAD drawing and reports selection counts, with most
 * steps guarded by FeatureFlags.ConfigHelper checks. The three circle methods share one pattern:
 * inside a transaction they open model space for write, build a circle from database defaults,
 * shift it by the vector between two fixed points, then append it, register it and commit. The
 * layer methods clone an existing layer record and add the copy under a configured name. The
 * selection methods read or prompt for a selection set and show its count after a text prefix,
 * which comes from string helpers that decode fixed byte arrays with UTF-7, UTF-8, UTF-32 or an
 * encoding named by configuration.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
namespace DrawingTools
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Returns without touching the drawing when IsEnabled(39356) is false. The circle starts
		/// at (4.0,5.1,2.3) and is moved by (1.2,-0.8,2.0), so it ends up centred at about
		/// (5.2,4.3,4.3). Its radius stays 0.6, because a pure displacement moves the centre but
		/// never scales.
		/// </summary>
		public static void AddFirstCircle()
		{
			if (!FeatureFlags.ConfigHelper.IsEnabled(39356))
				return;
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			// Every database change happens inside this transaction. Leaving the using block
			// without reaching Commit discards the circle.
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				// The block table is only read, to look up the model space id. Only the model
				// space record is opened for write, because AppendEntity changes it.
				BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				// SetDatabaseDefaults gives the new circle the database's current layer, colour
				// and similar properties before its geometry is set.
				Circle circle = new Circle();
				((Entity)circle).SetDatabaseDefaults();
				circle.Center = new Point3d(4.0, 5.1, 2.3);
				circle.Radius = 0.6;
				// GetVectorTo subtracts the first point from the second: (4.2-3.0, 2.4-3.2,
				// 2.3-0.3) = (1.2,-0.8,2.0).
				Vector3d vector3d = new Point3d(3.0, 3.2, 0.3).GetVectorTo(new Point3d(4.2, 2.4, 2.3));
				((Entity)circle).TransformBy(Matrix3d.Displacement(vector3d));
				// AppendEntity must come before AddNewlyCreatedDBObject, because the circle has to
				// belong to the database before the transaction can take charge of it.
				blockTableRecord.AppendEntity((Entity)circle);
				transaction.AddNewlyCreatedDBObject((DBObject)circle, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes its five bytes with UTF-7. GetLabelTwo holds the same bytes and uses the same
		/// decoding, while GetLabelThree holds the same bytes but decodes them with UTF-8.
		/// </summary>
		public static string GetLabelOne()
		{
			byte[] bytes = new byte[5]
			{
				(byte)77,
				(byte)111,
				(byte)100,
				(byte)101,
				(byte)108
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// The layer table is opened for write because Add changes it. The source record, looked up
		/// by the name DecodeDigitText returns, is only read. Clone then makes a new record outside
		/// the database, and that record takes the name from ConfigHelper key 176.
		/// </summary>
		public static void AddNewLayer()
		{
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
				LayerTableRecord layerTableRecord = ((RXObject)transaction.GetObject(((SymbolTable)layerTable)[DecodeDigitText()], OpenMode.ForRead)).Clone() as LayerTableRecord;
				((SymbolTableRecord)layerTableRecord).Name = FeatureFlags.ConfigHelper.GetString(176);
				((SymbolTable)layerTable).Add((SymbolTableRecord)layerTableRecord);
				// Add has already placed the clone in the database; only after that can the
				// transaction register it as newly created.
				transaction.AddNewlyCreatedDBObject((DBObject)layerTableRecord, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes two bytes with the encoding whose name ConfigHelper key 16 supplies, so the
		/// result depends on that configured name.
		/// </summary>
		public static string GetShortLabel()
		{
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(new byte[2]
			{
				(byte)51,
				(byte)0
			});
		}

		/// <summary>
		/// Runs only when IsEnabled(39360) is true. It first reports the implied (pickfirst)
		/// selection that existed when it was called, then clears it and asks for a new selection.
		/// After each step it shows either a count or a fallback message.
		/// </summary>
		public static void ReportImpliedSelection()
		{
			if (!FeatureFlags.ConfigHelper.IsEnabled(39360))
				return;
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			// SelectImplied does not prompt; it returns OK only when objects were already selected
			// before the method ran.
			PromptSelectionResult promptSelectionResult = editor.SelectImplied();
			if (promptSelectionResult.Status == PromptStatus.OK)
			{
				SelectionSet value = promptSelectionResult.Value;
				Application.ShowAlertDialog(GetSelectionPromptText() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(BuildSelectionMessage2());
			// Clearing the implied set here makes the following GetSelection prompt afresh instead
			// of reusing the objects just reported.
			editor.SetImpliedSelection(new ObjectId[0]);
			// A status other than OK, such as a cancelled prompt, leads to the fallback message
			// instead of a count.
			promptSelectionResult = editor.GetSelection();
			if (promptSelectionResult.Status == PromptStatus.OK)
			{
				SelectionSet value = promptSelectionResult.Value;
				Application.ShowAlertDialog(DecodeObjectErrorText() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(GetSelectedCountMessageOne());
		}

		public static string GetLabelTwo()
		{
			byte[] bytes = new byte[5]
			{
				(byte)77,
				(byte)111,
				(byte)100,
				(byte)101,
				(byte)108
			};
			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Setting Cancel to false lets the form close, unless a handler that runs later sets it
		/// back to true.
		/// </summary>
		public void OnFormClosing2(object sender, FormClosingEventArgs e)
		{
			((CancelEventArgs)e).Cancel = false;
		}

		/// <summary>
		/// The 52-byte array is built only when IsEnabled(39364) is false; otherwise bytes is still
		/// null when it reaches GetString. Under UTF-32 every four bytes form one character, so 52
		/// bytes give 13 characters.
		/// </summary>
		public static string GetMessageOne()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39364))
				bytes = new byte[52]
				{
					(byte)66, (byte)0,
					(byte)0, (byte)0,
					(byte)101, (byte)0,
					(byte)0, (byte)0,
					(byte)102, (byte)0,
					(byte)0, (byte)0,
					(byte)111, (byte)0,
					(byte)0, (byte)0,
					(byte)114, (byte)0,
					(byte)0, (byte)0,
					(byte)101, (byte)0,
					(byte)0, (byte)0,
					(byte)32, (byte)0,
					(byte)0, (byte)0,
					(byte)101, (byte)0,
					(byte)0, (byte)0,
					(byte)120, (byte)0,
					(byte)0, (byte)0,
					(byte)116, (byte)0,
					(byte)0, (byte)0,
					(byte)101, (byte)0,
					(byte)0, (byte)0,
					(byte)110, (byte)0,
					(byte)0, (byte)0,
					(byte)100, (byte)0,
					(byte)0, (byte)0
				};

			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Skipped when IsEnabled(39368) is false. Takes the same steps as AddFirstCircle with
		/// other numbers. The displacement is (4.2-3.3, 1.4-3.3, 1.4-4.4) = (0.9,-1.9,-3.0), which
		/// moves the centre from (2.0,2.4,0.4) to about (2.9,0.5,-2.6). The radius stays 4.7.
		/// </summary>
		public static void AddSecondCircle()
		{
			if (!FeatureFlags.ConfigHelper.IsEnabled(39368))
				return;
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Circle circle = new Circle();
				((Entity)circle).SetDatabaseDefaults();
				// Long literals such as 2.3999999999999999 are the nearest double values to short
				// decimals like 2.4.
				circle.Center = new Point3d(2.0, 2.3999999999999999, 0.40000000000000002);
				circle.Radius = 4.7000000000000002;
				Vector3d vector3d = new Point3d(3.2999999999999998, 3.2999999999999998, 4.4000000000000004).GetVectorTo(new Point3d(4.2000000000000002, 1.4000000000000001, 1.4000000000000001));
				((Entity)circle).TransformBy(Matrix3d.Displacement(vector3d));
				blockTableRecord.AppendEntity((Entity)circle);
				transaction.AddNewlyCreatedDBObject((DBObject)circle, true);
				transaction.Commit();
			}
		}

		public static string GetLabelThree()
		{
			byte[] bytes = new byte[5]
			{
				(byte)77,
				(byte)111,
				(byte)100,
				(byte)101,
				(byte)108
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes seven bytes as UTF-8, with no configuration check.
		/// </summary>
		public static string GetLabelFour()
		{
			byte[] bytes = new byte[7]
			{
				(byte)67,
				(byte)117,
				(byte)114,
				(byte)114,
				(byte)101,
				(byte)110,
				(byte)116
			};
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Skipped when IsEnabled(39372) is false. The displacement is (5.0-1.4, 4.1-1.3, 2.1-3.2)
		/// = (3.6,2.8,-1.1), which moves the centre from (2.4,5.4,3.0) to about (6.0,8.2,1.9). The
		/// radius stays 4.5.
		/// </summary>
		public static void AddThirdCircle()
		{
			if (!FeatureFlags.ConfigHelper.IsEnabled(39372))
				return;
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
				BlockTableRecord blockTableRecord = transaction.GetObject(((SymbolTable)blockTable)[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
				Circle circle = new Circle();
				((Entity)circle).SetDatabaseDefaults();
				circle.Center = new Point3d(2.3999999999999999, 5.4000000000000004, 3.0);
				circle.Radius = 4.5;
				Vector3d vector3d = new Point3d(1.3999999999999999, 1.3, 3.2000000000000002).GetVectorTo(new Point3d(5.0, 4.0999999999999996, 2.1000000000000001));
				((Entity)circle).TransformBy(Matrix3d.Displacement(vector3d));
				blockTableRecord.AppendEntity((Entity)circle);
				transaction.AddNewlyCreatedDBObject((DBObject)circle, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Follows the same flow as ReportImpliedSelection, but its check is inverted: it returns
		/// when IsEnabled(39376) is true and runs only when the check is false. Its prefixes come
		/// from GetSelectionPromptText3, GetSplitMessage and GetSelectedCountMessageThree. The
		/// message for an absent implied selection, BuildSelectionMessage2, is shared with
		/// ReportImpliedSelection.
		/// </summary>
		public static void ReportSelectionWithSetup()
		{
			if (FeatureFlags.ConfigHelper.IsEnabled(39376))
				return;
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptSelectionResult promptSelectionResult = editor.SelectImplied();
			if (promptSelectionResult.Status == PromptStatus.OK)
			{
				SelectionSet value = promptSelectionResult.Value;
				Application.ShowAlertDialog(GetSelectionPromptText3() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(BuildSelectionMessage2());
			editor.SetImpliedSelection(new ObjectId[0]);
			promptSelectionResult = editor.GetSelection();
			if (promptSelectionResult.Status == PromptStatus.OK)
			{
				SelectionSet value = promptSelectionResult.Value;
				Application.ShowAlertDialog(GetSplitMessage() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(GetSelectedCountMessageThree());
		}

		/// <summary>
		/// Prompts for objects, but the filter admits only entities whose type name equals the
		/// result of GetFilterTypeName. Objects that do not match are not selected, so the count
		/// covers only matching entities.
		/// </summary>
		public static void SelectCirclesByFilter()
		{
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] values = new TypedValue[1];
			// The filter array has one slot, set at index 0. The DXF group code is the entity type
			// and the value comes from GetFilterTypeName.
			values.SetValue((object)new TypedValue((int)DxfCode.Start, (object)GetFilterTypeName()), 0);
			SelectionFilter filter = new SelectionFilter(values);
			// Any status other than OK, such as a cancelled prompt, shows GetStatusText instead of
			// a count.
			PromptSelectionResult selection = editor.GetSelection(filter);
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value = selection.Value;
				Application.ShowAlertDialog(BuildUtf7Message() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(GetStatusText());
		}

		/// <summary>
		/// Decodes one byte with the encoding named by ConfigHelper key 0, so a different
		/// configured encoding can give a different character.
		/// </summary>
		public static string GetDigitLabel()
		{
			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(0)).GetString(new byte[1]{ (byte) 48 });
		}

		/// <summary>
		/// Forwards to RunDrawingStepA and does no check or work of its own.
		/// </summary>
		public static void RunAuditTask()
		{
			RunDrawingStepA();
		}

		/// <summary>
		/// The array is built only when IsEnabled(39380) is false, and is decoded with UTF-7.
		/// </summary>
		public static string GetMessageTwo2()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39380))
				bytes = new byte[91]
				{
					(byte)43, (byte)65,
					(byte)72, (byte)115,
					(byte)65, (byte)88,
					(byte)65, (byte)45,
					(byte)70, (byte)103,
					(byte)100, (byte)116,
					(byte)43, (byte)65,
					(byte)68, (byte)115,
					(byte)45, (byte)106,
					(byte)43, (byte)65,
					(byte)72, (byte)48,
					(byte)65, (byte)74,
					(byte)81, (byte)65,
					(byte)108, (byte)45,
					(byte)118, (byte)43,
					(byte)65, (byte)72,
					(byte)115, (byte)65,
					(byte)88, (byte)65,
					(byte)45, (byte)70,
					(byte)103, (byte)100,
					(byte)116, (byte)43,
					(byte)65, (byte)68,
					(byte)115, (byte)45,
					(byte)110, (byte)43,
					(byte)65, (byte)72,
					(byte)48, (byte)45,
					(byte)48, (byte)46,
					(byte)53, (byte)43,
					(byte)65, (byte)67,
					(byte)85, (byte)65,
					(byte)74, (byte)81,
					(byte)45, (byte)118,
					(byte)43, (byte)65,
					(byte)67, (byte)85,
					(byte)65, (byte)74,
					(byte)81, (byte)45,
					(byte)118, (byte)43,
					(byte)65, (byte)67,
					(byte)85, (byte)65,
					(byte)74, (byte)81,
					(byte)45, (byte)118,
					(byte)43, (byte)65,
					(byte)67, (byte)85,
					(byte)65, (byte)74,
					(byte)81, (byte)45,
					(byte)118
				};

			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Supplies the entity type name that SelectCirclesByFilter places under DxfCode.Start. Its
		/// six bytes are decoded with UTF-7.
		/// </summary>
		public static string GetFilterTypeName()
		{
			return Encoding.UTF7.GetString(new byte[6]
			{
				(byte)67,
				(byte)73,
				(byte)82,
				(byte)67,
				(byte)76,
				(byte)69
			});
		}

		/// <summary>
		/// Works like GetMessageOne: the array exists only when IsEnabled(39384) is false, and its
		/// 28 bytes give 7 UTF-32 characters.
		/// </summary>
		public static string GetMessageThree()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39384))
				bytes = new byte[28]
				{
					(byte)67,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)117,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)114,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)114,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)101,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)110,
					(byte)0,
					(byte)0,
					(byte)0,
					(byte)116,
					(byte)0,
					(byte)0,
					(byte)0
				};

			return Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Unlike the circle methods, it has no feature check and acts every time it is called.
		/// </summary>
		public static void AddClonedLayer2()
		{
			Database database = Application.DocumentManager.MdiActiveDocument.Database;
			using (Transaction transaction = database.TransactionManager.StartTransaction())
			{
				LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForWrite) as LayerTable;
				// This takes the same steps as AddNewLayer but reads the source name from
				// DecodeDigitText. Both methods give the copy the same name from ConfigHelper
				// key 176, so running both on one drawing targets one name twice.
				LayerTableRecord layerTableRecord = ((RXObject)transaction.GetObject(((SymbolTable)layerTable)[DecodeDigitText()], OpenMode.ForRead)).Clone() as LayerTableRecord;
				((SymbolTableRecord)layerTableRecord).Name = FeatureFlags.ConfigHelper.GetString(176);
				((SymbolTable)layerTable).Add((SymbolTableRecord)layerTableRecord);
				// The clone must be in the table through Add before the transaction registers it.
				// Commit then keeps both the new record and the table change.
				transaction.AddNewlyCreatedDBObject((DBObject)layerTableRecord, true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// The 28 bytes are built only when IsEnabled(39388) is false, and are decoded with UTF-7.
		/// </summary>
		public static string GetMessageFour()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39388))
				bytes = new byte[28]
				{
					(byte)78,
					(byte)117,
					(byte)109,
					(byte)98,
					(byte)101,
					(byte)114,
					(byte)32,
					(byte)111,
					(byte)102,
					(byte)32,
					(byte)111,
					(byte)98,
					(byte)106,
					(byte)101,
					(byte)99,
					(byte)116,
					(byte)115,
					(byte)32,
					(byte)115,
					(byte)101,
					(byte)108,
					(byte)101,
					(byte)99,
					(byte)116,
					(byte)101,
					(byte)100,
					(byte)58,
					(byte)32
				};

			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Follows the same pattern with check 39392 and a 13-byte array decoded with UTF-7.
		/// </summary>
		public static string GetMessageFive()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39392))
				bytes = new byte[13]
				{
					(byte)66,
					(byte)101,
					(byte)102,
					(byte)111,
					(byte)114,
					(byte)101,
					(byte)32,
					(byte)101,
					(byte)120,
					(byte)116,
					(byte)101,
					(byte)110,
					(byte)100
				};

			return Encoding.UTF7.GetString(bytes);
		}

		/// <summary>
		/// Four bytes under UTF-32 make exactly one character. No configuration check is involved.
		/// </summary>
		public static string GetSeparatorText2()
		{
			return Encoding.UTF32.GetString(new byte[4]
			{
				(byte) 92,
				(byte) 0,
				(byte) 0,
				(byte) 0
			});
		}

		/// <summary>
		/// The array is built only when IsEnabled(39396) is false. It is decoded with the encoding
		/// named by ConfigHelper key 16, as in GetShortLabel, rather than with a fixed encoding.
		/// </summary>
		public static string GetMessageSix()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39396))
				bytes = new byte[58]
				{
		(byte) 78, (byte) 0,
		(byte) 117, (byte) 0,
		(byte) 109, (byte) 0,
		(byte) 98, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 114, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 111, (byte) 0,
		(byte) 102, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 111, (byte) 0,
		(byte) 98, (byte) 0,
		(byte) 106, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 99, (byte) 0,
		(byte) 116, (byte) 0,
		(byte) 115, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 115, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 108, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 99, (byte) 0,
		(byte) 116, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 100, (byte) 0,
		(byte) 58, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 48, (byte) 0
				};

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
		}

		/// <summary>
		/// Gives the same prompt and count as SelectCirclesByFilter, but the filter entry uses
		/// group code 1, the DXF primary text value, instead of DxfCode.Start. Objects are
		/// therefore matched on that text field against the result of GetCircleCaption rather than
		/// on entity type. BuildUtf7Message supplies the shared prefix, and a non-OK status shows
		/// GetStatusMessage.
		/// </summary>
		public static void SelectByFilterTypeOne()
		{
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			TypedValue[] values = new TypedValue[1];
			// The value is written at index 0 of a one-element array.
			values.SetValue((object)new TypedValue(1, (object)GetCircleCaption()), 0);
			SelectionFilter filter = new SelectionFilter(values);
			PromptSelectionResult selection = editor.GetSelection(filter);
			if (selection.Status == PromptStatus.OK)
			{
				SelectionSet value = selection.Value;
				Application.ShowAlertDialog(BuildUtf7Message() + value.Count.ToString());
			}
			else
				Application.ShowAlertDialog(GetStatusMessage());
		}

		/// <summary>
		/// The 84 bytes are built only when IsEnabled(39400) is false, and are decoded through the
		/// encoding named by ConfigHelper key 16.
		/// </summary>
		public static string GetMessageSeven()
		{
			byte[] bytes = null;
			if (!FeatureFlags.ConfigHelper.IsEnabled(39400))
				bytes = new byte[84]
				{
		(byte) 78, (byte) 0,
		(byte) 117, (byte) 0,
		(byte) 109, (byte) 0,
		(byte) 98, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 114, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 111, (byte) 0,
		(byte) 102, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 111, (byte) 0,
		(byte) 98, (byte) 0,
		(byte) 106, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 99, (byte) 0,
		(byte) 116, (byte) 0,
		(byte) 115, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 105, (byte) 0,
		(byte) 110, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 80, (byte) 0,
		(byte) 105, (byte) 0,
		(byte) 99, (byte) 0,
		(byte) 107, (byte) 0,
		(byte) 102, (byte) 0,
		(byte) 105, (byte) 0,
		(byte) 114, (byte) 0,
		(byte) 115, (byte) 0,
		(byte) 116, (byte) 0,
		(byte) 32, (byte) 0,
		(byte) 115, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 108, (byte) 0,
		(byte) 101, (byte) 0,
		(byte) 99, (byte) 0,
		(byte) 116, (byte) 0,
		(byte) 105, (byte) 0,
		(byte) 111, (byte) 0,
		(byte) 110, (byte) 0,
		(byte) 58, (byte) 0,
		(byte) 32, (byte) 0
				};

			return Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
		}
	}
}
