using System;
using System.IO;
using System.Windows.Forms;

namespace TextDecoding
{
    // Members that the dialog's code calls and no file defines, and the Load and drop handlers that
    // its layout wires and no file holds.
    public partial class PlotSettingsForm
    {
        // Form.Load: first run of this version and tooltips, the saved settings, the layout and file
        // lists, the previews, then restricted mode as its flag says.
        public void LoadDialog(object sender, EventArgs e)
        {
            InitializeVersionInfo();
            LoadSettings();
            RefreshLayerCheckList();
            LoadEntriesFromRegistry(sender, e);
            UpdateListState(sender, e);
            UpdatePreviewThumbnail(sender, e);
            ApplyTitleAndLock(sender, e);
        }

        // File list: adds the drawings dropped on it, or (from a button) chosen in the open dialog,
        // one row each (name, path, date in the last column); rows of the same path merge.
        public void HandleFilesDropped(object sender, EventArgs e)
        {
            string[] files = (e as DragEventArgs)?.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null)
            {
                ConfigureOpenDialog(sender, e);
                if (SourceFileDialog.ShowDialog() != DialogResult.OK) return;
                files = SourceFileDialog.FileNames;
            }
            foreach (string file in files)
                ItemsListView.Items.Add(new ListViewItem(new[] { Path.GetFileNameWithoutExtension(file), file, "", "", File.GetLastWriteTime(file).ToString() }));
            SortResultsByColumn(ItemsListView, 1);
            UpdateListState(sender, e);
        }

        // Captions of the layout whose text helpers are lost: neutral placeholders.
        public static string EncodedText13() => "EncodedText13"; public static string EncodedText22() => "EncodedText22"; public static string EncodedText24() => "EncodedText24";
        public static string EncodedText31() => "EncodedText31"; public static string EncodedText46() => "EncodedText46";
        public static double ParseAmount2(string text) => TryParseDouble(text);
        public void SaveSettings6() { SavePlotSettings(); SaveSettingsToRegistry(); }
        public void RunDeferredSetup() => ClearRegistryValues4();
        public void SortResultsByColumn(ListView list, int column) => RemoveDuplicateItems(list, column);
        // Restricted mode's last steps: the file list's menu is locked with the list; the glyph is redrawn.
        public void DisableLockedFeatures() => LayerContextMenu.Enabled = false;
        public void OnLockedStateChanged(object sender, EventArgs e) => UpdateFormatOptions(sender, e);
    }
}
