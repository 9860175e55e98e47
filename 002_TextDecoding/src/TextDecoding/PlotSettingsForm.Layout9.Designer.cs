namespace TextDecoding
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuickPlot.Properties;

    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Builds every control of the settings dialog, sets its layout and wires its event
        /// handlers. It creates four tabs, the row of buttons below them, the context menu for the
        /// file list and the form's own properties.
        /// </summary>
        public void InitializeComponent9()
        {
            // The controls are created and wired only when this check returns false. When it
            // returns true the method returns without creating any of them.
            if (Support.StringTable.IsFeatureEnabled(0xb68))
            {
            }
            else
            {
                // This container owns components that are not child controls, such as the context
                // menu built below, so they are disposed along with the form.
                this.Components = new Container();
                // The resource manager is keyed on this form's type. It supplies the refresh and
                // close button images and the form icon further down.
                ComponentResourceManager manager = new ComponentResourceManager(typeof(PlotSettingsForm));
                this.MainTabControl = new TabControl();
                this.OptionsTab2 = new TabPage();
                this.SaveGroup = new GroupBox();
                this.StatusLabel2 = new Label();
                this.PlotToFileCheckBox = new CheckBox();
                this.ErrorLabel = new Label();
                this.SortLabel = new Label();
                this.LocationComboBox = new ComboBox();
                this.ShadePlotCombo = new ComboBox();
                this.ScopeGroup = new GroupBox();
                this.PreviewPanel = new Panel();
                this.PreviewPanel2 = new Panel();
                this.ViewCombo = new ComboBox();
                this.LandscapeRadio = new RadioButton();
                this.DefaultModeRadio = new RadioButton();
                this.MappingGroup = new GroupBox();
                this.ModeCombo = new ComboBox();
                this.NoteLabel = new Label();
                this.AllowCustomCheck = new CheckBox();
                this.CaptionLabel = new Label();
                this.CustomScaleLabel = new Label();
                this.LabelTextBox = new TextBox();
                this.NameTextBox2 = new TextBox();
                this.DescriptionLabel = new Label();
                this.TitleLabel = new Label();
                this.LineTypeGroup = new GroupBox();
                this.ApplyScaleCheck = new CheckBox();
                this.PrintLabel = new Label();
                this.AutoSaveCheck = new CheckBox();
                this.CopiesNumeric = new NumericUpDown();
                this.ColorGroup = new GroupBox();
                this.BrowseButton3 = new Button();
                this.CustomRadio = new RadioButton();
                this.StandardRadio = new RadioButton();
                this.FilterGroup = new GroupBox();
                this.MultiFrameCheck = new CheckBox();
                this.AllLayersRadio = new RadioButton();
                this.PaperSpaceRadio = new RadioButton();
                this.ModelSpaceRadio = new RadioButton();
                this.FramePreview = new PictureBox();
                this.ExtraGroup = new GroupBox();
                this.MoveDownButton = new Button();
                this.RefreshButton = new Button();
                this.LanguageCombo = new ComboBox();
                this.CategoryComboBox = new ComboBox();
                this.TypeComboBox = new ComboBox();
                this.PrefixLabel = new Label();
                this.SizeLabel = new Label();
                this.StatusLabel3 = new Label();
                this.PathGroup = new GroupBox();
                this.AuthorLabel = new Label();
                this.CloseButton = new Button();
                this.AmountTextBox = new TextBox();
                this.FooterLabel = new Label();
                this.SizeTextBox = new TextBox();
                this.PaperUnitsCombo = new ComboBox();
                this.ModeComboBox = new ComboBox();
                this.CustomScaleLabel2 = new Label();
                this.OptionsTab = new TabPage();
                this.OptionsGroup = new GroupBox();
                this.EnableScale = new CheckBox();
                this.ScaleLabel = new Label();
                this.PreviewLabel = new Label();
                this.WidthLabel = new Label();
                this.ScaleNumeric = new NumericUpDown();
                this.OffsetYNumeric = new NumericUpDown();
                this.ScaleFactorNumeric = new NumericUpDown();
                this.ProfileLabel = new Label();
                this.TitleLabel2 = new Label();
                this.SpacingGroup = new GroupBox();
                this.MinimizeToTrayCheck = new CheckBox();
                this.AmountBox = new TextBox();
                this.LayerGroup = new GroupBox();
                this.ExtraLayerCheck = new CheckBox();
                this.AllowTelemetry = new CheckBox();
                this.ConfirmCheck = new CheckBox();
                this.AllowRemote = new CheckBox();
                this.ListGroup = new GroupBox();
                this.CaptionLabel2 = new Label();
                this.MinimizeOnCloseCheck = new CheckBox();
                this.NameTextBox = new TextBox();
                this.RatioBox = new TextBox();
                this.ModeOneRadio = new RadioButton();
                this.ColorAsGrayRadio = new RadioButton();
                this.ModeFourRadio = new RadioButton();
                this.NamingGroup = new GroupBox();
                this.ApplyButton = new Button();
                this.ExportButton = new Button();
                this.LayoutsCheckedList = new CheckedListBox();
                this.ProfileGroup = new GroupBox();
                this.PlotPaperSpaceCheck = new CheckBox();
                this.HideObjectsCheck = new CheckBox();
                this.AutoCheckBox = new CheckBox();
                this.BrowseButton = new Button();
                this.BlockNameTextBox = new TextBox();
                this.DisplayOptionCheck = new CheckBox();
                this.DisplayOptionCheck2 = new CheckBox();
                this.PlotLineweightsCheck = new CheckBox();
                this.AlternateSourceCheck = new CheckBox();
                this.ApplyPlotOptionsCheck = new CheckBox();
                this.PlotTransparencyCheck = new CheckBox();
                this.MainTab = new TabPage();
                this.expandButton = new Button();
                this.ItemsListView = new ListView();
                this.PathColumn = new ColumnHeader();
                this.DateColumn = new ColumnHeader();
                this.NameColumn = new ColumnHeader();
                this.ColorColumn = new ColumnHeader();
                this.StateColumn = new ColumnHeader();
                // The menu is passed the components container so the container owns it and
                // disposes it with the form.
                this.LayerContextMenu = new ContextMenuStrip(this.Components);
                this.EditMenuItem = new ToolStripMenuItem();
                this.FileMenuItem = new ToolStripMenuItem();
                this.MenuSeparator = new ToolStripSeparator();
                this.ViewMenuItem = new ToolStripMenuItem();
                this.LabelMenuItem = new ToolStripMenuItem();
                this.FreezeGroup = new GroupBox();
                this.ShowTrayIconCheck = new CheckBox();
                this.CountLabel = new Label();
                this.optionsGroup = new GroupBox();
                this.PrimaryCheckBox = new CheckBox();
                this.AutoDefaultCheck = new CheckBox();
                this.detailsGroup = new GroupBox();
                this.ColorSwatch = new PictureBox();
                this.SaveButton = new Button();
                this.DeleteButton = new Button();
                this.MoveDownButton2 = new Button();
                this.MoveUpButton = new Button();
                this.RemoveButton = new Button();
                this.AdvancedTab = new TabPage();
                this.RunLabel = new Label();
                this.TopMostCheck = new CheckBox();
                this.SupportLink = new LinkLabel();
                this.HelpLink = new LinkLabel();
                this.VersionLabel = new Label();
                this.StatusLabel = new Label();
                this.HintLabel = new Label();
                this.ReverseLabel = new Label();
                this.HelpLinkLabel = new LinkLabel();
                this.PreviewImage = new PictureBox();
                this.ResetButton = new Button();
                this.BrowseButton2 = new Button();
                this.ClearButton = new Button();
                this.ImportButton = new Button();
                this.OkButton = new Button();
                // Each SuspendLayout and BeginInit here is paired with a ResumeLayout or EndInit
                // at the end of the method. This pauses layout and initialization while the
                // properties are set. Adding or removing a control means keeping both ends of its
                // pair.
                this.MainTabControl.SuspendLayout();
                this.OptionsTab2.SuspendLayout();
                this.SaveGroup.SuspendLayout();
                this.ScopeGroup.SuspendLayout();
                this.MappingGroup.SuspendLayout();
                this.LineTypeGroup.SuspendLayout();
                // BeginInit on a NumericUpDown delays range checks until EndInit. Because of that,
                // Minimum, Maximum and Value can be set in any order without Value being clamped
                // against a range that is only partly set.
                this.CopiesNumeric.BeginInit();
                this.ColorGroup.SuspendLayout();
                this.FilterGroup.SuspendLayout();
                ((ISupportInitialize) this.FramePreview).BeginInit();
                this.ExtraGroup.SuspendLayout();
                this.PathGroup.SuspendLayout();
                this.OptionsTab.SuspendLayout();
                this.OptionsGroup.SuspendLayout();
                this.ScaleNumeric.BeginInit();
                this.OffsetYNumeric.BeginInit();
                this.ScaleFactorNumeric.BeginInit();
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
                ((ISupportInitialize) this.ColorSwatch).BeginInit();
                this.AdvancedTab.SuspendLayout();
                ((ISupportInitialize) this.PreviewImage).BeginInit();
                // The form's own layout is suspended last and resumed last, after every child has
                // been built.
                base.SuspendLayout();
                // Tabs appear in the order they are added. Index 0 is the first tab shown, because
                // SelectedIndex is set to 0 below.
                this.MainTabControl.Controls.Add(this.OptionsTab2);
                this.MainTabControl.Controls.Add(this.OptionsTab);
                this.MainTabControl.Controls.Add(this.MainTab);
                this.MainTabControl.Controls.Add(this.AdvancedTab);
                // The tab control is docked to the top and is 0x2d2 = 722 wide, the same as the
                // form's client width. Its height of 0x180 = 384 leaves room for the button row at
                // y = 0x184 = 388, inside a client height of 0x1a2 = 418.
                this.MainTabControl.Dock = DockStyle.Top;
                this.MainTabControl.Location = new Point(0, 0);
                // Control names come from the string table by numeric id, not from literals. The
                // ids for these names step by 22 to 26 from one control to the next.
                this.MainTabControl.Name = Support.StringTable.GetCodePage(0xffe);
                this.MainTabControl.SelectedIndex = 0;
                this.MainTabControl.Size = new Size(0x2d2, 0x180);
                this.MainTabControl.TabIndex = 0;
                this.OptionsTab2.Controls.Add(this.SaveGroup);
                this.OptionsTab2.Controls.Add(this.ScopeGroup);
                this.OptionsTab2.Controls.Add(this.MappingGroup);
                this.OptionsTab2.Controls.Add(this.LineTypeGroup);
                this.OptionsTab2.Controls.Add(this.ColorGroup);
                this.OptionsTab2.Controls.Add(this.FilterGroup);
                this.OptionsTab2.Controls.Add(this.ExtraGroup);
                this.OptionsTab2.Controls.Add(this.PathGroup);
                // Every tab page sits at (4, 0x16) = (4, 22) and is 0x2ca by 0x166 = 714 by 358.
                // That fits inside the 722 by 384 tab control once the tab strip and borders are
                // taken out.
                this.OptionsTab2.Location = new Point(4, 0x16);
                this.OptionsTab2.Name = Support.StringTable.GetCodePage(4116);
                this.OptionsTab2.Padding = new Padding(3);
                this.OptionsTab2.Size = new Size(0x2ca, 0x166);
                this.OptionsTab2.TabIndex = 0;
                this.OptionsTab2.Text = DecodeUtf32Text2924();
                this.OptionsTab2.UseVisualStyleBackColor = true;
                this.SaveGroup.Controls.Add(this.StatusLabel2);
                this.SaveGroup.Controls.Add(this.PlotToFileCheckBox);
                this.SaveGroup.Controls.Add(this.ErrorLabel);
                this.SaveGroup.Controls.Add(this.SortLabel);
                this.SaveGroup.Controls.Add(this.LocationComboBox);
                this.SaveGroup.Controls.Add(this.ShadePlotCombo);
                // On this tab the groups form a two-column grid. Groups at x = 6 make the left
                // column and groups at x = 360 the right, and each is 0x15c = 348 wide.
                this.SaveGroup.Location = new Point(6, 0x11e);
                this.SaveGroup.Name = Support.StringTable.GetCodePage(4138);
                this.SaveGroup.Size = new Size(0x15c, 0x43);
                this.SaveGroup.TabIndex = 8;
                this.SaveGroup.TabStop = false;
                this.SaveGroup.Text = DecodeSaveGroupCaption();
                this.StatusLabel2.AutoSize = true;
                this.StatusLabel2.Location = new Point(0xd9, 0x2b);
                this.StatusLabel2.Name = Support.StringTable.GetCodePage(4160);
                this.StatusLabel2.Size = new Size(0x6b, 12);
                this.StatusLabel2.TabIndex = 13;
                this.StatusLabel2.Text = DecodeLegacyText2932();
                // This label reacts to the mouse hovering over it, not to clicks.
                this.StatusLabel2.MouseHover += new EventHandler(this.OnStatusLabelHover);
                this.PlotToFileCheckBox.AutoSize = true;
                this.PlotToFileCheckBox.Location = new Point(0xf1, 0x12);
                this.PlotToFileCheckBox.Name = Support.StringTable.GetCodePage(4182);
                this.PlotToFileCheckBox.Size = new Size(0x54, 0x10);
                this.PlotToFileCheckBox.TabIndex = 12;
                this.PlotToFileCheckBox.Text = DecodeLegacyText18();
                this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
                this.PlotToFileCheckBox.CheckedChanged += new EventHandler(this.OnRefreshClick4);
                this.ErrorLabel.AutoSize = true;
                this.ErrorLabel.Location = new Point(0x10, 0x11);
                this.ErrorLabel.Name = Support.StringTable.GetCodePage(4204);
                this.ErrorLabel.Size = new Size(0x3b, 12);
                this.ErrorLabel.TabIndex = 10;
                this.ErrorLabel.Text = DecodeUtf32Text2936();
                this.SortLabel.AutoSize = true;
                this.SortLabel.Location = new Point(0x10, 0x2b);
                this.SortLabel.Name = Support.StringTable.GetCodePage(4228);
                this.SortLabel.Size = new Size(0x3b, 12);
                this.SortLabel.TabIndex = 11;
                this.SortLabel.Text = DecodeUtf8Text2940();
                // DropDownList stops free text, so only the five items added below can be chosen.
                // The combo starts disabled and is enabled only by code elsewhere.
                this.LocationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.LocationComboBox.Enabled = false;
                this.LocationComboBox.FormattingEnabled = true;
                // The order of this array fixes each item's index, which SelectedIndex reports.
                // Reordering the items changes what any index-based handling picks up.
                this.LocationComboBox.Items.AddRange(new object[] { DecodeUtf32Text2944(), DecodeUtf32Text2948(), DecodeLegacyText0(), DecodeUtf8Text2952(), DecodeUtf8Text2956() });
                this.LocationComboBox.Location = new Point(0x51, 40);
                this.LocationComboBox.Name = Support.StringTable.GetCodePage(4252);
                this.LocationComboBox.Size = new Size(0x82, 20);
                this.LocationComboBox.TabIndex = 10;
                // SelectionChangeCommitted fires only when the user commits a choice, not when
                // code sets SelectedIndex. Programmatic changes therefore do not reach this
                // handler.
                this.LocationComboBox.SelectionChangeCommitted += new EventHandler(this.OnViewportToggled);
                // This combo also starts disabled and holds a fixed list of two items.
                this.ShadePlotCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.ShadePlotCombo.Enabled = false;
                this.ShadePlotCombo.FormattingEnabled = true;
                this.ShadePlotCombo.Items.AddRange(new object[] { DecodeUtf32Text2960(), DecodeUtf8Text2964() });
                this.ShadePlotCombo.Location = new Point(0x51, 14);
                this.ShadePlotCombo.Name = Support.StringTable.GetCodePage(4276);
                this.ShadePlotCombo.Size = new Size(0x82, 20);
                this.ShadePlotCombo.TabIndex = 8;
                // A transparent background lets the tab page show through behind this group.
                this.ScopeGroup.BackColor = Color.Transparent;
                this.ScopeGroup.Controls.Add(this.PreviewPanel);
                this.ScopeGroup.Controls.Add(this.PreviewPanel2);
                this.ScopeGroup.Controls.Add(this.ViewCombo);
                this.ScopeGroup.Controls.Add(this.LandscapeRadio);
                this.ScopeGroup.Controls.Add(this.DefaultModeRadio);
                this.ScopeGroup.Location = new Point(360, 0x7a);
                this.ScopeGroup.Name = Support.StringTable.GetCodePage(4300);
                this.ScopeGroup.Size = new Size(0x15c, 0x55);
                this.ScopeGroup.TabIndex = 5;
                this.ScopeGroup.TabStop = false;
                this.ScopeGroup.Text = DecodeUtf32Text2968();
                // The two 0x43 = 67 pixel square panels are drawn in their Paint handlers. This
                // one also responds to clicks and to hovering.
                this.PreviewPanel.Location = new Point(250, 12);
                this.PreviewPanel.Name = Support.StringTable.GetCodePage(4324);
                this.PreviewPanel.Size = new Size(0x43, 0x43);
                this.PreviewPanel.TabIndex = 10;
                this.PreviewPanel.Click += new EventHandler(this.OnPreviewPanelClick);
                this.PreviewPanel.Paint += new PaintEventHandler(this.RelayPaintFooter);
                this.PreviewPanel.MouseHover += new EventHandler(this.OnPreviewPanelHover);
                this.PreviewPanel2.Location = new Point(0xac, 12);
                this.PreviewPanel2.Name = Support.StringTable.GetCodePage(4348);
                this.PreviewPanel2.Size = new Size(0x43, 0x43);
                this.PreviewPanel2.TabIndex = 9;
                // The same handler is attached to PreviewPanel2's Paint event, ViewCombo's
                // SelectedIndexChanged event and DefaultModeRadio's CheckedChanged event. Its
                // signature must therefore fit both PaintEventHandler and EventHandler.
                this.PreviewPanel2.Paint += new PaintEventHandler(this.OnLayerStateChanged);
                this.ViewCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.ViewCombo.FormattingEnabled = true;
                // The four items are indexed 0 to 3 in this order.
                this.ViewCombo.Items.AddRange(new object[] { DecodeUtf32Text2972(), DecodeUtf8Text2976(), DecodeLegacyText18Alt(), DecodeLegacyText2980() });
                this.ViewCombo.Location = new Point(11, 0x3b);
                this.ViewCombo.Name = Support.StringTable.GetCodePage(4372);
                this.ViewCombo.Size = new Size(100, 20);
                this.ViewCombo.TabIndex = 5;
                this.ViewCombo.SelectedIndexChanged += new EventHandler(this.OnLayerStateChanged);
                this.LandscapeRadio.AutoSize = true;
                this.LandscapeRadio.Location = new Point(11, 0x25);
                this.LandscapeRadio.Name = Support.StringTable.GetCodePage(4396);
                this.LandscapeRadio.Size = new Size(0x47, 0x10);
                this.LandscapeRadio.TabIndex = 1;
                this.LandscapeRadio.Text = DecodeLegacyText0Alt();
                this.LandscapeRadio.UseVisualStyleBackColor = true;
                // CheckedChanged fires on both radios in the pair when the selection moves, so
                // this handler and the DefaultModeRadio handler both run on one click.
                this.LandscapeRadio.CheckedChanged += new EventHandler(this.RelayEditEnd);
                this.DefaultModeRadio.AutoSize = true;
                // DefaultModeRadio starts checked. Radio buttons in the same container are
                // exclusive, so LandscapeRadio starts unchecked.
                this.DefaultModeRadio.Checked = true;
                this.DefaultModeRadio.Location = new Point(11, 20);
                this.DefaultModeRadio.Name = Support.StringTable.GetCodePage(4420);
                this.DefaultModeRadio.Size = new Size(0x47, 0x10);
                this.DefaultModeRadio.TabIndex = 0;
                this.DefaultModeRadio.TabStop = true;
                this.DefaultModeRadio.Text = DecodeUtf7Text2984();
                this.DefaultModeRadio.UseVisualStyleBackColor = true;
                this.DefaultModeRadio.CheckedChanged += new EventHandler(this.OnLayerStateChanged);
                this.MappingGroup.Controls.Add(this.ModeCombo);
                this.MappingGroup.Controls.Add(this.NoteLabel);
                this.MappingGroup.Controls.Add(this.AllowCustomCheck);
                this.MappingGroup.Controls.Add(this.CaptionLabel);
                this.MappingGroup.Controls.Add(this.CustomScaleLabel);
                this.MappingGroup.Controls.Add(this.LabelTextBox);
                this.MappingGroup.Controls.Add(this.NameTextBox2);
                this.MappingGroup.Controls.Add(this.DescriptionLabel);
                this.MappingGroup.Controls.Add(this.TitleLabel);
                this.MappingGroup.Location = new Point(6, 213);
                this.MappingGroup.Name = Support.StringTable.GetCodePage(4444);
                this.MappingGroup.Size = new Size(0x15c, 0x43);
                this.MappingGroup.TabIndex = 7;
                this.MappingGroup.TabStop = false;
                this.MappingGroup.Text = DecodeUtf8Text2988();
                this.ModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.ModeCombo.FormattingEnabled = true;
                this.ModeCombo.Items.AddRange(new object[] { DecodeUtf8Plain(), DecodeLegacyText18Second() });
                this.ModeCombo.Location = new Point(0x33, 0x1a);
                this.ModeCombo.Name = Support.StringTable.GetCodePage(4468);
                this.ModeCombo.Size = new Size(50, 20);
                this.ModeCombo.TabIndex = 8;
                // The handler runs on every index change, including changes made by code.
                this.ModeCombo.SelectedIndexChanged += new EventHandler(this.HandleFifteenthClick);
                this.NoteLabel.AutoSize = true;
                this.NoteLabel.Location = new Point(10, 30);
                this.NoteLabel.Name = Support.StringTable.GetCodePage(4492);
                this.NoteLabel.Size = new Size(0x23, 12);
                this.NoteLabel.TabIndex = 7;
                this.NoteLabel.Text = DecodeLegacyText18Third();
                this.AllowCustomCheck.AutoSize = true;
                // Checked and CheckState are both set to the same value. The designer writes out
                // both, and for a two-state box they stay in sync.
                this.AllowCustomCheck.Checked = true;
                this.AllowCustomCheck.CheckState = CheckState.Checked;
                this.AllowCustomCheck.Location = new Point(0xf1, 0x1c);
                this.AllowCustomCheck.Name = Support.StringTable.GetCodePage(4516);
                this.AllowCustomCheck.Size = new Size(0x48, 0x10);
                this.AllowCustomCheck.TabIndex = 6;
                this.AllowCustomCheck.Text = DecodeLegacyText0Second();
                this.AllowCustomCheck.UseVisualStyleBackColor = true;
                this.AllowCustomCheck.CheckedChanged += new EventHandler(this.OnAllowCustomChanged);
                this.CaptionLabel.AutoSize = true;
                this.CaptionLabel.Location = new Point(0xc5, 0x2a);
                this.CaptionLabel.Name = Support.StringTable.GetCodePage(4540);
                this.CaptionLabel.Size = new Size(0x1d, 12);
                this.CaptionLabel.TabIndex = 5;
                this.CaptionLabel.Text = DecodeLegacyText18Fifth();
                this.CustomScaleLabel.AutoSize = true;
                this.CustomScaleLabel.Location = new Point(0xc5, 0x11);
                this.CustomScaleLabel.Name = Support.StringTable.GetCodePage(4564);
                this.CustomScaleLabel.Size = new Size(0x1d, 12);
                this.CustomScaleLabel.TabIndex = 4;
                this.CustomScaleLabel.Text = DecodeUtf32Plain();
                // Both text boxes in this group start disabled. They are enabled only by code
                // elsewhere, such as a change to AllowCustomCheck.
                this.LabelTextBox.Enabled = false;
                this.LabelTextBox.Location = new Point(0x8f, 0x27);
                this.LabelTextBox.Name = Support.StringTable.GetCodePage(4588);
                this.LabelTextBox.Size = new Size(50, 0x15);
                this.LabelTextBox.TabIndex = 3;
                this.LabelTextBox.Text = DecodeLegacyText18Fourth();
                // TextChanged fires on every keystroke. Validating fires when focus leaves the
                // box, and a handler can set Cancel to keep focus in the box.
                this.LabelTextBox.TextChanged += new EventHandler(this.OnLabelTextChanged);
                this.LabelTextBox.Validating += new CancelEventHandler(this.OnValidatingLabel);
                this.NameTextBox2.Enabled = false;
                this.NameTextBox2.Location = new Point(0x8f, 14);
                this.NameTextBox2.Name = Support.StringTable.GetCodePage(4612);
                this.NameTextBox2.Size = new Size(50, 0x15);
                this.NameTextBox2.TabIndex = 2;
                this.NameTextBox2.Text = DecodeLegacyText0Third();
                this.NameTextBox2.TextChanged += new EventHandler(this.OnNameTextChanged2);
                this.NameTextBox2.Validating += new CancelEventHandler(this.OnValidatingName);
                this.DescriptionLabel.AutoSize = true;
                this.DescriptionLabel.Location = new Point(0x68, 0x2a);
                this.DescriptionLabel.Name = Support.StringTable.GetCodePage(4636);
                this.DescriptionLabel.Size = new Size(0x23, 12);
                this.DescriptionLabel.TabIndex = 1;
                this.DescriptionLabel.Text = DecodeUtf32Text2992();
                // TopRight alignment keeps these captions flush against the text boxes to their
                // right. With AutoSize on, the alignment only matters if the label is wider than
                // its text.
                this.DescriptionLabel.TextAlign = ContentAlignment.TopRight;
                this.TitleLabel.AutoSize = true;
                this.TitleLabel.Location = new Point(0x68, 15);
                this.TitleLabel.Name = Support.StringTable.GetCodePage(4660);
                this.TitleLabel.Size = new Size(0x23, 12);
                this.TitleLabel.TabIndex = 0;
                this.TitleLabel.Text = DecodeUtf8Second();
                this.TitleLabel.TextAlign = ContentAlignment.TopRight;
                this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
                this.LineTypeGroup.Controls.Add(this.PrintLabel);
                this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
                this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
                this.LineTypeGroup.Location = new Point(360, 0x11e);
                this.LineTypeGroup.Name = Support.StringTable.GetCodePage(4684);
                this.LineTypeGroup.Size = new Size(0x15c, 0x43);
                this.LineTypeGroup.TabIndex = 6;
                this.LineTypeGroup.TabStop = false;
                this.LineTypeGroup.Text = DecodeLegacyText2996();
                this.ApplyScaleCheck.AutoSize = true;
                this.ApplyScaleCheck.Checked = true;
                this.ApplyScaleCheck.CheckState = CheckState.Checked;
                this.ApplyScaleCheck.Location = new Point(0xf5, 0x2a);
                this.ApplyScaleCheck.Name = Support.StringTable.GetCodePage(4708);
                this.ApplyScaleCheck.Size = new Size(0x48, 0x10);
                this.ApplyScaleCheck.TabIndex = 3;
                this.ApplyScaleCheck.Text = DecodeUtf7Text3000();
                this.ApplyScaleCheck.UseVisualStyleBackColor = true;
                this.PrintLabel.AutoSize = true;
                this.PrintLabel.Location = new Point(0xb7, 15);
                this.PrintLabel.Name = Support.StringTable.GetCodePage(4732);
                this.PrintLabel.Size = new Size(0x3b, 12);
                this.PrintLabel.TabIndex = 2;
                this.PrintLabel.Text = DecodeUtf8Text3004();
                this.AutoSaveCheck.AutoSize = true;
                this.AutoSaveCheck.Location = new Point(11, 0x1c);
                this.AutoSaveCheck.Name = Support.StringTable.GetCodePage(4756);
                this.AutoSaveCheck.Size = new Size(0x6c, 0x10);
                this.AutoSaveCheck.TabIndex = 3;
                this.AutoSaveCheck.Text = DecodeUtf8Text3008();
                this.AutoSaveCheck.UseVisualStyleBackColor = true;
                this.CopiesNumeric.Location = new Point(0xf8, 13);
                // Decimals are built from four ints: lo, mid, hi and flags. { 1, 0, 0, 0 } is the
                // value 1. The copies count cannot go below 1, and the Maximum keeps the
                // NumericUpDown default.
                this.CopiesNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                this.CopiesNumeric.Name = Support.StringTable.GetCodePage(4780);
                this.CopiesNumeric.Size = new Size(0x32, 0x15);
                this.CopiesNumeric.TabIndex = 0;
                // The starting value of 1 equals the Minimum, so it stays in range.
                this.CopiesNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
                this.ColorGroup.Controls.Add(this.BrowseButton3);
                this.ColorGroup.Controls.Add(this.CustomRadio);
                this.ColorGroup.Controls.Add(this.StandardRadio);
                this.ColorGroup.Location = new Point(360, 213);
                this.ColorGroup.Name = Support.StringTable.GetCodePage(4804);
                this.ColorGroup.Size = new Size(0x15c, 0x43);
                this.ColorGroup.TabIndex = 4;
                this.ColorGroup.TabStop = false;
                this.ColorGroup.Text = DecodeUtf8Text3012();
                // Both browse buttons in the dialog use the same SelectObject image from the
                // project resources.
                this.BrowseButton3.Image = Resources.SelectObject;
                this.BrowseButton3.Location = new Point(0xf8, 0x18);
                this.BrowseButton3.Name = Support.StringTable.GetCodePage(4828);
                this.BrowseButton3.Size = new Size(0x17, 0x17);
                this.BrowseButton3.TabIndex = 2;
                this.BrowseButton3.UseVisualStyleBackColor = true;
                this.BrowseButton3.Click += new EventHandler(this.OnPreferencesClick);
                this.CustomRadio.AutoSize = true;
                this.CustomRadio.Location = new Point(0xab, 0x1c);
                this.CustomRadio.Name = Support.StringTable.GetCodePage(4852);
                this.CustomRadio.Size = new Size(0x47, 0x10);
                this.CustomRadio.TabIndex = 1;
                this.CustomRadio.Text = DecodeUtf8Text3016();
                this.CustomRadio.UseVisualStyleBackColor = true;
                // This handler runs on every change of CustomRadio's Checked state. Switching back
                // to StandardRadio changes CustomRadio too, so it fires both ways.
                this.CustomRadio.CheckedChanged += new EventHandler(this.OnAddFolderClick);
                this.StandardRadio.AutoSize = true;
                this.StandardRadio.Checked = true;
                this.StandardRadio.Location = new Point(11, 0x1c);
                this.StandardRadio.Name = Support.StringTable.GetCodePage(4876);
                this.StandardRadio.Size = new Size(0x47, 0x10);
                this.StandardRadio.TabIndex = 0;
                this.StandardRadio.TabStop = true;
                this.StandardRadio.Text = DecodeUtf32Text3020();
                this.StandardRadio.UseVisualStyleBackColor = true;
                this.FilterGroup.Controls.Add(this.MultiFrameCheck);
                this.FilterGroup.Controls.Add(this.AllLayersRadio);
                this.FilterGroup.Controls.Add(this.PaperSpaceRadio);
                this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
                this.FilterGroup.Controls.Add(this.FramePreview);
                this.FilterGroup.Location = new Point(360, 6);
                this.FilterGroup.Name = Support.StringTable.GetCodePage(4900);
                this.FilterGroup.Size = new Size(0x15c, 0x6e);
                this.FilterGroup.TabIndex = 3;
                this.FilterGroup.TabStop = false;
                this.FilterGroup.Text = DecodeUtf8Text3024();
                // All four controls in this group share one CheckedChanged handler. A single radio
                // click fires it twice: once for the radio that lost the check and once for the
                // one that gained it.
                this.MultiFrameCheck.AutoSize = true;
                this.MultiFrameCheck.Checked = true;
                this.MultiFrameCheck.CheckState = CheckState.Checked;
                this.MultiFrameCheck.Location = new Point(11, 0x56);
                this.MultiFrameCheck.Name = Support.StringTable.GetCodePage(4924);
                this.MultiFrameCheck.Size = new Size(0x7e, 0x10);
                this.MultiFrameCheck.TabIndex = 14;
                this.MultiFrameCheck.Text = DecodeUtf7Text3028();
                this.MultiFrameCheck.UseVisualStyleBackColor = true;
                this.MultiFrameCheck.CheckedChanged += new EventHandler(this.OnTitleChanged4);
                this.AllLayersRadio.AutoSize = true;
                this.AllLayersRadio.Location = new Point(11, 60);
                this.AllLayersRadio.Name = Support.StringTable.GetCodePage(4948);
                this.AllLayersRadio.Size = new Size(131, 0x10);
                this.AllLayersRadio.TabIndex = 13;
                this.AllLayersRadio.Text = DecodeUtf32Text3032();
                this.AllLayersRadio.UseVisualStyleBackColor = true;
                this.AllLayersRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
                this.PaperSpaceRadio.AutoSize = true;
                this.PaperSpaceRadio.Location = new Point(11, 40);
                this.PaperSpaceRadio.Name = Support.StringTable.GetCodePage(4972);
                this.PaperSpaceRadio.Size = new Size(125, 0x10);
                this.PaperSpaceRadio.TabIndex = 12;
                this.PaperSpaceRadio.Text = DecodeUtf7Text3036();
                this.PaperSpaceRadio.UseVisualStyleBackColor = true;
                this.PaperSpaceRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
                this.ModelSpaceRadio.AutoSize = true;
                // ModelSpaceRadio starts checked, so PaperSpaceRadio and AllLayersRadio start
                // unchecked.
                this.ModelSpaceRadio.Checked = true;
                this.ModelSpaceRadio.Location = new Point(11, 20);
                this.ModelSpaceRadio.Name = Support.StringTable.GetCodePage(4996);
                this.ModelSpaceRadio.Size = new Size(0x47, 0x10);
                this.ModelSpaceRadio.TabIndex = 11;
                this.ModelSpaceRadio.TabStop = true;
                this.ModelSpaceRadio.Text = DecodeUtf8Text3040();
                this.ModelSpaceRadio.UseVisualStyleBackColor = true;
                this.ModelSpaceRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
                // The preview image starts as the SpaceModelMultiFrame resource. That matches the
                // starting state of ModelSpaceRadio checked and MultiFrameCheck checked.
                this.FramePreview.Image = Resources.SpaceModelMultiFrame;
                this.FramePreview.Location = new Point(0xac, 0x13);
                this.FramePreview.Name = Support.StringTable.GetCodePage(5020);
                this.FramePreview.Size = new Size(0x91, 0x41);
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
                this.ExtraGroup.Location = new Point(6, 6);
                this.ExtraGroup.Name = Support.StringTable.GetCodePage(5044);
                this.ExtraGroup.Size = new Size(0x15c, 0x6e);
                this.ExtraGroup.TabIndex = 0;
                this.ExtraGroup.TabStop = false;
                this.ExtraGroup.Text = DecodeLegacyText0Fourth();
                this.MoveDownButton.Image = Resources.PageSetup;
                this.MoveDownButton.Location = new Point(0x129, 0x11);
                this.MoveDownButton.Name = Support.StringTable.GetCodePage(5068);
                this.MoveDownButton.Size = new Size(0x17, 0x17);
                this.MoveDownButton.TabIndex = 7;
                this.MoveDownButton.UseVisualStyleBackColor = true;
                this.MoveDownButton.Click += new EventHandler(this.OnAnimateChanged);
                // The image is loaded from the form's .resx through the resource manager by a
                // decoded key. It is cast to Image, so a missing key gives null and the button
                // shows no image.
                this.RefreshButton.Image = (Image) manager.GetObject(DecodeRefreshImageKey());
                this.RefreshButton.Location = new Point(0x129, 80);
                this.RefreshButton.Name = Support.StringTable.GetCodePage(5092);
                this.RefreshButton.Size = new Size(0x17, 0x17);
                this.RefreshButton.TabIndex = 6;
                this.RefreshButton.UseVisualStyleBackColor = true;
                this.RefreshButton.Click += new EventHandler(this.OnWindowLoadClick);
                this.LanguageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.LanguageCombo.FormattingEnabled = true;
                this.LanguageCombo.Location = new Point(0x51, 0x52);
                this.LanguageCombo.Name = Support.StringTable.GetCodePage(5116);
                // No items are added here, so the list is filled at run time.
                this.LanguageCombo.Size = new Size(210, 20);
                this.LanguageCombo.TabIndex = 5;
                // With IntegralHeight off, DropDownHeight = 0xd4 = 212 pixels is used as is, and
                // is not rounded to a whole number of items.
                this.CategoryComboBox.DropDownHeight = 0xd4;
                this.CategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.CategoryComboBox.FormattingEnabled = true;
                this.CategoryComboBox.IntegralHeight = false;
                this.CategoryComboBox.Location = new Point(0x51, 50);
                this.CategoryComboBox.Name = Support.StringTable.GetCodePage(5140);
                this.CategoryComboBox.Size = new Size(210, 20);
                this.CategoryComboBox.TabIndex = 4;
                // This combo has a selection handler and a Validating handler. Validating can
                // cancel to keep focus on the combo.
                this.CategoryComboBox.SelectedIndexChanged += new EventHandler(this.ForwardActivatedEvent);
                this.CategoryComboBox.Validating += new CancelEventHandler(this.HandleValidatingCancel);
                this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.TypeComboBox.FormattingEnabled = true;
                this.TypeComboBox.Location = new Point(0x51, 0x13);
                this.TypeComboBox.Name = Support.StringTable.GetCodePage(5164);
                this.TypeComboBox.Size = new Size(210, 20);
                this.TypeComboBox.TabIndex = 3;
                this.TypeComboBox.SelectedIndexChanged += new EventHandler(this.OnTypeSelectionChanged);
                this.TypeComboBox.Validating += new CancelEventHandler(this.HandleOwnerValidating);
                this.PrefixLabel.AutoSize = true;
                this.PrefixLabel.Location = new Point(0x10, 0x55);
                this.PrefixLabel.Name = Support.StringTable.GetCodePage(5188);
                this.PrefixLabel.Size = new Size(0x3b, 12);
                this.PrefixLabel.TabIndex = 2;
                this.PrefixLabel.Text = DecodeUtf7Text();
                this.SizeLabel.AutoSize = true;
                this.SizeLabel.Location = new Point(0x10, 0x35);
                this.SizeLabel.Name = Support.StringTable.GetCodePage(5212);
                this.SizeLabel.Size = new Size(0x3b, 12);
                this.SizeLabel.TabIndex = 1;
                this.SizeLabel.Text = DecodeCodePageShortA();
                this.StatusLabel3.AutoSize = true;
                this.StatusLabel3.Location = new Point(0x1c, 22);
                this.StatusLabel3.Name = Support.StringTable.GetCodePage(5236);
                this.StatusLabel3.Size = new Size(0x2f, 12);
                this.StatusLabel3.TabIndex = 0;
                this.StatusLabel3.Text = DecodeCodePageShortB();
                this.PathGroup.Controls.Add(this.AuthorLabel);
                this.PathGroup.Controls.Add(this.CloseButton);
                this.PathGroup.Controls.Add(this.AmountTextBox);
                this.PathGroup.Controls.Add(this.FooterLabel);
                this.PathGroup.Controls.Add(this.SizeTextBox);
                this.PathGroup.Controls.Add(this.PaperUnitsCombo);
                this.PathGroup.Controls.Add(this.ModeComboBox);
                this.PathGroup.Controls.Add(this.CustomScaleLabel2);
                this.PathGroup.Location = new Point(6, 0x7a);
                this.PathGroup.Name = Support.StringTable.GetCodePage(5260);
                this.PathGroup.Size = new Size(0x15c, 0x55);
                this.PathGroup.TabIndex = 1;
                this.PathGroup.TabStop = false;
                this.PathGroup.Text = DecodeUtf7TextB();
                this.AuthorLabel.AutoSize = true;
                this.AuthorLabel.Location = new Point(0x127, 50);
                this.AuthorLabel.Name = Support.StringTable.GetCodePage(5284);
                this.AuthorLabel.Size = new Size(0x1d, 12);
                this.AuthorLabel.TabIndex = 13;
                this.AuthorLabel.Text = DecodeCodePageWordA();
                this.CloseButton.Image = (Image) manager.GetObject(DecodeWideTypeNameB());
                this.CloseButton.Location = new Point(0x129, 0x11);
                this.CloseButton.Name = Support.StringTable.GetCodePage(5308);
                this.CloseButton.Size = new Size(0x17, 0x17);
                this.CloseButton.TabIndex = 6;
                this.CloseButton.UseVisualStyleBackColor = true;
                this.CloseButton.Click += new EventHandler(this.HandleMouseClick);
                this.AmountTextBox.Location = new Point(0xec, 0x2f);
                this.AmountTextBox.Name = Support.StringTable.GetCodePage(5332);
                this.AmountTextBox.Size = new Size(0x37, 0x15);
                this.AmountTextBox.TabIndex = 12;
                // The initial text is set here, and it raises TextChanged only if the handler is
                // already attached. The handler is wired on the next lines, after the text is set.
                this.AmountTextBox.Text = DecodeCodePageDigits();
                this.AmountTextBox.TextChanged += new EventHandler(this.OnModeChanged5);
                this.AmountTextBox.Validating += new CancelEventHandler(this.HandleKeyValidating2);
                this.FooterLabel.AutoSize = true;
                this.FooterLabel.Location = new Point(0xdb, 50);
                this.FooterLabel.Name = Support.StringTable.GetCodePage(5356);
                this.FooterLabel.Size = new Size(11, 12);
                this.FooterLabel.TabIndex = 11;
                this.FooterLabel.Text = DecodeUtf8Symbol();
                this.SizeTextBox.Location = new Point(0x51, 0x2f);
                this.SizeTextBox.Name = Support.StringTable.GetCodePage(5380);
                this.SizeTextBox.Size = new Size(0x37, 0x15);
                this.SizeTextBox.TabIndex = 9;
                this.SizeTextBox.Text = DecodeCodePageDigitA();
                this.SizeTextBox.TextChanged += new EventHandler(this.OnSizeTextChanged);
                this.SizeTextBox.Validating += new CancelEventHandler(this.OnValidatingSize);
                this.PaperUnitsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.PaperUnitsCombo.FormattingEnabled = true;
                this.PaperUnitsCombo.Items.AddRange(new object[] { DecodeUtf32PairA(), DecodeUtf32PairB() });
                this.PaperUnitsCombo.Location = new Point(0x97, 0x2f);
                this.PaperUnitsCombo.Name = Support.StringTable.GetCodePage(5404);
                this.PaperUnitsCombo.Size = new Size(60, 20);
                this.PaperUnitsCombo.TabIndex = 8;
                this.PaperUnitsCombo.SelectedIndexChanged += new EventHandler(this.HandleTwentyEighthClick);
                // As with CategoryComboBox, a fixed drop-down height of 212 pixels applies because
                // IntegralHeight is false.
                this.ModeComboBox.DropDownHeight = 0xd4;
                this.ModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.ModeComboBox.FormattingEnabled = true;
                this.ModeComboBox.IntegralHeight = false;
                // The 21 entries are indexed 0 to 20 in array order.
                this.ModeComboBox.Items.AddRange(new object[] { 
                    DecodeCodePageBlockA(), DecodeCodePageBlockB(), DecodeUtf8BlockA(), DecodeCodePageSixA(), DecodeCodePageSixB(), DecodeUtf32TimeA(), DecodeCodePageSixC(), DecodeUtf8Triple(), DecodeCodePageTripleA(), DecodeUtf7QuadA(), DecodeUtf7QuadB(), DecodeUtf8QuadA(), DecodeUtf32BlockA(), DecodeUtf32BlockB(), 
                    DecodeUtf8QuadB(), DecodeModeEntry15(), DecodeUtf32TimeB(), DecodeUtf7Triple2(), DecodeCodePageSixD(), DecodeCodePageQuadA(), DecodeCodePageFive()
                 });
                this.ModeComboBox.Location = new Point(0x51, 0x13);
                this.ModeComboBox.Name = Support.StringTable.GetCodePage(5428);
                this.ModeComboBox.Size = new Size(210, 20);
                this.ModeComboBox.TabIndex = 7;
                this.ModeComboBox.SelectedIndexChanged += new EventHandler(this.OnOptionsChanged10);
                this.CustomScaleLabel2.AutoSize = true;
                this.CustomScaleLabel2.Location = new Point(40, 22);
                this.CustomScaleLabel2.Name = Support.StringTable.GetCodePage(5452);
                this.CustomScaleLabel2.Size = new Size(0x23, 12);
                this.CustomScaleLabel2.TabIndex = 6;
                this.CustomScaleLabel2.Text = DecodeUtf8Seven();
                this.OptionsTab.Controls.Add(this.OptionsGroup);
                this.OptionsTab.Controls.Add(this.SpacingGroup);
                this.OptionsTab.Controls.Add(this.LayerGroup);
                this.OptionsTab.Controls.Add(this.ListGroup);
                this.OptionsTab.Controls.Add(this.NamingGroup);
                this.OptionsTab.Controls.Add(this.ProfileGroup);
                this.OptionsTab.Location = new Point(4, 0x16);
                this.OptionsTab.Name = Support.StringTable.GetCodePage(5476);
                this.OptionsTab.Padding = new Padding(3);
                this.OptionsTab.Size = new Size(0x2ca, 0x166);
                this.OptionsTab.TabIndex = 1;
                this.OptionsTab.Text = DecodeUtf7BlockA();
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
                // On this tab the right column stacks ListGroup, LayerGroup, SpacingGroup and
                // OptionsGroup from y = 6 down to y = 0xfc + 0x65 = 353. That stays inside the tab
                // height of 358.
                this.OptionsGroup.Location = new Point(360, 0xfc);
                this.OptionsGroup.Name = Support.StringTable.GetCodePage(5500);
                this.OptionsGroup.Size = new Size(0x15c, 0x65);
                this.OptionsGroup.TabIndex = 8;
                this.OptionsGroup.TabStop = false;
                this.OptionsGroup.Text = DecodeUtf7Eight();
                this.EnableScale.AutoSize = true;
                this.EnableScale.Location = new Point(0x20, 0x4b);
                this.EnableScale.Name = Support.StringTable.GetCodePage(5524);
                this.EnableScale.Size = new Size(0x66, 0x10);
                this.EnableScale.TabIndex = 3;
                this.EnableScale.Text = DecodeUtf8BlockB();
                this.EnableScale.UseVisualStyleBackColor = true;
                this.EnableScale.CheckedChanged += new EventHandler(this.OnOrientationChanged12);
                this.ScaleLabel.AutoSize = true;
                this.ScaleLabel.Location = new Point(0xce, 0x4c);
                this.ScaleLabel.Name = Support.StringTable.GetCodePage(5548);
                this.ScaleLabel.Size = new Size(0x17, 12);
                this.ScaleLabel.TabIndex = 2;
                this.ScaleLabel.Text = DecodeCodePageSixE();
                this.PreviewLabel.AutoSize = true;
                this.PreviewLabel.Location = new Point(0xce, 0x31);
                this.PreviewLabel.Name = Support.StringTable.GetCodePage(5572);
                this.PreviewLabel.Size = new Size(11, 12);
                this.PreviewLabel.TabIndex = 2;
                this.PreviewLabel.Text = DecodeCodePageTwoA();
                this.WidthLabel.AutoSize = true;
                this.WidthLabel.Location = new Point(0xce, 0x16);
                this.WidthLabel.Name = Support.StringTable.GetCodePage(5596);
                this.WidthLabel.Size = new Size(11, 12);
                this.WidthLabel.TabIndex = 2;
                this.WidthLabel.Text = DecodeUtf8Single();
                this.ScaleNumeric.Location = new Point(140, 74);
                // The spinner steps by 2 and ranges from 0, the default Minimum, to 0x3e8 = 1000.
                // It starts at 50, so the arrows give 50, 52, 54 and so on.
                this.ScaleNumeric.Increment = new decimal(new int[] { 2, 0, 0, 0 });
                this.ScaleNumeric.Maximum = new decimal(new int[] { 0x3e8, 0, 0, 0 });
                this.ScaleNumeric.Name = Support.StringTable.GetCodePage(5620);
                this.ScaleNumeric.Size = new Size(60, 0x15);
                this.ScaleNumeric.TabIndex = 1;
                this.ScaleNumeric.Value = new decimal(new int[] { 50, 0, 0, 0 });
                this.OffsetYNumeric.Location = new Point(140, 0x2f);
                // This spinner and ScaleFactorNumeric both range from 0 to 10 and start at 1. A
                // value of 0 can be entered.
                this.OffsetYNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                this.OffsetYNumeric.Name = Support.StringTable.GetCodePage(5644);
                this.OffsetYNumeric.Size = new Size(60, 0x15);
                this.OffsetYNumeric.TabIndex = 1;
                this.OffsetYNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
                this.ScaleFactorNumeric.Location = new Point(140, 20);
                this.ScaleFactorNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                this.ScaleFactorNumeric.Name = Support.StringTable.GetCodePage(5668);
                this.ScaleFactorNumeric.Size = new Size(60, 0x15);
                this.ScaleFactorNumeric.TabIndex = 1;
                this.ScaleFactorNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
                this.ProfileLabel.AutoSize = true;
                this.ProfileLabel.Location = new Point(0x33, 0x31);
                this.ProfileLabel.Name = Support.StringTable.GetCodePage(5692);
                this.ProfileLabel.Size = new Size(0x53, 12);
                this.ProfileLabel.TabIndex = 0;
                this.ProfileLabel.Text = DecodeCodePageBlockC();
                this.TitleLabel2.AutoSize = true;
                this.TitleLabel2.Location = new Point(0x33, 0x16);
                this.TitleLabel2.Name = Support.StringTable.GetCodePage(5716);
                this.TitleLabel2.Size = new Size(0x53, 12);
                this.TitleLabel2.TabIndex = 0;
                this.TitleLabel2.Text = DecodeUtf7BlockB();
                this.SpacingGroup.Controls.Add(this.MinimizeToTrayCheck);
                this.SpacingGroup.Controls.Add(this.AmountBox);
                this.SpacingGroup.Location = new Point(360, 0xc7);
                this.SpacingGroup.Name = Support.StringTable.GetCodePage(5740);
                this.SpacingGroup.Size = new Size(0x15c, 0x2f);
                this.SpacingGroup.TabIndex = 7;
                this.SpacingGroup.TabStop = false;
                this.SpacingGroup.Text = DecodeCodePageBlockD();
                this.MinimizeToTrayCheck.AutoSize = true;
                this.MinimizeToTrayCheck.Location = new Point(10, 0x16);
                this.MinimizeToTrayCheck.Name = Support.StringTable.GetCodePage(5764);
                this.MinimizeToTrayCheck.Size = new Size(0x7e, 0x10);
                this.MinimizeToTrayCheck.TabIndex = 1;
                this.MinimizeToTrayCheck.Text = DecodeCodePageBlockE();
                this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
                this.MinimizeToTrayCheck.CheckedChanged += new EventHandler(this.OnSelectionActivated);
                // AmountBox and RatioBox start disabled, and their text is filled before the
                // handlers are attached.
                this.AmountBox.Enabled = false;
                this.AmountBox.Location = new Point(140, 20);
                this.AmountBox.Name = Support.StringTable.GetCodePage(5788);
                this.AmountBox.Size = new Size(60, 0x15);
                this.AmountBox.TabIndex = 0;
                this.AmountBox.Text = DecodeCodePageTwoB();
                this.AmountBox.TextChanged += new EventHandler(this.OnAmountBoxTextChanged);
                this.AmountBox.Validating += new CancelEventHandler(this.ValidateLookupEntry);
                this.LayerGroup.Controls.Add(this.ExtraLayerCheck);
                this.LayerGroup.Controls.Add(this.AllowTelemetry);
                this.LayerGroup.Controls.Add(this.ConfirmCheck);
                this.LayerGroup.Controls.Add(this.AllowRemote);
                this.LayerGroup.Location = new Point(360, 0x7f);
                this.LayerGroup.Name = Support.StringTable.GetCodePage(5812);
                this.LayerGroup.Size = new Size(0x15c, 0x42);
                this.LayerGroup.TabIndex = 6;
                this.LayerGroup.TabStop = false;
                this.LayerGroup.Text = DecodeCodePageBlockF();
                this.ExtraLayerCheck.AutoSize = true;
                this.ExtraLayerCheck.Location = new Point(10, 0x2c);
                this.ExtraLayerCheck.Name = Support.StringTable.GetCodePage(5836);
                this.ExtraLayerCheck.Size = new Size(60, 0x10);
                this.ExtraLayerCheck.TabIndex = 5;
                this.ExtraLayerCheck.Text = DecodeUtf7TenA();
                this.ExtraLayerCheck.UseVisualStyleBackColor = true;
                this.AllowTelemetry.AutoSize = true;
                // Three of the four check boxes in this group start checked. ConfirmCheck and
                // ExtraLayerCheck start unchecked.
                this.AllowTelemetry.Checked = true;
                this.AllowTelemetry.CheckState = CheckState.Checked;
                this.AllowTelemetry.Location = new Point(140, 0x16);
                this.AllowTelemetry.Name = Support.StringTable.GetCodePage(5860);
                this.AllowTelemetry.Size = new Size(60, 0x10);
                this.AllowTelemetry.TabIndex = 4;
                this.AllowTelemetry.Text = DecodeUtf7TenB();
                this.AllowTelemetry.UseVisualStyleBackColor = true;
                this.ConfirmCheck.AutoSize = true;
                this.ConfirmCheck.Location = new Point(140, 0x2c);
                this.ConfirmCheck.Name = Support.StringTable.GetCodePage(5884);
                this.ConfirmCheck.Size = new Size(0x54, 0x10);
                this.ConfirmCheck.TabIndex = 3;
                this.ConfirmCheck.Text = DecodeUtf7BlockC();
                this.ConfirmCheck.UseVisualStyleBackColor = true;
                this.AllowRemote.AutoSize = true;
                this.AllowRemote.Checked = true;
                this.AllowRemote.CheckState = CheckState.Checked;
                this.AllowRemote.Location = new Point(10, 0x16);
                this.AllowRemote.Name = Support.StringTable.GetCodePage(5908);
                this.AllowRemote.Size = new Size(60, 0x10);
                this.AllowRemote.TabIndex = 0;
                this.AllowRemote.Text = DecodeUtf7TenC();
                this.AllowRemote.UseVisualStyleBackColor = true;
                this.ListGroup.Controls.Add(this.CaptionLabel2);
                this.ListGroup.Controls.Add(this.MinimizeOnCloseCheck);
                this.ListGroup.Controls.Add(this.NameTextBox);
                this.ListGroup.Controls.Add(this.RatioBox);
                this.ListGroup.Controls.Add(this.ModeOneRadio);
                this.ListGroup.Controls.Add(this.ColorAsGrayRadio);
                this.ListGroup.Controls.Add(this.ModeFourRadio);
                this.ListGroup.Location = new Point(360, 6);
                this.ListGroup.Name = Support.StringTable.GetCodePage(5932);
                this.ListGroup.Size = new Size(0x15c, 0x73);
                this.ListGroup.TabIndex = 4;
                this.ListGroup.TabStop = false;
                this.ListGroup.Text = DecodeCodePageTenA();
                this.CaptionLabel2.AutoSize = true;
                this.CaptionLabel2.Location = new Point(0x33, 0x5b);
                this.CaptionLabel2.Name = Support.StringTable.GetCodePage(5956);
                this.CaptionLabel2.Size = new Size(0x41, 12);
                this.CaptionLabel2.TabIndex = 12;
                this.CaptionLabel2.Text = DecodeUtf8BlockC();
                this.MinimizeOnCloseCheck.AutoSize = true;
                this.MinimizeOnCloseCheck.Location = new Point(0xea, 20);
                this.MinimizeOnCloseCheck.Name = Support.StringTable.GetCodePage(5980);
                this.MinimizeOnCloseCheck.Size = new Size(0x54, 0x1c);
                this.MinimizeOnCloseCheck.TabIndex = 11;
                this.MinimizeOnCloseCheck.Text = DecodeUtf32BlockC();
                this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
                this.NameTextBox.Location = new Point(140, 0x58);
                this.NameTextBox.Name = Support.StringTable.GetCodePage(6004);
                this.NameTextBox.Size = new Size(60, 0x15);
                this.NameTextBox.TabIndex = 10;
                this.NameTextBox.Text = DecodeCodePageQuadB();
                this.NameTextBox.TextChanged += new EventHandler(this.OnNameTextChanged);
                this.NameTextBox.Validating += new CancelEventHandler(this.ValidateFieldEntry);
                this.RatioBox.Enabled = false;
                this.RatioBox.Location = new Point(140, 0x3d);
                this.RatioBox.Name = Support.StringTable.GetCodePage(6028);
                this.RatioBox.Size = new Size(60, 0x15);
                this.RatioBox.TabIndex = 9;
                this.RatioBox.Text = DecodeCodePageEightA();
                this.RatioBox.TextChanged += new EventHandler(this.OnDataReady);
                this.RatioBox.Validating += new CancelEventHandler(this.OnValidatingRelayJ);
                this.ModeOneRadio.AutoSize = true;
                // ModeOneRadio starts checked. ColorAsGrayRadio has no CheckedChanged handler, so
                // choosing it only shows up through the other two radios' handlers.
                this.ModeOneRadio.Checked = true;
                this.ModeOneRadio.Location = new Point(9, 0x12);
                this.ModeOneRadio.Name = Support.StringTable.GetCodePage(6052);
                this.ModeOneRadio.Size = new Size(0x47, 0x10);
                this.ModeOneRadio.TabIndex = 8;
                this.ModeOneRadio.TabStop = true;
                this.ModeOneRadio.Text = DecodeUtf7ThirteenA();
                this.ModeOneRadio.UseVisualStyleBackColor = true;
                this.ModeOneRadio.CheckedChanged += new EventHandler(this.OnBrowseEnd);
                this.ColorAsGrayRadio.AutoSize = true;
                this.ColorAsGrayRadio.Location = new Point(9, 40);
                this.ColorAsGrayRadio.Name = Support.StringTable.GetCodePage(6076);
                this.ColorAsGrayRadio.Size = new Size(0x71, 0x10);
                this.ColorAsGrayRadio.TabIndex = 7;
                this.ColorAsGrayRadio.Text = DecodeUtf8Text222();
                this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
                this.ModeFourRadio.AutoSize = true;
                this.ModeFourRadio.Location = new Point(9, 0x3e);
                this.ModeFourRadio.Name = Support.StringTable.GetCodePage(6100);
                this.ModeFourRadio.Size = new Size(0x67, 0x10);
                this.ModeFourRadio.TabIndex = 6;
                this.ModeFourRadio.Text = DecodeDefaultCodePageText16();
                this.ModeFourRadio.UseVisualStyleBackColor = true;
                this.ModeFourRadio.CheckedChanged += new EventHandler(this.HandleStartClick);
                this.NamingGroup.Controls.Add(this.ApplyButton);
                this.NamingGroup.Controls.Add(this.ExportButton);
                this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
                this.NamingGroup.Location = new Point(6, 0x7f);
                this.NamingGroup.Name = Support.StringTable.GetCodePage(6124);
                // This group is 0xe2 = 226 high. It holds the checked list box of 0xe7 by 0xc4 =
                // 231 by 196.
                this.NamingGroup.Size = new Size(0x15c, 0xe2);
                this.NamingGroup.TabIndex = 2;
                this.NamingGroup.TabStop = false;
                this.NamingGroup.Text = DecodeUtf32Text28();
                this.ApplyButton.Location = new Point(0xf3, 0x2f);
                this.ApplyButton.Name = Support.StringTable.GetCodePage(6148);
                this.ApplyButton.Size = new Size(0x4b, 0x17);
                this.ApplyButton.TabIndex = 2;
                this.ApplyButton.Text = DecodeApplyButtonText();
                this.ApplyButton.UseVisualStyleBackColor = true;
                this.ApplyButton.Click += new EventHandler(this.OnSizeChanged3);
                this.ExportButton.Location = new Point(0xf3, 0x12);
                this.ExportButton.Name = Support.StringTable.GetCodePage(6172);
                this.ExportButton.Size = new Size(0x4b, 0x17);
                this.ExportButton.TabIndex = 1;
                this.ExportButton.Text = DecodeUtf32Text162();
                this.ExportButton.UseVisualStyleBackColor = true;
                this.ExportButton.Click += new EventHandler(this.OnSaveAsClick2);
                this.LayoutsCheckedList.FormattingEnabled = true;
                this.LayoutsCheckedList.Location = new Point(6, 0x12);
                this.LayoutsCheckedList.Name = Support.StringTable.GetCodePage(6196);
                this.LayoutsCheckedList.Size = new Size(0xe7, 0xc4);
                this.LayoutsCheckedList.TabIndex = 0;
                this.ProfileGroup.Controls.Add(this.PlotPaperSpaceCheck);
                this.ProfileGroup.Controls.Add(this.HideObjectsCheck);
                this.ProfileGroup.Controls.Add(this.AutoCheckBox);
                this.ProfileGroup.Controls.Add(this.BrowseButton);
                this.ProfileGroup.Controls.Add(this.BlockNameTextBox);
                this.ProfileGroup.Controls.Add(this.DisplayOptionCheck);
                this.ProfileGroup.Controls.Add(this.DisplayOptionCheck2);
                this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
                this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
                this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
                this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
                this.ProfileGroup.Location = new Point(6, 6);
                this.ProfileGroup.Name = Support.StringTable.GetCodePage(6220);
                this.ProfileGroup.Size = new Size(0x15c, 0x73);
                this.ProfileGroup.TabIndex = 1;
                this.ProfileGroup.TabStop = false;
                this.ProfileGroup.Text = DecodeUtf7Text182();
                this.PlotPaperSpaceCheck.AutoSize = true;
                this.PlotPaperSpaceCheck.Location = new Point(10, 0x56);
                this.PlotPaperSpaceCheck.Name = Support.StringTable.GetCodePage(6244);
                this.PlotPaperSpaceCheck.Size = new Size(0x42, 0x10);
                this.PlotPaperSpaceCheck.TabIndex = 13;
                this.PlotPaperSpaceCheck.Text = DecodeUtf7Text113();
                this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
                // PlotPaperSpaceCheck, AutoCheckBox and AlternateSourceCheck share one
                // CheckedChanged handler.
                this.PlotPaperSpaceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
                this.HideObjectsCheck.AutoSize = true;
                this.HideObjectsCheck.Checked = true;
                this.HideObjectsCheck.CheckState = CheckState.Checked;
                this.HideObjectsCheck.Location = new Point(130, 40);
                this.HideObjectsCheck.Name = Support.StringTable.GetCodePage(6268);
                this.HideObjectsCheck.Size = new Size(0x30, 0x10);
                this.HideObjectsCheck.TabIndex = 10;
                this.HideObjectsCheck.Text = DecodeCodePage18Text4();
                this.HideObjectsCheck.UseVisualStyleBackColor = true;
                this.AutoCheckBox.AutoSize = true;
                this.AutoCheckBox.Checked = true;
                this.AutoCheckBox.CheckState = CheckState.Checked;
                this.AutoCheckBox.Location = new Point(10, 0x3e);
                this.AutoCheckBox.Name = Support.StringTable.GetCodePage(6292);
                this.AutoCheckBox.Size = new Size(90, 0x10);
                this.AutoCheckBox.TabIndex = 9;
                this.AutoCheckBox.Text = DecodeUtf8Text163();
                this.AutoCheckBox.UseVisualStyleBackColor = true;
                this.AutoCheckBox.CheckedChanged += new EventHandler(this.OnResetClick7);
                this.BrowseButton.Image = Resources.SelectObject;
                this.BrowseButton.Location = new Point(0xb2, 0x52);
                this.BrowseButton.Name = Support.StringTable.GetCodePage(6316);
                this.BrowseButton.Size = new Size(0x17, 0x17);
                this.BrowseButton.TabIndex = 8;
                this.BrowseButton.UseVisualStyleBackColor = true;
                this.BrowseButton.Click += new EventHandler(this.OnBrowseBlockClick);
                // This text box has no handlers. Its text is read elsewhere, and the browse button
                // next to it can fill it.
                this.BlockNameTextBox.Location = new Point(0x52, 0x54);
                this.BlockNameTextBox.Name = Support.StringTable.GetCodePage(6340);
                this.BlockNameTextBox.Size = new Size(90, 0x15);
                this.BlockNameTextBox.TabIndex = 6;
                this.DisplayOptionCheck.AutoSize = true;
                this.DisplayOptionCheck.Checked = true;
                this.DisplayOptionCheck.CheckState = CheckState.Checked;
                this.DisplayOptionCheck.Location = new Point(0xea, 40);
                this.DisplayOptionCheck.Name = Support.StringTable.GetCodePage(6364);
                this.DisplayOptionCheck.Size = new Size(0x48, 0x10);
                this.DisplayOptionCheck.TabIndex = 4;
                this.DisplayOptionCheck.Text = DecodeDefaultCodePageText8();
                this.DisplayOptionCheck.UseVisualStyleBackColor = true;
                this.DisplayOptionCheck2.AutoSize = true;
                this.DisplayOptionCheck2.Checked = true;
                this.DisplayOptionCheck2.CheckState = CheckState.Checked;
                this.DisplayOptionCheck2.Location = new Point(10, 40);
                this.DisplayOptionCheck2.Name = Support.StringTable.GetCodePage(6390);
                this.DisplayOptionCheck2.Size = new Size(0x30, 0x10);
                this.DisplayOptionCheck2.TabIndex = 4;
                this.DisplayOptionCheck2.Text = DecodeDisplayOptionText2();
                this.DisplayOptionCheck2.UseVisualStyleBackColor = true;
                this.PlotLineweightsCheck.AutoSize = true;
                this.PlotLineweightsCheck.Checked = true;
                this.PlotLineweightsCheck.CheckState = CheckState.Checked;
                this.PlotLineweightsCheck.Location = new Point(0xea, 18);
                this.PlotLineweightsCheck.Name = Support.StringTable.GetCodePage(6416);
                this.PlotLineweightsCheck.Size = new Size(0x54, 0x10);
                this.PlotLineweightsCheck.TabIndex = 3;
                this.PlotLineweightsCheck.Text = DecodeUtf32Text202();
                this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
                this.AlternateSourceCheck.AutoSize = true;
                this.AlternateSourceCheck.Location = new Point(130, 0x3e);
                this.AlternateSourceCheck.Name = Support.StringTable.GetCodePage(6442);
                this.AlternateSourceCheck.Size = new Size(0x72, 0x10);
                this.AlternateSourceCheck.TabIndex = 2;
                this.AlternateSourceCheck.Text = DecodeUtf7Text24();
                this.AlternateSourceCheck.UseVisualStyleBackColor = true;
                this.AlternateSourceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
                this.ApplyPlotOptionsCheck.AutoSize = true;
                this.ApplyPlotOptionsCheck.Checked = true;
                this.ApplyPlotOptionsCheck.CheckState = CheckState.Checked;
                this.ApplyPlotOptionsCheck.Location = new Point(10, 18);
                this.ApplyPlotOptionsCheck.Name = Support.StringTable.GetCodePage(6468);
                this.ApplyPlotOptionsCheck.Size = new Size(0x30, 0x10);
                this.ApplyPlotOptionsCheck.TabIndex = 1;
                this.ApplyPlotOptionsCheck.Text = DecodeDefaultCodePageText4Second();
                this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
                this.PlotTransparencyCheck.AutoSize = true;
                this.PlotTransparencyCheck.Checked = true;
                this.PlotTransparencyCheck.CheckState = CheckState.Checked;
                this.PlotTransparencyCheck.Location = new Point(130, 18);
                this.PlotTransparencyCheck.Name = Support.StringTable.GetCodePage(6494);
                this.PlotTransparencyCheck.Size = new Size(60, 0x10);
                this.PlotTransparencyCheck.TabIndex = 0;
                this.PlotTransparencyCheck.Text = DecodeDefaultCodePageText6();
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
                this.MainTab.Location = new Point(4, 0x16);
                this.MainTab.Name = Support.StringTable.GetCodePage(6520);
                this.MainTab.Size = new Size(0x2ca, 0x166);
                this.MainTab.TabIndex = 2;
                this.MainTab.Text = DecodeMainTabText();
                this.MainTab.UseVisualStyleBackColor = true;
                // Flat style with a border size of 0 draws only the image, with no button frame.
                this.expandButton.FlatAppearance.BorderSize = 0;
                this.expandButton.FlatStyle = FlatStyle.Flat;
                this.expandButton.Image = Resources.ExpandTrue;
                this.expandButton.Location = new Point(0x1fa, 0x148);
                this.expandButton.Name = Support.StringTable.GetCodePage(6546);
                this.expandButton.Size = new Size(0x18, 0x18);
                this.expandButton.TabIndex = 0x10;
                this.expandButton.UseVisualStyleBackColor = true;
                this.expandButton.Click += new EventHandler(this.OnViewClick);
                // AllowDrop has to be true for the DragEnter and DragDrop events below to be
                // raised.
                this.ItemsListView.AllowDrop = true;
                // The column order sets the SubItems index of each column, with PathColumn at 0.
                // ColumnClick reports a column by this index.
                this.ItemsListView.Columns.AddRange(new ColumnHeader[] { this.PathColumn, this.DateColumn, this.NameColumn, this.ColorColumn, this.StateColumn });
                this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
                this.ItemsListView.FullRowSelect = true;
                this.ItemsListView.Location = new Point(3, 0x25);
                this.ItemsListView.Name = Support.StringTable.GetCodePage(6572);
                this.ItemsListView.ShowItemToolTips = true;
                this.ItemsListView.Size = new Size(0x1f1, 0x13f);
                this.ItemsListView.TabIndex = 10;
                // Details view with FullRowSelect selects whole rows. ShowItemToolTips shows each
                // item's ToolTipText.
                this.ItemsListView.UseCompatibleStateImageBehavior = false;
                this.ItemsListView.View = View.Details;
                this.ItemsListView.ColumnClick += new ColumnClickEventHandler(this.OnColumnHeaderClick);
                this.ItemsListView.SelectedIndexChanged += new EventHandler(this.OnItemsSelectionChanged);
                // Handlers are bound by event, not by name. HandleDragDrop2 runs on DragEnter and
                // sets the allowed effect, and OnFilesDragEnter2 runs on DragDrop and receives the
                // dropped data.
                this.ItemsListView.DragDrop += new DragEventHandler(this.OnFilesDragEnter2);
                this.ItemsListView.DragEnter += new DragEventHandler(this.HandleDragDrop2);
                // With KeyPreview on, the form sees a key before this handler does.
                this.ItemsListView.KeyDown += new KeyEventHandler(this.OnKeyHandled);
                this.PathColumn.Text = DecodeCodePage18Text6();
                this.PathColumn.Width = 80;
                this.DateColumn.Text = DecodeDefaultCodePageText4Third();
                this.DateColumn.Width = 180;
                // NameColumn and ColorColumn get no Width, so they keep the ColumnHeader default.
                this.NameColumn.Text = DecodeUtf7Text84();
                this.ColorColumn.Text = DecodeUtf32Text8Second();
                this.StateColumn.Text = DecodeDefaultCodePageText8Second();
                this.StateColumn.Width = 110;
                // The menu items appear in the order of this array, with the separator between the
                // second and third.
                this.LayerContextMenu.Items.AddRange(new ToolStripItem[] { this.EditMenuItem, this.FileMenuItem, this.MenuSeparator, this.ViewMenuItem, this.LabelMenuItem });
                this.LayerContextMenu.Name = Support.StringTable.GetCodePage(6598);
                this.LayerContextMenu.Size = new Size(0x117, 0x6a);
                this.EditMenuItem.Name = Support.StringTable.GetCodePage(6624);
                this.EditMenuItem.Size = new Size(278, 0x18);
                this.EditMenuItem.Text = DecodeUtf32Text642();
                this.EditMenuItem.Click += new EventHandler(this.ForwardCheckedEvent);
                this.FileMenuItem.Name = Support.StringTable.GetCodePage(6650);
                this.FileMenuItem.Size = new Size(278, 0x18);
                this.FileMenuItem.Text = DecodeUtf32Text60();
                this.FileMenuItem.Click += new EventHandler(this.OnFileMenuClick);
                this.MenuSeparator.Name = Support.StringTable.GetCodePage(6676);
                this.MenuSeparator.Size = new Size(0x113, 6);
                this.ViewMenuItem.Name = Support.StringTable.GetCodePage(6702);
                this.ViewMenuItem.Size = new Size(278, 0x18);
                this.ViewMenuItem.Text = DecodeDefaultCodePageText20();
                this.ViewMenuItem.Click += new EventHandler(this.OnViewMenuClick);
                this.LabelMenuItem.Name = Support.StringTable.GetCodePage(6728);
                this.LabelMenuItem.Size = new Size(278, 0x18);
                this.LabelMenuItem.Text = DecodeUtf8Text31();
                this.LabelMenuItem.Click += new EventHandler(this.OnLabelClick);
                this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
                this.FreezeGroup.Location = new Point(0x1fa, 0xe5);
                this.FreezeGroup.Name = Support.StringTable.GetCodePage(6754);
                this.FreezeGroup.Size = new Size(200, 50);
                this.FreezeGroup.TabIndex = 15;
                this.FreezeGroup.TabStop = false;
                this.FreezeGroup.Text = DecodeDefaultCodePageText12();
                this.ShowTrayIconCheck.AutoSize = true;
                this.ShowTrayIconCheck.Location = new Point(10, 20);
                this.ShowTrayIconCheck.Name = Support.StringTable.GetCodePage(6780);
                this.ShowTrayIconCheck.Size = new Size(0x60, 0x10);
                this.ShowTrayIconCheck.TabIndex = 3;
                this.ShowTrayIconCheck.Text = DecodeUtf8Text182();
                this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
                this.CountLabel.AutoSize = true;
                this.CountLabel.Location = new Point(0x202, 13);
                this.CountLabel.Name = Support.StringTable.GetCodePage(6806);
                this.CountLabel.Size = new Size(0x47, 12);
                this.CountLabel.TabIndex = 12;
                this.CountLabel.Text = DecodeUtf8Text153();
                this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
                this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
                this.optionsGroup.Location = new Point(0x1fa, 0x9e);
                this.optionsGroup.Name = Support.StringTable.GetCodePage(6832);
                this.optionsGroup.Size = new Size(200, 0x41);
                this.optionsGroup.TabIndex = 11;
                this.optionsGroup.TabStop = false;
                this.optionsGroup.Text = DecodeUtf32Text24();
                this.PrimaryCheckBox.AutoSize = true;
                this.PrimaryCheckBox.Checked = true;
                this.PrimaryCheckBox.CheckState = CheckState.Checked;
                this.PrimaryCheckBox.Location = new Point(10, 0x2a);
                this.PrimaryCheckBox.Name = Support.StringTable.GetCodePage(6858);
                this.PrimaryCheckBox.Size = new Size(0x72, 0x10);
                this.PrimaryCheckBox.TabIndex = 1;
                this.PrimaryCheckBox.Text = DecodeDefaultCodePageText26();
                this.PrimaryCheckBox.UseVisualStyleBackColor = true;
                this.PrimaryCheckBox.CheckedChanged += new EventHandler(this.OnMultiFrameChanged3);
                this.AutoDefaultCheck.AutoSize = true;
                this.AutoDefaultCheck.Checked = true;
                this.AutoDefaultCheck.CheckState = CheckState.Checked;
                this.AutoDefaultCheck.Location = new Point(10, 20);
                this.AutoDefaultCheck.Name = Support.StringTable.GetCodePage(6884);
                this.AutoDefaultCheck.Size = new Size(0x72, 0x10);
                this.AutoDefaultCheck.TabIndex = 0;
                this.AutoDefaultCheck.Text = DecodeUtf7Text232();
                this.AutoDefaultCheck.UseVisualStyleBackColor = true;
                this.AutoDefaultCheck.CheckedChanged += new EventHandler(this.OnDrawLayoutPreview);
                this.detailsGroup.Controls.Add(this.ColorSwatch);
                this.detailsGroup.Location = new Point(0x1fa, 0x25);
                this.detailsGroup.Name = Support.StringTable.GetCodePage(6910);
                this.detailsGroup.Size = new Size(200, 0x73);
                this.detailsGroup.TabIndex = 9;
                this.detailsGroup.TabStop = false;
                this.detailsGroup.Text = DecodeUtf8Text62();
                this.ColorSwatch.BackColor = Color.Transparent;
                this.ColorSwatch.Location = new Point(10, 20);
                this.ColorSwatch.Name = Support.StringTable.GetCodePage(6936);
                this.ColorSwatch.Size = new Size(180, 80);
                // Zoom scales the image to fit and keeps its aspect ratio.
                this.ColorSwatch.SizeMode = PictureBoxSizeMode.Zoom;
                this.ColorSwatch.TabIndex = 8;
                this.ColorSwatch.TabStop = false;
                this.SaveButton.Location = new Point(0x59, 8);
                this.SaveButton.Name = Support.StringTable.GetCodePage(6962);
                this.SaveButton.Size = new Size(0x4b, 0x17);
                this.SaveButton.TabIndex = 1;
                this.SaveButton.Text = DecodeUtf7Text163();
                this.SaveButton.UseVisualStyleBackColor = true;
                this.SaveButton.Click += new EventHandler(this.OnViewportChanged6);
                this.DeleteButton.Location = new Point(8, 8);
                this.DeleteButton.Name = Support.StringTable.GetCodePage(6988);
                this.DeleteButton.Size = new Size(0x4b, 0x17);
                this.DeleteButton.TabIndex = 0;
                this.DeleteButton.Text = DecodeCodePage18Text8();
                this.DeleteButton.UseVisualStyleBackColor = true;
                this.DeleteButton.Click += new EventHandler(this.OnCheckAllChanged2);
                // The move and remove buttons start disabled. They are presumably enabled from the
                // list's selection handler.
                this.MoveDownButton2.Enabled = false;
                this.MoveDownButton2.Image = Resources.FileDown;
                this.MoveDownButton2.ImageAlign = ContentAlignment.MiddleLeft;
                this.MoveDownButton2.Location = new Point(390, 8);
                this.MoveDownButton2.Name = Support.StringTable.GetCodePage(7014);
                this.MoveDownButton2.Size = new Size(0x34, 0x17);
                this.MoveDownButton2.TabIndex = 6;
                this.MoveDownButton2.Text = DecodeUtf7Text8Second();
                this.MoveDownButton2.TextAlign = ContentAlignment.MiddleRight;
                this.MoveDownButton2.UseVisualStyleBackColor = true;
                this.MoveDownButton2.Click += new EventHandler(this.OnCopyPathClicked);
                this.MoveUpButton.Enabled = false;
                this.MoveUpButton.Image = Resources.FileUp;
                this.MoveUpButton.ImageAlign = ContentAlignment.MiddleLeft;
                this.MoveUpButton.Location = new Point(0x14c, 8);
                this.MoveUpButton.Name = Support.StringTable.GetCodePage(7040);
                this.MoveUpButton.Size = new Size(0x34, 0x17);
                this.MoveUpButton.TabIndex = 5;
                this.MoveUpButton.Text = DecodeUtf7Text8Third();
                this.MoveUpButton.TextAlign = ContentAlignment.MiddleRight;
                this.MoveUpButton.UseVisualStyleBackColor = true;
                this.MoveUpButton.Click += new EventHandler(this.OnCenterChanged3);
                this.RemoveButton.Enabled = false;
                this.RemoveButton.Image = Resources.FileRemove;
                this.RemoveButton.ImageAlign = ContentAlignment.MiddleLeft;
                this.RemoveButton.Location = new Point(0x1c0, 8);
                this.RemoveButton.Name = Support.StringTable.GetCodePage(7066);
                this.RemoveButton.Size = new Size(0x34, 0x17);
                this.RemoveButton.TabIndex = 4;
                this.RemoveButton.Text = DecodeRemoveButtonText();
                this.RemoveButton.TextAlign = ContentAlignment.MiddleRight;
                this.RemoveButton.UseVisualStyleBackColor = true;
                this.RemoveButton.Click += new EventHandler(this.HandleFilterChanged4);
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
                this.AdvancedTab.Location = new Point(4, 0x16);
                this.AdvancedTab.Name = Support.StringTable.GetCodePage(7092);
                this.AdvancedTab.Size = new Size(0x2ca, 0x166);
                this.AdvancedTab.TabIndex = 4;
                this.AdvancedTab.Text = DecodeCodePage18Text9();
                this.AdvancedTab.UseVisualStyleBackColor = true;
                this.RunLabel.AutoSize = true;
                this.RunLabel.Location = new Point(310, 0x6d);
                this.RunLabel.Name = Support.StringTable.GetCodePage(7118);
                this.RunLabel.Size = new Size(0x5f, 12);
                this.RunLabel.TabIndex = 0x18;
                this.RunLabel.Text = DecodeUtf32Text48();
                this.TopMostCheck.AutoSize = true;
                this.TopMostCheck.Location = new Point(8, 0x18);
                this.TopMostCheck.Name = Support.StringTable.GetCodePage(7144);
                this.TopMostCheck.Size = new Size(0x60, 0x10);
                this.TopMostCheck.TabIndex = 0;
                this.TopMostCheck.Text = DecodeUtf32Text24Second();
                this.TopMostCheck.UseVisualStyleBackColor = true;
                this.TopMostCheck.CheckedChanged += new EventHandler(this.OnCancelClicked);
                this.SupportLink.AutoSize = true;
                this.SupportLink.Location = new Point(0x14b, 0xda);
                this.SupportLink.Name = Support.StringTable.GetCodePage(7170);
                this.SupportLink.Size = new Size(0x35, 12);
                this.SupportLink.TabIndex = 0x16;
                this.SupportLink.TabStop = true;
                this.SupportLink.Text = DecodeUtf8Text122();
                this.SupportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
                this.HelpLink.AutoSize = true;
                this.HelpLink.Location = new Point(0x13f, 240);
                this.HelpLink.Name = Support.StringTable.GetCodePage(7196);
                this.HelpLink.Size = new Size(0x4d, 12);
                this.HelpLink.TabIndex = 0x13;
                this.HelpLink.TabStop = true;
                this.HelpLink.Text = DecodeCodePage18Text12();
                this.HelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
                this.VersionLabel.AutoSize = true;
                this.VersionLabel.Location = new Point(0x13f, 0xae);
                this.VersionLabel.Name = Support.StringTable.GetCodePage(7222);
                this.VersionLabel.Size = new Size(0x4d, 12);
                this.VersionLabel.TabIndex = 0x10;
                this.VersionLabel.Text = DecodeDefaultCodePageText12Second();
                this.StatusLabel.AutoSize = true;
                // StatusLabel is drawn in red.
                this.StatusLabel.ForeColor = Color.Red;
                this.StatusLabel.Location = new Point(0x151, 0x83);
                this.StatusLabel.Name = Support.StringTable.GetCodePage(7248);
                this.StatusLabel.Size = new Size(0x29, 12);
                this.StatusLabel.TabIndex = 13;
                this.StatusLabel.Text = DecodeCodePage18Text6Second();
                this.HintLabel.AutoSize = true;
                this.HintLabel.Location = new Point(250, 0x98);
                this.HintLabel.Name = Support.StringTable.GetCodePage(7274);
                this.HintLabel.Size = new Size(0xd7, 12);
                this.HintLabel.TabIndex = 6;
                this.HintLabel.Text = DecodeUtf7Text20();
                this.ReverseLabel.AutoSize = true;
                this.ReverseLabel.Location = new Point(0x124, 0x57);
                this.ReverseLabel.Name = Support.StringTable.GetCodePage(7300);
                this.ReverseLabel.Size = new Size(0x83, 12);
                this.ReverseLabel.TabIndex = 5;
                this.ReverseLabel.Text = DecodeCodePageText();
                this.HelpLinkLabel.AutoSize = true;
                this.HelpLinkLabel.Location = new Point(0x10c, 0xc4);
                this.HelpLinkLabel.Name = Support.StringTable.GetCodePage(7326);
                this.HelpLinkLabel.Size = new Size(0xb3, 12);
                this.HelpLinkLabel.TabIndex = 1;
                this.HelpLinkLabel.TabStop = true;
                this.HelpLinkLabel.Text = DecodeUtf8Url();
                this.HelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
                this.PreviewImage.Image = Resources.Printer;
                this.PreviewImage.Location = new Point(0x145, 10);
                this.PreviewImage.Name = Support.StringTable.GetCodePage(7352);
                this.PreviewImage.Size = new Size(0x40, 0x40);
                this.PreviewImage.SizeMode = PictureBoxSizeMode.Zoom;
                this.PreviewImage.TabIndex = 0;
                this.PreviewImage.TabStop = false;
                // The bottom row of buttons is added to the form itself, not to a tab, so it stays
                // visible on every tab.
                this.ResetButton.Location = new Point(0x1e1, 0x184);
                this.ResetButton.Name = Support.StringTable.GetCodePage(7378);
                this.ResetButton.Size = new Size(0x4b, 0x17);
                this.ResetButton.TabIndex = 2;
                this.ResetButton.Text = DecodeUtf32Symbol();
                this.ResetButton.UseVisualStyleBackColor = true;
                this.ResetButton.Click += new EventHandler(this.HandleCheckChanged);
                // CausesValidation false lets this button take focus and close the dialog without
                // running the Validating handlers on the text boxes. A field that cancels
                // validation would otherwise trap the user.
                this.BrowseButton2.CausesValidation = false;
                // DialogResult.Cancel closes a modal dialog when the button is clicked, and the
                // Click handler also runs.
                this.BrowseButton2.DialogResult = DialogResult.Cancel;
                this.BrowseButton2.Location = new Point(0x232, 0x184);
                this.BrowseButton2.Name = Support.StringTable.GetCodePage(7404);
                this.BrowseButton2.Size = new Size(0x4b, 0x17);
                this.BrowseButton2.TabIndex = 3;
                this.BrowseButton2.Text = DecodeDefaultEncodingText();
                this.BrowseButton2.UseVisualStyleBackColor = true;
                this.BrowseButton2.Click += new EventHandler(this.OnLayoutCheckedChanged);
                // The same rule applies here: this button and the import button skip field
                // validation when clicked.
                this.ClearButton.CausesValidation = false;
                this.ClearButton.Location = new Point(0x283, 0x184);
                this.ClearButton.Name = Support.StringTable.GetCodePage(7430);
                this.ClearButton.Size = new Size(0x4b, 0x17);
                this.ClearButton.TabIndex = 4;
                this.ClearButton.Text = DecodeLegacyEncodingText();
                this.ClearButton.UseVisualStyleBackColor = true;
                this.ClearButton.Click += new EventHandler(this.OnFrameClick);
                this.ImportButton.CausesValidation = false;
                this.ImportButton.Location = new Point(4, 0x184);
                this.ImportButton.Name = Support.StringTable.GetCodePage(7456);
                this.ImportButton.Size = new Size(90, 0x17);
                this.ImportButton.TabIndex = 5;
                this.ImportButton.Text = DecodeUtf8Message();
                this.ImportButton.UseVisualStyleBackColor = true;
                this.ImportButton.Click += new EventHandler(this.OnImportClick);
                this.OkButton.Location = new Point(100, 0x184);
                this.OkButton.Name = Support.StringTable.GetCodePage(7482);
                this.OkButton.Size = new Size(0x4b, 0x17);
                this.OkButton.TabIndex = 6;
                this.OkButton.Text = DecodeCodePageShortText();
                this.OkButton.UseVisualStyleBackColor = true;
                this.OkButton.Click += new EventHandler(this.OnPreviewChanged6);
                // Pressing Enter anywhere on the form clicks ResetButton.
                this.AcceptButton = this.ResetButton;
                // The layout was designed with a 6 by 12 pixel font. AutoScaleMode.Font rescales
                // every size and position by the ratio of the current font to that one.
                base.AutoScaleDimensions = new SizeF(6f, 12f);
                base.AutoScaleMode = AutoScaleMode.Font;
                // Pressing Esc clicks BrowseButton2, which returns DialogResult.Cancel.
                this.CancelButton = this.BrowseButton2;
                // Focus leaving the form does not trigger validation, so only controls with
                // CausesValidation set run their Validating handlers.
                base.CausesValidation = false;
                base.ClientSize = new Size(0x2d2, 0x1a2);
                base.Controls.Add(this.OkButton);
                base.Controls.Add(this.ImportButton);
                base.Controls.Add(this.ClearButton);
                base.Controls.Add(this.ResetButton);
                base.Controls.Add(this.MainTabControl);
                base.Controls.Add(this.BrowseButton2);
                // The fixed border and the absent maximize box keep the hand-placed layout at its
                // designed size.
                base.FormBorderStyle = FormBorderStyle.FixedSingle;
                // The form icon comes from the .resx, and the cast requires the resource to be an
                // Icon.
                base.Icon = (Icon) manager.GetObject(DecodeUtf32LongText());
                // KeyPreview sends key events to the form before the focused control.
                base.KeyPreview = true;
                base.MaximizeBox = false;
                base.Name = Support.StringTable.GetCodePage(7508);
                base.StartPosition = FormStartPosition.CenterScreen;
                this.Text = DecodeUtf8LongText();
                // The Load handler runs once, before the form is first shown and after all
                // controls exist.
                base.Load += new EventHandler(this.HandleRotationChanged);
                // ResumeLayout(false) resumes without laying out immediately. PerformLayout then
                // lays out the groups whose children are AutoSize, so their measured sizes apply.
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
                this.CopiesNumeric.EndInit();
                this.ColorGroup.ResumeLayout(false);
                this.ColorGroup.PerformLayout();
                this.FilterGroup.ResumeLayout(false);
                this.FilterGroup.PerformLayout();
                ((ISupportInitialize) this.FramePreview).EndInit();
                this.ExtraGroup.ResumeLayout(false);
                this.ExtraGroup.PerformLayout();
                this.PathGroup.ResumeLayout(false);
                this.PathGroup.PerformLayout();
                this.OptionsTab.ResumeLayout(false);
                this.OptionsGroup.ResumeLayout(false);
                this.OptionsGroup.PerformLayout();
                this.ScaleNumeric.EndInit();
                this.OffsetYNumeric.EndInit();
                this.ScaleFactorNumeric.EndInit();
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
                ((ISupportInitialize) this.ColorSwatch).EndInit();
                this.AdvancedTab.ResumeLayout(false);
                this.AdvancedTab.PerformLayout();
                ((ISupportInitialize) this.PreviewImage).EndInit();
                // The form's own layout runs last, after every child has been resumed.
                base.ResumeLayout(false);
            }
        }
    }
}
