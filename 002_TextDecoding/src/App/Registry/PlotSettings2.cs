using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Runtime;

namespace App.Registry
{
	[global::System.ComponentModel.LicenseProvider(typeof(global::Licensing3.LicenseKeyProvider))]
	public sealed partial class PlotSettings2
	{
		public static double PaperWidth;

		public static string SettingsKeyPath;

		public static bool UseDefaultPaper;

		public static string CurrentDeviceName;

		public static string[] PlotDeviceNames;

		public static double[] MarginValues;

		public static double Rotation;

		public static global::Autodesk.AutoCAD.EditorInput.PromptSelectionResult SelectedEntities;

		public static global::Autodesk.AutoCAD.PlottingServices.PlotToFileCapability PlotToFileSupport;

		public static bool IsSelectionActive;

		public static global::App.Registry.PlotSettings2.LayoutState CurrentLayout;

		public static double DefaultLineSpacing;

		public static global::PointSorting.ItemSorter CurrentPlotLayout;

		public static global::App.Registry.PlotSettings2.OrientationSettings PlotOrientation;

		public static double Offset;

		public static bool IsLandscape;

		public static double ViewportScale;

		public static global::App.Registry.PlotSettings2.RotationSettings PlotRotationMode;

		public static bool ShowPlotStyles;

		public static global::App.Registry.PlotSettings2.MediaSettings CurrentMedia;

		public static double StandardScale;

		public static global::Autodesk.AutoCAD.DatabaseServices.CustomScale CustomPlotScale;

		public static bool IsCentered;

		public static string OutputFileName;

		public static global::App.Registry.PlotSettings2.PlotStyleSettings PlotStyleSheet;

		public static double PaperHeight;

		public static string LayoutName;

		public static int CopyCount;

		public static string ApplicationDataPath;

		public static global::App.Registry.PlotSettings2.RegionSettings PlotRegion;

		public static bool ShouldPlotInBackground;

		public static global::Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit PaperUnits;

		public static global::Autodesk.AutoCAD.DatabaseServices.PlotPaperUnit DrawingUnits;

		public static bool IsPreviewEnabled;

		public static global::App.Registry.PlotSettings2.PlotWindowSettings PlotWindow;

		public static global::App.Registry.PlotSettings2.PlotDeviceInfo PlotDeviceDetails;

		public static bool IsPlotRunning;

		public static bool UseLastSettings;

		public static double LeftMargin;

		public static global::System.Collections.Generic.List<global::PlotPaperSizes.PlotPaperCatalog.MediaNameEntry> PlotJobs;

		public static string PlotDescription;

		public static global::App.Registry.PlotSettings2.PlotModeKind PlotMode;

		public static double TopMargin;

		public static global::App.Registry.PlotSettings2.PlotAreaKind PlotAreaType;

		public static global::App.Licensing.PrintProgressForm ViewportSettings;

		public static string FileExtension;

		public static global::App.Registry.PlotSettings2.DeviceConfig PlotDeviceConfig;

		public static string[] PlotStyleNames;

		public static string[] LayoutNames;

		public static bool IsInitialized;

		public static bool IsValidated;

		public static string[] PlotFileList;

		public static global::App.Registry.PlotSettings2.PlotOptionSet PlotOptions;

		public static string DecodeEncodedText()
		{
			byte[] array = null;
			if (!global::Support.StringTable.IsFeatureEnabled(10928))
			{
				array = new byte[100];
				array[0] = 72;
				array[1] = 0;
				array[2] = 75;
				array[3] = 0;
				array[4] = 69;
				array[5] = 0;
				array[6] = 89;
				array[7] = 0;
				array[8] = 95;
				array[9] = 0;
				array[10] = 67;
				array[11] = 0;
				array[12] = 85;
				array[13] = 0;
				array[14] = 82;
				array[15] = 0;
				array[16] = 82;
				array[17] = 0;
				array[18] = 69;
				array[19] = 0;
				array[20] = 78;
				array[21] = 0;
				array[22] = 84;
				array[23] = 0;
				array[24] = 95;
				array[25] = 0;
				array[26] = 85;
				array[27] = 0;
				array[28] = 83;
				array[29] = 0;
				array[30] = 69;
				array[31] = 0;
				array[32] = 82;
				array[33] = 0;
				array[34] = 92;
				array[35] = 0;
				array[36] = 83;
				array[37] = 0;
				array[38] = 111;
				array[39] = 0;
				array[40] = 102;
				array[41] = 0;
				array[42] = 116;
				array[43] = 0;
				array[44] = 119;
				array[45] = 0;
				array[46] = 97;
				array[47] = 0;
				array[48] = 114;
				array[49] = 0;
			}
			array[50] = 101;
			array[51] = 0;
			array[52] = 92;
			array[53] = 0;
			array[54] = 67;
			array[55] = 0;
			array[56] = 111;
			array[57] = 0;
			array[58] = 110;
			array[59] = 0;
			array[60] = 116;
			array[61] = 0;
			array[62] = 111;
			array[63] = 0;
			array[64] = 115;
			array[65] = 0;
			array[66] = 111;
			array[67] = 0;
			array[68] = 68;
			array[69] = 0;
			array[70] = 101;
			array[71] = 0;
			array[72] = 115;
			array[73] = 0;
			array[74] = 105;
			array[75] = 0;
			array[76] = 103;
			array[77] = 0;
			array[78] = 110;
			array[79] = 0;
			array[80] = 92;
			array[81] = 0;
			array[82] = 81;
			array[83] = 0;
			array[84] = 117;
			array[85] = 0;
			array[86] = 105;
			array[87] = 0;
			array[88] = 99;
			array[89] = 0;
			array[90] = 107;
			array[91] = 0;
			array[92] = 80;
			array[93] = 0;
			array[94] = 108;
			array[95] = 0;
			array[96] = 111;
			array[97] = 0;
			array[98] = 116;
			array[99] = 0;
			return global::System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(array);
		}

		public static string GetRelativeFilePath()
		{
			byte[] array = new byte[]
			{
				92,
				100,
				101,
				98,
				117,
				103,
				46,
				116,
				120,
				116
			};
			return global::System.Text.Encoding.UTF8.GetString(array);
		}

		public PlotSettings2()
		{
		}

		static PlotSettings2()
		{
			global::System.ComponentModel.LicenseManager.Validate(typeof(PlotSettings2));
			SettingsKeyPath = PlotSettings2.DecodeEncodedText();
			DefaultLineSpacing = 20.1;
			ApplicationDataPath = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.ApplicationData) + PlotSettings2.GetRelativeFilePath();
		}
	}
}
