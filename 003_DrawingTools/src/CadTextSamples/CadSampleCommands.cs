/*
 * Supplies static helpers for an AutoCAD plugin in three groups. Text builders fill fixed byte
 * arrays and decode them with UTF-32, UTF-8 or a code page that FeatureFlags.Switches returns.
 * Entity creators add circles to model space, either on a layer that gets switched off or in a
 * newly added document. CreateSelectionFilter builds a SelectionFilter by appending TypedValue
 * entries to the class-wide FilterCount and FilterValues pair, so it must not overlap with another
 * filter build. Most members first test a numbered switch through FeatureFlags.Switches.IsEnabled,
 * which picks the path they take.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace CadTextSamples {
	public sealed partial class CadSampleCommands
	{
		/// <summary>
		/// Returns text decoded as UTF-32 from an 88-byte array. UTF-32 uses four bytes per
		/// character, so the result is 22 characters long.
		/// </summary>
		public static string BuildFirstPromptText()
		{byte[] bytes = default;
			// The allocation and the first 44 bytes are in the else branch, so they happen only
			// when switch 10540 reports disabled.
			if (FeatureFlags.Switches.IsEnabled(10540)) {}
			else
			{
				// Each character is one little-endian group of four bytes: a value byte followed
				// by three zero bytes.
				bytes = new byte[88];
				bytes[0] = 10;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 83;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 112;
				bytes[9] = 0;
				bytes[10] = 0;
				bytes[11] = 0;
				bytes[12] = 101;
				bytes[13] = 0;
				bytes[14] = 0;
				bytes[15] = 0;
				bytes[16] = 99;
				bytes[17] = 0;
				bytes[18] = 0;
				bytes[19] = 0;
				bytes[20] = 105;
				bytes[21] = 0;
				bytes[22] = 0;
				bytes[23] = 0;
				bytes[24] = 102;
				bytes[25] = 0;
				bytes[26] = 0;
				bytes[27] = 0;
				bytes[28] = 121;
				bytes[29] = 0;
				bytes[30] = 0;
				bytes[31] = 0;
				bytes[32] = 32;
				bytes[33] = 0;
				bytes[34] = 0;
				bytes[35] = 0;
				bytes[36] = 102;
				bytes[37] = 0;
				bytes[38] = 0;
				bytes[39] = 0;
				bytes[40] = 105;
				bytes[41] = 0;
				bytes[42] = 0;
				bytes[43] = 0;
			}
			// The remaining bytes, from index 44 to 87, continue filling the same array after the
			// branch.
			bytes[44] = 114;
			bytes[45] = 0;
			bytes[46] = 0;
			bytes[47] = 0;
			bytes[48] = 115;
			bytes[49] = 0;
			bytes[50] = 0;
			bytes[51] = 0;
			bytes[52] = 116;
			bytes[53] = 0;
			bytes[54] = 0;
			bytes[55] = 0;
			bytes[56] = 32;
			bytes[57] = 0;
			bytes[58] = 0;
			bytes[59] = 0;
			bytes[60] = 112;
			bytes[61] = 0;
			bytes[62] = 0;
			bytes[63] = 0;
			bytes[64] = 111;
			bytes[65] = 0;
			bytes[66] = 0;
			bytes[67] = 0;
			bytes[68] = 105;
			bytes[69] = 0;
			bytes[70] = 0;
			bytes[71] = 0;
			bytes[72] = 110;
			bytes[73] = 0;
			bytes[74] = 0;
			bytes[75] = 0;
			bytes[76] = 116;
			bytes[77] = 0;
			bytes[78] = 0;
			bytes[79] = 0;
			bytes[80] = 58;
			bytes[81] = 0;
			bytes[82] = 0;
			bytes[83] = 0;
			bytes[84] = 32;
			bytes[85] = 0;
			bytes[86] = 0;
			bytes[87] = 0;
			// Encoding.UTF32 is little-endian, which matches the value-byte-first layout of each
			// four-byte group.
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes two fixed bytes with the code page that GetCodePage(0) returns, so the resulting
		/// text depends on that code page.
		/// </summary>
		public static string BuildShortLabel()
		{byte[] bytes = new byte[2];
			bytes[0] = 78;
			bytes[1] = 111;
			return System.Text.Encoding.GetEncoding(FeatureFlags.Switches.GetCodePage(0)).GetString(bytes);
		}

		/// <summary>
		/// Forwards directly to ExecuteFirstStep and adds no logic of its own.
		/// </summary>
		public static void RunFirstStep() { ExecuteFirstStep(); }

		public static void RunSecondStep() { ExecuteSecondStep(); }

		/// <summary>
		/// Builds a 58-byte array in which every second byte is zero, then decodes it with the code
		/// page from GetCodePage(34). The characters produced therefore depend on how that code
		/// page reads the byte pairs.
		/// </summary>
		public static string BuildStatusTextOne()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10544)) {}
			else
			{
				// The bytes are written in pairs, and index 28 is the last one set inside the
				// branch; the pattern continues at index 29.
				bytes = new byte[58];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 117;
				bytes[3] = 0;
				bytes[4] = 109;
				bytes[5] = 0;
				bytes[6] = 98;
				bytes[7] = 0;
				bytes[8] = 101;
				bytes[9] = 0;
				bytes[10] = 114;
				bytes[11] = 0;
				bytes[12] = 32;
				bytes[13] = 0;
				bytes[14] = 111;
				bytes[15] = 0;
				bytes[16] = 102;
				bytes[17] = 0;
				bytes[18] = 32;
				bytes[19] = 0;
				bytes[20] = 111;
				bytes[21] = 0;
				bytes[22] = 98;
				bytes[23] = 0;
				bytes[24] = 106;
				bytes[25] = 0;
				bytes[26] = 101;
				bytes[27] = 0;
				bytes[28] = 99;
			}
			bytes[29] = 0;
			bytes[30] = 116;
			bytes[31] = 0;
			bytes[32] = 115;
			bytes[33] = 0;
			bytes[34] = 32;
			bytes[35] = 0;
			bytes[36] = 115;
			bytes[37] = 0;
			bytes[38] = 101;
			bytes[39] = 0;
			bytes[40] = 108;
			bytes[41] = 0;
			bytes[42] = 101;
			bytes[43] = 0;
			bytes[44] = 99;
			bytes[45] = 0;
			bytes[46] = 116;
			bytes[47] = 0;
			bytes[48] = 101;
			bytes[49] = 0;
			bytes[50] = 100;
			bytes[51] = 0;
			bytes[52] = 58;
			bytes[53] = 0;
			bytes[54] = 32;
			bytes[55] = 0;
			bytes[56] = 51;
			bytes[57] = 0;
			return System.Text.Encoding.GetEncoding(FeatureFlags.Switches.GetCodePage(34)).GetString(bytes);
		}

		/// <summary>
		/// Uses the same two byte values as BuildShortLabel but always decodes them as UTF-8. Both
		/// bytes are below 128, so the result is exactly two characters.
		/// </summary>
		public static string BuildNegativeLabel()
		{byte[] bytes = new byte[2];
			bytes[0] = 78;
			bytes[1] = 111;
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Decodes 22 bytes as UTF-8. Every value is below 128, so each byte becomes one character
		/// and the result is 22 characters long.
		/// </summary>
		public static string BuildPointPromptText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10548)) {}
			else
			{
				bytes = new byte[22];
				bytes[0] = 10;
				bytes[1] = 83;
				bytes[2] = 112;
				bytes[3] = 101;
				bytes[4] = 99;
				bytes[5] = 105;
				bytes[6] = 102;
				bytes[7] = 121;
				bytes[8] = 32;
				bytes[9] = 102;
				bytes[10] = 105;
			}
			bytes[11] = 114;
			bytes[12] = 115;
			bytes[13] = 116;
			bytes[14] = 32;
			bytes[15] = 112;
			bytes[16] = 111;
			bytes[17] = 105;
			bytes[18] = 110;
			bytes[19] = 116;
			bytes[20] = 58;
			bytes[21] = 32;
			// Indices 11 to 21 are written after the branch, into the array allocated inside it.
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Forwards directly to ExecutePointPrompt.
		/// </summary>
		public static void RunPointPrompt() { ExecutePointPrompt(); }

		/// <summary>
		/// Puts a circle on the layer named by GetOffLayerName in the active document, and switches
		/// that layer off. This path runs only when switch 10552 is enabled.
		/// </summary>
		public static void CreateOffLayerCircle()
		{
			if (FeatureFlags.Switches.IsEnabled(10552))
			{Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				// Nothing reaches the database until Commit; if the transaction is disposed
				// without a commit, the layer and circle changes are discarded.
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
				Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerRecord;
				// The layer table is opened read-only at first, and is upgraded only if a new
				// layer has to be added.
				Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
				string layerName = GetOffLayerName();

				// If the layer is missing, a new record is created, the table is upgraded to
				// write, and the record is added and registered with the transaction. If the layer
				// exists, its record is opened for write. In both cases IsOff is then set, so the
				// layer ends up off whether or not it existed before.
				if (false == layerTable.Has(layerName)) { Autodesk.AutoCAD.DatabaseServices.LayerTableRecord newLayer = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord (); newLayer.Name = layerName; layerRecord = newLayer; layerTable.UpgradeOpen (); layerTable.Add (layerRecord); transaction.AddNewlyCreatedDBObject (layerRecord, true); } else { layerRecord = transaction.GetObject(layerTable[layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord ; }layerRecord.IsOff = true;Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
				// Model space is opened for write because AppendEntity needs a writable block
				// table record.
				Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				// SetDatabaseDefaults is called before the explicit properties, so the center
				// (6.3, 3, 4.3), radius 4 and layer override whatever defaults it applied. The
				// circle is appended and registered before the single Commit.
				Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();circle.SetDatabaseDefaults();circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(6.3, 3, 4.3);circle.Radius = 4;circle.Layer = layerName;modelSpace.AppendEntity(circle);transaction.AddNewlyCreatedDBObject(circle, true);transaction.Commit(); }}
		}

		/// <summary>
		/// Decodes 168 bytes as UTF-32, which gives 42 characters. The first 84 bytes are set in
		/// the branch and the rest after it.
		/// </summary>
		public static string BuildSecondPromptText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10556)) {}
			else
			{
				bytes = new byte[168];
				bytes[0] = 78;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 117;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 109;
				bytes[9] = 0;
				bytes[10] = 0;
				bytes[11] = 0;
				bytes[12] = 98;
				bytes[13] = 0;
				bytes[14] = 0;
				bytes[15] = 0;
				bytes[16] = 101;
				bytes[17] = 0;
				bytes[18] = 0;
				bytes[19] = 0;
				bytes[20] = 114;
				bytes[21] = 0;
				bytes[22] = 0;
				bytes[23] = 0;
				bytes[24] = 32;
				bytes[25] = 0;
				bytes[26] = 0;
				bytes[27] = 0;
				bytes[28] = 111;
				bytes[29] = 0;
				bytes[30] = 0;
				bytes[31] = 0;
				bytes[32] = 102;
				bytes[33] = 0;
				bytes[34] = 0;
				bytes[35] = 0;
				bytes[36] = 32;
				bytes[37] = 0;
				bytes[38] = 0;
				bytes[39] = 0;
				bytes[40] = 111;
				bytes[41] = 0;
				bytes[42] = 0;
				bytes[43] = 0;
				bytes[44] = 98;
				bytes[45] = 0;
				bytes[46] = 0;
				bytes[47] = 0;
				bytes[48] = 106;
				bytes[49] = 0;
				bytes[50] = 0;
				bytes[51] = 0;
				bytes[52] = 101;
				bytes[53] = 0;
				bytes[54] = 0;
				bytes[55] = 0;
				bytes[56] = 99;
				bytes[57] = 0;
				bytes[58] = 0;
				bytes[59] = 0;
				bytes[60] = 116;
				bytes[61] = 0;
				bytes[62] = 0;
				bytes[63] = 0;
				bytes[64] = 115;
				bytes[65] = 0;
				bytes[66] = 0;
				bytes[67] = 0;
				bytes[68] = 32;
				bytes[69] = 0;
				bytes[70] = 0;
				bytes[71] = 0;
				bytes[72] = 105;
				bytes[73] = 0;
				bytes[74] = 0;
				bytes[75] = 0;
				bytes[76] = 110;
				bytes[77] = 0;
				bytes[78] = 0;
				bytes[79] = 0;
				bytes[80] = 32;
				bytes[81] = 0;
				bytes[82] = 0;
				bytes[83] = 0;
			}
			bytes[84] = 80;
			bytes[85] = 0;
			bytes[86] = 0;
			bytes[87] = 0;
			bytes[88] = 105;
			bytes[89] = 0;
			bytes[90] = 0;
			bytes[91] = 0;
			bytes[92] = 99;
			bytes[93] = 0;
			bytes[94] = 0;
			bytes[95] = 0;
			bytes[96] = 107;
			bytes[97] = 0;
			bytes[98] = 0;
			bytes[99] = 0;
			bytes[100] = 102;
			bytes[101] = 0;
			bytes[102] = 0;
			bytes[103] = 0;
			bytes[104] = 105;
			bytes[105] = 0;
			bytes[106] = 0;
			bytes[107] = 0;
			bytes[108] = 114;
			bytes[109] = 0;
			bytes[110] = 0;
			bytes[111] = 0;
			bytes[112] = 115;
			bytes[113] = 0;
			bytes[114] = 0;
			bytes[115] = 0;
			bytes[116] = 116;
			bytes[117] = 0;
			bytes[118] = 0;
			bytes[119] = 0;
			bytes[120] = 32;
			bytes[121] = 0;
			bytes[122] = 0;
			bytes[123] = 0;
			bytes[124] = 115;
			bytes[125] = 0;
			bytes[126] = 0;
			bytes[127] = 0;
			bytes[128] = 101;
			bytes[129] = 0;
			bytes[130] = 0;
			bytes[131] = 0;
			bytes[132] = 108;
			bytes[133] = 0;
			bytes[134] = 0;
			bytes[135] = 0;
			bytes[136] = 101;
			bytes[137] = 0;
			bytes[138] = 0;
			bytes[139] = 0;
			bytes[140] = 99;
			bytes[141] = 0;
			bytes[142] = 0;
			bytes[143] = 0;
			bytes[144] = 116;
			bytes[145] = 0;
			bytes[146] = 0;
			bytes[147] = 0;
			bytes[148] = 105;
			bytes[149] = 0;
			bytes[150] = 0;
			bytes[151] = 0;
			bytes[152] = 111;
			bytes[153] = 0;
			bytes[154] = 0;
			bytes[155] = 0;
			bytes[156] = 110;
			bytes[157] = 0;
			bytes[158] = 0;
			bytes[159] = 0;
			bytes[160] = 58;
			bytes[161] = 0;
			bytes[162] = 0;
			bytes[163] = 0;
			bytes[164] = 32;
			bytes[165] = 0;
			bytes[166] = 0;
			bytes[167] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Assembles the selection filter as a flat list of TypedValue entries. An AND group
		/// contains an optional OR group of the configured layer names, one NOT group for each
		/// excluded layer, and the resolved layout name.
		/// </summary>
		public static Autodesk.AutoCAD.EditorInput.SelectionFilter CreateSelectionFilter(string layoutName) {string[] excludedLayers = default;
			// The count reset to -1, the AND opening and the layer conditions are inside the else
			// branch, so they run only when switch 10560 is disabled. Starting at -1 makes the
			// first appended entry land at index 0.
			if (FeatureFlags.Switches.IsEnabled(10560)) {}
			else
			{FilterCount = -1;
			// The AND opening tag must come first so that it brackets every condition appended
			// later, up to the closing tag in the last step.
			AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildAndOpenTag());
			// A null LayerNames skips the OR group entirely. An empty array still emits the OR
			// open and close operators with nothing between them.
			if (FilterSpecification.Settings.LayerNames != null) {AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildOrOpenTag());
			// The loop bound Length - 1 with <= covers every index. For an empty array the bound
			// is -1, so the body never runs.
			for (int layerIndex = 0; layerIndex <= FilterSpecification.Settings.LayerNames.Length -1; layerIndex++) {AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, FilterSpecification.Settings.LayerNames[layerIndex]);}AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildOrCloseTag());}
			// Each of the four low bits of LayerMode is tested on its own and passed as a separate
			// flag. For example, a mode value of 5 yields true, false, true, false. When LayerMode
			// equals Any, no layers are collected and excludedLayers stays null.
			if (!(FilterSpecification.Settings.LayerMode == FilterSpecification.Settings.LayerModes.Any)) { excludedLayers = CollectLayerNames((1 == ((int)FilterSpecification.Settings.LayerMode & 1)) , (2 == ((int)FilterSpecification.Settings.LayerMode & 2)) , (4 == ((int)FilterSpecification.Settings.LayerMode & 4)) , (8 == ((int)FilterSpecification.Settings.LayerMode & 8)) ); }
			}
			// Every excluded layer gets its own NOT open, layer name, NOT close triple. Two
			// excluded layers therefore add six entries.
			if (excludedLayers != null) {for (int excludedIndex = 0; excludedIndex <= excludedLayers.Length -1; excludedIndex++) {AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildNotOpenTag());AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[excludedIndex]);AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildNotCloseTag());}}
			// The layout condition comes last inside the AND group, using the name returned by
			// EntityHelper.Layouts.ResolveLayoutName. The AND is closed before FilterValues is
			// handed to the SelectionFilter constructor.
			AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, EntityHelper.Layouts.ResolveLayoutName(layoutName));AppendFilterValue(Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, BuildAndCloseTag());Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
			return filter;
		}

		/// <summary>
		/// Works like CreateOffLayerCircle but uses GetHiddenLayerName. It runs only when switch
		/// 10564 is disabled.
		/// </summary>
		public static void CreateHiddenLayerCircle()
		{
			if (FeatureFlags.Switches.IsEnabled(10564)) {} else
			{Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
				Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerRecord;
				Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
				string layerName = GetHiddenLayerName();

				// A missing layer is created and added after upgrading the table to write; an
				// existing one is opened for write. IsOff is set to true in both cases.
				if (false == layerTable.Has(layerName)) { Autodesk.AutoCAD.DatabaseServices.LayerTableRecord newLayer = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord (); newLayer.Name = layerName; layerRecord = newLayer; layerTable.UpgradeOpen (); layerTable.Add (layerRecord); transaction.AddNewlyCreatedDBObject (layerRecord, true); } else { layerRecord = transaction.GetObject(layerTable[layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord ; }layerRecord.IsOff = true;Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
				Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				// This circle has center (6, 3.3, 2.3), radius 5.3 and the hidden layer name.
				// Without the Commit, disposing the transaction would discard both the layer
				// change and the circle.
				Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();circle.SetDatabaseDefaults();circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(6, 3.3, 2.3);circle.Radius = 5.3;circle.Layer = layerName;modelSpace.AppendEntity(circle);transaction.AddNewlyCreatedDBObject(circle, true);transaction.Commit(); }}
		}

		/// <summary>
		/// Decodes 72 bytes as UTF-32, which gives 18 characters. The branch fills indices 0 to 35
		/// and the rest are written afterwards.
		/// </summary>
		public static string BuildThirdPromptText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10568)) {}
			else
			{
				bytes = new byte[72];
				bytes[0] = 65;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 114;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 101;
				bytes[9] = 0;
				bytes[10] = 0;
				bytes[11] = 0;
				bytes[12] = 97;
				bytes[13] = 0;
				bytes[14] = 0;
				bytes[15] = 0;
				bytes[16] = 32;
				bytes[17] = 0;
				bytes[18] = 0;
				bytes[19] = 0;
				bytes[20] = 111;
				bytes[21] = 0;
				bytes[22] = 0;
				bytes[23] = 0;
				bytes[24] = 102;
				bytes[25] = 0;
				bytes[26] = 0;
				bytes[27] = 0;
				bytes[28] = 32;
				bytes[29] = 0;
				bytes[30] = 0;
				bytes[31] = 0;
				bytes[32] = 112;
				bytes[33] = 0;
				bytes[34] = 0;
				bytes[35] = 0;
			}
			bytes[36] = 111;
			bytes[37] = 0;
			bytes[38] = 0;
			bytes[39] = 0;
			bytes[40] = 108;
			bytes[41] = 0;
			bytes[42] = 0;
			bytes[43] = 0;
			bytes[44] = 121;
			bytes[45] = 0;
			bytes[46] = 0;
			bytes[47] = 0;
			bytes[48] = 108;
			bytes[49] = 0;
			bytes[50] = 0;
			bytes[51] = 0;
			bytes[52] = 105;
			bytes[53] = 0;
			bytes[54] = 0;
			bytes[55] = 0;
			bytes[56] = 110;
			bytes[57] = 0;
			bytes[58] = 0;
			bytes[59] = 0;
			bytes[60] = 101;
			bytes[61] = 0;
			bytes[62] = 0;
			bytes[63] = 0;
			bytes[64] = 58;
			bytes[65] = 0;
			bytes[66] = 0;
			bytes[67] = 0;
			bytes[68] = 32;
			bytes[69] = 0;
			bytes[70] = 0;
			bytes[71] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Adds a new document from the template named by GetTemplateName, draws one circle in its
		/// model space, and then makes that document active. This happens only when switch 10572 is
		/// enabled.
		/// </summary>
		public static void CreateCircleInNewDocument()
		{
			if (FeatureFlags.Switches.IsEnabled(10572))
			{Autodesk.AutoCAD.ApplicationServices.DocumentCollection documents = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
				// The new document is not the active one while it is being edited, so its database
				// is reached through the returned Document rather than through MdiActiveDocument.
				Autodesk.AutoCAD.ApplicationServices.Document document = documents.Add(GetTemplateName());
				Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
				// The new document's database is modified only while the lock is held, and the
				// lock is released after the transaction commits.
				using (Autodesk.AutoCAD.ApplicationServices.DocumentLock documentLock = document.LockDocument()) {
				using(Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction()) {
				Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
				Autodesk.AutoCAD.DatabaseServices.BlockTableRecord modelSpace = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				// The circle has no explicit layer, so it keeps the layer from
				// SetDatabaseDefaults. The document becomes active only after the lock and the
				// transaction have been disposed.
				Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();circle.SetDatabaseDefaults();circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(7.4, 5.2, 2.3);circle.Radius = 3.4;modelSpace.AppendEntity(circle);transaction.AddNewlyCreatedDBObject(circle, true);transaction.Commit();}}documents.MdiActiveDocument = document;}
		}

		/// <summary>
		/// Decodes 52 bytes as UTF-32, which gives 13 characters. The branch sets indices 0 to 25
		/// and the rest are set after it.
		/// </summary>
		public static string BuildLayerTypeText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10576)) {}
			else
			{
				bytes = new byte[52];
				bytes[0] = 67;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 111;
				bytes[5] = 0;
				bytes[6] = 0;
				bytes[7] = 0;
				bytes[8] = 108;
				bytes[9] = 0;
				bytes[10] = 0;
				bytes[11] = 0;
				bytes[12] = 111;
				bytes[13] = 0;
				bytes[14] = 0;
				bytes[15] = 0;
				bytes[16] = 114;
				bytes[17] = 0;
				bytes[18] = 0;
				bytes[19] = 0;
				bytes[20] = 76;
				bytes[21] = 0;
				bytes[22] = 0;
				bytes[23] = 0;
				bytes[24] = 105;
				bytes[25] = 0;
			}
			bytes[26] = 0;
			bytes[27] = 0;
			bytes[28] = 110;
			bytes[29] = 0;
			bytes[30] = 0;
			bytes[31] = 0;
			bytes[32] = 101;
			bytes[33] = 0;
			bytes[34] = 0;
			bytes[35] = 0;
			bytes[36] = 116;
			bytes[37] = 0;
			bytes[38] = 0;
			bytes[39] = 0;
			bytes[40] = 121;
			bytes[41] = 0;
			bytes[42] = 0;
			bytes[43] = 0;
			bytes[44] = 112;
			bytes[45] = 0;
			bytes[46] = 0;
			bytes[47] = 0;
			bytes[48] = 101;
			bytes[49] = 0;
			bytes[50] = 0;
			bytes[51] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Decodes 36 bytes in which every second byte is zero, using the code page from
		/// GetCodePage(34), the same one BuildStatusTextOne uses.
		/// </summary>
		public static string BuildAreaPromptText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10580)) {}
			else
			{
				bytes = new byte[36];
				bytes[0] = 65;
				bytes[1] = 0;
				bytes[2] = 114;
				bytes[3] = 0;
				bytes[4] = 101;
				bytes[5] = 0;
				bytes[6] = 97;
				bytes[7] = 0;
				bytes[8] = 32;
				bytes[9] = 0;
				bytes[10] = 111;
				bytes[11] = 0;
				bytes[12] = 102;
				bytes[13] = 0;
				bytes[14] = 32;
				bytes[15] = 0;
				bytes[16] = 112;
				bytes[17] = 0;
			}
			bytes[18] = 111;
			bytes[19] = 0;
			bytes[20] = 108;
			bytes[21] = 0;
			bytes[22] = 121;
			bytes[23] = 0;
			bytes[24] = 108;
			bytes[25] = 0;
			bytes[26] = 105;
			bytes[27] = 0;
			bytes[28] = 110;
			bytes[29] = 0;
			bytes[30] = 101;
			bytes[31] = 0;
			bytes[32] = 58;
			bytes[33] = 0;
			bytes[34] = 32;
			bytes[35] = 0;
			return System.Text.Encoding.GetEncoding(FeatureFlags.Switches.GetCodePage(34)).GetString(bytes);
		}

		/// <summary>
		/// Decodes 12 bytes as UTF-32, which gives 3 characters. The branch sets indices 0 to 5 and
		/// the last six bytes are set after it.
		/// </summary>
		public static string BuildSeparatorText()
		{byte[] bytes = default;
			if (FeatureFlags.Switches.IsEnabled(10584)) {}
			else
			{
				bytes = new byte[12];
				bytes[0] = 79;
				bytes[1] = 0;
				bytes[2] = 0;
				bytes[3] = 0;
				bytes[4] = 82;
				bytes[5] = 0;
			}
			bytes[6] = 0;
			bytes[7] = 0;
			bytes[8] = 62;
			bytes[9] = 0;
			bytes[10] = 0;
			bytes[11] = 0;
			return System.Text.Encoding.UTF32.GetString(bytes);
		}

		/// <summary>
		/// Passes the four flags straight to CollectKeywords and returns that array unchanged.
		/// </summary>
		public static string[] BuildKeywordList(bool firstFlag, bool secondFlag, bool thirdFlag, bool fourthFlag) { return CollectKeywords(firstFlag, secondFlag, thirdFlag, fourthFlag); }

		/// <summary>
		/// Appends one entry to the shared FilterValues array. Starting from FilterCount = -1, the
		/// first call raises the count to 0, resizes the array to length 1 and stores the entry at
		/// index 0.
		/// </summary>
		public static void AddFilterEntry(Autodesk.AutoCAD.DatabaseServices.DxfCode code, string value)
		{FilterCount++;
			// Array.Resize copies the existing entries into an array of length FilterCount + 1, so
			// each call costs a full copy and earlier entries keep their positions.
			System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount +1);
			// The DxfCode is cast to its integer group code because the TypedValue constructor
			// takes an int type code.
			FilterValues.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int) code, value), FilterCount);
		}
	}

}
