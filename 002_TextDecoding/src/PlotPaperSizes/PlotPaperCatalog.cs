/*
 * Answers plot-setup queries for the active AutoCAD drawing: plot device names, plot style sheet
 * names, a device's media as canonical and localized name pairs, one medium's page size, that
 * size's short-to-long side ratio, and whether the current layout is model space. Each kind has
 * many public entry points that forward through one-line chains, and each chain ends in one body:
 * IsModelSpaceLayout6, QueryPaperSize10, ComputePaperRatio5, GetMediaNameEntries11,
 * GetPlotDeviceNames8 or GetPlotStyleSheetNames11. Size and media queries set the device on the
 * shared validator and refresh its lists before they read the current plot configuration. A static
 * constructor validates the license before any use.
 */
using System.Collections.Generic;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using acad = Autodesk.AutoCAD.ApplicationServices.Application;
using AcDbLayout = Autodesk.AutoCAD.DatabaseServices.Layout;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;

using ACgiDrawable = Autodesk.AutoCAD.GraphicsInterface.Drawable;

using System.Windows.Forms;
using System.ComponentModel;

namespace PlotPaperSizes
{
    /// <summary>
    /// LicenseManager.Validate in the static constructor finds this class's license provider
    /// through this attribute; the nested MediaNameEntry carries no such attribute of its own.
    /// </summary>
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public class PlotPaperCatalog
    {
        /// <summary>
        /// All 52 ModelLayoutRoute methods call one another in a single line that ends at
        /// IsModelSpaceLayout6, so this link, like each of them, returns the current layout's
        /// ModelType and needs an active document.
        /// </summary>
        public static bool ModelLayoutRoute1()
        {
            return ModelLayoutRoute30();
        }
        /// <summary>
        /// All 52 PaperSizeRoute methods form one chain ending at QueryPaperSize10; deviceName and
        /// mediaName pass through every link unchanged, so this returns the page size of that
        /// medium on that device.
        /// </summary>
        public static Point2d PaperSizeRoute1(string deviceName, string mediaName)
        {
            return PaperSizeRoute33(deviceName, mediaName);
        }
        /// <summary>
        /// Near the end of the paper-size chain: PaperSizeRoute21 calls PaperSizeRoute24, and that
        /// calls QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute2(string deviceName, string mediaName)
        {
            return PaperSizeRoute21(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps and result as QueryPaperSize10, the body the paper-size chain reaches:
        /// settings typed by the current layout, device and medium set on the validator, lists
        /// refreshed, then the medium's bounds read.
        /// </summary>
        public static Point2d QueryPaperSize1(string deviceName, string mediaName)
        {
            // ModelLayoutRoute49 heads the model-space chain and walks every ModelLayoutRoute
            // link, so no page size is read unless a drawing is active.
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            // The lookup uses the same mediaName string that was handed to the validator above, so
            // both steps see one form of the name.
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// All 52 PaperRatioRoute methods end at ComputePaperRatio5, so each returns the medium's
        /// short side over its long side, 1 or less when both sides are at least 1.
        /// </summary>
        public static double PaperRatioRoute1(string deviceName, string mediaName)
        {
            return PaperRatioRoute23(deviceName, mediaName);
        }
        /// <summary>
        /// All 52 MediaNameRoute methods end at GetMediaNameEntries11, so this returns that
        /// method's list for deviceName unchanged, along with its writes to
        /// App.Registry.PlotSettings2.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute1(string deviceName)
        {
            return MediaNameRoute7(deviceName);
        }
        /// <summary>
        /// Ends at QueryPaperSize10 like every PaperSizeRoute, with both names passed on untouched.
        /// </summary>
        public static Point2d PaperSizeRoute3(string deviceName, string mediaName)
        {
            return PaperSizeRoute15(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; the value finally comes from ComputePaperRatio5 and so from the paper-size
        /// chain.
        /// </summary>
        public static double PaperRatioRoute2(string deviceName, string mediaName)
        {
            return PaperRatioRoute50(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10; nothing along the way checks or alters the
        /// arguments.
        /// </summary>
        public static Point2d PaperSizeRoute4(string deviceName, string mediaName)
        {
            return PaperSizeRoute26(deviceName, mediaName);
        }
        /// <summary>
        /// From here the call passes PaperSizeRoute8, 6, 7 and 9 in turn on its way to
        /// QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute5(string deviceName, string mediaName)
        {
            return PaperSizeRoute8(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5; no link adds rounding beyond the truncation
        /// done there.
        /// </summary>
        public static double PaperRatioRoute3(string deviceName, string mediaName)
        {
            return PaperRatioRoute49(deviceName, mediaName);
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5, the body the ratio chain reaches: the size from
        /// PaperSizeRoute22, each side cut to a whole number, divided, and inverted when above 1.
        /// </summary>
        public static double ComputePaperRatio1(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            // Truncating before dividing shifts the result slightly: 215.9 by 279.4 becomes 215 /
            // 279 = 0.7706 rather than 0.7727.
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            // Inverting ratios above 1 makes orientation irrelevant: 297 by 210 gives 1.4143,
            // which becomes 0.7071, the same as 210 by 297.
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Ratio link; like the rest it yields the short-over-long value for deviceName and
        /// mediaName.
        /// </summary>
        public static double PaperRatioRoute4(string deviceName, string mediaName)
        {
            return PaperRatioRoute39(deviceName, mediaName);
        }
        /// <summary>
        /// Returns plot device names: this link's chain ends at GetPlotDeviceNames8, while other
        /// PlotOptionRoute chains end at the style sheet list, so the name doesn't tell which list
        /// comes back.
        /// </summary>
        public static List<string> PlotOptionRoute1()
        {
            return PlotOptionRoute98();
        }
        /// <summary>
        /// Ends at ComputePaperRatio5 like every PaperRatioRoute.
        /// </summary>
        public static double PaperRatioRoute5(string deviceName, string mediaName)
        {
            return PaperRatioRoute1(deviceName, mediaName);
        }
        /// <summary>
        /// Returns plot style sheet names, reaching GetPlotStyleSheetNames11 through
        /// PlotOptionRoute16, 48, 39 and 20.
        /// </summary>
        public static List<string> PlotOptionRoute2()
        {
            return PlotOptionRoute16();
        }
        /// <summary>
        /// Media link; because it ends at GetMediaNameEntries11, calling it also overwrites the
        /// plot-to-file and paper-unit values in App.Registry.PlotSettings2.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute2(string deviceName)
        {
            return MediaNameRoute27(deviceName);
        }
        /// <summary>
        /// Model-space link; the answer comes from opening the active document's current layout, so
        /// an open drawing is required.
        /// </summary>
        public static bool ModelLayoutRoute2()
        {
            return ModelLayoutRoute12();
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11, the body the media chain reaches; only the number
        /// given to the feature check differs.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries1(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            // Every step that fills the list runs only when this check returns false.
            if (Support.StringTable.IsFeatureEnabled(6956))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                // Only the device is set here; the media name is null because the whole list of
                // the device's media is wanted, not one medium.
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                // These two writes leave the device's plot-to-file capability and paper units in
                // App.Registry.PlotSettings2, overwriting what the previous call stored.
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                // Canonical names and the localized names read in the loop come from the same
                // PlotSettings, which keeps their indexes aligned.
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            // Runs Count times, from 0 to Count - 1; a device with no media yields an empty list
            // rather than null.
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                // GetLocaleMediaName is asked by position, so entry i pairs canonicalNames[i] with
                // the localized name at index i.
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Model-space link; like all of them it reaches IsModelSpaceLayout6 in the end.
        /// </summary>
        public static bool ModelLayoutRoute3()
        {
            return ModelLayoutRoute4();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute6(string deviceName, string mediaName)
        {
            return PaperRatioRoute32(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link; the chain passes ModelLayoutRoute44, 45 and 28 next.
        /// </summary>
        public static bool ModelLayoutRoute4()
        {
            return ModelLayoutRoute44();
        }
        /// <summary>
        /// Returns plot style sheet names; its chain reaches GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute3()
        {
            return PlotOptionRoute9();
        }
        /// <summary>
        /// Identical to QueryPaperSize10 step for step; calling it directly skips only the
        /// forwarding, not any validator work.
        /// </summary>
        public static Point2d QueryPaperSize2(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            // RefreshLists runs after SetPlotConfigurationName, so the lists it rebuilds are those
            // of the device just set.
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11; the list comes back unchanged.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute3(string deviceName)
        {
            return MediaNameRoute34(deviceName);
        }
        /// <summary>
        /// Model-space link; reading the layout needs an active document.
        /// </summary>
        public static bool ModelLayoutRoute5()
        {
            return ModelLayoutRoute23();
        }
        /// <summary>
        /// Ratio link; the result comes from ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute7(string deviceName, string mediaName)
        {
            return PaperRatioRoute26(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names, through PlotOptionRoute2's part of the chain.
        /// </summary>
        public static List<string> PlotOptionRoute4()
        {
            return PlotOptionRoute2();
        }
        /// <summary>
        /// Style sheet names; the chain through PlotOptionRoute58, 11 and 79 ends at
        /// GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute5()
        {
            return PlotOptionRoute58();
        }
        /// <summary>
        /// Device names; this chain ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute6()
        {
            return PlotOptionRoute75();
        }
        /// <summary>
        /// Device names; PlotOptionRoute89 and 43 lead to PlotOptionRoute65, which calls
        /// GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute7()
        {
            return PlotOptionRoute89();
        }
        /// <summary>
        /// Media link; ends at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute4(string deviceName)
        {
            return MediaNameRoute30(deviceName);
        }
        /// <summary>
        /// Model-space link; true only when the current layout is the model layout.
        /// </summary>
        public static bool ModelLayoutRoute6()
        {
            return ModelLayoutRoute25();
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; mediaName is used twice, once to set the validator and
        /// once for the bounds lookup.
        /// </summary>
        public static Point2d QueryPaperSize3(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            // Point2d is a value type, so the caller receives its own copy of the size.
            return pageSize;
        }
        /// <summary>
        /// Style sheet names: the chain from here runs through PlotOptionRoute93, 3, 9 and 104
        /// before reaching the list.
        /// </summary>
        public static List<string> PlotOptionRoute8()
        {
            return PlotOptionRoute93();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute9()
        {
            return PlotOptionRoute104();
        }
        /// <summary>
        /// Media link; ends at GetMediaNameEntries11 with deviceName unchanged.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute5(string deviceName)
        {
            return MediaNameRoute21(deviceName);
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; the PlotSettings built here stays local and only the
        /// page size is returned.
        /// </summary>
        public static Point2d QueryPaperSize4(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute8(string deviceName, string mediaName)
        {
            return PaperRatioRoute12(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the number passed to the feature check.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries2(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6960))
            {
            }
            else
            {
                // A new list per call, so each caller owns its result.
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                // deviceName is the only input that shapes the result.
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            // Example: a device with three canonical names gives three entries, entry 1 pairing
            // canonicalNames[1] with GetLocaleMediaName(plotSettings, 1).
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                // default leaves both names null until they are set; adding the struct to the list
                // stores a copy of it.
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute9(string deviceName, string mediaName)
        {
            return PaperRatioRoute33(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8: copies the validator's device names into a new list,
        /// in the validator's order.
        /// </summary>
        public static List<string> GetPlotDeviceNames1()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8; needs no PlotSettings and doesn't read the current
        /// layout.
        /// </summary>
        public static List<string> GetPlotDeviceNames2()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute6(string deviceName)
        {
            return MediaNameRoute31(deviceName);
        }
        /// <summary>
        /// Paper-size link; the chain has no cycles, so it always reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute6(string deviceName, string mediaName)
        {
            return PaperSizeRoute7(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute7(string deviceName, string mediaName)
        {
            return PaperSizeRoute9(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; the chain later passes PaperRatioRoute36, 38, 13 and 51, the last of which
        /// calls ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute10(string deviceName, string mediaName)
        {
            return PaperRatioRoute21(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute11(string deviceName, string mediaName)
        {
            return PaperRatioRoute37(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute10()
        {
            return PlotOptionRoute90();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute11()
        {
            return PlotOptionRoute79();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute8(string deviceName, string mediaName)
        {
            return PaperSizeRoute6(deviceName, mediaName);
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; for a square page, say 200 by 200, the ratio is
        /// exactly 1, which the test leaves as is.
        /// </summary>
        public static double ComputePaperRatio2(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            // A side below 1 truncates to 0: a zero width yields 0, and a zero height yields
            // infinity, which the inversion turns into 0.
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Ratio link; ends at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute12(string deviceName, string mediaName)
        {
            return PaperRatioRoute10(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute12()
        {
            return PlotOptionRoute78();
        }
        /// <summary>
        /// Near the end of the ratio chain: PaperRatioRoute51 calls ComputePaperRatio5 directly.
        /// </summary>
        public static double PaperRatioRoute13(string deviceName, string mediaName)
        {
            return PaperRatioRoute51(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute13()
        {
            return PlotOptionRoute70();
        }
        /// <summary>
        /// Style sheet names, through PlotOptionRoute4, 2, 16, 48, 39 and 20.
        /// </summary>
        public static List<string> PlotOptionRoute14()
        {
            return PlotOptionRoute4();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute9(string deviceName, string mediaName)
        {
            return PaperSizeRoute31(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute10(string deviceName, string mediaName)
        {
            return PaperSizeRoute37(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; each call builds its own PlotSettings, so separate calls
        /// share no settings object.
        /// </summary>
        public static Point2d QueryPaperSize5(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute14(string deviceName, string mediaName)
        {
            return PaperRatioRoute28(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute15()
        {
            return PlotOptionRoute44();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute15(string deviceName, string mediaName)
        {
            return PaperRatioRoute2(deviceName, mediaName);
        }
        /// <summary>
        /// Media link; the chain continues through MediaNameRoute9, 51 and 12.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute7(string deviceName)
        {
            return MediaNameRoute9(deviceName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute8(string deviceName)
        {
            return MediaNameRoute43(deviceName);
        }
        /// <summary>
        /// Style sheet names; PlotOptionRoute48 and 39 lead to PlotOptionRoute20, which calls
        /// GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute16()
        {
            return PlotOptionRoute48();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute11(string deviceName, string mediaName)
        {
            return PaperSizeRoute49(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6, the body the model-space chain reaches: the current
        /// layout opened for read, its ModelType returned.
        /// </summary>
        public static bool IsModelSpaceLayout1()
        {
            Layout lo = null;
            // Requires an open drawing, since MdiActiveDocument is used both here and for the lock
            // below.
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                // The lock covers only the object open; ModelType is read after it is released,
                // while the transaction still holds the layout.
                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                // True for the model-space layout, false for any paper-space layout; the
                // transaction is then disposed without Commit, as nothing was changed.
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; a 210 by 297 page gives 210 / 297 = 0.7071,
        /// already below 1 and kept.
        /// </summary>
        public static double ComputePaperRatio3(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute17()
        {
            return PlotOptionRoute69();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute7()
        {
            return ModelLayoutRoute36();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute18()
        {
            return PlotOptionRoute67();
        }
        /// <summary>
        /// Model-space link; passes ModelLayoutRoute2, 12, 42 and 27 next.
        /// </summary>
        public static bool ModelLayoutRoute8()
        {
            return ModelLayoutRoute2();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute12(string deviceName, string mediaName)
        {
            return PaperSizeRoute36(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute9()
        {
            return ModelLayoutRoute22();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute19()
        {
            return PlotOptionRoute56();
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8; each call returns a new list, so changing it affects
        /// no later call.
        /// </summary>
        public static List<string> GetPlotDeviceNames3()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute13(string deviceName, string mediaName)
        {
            return PaperSizeRoute3(deviceName, mediaName);
        }
        /// <summary>
        /// Last link of the style sheet chain: 51 list-returning PlotOptionRoute methods, this one
        /// included, and the array of PlotOptionRoute42 all come through here.
        /// </summary>
        public static List<string> PlotOptionRoute20()
        {
            return GetPlotStyleSheetNames11();
        }
        /// <summary>
        /// Model-space link; continues with ModelLayoutRoute1, 30, 35 and 5.
        /// </summary>
        public static bool ModelLayoutRoute10()
        {
            return ModelLayoutRoute1();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute21()
        {
            return PlotOptionRoute53();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute16(string deviceName, string mediaName)
        {
            return PaperRatioRoute19(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute22()
        {
            return PlotOptionRoute21();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute23()
        {
            return PlotOptionRoute72();
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; the document lock is taken inside the transaction and
        /// released before it ends.
        /// </summary>
        public static bool IsModelSpaceLayout2()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute9(string deviceName)
        {
            return MediaNameRoute51(deviceName);
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; a page of 0.5 by 0.5 truncates to 0 / 0, which
        /// is NaN, fails the test and is returned as NaN.
        /// </summary>
        public static double ComputePaperRatio4(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute24()
        {
            return PlotOptionRoute27();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute25()
        {
            return PlotOptionRoute97();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute11()
        {
            return ModelLayoutRoute52();
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11, differing only in the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries3(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6964))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                // Setting the device on the new PlotSettings is what makes the canonical list
                // below specific to deviceName.
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                // Each call overwrites these two values, so they describe whichever device was
                // listed last.
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute26()
        {
            return PlotOptionRoute88();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute27()
        {
            return PlotOptionRoute83();
        }
        /// <summary>
        /// Device names; PlotOptionRoute81 builds its array from this list.
        /// </summary>
        public static List<string> PlotOptionRoute28()
        {
            return PlotOptionRoute52();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute12()
        {
            return ModelLayoutRoute42();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11: the validator's style sheet names copied, in
        /// order, into a new list.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames1()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            // An empty style sheet list gives an empty List<string>, not null.
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8; the list holds the names exactly as the validator
        /// reports them.
        /// </summary>
        public static List<string> GetPlotDeviceNames4()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute29()
        {
            return PlotOptionRoute76();
        }
        /// <summary>
        /// Style sheet names; the chain reaches GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute30()
        {
            return PlotOptionRoute57();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute10(string deviceName)
        {
            return MediaNameRoute42(deviceName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute31()
        {
            return PlotOptionRoute12();
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute32()
        {
            return PlotOptionRoute61();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute33()
        {
            return PlotOptionRoute47();
        }
        /// <summary>
        /// Style sheet names; the chain reaches GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute34()
        {
            return PlotOptionRoute54();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute13()
        {
            return ModelLayoutRoute46();
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; the layout id comes from the layout manager's current
        /// layout name.
        /// </summary>
        public static bool IsModelSpaceLayout3()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute35()
        {
            return PlotOptionRoute45();
        }
        /// <summary>
        /// Paper-size link; continues through PaperSizeRoute5, 8, 6, 7 and 9.
        /// </summary>
        public static Point2d PaperSizeRoute14(string deviceName, string mediaName)
        {
            return PaperSizeRoute5(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute11(string deviceName)
        {
            return MediaNameRoute23(deviceName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute36()
        {
            return PlotOptionRoute41();
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; the layout is opened only for read.
        /// </summary>
        public static bool IsModelSpaceLayout4()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries4(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6968))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                // GetCanonicalMediaNameList returns a StringCollection, read by index in the loop
                // below.
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            // Stops at Count - 1, so every canonical name gets exactly one entry.
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute37()
        {
            return PlotOptionRoute14();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute14()
        {
            return ModelLayoutRoute11();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute12(string deviceName)
        {
            return MediaNameRoute8(deviceName);
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute13(string deviceName)
        {
            return MediaNameRoute18(deviceName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute15(string deviceName, string mediaName)
        {
            return PaperSizeRoute34(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; the model flag of its PlotSettings follows the current
        /// layout at the moment of the call.
        /// </summary>
        public static Point2d QueryPaperSize6(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute16(string deviceName, string mediaName)
        {
            return PaperSizeRoute19(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute17(string deviceName, string mediaName)
        {
            return PaperSizeRoute1(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries5(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6972))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                // These writes happen before the names are read, so they are made even when the
                // device offers no media.
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute38()
        {
            return PlotOptionRoute46();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute15()
        {
            return ModelLayoutRoute38();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute16()
        {
            return ModelLayoutRoute8();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute17(string deviceName, string mediaName)
        {
            return PaperRatioRoute3(deviceName, mediaName);
        }
        /// <summary>
        /// One step before the style sheet list: PlotOptionRoute20 calls GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute39()
        {
            return PlotOptionRoute20();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11; the names come straight from the validator, with
        /// no device set first.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames2()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute40()
        {
            return PlotOptionRoute73();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute18(string deviceName, string mediaName)
        {
            return PaperRatioRoute41(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute18(string deviceName, string mediaName)
        {
            return PaperSizeRoute17(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; the chain reaches ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute19(string deviceName, string mediaName)
        {
            return PaperRatioRoute17(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute14(string deviceName)
        {
            return MediaNameRoute47(deviceName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute41()
        {
            return PlotOptionRoute33();
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames5()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Model-space link; passes ModelLayoutRoute20 and then 33, the last link, before
        /// IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute17()
        {
            return ModelLayoutRoute20();
        }
        /// <summary>
        /// Walks the style sheet chain from PlotOptionRoute55 to GetPlotStyleSheetNames11; ToArray
        /// copies the list into a new array.
        /// </summary>
        public static string[] PlotOptionRoute42()
        {
            // Returns style sheet names, as an array: the dialog's copies read it as one.
            return PlotOptionRoute55().ToArray();
        }
        /// <summary>
        /// Device names; PlotOptionRoute65, the last device link, comes next.
        /// </summary>
        public static List<string> PlotOptionRoute43()
        {
            return PlotOptionRoute65();
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames6()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute18()
        {
            return ModelLayoutRoute10();
        }
        /// <summary>
        /// Ratio link; no PaperRatioRoute calls this one, so it starts a branch of the ratio chain.
        /// </summary>
        public static double PaperRatioRoute20(string deviceName, string mediaName)
        {
            return PaperRatioRoute18(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute44()
        {
            return PlotOptionRoute6();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute19()
        {
            return ModelLayoutRoute29();
        }
        /// <summary>
        /// Ratio link; PaperRatioRoute36, 38, 13 and 51 follow before ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute21(string deviceName, string mediaName)
        {
            return PaperRatioRoute36(deviceName, mediaName);
        }
        /// <summary>
        /// Next to last model-space link: ModelLayoutRoute33 calls IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute20()
        {
            return ModelLayoutRoute33();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute22(string deviceName, string mediaName)
        {
            return PaperRatioRoute52(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute45()
        {
            return PlotOptionRoute8();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute23(string deviceName, string mediaName)
        {
            return PaperRatioRoute34(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute46()
        {
            return PlotOptionRoute68();
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames7()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute19(string deviceName, string mediaName)
        {
            return PaperSizeRoute30(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute47()
        {
            return PlotOptionRoute5();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute20(string deviceName, string mediaName)
        {
            return PaperSizeRoute28(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute15(string deviceName)
        {
            return MediaNameRoute6(deviceName);
        }
        /// <summary>
        /// Style sheet names; two links before GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute48()
        {
            return PlotOptionRoute39();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute49()
        {
            return PlotOptionRoute30();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute16(string deviceName)
        {
            return MediaNameRoute39(deviceName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute50()
        {
            return PlotOptionRoute17();
        }
        /// <summary>
        /// End of the ratio chain, reached only through PaperRatioRoute51: returns the page's short
        /// side over its long side, both sides first cut to whole numbers.
        /// </summary>
        public static double ComputePaperRatio5(string deviceName, string mediaName)
        {
            // PaperSizeRoute22 heads the paper-size chain, so this is QueryPaperSize10's result
            // for the same two names.
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            // Each (int) cast drops the fraction before dividing: 420.5 by 594.9 becomes 420 / 594
            // = 0.7071.
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            // A value above 1 means the first side is longer; inverting makes portrait and
            // landscape agree, so 594 / 420 = 1.4143 becomes 0.7071. Equal sides give exactly 1
            // and are kept.
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            // A side below 1 truncates to 0: a zero width returns 0, a zero height gives infinity
            // that the inversion turns into 0, and both zero give NaN, which fails the test and is
            // returned.
            return ratio;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute51()
        {
            return PlotOptionRoute101();
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; the cast to Layout matches the object behind a layout
        /// id.
        /// </summary>
        public static bool IsModelSpaceLayout5()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute21()
        {
            return ModelLayoutRoute41();
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; a 1189 by 841 page gives 1.4138, inverted to
        /// 0.7073.
        /// </summary>
        public static double ComputePaperRatio6(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// End of the model-space chain, reached only through ModelLayoutRoute33: opens the active
        /// document's current layout for read and reports whether it is the model layout.
        /// </summary>
        public static bool IsModelSpaceLayout6()
        {
            // Declared before the lock block so the layout opened under the lock can still be read
            // after the lock is released.
            Layout lo = null;
            // Requires an open drawing: MdiActiveDocument is read here and again for the lock.
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            // The transaction only opens one object for read; it is disposed without Commit when
            // the using block ends, so nothing is written.
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                // CurrentLayout gives the name of the active layout, and GetLayoutId turns that
                // name into the id opened below.
                LayoutManager acLayoutMgr = LayoutManager.Current;

                // The lock covers only the GetObject call; the transaction that opened the layout
                // outlives the lock.
                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                // True for the model-space layout, false for a paper-space layout; this value also
                // sets the model flag of every PlotSettings built in this class.
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute22()
        {
            return ModelLayoutRoute13();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute17(string deviceName)
        {
            return MediaNameRoute5(deviceName);
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute18(string deviceName)
        {
            return MediaNameRoute45(deviceName);
        }
        /// <summary>
        /// End of the device chain, reached only through PlotOptionRoute65: copies the validator's
        /// plot device names into a new list in the same order.
        /// </summary>
        public static List<string> GetPlotDeviceNames8()
        {
            // A new list per call, so a caller may change it without affecting later results.
            List<string> names = new List<string>();
            // Unlike the media and size queries, no PlotSettings is built and the current layout
            // is not read.
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            // No devices give an empty list, not null.
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute24(string deviceName, string mediaName)
        {
            return PaperRatioRoute4(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute23()
        {
            return ModelLayoutRoute24();
        }
        /// <summary>
        /// Paper-size link; PaperSizeRoute24, the last link, comes next.
        /// </summary>
        public static Point2d PaperSizeRoute21(string deviceName, string mediaName)
        {
            return PaperSizeRoute24(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute52()
        {
            return PlotOptionRoute22();
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute53()
        {
            return PlotOptionRoute24();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute54()
        {
            return PlotOptionRoute37();
        }
        /// <summary>
        /// Media link; MediaNameRoute35, 26, 40 and 48 follow before GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute19(string deviceName)
        {
            return MediaNameRoute35(deviceName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute20(string deviceName)
        {
            return MediaNameRoute10(deviceName);
        }
        /// <summary>
        /// Style sheet names; PlotOptionRoute42 turns this list into its array.
        /// </summary>
        public static List<string> PlotOptionRoute55()
        {
            return PlotOptionRoute49();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute25(string deviceName, string mediaName)
        {
            return PaperRatioRoute14(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute56()
        {
            return PlotOptionRoute7();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute21(string deviceName)
        {
            return MediaNameRoute41(deviceName);
        }
        /// <summary>
        /// Head of the paper-size chain: no PaperSizeRoute calls it, and from here the call passes
        /// through all 52 links to QueryPaperSize10. Every ComputePaperRatio method and
        /// GetRatioByMediaSetAlt2 take their page size from here.
        /// </summary>
        public static Point2d PaperSizeRoute22(string deviceName, string mediaName)
        {
            return PaperSizeRoute23(deviceName, mediaName);
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; 100.9 by 50.9 truncates to 100 / 50 = 2, which
        /// the test inverts to 0.5.
        /// </summary>
        public static double ComputePaperRatio7(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute57()
        {
            return PlotOptionRoute84();
        }
        /// <summary>
        /// Second link of the paper-size chain, right after its head PaperSizeRoute22.
        /// </summary>
        public static Point2d PaperSizeRoute23(string deviceName, string mediaName)
        {
            return PaperSizeRoute50(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute22(string deviceName)
        {
            return MediaNameRoute24(deviceName);
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute23(string deviceName)
        {
            return MediaNameRoute46(deviceName);
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries6(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6976))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                // ModelLayoutRoute49 heads the model-space chain, so listing media also needs an
                // active drawing.
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute58()
        {
            return PlotOptionRoute11();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute26(string deviceName, string mediaName)
        {
            return PaperRatioRoute42(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; the chain reaches ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute27(string deviceName, string mediaName)
        {
            return PaperRatioRoute11(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute24()
        {
            return ModelLayoutRoute48();
        }
        /// <summary>
        /// Last link of the paper-size chain and the only method here that calls QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute24(string deviceName, string mediaName)
        {
            return QueryPaperSize10(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute59()
        {
            return PlotOptionRoute36();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute25(string deviceName, string mediaName)
        {
            return PaperSizeRoute27(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute24(string deviceName)
        {
            return MediaNameRoute52(deviceName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute60()
        {
            return PlotOptionRoute63();
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute25(string deviceName)
        {
            return MediaNameRoute11(deviceName);
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute61()
        {
            return PlotOptionRoute87();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute62()
        {
            return PlotOptionRoute13();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute26(string deviceName, string mediaName)
        {
            return PaperSizeRoute39(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; PaperSizeRoute48, 2, 21 and 24 follow before QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute27(string deviceName, string mediaName)
        {
            return PaperSizeRoute48(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries7(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6980))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                // The two values come from different sources: plot-to-file support from the
                // current configuration, paper units from the PlotSettings after the device was
                // set.
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute28(string deviceName, string mediaName)
        {
            return PaperSizeRoute12(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; only the layout that is current when the call runs is
        /// examined.
        /// </summary>
        public static bool IsModelSpaceLayout7()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute28(string deviceName, string mediaName)
        {
            return PaperRatioRoute43(deviceName, mediaName);
        }
        /// <summary>
        /// Media link; three calls from GetMediaNameEntries11, through MediaNameRoute40 and 48.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute26(string deviceName)
        {
            return MediaNameRoute40(deviceName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute29(string deviceName, string mediaName)
        {
            return PaperRatioRoute7(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute63()
        {
            return PlotOptionRoute15();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute25()
        {
            return ModelLayoutRoute34();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute27(string deviceName)
        {
            return MediaNameRoute17(deviceName);
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute28(string deviceName)
        {
            return MediaNameRoute37(deviceName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute29(string deviceName, string mediaName)
        {
            return PaperSizeRoute44(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute64()
        {
            return PlotOptionRoute66();
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; an 841 by 594 page gives 1.4158, inverted to
        /// 0.7063.
        /// </summary>
        public static double ComputePaperRatio8(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Last link of the device chain and the only caller of GetPlotDeviceNames8; 51
        /// list-returning PlotOptionRoute methods and the array of PlotOptionRoute81 come through
        /// here.
        /// </summary>
        public static List<string> PlotOptionRoute65()
        {
            return GetPlotDeviceNames8();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute26()
        {
            return ModelLayoutRoute40();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute27()
        {
            return ModelLayoutRoute31();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute30(string deviceName, string mediaName)
        {
            return PaperRatioRoute40(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11; the order of names is the validator's.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames3()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11; a new list is returned on every call.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames4()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute31(string deviceName, string mediaName)
        {
            return PaperRatioRoute44(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute30(string deviceName, string mediaName)
        {
            return PaperSizeRoute35(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute29(string deviceName)
        {
            return MediaNameRoute3(deviceName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute66()
        {
            return PlotOptionRoute1();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute32(string deviceName, string mediaName)
        {
            return PaperRatioRoute30(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute67()
        {
            return PlotOptionRoute92();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute30(string deviceName)
        {
            return MediaNameRoute32(deviceName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute28()
        {
            return ModelLayoutRoute14();
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; 279.4 by 431.8 truncates to 279 / 431 = 0.6473.
        /// </summary>
        public static double ComputePaperRatio9(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute68()
        {
            return PlotOptionRoute102();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute33(string deviceName, string mediaName)
        {
            return PaperRatioRoute48(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute31(string deviceName, string mediaName)
        {
            return PaperSizeRoute46(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute69()
        {
            return PlotOptionRoute95();
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute32(string deviceName, string mediaName)
        {
            return PaperSizeRoute10(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute33(string deviceName, string mediaName)
        {
            return PaperSizeRoute38(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute34(string deviceName, string mediaName)
        {
            return PaperSizeRoute51(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute31(string deviceName)
        {
            return MediaNameRoute38(deviceName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute70()
        {
            return PlotOptionRoute29();
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; no object is opened for write.
        /// </summary>
        public static bool IsModelSpaceLayout8()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames9()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute29()
        {
            return ModelLayoutRoute32();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute30()
        {
            return ModelLayoutRoute35();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute35(string deviceName, string mediaName)
        {
            return PaperSizeRoute47(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute36(string deviceName, string mediaName)
        {
            return PaperSizeRoute42(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute32(string deviceName)
        {
            return MediaNameRoute29(deviceName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute31()
        {
            return ModelLayoutRoute19();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute71()
        {
            return PlotOptionRoute32();
        }
        /// <summary>
        /// Head of the media chain: no MediaNameRoute calls it, and the call goes through
        /// MediaNameRoute44, 49 and 50 into MediaNameRoute1 and on to GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute33(string deviceName)
        {
            return MediaNameRoute44(deviceName);
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames5()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute32()
        {
            return ModelLayoutRoute9();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute34(string deviceName)
        {
            return MediaNameRoute20(deviceName);
        }
        /// <summary>
        /// Last link of the model-space chain and the only ModelLayoutRoute that calls a layout
        /// body; IsModelSpaceLayout6 does the transaction and lock work.
        /// </summary>
        public static bool ModelLayoutRoute33()
        {
            return IsModelSpaceLayout6();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute72()
        {
            return PlotOptionRoute26();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute34()
        {
            return ModelLayoutRoute47();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute35()
        {
            return ModelLayoutRoute5();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames6()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Media link; two links from GetMediaNameEntries11 after MediaNameRoute26 and 40.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute35(string deviceName)
        {
            return MediaNameRoute26(deviceName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute73()
        {
            return PlotOptionRoute86();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute74()
        {
            return PlotOptionRoute103();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute37(string deviceName, string mediaName)
        {
            return PaperSizeRoute20(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute38(string deviceName, string mediaName)
        {
            return PaperSizeRoute13(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute36(string deviceName)
        {
            return MediaNameRoute19(deviceName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute34(string deviceName, string mediaName)
        {
            return PaperRatioRoute35(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute75()
        {
            return PlotOptionRoute77();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute76()
        {
            return PlotOptionRoute100();
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute77()
        {
            return PlotOptionRoute74();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute37(string deviceName)
        {
            return MediaNameRoute2(deviceName);
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; both names reach the validator exactly as the caller
        /// passed them.
        /// </summary>
        public static Point2d QueryPaperSize7(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute38(string deviceName)
        {
            return MediaNameRoute36(deviceName);
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames7()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute78()
        {
            return PlotOptionRoute64();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11; an empty validator list gives an empty result.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames8()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute39(string deviceName, string mediaName)
        {
            return PaperSizeRoute16(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute35(string deviceName, string mediaName)
        {
            return PaperRatioRoute47(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute39(string deviceName)
        {
            return MediaNameRoute4(deviceName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute40(string deviceName, string mediaName)
        {
            return PaperSizeRoute18(deviceName, mediaName);
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5; 297.9 by 420.9 becomes 297 / 420 = 0.7071.
        /// </summary>
        public static double ComputePaperRatio10(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute79()
        {
            return PlotOptionRoute34();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames9()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// One step before the media body: MediaNameRoute48 calls GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute40(string deviceName)
        {
            return MediaNameRoute48(deviceName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute41(string deviceName, string mediaName)
        {
            return PaperSizeRoute32(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute36()
        {
            return ModelLayoutRoute37();
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute42(string deviceName, string mediaName)
        {
            return PaperSizeRoute11(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute41(string deviceName)
        {
            return MediaNameRoute13(deviceName);
        }
        /// <summary>
        /// Ratio link; PaperRatioRoute38, 13 and 51 follow before ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute36(string deviceName, string mediaName)
        {
            return PaperRatioRoute38(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries8(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6984))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                // The localized name is fetched per index from the validator rather than from a
                // list, one call per medium.
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute43(string deviceName, string mediaName)
        {
            return PaperSizeRoute52(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute37(string deviceName, string mediaName)
        {
            return PaperRatioRoute24(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute37()
        {
            return ModelLayoutRoute21();
        }
        /// <summary>
        /// Ratio link; PaperRatioRoute13 and 51 are the last two before ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute38(string deviceName, string mediaName)
        {
            return PaperRatioRoute13(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute44(string deviceName, string mediaName)
        {
            return PaperSizeRoute41(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6.
        /// </summary>
        public static bool IsModelSpaceLayout9()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute80()
        {
            return PlotOptionRoute40();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute38()
        {
            return ModelLayoutRoute7();
        }
        /// <summary>
        /// Walks the device chain from PlotOptionRoute28 to GetPlotDeviceNames8; the array is a new
        /// copy of that list.
        /// </summary>
        public static string[] PlotOptionRoute81()
        {
            // Returns device names, as an array: the dialog's copies read it as one.
            return PlotOptionRoute28().ToArray();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute39()
        {
            return ModelLayoutRoute3();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute40()
        {
            return ModelLayoutRoute50();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute39(string deviceName, string mediaName)
        {
            return PaperRatioRoute45(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute82()
        {
            return PlotOptionRoute23();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute83()
        {
            return PlotOptionRoute60();
        }
        /// <summary>
        /// Style sheet names; the chain reaches GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute84()
        {
            return PlotOptionRoute62();
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries9(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6988))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute85()
        {
            return PlotOptionRoute91();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute45(string deviceName, string mediaName)
        {
            return PaperSizeRoute25(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as QueryPaperSize10.
        /// </summary>
        public static Point2d QueryPaperSize8(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute40(string deviceName, string mediaName)
        {
            return PaperRatioRoute29(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; the chain reaches ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute41(string deviceName, string mediaName)
        {
            return PaperRatioRoute6(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6.
        /// </summary>
        public static bool IsModelSpaceLayout10()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute86()
        {
            return PlotOptionRoute35();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute42(string deviceName)
        {
            return MediaNameRoute25(deviceName);
        }
        /// <summary>
        /// Same steps as IsModelSpaceLayout6; the result depends only on which layout is current,
        /// not on any argument.
        /// </summary>
        public static bool IsModelSpaceLayout11()
        {
            Layout lo = null;
            Database acCurDb = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction myT = acCurDb.TransactionManager.StartTransaction())
            {
                LayoutManager acLayoutMgr = LayoutManager.Current;

                using (acad.DocumentManager.MdiActiveDocument.LockDocument())
                {
                    lo = (Layout)myT.GetObject(acLayoutMgr.GetLayoutId(acLayoutMgr.CurrentLayout), OpenMode.ForRead);
                }
                return lo.ModelType;
            }
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute41()
        {
            return ModelLayoutRoute6();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute87()
        {
            return PlotOptionRoute38();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute43(string deviceName)
        {
            return MediaNameRoute22(deviceName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute88()
        {
            return PlotOptionRoute59();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute42(string deviceName, string mediaName)
        {
            return PaperRatioRoute31(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; PlotOptionRoute43 and 65 come next, then GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute89()
        {
            return PlotOptionRoute43();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute90()
        {
            return PlotOptionRoute31();
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames10()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute91()
        {
            return PlotOptionRoute51();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute43(string deviceName, string mediaName)
        {
            return PaperRatioRoute5(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute42()
        {
            return ModelLayoutRoute27();
        }
        /// <summary>
        /// Ratio link; the chain reaches ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute44(string deviceName, string mediaName)
        {
            return PaperRatioRoute15(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute46(string deviceName, string mediaName)
        {
            return PaperSizeRoute45(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute92()
        {
            return PlotOptionRoute25();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute47(string deviceName, string mediaName)
        {
            return PaperSizeRoute14(deviceName, mediaName);
        }
        /// <summary>
        /// Same steps as GetPlotDeviceNames8.
        /// </summary>
        public static List<string> GetPlotDeviceNames11()
        {
            List<string> names = new List<string>();
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotDeviceList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute93()
        {
            return PlotOptionRoute3();
        }
        /// <summary>
        /// Same steps as QueryPaperSize10.
        /// </summary>
        public static Point2d QueryPaperSize9(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute94()
        {
            return PlotOptionRoute18();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute45(string deviceName, string mediaName)
        {
            return PaperRatioRoute16(deviceName, mediaName);
        }
        /// <summary>
        /// End of the paper-size chain, reached only through PaperSizeRoute24; through
        /// PaperSizeRoute22 it also supplies the size behind every ratio.
        /// </summary>
        public static Point2d QueryPaperSize10(string deviceName, string mediaName)
        {
            // The PlotSettings constructor takes the model flag from the model-space chain, so the
            // query is made in model or layout terms to match the current layout.
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            // The same validator instance is used by every query in this class.
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            // Order matters here: device and medium set, lists refreshed, and only then the
            // current configuration read; the bounds come from whatever configuration is current
            // after those two calls.
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            // Looked up by the same mediaName given to the validator.
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            // PageSize holds the medium's two extents in X and Y; the ratio methods truncate both
            // to whole numbers.
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute95()
        {
            return PlotOptionRoute99();
        }
        /// <summary>
        /// Same steps as GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames10()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute46(string deviceName, string mediaName)
        {
            return PaperRatioRoute22(deviceName, mediaName);
        }
        /// <summary>
        /// Media link; the chain reaches GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute44(string deviceName)
        {
            return MediaNameRoute49(deviceName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute43()
        {
            return ModelLayoutRoute17();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute96()
        {
            return PlotOptionRoute80();
        }
        /// <summary>
        /// Paper-size link; PaperSizeRoute2, 21 and 24 remain before QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute48(string deviceName, string mediaName)
        {
            return PaperSizeRoute2(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute44()
        {
            return ModelLayoutRoute45();
        }
        /// <summary>
        /// Model-space link; the chain reaches IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute45()
        {
            return ModelLayoutRoute28();
        }
        /// <summary>
        /// Same steps as QueryPaperSize10; the result carries no device or media name, only the
        /// size.
        /// </summary>
        public static Point2d QueryPaperSize11(string deviceName, string mediaName)
        {
            PlotSettings plotSettings = new PlotSettings(ModelLayoutRoute49());
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            validator.SetPlotConfigurationName(plotSettings, deviceName, mediaName);
            validator.RefreshLists(plotSettings);
            PlotConfig config = PlotConfigManager.CurrentConfig;
            MediaBounds bounds = config.GetMediaBounds(mediaName);
            Point2d pageSize = bounds.PageSize;
            return pageSize;
        }
        /// <summary>
        /// End of the style sheet chain, reached only through PlotOptionRoute20: copies the
        /// validator's style sheet names into a new list, keeping their order.
        /// </summary>
        public static List<string> GetPlotStyleSheetNames11()
        {
            List<string> names = new List<string>();
            new PlotSettings(ModelLayoutRoute49());
            // The style sheet list is read from the shared validator without passing it a
            // PlotSettings.
            PlotSettingsValidator validator = PlotSettingsValidator.Current;
            // An empty style sheet list gives an empty result, never null.
            foreach (string name in validator.GetPlotStyleSheetList())
            {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute45(string deviceName)
        {
            return MediaNameRoute14(deviceName);
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute97()
        {
            return PlotOptionRoute19();
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute98()
        {
            return PlotOptionRoute71();
        }
        /// <summary>
        /// Same steps as GetMediaNameEntries11 apart from the feature check's number.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries10(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            if (Support.StringTable.IsFeatureEnabled(6992))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        public static Point2d PaperSizeRoute49(string deviceName, string mediaName)
        {
            return PaperSizeRoute40(deviceName, mediaName);
        }
        public static List<string> PlotOptionRoute99()
        {
            return PlotOptionRoute10();
        }
        /// <summary>
        /// End of the media chain, reached only through MediaNameRoute48: lists each medium of
        /// deviceName as a canonical and localized name pair, in the validator's order.
        /// </summary>
        public static List<MediaNameEntry> GetMediaNameEntries11(string deviceName)
        {
            List<MediaNameEntry> entries = default;
            PlotSettings plotSettings = default;
            PlotSettingsValidator validator = default;
            PlotConfig config;
            System.Collections.Specialized.StringCollection canonicalNames = default;
            // All work that fills the list runs only when this check returns false.
            if (Support.StringTable.IsFeatureEnabled(6996))
            {
            }
            else
            {
                entries = new List<MediaNameEntry>();
                // Typed model or layout by the model-space chain, as in QueryPaperSize10.
                plotSettings = new PlotSettings(ModelLayoutRoute49());
                validator = PlotSettingsValidator.Current;
                // Only the device is set; the media name is null, since the whole media list is
                // wanted rather than one medium.
                validator.SetPlotConfigurationName(plotSettings, deviceName, null);
                // Refreshing after the device change rebuilds the validator's lists for deviceName
                // before they are read.
                validator.RefreshLists(plotSettings);
                config = PlotConfigManager.CurrentConfig;
                // These two writes reach shared settings outside this class, so
                // App.Registry.PlotSettings2 reflects whichever device was listed last by any of
                // the GetMediaNameEntries methods.
                App.Registry.PlotSettings2.PlotToFileSupport = config.PlotToFileCapability;
                App.Registry.PlotSettings2.PaperUnits = plotSettings.PlotPaperUnits;
                // The canonical list and the localized names read in the loop come from one
                // PlotSettings, which keeps their indexes aligned.
                canonicalNames = validator.GetCanonicalMediaNameList(plotSettings);
            }
            // Runs Count times, 0 through Count - 1: with three canonical names, entries gets
            // three items, item 1 pairing canonicalNames[1] with GetLocaleMediaName(plotSettings,
            // 1); no media gives an empty list.
            for (int index = 0; index <= canonicalNames.Count - 1; index++)
            {
                MediaNameEntry entry;
                // default leaves both names null until set; Add stores a copy of the struct.
                entry = default;
                entry.CanonicalName = canonicalNames[index];
                entry.LocaleName = validator.GetLocaleMediaName(plotSettings, index);
                entries.Add(entry);
            }
            return entries;
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute46(string deviceName)
        {
            return MediaNameRoute15(deviceName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute46()
        {
            return ModelLayoutRoute18();
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute100()
        {
            return PlotOptionRoute85();
        }
        /// <summary>
        /// Style sheet names; the chain reaches GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute101()
        {
            return PlotOptionRoute96();
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute47()
        {
            return ModelLayoutRoute26();
        }
        /// <summary>
        /// Device names; ends at GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute102()
        {
            return PlotOptionRoute94();
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute47(string deviceName, string mediaName)
        {
            return PaperRatioRoute9(deviceName, mediaName);
        }
        /// <summary>
        /// Device names; the chain reaches GetPlotDeviceNames8.
        /// </summary>
        public static List<string> PlotOptionRoute103()
        {
            return PlotOptionRoute50();
        }
        /// <summary>
        /// Ratio link; the chain reaches ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute48(string deviceName, string mediaName)
        {
            return PaperRatioRoute27(deviceName, mediaName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute48()
        {
            return ModelLayoutRoute15();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute47(string deviceName)
        {
            return MediaNameRoute16(deviceName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute49(string deviceName, string mediaName)
        {
            return PaperRatioRoute46(deviceName, mediaName);
        }
        /// <summary>
        /// Third link of the paper-size chain, after PaperSizeRoute22 and 23.
        /// </summary>
        public static Point2d PaperSizeRoute50(string deviceName, string mediaName)
        {
            return PaperSizeRoute43(deviceName, mediaName);
        }
        /// <summary>
        /// Head of the model-space chain: no ModelLayoutRoute calls it, yet every QueryPaperSize,
        /// GetMediaNameEntries and GetPlotStyleSheetNames method calls it, so each of those passes
        /// through all 52 links.
        /// </summary>
        public static bool ModelLayoutRoute49()
        {
            return ModelLayoutRoute39();
        }
        /// <summary>
        /// Last media link and the only caller of GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute48(string deviceName)
        {
            return GetMediaNameEntries11(deviceName);
        }
        /// <summary>
        /// Media link; MediaNameRoute50 and 1 follow, then the long run to GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute49(string deviceName)
        {
            return MediaNameRoute50(deviceName);
        }
        /// <summary>
        /// Model-space link; ModelLayoutRoute43, 17, 20 and 33 remain before IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute50()
        {
            return ModelLayoutRoute43();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute50(string deviceName)
        {
            return MediaNameRoute1(deviceName);
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute51()
        {
            return ModelLayoutRoute16();
        }
        /// <summary>
        /// Paper-size link ending at QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute51(string deviceName, string mediaName)
        {
            return PaperSizeRoute4(deviceName, mediaName);
        }
        /// <summary>
        /// Paper-size link; the chain reaches QueryPaperSize10.
        /// </summary>
        public static Point2d PaperSizeRoute52(string deviceName, string mediaName)
        {
            return PaperSizeRoute29(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link ending at ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute50(string deviceName, string mediaName)
        {
            return PaperRatioRoute25(deviceName, mediaName);
        }
        /// <summary>
        /// Style sheet names; ends at GetPlotStyleSheetNames11.
        /// </summary>
        public static List<string> PlotOptionRoute104()
        {
            return PlotOptionRoute82();
        }
        /// <summary>
        /// Same computation as ComputePaperRatio5 and called by nothing else in this class; a 420
        /// by 297 page gives 1.4141, inverted to 0.7071.
        /// </summary>
        public static double GetRatioByMediaSetAlt2(string deviceName, string mediaName)
        {
            Point2d size = PaperSizeRoute22(deviceName, mediaName);
            double ratio = (double)(int)size.X / (double)(int)size.Y;
            if (ratio > 1d)
            {
                ratio = 1d / ratio;
            }
            return ratio;
        }
        /// <summary>
        /// Model-space link ending at IsModelSpaceLayout6.
        /// </summary>
        public static bool ModelLayoutRoute52()
        {
            return ModelLayoutRoute51();
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute51(string deviceName)
        {
            return MediaNameRoute12(deviceName);
        }
        /// <summary>
        /// Last link of the ratio chain and the only caller of ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute51(string deviceName, string mediaName)
        {
            return ComputePaperRatio5(deviceName, mediaName);
        }
        /// <summary>
        /// Ratio link; PaperRatioRoute8, 12, 10 and 21 follow on the way to ComputePaperRatio5.
        /// </summary>
        public static double PaperRatioRoute52(string deviceName, string mediaName)
        {
            return PaperRatioRoute8(deviceName, mediaName);
        }
        /// <summary>
        /// Media link ending at GetMediaNameEntries11.
        /// </summary>
        public static List<MediaNameEntry> MediaNameRoute52(string deviceName)
        {
            return MediaNameRoute28(deviceName);
        }
        /// <summary>
        /// Instances hold no state, since every other member is static; creating one still runs the
        /// static license check first if it hasn't run yet.
        /// </summary>
        public PlotPaperCatalog()
        {
        }

        static PlotPaperCatalog()
        {
            // LicenseManager.Validate throws LicenseException when no license is granted; thrown
            // from a static constructor it reaches callers as TypeInitializationException, and the
            // class stays unusable for the rest of the application domain.
            LicenseManager.Validate(typeof(PlotPaperCatalog));
        }

        // Informaion about mediaName and localeMediaName.
        // MediaName is a internal media name used in AutoCAD.
        // localeMediaName is a name presented in UI.
        public struct MediaNameEntry
        {
            /// <summary>
            /// Set from GetCanonicalMediaNameList at the entry's index; null in a default entry.
            /// </summary>
            public string CanonicalName;
            /// <summary>
            /// Set from GetLocaleMediaName for the same index, so both fields describe one medium.
            /// </summary>
            public string LocaleName;
            // The dialog's copies read the two names under these names too.
            public string MediaName => CanonicalName;
            /// <summary>
            /// Like MediaName above and Category, Id and Key below, returns CanonicalName, so none
            /// of them can differ from the field.
            /// </summary>
            public string CanonicalMediaName => CanonicalName;
            public string Category => CanonicalName;
            public string Id => CanonicalName;
            public string Key => CanonicalName;
            /// <summary>
            /// Name, DisplayName and LocalName all return LocaleName.
            /// </summary>
            public string Name => LocaleName;
            public string DisplayName => LocaleName;
            public string LocalName => LocaleName;

            /// <summary>
            /// Runs LicenseManager.Validate for this nested type, which has no LicenseProvider
            /// attribute of its own.
            /// </summary>
            static MediaNameEntry()
            {
                LicenseManager.Validate(typeof(MediaNameEntry));
            }
        }
    }
}
