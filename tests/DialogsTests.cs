// Tests of the dialogs part: the scale-preset editor and its pair input, the output-path picker,
// the plot progress window, the file list's mover and column sorter.
using System;
using System.Linq;
using System.Windows.Forms;
using App.Licensing2;
using App.Registry;
using ItemPicker;
using Xunit;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

public class DialogsTests
{
    // Shows the form modally as the dialogs do; operate runs once it is on screen.
    static void ShowModal(Form form, Action<Form> operate)
    {
        Action<Form> hook = f => { if (f == form) operate(f); };
        CoreApp.ModalDialogShown += hook;
        try { AcadApp.ShowModalDialog(form); }
        finally { CoreApp.ModalDialogShown -= hook; }
    }

    static string[] Items(SelectionDialog d) => d.ItemList.Items.Cast<object>().Select(o => o.ToString()).ToArray();

    [Fact]
    public void PresetEditorMovesDeletesLoadsTheStandardListAndKeepsItOnlyOnOk()
    {
        PlotSettings2.PlotFileList = new[] { "1:1", "1:2", "1:5", "1:10" };
        ShowModal(new SelectionDialog(), f =>
        {
            var d = (SelectionDialog)f;
            Assert.Equal(PlotSettings2.PlotFileList, Items(d));
            d.ItemList.SelectedIndex = 2;
            d.MoveUpButton.PerformClick();
            Assert.Equal(new[] { "1:1", "1:5", "1:2", "1:10" }, Items(d));
            d.MoveDownButton.PerformClick();
            d.MoveDownButton.PerformClick();
            Assert.Equal(new[] { "1:1", "1:2", "1:10", "1:5" }, Items(d));
            Assert.Equal(3, d.ItemList.SelectedIndex);
            d.FifthButton.PerformClick();
            Assert.Equal(new[] { "1:1", "1:2", "1:10" }, Items(d));
            d.CancelButton.PerformClick();
        });
        Assert.Equal(new[] { "1:1", "1:2", "1:5", "1:10" }, PlotSettings2.PlotFileList);

        string[] shown = null;
        ShowModal(new SelectionDialog(), f =>
        {
            var d = (SelectionDialog)f;
            d.SixthButton.PerformClick();
            shown = Items(d);
            d.OkButton.PerformClick();
        });
        Assert.Equal(17, shown.Length);
        Assert.Equal(shown, PlotSettings2.PlotFileList);
    }

    // Add and Edit open the pair input (Edit fills it from the entry); a cancelled input changes nothing.
    // (A confirmed one joins the numbers with InputDialog.GetFieldSeparator(), a hidden string.)
    [Fact]
    public void PresetEditorAddAndEditOpenThePairInputAndKeepTheListWhenItIsCancelled()
    {
        PlotSettings2.PlotFileList = new[] { "1:1", "1:5" };
        var seen = new System.Collections.Generic.List<string>();
        ShowModal(new SelectionDialog(), f =>
        {
            var d = (SelectionDialog)f;
            Action<Form> cancel = g =>
            {
                if (!(g is InputDialog input)) return;
                seen.Add(input.FirstValueBox.Text + "/" + input.PasswordBox.Text);
                input.DismissButton.PerformClick();
            };
            CoreApp.ModalDialogShown += cancel;
            try
            {
                d.TopButton.PerformClick();
                d.ItemList.SelectedIndex = 1;
                d.EditButton.PerformClick();
            }
            finally { CoreApp.ModalDialogShown -= cancel; }
            Assert.Equal(new[] { "1:1", "1:5" }, Items(d));
            d.CancelButton.PerformClick();
        });
        Assert.Equal(new[] { "1/1", "1/5" }, seen);
    }

    [Fact]
    public void PairInputJoinsBothNumbersAndRefusesAWrongOneWithItsMessage()
    {
        var dialog = new InputDialog();
        ShowModal(dialog, f =>
        {
            dialog.FirstValueBox.Text = "0";
            dialog.PasswordBox.Text = "4";
            Assert.False(dialog.ValidateChildren());
            Assert.Equal(InputDialog.GetCodeErrorMessage(), dialog.ValidationErrors.GetError(dialog.FirstValueBox));
            dialog.FirstValueBox.Text = "3";
            dialog.ConfirmButton.PerformClick();
        });
        Assert.Equal("3" + InputDialog.GetFieldSeparator() + "4", SelectionDialog.EditedEntry);

        ShowModal(new InputDialog(), f => ((InputDialog)f).DismissButton.PerformClick());
        Assert.Equal("", SelectionDialog.EditedEntry);
    }

    [Fact]
    public void PairInputTakesPositiveWholeNumbersOnly()
    {
        var dialog = new InputDialog();
        foreach (var text in new[] { "0", "-2", "2.5", "abc", "", "99999999999" })
        {
            var args = new System.ComponentModel.CancelEventArgs();
            dialog.PasswordBox.Text = text;
            dialog.ValidateCodeField(dialog.PasswordBox, args);
            Assert.True(args.Cancel, text);
        }
        var ok = new System.ComponentModel.CancelEventArgs();
        dialog.PasswordBox.Text = "7";
        dialog.ValidateCodeField(dialog.PasswordBox, ok);
        Assert.False(ok.Cancel);
    }

    [Fact]
    public void PresetEditorDisablesMovesAtTheEndsAndDeleteForTheDefaultEntry()
    {
        PlotSettings2.PlotFileList = new[] { "1:1", "1:2", "1:5" };
        ShowModal(new SelectionDialog(), f =>
        {
            var d = (SelectionDialog)f;
            Assert.Equal(0, d.ItemList.SelectedIndex);
            Assert.False(d.MoveUpButton.Enabled);
            Assert.False(d.FifthButton.Enabled);
            d.ItemList.SelectedIndex = 2;
            Assert.False(d.MoveDownButton.Enabled);
            Assert.True(d.MoveUpButton.Enabled);
            Assert.True(d.FifthButton.Enabled);
            d.CancelButton.PerformClick();
        });
        // Every entry deleted and kept with OK: the editor opens again, with nothing selected.
        PlotSettings2.PlotFileList = new string[0];
        ShowModal(new SelectionDialog(), f =>
        {
            Assert.Equal(-1, ((SelectionDialog)f).ItemList.SelectedIndex);
            ((SelectionDialog)f).CancelButton.PerformClick();
        });
    }

    [Fact]
    public void PathPickerStoresTheOutputPathOnOkOnly()
    {
        PlotSettings2.OutputFileName = "old";
        ShowModal(new Dialogs2.PathPickerForm(), f =>
        {
            ((Dialogs2.PathPickerForm)f).PathBox.Text = "new";
            ((Dialogs2.PathPickerForm)f).DismissButton.PerformClick();
        });
        Assert.Equal("old", PlotSettings2.OutputFileName);
        ShowModal(new Dialogs2.PathPickerForm(), f =>
        {
            ((Dialogs2.PathPickerForm)f).PathBox.Text = "/tmp/out";
            ((Dialogs2.PathPickerForm)f).ConfirmButton.PerformClick();
        });
        Assert.Equal("/tmp/out", PlotSettings2.OutputFileName);
    }

    [Fact]
    public void ProgressWindowOpensCompactAndClosingCancelsThePlot()
    {
        PlotSettings2.LayoutNames = new string[0];
        var window = PlotSettings2.ViewportSettings = new App.Licensing.PrintProgressForm();
        window.Show();
        Assert.False(PlotSettings2.UseDefaultPaper);
        Assert.Equal(new System.Drawing.Size(470, 160), window.Size);
        Assert.False(window.SecondaryProgressBar.Visible);
        window.CloseButton.PerformClick();
        Assert.True(PlotSettings2.UseDefaultPaper);
        Assert.True(window.IsDisposed);
    }

    static ListView FileList(params string[] names)
    {
        var list = new ListView { View = View.Details };
        list.Columns.Add("name");
        list.Columns.Add("size");
        foreach (var n in names) list.Items.Add(new ListViewItem(new[] { n, n.Length.ToString() }));
        var form = new Form();
        form.Controls.Add(list);
        form.Show();
        return list;
    }

    static string[] Names(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

    [Fact]
    public void FileListMovesAndRemovesTheSelectionAndStaysPutAtItsEnds()
    {
        var list = FileList("a", "b", "c");
        list.Items[1].Selected = true;
        ListViewReordering.ListViewItemMover.RestoreOrder(list);
        Assert.Equal(new[] { "b", "a", "c" }, Names(list));
        ListViewReordering.ListViewItemMover.RestoreOrder(list);
        Assert.Equal(new[] { "b", "a", "c" }, Names(list));
        ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(list);
        ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(list);
        ListViewReordering.ListViewItemMover.RelayToShiftSelectionC(list);
        Assert.Equal(new[] { "a", "c", "b" }, Names(list));
        ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF(list);
        Assert.Equal(new[] { "a", "c" }, Names(list));
    }

    [Fact]
    public void FileListSortsByTheClickedColumnBothWays()
    {
        var list = FileList("bb", "a", "ccc");
        list.ListViewItemSorter = new ListSorting.ListViewColumnSorter(1, false);
        Assert.Equal(new[] { "ccc", "bb", "a" }, Names(list));
        list.ListViewItemSorter = new ListSorting.ListViewColumnSorter(0, true);
        Assert.Equal(new[] { "a", "bb", "ccc" }, Names(list));
    }
}
