// Tests of the plotform part: the batch-plot dialog TextDecoding.PlotSettingsForm as the BATCHPLOT
// command opens it on a drawing of the stand-in, one test a job, then the rules they rest on.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Microsoft.Win32;
using TextDecoding;
using Xunit;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

public class PlotSettingsFormTests
{
    const string Key = @"Software\PlotFormTests";
    static readonly string Folder = Path.Combine(Path.GetTempPath(), "plotform");

    // A drawing with a layer and an A3 frame block inserted twice; the settings start empty.
    static PlotSettingsFormTests()
    {
        Directory.CreateDirectory(Folder);
        File.WriteAllLines(Path.Combine(Folder, "frames.dwg"), new[] { "LAYER Frames", "BLOCK TK", "LWPOLYLINE closed 0,0 420,0 420,297 0,297 layer=Frames",
            "ENDBLOCK", "INSERT TK 0,0 layer=Frames", "INSERT TK 500,0 layer=Frames", "LINE 10,10 50,50" });
    }

    static string Hidden(int id) => Support.StringTable.GetCodePage(id);

    // Runs the command on the drawing with fresh settings (unless kept); operate gets the dialog on screen.
    static void Open(Action<PlotSettingsForm> operate, bool keepSettings = false)
    {
        PlotSettings2.SettingsKeyPath = @"HKEY_CURRENT_USER\" + Key;
        if (!keepSettings) Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        CoreApp.DocumentManager.Open(Path.Combine(Folder, "frames.dwg"));
        With<PlotSettingsForm>(d => { operate(d); if (!d.IsDisposed) d.DialogResult = DialogResult.Cancel; }, () => new PlotCommands().ShowPlotDialog());
    }

    // Runs action; a dialog of type T that it opens is operated once it runs (a failure closes it).
    static void With<T>(Action<T> operate, Action action) where T : Form
    {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo failure = null;
        Action<Form> hook = f =>
        {
            if (!(f is T t)) return;
            var timer = new Timer { Interval = 1 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                try { operate(t); } catch (Exception x) { failure = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(x); t.Close(); }
            };
            timer.Start();
        };
        CoreApp.ModalDialogShown += hook;
        try { action(); }
        finally { CoreApp.ModalDialogShown -= hook; }
        failure?.Throw();
    }

    // Raises a control's event as Windows does (On<Event>), also for controls that restricted mode disabled.
    static void Raise(Control c, string evt, EventArgs e) =>
        c.GetType().GetMethod("On" + evt, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

    static void Answer(params string[] lines) => HostConsole.Input = new StringReader(string.Join("\n", lines) + "\n");

    static string[] Items(ComboBox c) => c.Items.Cast<object>().Select(o => o.ToString()).ToArray();

    [Fact]
    public void CommandOpensTheDialogWithDeviceAndStyleListsAndRestrictedModeAsItsFlagSays()
    {
        var host = new Host.HostSession();
        host.OpenDrawing(Path.Combine(Folder, "frames.dwg"));
        host.LoadPlugin(typeof(PlotCommands).Assembly);
        Assert.Contains("BATCHPLOT", host.CommandNames);
        PlotSettingsForm shown = null;
        PlotSettings2.SettingsKeyPath = @"HKEY_CURRENT_USER\" + Key;
        With<PlotSettingsForm>(d => { shown = d; d.DialogResult = DialogResult.Cancel; }, () => host.Execute("BATCHPLOT"));
        Assert.NotNull(shown);

        Open(d =>
        {
            Assert.Equal(PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81(), Items(d.TypeComboBox));
            Assert.Equal(PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42(), Items(d.LanguageCombo));
            d.TypeComboBox.SelectedItem = "Raster.pc3";
            Assert.Equal(new[] { "Screen (1600.00 x 1200.00 Pixels)" }, Items(d.CategoryComboBox));
            d.TypeComboBox.SelectedItem = "File.pc3";
            Assert.Equal(4, d.CategoryComboBox.Items.Count);
            // Restricted mode as flag 1300 says: the title gets its suffix, the file list and option tabs lock.
            bool restricted = !Support.StringTable.IsFeatureEnabled(1300);
            Assert.Equal(restricted, d.Text.EndsWith(Hidden(1150)));
            Assert.Equal(restricted, !d.ItemsListView.Enabled);
            Assert.True(d.TypeComboBox.Enabled);
        });
    }

    [Fact]
    public void SettingsSavedOnOkComeBackOnTheNextOpen()
    {
        Open(d =>
        {
            d.TypeComboBox.SelectedItem = "File.pc3";
            d.CategoryComboBox.SelectedIndex = 1;
            d.LanguageCombo.SelectedItem = "acad.ctb";
            d.WidthTextBox.Text = "1"; d.AmountTextBox.Text = "50";
            d.NameTextBox2.Text = "0"; d.LabelTextBox.Text = "0";
            d.RatioBox.Text = "0.5"; d.NameTextBox.Text = "0.25"; d.AmountBox.Text = "2";
            d.TopMostCheck.Checked = true;
            d.LayoutRadio.Checked = true;
            Raise(d.ItemsListView, "DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Path.Combine(Folder, "frames.dwg") }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            d.OkButton.PerformClick();
        });
        Open(d =>
        {
            Assert.Equal("File.pc3", d.TypeComboBox.Text);
            Assert.Equal(1, d.CategoryComboBox.SelectedIndex);
            Assert.Equal("acad.ctb", d.LanguageCombo.Text);
            Assert.Equal(new[] { "1", "50", "0.5", "0.25" }, new[] { d.WidthTextBox.Text, d.AmountTextBox.Text, d.RatioBox.Text, d.NameTextBox.Text });
            Assert.True(d.TopMostCheck.Checked);
            Assert.True(d.LayoutRadio.Checked);
            Assert.False(d.ModelSpaceRadio.Checked);
            Assert.Equal(Path.Combine(Folder, "frames.dwg"), d.ItemsListView.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            // The file list emptied and a pixel device chosen, kept with OK.
            d.MainTabControl.SelectedTab = d.MainTab;
            d.ItemsListView.Items[0].Selected = true;
            Raise(d.RemoveButton, "Click", EventArgs.Empty);
            d.TypeComboBox.SelectedItem = "Raster.pc3";
            d.OkButton.PerformClick();
        }, keepSettings: true);
        Open(d =>
        {
            Assert.Empty(d.ItemsListView.Items);
            Assert.Single(Items(d.PaperUnitsCombo), Hidden(1532));
        }, keepSettings: true);
    }

    [Fact]
    public void ResetPutsEveryControlBackToItsDefault()
    {
        Open(d =>
        {
            d.CopiesNumeric.Value = 7;
            d.AllLayersRadio.Checked = true;
            d.ViewCombo.SelectedIndex = 2;
            d.TopMostCheck.Checked = true;
            d.ClearButton.PerformClick();
            Assert.Equal(1, d.CopiesNumeric.Value);
            Assert.True(d.ModelSpaceRadio.Checked);
            Assert.Equal(1, d.ViewCombo.SelectedIndex);
            Assert.False(d.TopMostCheck.Checked);
            Assert.Equal(0, d.ModeComboBox.SelectedIndex);
        });
    }

    [Fact]
    public void ScalePresetsComeFromTheEditorAndFillTheScaleBoxes()
    {
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        Registry.SetValue(@"HKEY_CURRENT_USER\" + Key, Hidden(2596), new[] { "1:1", "1:100" }, RegistryValueKind.MultiString);
        Open(d =>
        {
            string[] edited = null;
            With<ItemPicker.SelectionDialog>(p =>
            {
                edited = p.ItemList.Items.Cast<string>().ToArray();
                p.OkButton.PerformClick();
            }, () => d.CloseButton.PerformClick());
            Assert.Equal(new[] { "1:1", "1:100" }, edited);
            Assert.Equal(edited, Items(d.ModeComboBox).Skip(4));
            d.ModeComboBox.SelectedIndex = 5;
            Assert.Equal(new[] { "1", "100" }, new[] { d.WidthTextBox.Text, d.AmountTextBox.Text });
            d.ModeComboBox.SelectedIndex = 0;
            Assert.False(d.WidthTextBox.Enabled);
            d.ModeComboBox.SelectedIndex = 3;
            Assert.True(d.WidthTextBox.Enabled && d.AmountTextBox.Enabled);
        }, keepSettings: true);
    }

    [Fact]
    public void OutputLocationIsDocumentsDesktopOrThePathPickersFile()
    {
        Open(d =>
        {
            void Choose(int i) { d.LocationComboBox.SelectedIndex = i; Raise(d.LocationComboBox, "SelectionChangeCommitted", EventArgs.Empty); }
            Choose(1);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), d.StatusLabel2.Text);
            Choose(2);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), d.StatusLabel2.Text);
            With<Dialogs2.PathPickerForm>(p =>
            {
                p.PathBox.Text = Path.Combine(Folder, "out");
                p.ConfirmButton.PerformClick();
            }, () => Choose(4));
            Assert.Equal(Path.Combine(Folder, "out"), d.StatusLabel2.Text);
            Choose(0);
            Assert.Equal("", d.StatusLabel2.Text);
        });
    }

    [Fact]
    public void PickingTheFrameBlockInTheDrawingFillsItsName()
    {
        Answer("all");
        Open(d =>
        {
            Raise(d.BrowseButton, "Click", EventArgs.Empty);
            Assert.Equal("TK", d.BlockNameTextBox.Text);
            Assert.True(d.Visible);
        });
    }

    [Fact]
    public void SelectObjectsKeepsTheObjectsOfTheCurrentLayout()
    {
        Answer("all");
        Open(d =>
        {
            d.CustomRadio.Checked = true;
            d.BrowseButton3.PerformClick();
            Assert.Equal(3, PlotSettings2.SelectedEntities.Value.Count);
        });
    }

    [Fact]
    public void LayerListShowsTheDrawingsLayersAndItsButtonsUncheckAndInvert()
    {
        Open(d =>
        {
            CheckedListBox list = d.LayoutsCheckedList;
            Assert.Equal(new[] { "0", "Frames" }, list.Items.Cast<string>());
            list.SetItemChecked(0, true);
            Raise(d.ApplyButton, "Click", EventArgs.Empty);
            Assert.Equal(new[] { "Frames" }, list.CheckedItems.Cast<string>());
            Raise(d.ExportButton, "Click", EventArgs.Empty);
            Assert.Empty(list.CheckedItems);
        });
    }

    [Fact]
    public void FileListAddsDroppedDrawingsOnceAndMovesSortsAndRemovesRows()
    {
        string a = Path.Combine(Folder, "a.dwg"), b = Path.Combine(Folder, "b.dwg");
        File.WriteAllText(a, ""); File.WriteAllText(b, "");
        Open(d =>
        {
            ListView list = d.ItemsListView;
            string[] Paths() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            void Drop(params string[] files) =>
                Raise(list, "DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            foreach (Control c in d.MainTab.Controls) c.Enabled = true; // as an unrestricted start leaves them
            d.MainTabControl.SelectedTab = d.MainTab;
            Drop(b, a);
            Drop(a);
            Assert.Equal(new[] { b, a }, Paths());
            list.Items[1].Selected = true;
            Raise(d.MoveUpButton, "Click", EventArgs.Empty);
            Assert.Equal(new[] { a, b }, Paths());
            Raise(d.MoveDownButton2, "Click", EventArgs.Empty);
            Assert.Equal(new[] { b, a }, Paths());
            Raise(list, "ColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { a, b }, Paths());
            list.SelectedItems.Clear();
            list.Items[0].Selected = true;
            Raise(d.RemoveButton, "Click", EventArgs.Empty);
            Assert.Equal(new[] { b }, Paths());
        });
    }

    [Fact]
    public void ExpandButtonWidensTheFileListAndBringsItBack()
    {
        Open(d =>
        {
            Raise(d.expandButton, "Click", EventArgs.Empty);
            Assert.Equal(708, d.ItemsListView.Width);
            Assert.False(d.detailsGroup.Visible);
            Raise(d.expandButton, "Click", EventArgs.Empty);
            Assert.Equal(497, d.ItemsListView.Width);
        });
    }

    [Fact]
    public void PreviewsFollowTheSpaceAndThePositionPicker()
    {
        Open(d =>
        {
            d.AutoSaveCheck.Checked = true;
            d.LayoutRadio.Checked = true;
            Assert.NotNull(d.FramePreview.Image);
            Assert.True(d.DefaultOutputRadio.Checked);
            Assert.False(d.AutoSaveCheck.Checked);
            Cursor.Position = d.PreviewPanel.PointToScreen(new System.Drawing.Point(55, 55));
            d.PreviewPanel.Refresh();
            Raise(d.PreviewPanel, "Click", EventArgs.Empty);
            Assert.Equal(1, d.TipIndex);
        });
    }

    [Fact]
    public void CommandButtonSendsItsCommandToAutoCad()
    {
        HostConsole.Sent.Clear();
        Open(d =>
        {
            d.MoveDownButton.PerformClick();
            Assert.Equal(Hidden(1726), HostConsole.Sent.Single());
        });
        HostConsole.Sent.Clear();
    }

    // The checks: margins in (0, 1], scale values above 0, numbers where numbers go, a device name that is not the forbidden one.
    [Fact]
    public void InputChecksFlagWrongValuesAndAcceptRightOnes()
    {
        Open(d =>
        {
            bool Rejects(TextBox box, string text)
            {
                box.Text = text;
                var e = new System.ComponentModel.CancelEventArgs();
                Raise(box, "Validating", e);
                Assert.Equal(e.Cancel, d.ValidationErrors.GetError(box) != "");
                return e.Cancel;
            }
            Assert.True(Rejects(d.RatioBox, "1.5"));
            Assert.False(Rejects(d.RatioBox, "0.5"));
            Assert.True(Rejects(d.NameTextBox, "-1"));
            Assert.True(Rejects(d.WidthTextBox, "0"));
            Assert.True(Rejects(d.AmountTextBox, "x"));
            Assert.False(Rejects(d.AmountTextBox, "2.5"));
            Assert.True(Rejects(d.LabelTextBox, "ten"));
            Raise(d.LabelTextBox, "TextChanged", EventArgs.Empty);
            Assert.Equal("", d.ValidationErrors.GetError(d.LabelTextBox));
            Assert.Equal(2.5, PlotSettingsForm.TryParseDouble("2.5"));
            Assert.True(double.IsNaN(PlotSettingsForm.TryParseDouble("1:50")));
        });
    }

    [Fact]
    public void PlotRunsThePlotJobWithTheDialogsSettingsAndCloses()
    {
        string output = Path.Combine(Folder, "plots");
        if (Directory.Exists(output)) Directory.Delete(output, true);
        Directory.CreateDirectory(output);
        PlotSettings2.UseDefaultPaper = false;
        bool closed = false;
        Open(d =>
        {
            d.TypeComboBox.SelectedItem = "File.pc3";
            d.CategoryComboBox.SelectedIndex = 1;
            d.WidthTextBox.Text = "1"; d.AmountTextBox.Text = "1";
            d.NameTextBox2.Text = "0"; d.LabelTextBox.Text = "0";
            d.RatioBox.Text = "0.01"; d.NameTextBox.Text = "0.01"; d.AmountBox.Text = "1";
            d.AutoCheckBox.Checked = true; d.PlotPaperSpaceCheck.Checked = true;
            d.BlockNameTextBox.Text = "TK";
            d.StatusLabel2.Text = output;
            d.FormClosed += (s, e) => closed = true;
            d.ResetButton.PerformClick();
        });
        Assert.True(closed);
        Assert.Equal(2, Directory.GetFiles(output).Length);
        Assert.Equal("File.pc3", Registry.GetValue(PlotSettings2.SettingsKeyPath, Hidden(2292), null));
    }
}
