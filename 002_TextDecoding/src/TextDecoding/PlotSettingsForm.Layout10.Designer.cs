using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


namespace TextDecoding
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class PlotSettingsForm : Form
    {
        public void InitializeComponent10()
        {

            // Every control is created and laid out only when this check passes. Otherwise the
            // method returns with none of the fields below assigned, and any later code that
            // touches them will find them null.
            if (Support.StringTable.IsFeatureEnabled(4576))
            {
                // Components owned by this container, such as LayerContextMenu, are disposed along
                // with it. Controls are disposed through the Controls tree instead.
                this.Components = new System.ComponentModel.Container();
                // Resources are looked up by the form type. RefreshButton, CloseButton and the
                // form icon load their images from here, so renaming or moving the form breaks
                // those lookups.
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
                this.PaperSpaceRadio = new System.Windows.Forms.RadioButton();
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
                this.FirstAmountTextBox = new System.Windows.Forms.TextBox();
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
                this.SpacingGroup = new System.Windows.Forms.GroupBox();
                this.MinimizeToTrayCheck = new System.Windows.Forms.CheckBox();
                this.AmountBox = new System.Windows.Forms.TextBox();
                this.LayerGroup = new System.Windows.Forms.GroupBox();
                this.LayerOptionCheck = new System.Windows.Forms.CheckBox();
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
                this.ProfileOptionCheck1 = new System.Windows.Forms.CheckBox();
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
                this.ExtraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
                // Each SuspendLayout here is paired with a ResumeLayout near the end of the
                // method. Adding a control to a container without keeping that pairing makes the
                // container lay itself out on every property change.
                this.MainTabControl.SuspendLayout();
                this.OptionsTab2.SuspendLayout();
                this.SaveGroup.SuspendLayout();
                this.ScopeGroup.SuspendLayout();
                this.MappingGroup.SuspendLayout();
                this.LineTypeGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)this.CopiesNumeric).BeginInit();
                this.ColorGroup.SuspendLayout();
                this.FilterGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)this.FramePreview).BeginInit();
                this.ExtraGroup.SuspendLayout();
                this.PathGroup.SuspendLayout();
                this.OptionsTab.SuspendLayout();
                this.OptionsGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)this.ScaleNumeric).BeginInit();
                ((System.ComponentModel.ISupportInitialize)this.OffsetYNumeric).BeginInit();
                ((System.ComponentModel.ISupportInitialize)this.ScaleFactorNumeric).BeginInit();
                this.SpacingGroup.SuspendLayout();
                this.LayerGroup.SuspendLayout();
                this.ListGroup.SuspendLayout();
                this.NamingGroup.SuspendLayout();
                this.ProfileGroup.SuspendLayout();
                this.MainTab.SuspendLayout();
                this.LayerContextMenu.SuspendLayout();
                this.FreezeGroup.SuspendLayout();
                this.optionsGroup.SuspendLayout();
                this.detailsGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)this.ColorSwatch).BeginInit();
                this.AdvancedTab.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)this.PreviewImage).BeginInit();
                // The form's own layout is suspended last and resumed last, so every child is
                // positioned before the form lays itself out.
                this.SuspendLayout();
                // Tab pages appear in the order they are added, not by their TabIndex values.
                this.MainTabControl.Controls.Add(this.OptionsTab2);
                this.MainTabControl.Controls.Add(this.OptionsTab);
                this.MainTabControl.Controls.Add(this.MainTab);
                this.MainTabControl.Controls.Add(this.AdvancedTab);
                // Docked at the top with a height of 384, the tab control leaves the strip from y
                // 388 to 411 for the bottom buttons, inside the 418-pixel client height.
                this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
                this.MainTabControl.Location = new System.Drawing.Point(0, 0);
                this.MainTabControl.Name = Support.StringTable.GetCodePage(4094);
                this.MainTabControl.SelectedIndex = 0;
                // Each page is 714 by 358 at (4, 22). That is the 722 by 384 control minus the tab
                // header and borders.
                this.MainTabControl.Size = new System.Drawing.Size(722, 384);
                this.MainTabControl.TabIndex = 0;

                this.OptionsTab2.Controls.Add(this.SaveGroup);
                this.OptionsTab2.Controls.Add(this.ScopeGroup);
                this.OptionsTab2.Controls.Add(this.MappingGroup);
                this.OptionsTab2.Controls.Add(this.LineTypeGroup);
                this.OptionsTab2.Controls.Add(this.ColorGroup);
                this.OptionsTab2.Controls.Add(this.FilterGroup);
                this.OptionsTab2.Controls.Add(this.ExtraGroup);
                this.OptionsTab2.Controls.Add(this.PathGroup);
                this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
                this.OptionsTab2.Name = Support.StringTable.GetCodePage(4116);
                this.OptionsTab2.Padding = new System.Windows.Forms.Padding(3);
                this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
                this.OptionsTab2.TabIndex = 0;
                this.OptionsTab2.Text = this.DecodeUtf8Guarded18();
                this.OptionsTab2.UseVisualStyleBackColor = true;
                this.SaveGroup.Controls.Add(this.StatusLabel2);
                this.SaveGroup.Controls.Add(this.PlotToFileCheckBox);
                this.SaveGroup.Controls.Add(this.ErrorLabel);
                this.SaveGroup.Controls.Add(this.SortLabel);
                this.SaveGroup.Controls.Add(this.LocationComboBox);
                this.SaveGroup.Controls.Add(this.ShadePlotCombo);
                this.SaveGroup.Location = new System.Drawing.Point(6, 286);
                this.SaveGroup.Name = Support.StringTable.GetCodePage(4138);
                this.SaveGroup.Size = new System.Drawing.Size(348, 67);
                this.SaveGroup.TabIndex = 8;
                this.SaveGroup.TabStop = false;
                this.SaveGroup.Text = this.DecodeUtf8Guarded15();

                this.StatusLabel2.AutoSize = true;
                this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
                this.StatusLabel2.Name = Support.StringTable.GetCodePage(4160);
                this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
                this.StatusLabel2.TabIndex = 13;
                this.StatusLabel2.Text = this.DecodeCodePageGuarded34();
                // MouseHover fires once per hover pause, not on every mouse movement.
                this.StatusLabel2.MouseHover += new System.EventHandler(this.OnStatusLabelHover);

                this.PlotToFileCheckBox.AutoSize = true;
                this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
                this.PlotToFileCheckBox.Name = Support.StringTable.GetCodePage(4182);
                this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
                this.PlotToFileCheckBox.TabIndex = 12;
                this.PlotToFileCheckBox.Text = this.DecodeCodePage10();
                this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
                // Both checking and unchecking raise CheckedChanged, so the handler sees every
                // toggle.
                this.PlotToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick4);

                this.ErrorLabel.AutoSize = true;
                this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
                this.ErrorLabel.Name = Support.StringTable.GetCodePage(4204);
                this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
                this.ErrorLabel.TabIndex = 10;
                this.ErrorLabel.Text = this.DecodeUtf32Guarded20A();

                this.SortLabel.AutoSize = true;
                this.SortLabel.Location = new System.Drawing.Point(16, 43);
                this.SortLabel.Name = Support.StringTable.GetCodePage(4228);
                this.SortLabel.Size = new System.Drawing.Size(59, 12);
                this.SortLabel.TabIndex = 11;
                this.SortLabel.Text = this.DecodeUtf32Guarded20B();

                // DropDownList allows only the listed items to be chosen, so the selected index
                // always falls within the items or is -1 when nothing is chosen.
                this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // The combo starts disabled. Something outside this method has to enable it before
                // the user can pick a value.
                this.LocationComboBox.Enabled = false;
                this.LocationComboBox.FormattingEnabled = true;
                this.LocationComboBox.Items.AddRange(new object[] {
            this.DecodeUtf7Guarded18(),
            this.DecodeUtf32Guarded16A(),
            this.DecodeUtf8Plain6(),
            this.DecodeCodePagePlain8A(),
            this.DecodeUtf8Guarded21() });
                this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
                this.LocationComboBox.Name = Support.StringTable.GetCodePage(4252);
                this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
                this.LocationComboBox.TabIndex = 10;
                // SelectionChangeCommitted is raised only by user picks, not by setting
                // SelectedIndex in code, so filling the combo programmatically does not trigger
                // the handler.
                this.LocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnViewportToggled);

                this.ShadePlotCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ShadePlotCombo.Enabled = false;
                this.ShadePlotCombo.FormattingEnabled = true;
                this.ShadePlotCombo.Items.AddRange(new object[] {
            this.DecodeUtf7Guarded33A(),
            this.DecodeUtf7Guarded33B()});
                this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
                this.ShadePlotCombo.Name = Support.StringTable.GetCodePage(4276);
                this.ShadePlotCombo.Size = new System.Drawing.Size(130, 20);
                this.ShadePlotCombo.TabIndex = 8;

                // A transparent back colour lets the tab page's visual-style background show
                // through the group.
                this.ScopeGroup.BackColor = System.Drawing.Color.Transparent;
                this.ScopeGroup.Controls.Add(this.PreviewPanel);
                this.ScopeGroup.Controls.Add(this.PreviewPanel2);
                this.ScopeGroup.Controls.Add(this.ViewCombo);
                this.ScopeGroup.Controls.Add(this.LandscapeRadio);
                this.ScopeGroup.Controls.Add(this.DefaultModeRadio);
                this.ScopeGroup.Location = new System.Drawing.Point(360, 122);
                this.ScopeGroup.Name = Support.StringTable.GetCodePage(4300);
                this.ScopeGroup.Size = new System.Drawing.Size(348, 85);
                this.ScopeGroup.TabIndex = 5;
                this.ScopeGroup.TabStop = false;
                this.ScopeGroup.Text = this.DecodeCodePagePlain8B();

                this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
                this.PreviewPanel.Name = Support.StringTable.GetCodePage(4324);
                this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
                this.PreviewPanel.TabIndex = 10;
                this.PreviewPanel.Click += new System.EventHandler(this.OnPreviewPanelClick);
                // This panel draws its content in a Paint handler rather than holding an image, so
                // changes to it only show after the panel is invalidated.
                this.PreviewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RelayPaintFooter);
                this.PreviewPanel.MouseHover += new System.EventHandler(this.OnPreviewPanelHover);

                this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
                this.PreviewPanel2.Name = Support.StringTable.GetCodePage(4348);
                this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
                this.PreviewPanel2.TabIndex = 9;
                this.PreviewPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLayerStateChanged);

                this.ViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ViewCombo.FormattingEnabled = true;
                this.ViewCombo.Items.AddRange(new object[] {
            this.DecodeUtf8Guarded14A(),
            this.DecodeUtf32Guarded24A(),
            this.DecodeCodePagePlain10A(),
            this.DecodeUtf8Guarded14B()});
                this.ViewCombo.Location = new System.Drawing.Point(11, 59);
                this.ViewCombo.Name = Support.StringTable.GetCodePage(4372);
                this.ViewCombo.Size = new System.Drawing.Size(100, 20);
                this.ViewCombo.TabIndex = 5;
                // This handler is shared with DefaultModeRadio and PreviewPanel2's Paint, so it
                // must accept senders and event args of different types.
                this.ViewCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayerStateChanged);

                this.LandscapeRadio.AutoSize = true;
                this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
                this.LandscapeRadio.Name = Support.StringTable.GetCodePage(4396);
                this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
                this.LandscapeRadio.TabIndex = 1;
                this.LandscapeRadio.Text = this.DecodeUtf32Guarded16B();
                this.LandscapeRadio.UseVisualStyleBackColor = true;
                this.LandscapeRadio.CheckedChanged += new System.EventHandler(this.RelayEditEnd);

                this.DefaultModeRadio.AutoSize = true;
                // Radio buttons in the same container are mutually exclusive. Starting with this
                // one checked gives the group a defined state before the form is shown.
                this.DefaultModeRadio.Checked = true;
                this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
                this.DefaultModeRadio.Name = Support.StringTable.GetCodePage(4420);
                this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
                this.DefaultModeRadio.TabIndex = 0;
                this.DefaultModeRadio.TabStop = true;
                this.DefaultModeRadio.Text = this.DecodeCodePagePlain8C();
                this.DefaultModeRadio.UseVisualStyleBackColor = true;
                this.DefaultModeRadio.CheckedChanged += new System.EventHandler(this.OnLayerStateChanged);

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
                this.MappingGroup.Name = Support.StringTable.GetCodePage(4444);
                this.MappingGroup.Size = new System.Drawing.Size(348, 67);
                this.MappingGroup.TabIndex = 7;
                this.MappingGroup.TabStop = false;
                this.MappingGroup.Text = this.DecodeMappingTitle();

                this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ModeCombo.FormattingEnabled = true;
                this.ModeCombo.Items.AddRange(new object[] {
            this.DecodeCodePagePlain4A(),
            this.DecodeCodePagePlain4B()});
                this.ModeCombo.Location = new System.Drawing.Point(51, 26);
                this.ModeCombo.Name = Support.StringTable.GetCodePage(4468);
                this.ModeCombo.Size = new System.Drawing.Size(50, 20);
                this.ModeCombo.TabIndex = 8;
                this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFifteenthClick);

                this.NoteLabel.AutoSize = true;
                this.NoteLabel.Location = new System.Drawing.Point(10, 30);
                this.NoteLabel.Name = Support.StringTable.GetCodePage(4492);
                this.NoteLabel.Size = new System.Drawing.Size(35, 12);
                this.NoteLabel.TabIndex = 7;
                this.NoteLabel.Text = this.DecodeUtf32Guarded12();

                this.AllowCustomCheck.AutoSize = true;
                this.AllowCustomCheck.Checked = true;
                this.AllowCustomCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
                this.AllowCustomCheck.Name = Support.StringTable.GetCodePage(4516);
                this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
                this.AllowCustomCheck.TabIndex = 6;
                this.AllowCustomCheck.Text = this.DecodeUtf8Guarded12();
                this.AllowCustomCheck.UseVisualStyleBackColor = true;
                this.AllowCustomCheck.CheckedChanged += new System.EventHandler(this.OnAllowCustomChanged);

                this.CaptionLabel.AutoSize = true;
                this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
                this.CaptionLabel.Name = Support.StringTable.GetCodePage(4540);
                this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
                this.CaptionLabel.TabIndex = 5;
                this.CaptionLabel.Text = this.DecodeUtf7Plain8();

                this.CustomScaleLabel.AutoSize = true;
                this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
                this.CustomScaleLabel.Name = Support.StringTable.GetCodePage(4564);
                this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
                this.CustomScaleLabel.TabIndex = 4;
                this.CustomScaleLabel.Text = this.DecodeCodePagePlain4C();

                // This box and NameTextBox2 start disabled. Their Validating handlers therefore
                // cannot run until the boxes are enabled and receive focus.
                this.LabelTextBox.Enabled = false;
                this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
                this.LabelTextBox.Name = Support.StringTable.GetCodePage(4588);
                this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
                this.LabelTextBox.TabIndex = 3;
                this.LabelTextBox.Text = this.DecodeUtf8Plain1();
                this.LabelTextBox.TextChanged += new System.EventHandler(this.OnLabelTextChanged);
                // A Validating handler that sets Cancel keeps focus in the box. Only the buttons
                // below with CausesValidation false can be clicked past it.
                this.LabelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnLabelTextValidating);

                this.NameTextBox2.Enabled = false;
                this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
                this.NameTextBox2.Name = Support.StringTable.GetCodePage(4612);
                this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
                this.NameTextBox2.TabIndex = 2;
                this.NameTextBox2.Text = this.DecodeUtf7Plain1();
                this.NameTextBox2.TextChanged += new System.EventHandler(this.OnNameText2Changed);
                this.NameTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingName);

                this.DescriptionLabel.AutoSize = true;
                this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
                this.DescriptionLabel.Name = Support.StringTable.GetCodePage(4636);
                this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
                this.DescriptionLabel.TabIndex = 1;
                this.DescriptionLabel.Text = this.DecodeUtf7Plain5();
                this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                this.TitleLabel.AutoSize = true;
                this.TitleLabel.Location = new System.Drawing.Point(104, 15);
                this.TitleLabel.Name = Support.StringTable.GetCodePage(4660);
                this.TitleLabel.Size = new System.Drawing.Size(35, 12);
                this.TitleLabel.TabIndex = 0;
                this.TitleLabel.Text = this.DecodeCodePagePlain10B();
                this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
                this.LineTypeGroup.Controls.Add(this.PrintLabel);
                this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
                this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
                this.LineTypeGroup.Location = new System.Drawing.Point(360, 286);
                this.LineTypeGroup.Name = Support.StringTable.GetCodePage(4684);
                this.LineTypeGroup.Size = new System.Drawing.Size(348, 67);
                this.LineTypeGroup.TabIndex = 6;
                this.LineTypeGroup.TabStop = false;
                this.LineTypeGroup.Text = this.DecodeUtf32Guarded24B();

                this.ApplyScaleCheck.AutoSize = true;
                this.ApplyScaleCheck.Checked = true;
                this.ApplyScaleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
                this.ApplyScaleCheck.Name = Support.StringTable.GetCodePage(4708);
                this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
                this.ApplyScaleCheck.TabIndex = 3;
                this.ApplyScaleCheck.Text = this.DecodeCodePagePlain8E();
                this.ApplyScaleCheck.UseVisualStyleBackColor = true;

                this.PrintLabel.AutoSize = true;
                this.PrintLabel.Location = new System.Drawing.Point(183, 15);
                this.PrintLabel.Name = Support.StringTable.GetCodePage(4732);
                this.PrintLabel.Size = new System.Drawing.Size(59, 12);
                this.PrintLabel.TabIndex = 2;
                this.PrintLabel.Text = this.DecodeUtf7Guarded14A();

                this.AutoSaveCheck.AutoSize = true;
                this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
                this.AutoSaveCheck.Name = Support.StringTable.GetCodePage(4756);
                this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
                this.AutoSaveCheck.TabIndex = 3;
                this.AutoSaveCheck.Text = this.DecodeCodePageGuarded14();
                this.AutoSaveCheck.UseVisualStyleBackColor = true;

                this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
                // A decimal built from int[] {lo, mid, hi, flags}; {1, 0, 0, 0} is 1. With Minimum
                // 1 the copies count can never drop to zero.
                this.CopiesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                this.CopiesNumeric.Name = Support.StringTable.GetCodePage(4780);
                this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
                this.CopiesNumeric.TabIndex = 0;
                // The starting value equals the minimum, so it is valid under either order of
                // assignment.
                this.CopiesNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

                this.ColorGroup.Controls.Add(this.BrowseButton3);
                this.ColorGroup.Controls.Add(this.CustomRadio);
                this.ColorGroup.Controls.Add(this.StandardRadio);
                this.ColorGroup.Location = new System.Drawing.Point(360, 213);
                this.ColorGroup.Name = Support.StringTable.GetCodePage(4804);
                this.ColorGroup.Size = new System.Drawing.Size(348, 67);
                this.ColorGroup.TabIndex = 4;
                this.ColorGroup.TabStop = false;
                this.ColorGroup.Text = this.DecodeUtf32Guarded16C();

                this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
                this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
                this.BrowseButton3.Name = Support.StringTable.GetCodePage(4828);
                this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
                this.BrowseButton3.TabIndex = 2;
                this.BrowseButton3.UseVisualStyleBackColor = true;
                this.BrowseButton3.Click += new System.EventHandler(this.OnPreferencesClick);

                this.CustomRadio.AutoSize = true;
                this.CustomRadio.Location = new System.Drawing.Point(171, 28);
                this.CustomRadio.Name = Support.StringTable.GetCodePage(4852);
                this.CustomRadio.Size = new System.Drawing.Size(71, 16);
                this.CustomRadio.TabIndex = 1;
                this.CustomRadio.Text = this.DecodeCodePagePlain8F();
                this.CustomRadio.UseVisualStyleBackColor = true;
                this.CustomRadio.CheckedChanged += new System.EventHandler(this.OnAddFolderClick);

                this.StandardRadio.AutoSize = true;
                this.StandardRadio.Checked = true;
                this.StandardRadio.Location = new System.Drawing.Point(11, 28);
                this.StandardRadio.Name = Support.StringTable.GetCodePage(4876);
                this.StandardRadio.Size = new System.Drawing.Size(71, 16);
                this.StandardRadio.TabIndex = 0;
                this.StandardRadio.TabStop = true;
                this.StandardRadio.Text = this.DecodeCodePagePlain8G();
                this.StandardRadio.UseVisualStyleBackColor = true;

                this.FilterGroup.Controls.Add(this.MultiFrameCheck);
                this.FilterGroup.Controls.Add(this.AllLayersRadio);
                this.FilterGroup.Controls.Add(this.PaperSpaceRadio);
                this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
                this.FilterGroup.Controls.Add(this.FramePreview);
                this.FilterGroup.Location = new System.Drawing.Point(360, 6);
                this.FilterGroup.Name = Support.StringTable.GetCodePage(4900);
                this.FilterGroup.Size = new System.Drawing.Size(348, 110);
                this.FilterGroup.TabIndex = 3;
                this.FilterGroup.TabStop = false;
                this.FilterGroup.Text = this.DecodeUtf7Guarded32();

                this.MultiFrameCheck.AutoSize = true;
                this.MultiFrameCheck.Checked = true;
                this.MultiFrameCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
                this.MultiFrameCheck.Name = Support.StringTable.GetCodePage(4924);
                this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
                this.MultiFrameCheck.TabIndex = 14;
                this.MultiFrameCheck.Text = this.DecodeUtf8Guarded25();
                this.MultiFrameCheck.UseVisualStyleBackColor = true;
                // MultiFrameCheck and the three space radios share one handler, so the preview can
                // react to any change in this group.
                this.MultiFrameCheck.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);

                this.AllLayersRadio.AutoSize = true;
                this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
                this.AllLayersRadio.Name = Support.StringTable.GetCodePage(4948);
                this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
                this.AllLayersRadio.TabIndex = 13;
                this.AllLayersRadio.Text = this.DecodeUtf32Guarded36();
                this.AllLayersRadio.UseVisualStyleBackColor = true;
                this.AllLayersRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);

                this.PaperSpaceRadio.AutoSize = true;
                this.PaperSpaceRadio.Location = new System.Drawing.Point(11, 40);
                this.PaperSpaceRadio.Name = Support.StringTable.GetCodePage(4972);
                this.PaperSpaceRadio.Size = new System.Drawing.Size(125, 16);
                this.PaperSpaceRadio.TabIndex = 12;
                this.PaperSpaceRadio.Text = this.DecodeCodePageGuarded18();
                this.PaperSpaceRadio.UseVisualStyleBackColor = true;
                this.PaperSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);

                this.ModelSpaceRadio.AutoSize = true;
                this.ModelSpaceRadio.Checked = true;
                this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
                this.ModelSpaceRadio.Name = Support.StringTable.GetCodePage(4996);
                this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
                this.ModelSpaceRadio.TabIndex = 11;
                this.ModelSpaceRadio.TabStop = true;
                this.ModelSpaceRadio.Text = this.DecodeCodePagePlain8H();
                this.ModelSpaceRadio.UseVisualStyleBackColor = true;
                this.ModelSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);

                this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
                this.FramePreview.Location = new System.Drawing.Point(172, 19);
                this.FramePreview.Name = Support.StringTable.GetCodePage(5020);
                this.FramePreview.Size = new System.Drawing.Size(145, 65);
                this.FramePreview.TabIndex = 6;
                this.FramePreview.TabStop = false;

                this.ExtraGroup.Controls.Add(this.MoveDownButton);
                this.ExtraGroup.Controls.Add(this.RefreshButton);
                this.ExtraGroup.Controls.Add(this.LanguageCombo);
                this.ExtraGroup.Controls.Add(this.CategoryComboBox);
                this.ExtraGroup.Controls.Add(this.TypeComboBox);
                this.ExtraGroup.Controls.Add(this.PrefixLabel);
                this.ExtraGroup.Controls.Add(this.SizeLabel);
                this.ExtraGroup.Controls.Add(this.StatusLabel3);
                this.ExtraGroup.Location = new System.Drawing.Point(6, 6);
                this.ExtraGroup.Name = Support.StringTable.GetCodePage(5044);
                this.ExtraGroup.Size = new System.Drawing.Size(348, 110);
                this.ExtraGroup.TabIndex = 0;
                this.ExtraGroup.TabStop = false;
                this.ExtraGroup.Text = this.DecodeCodePagePlain8I();

                this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
                this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
                this.MoveDownButton.Name = Support.StringTable.GetCodePage(5068);
                this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
                this.MoveDownButton.TabIndex = 7;
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Click += new System.EventHandler(this.OnAnimateChanged);

                this.RefreshButton.Image = (System.Drawing.Image)resources.GetObject(this.DecodeCodePageGuarded21());
                this.RefreshButton.Location = new System.Drawing.Point(297, 80);
                this.RefreshButton.Name = Support.StringTable.GetCodePage(5092);
                this.RefreshButton.Size = new System.Drawing.Size(23, 23);
                this.RefreshButton.TabIndex = 6;
                this.RefreshButton.UseVisualStyleBackColor = true;
                this.RefreshButton.Click += new System.EventHandler(this.OnWindowLoadClick);

                this.LanguageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.LanguageCombo.FormattingEnabled = true;
                this.LanguageCombo.Location = new System.Drawing.Point(81, 82);
                this.LanguageCombo.Name = Support.StringTable.GetCodePage(5116);
                this.LanguageCombo.Size = new System.Drawing.Size(210, 20);
                this.LanguageCombo.TabIndex = 5;

                // A fixed drop-down height of 212 pixels caps the list at that height and scrolls
                // longer lists. IntegralHeight false keeps the height from being rounded to whole
                // items.
                this.CategoryComboBox.DropDownHeight = 212;
                this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.CategoryComboBox.FormattingEnabled = true;
                this.CategoryComboBox.IntegralHeight = false;
                this.CategoryComboBox.Location = new System.Drawing.Point(81, 50);
                this.CategoryComboBox.Name = Support.StringTable.GetCodePage(5140);
                this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
                this.CategoryComboBox.TabIndex = 4;
                this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ForwardActivatedEvent);
                this.CategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleValidatingCancel);

                this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.TypeComboBox.FormattingEnabled = true;
                this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
                this.TypeComboBox.Name = Support.StringTable.GetCodePage(5164);
                this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
                this.TypeComboBox.TabIndex = 3;
                this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTypeSelectionChanged);
                this.TypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleOwnerValidating);

                this.PrefixLabel.AutoSize = true;
                this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
                this.PrefixLabel.Name = Support.StringTable.GetCodePage(5188);
                this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
                this.PrefixLabel.TabIndex = 2;
                this.PrefixLabel.Text = this.DecodeUtf32Guarded20C();

                this.SizeLabel.AutoSize = true;
                this.SizeLabel.Location = new System.Drawing.Point(16, 53);
                this.SizeLabel.Name = Support.StringTable.GetCodePage(5212);
                this.SizeLabel.Size = new System.Drawing.Size(59, 12);
                this.SizeLabel.TabIndex = 1;
                this.SizeLabel.Text = this.DecodeUtf7Guarded14B();

                this.StatusLabel3.AutoSize = true;
                this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
                this.StatusLabel3.Name = Support.StringTable.GetCodePage(5236);
                this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
                this.StatusLabel3.TabIndex = 0;
                this.StatusLabel3.Text = this.DecodeUtf8Plain10();

                this.PathGroup.Controls.Add(this.AuthorLabel);
                this.PathGroup.Controls.Add(this.CloseButton);
                this.PathGroup.Controls.Add(this.AmountTextBox);
                this.PathGroup.Controls.Add(this.FooterLabel);
                this.PathGroup.Controls.Add(this.FirstAmountTextBox);
                this.PathGroup.Controls.Add(this.PaperUnitsCombo);
                this.PathGroup.Controls.Add(this.ModeComboBox);
                this.PathGroup.Controls.Add(this.CustomScaleLabel2);
                this.PathGroup.Location = new System.Drawing.Point(6, 122);
                this.PathGroup.Name = Support.StringTable.GetCodePage(5260);
                this.PathGroup.Size = new System.Drawing.Size(348, 85);
                this.PathGroup.TabIndex = 1;
                this.PathGroup.TabStop = false;
                this.PathGroup.Text = this.DecodeUtf32Text12();

                this.AuthorLabel.AutoSize = true;
                this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
                this.AuthorLabel.Name = Support.StringTable.GetCodePage(5284);
                this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
                this.AuthorLabel.TabIndex = 13;
                this.AuthorLabel.Text = this.DecodeUtf32Text22();

                this.CloseButton.Image = (System.Drawing.Image)resources.GetObject(this.DecodeCodePageText1());
                this.CloseButton.Location = new System.Drawing.Point(297, 17);
                this.CloseButton.Name = Support.StringTable.GetCodePage(5308);
                this.CloseButton.Size = new System.Drawing.Size(23, 23);
                this.CloseButton.TabIndex = 6;
                this.CloseButton.UseVisualStyleBackColor = true;
                this.CloseButton.Click += new System.EventHandler(this.HandleMouseClick);

                this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
                this.AmountTextBox.Name = Support.StringTable.GetCodePage(5332);
                this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
                this.AmountTextBox.TabIndex = 12;
                this.AmountTextBox.Text = this.DecodeCodePageText28();
                this.AmountTextBox.TextChanged += new System.EventHandler(this.OnModeChanged5);
                this.AmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleKeyValidating2);

                this.FooterLabel.AutoSize = true;
                this.FooterLabel.Location = new System.Drawing.Point(219, 50);
                this.FooterLabel.Name = Support.StringTable.GetCodePage(5356);
                this.FooterLabel.Size = new System.Drawing.Size(11, 12);
                this.FooterLabel.TabIndex = 11;
                this.FooterLabel.Text = this.DecodeUtf32Text310();

                this.FirstAmountTextBox.Location = new System.Drawing.Point(81, 47);
                this.FirstAmountTextBox.Name = Support.StringTable.GetCodePage(5380);
                this.FirstAmountTextBox.Size = new System.Drawing.Size(55, 21);
                this.FirstAmountTextBox.TabIndex = 9;
                this.FirstAmountTextBox.Text = this.DecodeUtf7Text15();
                this.FirstAmountTextBox.TextChanged += new System.EventHandler(this.OnFirstAmountChanged);
                this.FirstAmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnFirstAmountValidating);

                this.PaperUnitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.PaperUnitsCombo.FormattingEnabled = true;
                this.PaperUnitsCombo.Items.AddRange(new object[] {
            this.DecodeUtf7Text25(),
            this.DecodeUtf7Text36()});
                this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
                this.PaperUnitsCombo.Name = Support.StringTable.GetCodePage(5404);
                this.PaperUnitsCombo.Size = new System.Drawing.Size(60, 20);
                this.PaperUnitsCombo.TabIndex = 8;
                // A change of index here fires the handler even when the change is made in code.
                this.PaperUnitsCombo.SelectedIndexChanged += new System.EventHandler(this.HandleTwentyEighthClick);

                this.ModeComboBox.DropDownHeight = 212;
                this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ModeComboBox.FormattingEnabled = true;
                this.ModeComboBox.IntegralHeight = false;
                // The handler is wired after the items are added, so filling the list does not
                // fire it. No item is selected at first, so SelectedIndex starts at -1.
                this.ModeComboBox.Items.AddRange(new object[] {
            this.DecodeUtf7Text49(),
            this.DecodeUtf8Text18(),
            this.DecodeUtf32Text42(),
            this.DecodeUtf8Text24(),
            this.DecodeUtf32Text54(),
            this.DecodeUtf8Text3(),
            this.DecodeUtf8Text45(),
            this.DecodeCodePageText33(),
            this.DecodeUtf8Text52(),
            this.DecodeUtf32Text65(),
            this.DecodeCodePageText45(),
            this.DecodeCodePageText5(),
            this.DecodeCodePageText6(),
            this.DecodeUtf32Text75(),
            this.DecodeUtf32Text84(),
            this.DecodeModeItem15(),
            this.DecodeCodePageText74(),
            this.DecodeUtf32Text94(),
            this.DecodeUtf8Text73(),
            this.DecodeCodePageText82(),
            this.DecodeUtf7Text52()});
                this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
                this.ModeComboBox.Name = Support.StringTable.GetCodePage(5428);
                this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
                this.ModeComboBox.TabIndex = 7;
                this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged10);

                this.CustomScaleLabel2.AutoSize = true;
                this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
                this.CustomScaleLabel2.Name = Support.StringTable.GetCodePage(5452);
                this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
                this.CustomScaleLabel2.TabIndex = 6;
                this.CustomScaleLabel2.Text = this.DecodeCodePageText9();

                this.OptionsTab.Controls.Add(this.OptionsGroup);
                this.OptionsTab.Controls.Add(this.SpacingGroup);
                this.OptionsTab.Controls.Add(this.LayerGroup);
                this.OptionsTab.Controls.Add(this.ListGroup);
                this.OptionsTab.Controls.Add(this.NamingGroup);
                this.OptionsTab.Controls.Add(this.ProfileGroup);
                this.OptionsTab.Location = new System.Drawing.Point(4, 22);
                this.OptionsTab.Name = Support.StringTable.GetCodePage(5476);
                this.OptionsTab.Padding = new System.Windows.Forms.Padding(3);
                this.OptionsTab.Size = new System.Drawing.Size(714, 358);
                this.OptionsTab.TabIndex = 1;
                this.OptionsTab.Text = this.DecodeUtf32Text106();
                this.OptionsTab.UseVisualStyleBackColor = true;

                this.OptionsGroup.Controls.Add(this.EnableScale);
                this.OptionsGroup.Controls.Add(this.ScaleLabel);
                this.OptionsGroup.Controls.Add(this.PreviewLabel);
                this.OptionsGroup.Controls.Add(this.WidthLabel);
                this.OptionsGroup.Controls.Add(this.ScaleNumeric);
                this.OptionsGroup.Controls.Add(this.OffsetYNumeric);
                this.OptionsGroup.Controls.Add(this.ScaleFactorNumeric);
                this.OptionsGroup.Controls.Add(this.ProfileLabel);
                this.OptionsGroup.Controls.Add(this.TitleLabel2);
                this.OptionsGroup.Location = new System.Drawing.Point(360, 252);
                this.OptionsGroup.Name = Support.StringTable.GetCodePage(5500);
                this.OptionsGroup.Size = new System.Drawing.Size(348, 101);
                this.OptionsGroup.TabIndex = 8;
                this.OptionsGroup.TabStop = false;
                this.OptionsGroup.Text = this.DecodeUtf32Text11();

                this.EnableScale.AutoSize = true;
                this.EnableScale.Location = new System.Drawing.Point(32, 75);
                this.EnableScale.Name = Support.StringTable.GetCodePage(5524);
                this.EnableScale.Size = new System.Drawing.Size(102, 16);
                this.EnableScale.TabIndex = 3;
                this.EnableScale.Text = this.DecodeCodePageText106();
                this.EnableScale.UseVisualStyleBackColor = true;
                this.EnableScale.CheckedChanged += new System.EventHandler(this.OnOrientationChanged12);

                this.ScaleLabel.AutoSize = true;
                this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
                this.ScaleLabel.Name = Support.StringTable.GetCodePage(5548);
                this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
                this.ScaleLabel.TabIndex = 2;
                this.ScaleLabel.Text = this.DecodeCodePageText118();

                this.PreviewLabel.AutoSize = true;
                this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
                this.PreviewLabel.Name = Support.StringTable.GetCodePage(5572);
                this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
                this.PreviewLabel.TabIndex = 2;
                this.PreviewLabel.Text = this.DecodeCodePageText1211();

                this.WidthLabel.AutoSize = true;
                this.WidthLabel.Location = new System.Drawing.Point(206, 22);
                this.WidthLabel.Name = Support.StringTable.GetCodePage(5596);
                this.WidthLabel.Size = new System.Drawing.Size(11, 12);
                this.WidthLabel.TabIndex = 2;
                this.WidthLabel.Text = this.DecodeCodePageText132();

                // Increment 2, Maximum 1000 and Value 50. Minimum keeps its default of 0, so the
                // spinner steps 50, 52, 54 and so on within 0 to 1000.
                this.ScaleNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
                this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
                this.ScaleNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                this.ScaleNumeric.Name = Support.StringTable.GetCodePage(5620);
                this.ScaleNumeric.Size = new System.Drawing.Size(60, 21);
                this.ScaleNumeric.TabIndex = 1;
                this.ScaleNumeric.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});

                this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
                // Range 0 to 10 with a start of 1. ScaleFactorNumeric below uses the same range
                // and start.
                this.OffsetYNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
                this.OffsetYNumeric.Name = Support.StringTable.GetCodePage(5644);
                this.OffsetYNumeric.Size = new System.Drawing.Size(60, 21);
                this.OffsetYNumeric.TabIndex = 1;
                this.OffsetYNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

                this.ScaleFactorNumeric.Location = new System.Drawing.Point(140, 20);
                this.ScaleFactorNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
                this.ScaleFactorNumeric.Name = Support.StringTable.GetCodePage(5668);
                this.ScaleFactorNumeric.Size = new System.Drawing.Size(60, 21);
                this.ScaleFactorNumeric.TabIndex = 1;
                this.ScaleFactorNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

                this.ProfileLabel.AutoSize = true;
                this.ProfileLabel.Location = new System.Drawing.Point(51, 49);
                this.ProfileLabel.Name = Support.StringTable.GetCodePage(5692);
                this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
                this.ProfileLabel.TabIndex = 0;
                this.ProfileLabel.Text = this.DecodeUtf7Text62();

                this.TitleLabel2.AutoSize = true;
                this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
                this.TitleLabel2.Name = Support.StringTable.GetCodePage(5716);
                this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
                this.TitleLabel2.TabIndex = 0;
                this.TitleLabel2.Text = this.DecodeUtf8Text82();

                this.SpacingGroup.Controls.Add(this.MinimizeToTrayCheck);
                this.SpacingGroup.Controls.Add(this.AmountBox);
                this.SpacingGroup.Location = new System.Drawing.Point(360, 199);
                this.SpacingGroup.Name = Support.StringTable.GetCodePage(5740);
                this.SpacingGroup.Size = new System.Drawing.Size(348, 47);
                this.SpacingGroup.TabIndex = 7;
                this.SpacingGroup.TabStop = false;
                this.SpacingGroup.Text = this.DecodeUtf8Text93();

                this.MinimizeToTrayCheck.AutoSize = true;
                this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
                this.MinimizeToTrayCheck.Name = Support.StringTable.GetCodePage(5764);
                this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
                this.MinimizeToTrayCheck.TabIndex = 1;
                this.MinimizeToTrayCheck.Text = this.DecodeUtf32Text122();
                this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
                this.MinimizeToTrayCheck.CheckedChanged += new System.EventHandler(this.OnSelectionActivated);

                // The box starts disabled. Its Validating handler only matters once it has been
                // enabled.
                this.AmountBox.Enabled = false;
                this.AmountBox.Location = new System.Drawing.Point(140, 20);
                this.AmountBox.Name = Support.StringTable.GetCodePage(5788);
                this.AmountBox.Size = new System.Drawing.Size(60, 21);
                this.AmountBox.TabIndex = 0;
                this.AmountBox.Text = this.DecodeUtf8Text1010();
                this.AmountBox.TextChanged += new System.EventHandler(this.OnAmountBoxChanged);
                this.AmountBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLookupEntry);

                this.LayerGroup.Controls.Add(this.LayerOptionCheck);
                this.LayerGroup.Controls.Add(this.AllowTelemetry);
                this.LayerGroup.Controls.Add(this.ConfirmCheck);
                this.LayerGroup.Controls.Add(this.AllowRemote);
                this.LayerGroup.Location = new System.Drawing.Point(360, 127);
                this.LayerGroup.Name = Support.StringTable.GetCodePage(5812);
                this.LayerGroup.Size = new System.Drawing.Size(348, 66);
                this.LayerGroup.TabIndex = 6;
                this.LayerGroup.TabStop = false;
                this.LayerGroup.Text = this.DecodeCodePageText149();

                this.LayerOptionCheck.AutoSize = true;
                this.LayerOptionCheck.Location = new System.Drawing.Point(10, 44);
                this.LayerOptionCheck.Name = Support.StringTable.GetCodePage(5836);
                this.LayerOptionCheck.Size = new System.Drawing.Size(60, 16);
                this.LayerOptionCheck.TabIndex = 5;
                this.LayerOptionCheck.Text = this.DecodeUtf7Text74();
                this.LayerOptionCheck.UseVisualStyleBackColor = true;

                this.AllowTelemetry.AutoSize = true;
                this.AllowTelemetry.Checked = true;
                this.AllowTelemetry.CheckState = System.Windows.Forms.CheckState.Checked;
                this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
                this.AllowTelemetry.Name = Support.StringTable.GetCodePage(5860);
                this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
                this.AllowTelemetry.TabIndex = 4;
                this.AllowTelemetry.Text = this.DecodeCodePageText155();
                this.AllowTelemetry.UseVisualStyleBackColor = true;

                this.ConfirmCheck.AutoSize = true;
                this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
                this.ConfirmCheck.Name = Support.StringTable.GetCodePage(5884);
                this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
                this.ConfirmCheck.TabIndex = 3;
                this.ConfirmCheck.Text = this.DecodeUtf8Text11();
                this.ConfirmCheck.UseVisualStyleBackColor = true;

                this.AllowRemote.AutoSize = true;
                this.AllowRemote.Checked = true;
                this.AllowRemote.CheckState = System.Windows.Forms.CheckState.Checked;
                this.AllowRemote.Location = new System.Drawing.Point(10, 22);
                this.AllowRemote.Name = Support.StringTable.GetCodePage(5908);
                this.AllowRemote.Size = new System.Drawing.Size(60, 16);
                this.AllowRemote.TabIndex = 0;
                this.AllowRemote.Text = this.DecodeUtf8Text126();
                this.AllowRemote.UseVisualStyleBackColor = true;

                this.ListGroup.Controls.Add(this.CaptionLabel2);
                this.ListGroup.Controls.Add(this.MinimizeOnCloseCheck);
                this.ListGroup.Controls.Add(this.NameTextBox);
                this.ListGroup.Controls.Add(this.RatioBox);
                this.ListGroup.Controls.Add(this.ModeOneRadio);
                this.ListGroup.Controls.Add(this.ColorAsGrayRadio);
                this.ListGroup.Controls.Add(this.ModeFourRadio);
                this.ListGroup.Location = new System.Drawing.Point(360, 6);
                this.ListGroup.Name = Support.StringTable.GetCodePage(5932);
                this.ListGroup.Size = new System.Drawing.Size(348, 115);
                this.ListGroup.TabIndex = 4;
                this.ListGroup.TabStop = false;
                this.ListGroup.Text = this.DecodeUtf32Text132();

                this.CaptionLabel2.AutoSize = true;
                this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
                this.CaptionLabel2.Name = Support.StringTable.GetCodePage(5956);
                this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
                this.CaptionLabel2.TabIndex = 12;
                this.CaptionLabel2.Text = this.DecodeListCaptionText();

                this.MinimizeOnCloseCheck.AutoSize = true;
                this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
                this.MinimizeOnCloseCheck.Name = Support.StringTable.GetCodePage(5980);
                this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
                this.MinimizeOnCloseCheck.TabIndex = 11;
                this.MinimizeOnCloseCheck.Text = this.DecodeCodePageText168();
                this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;

                this.NameTextBox.Location = new System.Drawing.Point(140, 88);
                this.NameTextBox.Name = Support.StringTable.GetCodePage(6004);
                this.NameTextBox.Size = new System.Drawing.Size(60, 21);
                this.NameTextBox.TabIndex = 10;
                this.NameTextBox.Text = this.DecodeCodePageText175();
                this.NameTextBox.TextChanged += new System.EventHandler(this.OnNameTextChanged);
                this.NameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateFieldEntry);

                // RatioBox starts disabled like AmountBox. Its TextChanged handler still fires if
                // code assigns Text while it is disabled.
                this.RatioBox.Enabled = false;
                this.RatioBox.Location = new System.Drawing.Point(140, 61);
                this.RatioBox.Name = Support.StringTable.GetCodePage(6028);
                this.RatioBox.Size = new System.Drawing.Size(60, 21);
                this.RatioBox.TabIndex = 9;
                this.RatioBox.Text = this.DecodeRatioDefaultText();
                this.RatioBox.TextChanged += new System.EventHandler(this.OnDataReady);
                this.RatioBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingRelayJ);

                this.ModeOneRadio.AutoSize = true;
                this.ModeOneRadio.Checked = true;
                this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
                this.ModeOneRadio.Name = Support.StringTable.GetCodePage(6052);
                this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
                this.ModeOneRadio.TabIndex = 8;
                this.ModeOneRadio.TabStop = true;
                this.ModeOneRadio.Text = this.DecodeUtf32Text142();
                this.ModeOneRadio.UseVisualStyleBackColor = true;
                // Only ModeOneRadio and ModeFourRadio have handlers. Each one sees both the check
                // and the uncheck that happen when the selection moves between radios.
                this.ModeOneRadio.CheckedChanged += new System.EventHandler(this.OnBrowseEnd);

                this.ColorAsGrayRadio.AutoSize = true;
                this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
                this.ColorAsGrayRadio.Name = Support.StringTable.GetCodePage(6076);
                this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
                this.ColorAsGrayRadio.TabIndex = 7;
                this.ColorAsGrayRadio.Text = this.DecodeCodePageText196();
                this.ColorAsGrayRadio.UseVisualStyleBackColor = true;

                this.ModeFourRadio.AutoSize = true;
                this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
                this.ModeFourRadio.Name = Support.StringTable.GetCodePage(6100);
                this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
                this.ModeFourRadio.TabIndex = 6;
                this.ModeFourRadio.Text = this.DecodeUtf7Text93();
                this.ModeFourRadio.UseVisualStyleBackColor = true;
                this.ModeFourRadio.CheckedChanged += new System.EventHandler(this.HandleStartClick);

                this.NamingGroup.Controls.Add(this.ApplyButton);
                this.NamingGroup.Controls.Add(this.ExportButton);
                this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
                this.NamingGroup.Location = new System.Drawing.Point(6, 127);
                this.NamingGroup.Name = Support.StringTable.GetCodePage(6124);
                this.NamingGroup.Size = new System.Drawing.Size(348, 226);
                this.NamingGroup.TabIndex = 2;
                this.NamingGroup.TabStop = false;
                this.NamingGroup.Text = this.DecodeUtf7Text013();

                this.ApplyButton.Location = new System.Drawing.Point(243, 47);
                this.ApplyButton.Name = Support.StringTable.GetCodePage(6148);
                this.ApplyButton.Size = new System.Drawing.Size(75, 23);
                this.ApplyButton.TabIndex = 2;
                this.ApplyButton.Text = this.DecodeCodePageText01();
                this.ApplyButton.UseVisualStyleBackColor = true;
                this.ApplyButton.Click += new System.EventHandler(this.OnSizeChanged3);

                this.ExportButton.Location = new System.Drawing.Point(243, 18);
                this.ExportButton.Name = Support.StringTable.GetCodePage(6172);
                this.ExportButton.Size = new System.Drawing.Size(75, 23);
                this.ExportButton.TabIndex = 1;
                this.ExportButton.Text = this.DecodeUtf8Text016();
                this.ExportButton.UseVisualStyleBackColor = true;
                this.ExportButton.Click += new System.EventHandler(this.OnSaveAsClick2);

                this.LayoutsCheckedList.FormattingEnabled = true;
                this.LayoutsCheckedList.Location = new System.Drawing.Point(6, 18);
                this.LayoutsCheckedList.Name = Support.StringTable.GetCodePage(6196);
                this.LayoutsCheckedList.Size = new System.Drawing.Size(231, 196);
                this.LayoutsCheckedList.TabIndex = 0;

                this.ProfileGroup.Controls.Add(this.PlotPaperSpaceCheck);
                this.ProfileGroup.Controls.Add(this.HideObjectsCheck);
                this.ProfileGroup.Controls.Add(this.AutoCheckBox);
                this.ProfileGroup.Controls.Add(this.BrowseButton);
                this.ProfileGroup.Controls.Add(this.BlockNameTextBox);
                this.ProfileGroup.Controls.Add(this.ProfileOptionCheck1);
                this.ProfileGroup.Controls.Add(this.ProfileOptionCheck2);
                this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
                this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
                this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
                this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
                this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
                this.ProfileGroup.Name = Support.StringTable.GetCodePage(6220);
                this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
                this.ProfileGroup.TabIndex = 1;
                this.ProfileGroup.TabStop = false;
                this.ProfileGroup.Text = this.DecodeCodePageText025();

                this.PlotPaperSpaceCheck.AutoSize = true;
                this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
                this.PlotPaperSpaceCheck.Name = Support.StringTable.GetCodePage(6244);
                this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
                this.PlotPaperSpaceCheck.TabIndex = 13;
                this.PlotPaperSpaceCheck.Text = this.DecodeCodePageText03();
                this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
                this.PlotPaperSpaceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);

                this.HideObjectsCheck.AutoSize = true;
                this.HideObjectsCheck.Checked = true;
                this.HideObjectsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
                this.HideObjectsCheck.Name = Support.StringTable.GetCodePage(6268);
                this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
                this.HideObjectsCheck.TabIndex = 10;
                this.HideObjectsCheck.Text = this.DecodeCodePageText044();
                this.HideObjectsCheck.UseVisualStyleBackColor = true;

                this.AutoCheckBox.AutoSize = true;
                this.AutoCheckBox.Checked = true;
                this.AutoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
                this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
                this.AutoCheckBox.Name = Support.StringTable.GetCodePage(6292);
                this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
                this.AutoCheckBox.TabIndex = 9;
                this.AutoCheckBox.Text = this.DecodeUtf8Text029();
                this.AutoCheckBox.UseVisualStyleBackColor = true;
                this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.OnResetClick7);

                this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
                this.BrowseButton.Location = new System.Drawing.Point(178, 82);
                this.BrowseButton.Name = Support.StringTable.GetCodePage(6316);
                this.BrowseButton.Size = new System.Drawing.Size(23, 23);
                this.BrowseButton.TabIndex = 8;
                this.BrowseButton.UseVisualStyleBackColor = true;
                this.BrowseButton.Click += new System.EventHandler(this.OnBrowseBlockClick);

                this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
                this.BlockNameTextBox.Name = Support.StringTable.GetCodePage(6340);
                this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
                this.BlockNameTextBox.TabIndex = 6;

                this.ProfileOptionCheck1.AutoSize = true;
                this.ProfileOptionCheck1.Checked = true;
                this.ProfileOptionCheck1.CheckState = System.Windows.Forms.CheckState.Checked;
                this.ProfileOptionCheck1.Location = new System.Drawing.Point(234, 40);
                this.ProfileOptionCheck1.Name = Support.StringTable.GetCodePage(6364);
                this.ProfileOptionCheck1.Size = new System.Drawing.Size(72, 16);
                this.ProfileOptionCheck1.TabIndex = 4;
                this.ProfileOptionCheck1.Text = this.DecodeUtf7Text0210();
                this.ProfileOptionCheck1.UseVisualStyleBackColor = true;

                this.ProfileOptionCheck2.AutoSize = true;
                this.ProfileOptionCheck2.Checked = true;
                this.ProfileOptionCheck2.CheckState = System.Windows.Forms.CheckState.Checked;
                this.ProfileOptionCheck2.Location = new System.Drawing.Point(10, 40);
                this.ProfileOptionCheck2.Name = Support.StringTable.GetCodePage(6390);
                this.ProfileOptionCheck2.Size = new System.Drawing.Size(48, 16);
                this.ProfileOptionCheck2.TabIndex = 4;
                this.ProfileOptionCheck2.Text = this.DecodeProfileOptionText2();
                this.ProfileOptionCheck2.UseVisualStyleBackColor = true;

                this.PlotLineweightsCheck.AutoSize = true;
                this.PlotLineweightsCheck.Checked = true;
                this.PlotLineweightsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
                this.PlotLineweightsCheck.Name = Support.StringTable.GetCodePage(6416);
                this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
                this.PlotLineweightsCheck.TabIndex = 3;
                this.PlotLineweightsCheck.Text = this.DecodeLineweightsText();
                this.PlotLineweightsCheck.UseVisualStyleBackColor = true;

                this.AlternateSourceCheck.AutoSize = true;
                this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
                this.AlternateSourceCheck.Name = Support.StringTable.GetCodePage(6442);
                this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
                this.AlternateSourceCheck.TabIndex = 2;
                this.AlternateSourceCheck.Text = this.DecodeUtf32Text019();
                this.AlternateSourceCheck.UseVisualStyleBackColor = true;
                this.AlternateSourceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);

                this.ApplyPlotOptionsCheck.AutoSize = true;
                this.ApplyPlotOptionsCheck.Checked = true;
                this.ApplyPlotOptionsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
                this.ApplyPlotOptionsCheck.Name = Support.StringTable.GetCodePage(6468);
                this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
                this.ApplyPlotOptionsCheck.TabIndex = 1;
                this.ApplyPlotOptionsCheck.Text = this.DecodeUtf8Text049();
                this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;

                this.PlotTransparencyCheck.AutoSize = true;
                this.PlotTransparencyCheck.Checked = true;
                this.PlotTransparencyCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
                this.PlotTransparencyCheck.Name = Support.StringTable.GetCodePage(6494);
                this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
                this.PlotTransparencyCheck.TabIndex = 0;
                this.PlotTransparencyCheck.Text = this.DecodeUtf7Text04();
                this.PlotTransparencyCheck.UseVisualStyleBackColor = true;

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
                this.MainTab.Name = Support.StringTable.GetCodePage(6520);
                this.MainTab.Size = new System.Drawing.Size(714, 358);
                this.MainTab.TabIndex = 2;
                this.MainTab.Text = this.DecodeCodePageText052();
                this.MainTab.UseVisualStyleBackColor = true;

                // With a flat style and a border size of 0, only the image shows. Clicking can
                // therefore swap the image to show state.
                this.expandButton.FlatAppearance.BorderSize = 0;
                this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
                this.expandButton.Location = new System.Drawing.Point(506, 328);
                this.expandButton.Name = Support.StringTable.GetCodePage(6546);
                this.expandButton.Size = new System.Drawing.Size(24, 24);
                this.expandButton.TabIndex = 16;
                this.expandButton.UseVisualStyleBackColor = true;
                this.expandButton.Click += new System.EventHandler(this.OnViewClick);

                // For DragDrop to be raised, the DragEnter handler must set a drop effect other
                // than None.
                this.ItemsListView.AllowDrop = true;
                this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PathColumn,
            this.DateColumn,
            this.NameColumn,
            this.ColorColumn,
            this.StateColumn});
                // The context menu comes from the Components container, so it is disposed with the
                // form.
                this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
                // FullRowSelect lets a click anywhere in a row select it, not only the first
                // column.
                this.ItemsListView.FullRowSelect = true;
                this.ItemsListView.Location = new System.Drawing.Point(3, 37);
                this.ItemsListView.Name = Support.StringTable.GetCodePage(6572);
                this.ItemsListView.ShowItemToolTips = true;
                this.ItemsListView.Size = new System.Drawing.Size(497, 319);
                this.ItemsListView.TabIndex = 10;
                this.ItemsListView.UseCompatibleStateImageBehavior = false;
                // Column widths only show in Details view. Columns with no width set keep the
                // default.
                this.ItemsListView.View = System.Windows.Forms.View.Details;
                this.ItemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClick);
                this.ItemsListView.SelectedIndexChanged += new System.EventHandler(this.OnItemsSelectionChanged);
                this.ItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDragEnter2);
                this.ItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop2);
                // KeyDown here fires after the form's own KeyDown, because KeyPreview is set on
                // the form.
                this.ItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyHandled);

                this.PathColumn.Text = this.DecodeUtf32Text02();
                this.PathColumn.Width = 80;
                this.DateColumn.Text = this.DecodeUtf8Text055();
                this.DateColumn.Width = 180;
                this.NameColumn.Text = this.DecodeUtf32Text032();
                this.ColorColumn.Text = this.DecodeUtf8Text063();
                this.StateColumn.Text = this.DecodeUtf32Text043();
                this.StateColumn.Width = 110;

                this.LayerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditMenuItem,
            this.FileMenuItem,
            this.MenuSeparator,
            this.ViewMenuItem,
            this.ExtraMenuItem});
                this.LayerContextMenu.Name = Support.StringTable.GetCodePage(6598);
                this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);

                this.EditMenuItem.Name = Support.StringTable.GetCodePage(6624);
                this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
                this.EditMenuItem.Text = this.DecodeUtf7Text054();
                this.EditMenuItem.Click += new System.EventHandler(this.ForwardCheckedEvent);

                this.FileMenuItem.Name = Support.StringTable.GetCodePage(6650);
                this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
                this.FileMenuItem.Text = this.DecodeCodePageText062();
                this.FileMenuItem.Click += new System.EventHandler(this.OnFileMenuClick);

                this.MenuSeparator.Name = Support.StringTable.GetCodePage(6676);
                this.MenuSeparator.Size = new System.Drawing.Size(275, 6);

                this.ViewMenuItem.Name = Support.StringTable.GetCodePage(6702);
                this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
                this.ViewMenuItem.Text = this.DecodeUtf8Text078();
                this.ViewMenuItem.Click += new System.EventHandler(this.OnViewMenuClick);

                this.ExtraMenuItem.Name = Support.StringTable.GetCodePage(6728);
                this.ExtraMenuItem.Size = new System.Drawing.Size(278, 24);
                this.ExtraMenuItem.Text = this.DecodeExtraMenuText();
                this.ExtraMenuItem.Click += new System.EventHandler(this.OnLabelClick);

                this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
                this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
                this.FreezeGroup.Name = Support.StringTable.GetCodePage(6754);
                this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
                this.FreezeGroup.TabIndex = 15;
                this.FreezeGroup.TabStop = false;
                this.FreezeGroup.Text = this.DecodeUtf32Text055();

                this.ShowTrayIconCheck.AutoSize = true;
                this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
                this.ShowTrayIconCheck.Name = Support.StringTable.GetCodePage(6780);
                this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
                this.ShowTrayIconCheck.TabIndex = 3;
                this.ShowTrayIconCheck.Text = this.DecodeCodePageText076();
                this.ShowTrayIconCheck.UseVisualStyleBackColor = true;

                this.CountLabel.AutoSize = true;
                this.CountLabel.Location = new System.Drawing.Point(514, 13);
                this.CountLabel.Name = Support.StringTable.GetCodePage(6806);
                this.CountLabel.Size = new System.Drawing.Size(71, 12);
                this.CountLabel.TabIndex = 12;
                this.CountLabel.Text = this.DecodeCodePageText085();

                this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
                this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
                this.optionsGroup.Location = new System.Drawing.Point(506, 158);
                this.optionsGroup.Name = Support.StringTable.GetCodePage(6832);
                this.optionsGroup.Size = new System.Drawing.Size(200, 65);
                this.optionsGroup.TabIndex = 11;
                this.optionsGroup.TabStop = false;
                this.optionsGroup.Text = this.DecodeCodePageText09();

                this.PrimaryCheckBox.AutoSize = true;
                this.PrimaryCheckBox.Checked = true;
                this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
                this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
                this.PrimaryCheckBox.Name = Support.StringTable.GetCodePage(6858);
                this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
                this.PrimaryCheckBox.TabIndex = 1;
                this.PrimaryCheckBox.Text = this.DecodeCodePageText107();
                this.PrimaryCheckBox.UseVisualStyleBackColor = true;
                this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.OnMultiFrameChanged3);

                this.AutoDefaultCheck.AutoSize = true;
                this.AutoDefaultCheck.Checked = true;
                this.AutoDefaultCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
                this.AutoDefaultCheck.Name = Support.StringTable.GetCodePage(6884);
                this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
                this.AutoDefaultCheck.TabIndex = 0;
                this.AutoDefaultCheck.Text = this.DecodeAutoDefaultText();
                this.AutoDefaultCheck.UseVisualStyleBackColor = true;
                this.AutoDefaultCheck.CheckedChanged += new System.EventHandler(this.OnDrawLayoutPreview);

                this.detailsGroup.Controls.Add(this.ColorSwatch);
                this.detailsGroup.Location = new System.Drawing.Point(506, 37);
                this.detailsGroup.Name = Support.StringTable.GetCodePage(6910);
                this.detailsGroup.Size = new System.Drawing.Size(200, 115);
                this.detailsGroup.TabIndex = 9;
                this.detailsGroup.TabStop = false;
                this.detailsGroup.Text = this.DecodeUtf32Text063();

                this.ColorSwatch.BackColor = System.Drawing.Color.Transparent;
                this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
                this.ColorSwatch.Name = Support.StringTable.GetCodePage(6936);
                this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
                // Zoom keeps the image's aspect ratio inside the 180 by 80 box.
                this.ColorSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.ColorSwatch.TabIndex = 8;
                this.ColorSwatch.TabStop = false;

                this.SaveButton.Location = new System.Drawing.Point(89, 8);
                this.SaveButton.Name = Support.StringTable.GetCodePage(6962);
                this.SaveButton.Size = new System.Drawing.Size(75, 23);
                this.SaveButton.TabIndex = 1;
                this.SaveButton.Text = this.DecodeUtf8Text089();
                this.SaveButton.UseVisualStyleBackColor = true;
                this.SaveButton.Click += new System.EventHandler(this.OnViewportChanged6);

                this.DeleteButton.Location = new System.Drawing.Point(8, 8);
                this.DeleteButton.Name = Support.StringTable.GetCodePage(6988);
                this.DeleteButton.Size = new System.Drawing.Size(75, 23);
                this.DeleteButton.TabIndex = 0;
                this.DeleteButton.Text = this.DecodeUtf8Text093();
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Click += new System.EventHandler(this.OnCheckAllChanged2);

                // MoveDownButton2, MoveUpButton and RemoveButton start disabled. They only become
                // usable once something enables them, presumably after a selection in the list.
                this.MoveDownButton2.Enabled = false;
                this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
                this.MoveDownButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
                this.MoveDownButton2.Name = Support.StringTable.GetCodePage(7014);
                this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
                this.MoveDownButton2.TabIndex = 6;
                this.MoveDownButton2.Text = this.DecodeCodePageText11();
                this.MoveDownButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.MoveDownButton2.UseVisualStyleBackColor = true;
                this.MoveDownButton2.Click += new System.EventHandler(this.OnCopyPathClicked);

                this.MoveUpButton.Enabled = false;
                this.MoveUpButton.Image = global::QuickPlot.Properties.Resources.FileUp;
                this.MoveUpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.MoveUpButton.Location = new System.Drawing.Point(332, 8);
                this.MoveUpButton.Name = Support.StringTable.GetCodePage(7040);
                this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
                this.MoveUpButton.TabIndex = 5;
                this.MoveUpButton.Text = this.DecodeCodePageText12();
                this.MoveUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Click += new System.EventHandler(this.OnCenterChanged3);

                this.RemoveButton.Enabled = false;
                this.RemoveButton.Image = global::QuickPlot.Properties.Resources.FileRemove;
                this.RemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.RemoveButton.Location = new System.Drawing.Point(448, 8);
                this.RemoveButton.Name = Support.StringTable.GetCodePage(7066);
                this.RemoveButton.Size = new System.Drawing.Size(52, 23);
                this.RemoveButton.TabIndex = 4;
                this.RemoveButton.Text = this.DecodeUtf32Text074();
                this.RemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.RemoveButton.UseVisualStyleBackColor = true;
                this.RemoveButton.Click += new System.EventHandler(this.HandleFilterChanged4);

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
                this.AdvancedTab.Name = Support.StringTable.GetCodePage(7092);
                this.AdvancedTab.Size = new System.Drawing.Size(714, 358);
                this.AdvancedTab.TabIndex = 4;
                this.AdvancedTab.Text = this.DecodeCodePageText136();
                this.AdvancedTab.UseVisualStyleBackColor = true;

                this.RunLabel.AutoSize = true;
                this.RunLabel.Location = new System.Drawing.Point(310, 109);
                this.RunLabel.Name = Support.StringTable.GetCodePage(7118);
                this.RunLabel.Size = new System.Drawing.Size(95, 12);
                this.RunLabel.TabIndex = 24;
                this.RunLabel.Text = this.DecodeCodePageText144();

                this.TopMostCheck.AutoSize = true;
                this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
                this.TopMostCheck.Name = Support.StringTable.GetCodePage(7144);
                this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
                this.TopMostCheck.TabIndex = 0;
                this.TopMostCheck.Text = this.DecodeUtf32Text086();
                this.TopMostCheck.UseVisualStyleBackColor = true;
                this.TopMostCheck.CheckedChanged += new System.EventHandler(this.OnCancelClicked);

                this.SupportLink.AutoSize = true;
                this.SupportLink.Location = new System.Drawing.Point(331, 218);
                this.SupportLink.Name = Support.StringTable.GetCodePage(7170);
                this.SupportLink.Size = new System.Drawing.Size(53, 12);
                this.SupportLink.TabIndex = 22;
                this.SupportLink.TabStop = true;
                this.SupportLink.Text = this.DecodeUtf8Text102();
                this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);

                this.HelpLink.AutoSize = true;
                this.HelpLink.Location = new System.Drawing.Point(319, 240);
                this.HelpLink.Name = Support.StringTable.GetCodePage(7196);
                this.HelpLink.Size = new System.Drawing.Size(77, 12);
                this.HelpLink.TabIndex = 19;
                this.HelpLink.TabStop = true;
                this.HelpLink.Text = this.DecodeUtf8Text117();
                this.HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);

                this.VersionLabel.AutoSize = true;
                this.VersionLabel.Location = new System.Drawing.Point(319, 174);
                this.VersionLabel.Name = Support.StringTable.GetCodePage(7222);
                this.VersionLabel.Size = new System.Drawing.Size(77, 12);
                this.VersionLabel.TabIndex = 16;
                this.VersionLabel.Text = this.DecodeUtf7Text082();

                this.StatusLabel.AutoSize = true;
                // Red marks this label as a status warning.
                this.StatusLabel.ForeColor = System.Drawing.Color.Red;
                this.StatusLabel.Location = new System.Drawing.Point(337, 131);
                this.StatusLabel.Name = Support.StringTable.GetCodePage(7248);
                this.StatusLabel.Size = new System.Drawing.Size(41, 12);
                this.StatusLabel.TabIndex = 13;
                this.StatusLabel.Text = this.DecodeCodePageText159();

                this.HintLabel.AutoSize = true;
                this.HintLabel.Location = new System.Drawing.Point(250, 152);
                this.HintLabel.Name = Support.StringTable.GetCodePage(7274);
                this.HintLabel.Size = new System.Drawing.Size(215, 12);
                this.HintLabel.TabIndex = 6;
                this.HintLabel.Text = this.DecodeCodePageText16();

                this.ReverseLabel.AutoSize = true;
                this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
                this.ReverseLabel.Name = Support.StringTable.GetCodePage(7300);
                this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
                this.ReverseLabel.TabIndex = 5;
                this.ReverseLabel.Text = this.DecodeUtf8Text124();

                this.HelpLinkLabel.AutoSize = true;
                this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
                this.HelpLinkLabel.Name = Support.StringTable.GetCodePage(7326);
                this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
                this.HelpLinkLabel.TabIndex = 1;
                this.HelpLinkLabel.TabStop = true;
                this.HelpLinkLabel.Text = this.DecodeUtf7Text092();
                this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);

                this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
                this.PreviewImage.Location = new System.Drawing.Point(325, 10);
                this.PreviewImage.Name = Support.StringTable.GetCodePage(7352);
                this.PreviewImage.Size = new System.Drawing.Size(64, 64);
                this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.PreviewImage.TabIndex = 0;
                this.PreviewImage.TabStop = false;

                this.ResetButton.Location = new System.Drawing.Point(481, 388);
                this.ResetButton.Name = Support.StringTable.GetCodePage(7378);
                this.ResetButton.Size = new System.Drawing.Size(75, 23);
                this.ResetButton.TabIndex = 2;
                this.ResetButton.Text = this.DecodeUtf8Text();
                this.ResetButton.UseVisualStyleBackColor = true;
                this.ResetButton.Click += new System.EventHandler(this.HandleCheckChanged);

                // With CausesValidation false, a failing Validating handler on a text box does not
                // block this button. Its DialogResult of Cancel closes the modal dialog after the
                // Click handler runs.
                this.BrowseButton2.CausesValidation = false;
                this.BrowseButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
                this.BrowseButton2.Name = Support.StringTable.GetCodePage(7404);
                this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
                this.BrowseButton2.TabIndex = 3;
                this.BrowseButton2.Text = this.DecodeConfiguredText();
                this.BrowseButton2.UseVisualStyleBackColor = true;
                this.BrowseButton2.Click += new System.EventHandler(this.OnLayoutCheckedChanged);

                // ClearButton and ImportButton also bypass validation, so they can be clicked
                // while another field is invalid.
                this.ClearButton.CausesValidation = false;
                this.ClearButton.Location = new System.Drawing.Point(643, 388);
                this.ClearButton.Name = Support.StringTable.GetCodePage(7430);
                this.ClearButton.Size = new System.Drawing.Size(75, 23);
                this.ClearButton.TabIndex = 4;
                this.ClearButton.Text = this.DecodeFallbackText();
                this.ClearButton.UseVisualStyleBackColor = true;
                this.ClearButton.Click += new System.EventHandler(this.OnFrameClick);

                this.ImportButton.CausesValidation = false;
                this.ImportButton.Location = new System.Drawing.Point(4, 388);
                this.ImportButton.Name = Support.StringTable.GetCodePage(7456);
                this.ImportButton.Size = new System.Drawing.Size(90, 23);
                this.ImportButton.TabIndex = 5;
                this.ImportButton.Text = this.DecodeSecondaryText();
                this.ImportButton.UseVisualStyleBackColor = true;
                this.ImportButton.Click += new System.EventHandler(this.OnImportClick);

                this.OkButton.Location = new System.Drawing.Point(100, 388);
                this.OkButton.Name = Support.StringTable.GetCodePage(7482);
                this.OkButton.Size = new System.Drawing.Size(75, 23);
                this.OkButton.TabIndex = 6;
                this.OkButton.Text = this.DecodeUtf32Text5();
                this.OkButton.UseVisualStyleBackColor = true;
                this.OkButton.Click += new System.EventHandler(this.OnPreviewChanged6);

                // Enter clicks ResetButton and Escape clicks BrowseButton2, except where a focused
                // control consumes those keys.
                this.AcceptButton = this.ResetButton;
                // Layout was designed for a 6 by 12 font cell. On systems with a different font
                // size, positions and sizes scale by that ratio.
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.BrowseButton2;
                // With CausesValidation false on the form itself, focus moving to the form does
                // not trigger validation of the control that had focus.
                this.CausesValidation = false;
                // 722 wide matches the tab control width. 418 tall fits the 384-pixel tab area
                // plus the 23-pixel buttons at y 388.
                this.ClientSize = new System.Drawing.Size(722, 418);
                this.Controls.Add(this.OkButton);
                this.Controls.Add(this.ImportButton);
                this.Controls.Add(this.ClearButton);
                this.Controls.Add(this.ResetButton);
                this.Controls.Add(this.MainTabControl);
                this.Controls.Add(this.BrowseButton2);
                // A fixed border and no maximize box keep the absolute positions above valid,
                // because the form cannot be resized.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = (System.Drawing.Icon)resources.GetObject(this.DecodeUtf7Text2());
                // KeyPreview lets the form handle keys before the focused control does.
                this.KeyPreview = true;
                this.MaximizeBox = false;
                this.Name = Support.StringTable.GetCodePage(7508);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = this.DecodeDefaultText();
                // Load runs after this method and before the first show. Values set there override
                // the defaults set here.
                this.Load += new System.EventHandler(this.HandleRotationChanged);
                // Layout is resumed without an immediate pass. PerformLayout on each group then
                // applies its AutoSize children once.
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
                ((System.ComponentModel.ISupportInitialize)this.CopiesNumeric).EndInit();
                this.ColorGroup.ResumeLayout(false);
                this.ColorGroup.PerformLayout();
                this.FilterGroup.ResumeLayout(false);
                this.FilterGroup.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)this.FramePreview).EndInit();
                this.ExtraGroup.ResumeLayout(false);
                this.ExtraGroup.PerformLayout();
                this.PathGroup.ResumeLayout(false);
                this.PathGroup.PerformLayout();
                this.OptionsTab.ResumeLayout(false);
                this.OptionsGroup.ResumeLayout(false);
                this.OptionsGroup.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)this.ScaleNumeric).EndInit();
                ((System.ComponentModel.ISupportInitialize)this.OffsetYNumeric).EndInit();
                ((System.ComponentModel.ISupportInitialize)this.ScaleFactorNumeric).EndInit();
                this.SpacingGroup.ResumeLayout(false);
                this.SpacingGroup.PerformLayout();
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
                ((System.ComponentModel.ISupportInitialize)this.ColorSwatch).EndInit();
                this.AdvancedTab.ResumeLayout(false);
                this.AdvancedTab.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)this.PreviewImage).EndInit();
                // The final ResumeLayout(false) leaves the form's own layout pass to happen when
                // the form is first shown.
                this.ResumeLayout(false);
            }
        }
    }
}
