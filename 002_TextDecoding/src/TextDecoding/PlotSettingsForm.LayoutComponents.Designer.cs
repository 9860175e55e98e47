using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Builds the whole dialog: four tab pages, the shared bottom button row and every event
        /// hook. It must run before any of these fields is read, because until then they are null.
        /// The steps go in a fixed order: create every control, suspend layout, set properties and
        /// nest children, then resume layout from the innermost containers outward.
        /// </summary>
        public void InitializeComponents()
        {
            // The container owns components that are not controls, here the context menu of the
            // file list. They are then disposed together with the form instead of staying alive
            // after it closes.
            this.Components = new System.ComponentModel.Container();
            // Looks up images and the icon in the form's own resource file by key. It is tied to
            // this type, so renaming or moving the class breaks every resources.GetObject call
            // below at run time, not at compile time.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotSettingsForm));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.OptionsTab2 = new System.Windows.Forms.TabPage();
            this.SaveGroup = new System.Windows.Forms.GroupBox();
            this.StatusLabel2 = new System.Windows.Forms.Label();
            this.PlotToFileCheckBox = new System.Windows.Forms.CheckBox();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.SortLabel = new System.Windows.Forms.Label();
            this.LocationComboBox = new System.Windows.Forms.ComboBox();
            this.ShadePlotCombo = new System.Windows.Forms.ComboBox();
            this.ScopeGroup = new System.Windows.Forms.GroupBox();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.PreviewPanel2 = new System.Windows.Forms.Panel();
            this.ViewCombo = new System.Windows.Forms.ComboBox();
            this.LandscapeRadio = new System.Windows.Forms.RadioButton();
            this.DefaultModeRadio = new System.Windows.Forms.RadioButton();
            this.MappingGroup = new System.Windows.Forms.GroupBox();
            this.ModeCombo = new System.Windows.Forms.ComboBox();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.AllowCustomCheck = new System.Windows.Forms.CheckBox();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.CustomScaleLabel = new System.Windows.Forms.Label();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.NameTextBox2 = new System.Windows.Forms.TextBox();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.LineTypeGroup = new System.Windows.Forms.GroupBox();
            this.ApplyScaleCheck = new System.Windows.Forms.CheckBox();
            this.PrintLabel = new System.Windows.Forms.Label();
            this.AutoSaveCheck = new System.Windows.Forms.CheckBox();
            this.CopiesNumeric = new System.Windows.Forms.NumericUpDown();
            this.ColorGroup = new System.Windows.Forms.GroupBox();
            this.BrowseButton3 = new System.Windows.Forms.Button();
            this.CustomRadio = new System.Windows.Forms.RadioButton();
            this.StandardRadio = new System.Windows.Forms.RadioButton();
            this.FilterGroup = new System.Windows.Forms.GroupBox();
            this.MultiFrameCheck = new System.Windows.Forms.CheckBox();
            this.AllLayersRadio = new System.Windows.Forms.RadioButton();
            this.FrameOptionRadio = new System.Windows.Forms.RadioButton();
            this.ModelSpaceRadio = new System.Windows.Forms.RadioButton();
            this.FramePreview = new System.Windows.Forms.PictureBox();
            this.ExtraGroup = new System.Windows.Forms.GroupBox();
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.LanguageCombo = new System.Windows.Forms.ComboBox();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.PrefixLabel = new System.Windows.Forms.Label();
            this.SizeLabel = new System.Windows.Forms.Label();
            this.StatusLabel3 = new System.Windows.Forms.Label();
            this.PathGroup = new System.Windows.Forms.GroupBox();
            this.AuthorLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.AmountTextBox = new System.Windows.Forms.TextBox();
            this.FooterLabel = new System.Windows.Forms.Label();
            this.StartTextBox = new System.Windows.Forms.TextBox();
            this.PaperUnitsCombo = new System.Windows.Forms.ComboBox();
            this.ModeComboBox = new System.Windows.Forms.ComboBox();
            this.CustomScaleLabel2 = new System.Windows.Forms.Label();
            this.OptionsTab = new System.Windows.Forms.TabPage();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.EnableScale = new System.Windows.Forms.CheckBox();
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.PreviewLabel = new System.Windows.Forms.Label();
            this.WidthLabel = new System.Windows.Forms.Label();
            this.ScaleNumeric = new System.Windows.Forms.NumericUpDown();
            this.OffsetYNumeric = new System.Windows.Forms.NumericUpDown();
            this.ScaleFactorNumeric = new System.Windows.Forms.NumericUpDown();
            this.ProfileLabel = new System.Windows.Forms.Label();
            this.TitleLabel2 = new System.Windows.Forms.Label();
            this.GridGroup = new System.Windows.Forms.GroupBox();
            this.MinimizeToTrayCheck = new System.Windows.Forms.CheckBox();
            this.AmountBox = new System.Windows.Forms.TextBox();
            this.LayerGroup = new System.Windows.Forms.GroupBox();
            this.LegendOptionCheck = new System.Windows.Forms.CheckBox();
            this.AllowTelemetry = new System.Windows.Forms.CheckBox();
            this.ConfirmCheck = new System.Windows.Forms.CheckBox();
            this.AllowRemote = new System.Windows.Forms.CheckBox();
            this.ListGroup = new System.Windows.Forms.GroupBox();
            this.CaptionLabel2 = new System.Windows.Forms.Label();
            this.MinimizeOnCloseCheck = new System.Windows.Forms.CheckBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.RatioBox = new System.Windows.Forms.TextBox();
            this.ModeOneRadio = new System.Windows.Forms.RadioButton();
            this.ColorAsGrayRadio = new System.Windows.Forms.RadioButton();
            this.ModeFourRadio = new System.Windows.Forms.RadioButton();
            this.NamingGroup = new System.Windows.Forms.GroupBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.LayoutsCheckedList = new System.Windows.Forms.CheckedListBox();
            this.ProfileGroup = new System.Windows.Forms.GroupBox();
            this.PlotPaperSpaceCheck = new System.Windows.Forms.CheckBox();
            this.HideObjectsCheck = new System.Windows.Forms.CheckBox();
            this.AutoCheckBox = new System.Windows.Forms.CheckBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.BlockNameTextBox = new System.Windows.Forms.TextBox();
            this.ProfileOptionCheck = new System.Windows.Forms.CheckBox();
            this.ProfileOptionCheck2 = new System.Windows.Forms.CheckBox();
            this.PlotLineweightsCheck = new System.Windows.Forms.CheckBox();
            this.AlternateSourceCheck = new System.Windows.Forms.CheckBox();
            this.ApplyPlotOptionsCheck = new System.Windows.Forms.CheckBox();
            this.PlotTransparencyCheck = new System.Windows.Forms.CheckBox();
            this.MainTab = new System.Windows.Forms.TabPage();
            this.expandButton = new System.Windows.Forms.Button();
            this.ItemsListView = new System.Windows.Forms.ListView();
            this.PathColumn = new System.Windows.Forms.ColumnHeader();
            this.DateColumn = new System.Windows.Forms.ColumnHeader();
            this.NameColumn = new System.Windows.Forms.ColumnHeader();
            this.ColorColumn = new System.Windows.Forms.ColumnHeader();
            this.StateColumn = new System.Windows.Forms.ColumnHeader();
            this.LayerContextMenu = new System.Windows.Forms.ContextMenuStrip(this.Components);
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FreezeGroup = new System.Windows.Forms.GroupBox();
            this.ShowTrayIconCheck = new System.Windows.Forms.CheckBox();
            this.CountLabel = new System.Windows.Forms.Label();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.PrimaryCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoDefaultCheck = new System.Windows.Forms.CheckBox();
            this.detailsGroup = new System.Windows.Forms.GroupBox();
            this.ColorSwatch = new System.Windows.Forms.PictureBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.MoveDownButton2 = new System.Windows.Forms.Button();
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.AdvancedTab = new System.Windows.Forms.TabPage();
            this.RunLabel = new System.Windows.Forms.Label();
            this.TopMostCheck = new System.Windows.Forms.CheckBox();
            this.SupportLink = new System.Windows.Forms.LinkLabel();
            this.HelpLink = new System.Windows.Forms.LinkLabel();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.HintLabel = new System.Windows.Forms.Label();
            this.ReverseLabel = new System.Windows.Forms.Label();
            this.HelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PreviewImage = new System.Windows.Forms.PictureBox();
            this.ResetButton = new System.Windows.Forms.Button();
            this.BrowseButton2 = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            // From here to the end of the suspend block, layout is paused on every container
            // before children are added and moved. Without this, each Add and each Location change
            // would lay the parent out again, and a control could briefly be placed against a
            // half-built parent.
            this.MainTabControl.SuspendLayout();
            this.OptionsTab2.SuspendLayout();
            this.SaveGroup.SuspendLayout();
            this.ScopeGroup.SuspendLayout();
            this.MappingGroup.SuspendLayout();
            this.LineTypeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopiesNumeric)).BeginInit();
            this.ColorGroup.SuspendLayout();
            this.FilterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FramePreview)).BeginInit();
            this.ExtraGroup.SuspendLayout();
            this.PathGroup.SuspendLayout();
            this.OptionsTab.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetYNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleFactorNumeric)).BeginInit();
            this.GridGroup.SuspendLayout();
            this.LayerGroup.SuspendLayout();
            this.ListGroup.SuspendLayout();
            this.NamingGroup.SuspendLayout();
            this.ProfileGroup.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.LayerContextMenu.SuspendLayout();
            this.FreezeGroup.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.detailsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorSwatch)).BeginInit();
            this.AdvancedTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).BeginInit();
            // The form's own layout is paused last so the whole tree is measured once, at the
            // final ResumeLayout.
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.OptionsTab2);
            this.MainTabControl.Controls.Add(this.OptionsTab);
            this.MainTabControl.Controls.Add(this.MainTab);
            this.MainTabControl.Controls.Add(this.AdvancedTab);
            // Docked to the top, the tab control keeps the full client width; only its height of
            // 384 is taken from Size. That leaves the strip from y 384 to 418 free for the bottom
            // button row.
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = StringTable.GetCodePage(4094);
            this.MainTabControl.SelectedIndex = 0;
            // 722 equals the client width set on the form, so the control fills it edge to edge.
            this.MainTabControl.Size = new System.Drawing.Size(722, 384);
            this.MainTabControl.TabIndex = 0;
            // 
            // OptionsTab2
            // 
            this.OptionsTab2.Controls.Add(this.SaveGroup);
            this.OptionsTab2.Controls.Add(this.ScopeGroup);
            this.OptionsTab2.Controls.Add(this.MappingGroup);
            this.OptionsTab2.Controls.Add(this.LineTypeGroup);
            this.OptionsTab2.Controls.Add(this.ColorGroup);
            this.OptionsTab2.Controls.Add(this.FilterGroup);
            this.OptionsTab2.Controls.Add(this.ExtraGroup);
            this.OptionsTab2.Controls.Add(this.PathGroup);
            // Every tab page sits at (4, 22) with size 714x358, which is the tab control's display
            // area below the tab strip. Keep all pages the same so controls do not shift when the
            // user switches tabs.
            this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
            this.OptionsTab2.Name = StringTable.GetCodePage(4116);
            this.OptionsTab2.Padding = new System.Windows.Forms.Padding(3);
            this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
            this.OptionsTab2.TabIndex = 0;
            // Visible texts come from helper methods rather than literals, so the designer cannot
            // show or edit them. Change the helpers, not these lines.
            this.OptionsTab2.Text = GetUtf7Text01();
            this.OptionsTab2.UseVisualStyleBackColor = true;
            // 
            // SaveGroup
            // 
            this.SaveGroup.Controls.Add(this.StatusLabel2);
            this.SaveGroup.Controls.Add(this.PlotToFileCheckBox);
            this.SaveGroup.Controls.Add(this.ErrorLabel);
            this.SaveGroup.Controls.Add(this.SortLabel);
            this.SaveGroup.Controls.Add(this.LocationComboBox);
            this.SaveGroup.Controls.Add(this.ShadePlotCombo);
            // The groups on this page form two columns 348 wide, at x 6 and x 360. With 6 px gaps
            // that is 6 + 348 + 6 + 348 + 6 = 714, the page width. Widening a group needs the
            // other column moved.
            this.SaveGroup.Location = new System.Drawing.Point(6, 286);
            this.SaveGroup.Name = StringTable.GetCodePage(4138);
            this.SaveGroup.Size = new System.Drawing.Size(348, 67);
            this.SaveGroup.TabIndex = 8;
            this.SaveGroup.TabStop = false;
            this.SaveGroup.Text = GetSaveGroupText();
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.AutoSize = true;
            this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
            this.StatusLabel2.Name = StringTable.GetCodePage(4160);
            this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
            this.StatusLabel2.TabIndex = 13;
            this.StatusLabel2.Text = GetUtf8Text03();
            // A hover handler on a plain label. The label takes no focus, so the mouse is its only
            // trigger.
            this.StatusLabel2.MouseHover += new System.EventHandler(this.OnStatusLabelMouseHover);
            // 
            // PlotToFileCheckBox
            // 
            this.PlotToFileCheckBox.AutoSize = true;
            this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
            this.PlotToFileCheckBox.Name = StringTable.GetCodePage(4182);
            this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
            this.PlotToFileCheckBox.TabIndex = 12;
            this.PlotToFileCheckBox.Text = GetPlotToFileText();
            this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
            // Any change to the check state runs this handler, whether the user clicks it or code
            // sets Checked.
            this.PlotToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick4);
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
            this.ErrorLabel.Name = StringTable.GetCodePage(4204);
            this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
            this.ErrorLabel.TabIndex = 10;
            this.ErrorLabel.Text = GetUtf8Text05();
            // 
            // SortLabel
            // 
            this.SortLabel.AutoSize = true;
            this.SortLabel.Location = new System.Drawing.Point(16, 43);
            this.SortLabel.Name = StringTable.GetCodePage(4228);
            this.SortLabel.Size = new System.Drawing.Size(59, 12);
            this.SortLabel.TabIndex = 11;
            this.SortLabel.Text = GetUtf7Text06();
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Starts disabled; it becomes usable only when code elsewhere sets Enabled. A
            // DropDownList accepts only the listed entries, so any code keyed on the selected
            // index depends on the order of the items below.
            this.LocationComboBox.Enabled = false;
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Items.AddRange(new object[] {
            GetUtf7Text07(),
            GetUtf8Text08(),
            GetUtf7Text09(),
            GetCodePageText10(),
            GetUtf8Text11()});
            this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
            this.LocationComboBox.Name = StringTable.GetCodePage(4252);
            this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
            this.LocationComboBox.TabIndex = 10;
            // SelectionChangeCommitted fires only when the user picks an entry, not when code sets
            // SelectedIndex. Programmatic changes to this combo therefore run no handler.
            this.LocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnViewportToggled);
            // 
            // ShadePlotCombo
            // 
            this.ShadePlotCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Also starts disabled, and no selection handler is attached. Its value can only be
            // read, not reacted to.
            this.ShadePlotCombo.Enabled = false;
            this.ShadePlotCombo.FormattingEnabled = true;
            this.ShadePlotCombo.Items.AddRange(new object[] {
            GetUtf8Text12(),
            GetCodePageText13()});
            this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
            this.ShadePlotCombo.Name = StringTable.GetCodePage(4276);
            this.ShadePlotCombo.Size = new System.Drawing.Size(130, 20);
            this.ShadePlotCombo.TabIndex = 8;
            // 
            // ScopeGroup
            // 
            this.ScopeGroup.BackColor = System.Drawing.Color.Transparent;
            this.ScopeGroup.Controls.Add(this.PreviewPanel);
            this.ScopeGroup.Controls.Add(this.PreviewPanel2);
            this.ScopeGroup.Controls.Add(this.ViewCombo);
            this.ScopeGroup.Controls.Add(this.LandscapeRadio);
            this.ScopeGroup.Controls.Add(this.DefaultModeRadio);
            this.ScopeGroup.Location = new System.Drawing.Point(360, 122);
            this.ScopeGroup.Name = StringTable.GetCodePage(4300);
            this.ScopeGroup.Size = new System.Drawing.Size(348, 85);
            this.ScopeGroup.TabIndex = 5;
            this.ScopeGroup.TabStop = false;
            this.ScopeGroup.Text = GetUtf8Text14();
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
            this.PreviewPanel.Name = StringTable.GetCodePage(4324);
            this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
            this.PreviewPanel.TabIndex = 10;
            // The same panel also reacts to Click and MouseHover, so it serves as a control as
            // well as a picture.
            this.PreviewPanel.Click += new System.EventHandler(this.OnPreviewPanelClick);
            this.PreviewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RelayPaintFooter);
            this.PreviewPanel.MouseHover += new System.EventHandler(this.OnPreviewPanelMouseHover);
            // 
            // PreviewPanel2
            // 
            this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
            this.PreviewPanel2.Name = StringTable.GetCodePage(4348);
            this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
            this.PreviewPanel2.TabIndex = 9;
            // The same handler is wired both to this panel's Paint and, below, to ViewCombo's
            // SelectedIndexChanged and DefaultModeRadio's CheckedChanged. It therefore receives
            // either PaintEventArgs or plain EventArgs and cannot assume a Graphics object.
            this.PreviewPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLayerStateChanged);
            // 
            // ViewCombo
            // 
            this.ViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ViewCombo.FormattingEnabled = true;
            // Four fixed entries with no initial selection, so SelectedIndex stays -1 until the
            // user or code picks one.
            this.ViewCombo.Items.AddRange(new object[] {
            GetUtf8Text15(),
            GetUtf32Text16(),
            GetUtf8Text17(),
            GetUtf7Text18()});
            this.ViewCombo.Location = new System.Drawing.Point(11, 59);
            this.ViewCombo.Name = StringTable.GetCodePage(4372);
            this.ViewCombo.Size = new System.Drawing.Size(100, 20);
            this.ViewCombo.TabIndex = 5;
            // Fires on every index change, including ones made by code during loading.
            this.ViewCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayerStateChanged);
            // 
            // LandscapeRadio
            // 
            this.LandscapeRadio.AutoSize = true;
            // Radio buttons in the same container are mutually exclusive. LandscapeRadio and
            // DefaultModeRadio pair up only because both sit directly in ScopeGroup; moving one to
            // another container breaks the pairing.
            this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
            this.LandscapeRadio.Name = StringTable.GetCodePage(4396);
            this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
            this.LandscapeRadio.TabIndex = 1;
            this.LandscapeRadio.Text = GetCodePageText19();
            this.LandscapeRadio.UseVisualStyleBackColor = true;
            this.LandscapeRadio.CheckedChanged += new System.EventHandler(this.RelayEditEnd);
            // 
            // DefaultModeRadio
            // 
            this.DefaultModeRadio.AutoSize = true;
            // This is the checked member of its pair, so exactly one of the two starts selected.
            // TabStop true is what gives the checked radio the keyboard stop for its group.
            this.DefaultModeRadio.Checked = true;
            this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
            this.DefaultModeRadio.Name = StringTable.GetCodePage(4420);
            this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
            this.DefaultModeRadio.TabIndex = 0;
            this.DefaultModeRadio.TabStop = true;
            this.DefaultModeRadio.Text = GetUtf32Text20();
            this.DefaultModeRadio.UseVisualStyleBackColor = true;
            // Only CheckedChanged of this radio is hooked to the preview refresh. Because the pair
            // is exclusive, selecting the other radio also raises this one's CheckedChanged when
            // it turns off.
            this.DefaultModeRadio.CheckedChanged += new System.EventHandler(this.OnLayerStateChanged);
            // 
            // MappingGroup
            // 
            this.MappingGroup.Controls.Add(this.ModeCombo);
            this.MappingGroup.Controls.Add(this.NoteLabel);
            this.MappingGroup.Controls.Add(this.AllowCustomCheck);
            this.MappingGroup.Controls.Add(this.CaptionLabel);
            this.MappingGroup.Controls.Add(this.CustomScaleLabel);
            this.MappingGroup.Controls.Add(this.LabelTextBox);
            this.MappingGroup.Controls.Add(this.NameTextBox2);
            this.MappingGroup.Controls.Add(this.DescriptionLabel);
            this.MappingGroup.Controls.Add(this.TitleLabel);
            this.MappingGroup.Location = new System.Drawing.Point(6, 213);
            this.MappingGroup.Name = StringTable.GetCodePage(4444);
            this.MappingGroup.Size = new System.Drawing.Size(348, 67);
            this.MappingGroup.TabIndex = 7;
            this.MappingGroup.TabStop = false;
            this.MappingGroup.Text = GetUtf32Text21();
            // 
            // ModeCombo
            // 
            this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeCombo.FormattingEnabled = true;
            // Two entries and no default selection; the handler runs only once an index is set.
            this.ModeCombo.Items.AddRange(new object[] {
            GetUtf7Text22(),
            GetUtf8Text23()});
            this.ModeCombo.Location = new System.Drawing.Point(51, 26);
            this.ModeCombo.Name = StringTable.GetCodePage(4468);
            this.ModeCombo.Size = new System.Drawing.Size(50, 20);
            this.ModeCombo.TabIndex = 8;
            this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFifteenthClick);
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(10, 30);
            this.NoteLabel.Name = StringTable.GetCodePage(4492);
            this.NoteLabel.Size = new System.Drawing.Size(35, 12);
            this.NoteLabel.TabIndex = 7;
            this.NoteLabel.Text = GetCodePageText24();
            // 
            // AllowCustomCheck
            // 
            this.AllowCustomCheck.AutoSize = true;
            // Checked and CheckState are both written and agree. Setting only one is enough; if
            // they ever differ, the one assigned last wins.
            this.AllowCustomCheck.Checked = true;
            this.AllowCustomCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
            this.AllowCustomCheck.Name = StringTable.GetCodePage(4516);
            this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
            this.AllowCustomCheck.TabIndex = 6;
            this.AllowCustomCheck.Text = GetUtf32Text25();
            this.AllowCustomCheck.UseVisualStyleBackColor = true;
            // Reacts to this box being toggled. With the box starting checked, the first call
            // comes when it is cleared.
            this.AllowCustomCheck.CheckedChanged += new System.EventHandler(this.OnAllowCustomChanged);
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
            this.CaptionLabel.Name = StringTable.GetCodePage(4540);
            this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
            this.CaptionLabel.TabIndex = 5;
            this.CaptionLabel.Text = GetUtf7Text26();
            // 
            // CustomScaleLabel
            // 
            this.CustomScaleLabel.AutoSize = true;
            this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
            this.CustomScaleLabel.Name = StringTable.GetCodePage(4564);
            this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
            this.CustomScaleLabel.TabIndex = 4;
            this.CustomScaleLabel.Text = GetCustomScaleText();
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Enabled = false;
            this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
            this.LabelTextBox.Name = StringTable.GetCodePage(4588);
            this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
            this.LabelTextBox.TabIndex = 3;
            this.LabelTextBox.Text = GetCodePageText28();
            // TextChanged fires on every keystroke and also when code assigns Text, including the
            // initial assignment above. That assignment happens before this handler is attached,
            // so it does not run for it.
            this.LabelTextBox.TextChanged += new System.EventHandler(this.OnLabelTextChanged);
            // Validating runs when focus leaves the box for a control whose CausesValidation is
            // true. Setting e.Cancel keeps focus in the box. The bottom buttons with
            // CausesValidation false bypass this check.
            this.LabelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnLabelTextValidating);
            // 
            // NameTextBox2
            // 
            this.NameTextBox2.Enabled = false;
            this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
            this.NameTextBox2.Name = StringTable.GetCodePage(4612);
            this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
            this.NameTextBox2.TabIndex = 2;
            this.NameTextBox2.Text = GetUtf32Text29();
            this.NameTextBox2.TextChanged += new System.EventHandler(this.OnNameTextChanged);
            this.NameTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingName);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
            this.DescriptionLabel.Name = StringTable.GetCodePage(4636);
            this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
            this.DescriptionLabel.TabIndex = 1;
            this.DescriptionLabel.Text = GetUtf8Text30();
            // TopRight alignment has no visible effect while AutoSize is on, because the label
            // shrinks to its text.
            this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(104, 15);
            this.TitleLabel.Name = StringTable.GetCodePage(4660);
            this.TitleLabel.Size = new System.Drawing.Size(35, 12);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = GetCodePageText31();
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LineTypeGroup
            // 
            this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
            this.LineTypeGroup.Controls.Add(this.PrintLabel);
            this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
            this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
            this.LineTypeGroup.Location = new System.Drawing.Point(360, 286);
            this.LineTypeGroup.Name = StringTable.GetCodePage(4684);
            this.LineTypeGroup.Size = new System.Drawing.Size(348, 67);
            this.LineTypeGroup.TabIndex = 6;
            this.LineTypeGroup.TabStop = false;
            this.LineTypeGroup.Text = GetUtf7Text32();
            // 
            // ApplyScaleCheck
            // 
            this.ApplyScaleCheck.AutoSize = true;
            this.ApplyScaleCheck.Checked = true;
            this.ApplyScaleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
            this.ApplyScaleCheck.Name = StringTable.GetCodePage(4708);
            this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
            this.ApplyScaleCheck.TabIndex = 3;
            this.ApplyScaleCheck.Text = GetUtf8Text33();
            this.ApplyScaleCheck.UseVisualStyleBackColor = true;
            // 
            // PrintLabel
            // 
            this.PrintLabel.AutoSize = true;
            this.PrintLabel.Location = new System.Drawing.Point(183, 15);
            this.PrintLabel.Name = StringTable.GetCodePage(4732);
            this.PrintLabel.Size = new System.Drawing.Size(59, 12);
            this.PrintLabel.TabIndex = 2;
            this.PrintLabel.Text = GetUtf7Text34();
            // 
            // AutoSaveCheck
            // 
            this.AutoSaveCheck.AutoSize = true;
            this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
            this.AutoSaveCheck.Name = StringTable.GetCodePage(4756);
            this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
            this.AutoSaveCheck.TabIndex = 3;
            this.AutoSaveCheck.Text = GetUtf32Text35();
            this.AutoSaveCheck.UseVisualStyleBackColor = true;
            // 
            // CopiesNumeric
            // 
            this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
            // The decimal int array is {low, mid, high, flags}; {1,0,0,0} is the value 1 with
            // scale 0. A minimum of 1 means the copy count can never be zero, and Maximum stays at
            // its default of 100.
            this.CopiesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CopiesNumeric.Name = StringTable.GetCodePage(4780);
            this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
            this.CopiesNumeric.TabIndex = 0;
            // Value 1 equals the minimum, so the control starts at its lowest allowed count.
            // Because BeginInit is active, the order of Minimum and Value here does not matter.
            this.CopiesNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ColorGroup
            // 
            this.ColorGroup.Controls.Add(this.BrowseButton3);
            this.ColorGroup.Controls.Add(this.CustomRadio);
            this.ColorGroup.Controls.Add(this.StandardRadio);
            this.ColorGroup.Location = new System.Drawing.Point(360, 213);
            this.ColorGroup.Name = StringTable.GetCodePage(4804);
            this.ColorGroup.Size = new System.Drawing.Size(348, 67);
            this.ColorGroup.TabIndex = 4;
            this.ColorGroup.TabStop = false;
            this.ColorGroup.Text = GetColorGroupText();
            // 
            // BrowseButton3
            // 
            this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
            this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
            this.BrowseButton3.Name = StringTable.GetCodePage(4828);
            this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
            this.BrowseButton3.TabIndex = 2;
            this.BrowseButton3.UseVisualStyleBackColor = true;
            this.BrowseButton3.Click += new System.EventHandler(this.OnPreferencesClick);
            // 
            // CustomRadio
            // 
            this.CustomRadio.AutoSize = true;
            this.CustomRadio.Location = new System.Drawing.Point(171, 28);
            this.CustomRadio.Name = StringTable.GetCodePage(4852);
            this.CustomRadio.Size = new System.Drawing.Size(71, 16);
            this.CustomRadio.TabIndex = 1;
            this.CustomRadio.Text = GetUtf7Text37();
            this.CustomRadio.UseVisualStyleBackColor = true;
            // Only CustomRadio has a CheckedChanged handler. StandardRadio shares its container,
            // so choosing Standard unchecks Custom and still raises this handler.
            this.CustomRadio.CheckedChanged += new System.EventHandler(this.OnAddFolderClick);
            // 
            // StandardRadio
            // 
            this.StandardRadio.AutoSize = true;
            // StandardRadio is the default of the pair.
            this.StandardRadio.Checked = true;
            this.StandardRadio.Location = new System.Drawing.Point(11, 28);
            this.StandardRadio.Name = StringTable.GetCodePage(4876);
            this.StandardRadio.Size = new System.Drawing.Size(71, 16);
            this.StandardRadio.TabIndex = 0;
            this.StandardRadio.TabStop = true;
            this.StandardRadio.Text = GetCodePageText38();
            this.StandardRadio.UseVisualStyleBackColor = true;
            // 
            // FilterGroup
            // 
            this.FilterGroup.Controls.Add(this.MultiFrameCheck);
            this.FilterGroup.Controls.Add(this.AllLayersRadio);
            this.FilterGroup.Controls.Add(this.FrameOptionRadio);
            this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
            // FilterGroup contains three radios plus a check box. The radios form one exclusive
            // group because they share this container; the check box is independent of them.
            this.FilterGroup.Controls.Add(this.FramePreview);
            this.FilterGroup.Location = new System.Drawing.Point(360, 6);
            this.FilterGroup.Name = StringTable.GetCodePage(4900);
            this.FilterGroup.Size = new System.Drawing.Size(348, 110);
            this.FilterGroup.TabIndex = 3;
            this.FilterGroup.TabStop = false;
            this.FilterGroup.Text = GetCodePageText39();
            // 
            // MultiFrameCheck
            // 
            this.MultiFrameCheck.AutoSize = true;
            // All four filter controls below share one handler, so it runs for any of them. It
            // runs twice when a radio change turns one off and another on.
            this.MultiFrameCheck.Checked = true;
            this.MultiFrameCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
            this.MultiFrameCheck.Name = StringTable.GetCodePage(4924);
            this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
            this.MultiFrameCheck.TabIndex = 14;
            this.MultiFrameCheck.Text = GetCodePageText40();
            this.MultiFrameCheck.UseVisualStyleBackColor = true;
            this.MultiFrameCheck.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
            // 
            // AllLayersRadio
            // 
            this.AllLayersRadio.AutoSize = true;
            this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
            this.AllLayersRadio.Name = StringTable.GetCodePage(4948);
            this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
            this.AllLayersRadio.TabIndex = 13;
            this.AllLayersRadio.Text = GetUtf7Text41();
            this.AllLayersRadio.UseVisualStyleBackColor = true;
            this.AllLayersRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
            // 
            // FrameOptionRadio
            // 
            this.FrameOptionRadio.AutoSize = true;
            this.FrameOptionRadio.Location = new System.Drawing.Point(11, 40);
            this.FrameOptionRadio.Name = StringTable.GetCodePage(4972);
            this.FrameOptionRadio.Size = new System.Drawing.Size(125, 16);
            this.FrameOptionRadio.TabIndex = 12;
            this.FrameOptionRadio.Text = GetCodePageText42();
            this.FrameOptionRadio.UseVisualStyleBackColor = true;
            this.FrameOptionRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
            // 
            // ModelSpaceRadio
            // 
            this.ModelSpaceRadio.AutoSize = true;
            // ModelSpaceRadio is the default of the three radios.
            this.ModelSpaceRadio.Checked = true;
            this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
            this.ModelSpaceRadio.Name = StringTable.GetCodePage(4996);
            this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
            this.ModelSpaceRadio.TabIndex = 11;
            this.ModelSpaceRadio.TabStop = true;
            this.ModelSpaceRadio.Text = GetCodePageText43();
            this.ModelSpaceRadio.UseVisualStyleBackColor = true;
            this.ModelSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
            // 
            // FramePreview
            // 
            this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
            this.FramePreview.Location = new System.Drawing.Point(172, 19);
            this.FramePreview.Name = StringTable.GetCodePage(5020);
            this.FramePreview.Size = new System.Drawing.Size(145, 65);
            this.FramePreview.TabIndex = 6;
            this.FramePreview.TabStop = false;
            // 
            // ExtraGroup
            // 
            this.ExtraGroup.Controls.Add(this.MoveDownButton);
            this.ExtraGroup.Controls.Add(this.RefreshButton);
            this.ExtraGroup.Controls.Add(this.LanguageCombo);
            this.ExtraGroup.Controls.Add(this.CategoryComboBox);
            this.ExtraGroup.Controls.Add(this.TypeComboBox);
            this.ExtraGroup.Controls.Add(this.PrefixLabel);
            this.ExtraGroup.Controls.Add(this.SizeLabel);
            this.ExtraGroup.Controls.Add(this.StatusLabel3);
            this.ExtraGroup.Location = new System.Drawing.Point(6, 6);
            this.ExtraGroup.Name = StringTable.GetCodePage(5044);
            this.ExtraGroup.Size = new System.Drawing.Size(348, 110);
            this.ExtraGroup.TabIndex = 0;
            this.ExtraGroup.TabStop = false;
            this.ExtraGroup.Text = GetCodePageText44();
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
            this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
            this.MoveDownButton.Name = StringTable.GetCodePage(5068);
            this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
            this.MoveDownButton.TabIndex = 7;
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Click += new System.EventHandler(this.OnAnimateChanged);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject(GetUtf8Text45())));
            this.RefreshButton.Location = new System.Drawing.Point(297, 80);
            this.RefreshButton.Name = StringTable.GetCodePage(5092);
            this.RefreshButton.Size = new System.Drawing.Size(23, 23);
            this.RefreshButton.TabIndex = 6;
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.OnWindowLoadClick);
            // 
            // LanguageCombo
            // 
            this.LanguageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageCombo.FormattingEnabled = true;
            this.LanguageCombo.Location = new System.Drawing.Point(81, 82);
            this.LanguageCombo.Name = StringTable.GetCodePage(5116);
            this.LanguageCombo.Size = new System.Drawing.Size(210, 20);
            this.LanguageCombo.TabIndex = 5;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.DropDownHeight = 212;
            this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.IntegralHeight = false;
            this.CategoryComboBox.Location = new System.Drawing.Point(81, 50);
            this.CategoryComboBox.Name = StringTable.GetCodePage(5140);
            this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
            this.CategoryComboBox.TabIndex = 4;
            // Index changes and validation both run handlers. A handler that sets e.Cancel keeps
            // focus in the combo until its value passes.
            this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ForwardActivatedEvent);
            this.CategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleValidatingCancel);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
            this.TypeComboBox.Name = StringTable.GetCodePage(5164);
            this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
            this.TypeComboBox.TabIndex = 3;
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTypeSelectionChanged);
            // Like CategoryComboBox, this one blocks focus from leaving when its Validating
            // handler sets e.Cancel.
            this.TypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleOwnerValidating);
            // 
            // PrefixLabel
            // 
            this.PrefixLabel.AutoSize = true;
            this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
            this.PrefixLabel.Name = StringTable.GetCodePage(5188);
            this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
            this.PrefixLabel.TabIndex = 2;
            this.PrefixLabel.Text = GetUtf32Text46();
            // 
            // SizeLabel
            // 
            this.SizeLabel.AutoSize = true;
            this.SizeLabel.Location = new System.Drawing.Point(16, 53);
            this.SizeLabel.Name = StringTable.GetCodePage(5212);
            this.SizeLabel.Size = new System.Drawing.Size(59, 12);
            this.SizeLabel.TabIndex = 1;
            this.SizeLabel.Text = GetUtf7Text47();
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.AutoSize = true;
            this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
            this.StatusLabel3.Name = StringTable.GetCodePage(5236);
            this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
            this.StatusLabel3.TabIndex = 0;
            this.StatusLabel3.Text = GetUtf7Text48();
            // 
            // PathGroup
            // 
            this.PathGroup.Controls.Add(this.AuthorLabel);
            this.PathGroup.Controls.Add(this.CloseButton);
            this.PathGroup.Controls.Add(this.AmountTextBox);
            this.PathGroup.Controls.Add(this.FooterLabel);
            this.PathGroup.Controls.Add(this.StartTextBox);
            this.PathGroup.Controls.Add(this.PaperUnitsCombo);
            this.PathGroup.Controls.Add(this.ModeComboBox);
            this.PathGroup.Controls.Add(this.CustomScaleLabel2);
            this.PathGroup.Location = new System.Drawing.Point(6, 122);
            this.PathGroup.Name = StringTable.GetCodePage(5260);
            this.PathGroup.Size = new System.Drawing.Size(348, 85);
            this.PathGroup.TabIndex = 1;
            this.PathGroup.TabStop = false;
            this.PathGroup.Text = GetUtf8Text49();
            // 
            // AuthorLabel
            // 
            this.AuthorLabel.AutoSize = true;
            this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
            this.AuthorLabel.Name = StringTable.GetCodePage(5284);
            this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
            this.AuthorLabel.TabIndex = 13;
            this.AuthorLabel.Text = GetUtf32Text50();
            // 
            // CloseButton
            // 
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(DecodeUtf8Text019())));
            this.CloseButton.Location = new System.Drawing.Point(297, 17);
            this.CloseButton.Name = StringTable.GetCodePage(5308);
            this.CloseButton.Size = new System.Drawing.Size(23, 23);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.HandleMouseClick);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
            this.AmountTextBox.Name = StringTable.GetCodePage(5332);
            this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
            this.AmountTextBox.TabIndex = 12;
            this.AmountTextBox.Text = DecodeUtf7Text012();
            // TextChanged fires per keystroke, so this handler sees partial input such as an empty
            // string or a lone minus sign. Validating afterwards checks only the finished entry.
            this.AmountTextBox.TextChanged += new System.EventHandler(this.OnModeChanged5);
            this.AmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleKeyValidating2);
            // 
            // FooterLabel
            // 
            this.FooterLabel.AutoSize = true;
            this.FooterLabel.Location = new System.Drawing.Point(219, 50);
            this.FooterLabel.Name = StringTable.GetCodePage(5356);
            this.FooterLabel.Size = new System.Drawing.Size(11, 12);
            this.FooterLabel.TabIndex = 11;
            this.FooterLabel.Text = DecodeUtf8Text023();
            // 
            // StartTextBox
            // 
            this.StartTextBox.Location = new System.Drawing.Point(81, 47);
            this.StartTextBox.Name = StringTable.GetCodePage(5380);
            this.StartTextBox.Size = new System.Drawing.Size(55, 21);
            this.StartTextBox.TabIndex = 9;
            this.StartTextBox.Text = DecodeCodePageText014();
            this.StartTextBox.TextChanged += new System.EventHandler(this.OnStartTextChanged);
            this.StartTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnStartTextValidating);
            // 
            // PaperUnitsCombo
            // 
            this.PaperUnitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperUnitsCombo.FormattingEnabled = true;
            // Two unit entries and no default index. Code reading SelectedIndex must handle -1
            // until one is chosen.
            this.PaperUnitsCombo.Items.AddRange(new object[] {
            DecodeUtf8Text034(),
            DecodeUtf8Text045()});
            this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
            this.PaperUnitsCombo.Name = StringTable.GetCodePage(5404);
            this.PaperUnitsCombo.Size = new System.Drawing.Size(60, 20);
            this.PaperUnitsCombo.TabIndex = 8;
            this.PaperUnitsCombo.SelectedIndexChanged += new System.EventHandler(this.HandleTwentyEighthClick);
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.DropDownHeight = 212;
            this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeComboBox.FormattingEnabled = true;
            this.ModeComboBox.IntegralHeight = false;
            // 21 fixed entries. Their order is the index order any code keyed on SelectedIndex
            // depends on.
            this.ModeComboBox.Items.AddRange(new object[] {
            DecodeUtf32Text017(),
            DecodeUtf7Text026(),
            DecodeUtf7Text033(),
            DecodeCodePageText024(),
            DecodeUtf7Text048(),
            DecodeCodePageText033(),
            DecodeUtf32Text022(),
            DecodeUtf8Text05(),
            DecodeUtf8Text06(),
            DecodeCodePageText04(),
            DecodeCodePageText05(),
            DecodeCodePageText065(),
            DecodeCodePageText075(),
            DecodeUtf8Text079(),
            DecodeUtf7Text057(),
            DecodeUtf7Text063(),
            DecodeCodePageText083(),
            DecodeUtf8Text086(),
            DecodeUtf8Text097(),
            DecodeCodePageText096(),
            DecodeUtf7Text075()});
            this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
            this.ModeComboBox.Name = StringTable.GetCodePage(5428);
            this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
            this.ModeComboBox.TabIndex = 7;
            this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged10);
            // 
            // CustomScaleLabel2
            // 
            this.CustomScaleLabel2.AutoSize = true;
            this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
            this.CustomScaleLabel2.Name = StringTable.GetCodePage(5452);
            this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
            this.CustomScaleLabel2.TabIndex = 6;
            this.CustomScaleLabel2.Text = DecodeUtf8Text104();
            // 
            // OptionsTab
            // 
            this.OptionsTab.Controls.Add(this.OptionsGroup);
            this.OptionsTab.Controls.Add(this.GridGroup);
            this.OptionsTab.Controls.Add(this.LayerGroup);
            this.OptionsTab.Controls.Add(this.ListGroup);
            this.OptionsTab.Controls.Add(this.NamingGroup);
            this.OptionsTab.Controls.Add(this.ProfileGroup);
            this.OptionsTab.Location = new System.Drawing.Point(4, 22);
            this.OptionsTab.Name = StringTable.GetCodePage(5476);
            this.OptionsTab.Padding = new System.Windows.Forms.Padding(3);
            this.OptionsTab.Size = new System.Drawing.Size(714, 358);
            this.OptionsTab.TabIndex = 1;
            this.OptionsTab.Text = DecodeCodePageText102();
            this.OptionsTab.UseVisualStyleBackColor = true;
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Controls.Add(this.EnableScale);
            this.OptionsGroup.Controls.Add(this.ScaleLabel);
            this.OptionsGroup.Controls.Add(this.PreviewLabel);
            this.OptionsGroup.Controls.Add(this.WidthLabel);
            this.OptionsGroup.Controls.Add(this.ScaleNumeric);
            this.OptionsGroup.Controls.Add(this.OffsetYNumeric);
            this.OptionsGroup.Controls.Add(this.ScaleFactorNumeric);
            this.OptionsGroup.Controls.Add(this.ProfileLabel);
            this.OptionsGroup.Controls.Add(this.TitleLabel2);
            // The groups on this page also sit in two columns at x 6 and x 360, each 348 wide,
            // filling the 714 px page.
            this.OptionsGroup.Location = new System.Drawing.Point(360, 252);
            this.OptionsGroup.Name = StringTable.GetCodePage(5500);
            this.OptionsGroup.Size = new System.Drawing.Size(348, 101);
            this.OptionsGroup.TabIndex = 8;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = DecodeUtf8Text112();
            // 
            // EnableScale
            // 
            this.EnableScale.AutoSize = true;
            this.EnableScale.Location = new System.Drawing.Point(32, 75);
            this.EnableScale.Name = StringTable.GetCodePage(5524);
            this.EnableScale.Size = new System.Drawing.Size(102, 16);
            this.EnableScale.TabIndex = 3;
            this.EnableScale.Text = GetEnableScaleText();
            this.EnableScale.UseVisualStyleBackColor = true;
            this.EnableScale.CheckedChanged += new System.EventHandler(this.OnOrientationChanged12);
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
            this.ScaleLabel.Name = StringTable.GetCodePage(5548);
            this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
            this.ScaleLabel.TabIndex = 2;
            this.ScaleLabel.Text = DecodeUtf32Text03();
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSize = true;
            this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
            this.PreviewLabel.Name = StringTable.GetCodePage(5572);
            this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
            this.PreviewLabel.TabIndex = 2;
            this.PreviewLabel.Text = DecodeUtf32Text042();
            // 
            // WidthLabel
            // 
            this.WidthLabel.AutoSize = true;
            this.WidthLabel.Location = new System.Drawing.Point(206, 22);
            this.WidthLabel.Name = StringTable.GetCodePage(5596);
            this.WidthLabel.Size = new System.Drawing.Size(11, 12);
            this.WidthLabel.TabIndex = 2;
            this.WidthLabel.Text = DecodeUtf8Text128();
            // 
            // ScaleNumeric
            // 
            this.ScaleNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
            // 1000 is the upper bound; the minimum is left at its default of 0.
            this.ScaleNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ScaleNumeric.Name = StringTable.GetCodePage(5620);
            this.ScaleNumeric.Size = new System.Drawing.Size(60, 21);
            this.ScaleNumeric.TabIndex = 1;
            this.ScaleNumeric.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // OffsetYNumeric
            // 
            this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
            // OffsetYNumeric and ScaleFactorNumeric both run from the default minimum 0 to 10 in
            // steps of 1 and start at 1.
            this.OffsetYNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.OffsetYNumeric.Name = StringTable.GetCodePage(5644);
            this.OffsetYNumeric.Size = new System.Drawing.Size(60, 21);
            this.OffsetYNumeric.TabIndex = 1;
            this.OffsetYNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ScaleFactorNumeric
            // 
            this.ScaleFactorNumeric.Location = new System.Drawing.Point(140, 20);
            this.ScaleFactorNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ScaleFactorNumeric.Name = StringTable.GetCodePage(5668);
            this.ScaleFactorNumeric.Size = new System.Drawing.Size(60, 21);
            this.ScaleFactorNumeric.TabIndex = 1;
            this.ScaleFactorNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ProfileLabel
            // 
            this.ProfileLabel.AutoSize = true;
            this.ProfileLabel.Location = new System.Drawing.Point(51, 49);
            this.ProfileLabel.Name = StringTable.GetCodePage(5692);
            this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
            this.ProfileLabel.TabIndex = 0;
            this.ProfileLabel.Text = DecodeUtf8Text133();
            // 
            // TitleLabel2
            // 
            this.TitleLabel2.AutoSize = true;
            this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
            this.TitleLabel2.Name = StringTable.GetCodePage(5716);
            this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
            this.TitleLabel2.TabIndex = 0;
            this.TitleLabel2.Text = DecodeUtf32Text059();
            // 
            // GridGroup
            // 
            this.GridGroup.Controls.Add(this.MinimizeToTrayCheck);
            this.GridGroup.Controls.Add(this.AmountBox);
            this.GridGroup.Location = new System.Drawing.Point(360, 199);
            this.GridGroup.Name = StringTable.GetCodePage(5740);
            this.GridGroup.Size = new System.Drawing.Size(348, 47);
            this.GridGroup.TabIndex = 7;
            this.GridGroup.TabStop = false;
            this.GridGroup.Text = DecodeUtf8Text143();
            // 
            // MinimizeToTrayCheck
            // 
            this.MinimizeToTrayCheck.AutoSize = true;
            this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
            this.MinimizeToTrayCheck.Name = StringTable.GetCodePage(5764);
            this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
            this.MinimizeToTrayCheck.TabIndex = 1;
            this.MinimizeToTrayCheck.Text = DecodeUtf7Text088();
            this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
            this.MinimizeToTrayCheck.CheckedChanged += new System.EventHandler(this.OnSelectionActivated);
            // 
            // AmountBox
            // 
            this.AmountBox.Enabled = false;
            this.AmountBox.Location = new System.Drawing.Point(140, 20);
            this.AmountBox.Name = StringTable.GetCodePage(5788);
            this.AmountBox.Size = new System.Drawing.Size(60, 21);
            this.AmountBox.TabIndex = 0;
            this.AmountBox.Text = DecodeUtf7Text095();
            this.AmountBox.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
            this.AmountBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLookupEntry);
            // 
            // LayerGroup
            // 
            this.LayerGroup.Controls.Add(this.LegendOptionCheck);
            this.LayerGroup.Controls.Add(this.AllowTelemetry);
            this.LayerGroup.Controls.Add(this.ConfirmCheck);
            this.LayerGroup.Controls.Add(this.AllowRemote);
            this.LayerGroup.Location = new System.Drawing.Point(360, 127);
            this.LayerGroup.Name = StringTable.GetCodePage(5812);
            this.LayerGroup.Size = new System.Drawing.Size(348, 66);
            this.LayerGroup.TabIndex = 6;
            this.LayerGroup.TabStop = false;
            this.LayerGroup.Text = DecodeUtf32Text06();
            // 
            // LegendOptionCheck
            // 
            this.LegendOptionCheck.AutoSize = true;
            this.LegendOptionCheck.Location = new System.Drawing.Point(10, 44);
            this.LegendOptionCheck.Name = StringTable.GetCodePage(5836);
            this.LegendOptionCheck.Size = new System.Drawing.Size(60, 16);
            this.LegendOptionCheck.TabIndex = 5;
            this.LegendOptionCheck.Text = DecodeUtf32Text07();
            this.LegendOptionCheck.UseVisualStyleBackColor = true;
            // 
            // AllowTelemetry
            // 
            this.AllowTelemetry.AutoSize = true;
            // Several option boxes here start checked without a handler. Their states are only
            // read when settings are collected.
            this.AllowTelemetry.Checked = true;
            this.AllowTelemetry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
            this.AllowTelemetry.Name = StringTable.GetCodePage(5860);
            this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
            this.AllowTelemetry.TabIndex = 4;
            this.AllowTelemetry.Text = DecodeCodePageText122();
            this.AllowTelemetry.UseVisualStyleBackColor = true;
            // 
            // ConfirmCheck
            // 
            this.ConfirmCheck.AutoSize = true;
            this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
            this.ConfirmCheck.Name = StringTable.GetCodePage(5884);
            this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
            this.ConfirmCheck.TabIndex = 3;
            this.ConfirmCheck.Text = DecodeUtf7Text104();
            this.ConfirmCheck.UseVisualStyleBackColor = true;
            // 
            // AllowRemote
            // 
            this.AllowRemote.AutoSize = true;
            this.AllowRemote.Checked = true;
            this.AllowRemote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllowRemote.Location = new System.Drawing.Point(10, 22);
            this.AllowRemote.Name = StringTable.GetCodePage(5908);
            this.AllowRemote.Size = new System.Drawing.Size(60, 16);
            this.AllowRemote.TabIndex = 0;
            this.AllowRemote.Text = DecodeCodePageText139();
            this.AllowRemote.UseVisualStyleBackColor = true;
            // 
            // ListGroup
            // 
            this.ListGroup.Controls.Add(this.CaptionLabel2);
            this.ListGroup.Controls.Add(this.MinimizeOnCloseCheck);
            this.ListGroup.Controls.Add(this.NameTextBox);
            this.ListGroup.Controls.Add(this.RatioBox);
            this.ListGroup.Controls.Add(this.ModeOneRadio);
            this.ListGroup.Controls.Add(this.ColorAsGrayRadio);
            // The three radios directly in ListGroup form one exclusive group; ModeOneRadio is the
            // default. The check box and text boxes in the same group do not take part in the
            // exclusivity.
            this.ListGroup.Controls.Add(this.ModeFourRadio);
            this.ListGroup.Location = new System.Drawing.Point(360, 6);
            this.ListGroup.Name = StringTable.GetCodePage(5932);
            this.ListGroup.Size = new System.Drawing.Size(348, 115);
            this.ListGroup.TabIndex = 4;
            this.ListGroup.TabStop = false;
            this.ListGroup.Text = DecodeUtf7Text112();
            // 
            // CaptionLabel2
            // 
            this.CaptionLabel2.AutoSize = true;
            this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
            this.CaptionLabel2.Name = StringTable.GetCodePage(5956);
            this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
            this.CaptionLabel2.TabIndex = 12;
            this.CaptionLabel2.Text = DecodeCodePageText1411();
            // 
            // MinimizeOnCloseCheck
            // 
            this.MinimizeOnCloseCheck.AutoSize = true;
            this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
            this.MinimizeOnCloseCheck.Name = StringTable.GetCodePage(5980);
            // The height of 28 allows this check box's text to wrap onto two lines at this width.
            this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
            this.MinimizeOnCloseCheck.TabIndex = 11;
            this.MinimizeOnCloseCheck.Text = DecodeUtf7Text12();
            this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(140, 88);
            this.NameTextBox.Name = StringTable.GetCodePage(6004);
            this.NameTextBox.Size = new System.Drawing.Size(60, 21);
            this.NameTextBox.TabIndex = 10;
            this.NameTextBox.Text = DecodeCodePageText152();
            this.NameTextBox.TextChanged += new System.EventHandler(this.OnLineWidthTextChanged);
            // Focus cannot leave this box while its Validating handler cancels, except to the
            // bottom buttons with CausesValidation false.
            this.NameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateFieldEntry);
            // 
            // RatioBox
            // 
            this.RatioBox.Enabled = false;
            this.RatioBox.Location = new System.Drawing.Point(140, 61);
            this.RatioBox.Name = StringTable.GetCodePage(6028);
            this.RatioBox.Size = new System.Drawing.Size(60, 21);
            this.RatioBox.TabIndex = 9;
            this.RatioBox.Text = DecodeCodePageText165();
            this.RatioBox.TextChanged += new System.EventHandler(this.OnDataReady);
            this.RatioBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingRelayJ);
            // 
            // ModeOneRadio
            // 
            this.ModeOneRadio.AutoSize = true;
            this.ModeOneRadio.Checked = true;
            this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
            this.ModeOneRadio.Name = StringTable.GetCodePage(6052);
            this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
            this.ModeOneRadio.TabIndex = 8;
            this.ModeOneRadio.TabStop = true;
            this.ModeOneRadio.Text = GetModeOneText();
            this.ModeOneRadio.UseVisualStyleBackColor = true;
            this.ModeOneRadio.CheckedChanged += new System.EventHandler(this.OnBrowseEnd);
            // 
            // ColorAsGrayRadio
            // 
            this.ColorAsGrayRadio.AutoSize = true;
            this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
            this.ColorAsGrayRadio.Name = StringTable.GetCodePage(6076);
            this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
            this.ColorAsGrayRadio.TabIndex = 7;
            this.ColorAsGrayRadio.Text = DecodeUtf32Text082();
            this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
            // 
            // ModeFourRadio
            // 
            this.ModeFourRadio.AutoSize = true;
            this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
            this.ModeFourRadio.Name = StringTable.GetCodePage(6100);
            this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
            this.ModeFourRadio.TabIndex = 6;
            this.ModeFourRadio.Text = DecodeCodePageText172();
            this.ModeFourRadio.UseVisualStyleBackColor = true;
            // Only ModeOneRadio and ModeFourRadio have handlers. Choosing ColorAsGrayRadio still
            // raises CheckedChanged on whichever of them turns off.
            this.ModeFourRadio.CheckedChanged += new System.EventHandler(this.HandleStartClick);
            // 
            // NamingGroup
            // 
            this.NamingGroup.Controls.Add(this.ApplyButton);
            this.NamingGroup.Controls.Add(this.ExportButton);
            this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
            this.NamingGroup.Location = new System.Drawing.Point(6, 127);
            this.NamingGroup.Name = StringTable.GetCodePage(6124);
            this.NamingGroup.Size = new System.Drawing.Size(348, 226);
            this.NamingGroup.TabIndex = 2;
            this.NamingGroup.TabStop = false;
            this.NamingGroup.Text = DecodeCodePageText182();
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(243, 47);
            this.ApplyButton.Name = StringTable.GetCodePage(6148);
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 2;
            this.ApplyButton.Text = DecodeCodePageText194();
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.OnSizeChanged3);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(243, 18);
            this.ExportButton.Name = StringTable.GetCodePage(6172);
            this.ExportButton.Size = new System.Drawing.Size(75, 23);
            this.ExportButton.TabIndex = 1;
            this.ExportButton.Text = GetExportButtonText();
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.OnSaveAsClick2);
            // 
            // LayoutsCheckedList
            // 
            this.LayoutsCheckedList.FormattingEnabled = true;
            this.LayoutsCheckedList.Location = new System.Drawing.Point(6, 18);
            this.LayoutsCheckedList.Name = StringTable.GetCodePage(6196);
            this.LayoutsCheckedList.Size = new System.Drawing.Size(231, 196);
            this.LayoutsCheckedList.TabIndex = 0;
            // 
            // ProfileGroup
            // 
            this.ProfileGroup.Controls.Add(this.PlotPaperSpaceCheck);
            this.ProfileGroup.Controls.Add(this.HideObjectsCheck);
            this.ProfileGroup.Controls.Add(this.AutoCheckBox);
            this.ProfileGroup.Controls.Add(this.BrowseButton);
            this.ProfileGroup.Controls.Add(this.BlockNameTextBox);
            this.ProfileGroup.Controls.Add(this.ProfileOptionCheck);
            this.ProfileGroup.Controls.Add(this.ProfileOptionCheck2);
            this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
            this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
            this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
            this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
            this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
            this.ProfileGroup.Name = StringTable.GetCodePage(6220);
            this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
            this.ProfileGroup.TabIndex = 1;
            this.ProfileGroup.TabStop = false;
            this.ProfileGroup.Text = DecodeCodePageText204();
            // 
            // PlotPaperSpaceCheck
            // 
            this.PlotPaperSpaceCheck.AutoSize = true;
            this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
            this.PlotPaperSpaceCheck.Name = StringTable.GetCodePage(6244);
            this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
            this.PlotPaperSpaceCheck.TabIndex = 13;
            this.PlotPaperSpaceCheck.Text = DecodeUtf32Text19();
            this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
            // The three check boxes wired to this handler share it, so the handler cannot tell
            // from the event alone which one changed unless it inspects the sender.
            this.PlotPaperSpaceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
            // 
            // HideObjectsCheck
            // 
            this.HideObjectsCheck.AutoSize = true;
            this.HideObjectsCheck.Checked = true;
            this.HideObjectsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
            this.HideObjectsCheck.Name = StringTable.GetCodePage(6268);
            this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
            this.HideObjectsCheck.TabIndex = 10;
            this.HideObjectsCheck.Text = DecodeUtf8Text1();
            this.HideObjectsCheck.UseVisualStyleBackColor = true;
            // 
            // AutoCheckBox
            // 
            this.AutoCheckBox.AutoSize = true;
            this.AutoCheckBox.Checked = true;
            this.AutoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
            this.AutoCheckBox.Name = StringTable.GetCodePage(6292);
            this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
            this.AutoCheckBox.TabIndex = 9;
            this.AutoCheckBox.Text = DecodeCodePageText111();
            this.AutoCheckBox.UseVisualStyleBackColor = true;
            this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.OnResetClick7);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
            this.BrowseButton.Location = new System.Drawing.Point(178, 82);
            this.BrowseButton.Name = StringTable.GetCodePage(6316);
            this.BrowseButton.Size = new System.Drawing.Size(23, 23);
            this.BrowseButton.TabIndex = 8;
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
            // 
            // BlockNameTextBox
            // 
            this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
            this.BlockNameTextBox.Name = StringTable.GetCodePage(6340);
            this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
            // No handler and no initial text; its content is read only when needed.
            this.BlockNameTextBox.TabIndex = 6;
            // 
            // ProfileOptionCheck
            // 
            this.ProfileOptionCheck.AutoSize = true;
            this.ProfileOptionCheck.Checked = true;
            this.ProfileOptionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ProfileOptionCheck.Location = new System.Drawing.Point(234, 40);
            this.ProfileOptionCheck.Name = StringTable.GetCodePage(6364);
            this.ProfileOptionCheck.Size = new System.Drawing.Size(72, 16);
            this.ProfileOptionCheck.TabIndex = 4;
            this.ProfileOptionCheck.Text = DecodeUtf7Text110();
            this.ProfileOptionCheck.UseVisualStyleBackColor = true;
            // 
            // ProfileOptionCheck2
            // 
            this.ProfileOptionCheck2.AutoSize = true;
            this.ProfileOptionCheck2.Checked = true;
            this.ProfileOptionCheck2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ProfileOptionCheck2.Location = new System.Drawing.Point(10, 40);
            this.ProfileOptionCheck2.Name = StringTable.GetCodePage(6390);
            this.ProfileOptionCheck2.Size = new System.Drawing.Size(48, 16);
            this.ProfileOptionCheck2.TabIndex = 4;
            this.ProfileOptionCheck2.Text = DecodeCodePageText27();
            this.ProfileOptionCheck2.UseVisualStyleBackColor = true;
            // 
            // PlotLineweightsCheck
            // 
            this.PlotLineweightsCheck.AutoSize = true;
            this.PlotLineweightsCheck.Checked = true;
            this.PlotLineweightsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
            this.PlotLineweightsCheck.Name = StringTable.GetCodePage(6416);
            this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
            this.PlotLineweightsCheck.TabIndex = 3;
            this.PlotLineweightsCheck.Text = GetLineweightsText();
            this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
            // 
            // AlternateSourceCheck
            // 
            this.AlternateSourceCheck.AutoSize = true;
            this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
            this.AlternateSourceCheck.Name = StringTable.GetCodePage(6442);
            this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
            this.AlternateSourceCheck.TabIndex = 2;
            this.AlternateSourceCheck.Text = GetAlternateSourceText();
            this.AlternateSourceCheck.UseVisualStyleBackColor = true;
            this.AlternateSourceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
            // 
            // ApplyPlotOptionsCheck
            // 
            this.ApplyPlotOptionsCheck.AutoSize = true;
            this.ApplyPlotOptionsCheck.Checked = true;
            this.ApplyPlotOptionsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
            this.ApplyPlotOptionsCheck.Name = StringTable.GetCodePage(6468);
            this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
            this.ApplyPlotOptionsCheck.TabIndex = 1;
            this.ApplyPlotOptionsCheck.Text = DecodeUtf7Text35();
            this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
            // 
            // PlotTransparencyCheck
            // 
            this.PlotTransparencyCheck.AutoSize = true;
            this.PlotTransparencyCheck.Checked = true;
            this.PlotTransparencyCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
            this.PlotTransparencyCheck.Name = StringTable.GetCodePage(6494);
            this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
            this.PlotTransparencyCheck.TabIndex = 0;
            this.PlotTransparencyCheck.Text = DecodeCodePageText3();
            this.PlotTransparencyCheck.UseVisualStyleBackColor = true;
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.expandButton);
            this.MainTab.Controls.Add(this.ItemsListView);
            this.MainTab.Controls.Add(this.FreezeGroup);
            this.MainTab.Controls.Add(this.CountLabel);
            this.MainTab.Controls.Add(this.optionsGroup);
            this.MainTab.Controls.Add(this.detailsGroup);
            this.MainTab.Controls.Add(this.SaveButton);
            this.MainTab.Controls.Add(this.DeleteButton);
            this.MainTab.Controls.Add(this.MoveDownButton2);
            this.MainTab.Controls.Add(this.MoveUpButton);
            this.MainTab.Controls.Add(this.RemoveButton);
            this.MainTab.Location = new System.Drawing.Point(4, 22);
            this.MainTab.Name = StringTable.GetCodePage(6520);
            this.MainTab.Size = new System.Drawing.Size(714, 358);
            this.MainTab.TabIndex = 2;
            this.MainTab.Text = DecodeCodePageText42();
            this.MainTab.UseVisualStyleBackColor = true;
            // 
            // expandButton
            // 
            this.expandButton.FlatAppearance.BorderSize = 0;
            this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The starting image is the "expand true" resource. Swapping it to reflect the
            // expanded state must be done in code.
            this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
            this.expandButton.Location = new System.Drawing.Point(506, 328);
            this.expandButton.Name = StringTable.GetCodePage(6546);
            this.expandButton.Size = new System.Drawing.Size(24, 24);
            this.expandButton.TabIndex = 16;
            this.expandButton.UseVisualStyleBackColor = true;
            this.expandButton.Click += new System.EventHandler(this.OnViewClick);
            // 
            // ItemsListView
            // 
            this.ItemsListView.AllowDrop = true;
            this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PathColumn,
            this.DateColumn,
            this.NameColumn,
            this.ColorColumn,
            this.StateColumn});
            // Right-clicking the list opens this menu. The menu shows whether or not an item is
            // selected, so its handlers must cope with an empty selection.
            this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
            // FullRowSelect makes a click on any column select the row, not only the first cell.
            this.ItemsListView.FullRowSelect = true;
            this.ItemsListView.Location = new System.Drawing.Point(3, 37);
            this.ItemsListView.Name = StringTable.GetCodePage(6572);
            // Tooltips show each item's ToolTipText, which is empty unless code sets it.
            this.ItemsListView.ShowItemToolTips = true;
            this.ItemsListView.Size = new System.Drawing.Size(497, 319);
            this.ItemsListView.TabIndex = 10;
            this.ItemsListView.UseCompatibleStateImageBehavior = false;
            // Columns are only visible in Details view; in other views the headers and subitems
            // are hidden.
            this.ItemsListView.View = System.Windows.Forms.View.Details;
            // Clicking a header raises ColumnClick with the column index. The list does not sort
            // by itself; any sorting comes from the handler.
            this.ItemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClick);
            this.ItemsListView.SelectedIndexChanged += new System.EventHandler(this.OnItemsSelectionChanged);
            this.ItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDragEnter2);
            this.ItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop2);
            // The list gets KeyDown only while it has focus. KeyPreview on the form also lets the
            // form see the same keys first.
            this.ItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyHandled);
            // 
            // PathColumn
            // 
            this.PathColumn.Text = DecodeUtf8Text29();
            // PathColumn, DateColumn and StateColumn have explicit widths; NameColumn and
            // ColorColumn keep the default width of 60.
            this.PathColumn.Width = 80;
            // 
            // DateColumn
            // 
            this.DateColumn.Text = DecodeUtf32Text39();
            this.DateColumn.Width = 180;
            // 
            // NameColumn
            // 
            this.NameColumn.Text = DecodeUtf8Text37();
            // 
            // ColorColumn
            // 
            this.ColorColumn.Text = DecodeUtf32Text44();
            // 
            // StateColumn
            // 
            this.StateColumn.Text = DecodeCodePageText56();
            this.StateColumn.Width = 110;
            // 
            // LayerContextMenu
            // 
            this.LayerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditMenuItem,
            this.FileMenuItem,
            this.MenuSeparator,
            this.ViewMenuItem,
            this.OptionsMenuItem});
            this.LayerContextMenu.Name = StringTable.GetCodePage(6598);
            this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.Name = StringTable.GetCodePage(6624);
            this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
            this.EditMenuItem.Text = DecodeCodePageText64();
            this.EditMenuItem.Click += new System.EventHandler(this.ForwardCheckedEvent);
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.Name = StringTable.GetCodePage(6650);
            this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
            this.FileMenuItem.Text = DecodeUtf32Text52();
            this.FileMenuItem.Click += new System.EventHandler(this.OnFileMenuItemClick);
            // 
            // MenuSeparator
            // 
            this.MenuSeparator.Name = StringTable.GetCodePage(6676);
            this.MenuSeparator.Size = new System.Drawing.Size(275, 6);
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.Name = StringTable.GetCodePage(6702);
            this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
            this.ViewMenuItem.Text = DecodeUtf8Text43();
            this.ViewMenuItem.Click += new System.EventHandler(this.OnViewMenuItemClick);
            // 
            // OptionsMenuItem
            // 
            this.OptionsMenuItem.Name = StringTable.GetCodePage(6728);
            this.OptionsMenuItem.Size = new System.Drawing.Size(278, 24);
            this.OptionsMenuItem.Text = DecodeUtf32Text66();
            this.OptionsMenuItem.Click += new System.EventHandler(this.OnLabelClick);
            // 
            // FreezeGroup
            // 
            this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
            this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
            this.FreezeGroup.Name = StringTable.GetCodePage(6754);
            this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
            this.FreezeGroup.TabIndex = 15;
            this.FreezeGroup.TabStop = false;
            this.FreezeGroup.Text = DecodeUtf7Text46();
            // 
            // ShowTrayIconCheck
            // 
            this.ShowTrayIconCheck.AutoSize = true;
            this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
            this.ShowTrayIconCheck.Name = StringTable.GetCodePage(6780);
            this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
            this.ShowTrayIconCheck.TabIndex = 3;
            this.ShowTrayIconCheck.Text = DecodeUtf8Text54();
            this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(514, 13);
            this.CountLabel.Name = StringTable.GetCodePage(6806);
            this.CountLabel.Size = new System.Drawing.Size(71, 12);
            this.CountLabel.TabIndex = 12;
            this.CountLabel.Text = DecodeCodePageText72();
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
            this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
            this.optionsGroup.Location = new System.Drawing.Point(506, 158);
            this.optionsGroup.Name = StringTable.GetCodePage(6832);
            this.optionsGroup.Size = new System.Drawing.Size(200, 65);
            this.optionsGroup.TabIndex = 11;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = GetOptionsGroupText();
            // 
            // PrimaryCheckBox
            // 
            this.PrimaryCheckBox.AutoSize = true;
            this.PrimaryCheckBox.Checked = true;
            this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
            this.PrimaryCheckBox.Name = StringTable.GetCodePage(6858);
            this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
            this.PrimaryCheckBox.TabIndex = 1;
            this.PrimaryCheckBox.Text = DecodeUtf7Text54();
            this.PrimaryCheckBox.UseVisualStyleBackColor = true;
            this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.OnMultiFrameChanged3);
            // 
            // AutoDefaultCheck
            // 
            this.AutoDefaultCheck.AutoSize = true;
            this.AutoDefaultCheck.Checked = true;
            this.AutoDefaultCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
            this.AutoDefaultCheck.Name = StringTable.GetCodePage(6884);
            this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
            this.AutoDefaultCheck.TabIndex = 0;
            this.AutoDefaultCheck.Text = DecodeUtf32Text74();
            this.AutoDefaultCheck.UseVisualStyleBackColor = true;
            this.AutoDefaultCheck.CheckedChanged += new System.EventHandler(this.OnDrawLayoutPreview);
            // 
            // detailsGroup
            // 
            this.detailsGroup.Controls.Add(this.ColorSwatch);
            this.detailsGroup.Location = new System.Drawing.Point(506, 37);
            this.detailsGroup.Name = StringTable.GetCodePage(6910);
            this.detailsGroup.Size = new System.Drawing.Size(200, 115);
            this.detailsGroup.TabIndex = 9;
            this.detailsGroup.TabStop = false;
            this.detailsGroup.Text = DecodeUtf7Text63();
            // 
            // ColorSwatch
            // 
            this.ColorSwatch.BackColor = System.Drawing.Color.Transparent;
            this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
            this.ColorSwatch.Name = StringTable.GetCodePage(6936);
            this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
            this.ColorSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ColorSwatch.TabIndex = 8;
            this.ColorSwatch.TabStop = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(89, 8);
            this.SaveButton.Name = StringTable.GetCodePage(6962);
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = DecodeUtf7Text73();
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.OnViewportChanged6);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(8, 8);
            this.DeleteButton.Name = StringTable.GetCodePage(6988);
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = DecodeUtf7Text82();
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.OnCheckAllChanged2);
            // 
            // MoveDownButton2
            // 
            this.MoveDownButton2.Enabled = false;
            this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
            // Image on the left and text on the right keep both readable in a 52 px button.
            this.MoveDownButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
            this.MoveDownButton2.Name = StringTable.GetCodePage(7014);
            this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
            this.MoveDownButton2.TabIndex = 6;
            this.MoveDownButton2.Text = DecodeUtf32Text83();
            this.MoveDownButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MoveDownButton2.UseVisualStyleBackColor = true;
            this.MoveDownButton2.Click += new System.EventHandler(this.OnCopyPathClicked);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Enabled = false;
            this.MoveUpButton.Image = global::QuickPlot.Properties.Resources.FileUp;
            this.MoveUpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MoveUpButton.Location = new System.Drawing.Point(332, 8);
            this.MoveUpButton.Name = StringTable.GetCodePage(7040);
            this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
            this.MoveUpButton.TabIndex = 5;
            this.MoveUpButton.Text = DecodeUtf7Text94();
            this.MoveUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Click += new System.EventHandler(this.OnCenterChanged3);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Enabled = false;
            this.RemoveButton.Image = global::QuickPlot.Properties.Resources.FileRemove;
            this.RemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RemoveButton.Location = new System.Drawing.Point(448, 8);
            this.RemoveButton.Name = StringTable.GetCodePage(7066);
            this.RemoveButton.Size = new System.Drawing.Size(52, 23);
            this.RemoveButton.TabIndex = 4;
            this.RemoveButton.Text = DecodeCodePageText94();
            this.RemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new System.EventHandler(this.HandleFilterChanged4);
            // 
            // AdvancedTab
            // 
            this.AdvancedTab.Controls.Add(this.RunLabel);
            this.AdvancedTab.Controls.Add(this.TopMostCheck);
            this.AdvancedTab.Controls.Add(this.SupportLink);
            this.AdvancedTab.Controls.Add(this.HelpLink);
            this.AdvancedTab.Controls.Add(this.VersionLabel);
            this.AdvancedTab.Controls.Add(this.StatusLabel);
            this.AdvancedTab.Controls.Add(this.HintLabel);
            this.AdvancedTab.Controls.Add(this.ReverseLabel);
            this.AdvancedTab.Controls.Add(this.HelpLinkLabel);
            this.AdvancedTab.Controls.Add(this.PreviewImage);
            this.AdvancedTab.Location = new System.Drawing.Point(4, 22);
            this.AdvancedTab.Name = StringTable.GetCodePage(7092);
            this.AdvancedTab.Size = new System.Drawing.Size(714, 358);
            this.AdvancedTab.TabIndex = 4;
            this.AdvancedTab.Text = DecodeUtf32Text92();
            this.AdvancedTab.UseVisualStyleBackColor = true;
            // 
            // RunLabel
            // 
            this.RunLabel.AutoSize = true;
            this.RunLabel.Location = new System.Drawing.Point(310, 109);
            this.RunLabel.Name = StringTable.GetCodePage(7118);
            this.RunLabel.Size = new System.Drawing.Size(95, 12);
            this.RunLabel.TabIndex = 24;
            this.RunLabel.Text = DecodeCodePageText105();
            // 
            // TopMostCheck
            // 
            this.TopMostCheck.AutoSize = true;
            this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
            this.TopMostCheck.Name = StringTable.GetCodePage(7144);
            this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
            this.TopMostCheck.TabIndex = 0;
            this.TopMostCheck.Text = DecodeUtf7Text107();
            this.TopMostCheck.UseVisualStyleBackColor = true;
            this.TopMostCheck.CheckedChanged += new System.EventHandler(this.OnCancelClicked);
            // 
            // SupportLink
            // 
            this.SupportLink.AutoSize = true;
            this.SupportLink.Location = new System.Drawing.Point(331, 218);
            this.SupportLink.Name = StringTable.GetCodePage(7170);
            this.SupportLink.Size = new System.Drawing.Size(53, 12);
            this.SupportLink.TabIndex = 22;
            this.SupportLink.TabStop = true;
            this.SupportLink.Text = DecodeCodePageText115();
            this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
            // 
            // HelpLink
            // 
            this.HelpLink.AutoSize = true;
            this.HelpLink.Location = new System.Drawing.Point(319, 240);
            this.HelpLink.Name = StringTable.GetCodePage(7196);
            this.HelpLink.Size = new System.Drawing.Size(77, 12);
            this.HelpLink.TabIndex = 19;
            this.HelpLink.TabStop = true;
            this.HelpLink.Text = DecodeUtf8Text66();
            this.HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(319, 174);
            this.VersionLabel.Name = StringTable.GetCodePage(7222);
            this.VersionLabel.Size = new System.Drawing.Size(77, 12);
            this.VersionLabel.TabIndex = 16;
            this.VersionLabel.Text = DecodeUtf32Text104();
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            // Red text is fixed here. The content of the label comes from a helper.
            this.StatusLabel.ForeColor = System.Drawing.Color.Red;
            this.StatusLabel.Location = new System.Drawing.Point(337, 131);
            this.StatusLabel.Name = StringTable.GetCodePage(7248);
            this.StatusLabel.Size = new System.Drawing.Size(41, 12);
            this.StatusLabel.TabIndex = 13;
            this.StatusLabel.Text = DecodeCodePageText1212();
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Location = new System.Drawing.Point(250, 152);
            this.HintLabel.Name = StringTable.GetCodePage(7274);
            this.HintLabel.Size = new System.Drawing.Size(215, 12);
            this.HintLabel.TabIndex = 6;
            this.HintLabel.Text = DecodeCodePageText135();
            // 
            // ReverseLabel
            // 
            this.ReverseLabel.AutoSize = true;
            this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
            this.ReverseLabel.Name = StringTable.GetCodePage(7300);
            this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
            this.ReverseLabel.TabIndex = 5;
            this.ReverseLabel.Text = DecodeUtf7Text117();
            // 
            // HelpLinkLabel
            // 
            this.HelpLinkLabel.AutoSize = true;
            this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
            this.HelpLinkLabel.Name = StringTable.GetCodePage(7326);
            this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
            this.HelpLinkLabel.TabIndex = 1;
            this.HelpLinkLabel.TabStop = true;
            this.HelpLinkLabel.Text = DecodeUtf7Text122();
            this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkLabelClicked);
            // 
            // PreviewImage
            // 
            this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
            // Zoom keeps the 64x64 picture proportional.
            this.PreviewImage.Location = new System.Drawing.Point(325, 10);
            this.PreviewImage.Name = StringTable.GetCodePage(7352);
            this.PreviewImage.Size = new System.Drawing.Size(64, 64);
            this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewImage.TabIndex = 0;
            this.PreviewImage.TabStop = false;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(481, 388);
            this.ResetButton.Name = StringTable.GetCodePage(7378);
            this.ResetButton.Size = new System.Drawing.Size(75, 23);
            this.ResetButton.TabIndex = 2;
            this.ResetButton.Text = DecodeCodePageText148();
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.HandleCheckChanged);
            // 
            // BrowseButton2
            // 
            this.BrowseButton2.CausesValidation = false;
            // A button with DialogResult Cancel closes a modal dialog with that result after its
            // Click handler runs, unless the handler resets DialogResult.
            this.BrowseButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
            this.BrowseButton2.Name = StringTable.GetCodePage(7404);
            this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton2.TabIndex = 3;
            this.BrowseButton2.Text = DecodeCodePageText154();
            this.BrowseButton2.UseVisualStyleBackColor = true;
            this.BrowseButton2.Click += new System.EventHandler(this.OnLayoutCheckedChanged);
            // 
            // ClearButton
            // 
            this.ClearButton.CausesValidation = false;
            this.ClearButton.Location = new System.Drawing.Point(643, 388);
            this.ClearButton.Name = StringTable.GetCodePage(7430);
            this.ClearButton.Size = new System.Drawing.Size(75, 23);
            this.ClearButton.TabIndex = 4;
            this.ClearButton.Text = DecodeUtf32Text3();
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.OnFrameClick);
            // 
            // ImportButton
            // 
            this.ImportButton.CausesValidation = false;
            this.ImportButton.Location = new System.Drawing.Point(4, 388);
            this.ImportButton.Name = StringTable.GetCodePage(7456);
            this.ImportButton.Size = new System.Drawing.Size(90, 23);
            this.ImportButton.TabIndex = 5;
            this.ImportButton.Text = DecodeCodePageText30();
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.OnImportButtonClick);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(100, 388);
            this.OkButton.Name = StringTable.GetCodePage(7482);
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = DecodeShortCodePageText();
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OnPreviewChanged6);
            // 
            // PlotSettingsForm
            // 
            this.AcceptButton = this.ResetButton;
            // Sizes in this method are laid out for a 6x12 font unit. With font scaling, Windows
            // stretches them proportionally on other fonts and DPI; changing these numbers
            // rescales every control.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Escape clicks BrowseButton2, which carries DialogResult Cancel and skips validation.
            this.CancelButton = this.BrowseButton2;
            // With CausesValidation false on the form, focus moving to the form itself does not
            // trigger child validation.
            this.CausesValidation = false;
            // 722x418 holds the 384 px tab control plus the 34 px button strip.
            this.ClientSize = new System.Drawing.Size(722, 418);
            // Controls added earlier are on top in z-order. Here none overlap, so the order mainly
            // affects tab order ties.
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.BrowseButton2);
            // A fixed border and no maximize box keep the hard-coded layout from being stretched.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // The icon is also loaded from the resx by a key.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(DecodeSecondCodePageText())));
            // KeyPreview sends key events to the form before the focused control, so form-level
            // key handling sees keystrokes meant for the list and text boxes.
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = StringTable.GetCodePage(7508);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = DecodeUtf7Text4();
            // The Load handler runs once, after this method and before the form first shows. Code
            // that needs the controls filled belongs there, not in the constructor.
            this.Load += new System.EventHandler(this.HandleRotationChanged);
            // Layout resumes from the inside out: groups before their tab pages, pages before the
            // tab control, and the form last. ResumeLayout(false) does not lay out yet, and the
            // PerformLayout calls then size each AutoSize child once.
            this.MainTabControl.ResumeLayout(false);
            this.OptionsTab2.ResumeLayout(false);
            this.SaveGroup.ResumeLayout(false);
            this.SaveGroup.PerformLayout();
            this.ScopeGroup.ResumeLayout(false);
            this.ScopeGroup.PerformLayout();
            this.MappingGroup.ResumeLayout(false);
            this.MappingGroup.PerformLayout();
            this.LineTypeGroup.ResumeLayout(false);
            this.LineTypeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopiesNumeric)).EndInit();
            this.ColorGroup.ResumeLayout(false);
            this.ColorGroup.PerformLayout();
            this.FilterGroup.ResumeLayout(false);
            this.FilterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FramePreview)).EndInit();
            this.ExtraGroup.ResumeLayout(false);
            this.ExtraGroup.PerformLayout();
            this.PathGroup.ResumeLayout(false);
            this.PathGroup.PerformLayout();
            this.OptionsTab.ResumeLayout(false);
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetYNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleFactorNumeric)).EndInit();
            this.GridGroup.ResumeLayout(false);
            this.GridGroup.PerformLayout();
            this.LayerGroup.ResumeLayout(false);
            this.LayerGroup.PerformLayout();
            this.ListGroup.ResumeLayout(false);
            this.ListGroup.PerformLayout();
            this.NamingGroup.ResumeLayout(false);
            this.ProfileGroup.ResumeLayout(false);
            this.ProfileGroup.PerformLayout();
            this.MainTab.ResumeLayout(false);
            this.MainTab.PerformLayout();
            this.LayerContextMenu.ResumeLayout(false);
            this.FreezeGroup.ResumeLayout(false);
            this.FreezeGroup.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.detailsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColorSwatch)).EndInit();
            this.AdvancedTab.ResumeLayout(false);
            this.AdvancedTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).EndInit();
            // The form resumes last without an immediate layout; it lays out when first shown.
            this.ResumeLayout(false);

        }
    }
}
