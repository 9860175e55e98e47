using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Support;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        /// <summary>
        /// Builds every control of the settings dialog, sets its properties and wires its events.
        /// Controls are created first, then layout is suspended, then properties are set, and
        /// layout resumes only at the end. Each control must exist before a parent's Controls.Add
        /// or a later property refers to it.
        /// </summary>
        public void InitializeComponent6()
        {
            // This container owns the non-control components, here the context menu, so they are
            // disposed with the form. It must be created before the ContextMenuStrip that is
            // passed into it.
            this.Components = new Container();
            // This reads the form's own resource set, keyed by this type. The image and icon
            // lookups below depend on it. A key it does not hold gives null, so the cast image or
            // icon would be null.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PlotSettingsForm));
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
            this.WidthTextBox = new TextBox();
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
            this.GridGroup = new GroupBox();
            this.MinimizeToTrayCheck = new CheckBox();
            this.AmountBox = new TextBox();
            this.LayerGroup = new GroupBox();
            this.LegendOptionCheck = new CheckBox();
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
            this.ShowFrameCheck = new CheckBox();
            this.ShowTextCheck = new CheckBox();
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
            // The menu is built with the components container so the form disposes it. Without it
            // the menu would not be freed when the dialog closes.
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
            // Layout on every container is suspended while dozens of Location, Size and
            // Controls.Add calls run. This avoids a relayout after each one. Every SuspendLayout
            // here needs a matching ResumeLayout at the end of the method, or that container stays
            // frozen.
            this.MainTabControl.SuspendLayout();
            this.OptionsTab2.SuspendLayout();
            this.SaveGroup.SuspendLayout();
            this.ScopeGroup.SuspendLayout();
            this.MappingGroup.SuspendLayout();
            this.LineTypeGroup.SuspendLayout();
            ((ISupportInitialize)this.CopiesNumeric).BeginInit();
            this.ColorGroup.SuspendLayout();
            this.FilterGroup.SuspendLayout();
            ((ISupportInitialize)this.FramePreview).BeginInit();
            this.ExtraGroup.SuspendLayout();
            this.PathGroup.SuspendLayout();
            this.OptionsTab.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            ((ISupportInitialize)this.ScaleNumeric).BeginInit();
            ((ISupportInitialize)this.OffsetYNumeric).BeginInit();
            ((ISupportInitialize)this.ScaleFactorNumeric).BeginInit();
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
            ((ISupportInitialize)this.ColorSwatch).BeginInit();
            this.AdvancedTab.SuspendLayout();
            ((ISupportInitialize)this.PreviewImage).BeginInit();
            // The form's own layout is suspended last and resumed last. Child containers are
            // therefore settled before the form lays itself out.
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.OptionsTab2);
            this.MainTabControl.Controls.Add(this.OptionsTab);
            this.MainTabControl.Controls.Add(this.MainTab);
            this.MainTabControl.Controls.Add(this.AdvancedTab);
            // The tab control is docked to the top and is 384 px high inside a 418 px client area.
            // That leaves a 34 px strip at the bottom for the buttons at y = 388, which end at 388
            // + 23 = 411.
            this.MainTabControl.Dock = DockStyle.Top;
            this.MainTabControl.Location = new Point(0, 0);
            // Names come from the string table by key. Designer-style lookups such as
            // Controls[name] match on Name, so each key here should give a distinct string.
            this.MainTabControl.Name = StringTable.GetCodePage(4094);
            // Index 0 opens the dialog on OptionsTab2, the first page added above.
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new Size(722, 384);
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
            // Tab pages share location 4,22 and size 714x358. The TabControl sizes its pages
            // itself, so these values only need to stay consistent with its 722x384 size.
            this.OptionsTab2.Location = new Point(4, 22);
            this.OptionsTab2.Name = StringTable.GetCodePage(4116);
            this.OptionsTab2.Padding = new Padding(3);
            this.OptionsTab2.Size = new Size(714, 358);
            this.OptionsTab2.TabIndex = 0;
            this.OptionsTab2.Text = DecodeUtf32Text13();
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
            // The two columns of groups sit at x = 6 and x = 360, each 348 wide. They end at 354
            // and 708, inside the 714 px page. A width change must keep 360 + width within 714.
            this.SaveGroup.Location = new Point(6, 286);
            this.SaveGroup.Name = StringTable.GetCodePage(4138);
            this.SaveGroup.Size = new Size(348, 67);
            this.SaveGroup.TabIndex = 8;
            // Group boxes take no tab stop, so Tab moves straight into their child controls.
            this.SaveGroup.TabStop = false;
            this.SaveGroup.Text = DecodeLegacyText1();
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.AutoSize = true;
            this.StatusLabel2.Location = new Point(217, 43);
            this.StatusLabel2.Name = StringTable.GetCodePage(4160);
            this.StatusLabel2.Size = new Size(107, 12);
            this.StatusLabel2.TabIndex = 13;
            this.StatusLabel2.Text = DecodeUtf8Text110();
            // Only hover is handled on this label. It changes nothing when clicked.
            this.StatusLabel2.MouseHover += new EventHandler(this.OnStatusLabelHover);
            // 
            // PlotToFileCheckBox
            // 
            this.PlotToFileCheckBox.AutoSize = true;
            this.PlotToFileCheckBox.Location = new Point(241, 18);
            this.PlotToFileCheckBox.Name = StringTable.GetCodePage(4182);
            this.PlotToFileCheckBox.Size = new Size(84, 16);
            this.PlotToFileCheckBox.TabIndex = 12;
            this.PlotToFileCheckBox.Text = DecodeUtf8Text28();
            this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
            // The handler is hooked after Checked keeps its default false, so it does not run
            // during construction.
            this.PlotToFileCheckBox.CheckedChanged += new EventHandler(this.OnRefreshClick4);
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.Location = new Point(16, 17);
            this.ErrorLabel.Name = StringTable.GetCodePage(4204);
            this.ErrorLabel.Size = new Size(59, 12);
            this.ErrorLabel.TabIndex = 10;
            this.ErrorLabel.Text = DecodeUtf7Text1();
            // 
            // SortLabel
            // 
            this.SortLabel.AutoSize = true;
            this.SortLabel.Location = new Point(16, 43);
            this.SortLabel.Name = StringTable.GetCodePage(4228);
            this.SortLabel.Size = new Size(59, 12);
            this.SortLabel.TabIndex = 11;
            this.SortLabel.Text = DecodeLegacyText28();
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The box starts disabled and is only usable once other code enables it.
            this.LocationComboBox.Enabled = false;
            this.LocationComboBox.FormattingEnabled = true;
            // Item order is the index order. Code that reads SelectedIndex depends on this
            // sequence, so new entries go at the end.
            this.LocationComboBox.Items.AddRange(new object[] {
                DecodeUtf8Text35(),
                DecodeAltLegacyText1(),
                DecodeUtf32Text29(),
                DecodeUtf7Text28(),
                DecodeUtf7Text39()});
            this.LocationComboBox.Location = new Point(81, 40);
            this.LocationComboBox.Name = StringTable.GetCodePage(4252);
            this.LocationComboBox.Size = new Size(130, 20);
            this.LocationComboBox.TabIndex = 10;
            // SelectionChangeCommitted fires only when the user picks an item, not when
            // SelectedIndex is set in code. Programmatic setup of this box does not reach the
            // handler.
            this.LocationComboBox.SelectionChangeCommitted += new EventHandler(this.OnViewportToggled);
            // 
            // ShadePlotCombo
            // 
            this.ShadePlotCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Like LocationComboBox, this box starts disabled with a fixed two-item list. It has
            // no change handler, so its value is only read when needed.
            this.ShadePlotCombo.Enabled = false;
            this.ShadePlotCombo.FormattingEnabled = true;
            this.ShadePlotCombo.Items.AddRange(new object[] {
                DecodeUtf7Text45(),
                DecodeAltLegacyText2()});
            this.ShadePlotCombo.Location = new Point(81, 14);
            this.ShadePlotCombo.Name = StringTable.GetCodePage(4276);
            this.ShadePlotCombo.Size = new Size(130, 20);
            this.ShadePlotCombo.TabIndex = 8;
            // 
            // ScopeGroup
            // 
            this.ScopeGroup.BackColor = Color.Transparent;
            this.ScopeGroup.Controls.Add(this.PreviewPanel);
            this.ScopeGroup.Controls.Add(this.PreviewPanel2);
            this.ScopeGroup.Controls.Add(this.ViewCombo);
            this.ScopeGroup.Controls.Add(this.LandscapeRadio);
            this.ScopeGroup.Controls.Add(this.DefaultModeRadio);
            this.ScopeGroup.Location = new Point(360, 122);
            this.ScopeGroup.Name = StringTable.GetCodePage(4300);
            this.ScopeGroup.Size = new Size(348, 85);
            this.ScopeGroup.TabIndex = 5;
            this.ScopeGroup.TabStop = false;
            this.ScopeGroup.Text = DecodeLegacyText3();
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Location = new Point(250, 12);
            this.PreviewPanel.Name = StringTable.GetCodePage(4324);
            this.PreviewPanel.Size = new Size(67, 67);
            this.PreviewPanel.TabIndex = 10;
            // This 67x67 panel is drawn entirely by the Paint handler. It also reacts to click and
            // hover.
            this.PreviewPanel.Click += new EventHandler(this.OnPreviewPanelClick);
            this.PreviewPanel.Paint += new PaintEventHandler(this.RelayPaintFooter);
            this.PreviewPanel.MouseHover += new EventHandler(this.OnPreviewPanelHover);
            // 
            // PreviewPanel2
            // 
            this.PreviewPanel2.Location = new Point(172, 12);
            this.PreviewPanel2.Name = StringTable.GetCodePage(4348);
            this.PreviewPanel2.Size = new Size(67, 67);
            this.PreviewPanel2.TabIndex = 9;
            // The Paint event of this panel and the change events of the controls below share one
            // handler. The sender type differs between those calls.
            this.PreviewPanel2.Paint += new PaintEventHandler(this.OnLayerStateChanged);
            // 
            // ViewCombo
            // 
            this.ViewCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ViewCombo.FormattingEnabled = true;
            // Four fixed entries; SelectedIndex maps to this order.
            this.ViewCombo.Items.AddRange(new object[] {
                DecodeLegacyText4(),
                DecodeViewItemText2(),
                DecodeAltLegacyText3(),
                DecodeUtf32Text33()});
            this.ViewCombo.Location = new Point(11, 59);
            this.ViewCombo.Name = StringTable.GetCodePage(4372);
            this.ViewCombo.Size = new Size(100, 20);
            this.ViewCombo.TabIndex = 5;
            this.ViewCombo.SelectedIndexChanged += new EventHandler(this.OnLayerStateChanged);
            // 
            // LandscapeRadio
            // 
            this.LandscapeRadio.AutoSize = true;
            this.LandscapeRadio.Location = new Point(11, 37);
            this.LandscapeRadio.Name = StringTable.GetCodePage(4396);
            this.LandscapeRadio.Size = new Size(71, 16);
            this.LandscapeRadio.TabIndex = 1;
            this.LandscapeRadio.Text = DecodeUtf7Text55();
            this.LandscapeRadio.UseVisualStyleBackColor = true;
            this.LandscapeRadio.CheckedChanged += new EventHandler(this.RelayEditEnd);
            // 
            // DefaultModeRadio
            // 
            this.DefaultModeRadio.AutoSize = true;
            // Checked is set before CheckedChanged is hooked, so the default choice does not fire
            // the handler during construction. The radios in this group are mutually exclusive
            // because they share a parent.
            this.DefaultModeRadio.Checked = true;
            this.DefaultModeRadio.Location = new Point(11, 20);
            this.DefaultModeRadio.Name = StringTable.GetCodePage(4420);
            this.DefaultModeRadio.Size = new Size(71, 16);
            this.DefaultModeRadio.TabIndex = 0;
            // A checked radio takes the group's tab stop. Tab then lands on the selected option
            // rather than the first one.
            this.DefaultModeRadio.TabStop = true;
            this.DefaultModeRadio.Text = DecodeUtf7Text64();
            this.DefaultModeRadio.UseVisualStyleBackColor = true;
            this.DefaultModeRadio.CheckedChanged += new EventHandler(this.OnLayerStateChanged);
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
            this.MappingGroup.Location = new Point(6, 213);
            this.MappingGroup.Name = StringTable.GetCodePage(4444);
            this.MappingGroup.Size = new Size(348, 67);
            this.MappingGroup.TabIndex = 7;
            this.MappingGroup.TabStop = false;
            this.MappingGroup.Text = DecodeUtf8Text56();
            // 
            // ModeCombo
            // 
            this.ModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ModeCombo.FormattingEnabled = true;
            // Two fixed entries; index order matters to the handler on SelectedIndexChanged.
            this.ModeCombo.Items.AddRange(new object[] {
                DecodeModeItemText1(),
                DecodeAltLegacyText4()});
            this.ModeCombo.Location = new Point(51, 26);
            this.ModeCombo.Name = StringTable.GetCodePage(4468);
            this.ModeCombo.Size = new Size(50, 20);
            this.ModeCombo.TabIndex = 8;
            // SelectedIndexChanged fires for user picks and for code that sets SelectedIndex. Any
            // initial selection set elsewhere will run this handler.
            this.ModeCombo.SelectedIndexChanged += new EventHandler(this.HandleFifteenthClick);
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new Point(10, 30);
            this.NoteLabel.Name = StringTable.GetCodePage(4492);
            this.NoteLabel.Size = new Size(35, 12);
            this.NoteLabel.TabIndex = 7;
            this.NoteLabel.Text = DecodeUtf32Text57();
            // 
            // AllowCustomCheck
            // 
            this.AllowCustomCheck.AutoSize = true;
            // Checked and CheckState are both set so the two properties agree. For a two-state box
            // they describe the same state.
            this.AllowCustomCheck.Checked = true;
            this.AllowCustomCheck.CheckState = CheckState.Checked;
            this.AllowCustomCheck.Location = new Point(241, 28);
            this.AllowCustomCheck.Name = StringTable.GetCodePage(4516);
            this.AllowCustomCheck.Size = new Size(72, 16);
            this.AllowCustomCheck.TabIndex = 6;
            this.AllowCustomCheck.Text = DecodeUtf8Text6();
            this.AllowCustomCheck.UseVisualStyleBackColor = true;
            // Hooked after the checked default is set, so construction does not raise it.
            this.AllowCustomCheck.CheckedChanged += new EventHandler(this.OnAllowCustomChanged);
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Location = new Point(197, 42);
            this.CaptionLabel.Name = StringTable.GetCodePage(4540);
            this.CaptionLabel.Size = new Size(29, 12);
            this.CaptionLabel.TabIndex = 5;
            this.CaptionLabel.Text = DecodeAltLegacyText5();
            // 
            // CustomScaleLabel
            // 
            this.CustomScaleLabel.AutoSize = true;
            this.CustomScaleLabel.Location = new Point(197, 17);
            this.CustomScaleLabel.Name = StringTable.GetCodePage(4564);
            this.CustomScaleLabel.Size = new Size(29, 12);
            this.CustomScaleLabel.TabIndex = 4;
            this.CustomScaleLabel.Text = DecodeAltLegacyText6();
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Enabled = false;
            this.LabelTextBox.Location = new Point(143, 39);
            this.LabelTextBox.Name = StringTable.GetCodePage(4588);
            this.LabelTextBox.Size = new Size(50, 21);
            this.LabelTextBox.TabIndex = 3;
            this.LabelTextBox.Text = DecodeLegacyText52();
            // TextChanged runs on every keystroke, and also when Text is assigned in code once
            // hooked. The assignment above comes first, so the initial text does not trigger it.
            this.LabelTextBox.TextChanged += new EventHandler(this.OnLabelTextChanged);
            // Validating runs when focus leaves the box. Setting e.Cancel in the handler keeps
            // focus there. Buttons with CausesValidation = false skip this check.
            this.LabelTextBox.Validating += new CancelEventHandler(this.OnLabelTextValidating);
            // 
            // NameTextBox2
            // 
            this.NameTextBox2.Enabled = false;
            this.NameTextBox2.Location = new Point(143, 14);
            this.NameTextBox2.Name = StringTable.GetCodePage(4612);
            this.NameTextBox2.Size = new Size(50, 21);
            this.NameTextBox2.TabIndex = 2;
            this.NameTextBox2.Text = DecodeUtf32Text6();
            this.NameTextBox2.TextChanged += new EventHandler(this.OnNameText2Changed);
            this.NameTextBox2.Validating += new CancelEventHandler(this.OnValidatingName);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new Point(104, 42);
            this.DescriptionLabel.Name = StringTable.GetCodePage(4636);
            this.DescriptionLabel.Size = new Size(35, 12);
            this.DescriptionLabel.TabIndex = 1;
            this.DescriptionLabel.Text = DecodeLegacyText6();
            // TopRight alignment has no visible effect with AutoSize on, because the label shrinks
            // to its text.
            this.DescriptionLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new Point(104, 15);
            this.TitleLabel.Name = StringTable.GetCodePage(4660);
            this.TitleLabel.Size = new Size(35, 12);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = DecodeUtf32Text72();
            this.TitleLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // LineTypeGroup
            // 
            this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
            this.LineTypeGroup.Controls.Add(this.PrintLabel);
            this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
            this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
            this.LineTypeGroup.Location = new Point(360, 286);
            this.LineTypeGroup.Name = StringTable.GetCodePage(4684);
            this.LineTypeGroup.Size = new Size(348, 67);
            this.LineTypeGroup.TabIndex = 6;
            this.LineTypeGroup.TabStop = false;
            this.LineTypeGroup.Text = DecodeUtf8Text72();
            // 
            // ApplyScaleCheck
            // 
            this.ApplyScaleCheck.AutoSize = true;
            this.ApplyScaleCheck.Checked = true;
            this.ApplyScaleCheck.CheckState = CheckState.Checked;
            this.ApplyScaleCheck.Location = new Point(245, 42);
            this.ApplyScaleCheck.Name = StringTable.GetCodePage(4708);
            this.ApplyScaleCheck.Size = new Size(72, 16);
            this.ApplyScaleCheck.TabIndex = 3;
            this.ApplyScaleCheck.Text = DecodeAltLegacyText7();
            this.ApplyScaleCheck.UseVisualStyleBackColor = true;
            // 
            // PrintLabel
            // 
            this.PrintLabel.AutoSize = true;
            this.PrintLabel.Location = new Point(183, 15);
            this.PrintLabel.Name = StringTable.GetCodePage(4732);
            this.PrintLabel.Size = new Size(59, 12);
            this.PrintLabel.TabIndex = 2;
            this.PrintLabel.Text = DecodeAltLegacyText8();
            // 
            // AutoSaveCheck
            // 
            this.AutoSaveCheck.AutoSize = true;
            this.AutoSaveCheck.Location = new Point(11, 28);
            this.AutoSaveCheck.Name = StringTable.GetCodePage(4756);
            this.AutoSaveCheck.Size = new Size(108, 16);
            this.AutoSaveCheck.TabIndex = 3;
            this.AutoSaveCheck.Text = DecodeLegacyText7();
            this.AutoSaveCheck.UseVisualStyleBackColor = true;
            // 
            // CopiesNumeric
            // 
            this.CopiesNumeric.Location = new Point(248, 13);
            // Decimal from int[] { lo, mid, hi, flags }: { 1, 0, 0, 0 } is 1. With Minimum 1 the
            // copy count can never drop to 0. Maximum keeps the default 100.
            this.CopiesNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CopiesNumeric.Name = StringTable.GetCodePage(4780);
            this.CopiesNumeric.Size = new Size(50, 21);
            this.CopiesNumeric.TabIndex = 0;
            // Value 1 equals the minimum. It is only checked against the range at EndInit.
            this.CopiesNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ColorGroup
            // 
            this.ColorGroup.Controls.Add(this.BrowseButton3);
            this.ColorGroup.Controls.Add(this.CustomRadio);
            this.ColorGroup.Controls.Add(this.StandardRadio);
            this.ColorGroup.Location = new Point(360, 213);
            this.ColorGroup.Name = StringTable.GetCodePage(4804);
            this.ColorGroup.Size = new Size(348, 67);
            this.ColorGroup.TabIndex = 4;
            this.ColorGroup.TabStop = false;
            this.ColorGroup.Text = DecodeAltLegacyText9();
            // 
            // BrowseButton3
            // 
            this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
            this.BrowseButton3.Location = new Point(248, 24);
            this.BrowseButton3.Name = StringTable.GetCodePage(4828);
            this.BrowseButton3.Size = new Size(23, 23);
            this.BrowseButton3.TabIndex = 2;
            this.BrowseButton3.UseVisualStyleBackColor = true;
            // The button is icon-only with no Text. What it does is known only from its handler.
            this.BrowseButton3.Click += new EventHandler(this.OnPreferencesClick);
            // 
            // CustomRadio
            // 
            this.CustomRadio.AutoSize = true;
            this.CustomRadio.Location = new Point(171, 28);
            this.CustomRadio.Name = StringTable.GetCodePage(4852);
            this.CustomRadio.Size = new Size(71, 16);
            this.CustomRadio.TabIndex = 1;
            this.CustomRadio.Text = DecodeUtf8Text83();
            this.CustomRadio.UseVisualStyleBackColor = true;
            // Only the custom radio has a handler. Choosing StandardRadio still fires this
            // handler, because CustomRadio's CheckedChanged runs when it is unchecked too.
            this.CustomRadio.CheckedChanged += new EventHandler(this.OnAddFolderClick);
            // 
            // StandardRadio
            // 
            this.StandardRadio.AutoSize = true;
            this.StandardRadio.Checked = true;
            this.StandardRadio.Location = new Point(11, 28);
            this.StandardRadio.Name = StringTable.GetCodePage(4876);
            this.StandardRadio.Size = new Size(71, 16);
            this.StandardRadio.TabIndex = 0;
            this.StandardRadio.TabStop = true;
            this.StandardRadio.Text = DecodeAltLegacyText10();
            this.StandardRadio.UseVisualStyleBackColor = true;
            // 
            // FilterGroup
            // 
            this.FilterGroup.Controls.Add(this.MultiFrameCheck);
            this.FilterGroup.Controls.Add(this.AllLayersRadio);
            this.FilterGroup.Controls.Add(this.PaperSpaceRadio);
            this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
            this.FilterGroup.Controls.Add(this.FramePreview);
            this.FilterGroup.Location = new Point(360, 6);
            this.FilterGroup.Name = StringTable.GetCodePage(4900);
            this.FilterGroup.Size = new Size(348, 110);
            this.FilterGroup.TabIndex = 3;
            this.FilterGroup.TabStop = false;
            this.FilterGroup.Text = DecodeUtf7Text75();
            // 
            // MultiFrameCheck
            // 
            this.MultiFrameCheck.AutoSize = true;
            // The checked default is set before the handler is hooked.
            this.MultiFrameCheck.Checked = true;
            this.MultiFrameCheck.CheckState = CheckState.Checked;
            this.MultiFrameCheck.Location = new Point(11, 86);
            this.MultiFrameCheck.Name = StringTable.GetCodePage(4924);
            this.MultiFrameCheck.Size = new Size(126, 16);
            this.MultiFrameCheck.TabIndex = 14;
            this.MultiFrameCheck.Text = DecodeUtf32Text86();
            this.MultiFrameCheck.UseVisualStyleBackColor = true;
            // All four scope controls share one handler. It runs twice per radio switch, once for
            // the radio that clears and once for the one that sets.
            this.MultiFrameCheck.CheckedChanged += new EventHandler(this.OnTitleChanged4);
            // 
            // AllLayersRadio
            // 
            this.AllLayersRadio.AutoSize = true;
            this.AllLayersRadio.Location = new Point(11, 60);
            this.AllLayersRadio.Name = StringTable.GetCodePage(4948);
            this.AllLayersRadio.Size = new Size(131, 16);
            this.AllLayersRadio.TabIndex = 13;
            this.AllLayersRadio.Text = DecodeUtf8Text92();
            this.AllLayersRadio.UseVisualStyleBackColor = true;
            this.AllLayersRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
            // 
            // PaperSpaceRadio
            // 
            this.PaperSpaceRadio.AutoSize = true;
            this.PaperSpaceRadio.Location = new Point(11, 40);
            this.PaperSpaceRadio.Name = StringTable.GetCodePage(4972);
            this.PaperSpaceRadio.Size = new Size(125, 16);
            this.PaperSpaceRadio.TabIndex = 12;
            this.PaperSpaceRadio.Text = DecodeUtf8Text106();
            this.PaperSpaceRadio.UseVisualStyleBackColor = true;
            this.PaperSpaceRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
            // 
            // ModelSpaceRadio
            // 
            this.ModelSpaceRadio.AutoSize = true;
            // This is the default scope radio. Its handler is hooked after Checked = true, so
            // construction does not fire it.
            this.ModelSpaceRadio.Checked = true;
            this.ModelSpaceRadio.Location = new Point(11, 20);
            this.ModelSpaceRadio.Name = StringTable.GetCodePage(4996);
            this.ModelSpaceRadio.Size = new Size(71, 16);
            this.ModelSpaceRadio.TabIndex = 11;
            this.ModelSpaceRadio.TabStop = true;
            this.ModelSpaceRadio.Text = DecodeUtf8Text119();
            this.ModelSpaceRadio.UseVisualStyleBackColor = true;
            this.ModelSpaceRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
            // 
            // FramePreview
            // 
            this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
            this.FramePreview.Location = new Point(172, 19);
            this.FramePreview.Name = StringTable.GetCodePage(5020);
            this.FramePreview.Size = new Size(145, 65);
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
            this.ExtraGroup.Location = new Point(6, 6);
            this.ExtraGroup.Name = StringTable.GetCodePage(5044);
            this.ExtraGroup.Size = new Size(348, 110);
            this.ExtraGroup.TabIndex = 0;
            this.ExtraGroup.TabStop = false;
            this.ExtraGroup.Text = DecodeAltLegacyText11();
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
            this.MoveDownButton.Location = new Point(297, 17);
            this.MoveDownButton.Name = StringTable.GetCodePage(5068);
            this.MoveDownButton.Size = new Size(23, 23);
            this.MoveDownButton.TabIndex = 7;
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Click += new EventHandler(this.OnAnimateChanged);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = (Image)resources.GetObject(DecodeAltLegacyText12());
            this.RefreshButton.Location = new Point(297, 80);
            this.RefreshButton.Name = StringTable.GetCodePage(5092);
            this.RefreshButton.Size = new Size(23, 23);
            this.RefreshButton.TabIndex = 6;
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new EventHandler(this.OnWindowLoadClick);
            // 
            // LanguageCombo
            // 
            this.LanguageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LanguageCombo.FormattingEnabled = true;
            this.LanguageCombo.Location = new Point(81, 82);
            this.LanguageCombo.Name = StringTable.GetCodePage(5116);
            this.LanguageCombo.Size = new Size(210, 20);
            this.LanguageCombo.TabIndex = 5;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.DropDownHeight = 212;
            this.CategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.IntegralHeight = false;
            this.CategoryComboBox.Location = new Point(81, 50);
            this.CategoryComboBox.Name = StringTable.GetCodePage(5140);
            this.CategoryComboBox.Size = new Size(210, 20);
            this.CategoryComboBox.TabIndex = 4;
            this.CategoryComboBox.SelectedIndexChanged += new EventHandler(this.ForwardActivatedEvent);
            // Validating can keep focus on this combo if the handler sets e.Cancel.
            this.CategoryComboBox.Validating += new CancelEventHandler(this.HandleValidatingCancel);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new Point(81, 19);
            this.TypeComboBox.Name = StringTable.GetCodePage(5164);
            this.TypeComboBox.Size = new Size(210, 20);
            this.TypeComboBox.TabIndex = 3;
            this.TypeComboBox.SelectedIndexChanged += new EventHandler(this.OnTypeComboChanged);
            this.TypeComboBox.Validating += new CancelEventHandler(this.HandleOwnerValidating);
            // 
            // PrefixLabel
            // 
            this.PrefixLabel.AutoSize = true;
            this.PrefixLabel.Location = new Point(16, 85);
            this.PrefixLabel.Name = StringTable.GetCodePage(5188);
            this.PrefixLabel.Size = new Size(59, 12);
            this.PrefixLabel.TabIndex = 2;
            this.PrefixLabel.Text = DecodePrefixLabelText();
            // 
            // SizeLabel
            // 
            this.SizeLabel.AutoSize = true;
            this.SizeLabel.Location = new Point(16, 53);
            this.SizeLabel.Name = StringTable.GetCodePage(5212);
            this.SizeLabel.Size = new Size(59, 12);
            this.SizeLabel.TabIndex = 1;
            this.SizeLabel.Text = DecodeUtf7Text83();
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.AutoSize = true;
            this.StatusLabel3.Location = new Point(28, 22);
            this.StatusLabel3.Name = StringTable.GetCodePage(5236);
            this.StatusLabel3.Size = new Size(47, 12);
            this.StatusLabel3.TabIndex = 0;
            this.StatusLabel3.Text = DecodeLegacyText82();
            // 
            // PathGroup
            // 
            this.PathGroup.Controls.Add(this.AuthorLabel);
            this.PathGroup.Controls.Add(this.CloseButton);
            this.PathGroup.Controls.Add(this.AmountTextBox);
            this.PathGroup.Controls.Add(this.FooterLabel);
            this.PathGroup.Controls.Add(this.WidthTextBox);
            this.PathGroup.Controls.Add(this.PaperUnitsCombo);
            this.PathGroup.Controls.Add(this.ModeComboBox);
            this.PathGroup.Controls.Add(this.CustomScaleLabel2);
            this.PathGroup.Location = new Point(6, 122);
            this.PathGroup.Name = StringTable.GetCodePage(5260);
            this.PathGroup.Size = new Size(348, 85);
            this.PathGroup.TabIndex = 1;
            this.PathGroup.TabStop = false;
            this.PathGroup.Text = DecodeUtf7Text9();
            // 
            // AuthorLabel
            // 
            this.AuthorLabel.AutoSize = true;
            this.AuthorLabel.Location = new Point(295, 50);
            this.AuthorLabel.Name = StringTable.GetCodePage(5284);
            this.AuthorLabel.Size = new Size(29, 12);
            this.AuthorLabel.TabIndex = 13;
            // A 29 px auto-sized label next to AmountTextBox. Its text is set once here.
            this.AuthorLabel.Text = CodePageText01();
            // 
            // CloseButton
            // 
            this.CloseButton.Image = (Image)resources.GetObject(Utf8Text02());
            this.CloseButton.Location = new Point(297, 17);
            this.CloseButton.Name = StringTable.GetCodePage(5308);
            this.CloseButton.Size = new Size(23, 23);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.HandleMouseClick);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Location = new Point(236, 47);
            this.AmountTextBox.Name = StringTable.GetCodePage(5332);
            this.AmountTextBox.Size = new Size(55, 21);
            this.AmountTextBox.TabIndex = 12;
            this.AmountTextBox.Text = CodePageText03();
            // The handler is hooked after the initial Text, so the default value does not trigger
            // it.
            this.AmountTextBox.TextChanged += new EventHandler(this.OnModeChanged5);
            this.AmountTextBox.Validating += new CancelEventHandler(this.HandleKeyValidating2);
            // 
            // FooterLabel
            // 
            this.FooterLabel.AutoSize = true;
            this.FooterLabel.Location = new Point(219, 50);
            this.FooterLabel.Name = StringTable.GetCodePage(5356);
            // An 11 px wide label between the two text boxes at x 81 and 236, sized for a single
            // character.
            this.FooterLabel.Size = new Size(11, 12);
            this.FooterLabel.TabIndex = 11;
            this.FooterLabel.Text = Utf32Text04();
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.Location = new Point(81, 47);
            this.WidthTextBox.Name = StringTable.GetCodePage(5380);
            this.WidthTextBox.Size = new Size(55, 21);
            this.WidthTextBox.TabIndex = 9;
            this.WidthTextBox.Text = Utf32Text05();
            // Both width text boxes validate on leaving focus. The Cancel, close and import
            // buttons set CausesValidation = false so they can still be used while a value is
            // invalid.
            this.WidthTextBox.TextChanged += new EventHandler(this.OnWidthTextChanged);
            this.WidthTextBox.Validating += new CancelEventHandler(this.OnWidthTextValidating);
            // 
            // PaperUnitsCombo
            // 
            this.PaperUnitsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PaperUnitsCombo.FormattingEnabled = true;
            // Two units. The index order is what the change handler sees.
            this.PaperUnitsCombo.Items.AddRange(new object[] {
                Utf7Text06(),
                CodePageText07()});
            this.PaperUnitsCombo.Location = new Point(151, 47);
            this.PaperUnitsCombo.Name = StringTable.GetCodePage(5404);
            this.PaperUnitsCombo.Size = new Size(60, 20);
            this.PaperUnitsCombo.TabIndex = 8;
            this.PaperUnitsCombo.SelectedIndexChanged += new EventHandler(this.HandleTwentyEighthClick);
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.DropDownHeight = 212;
            this.ModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ModeComboBox.FormattingEnabled = true;
            this.ModeComboBox.IntegralHeight = false;
            // Index order is significant: SelectedIndex 0..20 maps to these entries in order, so
            // insertions shift every later index.
            this.ModeComboBox.Items.AddRange(new object[] {
                CodePageText082(),
                CodePageText09(),
                CodePageText10(),
                DecodeModeListText4(),
                DecodeModeListText5(),
                Utf7Text13(),
                Utf32Text14(),
                CodePageText15(),
                CodePageText16(),
                Utf8Text17(),
                Utf7Text18(),
                DecodeModeListText12(),
                DecodeModeListText13(),
                CodePageText212(),
                CodePageText22(),
                DecodeModeListText16(),
                DecodeModeListText17(),
                CodePageText25(),
                Utf8Text262(),
                CodePageText27(),
                Utf32Text28()});
            this.ModeComboBox.Location = new Point(81, 19);
            this.ModeComboBox.Name = StringTable.GetCodePage(5428);
            this.ModeComboBox.Size = new Size(210, 20);
            this.ModeComboBox.TabIndex = 7;
            // Runs on any SelectedIndex change, including ones made in code.
            this.ModeComboBox.SelectedIndexChanged += new EventHandler(this.OnOptionsChanged10);
            // 
            // CustomScaleLabel2
            // 
            this.CustomScaleLabel2.AutoSize = true;
            this.CustomScaleLabel2.Location = new Point(40, 22);
            this.CustomScaleLabel2.Name = StringTable.GetCodePage(5452);
            this.CustomScaleLabel2.Size = new Size(35, 12);
            this.CustomScaleLabel2.TabIndex = 6;
            this.CustomScaleLabel2.Text = CodePageText29();
            // 
            // OptionsTab
            // 
            this.OptionsTab.Controls.Add(this.OptionsGroup);
            this.OptionsTab.Controls.Add(this.GridGroup);
            this.OptionsTab.Controls.Add(this.LayerGroup);
            this.OptionsTab.Controls.Add(this.ListGroup);
            this.OptionsTab.Controls.Add(this.NamingGroup);
            this.OptionsTab.Controls.Add(this.ProfileGroup);
            this.OptionsTab.Location = new Point(4, 22);
            this.OptionsTab.Name = StringTable.GetCodePage(5476);
            this.OptionsTab.Padding = new Padding(3);
            this.OptionsTab.Size = new Size(714, 358);
            this.OptionsTab.TabIndex = 1;
            this.OptionsTab.Text = Utf32Text30();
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
            this.OptionsGroup.Location = new Point(360, 252);
            this.OptionsGroup.Name = StringTable.GetCodePage(5500);
            this.OptionsGroup.Size = new Size(348, 101);
            this.OptionsGroup.TabIndex = 8;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = Utf8Text31();
            // 
            // EnableScale
            // 
            this.EnableScale.AutoSize = true;
            this.EnableScale.Location = new Point(32, 75);
            this.EnableScale.Name = StringTable.GetCodePage(5524);
            this.EnableScale.Size = new Size(102, 16);
            this.EnableScale.TabIndex = 3;
            this.EnableScale.Text = CodePageText322();
            this.EnableScale.UseVisualStyleBackColor = true;
            // The handler is hooked last, after Checked keeps its default false.
            this.EnableScale.CheckedChanged += new EventHandler(this.OnOrientationChanged12);
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Location = new Point(206, 76);
            this.ScaleLabel.Name = StringTable.GetCodePage(5548);
            this.ScaleLabel.Size = new Size(23, 12);
            this.ScaleLabel.TabIndex = 2;
            this.ScaleLabel.Text = Utf32Text33();
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSize = true;
            this.PreviewLabel.Location = new Point(206, 49);
            this.PreviewLabel.Name = StringTable.GetCodePage(5572);
            this.PreviewLabel.Size = new Size(11, 12);
            this.PreviewLabel.TabIndex = 2;
            this.PreviewLabel.Text = Utf7Text34();
            // 
            // WidthLabel
            // 
            this.WidthLabel.AutoSize = true;
            this.WidthLabel.Location = new Point(206, 22);
            this.WidthLabel.Name = StringTable.GetCodePage(5596);
            this.WidthLabel.Size = new Size(11, 12);
            this.WidthLabel.TabIndex = 2;
            this.WidthLabel.Text = CodePageText35();
            // 
            // ScaleNumeric
            // 
            this.ScaleNumeric.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.ScaleNumeric.Location = new Point(140, 74);
            this.ScaleNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.ScaleNumeric.Name = StringTable.GetCodePage(5620);
            this.ScaleNumeric.Size = new Size(60, 21);
            this.ScaleNumeric.TabIndex = 1;
            // Default 50 within 0..1000 (Minimum keeps its default 0).
            this.ScaleNumeric.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // OffsetYNumeric
            // 
            this.OffsetYNumeric.Location = new Point(140, 47);
            // Range 0..10 with default 1. Values above 10 are clamped once the numeric leaves init
            // mode.
            this.OffsetYNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.OffsetYNumeric.Name = StringTable.GetCodePage(5644);
            this.OffsetYNumeric.Size = new Size(60, 21);
            this.OffsetYNumeric.TabIndex = 1;
            this.OffsetYNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ScaleFactorNumeric
            // 
            this.ScaleFactorNumeric.Location = new Point(140, 20);
            // Same 0..10 range and default 1 as OffsetYNumeric.
            this.ScaleFactorNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.ScaleFactorNumeric.Name = StringTable.GetCodePage(5668);
            this.ScaleFactorNumeric.Size = new Size(60, 21);
            this.ScaleFactorNumeric.TabIndex = 1;
            this.ScaleFactorNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ProfileLabel
            // 
            this.ProfileLabel.AutoSize = true;
            this.ProfileLabel.Location = new Point(51, 49);
            this.ProfileLabel.Name = StringTable.GetCodePage(5692);
            this.ProfileLabel.Size = new Size(83, 12);
            this.ProfileLabel.TabIndex = 0;
            this.ProfileLabel.Text = CodePageText36();
            // 
            // TitleLabel2
            // 
            this.TitleLabel2.AutoSize = true;
            this.TitleLabel2.Location = new Point(51, 22);
            this.TitleLabel2.Name = StringTable.GetCodePage(5716);
            this.TitleLabel2.Size = new Size(83, 12);
            this.TitleLabel2.TabIndex = 0;
            this.TitleLabel2.Text = Utf32Text37();
            // 
            // GridGroup
            // 
            this.GridGroup.Controls.Add(this.MinimizeToTrayCheck);
            this.GridGroup.Controls.Add(this.AmountBox);
            this.GridGroup.Location = new Point(360, 199);
            this.GridGroup.Name = StringTable.GetCodePage(5740);
            this.GridGroup.Size = new Size(348, 47);
            this.GridGroup.TabIndex = 7;
            this.GridGroup.TabStop = false;
            this.GridGroup.Text = CodePageText38();
            // 
            // MinimizeToTrayCheck
            // 
            this.MinimizeToTrayCheck.AutoSize = true;
            this.MinimizeToTrayCheck.Location = new Point(10, 22);
            this.MinimizeToTrayCheck.Name = StringTable.GetCodePage(5764);
            this.MinimizeToTrayCheck.Size = new Size(126, 16);
            this.MinimizeToTrayCheck.TabIndex = 1;
            this.MinimizeToTrayCheck.Text = Utf7Text39();
            this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
            this.MinimizeToTrayCheck.CheckedChanged += new EventHandler(this.OnSelectionActivated);
            // 
            // AmountBox
            // 
            this.AmountBox.Enabled = false;
            this.AmountBox.Location = new Point(140, 20);
            this.AmountBox.Name = StringTable.GetCodePage(5788);
            this.AmountBox.Size = new Size(60, 21);
            this.AmountBox.TabIndex = 0;
            this.AmountBox.Text = CodePageText40();
            this.AmountBox.TextChanged += new EventHandler(this.OnAmountBoxTextChanged);
            this.AmountBox.Validating += new CancelEventHandler(this.ValidateLookupEntry);
            // 
            // LayerGroup
            // 
            this.LayerGroup.Controls.Add(this.LegendOptionCheck);
            this.LayerGroup.Controls.Add(this.AllowTelemetry);
            this.LayerGroup.Controls.Add(this.ConfirmCheck);
            this.LayerGroup.Controls.Add(this.AllowRemote);
            this.LayerGroup.Location = new Point(360, 127);
            this.LayerGroup.Name = StringTable.GetCodePage(5812);
            this.LayerGroup.Size = new Size(348, 66);
            this.LayerGroup.TabIndex = 6;
            this.LayerGroup.TabStop = false;
            this.LayerGroup.Text = CodePageText41();
            // 
            // LegendOptionCheck
            // 
            this.LegendOptionCheck.AutoSize = true;
            this.LegendOptionCheck.Location = new Point(10, 44);
            this.LegendOptionCheck.Name = StringTable.GetCodePage(5836);
            this.LegendOptionCheck.Size = new Size(60, 16);
            this.LegendOptionCheck.TabIndex = 5;
            this.LegendOptionCheck.Text = Utf8Text42();
            this.LegendOptionCheck.UseVisualStyleBackColor = true;
            // 
            // AllowTelemetry
            // 
            this.AllowTelemetry.AutoSize = true;
            // Several options in this group start checked, and none of them has a handler. Their
            // state is only read when the settings are used.
            this.AllowTelemetry.Checked = true;
            this.AllowTelemetry.CheckState = CheckState.Checked;
            this.AllowTelemetry.Location = new Point(140, 22);
            this.AllowTelemetry.Name = StringTable.GetCodePage(5860);
            this.AllowTelemetry.Size = new Size(60, 16);
            this.AllowTelemetry.TabIndex = 4;
            this.AllowTelemetry.Text = Utf32Text43();
            this.AllowTelemetry.UseVisualStyleBackColor = true;
            // 
            // ConfirmCheck
            // 
            this.ConfirmCheck.AutoSize = true;
            this.ConfirmCheck.Location = new Point(140, 44);
            this.ConfirmCheck.Name = StringTable.GetCodePage(5884);
            this.ConfirmCheck.Size = new Size(84, 16);
            this.ConfirmCheck.TabIndex = 3;
            this.ConfirmCheck.Text = Utf8Text44();
            this.ConfirmCheck.UseVisualStyleBackColor = true;
            // 
            // AllowRemote
            // 
            this.AllowRemote.AutoSize = true;
            this.AllowRemote.Checked = true;
            this.AllowRemote.CheckState = CheckState.Checked;
            this.AllowRemote.Location = new Point(10, 22);
            this.AllowRemote.Name = StringTable.GetCodePage(5908);
            this.AllowRemote.Size = new Size(60, 16);
            this.AllowRemote.TabIndex = 0;
            this.AllowRemote.Text = CodePageText452();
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
            this.ListGroup.Controls.Add(this.ModeFourRadio);
            this.ListGroup.Location = new Point(360, 6);
            this.ListGroup.Name = StringTable.GetCodePage(5932);
            this.ListGroup.Size = new Size(348, 115);
            this.ListGroup.TabIndex = 4;
            this.ListGroup.TabStop = false;
            this.ListGroup.Text = CodePageText46();
            // 
            // CaptionLabel2
            // 
            this.CaptionLabel2.AutoSize = true;
            this.CaptionLabel2.Location = new Point(51, 91);
            this.CaptionLabel2.Name = StringTable.GetCodePage(5956);
            this.CaptionLabel2.Size = new Size(65, 12);
            this.CaptionLabel2.TabIndex = 12;
            this.CaptionLabel2.Text = CodePageText472();
            // 
            // MinimizeOnCloseCheck
            // 
            this.MinimizeOnCloseCheck.AutoSize = true;
            this.MinimizeOnCloseCheck.Location = new Point(234, 20);
            this.MinimizeOnCloseCheck.Name = StringTable.GetCodePage(5980);
            // The height of 28 with AutoSize on fits two lines of text.
            this.MinimizeOnCloseCheck.Size = new Size(84, 28);
            this.MinimizeOnCloseCheck.TabIndex = 11;
            this.MinimizeOnCloseCheck.Text = CodePageText482();
            this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new Point(140, 88);
            this.NameTextBox.Name = StringTable.GetCodePage(6004);
            this.NameTextBox.Size = new Size(60, 21);
            this.NameTextBox.TabIndex = 10;
            this.NameTextBox.Text = Utf7Text49();
            this.NameTextBox.TextChanged += new EventHandler(this.OnNameTextChanged);
            this.NameTextBox.Validating += new CancelEventHandler(this.ValidateFieldEntry);
            // 
            // RatioBox
            // 
            this.RatioBox.Enabled = false;
            this.RatioBox.Location = new Point(140, 61);
            this.RatioBox.Name = StringTable.GetCodePage(6028);
            this.RatioBox.Size = new Size(60, 21);
            this.RatioBox.TabIndex = 9;
            this.RatioBox.Text = Utf8Text50();
            this.RatioBox.TextChanged += new EventHandler(this.OnDataReady);
            this.RatioBox.Validating += new CancelEventHandler(this.OnValidatingRelayJ);
            // 
            // ModeOneRadio
            // 
            this.ModeOneRadio.AutoSize = true;
            // This is the default radio of this group. Its handler is hooked after Checked = true.
            this.ModeOneRadio.Checked = true;
            this.ModeOneRadio.Location = new Point(9, 18);
            this.ModeOneRadio.Name = StringTable.GetCodePage(6052);
            this.ModeOneRadio.Size = new Size(71, 16);
            this.ModeOneRadio.TabIndex = 8;
            this.ModeOneRadio.TabStop = true;
            this.ModeOneRadio.Text = CodePageText51();
            this.ModeOneRadio.UseVisualStyleBackColor = true;
            this.ModeOneRadio.CheckedChanged += new EventHandler(this.OnBrowseEnd);
            // 
            // ColorAsGrayRadio
            // 
            this.ColorAsGrayRadio.AutoSize = true;
            this.ColorAsGrayRadio.Location = new Point(9, 40);
            this.ColorAsGrayRadio.Name = StringTable.GetCodePage(6076);
            this.ColorAsGrayRadio.Size = new Size(113, 16);
            this.ColorAsGrayRadio.TabIndex = 7;
            this.ColorAsGrayRadio.Text = Utf32Text52();
            // This radio has no handler. Selecting it still raises CheckedChanged on ModeOneRadio
            // or ModeFourRadio, whichever clears.
            this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
            // 
            // ModeFourRadio
            // 
            this.ModeFourRadio.AutoSize = true;
            this.ModeFourRadio.Location = new Point(9, 62);
            this.ModeFourRadio.Name = StringTable.GetCodePage(6100);
            this.ModeFourRadio.Size = new Size(107, 16);
            this.ModeFourRadio.TabIndex = 6;
            this.ModeFourRadio.Text = Utf7Text53();
            this.ModeFourRadio.UseVisualStyleBackColor = true;
            this.ModeFourRadio.CheckedChanged += new EventHandler(this.HandleStartClick);
            // 
            // NamingGroup
            // 
            this.NamingGroup.Controls.Add(this.ApplyButton);
            this.NamingGroup.Controls.Add(this.ExportButton);
            this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
            this.NamingGroup.Location = new Point(6, 127);
            this.NamingGroup.Name = StringTable.GetCodePage(6124);
            this.NamingGroup.Size = new Size(348, 226);
            this.NamingGroup.TabIndex = 2;
            this.NamingGroup.TabStop = false;
            this.NamingGroup.Text = CodePageText54();
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new Point(243, 47);
            this.ApplyButton.Name = StringTable.GetCodePage(6148);
            this.ApplyButton.Size = new Size(75, 23);
            this.ApplyButton.TabIndex = 2;
            this.ApplyButton.Text = CodePageText55();
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new EventHandler(this.OnSizeChanged3);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new Point(243, 18);
            this.ExportButton.Name = StringTable.GetCodePage(6172);
            this.ExportButton.Size = new Size(75, 23);
            this.ExportButton.TabIndex = 1;
            this.ExportButton.Text = CodePageText56();
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new EventHandler(this.OnSaveAsClick2);
            // 
            // LayoutsCheckedList
            // 
            this.LayoutsCheckedList.FormattingEnabled = true;
            this.LayoutsCheckedList.Location = new Point(6, 18);
            this.LayoutsCheckedList.Name = StringTable.GetCodePage(6196);
            this.LayoutsCheckedList.Size = new Size(231, 196);
            this.LayoutsCheckedList.TabIndex = 0;
            // 
            // ProfileGroup
            // 
            this.ProfileGroup.Controls.Add(this.PlotPaperSpaceCheck);
            this.ProfileGroup.Controls.Add(this.HideObjectsCheck);
            this.ProfileGroup.Controls.Add(this.AutoCheckBox);
            this.ProfileGroup.Controls.Add(this.BrowseButton);
            this.ProfileGroup.Controls.Add(this.BlockNameTextBox);
            this.ProfileGroup.Controls.Add(this.ShowFrameCheck);
            this.ProfileGroup.Controls.Add(this.ShowTextCheck);
            this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
            this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
            this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
            this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
            this.ProfileGroup.Location = new Point(6, 6);
            this.ProfileGroup.Name = StringTable.GetCodePage(6220);
            this.ProfileGroup.Size = new Size(348, 115);
            this.ProfileGroup.TabIndex = 1;
            this.ProfileGroup.TabStop = false;
            this.ProfileGroup.Text = DecodeProfileGroupText();
            // 
            // PlotPaperSpaceCheck
            // 
            this.PlotPaperSpaceCheck.AutoSize = true;
            this.PlotPaperSpaceCheck.Location = new Point(10, 86);
            this.PlotPaperSpaceCheck.Name = StringTable.GetCodePage(6244);
            this.PlotPaperSpaceCheck.Size = new Size(66, 16);
            this.PlotPaperSpaceCheck.TabIndex = 13;
            this.PlotPaperSpaceCheck.Text = Utf32Text58();
            this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
            // Three option boxes share this handler. The sender tells them apart.
            this.PlotPaperSpaceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
            // 
            // HideObjectsCheck
            // 
            this.HideObjectsCheck.AutoSize = true;
            this.HideObjectsCheck.Checked = true;
            this.HideObjectsCheck.CheckState = CheckState.Checked;
            this.HideObjectsCheck.Location = new Point(130, 40);
            this.HideObjectsCheck.Name = StringTable.GetCodePage(6268);
            this.HideObjectsCheck.Size = new Size(48, 16);
            this.HideObjectsCheck.TabIndex = 10;
            this.HideObjectsCheck.Text = DecodeUtf32Text110();
            this.HideObjectsCheck.UseVisualStyleBackColor = true;
            // 
            // AutoCheckBox
            // 
            this.AutoCheckBox.AutoSize = true;
            this.AutoCheckBox.Checked = true;
            this.AutoCheckBox.CheckState = CheckState.Checked;
            this.AutoCheckBox.Location = new Point(10, 62);
            this.AutoCheckBox.Name = StringTable.GetCodePage(6292);
            this.AutoCheckBox.Size = new Size(90, 16);
            this.AutoCheckBox.TabIndex = 9;
            this.AutoCheckBox.Text = DecodeUtf32Text210();
            this.AutoCheckBox.UseVisualStyleBackColor = true;
            this.AutoCheckBox.CheckedChanged += new EventHandler(this.OnResetClick7);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
            this.BrowseButton.Location = new Point(178, 82);
            this.BrowseButton.Name = StringTable.GetCodePage(6316);
            this.BrowseButton.Size = new Size(23, 23);
            this.BrowseButton.TabIndex = 8;
            this.BrowseButton.UseVisualStyleBackColor = true;
            // An icon-only button next to BlockNameTextBox. That text box has no handlers, so its
            // Text is only read when needed.
            this.BrowseButton.Click += new EventHandler(this.OnSelectBlockClick);
            // 
            // BlockNameTextBox
            // 
            this.BlockNameTextBox.Location = new Point(82, 84);
            this.BlockNameTextBox.Name = StringTable.GetCodePage(6340);
            this.BlockNameTextBox.Size = new Size(90, 21);
            this.BlockNameTextBox.TabIndex = 6;
            // 
            // ShowFrameCheck
            // 
            this.ShowFrameCheck.AutoSize = true;
            this.ShowFrameCheck.Checked = true;
            this.ShowFrameCheck.CheckState = CheckState.Checked;
            this.ShowFrameCheck.Location = new Point(234, 40);
            this.ShowFrameCheck.Name = StringTable.GetCodePage(6364);
            this.ShowFrameCheck.Size = new Size(72, 16);
            this.ShowFrameCheck.TabIndex = 4;
            this.ShowFrameCheck.Text = DecodeUtf7Text13();
            this.ShowFrameCheck.UseVisualStyleBackColor = true;
            // 
            // ShowTextCheck
            // 
            this.ShowTextCheck.AutoSize = true;
            this.ShowTextCheck.Checked = true;
            this.ShowTextCheck.CheckState = CheckState.Checked;
            this.ShowTextCheck.Location = new Point(10, 40);
            this.ShowTextCheck.Name = StringTable.GetCodePage(6390);
            this.ShowTextCheck.Size = new Size(48, 16);
            this.ShowTextCheck.TabIndex = 4;
            this.ShowTextCheck.Text = DecodeUtf7Text26();
            this.ShowTextCheck.UseVisualStyleBackColor = true;
            // 
            // PlotLineweightsCheck
            // 
            this.PlotLineweightsCheck.AutoSize = true;
            this.PlotLineweightsCheck.Checked = true;
            this.PlotLineweightsCheck.CheckState = CheckState.Checked;
            this.PlotLineweightsCheck.Location = new Point(234, 18);
            this.PlotLineweightsCheck.Name = StringTable.GetCodePage(6416);
            this.PlotLineweightsCheck.Size = new Size(84, 16);
            this.PlotLineweightsCheck.TabIndex = 3;
            this.PlotLineweightsCheck.Text = DecodeCodePageText120();
            this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
            // 
            // AlternateSourceCheck
            // 
            this.AlternateSourceCheck.AutoSize = true;
            this.AlternateSourceCheck.Location = new Point(130, 62);
            this.AlternateSourceCheck.Name = StringTable.GetCodePage(6442);
            this.AlternateSourceCheck.Size = new Size(114, 16);
            this.AlternateSourceCheck.TabIndex = 2;
            this.AlternateSourceCheck.Text = DecodeUtf8Text111();
            this.AlternateSourceCheck.UseVisualStyleBackColor = true;
            this.AlternateSourceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
            // 
            // ApplyPlotOptionsCheck
            // 
            this.ApplyPlotOptionsCheck.AutoSize = true;
            this.ApplyPlotOptionsCheck.Checked = true;
            this.ApplyPlotOptionsCheck.CheckState = CheckState.Checked;
            this.ApplyPlotOptionsCheck.Location = new Point(10, 18);
            this.ApplyPlotOptionsCheck.Name = StringTable.GetCodePage(6468);
            this.ApplyPlotOptionsCheck.Size = new Size(48, 16);
            this.ApplyPlotOptionsCheck.TabIndex = 1;
            this.ApplyPlotOptionsCheck.Text = DecodeCodePageText23();
            this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
            // 
            // PlotTransparencyCheck
            // 
            this.PlotTransparencyCheck.AutoSize = true;
            this.PlotTransparencyCheck.Checked = true;
            this.PlotTransparencyCheck.CheckState = CheckState.Checked;
            this.PlotTransparencyCheck.Location = new Point(130, 18);
            this.PlotTransparencyCheck.Name = StringTable.GetCodePage(6494);
            this.PlotTransparencyCheck.Size = new Size(60, 16);
            this.PlotTransparencyCheck.TabIndex = 0;
            this.PlotTransparencyCheck.Text = DecodeCodePageText310();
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
            this.MainTab.Location = new Point(4, 22);
            this.MainTab.Name = StringTable.GetCodePage(6520);
            this.MainTab.Size = new Size(714, 358);
            this.MainTab.TabIndex = 2;
            this.MainTab.Text = DecodeUtf32Text34();
            this.MainTab.UseVisualStyleBackColor = true;
            // 
            // expandButton
            // 
            this.expandButton.FlatAppearance.BorderSize = 0;
            this.expandButton.FlatStyle = FlatStyle.Flat;
            this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
            this.expandButton.Location = new Point(506, 328);
            this.expandButton.Name = StringTable.GetCodePage(6546);
            this.expandButton.Size = new Size(24, 24);
            this.expandButton.TabIndex = 16;
            this.expandButton.UseVisualStyleBackColor = true;
            this.expandButton.Click += new EventHandler(this.OnViewClick);
            // 
            // ItemsListView
            // 
            this.ItemsListView.AllowDrop = true;
            // Column order sets the SubItems index. Item code must add sub-items in this same
            // order.
            this.ItemsListView.Columns.AddRange(new ColumnHeader[] {
                this.PathColumn,
                this.DateColumn,
                this.NameColumn,
                this.ColorColumn,
                this.StateColumn});
            // Right-clicking the list opens this menu. The menu's own items decide what they act
            // on.
            this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
            // Full-row select lets a click anywhere on the row select it, not only the first
            // column.
            this.ItemsListView.FullRowSelect = true;
            this.ItemsListView.Location = new Point(3, 37);
            this.ItemsListView.Name = StringTable.GetCodePage(6572);
            // With ShowItemToolTips, each item's ToolTipText shows on hover. Truncated paths in
            // narrow columns can then still be read.
            this.ItemsListView.ShowItemToolTips = true;
            this.ItemsListView.Size = new Size(497, 319);
            this.ItemsListView.TabIndex = 10;
            this.ItemsListView.UseCompatibleStateImageBehavior = false;
            // Details view is required for the column headers and sub-items to be shown at all.
            this.ItemsListView.View = View.Details;
            // Header clicks go to a handler, so sorting by column is done in code. ListView does
            // not sort by column itself.
            this.ItemsListView.ColumnClick += new ColumnClickEventHandler(this.OnColumnHeaderClick);
            this.ItemsListView.SelectedIndexChanged += new EventHandler(this.OnItemsSelectionChanged);
            this.ItemsListView.DragDrop += new DragEventHandler(this.OnFilesDragEnter2);
            this.ItemsListView.DragEnter += new DragEventHandler(this.HandleDragDrop2);
            // KeyDown on the list works together with the form's KeyPreview. The form sees the key
            // first.
            this.ItemsListView.KeyDown += new KeyEventHandler(this.OnKeyHandled);
            // 
            // PathColumn
            // 
            this.PathColumn.Text = DecodeUtf8Text23();
            // The widths are 80 + 180 + 60 + 60 + 110 = 490. The two unset columns use the default
            // 60, and the total fits the 497 px list.
            this.PathColumn.Width = 80;
            // 
            // DateColumn
            // 
            this.DateColumn.Text = DecodeCodePageText43();
            this.DateColumn.Width = 180;
            // 
            // NameColumn
            // 
            this.NameColumn.Text = DecodeUtf8Text32();
            // 
            // ColorColumn
            // 
            this.ColorColumn.Text = DecodeUtf32Text43();
            // 
            // StateColumn
            // 
            this.StateColumn.Text = DecodeUtf32Text55();
            this.StateColumn.Width = 110;
            // 
            // LayerContextMenu
            // 
            this.LayerContextMenu.Items.AddRange(new ToolStripItem[] {
                this.EditMenuItem,
                this.FileMenuItem,
                this.MenuSeparator,
                this.ViewMenuItem,
                this.LabelMenuItem});
            this.LayerContextMenu.Name = StringTable.GetCodePage(6598);
            // The strip sizes itself to its items at runtime. The 279x106 value only holds for
            // design.
            this.LayerContextMenu.Size = new Size(279, 106);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.Name = StringTable.GetCodePage(6624);
            this.EditMenuItem.Size = new Size(278, 24);
            this.EditMenuItem.Text = DecodeUtf8Text4();
            this.EditMenuItem.Click += new EventHandler(this.ForwardCheckedEvent);
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.Name = StringTable.GetCodePage(6650);
            this.FileMenuItem.Size = new Size(278, 24);
            this.FileMenuItem.Text = DecodeUtf8Text55();
            this.FileMenuItem.Click += new EventHandler(this.OnFileMenuItemClick);
            // 
            // MenuSeparator
            // 
            this.MenuSeparator.Name = StringTable.GetCodePage(6676);
            // The separator splits the first two items from the last two.
            this.MenuSeparator.Size = new Size(275, 6);
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.Name = StringTable.GetCodePage(6702);
            this.ViewMenuItem.Size = new Size(278, 24);
            this.ViewMenuItem.Text = DecodeCodePageText55();
            this.ViewMenuItem.Click += new EventHandler(this.OnViewMenuItemClick);
            // 
            // LabelMenuItem
            // 
            this.LabelMenuItem.Name = StringTable.GetCodePage(6728);
            this.LabelMenuItem.Size = new Size(278, 24);
            this.LabelMenuItem.Text = DecodeUtf32Text62();
            this.LabelMenuItem.Click += new EventHandler(this.OnLabelClick);
            // 
            // FreezeGroup
            // 
            this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
            // The side panel is x = 506, width 200, so it ends at 706. Right of the 497 px list at
            // x = 3, which ends at 500.
            this.FreezeGroup.Location = new Point(506, 229);
            this.FreezeGroup.Name = StringTable.GetCodePage(6754);
            this.FreezeGroup.Size = new Size(200, 50);
            this.FreezeGroup.TabIndex = 15;
            this.FreezeGroup.TabStop = false;
            this.FreezeGroup.Text = DecodeUtf32Text73();
            // 
            // ShowTrayIconCheck
            // 
            this.ShowTrayIconCheck.AutoSize = true;
            this.ShowTrayIconCheck.Location = new Point(10, 20);
            this.ShowTrayIconCheck.Name = StringTable.GetCodePage(6780);
            this.ShowTrayIconCheck.Size = new Size(96, 16);
            this.ShowTrayIconCheck.TabIndex = 3;
            this.ShowTrayIconCheck.Text = DecodeCodePageText63();
            this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new Point(514, 13);
            this.CountLabel.Name = StringTable.GetCodePage(6806);
            this.CountLabel.Size = new Size(71, 12);
            this.CountLabel.TabIndex = 12;
            this.CountLabel.Text = DecodeUtf32Text8();
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
            this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
            this.optionsGroup.Location = new Point(506, 158);
            this.optionsGroup.Name = StringTable.GetCodePage(6832);
            this.optionsGroup.Size = new Size(200, 65);
            this.optionsGroup.TabIndex = 11;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = DecodeUtf7Text3();
            // 
            // PrimaryCheckBox
            // 
            this.PrimaryCheckBox.AutoSize = true;
            // Both boxes start checked. Each handler is hooked after the default is set.
            this.PrimaryCheckBox.Checked = true;
            this.PrimaryCheckBox.CheckState = CheckState.Checked;
            this.PrimaryCheckBox.Location = new Point(10, 42);
            this.PrimaryCheckBox.Name = StringTable.GetCodePage(6858);
            this.PrimaryCheckBox.Size = new Size(114, 16);
            this.PrimaryCheckBox.TabIndex = 1;
            this.PrimaryCheckBox.Text = DecodeUtf32Text9();
            this.PrimaryCheckBox.UseVisualStyleBackColor = true;
            this.PrimaryCheckBox.CheckedChanged += new EventHandler(this.OnMultiFrameChanged3);
            // 
            // AutoDefaultCheck
            // 
            this.AutoDefaultCheck.AutoSize = true;
            this.AutoDefaultCheck.Checked = true;
            this.AutoDefaultCheck.CheckState = CheckState.Checked;
            this.AutoDefaultCheck.Location = new Point(10, 20);
            this.AutoDefaultCheck.Name = StringTable.GetCodePage(6884);
            this.AutoDefaultCheck.Size = new Size(114, 16);
            this.AutoDefaultCheck.TabIndex = 0;
            this.AutoDefaultCheck.Text = DecodeUtf7Text410();
            this.AutoDefaultCheck.UseVisualStyleBackColor = true;
            this.AutoDefaultCheck.CheckedChanged += new EventHandler(this.OnDrawLayoutPreview);
            // 
            // detailsGroup
            // 
            this.detailsGroup.Controls.Add(this.ColorSwatch);
            this.detailsGroup.Location = new Point(506, 37);
            this.detailsGroup.Name = StringTable.GetCodePage(6910);
            this.detailsGroup.Size = new Size(200, 115);
            this.detailsGroup.TabIndex = 9;
            this.detailsGroup.TabStop = false;
            this.detailsGroup.Text = DecodeUtf7Text5();
            // 
            // ColorSwatch
            // 
            this.ColorSwatch.BackColor = Color.Transparent;
            this.ColorSwatch.Location = new Point(10, 20);
            this.ColorSwatch.Name = StringTable.GetCodePage(6936);
            this.ColorSwatch.Size = new Size(180, 80);
            // Zoom keeps the aspect ratio inside 180x80, letterboxing any image with a different
            // shape.
            this.ColorSwatch.SizeMode = PictureBoxSizeMode.Zoom;
            this.ColorSwatch.TabIndex = 8;
            this.ColorSwatch.TabStop = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new Point(89, 8);
            this.SaveButton.Name = StringTable.GetCodePage(6962);
            this.SaveButton.Size = new Size(75, 23);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = DecodeCodePageText73();
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new EventHandler(this.OnViewportChanged6);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new Point(8, 8);
            this.DeleteButton.Name = StringTable.GetCodePage(6988);
            this.DeleteButton.Size = new Size(75, 23);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = DecodeCodePageText84();
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.OnCheckAllChanged2);
            // 
            // MoveDownButton2
            // 
            this.MoveDownButton2.Enabled = false;
            this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
            // With the image on the left and text on the right, icon and caption share the 52 px
            // button.
            this.MoveDownButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.MoveDownButton2.Location = new Point(390, 8);
            this.MoveDownButton2.Name = StringTable.GetCodePage(7014);
            this.MoveDownButton2.Size = new Size(52, 23);
            this.MoveDownButton2.TabIndex = 6;
            this.MoveDownButton2.Text = DecodeUtf32Text102();
            this.MoveDownButton2.TextAlign = ContentAlignment.MiddleRight;
            this.MoveDownButton2.UseVisualStyleBackColor = true;
            this.MoveDownButton2.Click += new EventHandler(this.OnCopyPathClicked);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Enabled = false;
            this.MoveUpButton.Image = global::QuickPlot.Properties.Resources.FileUp;
            this.MoveUpButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.MoveUpButton.Location = new Point(332, 8);
            this.MoveUpButton.Name = StringTable.GetCodePage(7040);
            this.MoveUpButton.Size = new Size(52, 23);
            this.MoveUpButton.TabIndex = 5;
            this.MoveUpButton.Text = DecodeUtf7Text65();
            this.MoveUpButton.TextAlign = ContentAlignment.MiddleRight;
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Click += new EventHandler(this.OnCenterChanged3);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Enabled = false;
            this.RemoveButton.Image = global::QuickPlot.Properties.Resources.FileRemove;
            this.RemoveButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.RemoveButton.Location = new Point(448, 8);
            this.RemoveButton.Name = StringTable.GetCodePage(7066);
            this.RemoveButton.Size = new Size(52, 23);
            this.RemoveButton.TabIndex = 4;
            this.RemoveButton.Text = DecodeRemoveButtonText();
            this.RemoveButton.TextAlign = ContentAlignment.MiddleRight;
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new EventHandler(this.HandleFilterChanged4);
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
            this.AdvancedTab.Location = new Point(4, 22);
            this.AdvancedTab.Name = StringTable.GetCodePage(7092);
            this.AdvancedTab.Size = new Size(714, 358);
            this.AdvancedTab.TabIndex = 4;
            this.AdvancedTab.Text = DecodeCodePageText93();
            this.AdvancedTab.UseVisualStyleBackColor = true;
            // 
            // RunLabel
            // 
            this.RunLabel.AutoSize = true;
            this.RunLabel.Location = new Point(310, 109);
            this.RunLabel.Name = StringTable.GetCodePage(7118);
            this.RunLabel.Size = new Size(95, 12);
            this.RunLabel.TabIndex = 24;
            this.RunLabel.Text = DecodeRunLabelText();
            // 
            // TopMostCheck
            // 
            this.TopMostCheck.AutoSize = true;
            this.TopMostCheck.Location = new Point(8, 24);
            this.TopMostCheck.Name = StringTable.GetCodePage(7144);
            this.TopMostCheck.Size = new Size(96, 16);
            this.TopMostCheck.TabIndex = 0;
            this.TopMostCheck.Text = DecodeCodePageText1011();
            this.TopMostCheck.UseVisualStyleBackColor = true;
            this.TopMostCheck.CheckedChanged += new EventHandler(this.OnCancelClicked);
            // 
            // SupportLink
            // 
            this.SupportLink.AutoSize = true;
            this.SupportLink.Location = new Point(331, 218);
            this.SupportLink.Name = StringTable.GetCodePage(7170);
            this.SupportLink.Size = new Size(53, 12);
            this.SupportLink.TabIndex = 22;
            this.SupportLink.TabStop = true;
            this.SupportLink.Text = DecodeCodePageText119();
            this.SupportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
            // 
            // HelpLink
            // 
            this.HelpLink.AutoSize = true;
            this.HelpLink.Location = new Point(319, 240);
            this.HelpLink.Name = StringTable.GetCodePage(7196);
            this.HelpLink.Size = new Size(77, 12);
            this.HelpLink.TabIndex = 19;
            this.HelpLink.TabStop = true;
            this.HelpLink.Text = DecodeUtf7Text72();
            this.HelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new Point(319, 174);
            this.VersionLabel.Name = StringTable.GetCodePage(7222);
            this.VersionLabel.Size = new Size(77, 12);
            this.VersionLabel.TabIndex = 16;
            this.VersionLabel.Text = DecodeCodePageText1210();
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            // Red text marks this label as a status or warning line. It is static here.
            this.StatusLabel.ForeColor = Color.Red;
            this.StatusLabel.Location = new Point(337, 131);
            this.StatusLabel.Name = StringTable.GetCodePage(7248);
            this.StatusLabel.Size = new Size(41, 12);
            this.StatusLabel.TabIndex = 13;
            this.StatusLabel.Text = DecodeUtf7Text8();
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Location = new Point(250, 152);
            this.HintLabel.Name = StringTable.GetCodePage(7274);
            this.HintLabel.Size = new Size(215, 12);
            this.HintLabel.TabIndex = 6;
            this.HintLabel.Text = DecodeUtf32Text123();
            // 
            // ReverseLabel
            // 
            this.ReverseLabel.AutoSize = true;
            this.ReverseLabel.Location = new Point(292, 87);
            this.ReverseLabel.Name = StringTable.GetCodePage(7300);
            this.ReverseLabel.Size = new Size(131, 12);
            this.ReverseLabel.TabIndex = 5;
            this.ReverseLabel.Text = DecodeUtf7Text92();
            // 
            // HelpLinkLabel
            // 
            this.HelpLinkLabel.AutoSize = true;
            this.HelpLinkLabel.Location = new Point(268, 196);
            this.HelpLinkLabel.Name = StringTable.GetCodePage(7326);
            this.HelpLinkLabel.Size = new Size(179, 12);
            this.HelpLinkLabel.TabIndex = 1;
            this.HelpLinkLabel.TabStop = true;
            // Link labels act on LinkClicked. The target is chosen in the handler, not stored in
            // the control.
            this.HelpLinkLabel.Text = BuildUtf32Text();
            this.HelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnHelpLinkLabelClicked);
            // 
            // PreviewImage
            // 
            this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
            this.PreviewImage.Location = new Point(325, 10);
            this.PreviewImage.Name = StringTable.GetCodePage(7352);
            this.PreviewImage.Size = new Size(64, 64);
            this.PreviewImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.PreviewImage.TabIndex = 0;
            this.PreviewImage.TabStop = false;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new Point(481, 388);
            this.ResetButton.Name = StringTable.GetCodePage(7378);
            this.ResetButton.Size = new Size(75, 23);
            this.ResetButton.TabIndex = 2;
            this.ResetButton.Text = BuildUtf7Text();
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new EventHandler(this.HandleCheckChanged);
            // 
            // BrowseButton2
            // 
            this.BrowseButton2.CausesValidation = false;
            // DialogResult Cancel closes a modal ShowDialog call with that result once Click has
            // run.
            this.BrowseButton2.DialogResult = DialogResult.Cancel;
            this.BrowseButton2.Location = new Point(562, 388);
            this.BrowseButton2.Name = StringTable.GetCodePage(7404);
            this.BrowseButton2.Size = new Size(75, 23);
            this.BrowseButton2.TabIndex = 3;
            this.BrowseButton2.Text = DecodeCodePageText31();
            this.BrowseButton2.UseVisualStyleBackColor = true;
            this.BrowseButton2.Click += new EventHandler(this.OnLayoutCheckedChanged);
            // 
            // ClearButton
            // 
            this.ClearButton.CausesValidation = false;
            this.ClearButton.Location = new Point(643, 388);
            this.ClearButton.Name = StringTable.GetCodePage(7430);
            this.ClearButton.Size = new Size(75, 23);
            this.ClearButton.TabIndex = 4;
            this.ClearButton.Text = BuildUtf8Text();
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new EventHandler(this.OnFrameClick);
            // 
            // ImportButton
            // 
            this.ImportButton.CausesValidation = false;
            this.ImportButton.Location = new Point(4, 388);
            this.ImportButton.Name = StringTable.GetCodePage(7456);
            this.ImportButton.Size = new Size(90, 23);
            this.ImportButton.TabIndex = 5;
            this.ImportButton.Text = DecodeImportButtonText();
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new EventHandler(this.OnImportButtonClick);
            // 
            // OkButton
            // 
            this.OkButton.Location = new Point(100, 388);
            this.OkButton.Name = StringTable.GetCodePage(7482);
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = DecodeLegacyCodePageText();
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new EventHandler(this.OnPreviewChanged6);
            // 
            // PlotSettingsForm
            // 
            this.AcceptButton = this.ResetButton;
            // Auto scaling is based on a 6x12 font cell. On a system whose font measures
            // differently, every location and size here is scaled by the same ratio at load.
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // Esc clicks BrowseButton2, which returns DialogResult.Cancel.
            this.CancelButton = this.BrowseButton2;
            // The form itself does not trigger validation of its children when it closes or loses
            // focus.
            this.CausesValidation = false;
            this.ClientSize = new Size(722, 418);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.BrowseButton2);
            // A fixed border with no maximize box keeps the client size at 722x418. The absolute
            // coordinates above assume that size.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(BuildShortUtf7Text());
            // KeyPreview sends key events to the form before the focused control. Form-level key
            // handling then runs even when a child has focus.
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = StringTable.GetCodePage(7508);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = BuildUtf32LongText();
            // Load runs once, after this method and before the form is first shown. Runtime
            // filling of the empty lists belongs there, not here.
            this.Load += new EventHandler(this.HandleRotationChanged);
            // ResumeLayout(false) reopens layout without an immediate pass. PerformLayout then
            // runs one pass where children were added.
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
            ((ISupportInitialize)this.CopiesNumeric).EndInit();
            this.ColorGroup.ResumeLayout(false);
            this.ColorGroup.PerformLayout();
            this.FilterGroup.ResumeLayout(false);
            this.FilterGroup.PerformLayout();
            ((ISupportInitialize)this.FramePreview).EndInit();
            this.ExtraGroup.ResumeLayout(false);
            this.ExtraGroup.PerformLayout();
            this.PathGroup.ResumeLayout(false);
            this.PathGroup.PerformLayout();
            this.OptionsTab.ResumeLayout(false);
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            ((ISupportInitialize)this.ScaleNumeric).EndInit();
            ((ISupportInitialize)this.OffsetYNumeric).EndInit();
            ((ISupportInitialize)this.ScaleFactorNumeric).EndInit();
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
            ((ISupportInitialize)this.ColorSwatch).EndInit();
            this.AdvancedTab.ResumeLayout(false);
            this.AdvancedTab.PerformLayout();
            ((ISupportInitialize)this.PreviewImage).EndInit();
            // The form resumes last. It lays out once on show, with all children already final.
            this.ResumeLayout(false);
        }
    }
}
