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
	[global::System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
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

		// Copies of the dialog write one value under several names: each other name leads to the
		// declared field (media mode: CurrentMedia; canonical paper name: MediaName).
		public static global::App.Registry.PlotSettings2.MediaSettings MediaMode { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings MediaOption { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings MediaSetting { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings MediaSource { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings PaperMedia { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings CurrentMediaSettings { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings PlotScaleMode { get => CurrentMedia; set => CurrentMedia = value; }
		public static global::App.Registry.PlotSettings2.MediaSettings PlotScaleType { get => CurrentMedia; set => CurrentMedia = value; }

		public static string MediaName;
		public static string PaperSizeName { get => MediaName; set => MediaName = value; }
		public static string CanonicalMediaName { get => MediaName; set => MediaName = value; }
		public static string SelectedMedia { get => MediaName; set => MediaName = value; }
		public static string PaperCategory { get => MediaName; set => MediaName = value; }
		public static string PlotJobId { get => MediaName; set => MediaName = value; }
		public static string PlotJobKey { get => MediaName; set => MediaName = value; }

		// The dialog stores these as ints (registry DWORDs). A second name for a value is a member
		// equal to the first.
		public enum LayoutState { ModelSpace = 1, CurrentLayout = 2, AllLayouts = 3, Model = ModelSpace, PreviewDialog = ModelSpace, Layout = CurrentLayout, ActiveLayout = CurrentLayout, PaperSpace = CurrentLayout, Selected = CurrentLayout, All = AllLayouts, Both = AllLayouts, None = AllLayouts }

		// Index of ModeCombo.
		public enum OrientationSettings { Default = 0, E1_16_In_1_0_Ft = Default }

		// Bits of the eight plot option boxes; 239 (all but AlternateSource) when none is checked.
		[global::System.Flags]
		public enum RotationSettings
		{
			None = 0, ApplyPlotOptions = 1, Transparency = 2, Lineweights = 4, Auto = 8, AlternateSource = 16, Styles = 32, HideObjects = 64, ScaleLineweights = 128,
			Default = ApplyPlotOptions | Transparency | Lineweights | Auto | Styles | HideObjects | ScaleLineweights,
			ApplyOptions = ApplyPlotOptions, PlotOptions = ApplyPlotOptions, Option1 = ApplyPlotOptions, PSO_EDIT_ABOVE = ApplyPlotOptions,
			Option2 = Transparency, PSO_EDIT_TOP = Transparency, Option4 = Lineweights, PSO_EDIT_RIGHT = Lineweights,
			Automatic = Auto, Option8 = Auto, PSO_EDIT_BELOW = Auto, Option16 = AlternateSource, PSO_EDIT_BOTTOM = AlternateSource,
			Stamp = Styles, Extra1 = Styles, Recalculate = Styles, OptionSix = Styles, Window = Styles, Option32 = Styles, PSO_EDIT_LEFT = Styles,
			Option64 = HideObjects, PSO_EDIT_FRONT = HideObjects,
			Extra2 = ScaleLineweights, SaveChanges = ScaleLineweights, Linebreak = ScaleLineweights, OptionEight = ScaleLineweights, PublishLog = ScaleLineweights, Option128 = ScaleLineweights, PSO_EDIT_BACK = ScaleLineweights
		}

		// -1: the default radio of the pair (sorted frame order); 0: the custom radio.
		public enum MediaSettings { None = -1, Disabled = 0, Enabled = None, Auto = None, All = None, Reverse = None, UseDefault = None, Rotation_Negative = None, Plotter = None, Undefined = None, Fixed = Disabled, Normal = Disabled }

		// Index of LocationComboBox.
		public enum PlotStyleSettings { Default = 0, X270_Degrees = Default }

		// Frame ratio filter: 4 the ratio typed in RatioBox (TopMargin), 1 the paper ratio
		// (MarginValues), 2 any ratio.
		public enum RegionSettings { List = 1, Any = 2, Single = 4, Fixed = Single, Multiple = List, ModeOne = List, ModeTwo = Any, ModeFour = Single, As_Displayed = List, Display = List, FitOne = List, CurrentSheet = List, Window = Single, Wireframe = Single, ShowPageOnly = Single, ActiveSheetSet = Single, Extents = Any, Limits = Any, AllSheets = Any }

		// Corner square picked on the preview panel (TipIndex); 4 is the centre.
		public enum PlotWindowSettings { LowerLeft = 0, LowerRight = 1, UpperLeft = 2, UpperRight = 3 }

		// Scale preset: ModeComboBox index 0 to 2, or Custom for any later entry.
		public enum PlotDeviceInfo { Default = 0, Custom = 3, Use_Named_Plot_Styles = Default, Other = Custom, Named = Custom, UserDefined = Custom }

		// DefaultModeRadio sets Default; ViewCombo index 0 adds both bits, 1 the first, 2 the second.
		[global::System.Flags]
		public enum PlotModeKind { None = 0, Default = 1, Wireframe = 2, Shaded = 4, Geometry = Wireframe, Primary = Wireframe, FrozenLayers = Wireframe, Vectors = Wireframe, Lines = Wireframe, Horizontal = Wireframe, Annotation = Shaded, Secondary = Shaded, OffLayers = Shaded, Raster = Shaded, Fills = Shaded, Vertical = Shaded }

		public enum PlotAreaKind { MultiFrame = 0, SingleFrame = 1, Multiple = MultiFrame, Maximize = MultiFrame, Standard = MultiFrame, Default = MultiFrame, Single = SingleFrame, CustomMargin = SingleFrame }

		// Index of ShadePlotCombo.
		public enum DeviceConfig { Default = 0, Millimeters = Default }

		// Layer states left out of the selection (LayerFilterTools): 1 off, 2 frozen, 4 locked,
		// 8 not plottable.
		[global::System.Flags]
		public enum PlotOptionSet { None = 0, Remote = 1, Telemetry = 2, Extra = 4, Confirm = 8, Option1 = Remote, ArchiveSelf = Remote, Option2 = Telemetry, ArchiveDrawing = Telemetry, Option4 = Extra, Verbose = Extra, OptionThree = Extra, Sharing = Extra, ArchiveLayers = Extra, Option8 = Confirm, ArchiveSecure = Confirm }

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
			// The path is hidden text, a placeholder in this build; the registry takes only a path under a root key.
			SettingsKeyPath = global::Microsoft.Win32.Registry.CurrentUser.Name + "\\" + SettingsKeyPath;
			DefaultLineSpacing = 20.1;
			ApplicationDataPath = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.ApplicationData) + PlotSettings2.GetRelativeFilePath();
		}
	}
}
