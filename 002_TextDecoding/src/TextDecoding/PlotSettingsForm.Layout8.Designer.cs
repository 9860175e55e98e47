using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
		public void InitializeComponent8()
		{
			// Every control below is created and wired only when this check passes. When it fails,
			// the method returns without touching any field, so each control field keeps whatever
			// value it already held and no event handler is attached.
			if (Support.StringTable.IsFeatureEnabled(5588))
			{
				this.Components = new Container();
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
				this.rbUsePlotStyles = new RadioButton();
				this.FilterGroup = new GroupBox();
				this.MultiFrameCheck = new CheckBox();
				this.AllLayersRadio = new RadioButton();
				this.rbColorStyles = new RadioButton();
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
				this.tbActualScale = new TextBox();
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
				this.fileGroupBox = new GroupBox();
				this.MinimizeToTrayCheck = new CheckBox();
				this.AmountBox = new TextBox();
				this.LayerGroup = new GroupBox();
				this.cbTmpFileSizeControl = new CheckBox();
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
				this.cbReloadPaletteDefinitions = new CheckBox();
				this.cbReloadProjectFile = new CheckBox();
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
				// The menu is registered with the form's component container, so disposing the
				// container also disposes the menu. A plain `new ContextMenuStrip()` would not be
				// registered there.
				this.LayerContextMenu = new ContextMenuStrip(this.Components);
				this.EditMenuItem = new ToolStripMenuItem();
				this.FileMenuItem = new ToolStripMenuItem();
				this.MenuSeparator = new ToolStripSeparator();
				this.ViewMenuItem = new ToolStripMenuItem();
				this.tmsSaveSelectedSettings = new ToolStripMenuItem();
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
				// at the end of the method. Keep every pair when adding or removing a control. An
				// unmatched SuspendLayout leaves that container's layout suspended, and an
				// unmatched BeginInit leaves the control in its initializing state.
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
				this.fileGroupBox.SuspendLayout();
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
				base.SuspendLayout();
				// Tabs appear left to right in the order they are added. SelectedIndex 0 below
				// refers to OptionsTab2, because it is added first.
				this.MainTabControl.Controls.Add(this.OptionsTab2);
				this.MainTabControl.Controls.Add(this.OptionsTab);
				this.MainTabControl.Controls.Add(this.MainTab);
				this.MainTabControl.Controls.Add(this.AdvancedTab);
				// Docked to the top, the tab control spans the client width. Its height stays 384,
				// which leaves room for the button row at y = 388 in the 418-high client area.
				this.MainTabControl.Dock = DockStyle.Top;
				this.MainTabControl.Location = new System.Drawing.Point(0, 0);
				// The control name comes from a lookup by number rather than a literal. Code that
				// finds controls by Name depends on that lookup returning the same text every run.
				this.MainTabControl.Name = Support.StringTable.GetCodePage(4094);
				this.MainTabControl.SelectedIndex = 0;
				this.MainTabControl.Size = new System.Drawing.Size(722, 384);
				this.MainTabControl.TabIndex = 0;
				// Groups are placed by absolute Location. The add order affects only z-order and
				// default tab traversal, not position.
				this.OptionsTab2.Controls.Add(this.SaveGroup);
				this.OptionsTab2.Controls.Add(this.ScopeGroup);
				this.OptionsTab2.Controls.Add(this.MappingGroup);
				this.OptionsTab2.Controls.Add(this.LineTypeGroup);
				this.OptionsTab2.Controls.Add(this.ColorGroup);
				this.OptionsTab2.Controls.Add(this.FilterGroup);
				this.OptionsTab2.Controls.Add(this.ExtraGroup);
				this.OptionsTab2.Controls.Add(this.PathGroup);
				// All four tab pages share the same location and size inside the tab control, and
				// the control sets these itself when pages are shown.
				this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
				this.OptionsTab2.Name = Support.StringTable.GetCodePage(4116);
				this.OptionsTab2.Padding = new Padding(3);
				this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
				this.OptionsTab2.TabIndex = 0;
				// Tab captions come from helper methods. The tab control measures tab widths from
				// this text when it is first laid out.
				this.OptionsTab2.Text = DecodeUtf7Text017();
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
				this.SaveGroup.Text = DecodeUtf8Text0110();
				this.StatusLabel2.AutoSize = true;
				this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
				this.StatusLabel2.Name = Support.StringTable.GetCodePage(4160);
				this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
				this.StatusLabel2.TabIndex = 13;
				this.StatusLabel2.Text = DecodeCodePageText012();
				this.StatusLabel2.MouseHover += new EventHandler(this.OnStatusLabelHover);
				this.PlotToFileCheckBox.AutoSize = true;
				this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
				this.PlotToFileCheckBox.Name = Support.StringTable.GetCodePage(4182);
				this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
				this.PlotToFileCheckBox.TabIndex = 12;
				this.PlotToFileCheckBox.Text = DecodeCodePageText02();
				this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
				this.PlotToFileCheckBox.CheckedChanged += new EventHandler(this.OnRefreshClick4);
				this.ErrorLabel.AutoSize = true;
				this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
				this.ErrorLabel.Name = Support.StringTable.GetCodePage(4204);
				this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
				this.ErrorLabel.TabIndex = 10;
				this.ErrorLabel.Text = DecodeUtf32Text0110();
				this.SortLabel.AutoSize = true;
				this.SortLabel.Location = new System.Drawing.Point(16, 43);
				this.SortLabel.Name = Support.StringTable.GetCodePage(4228);
				this.SortLabel.Size = new System.Drawing.Size(59, 12);
				this.SortLabel.TabIndex = 11;
				this.SortLabel.Text = DecodeCodePageText035();
				this.LocationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				// The combo starts disabled, so the user cannot change it until some handler
				// enables it. Its items are still loaded here so they are ready when that happens.
				this.LocationComboBox.Enabled = false;
				this.LocationComboBox.FormattingEnabled = true;
				// Items are added in a fixed order. Any code that reads or sets SelectedIndex on
				// this combo depends on this order, so inserting or moving an entry shifts the
				// meaning of every later index.
				ComboBox.ObjectCollection items = this.LocationComboBox.Items;
				object[] items2 = new object[]
				{
					DecodeUtf8Text024(),
					DecodeUtf8Text033(),
					DecodeLocationItem3(),
					DecodeCodePageText054(),
					DecodeCodePageText063()
				};
				items.AddRange(items2);
				this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
				this.LocationComboBox.Name = Support.StringTable.GetCodePage(4252);
				this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
				this.LocationComboBox.TabIndex = 10;
				// SelectionChangeCommitted fires only for a choice the user makes. Setting
				// SelectedIndex from code does not raise it, so programmatic updates do not
				// re-enter the handler.
				this.LocationComboBox.SelectionChangeCommitted += new EventHandler(this.OnViewportToggled);
				this.ShadePlotCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				// The combo starts disabled, like the one above, and has a fixed list of two
				// entries.
				this.ShadePlotCombo.Enabled = false;
				this.ShadePlotCombo.FormattingEnabled = true;
				ComboBox.ObjectCollection items3 = this.ShadePlotCombo.Items;
				// Index 0 and index 1 map to these two entries in this order.
				object[] items4 = new object[]
				{
					DecodeCodePageText072(),
					DecodeUtf8Text042()
				};
				items3.AddRange(items4);
				this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
				this.ShadePlotCombo.Name = Support.StringTable.GetCodePage(4276);
				this.ShadePlotCombo.Size = new System.Drawing.Size(130, 20);
				this.ShadePlotCombo.TabIndex = 8;
				this.ScopeGroup.BackColor = Color.Transparent;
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
				this.ScopeGroup.Text = DecodeCodePageText087();
				this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
				this.PreviewPanel.Name = Support.StringTable.GetCodePage(4324);
				this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
				this.PreviewPanel.TabIndex = 10;
				this.PreviewPanel.Click += new EventHandler(this.OnPreviewPanelClick);
				// Every repaint of this panel, including those caused by uncovering or resizing,
				// runs this handler. Work done here repeats often.
				this.PreviewPanel.Paint += new PaintEventHandler(this.RelayPaintFooter);
				this.PreviewPanel.MouseHover += new EventHandler(this.OnPreviewPanelHover);
				this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
				this.PreviewPanel2.Name = Support.StringTable.GetCodePage(4348);
				this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
				this.PreviewPanel2.TabIndex = 9;
				// This handler is shared with the view combo and the default-mode radio. Code in
				// it must not assume the argument is always a PaintEventArgs.
				this.PreviewPanel2.Paint += new PaintEventHandler(this.OnLayerStateChanged);
				this.ViewCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.ViewCombo.FormattingEnabled = true;
				ComboBox.ObjectCollection items5 = this.ViewCombo.Items;
				// Four fixed entries. SelectedIndex 0 to 3 map to them in this order, and -1 means
				// no selection, which is the state until something sets it.
				object[] items6 = new object[]
				{
					DecodeUtf7Text022(),
					DecodeUtf7Text03(),
					DecodeCodePageText097(),
					DecodeUtf32Text023()
				};
				items5.AddRange(items6);
				this.ViewCombo.Location = new System.Drawing.Point(11, 59);
				this.ViewCombo.Name = Support.StringTable.GetCodePage(4372);
				this.ViewCombo.Size = new System.Drawing.Size(100, 20);
				this.ViewCombo.TabIndex = 5;
				// The same handler also receives PreviewPanel2's Paint and DefaultModeRadio's
				// CheckedChanged. It therefore has to handle a plain EventArgs as well as a
				// PaintEventArgs.
				this.ViewCombo.SelectedIndexChanged += new EventHandler(this.OnLayerStateChanged);
				this.LandscapeRadio.AutoSize = true;
				this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
				this.LandscapeRadio.Name = Support.StringTable.GetCodePage(4396);
				this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
				this.LandscapeRadio.TabIndex = 1;
				this.LandscapeRadio.Text = DecodeUtf32Text0310();
				this.LandscapeRadio.UseVisualStyleBackColor = true;
				// CheckedChanged fires on both radios in the group when the selection moves. This
				// handler and the one on DefaultModeRadio each run once per switch.
				this.LandscapeRadio.CheckedChanged += new EventHandler(this.RelayEditEnd);
				this.DefaultModeRadio.AutoSize = true;
				// Radio buttons in the same container are mutually exclusive, so checking this one
				// leaves LandscapeRadio unchecked. The pair exists only inside ScopeGroup.
				this.DefaultModeRadio.Checked = true;
				this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
				this.DefaultModeRadio.Name = Support.StringTable.GetCodePage(4420);
				this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
				this.DefaultModeRadio.TabIndex = 0;
				// Among mutually exclusive radios, the checked one carries the tab stop. Tabbing
				// into the group lands on it.
				this.DefaultModeRadio.TabStop = true;
				this.DefaultModeRadio.Text = DecodeUtf7Text043();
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
				this.MappingGroup.Location = new System.Drawing.Point(6, 213);
				this.MappingGroup.Name = Support.StringTable.GetCodePage(4444);
				this.MappingGroup.Size = new System.Drawing.Size(348, 67);
				this.MappingGroup.TabIndex = 7;
				this.MappingGroup.TabStop = false;
				this.MappingGroup.Text = DecodeUtf7Text059();
				this.ModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.ModeCombo.FormattingEnabled = true;
				// Two fixed entries. Index-based code must follow this order.
				ComboBox.ObjectCollection items7 = this.ModeCombo.Items;
				object[] items8 = new object[]
				{
					DecodeUtf8Text058(),
					DecodeUtf8Text064()
				};
				items7.AddRange(items8);
				this.ModeCombo.Location = new System.Drawing.Point(51, 26);
				this.ModeCombo.Name = Support.StringTable.GetCodePage(4468);
				this.ModeCombo.Size = new System.Drawing.Size(50, 20);
				this.ModeCombo.TabIndex = 8;
				this.ModeCombo.SelectedIndexChanged += new EventHandler(this.HandleFifteenthClick);
				this.NoteLabel.AutoSize = true;
				this.NoteLabel.Location = new System.Drawing.Point(10, 30);
				this.NoteLabel.Name = Support.StringTable.GetCodePage(4492);
				this.NoteLabel.Size = new System.Drawing.Size(35, 12);
				this.NoteLabel.TabIndex = 7;
				this.NoteLabel.Text = DecodeUtf7Text066();
				// Checked and CheckState are both set here. For a two-state box they stay in step,
				// and setting both keeps the designer form.
				this.AllowCustomCheck.AutoSize = true;
				this.AllowCustomCheck.Checked = true;
				this.AllowCustomCheck.CheckState = CheckState.Checked;
				this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
				this.AllowCustomCheck.Name = Support.StringTable.GetCodePage(4516);
				this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
				this.AllowCustomCheck.TabIndex = 6;
				this.AllowCustomCheck.Text = DecodeUtf32Text04();
				this.AllowCustomCheck.UseVisualStyleBackColor = true;
				this.AllowCustomCheck.CheckedChanged += new EventHandler(this.OnAllowCustomChanged);
				this.CaptionLabel.AutoSize = true;
				this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
				this.CaptionLabel.Name = Support.StringTable.GetCodePage(4540);
				this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
				this.CaptionLabel.TabIndex = 5;
				this.CaptionLabel.Text = DecodeUtf32Text05();
				this.CustomScaleLabel.AutoSize = true;
				this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
				this.CustomScaleLabel.Name = Support.StringTable.GetCodePage(4564);
				this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
				this.CustomScaleLabel.TabIndex = 4;
				this.CustomScaleLabel.Text = DecodeCodePageText103();
				// Starts disabled. Its TextChanged and Validating handlers do not run from user
				// input until some code enables the box.
				this.LabelTextBox.Enabled = false;
				this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
				this.LabelTextBox.Name = Support.StringTable.GetCodePage(4588);
				this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
				this.LabelTextBox.TabIndex = 3;
				this.LabelTextBox.Text = DecodeUtf32Text065();
				this.LabelTextBox.TextChanged += new EventHandler(this.OnLabelTextChanged);
				// Validating runs when focus leaves the box toward a control that causes
				// validation. Setting Cancel in the handler keeps focus here, though the buttons
				// set to skip validation can still be clicked.
				this.LabelTextBox.Validating += new CancelEventHandler(this.OnLabelTextValidating);
				// Starts disabled, with the same handler pattern as LabelTextBox.
				this.NameTextBox2.Enabled = false;
				this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
				this.NameTextBox2.Name = Support.StringTable.GetCodePage(4612);
				this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
				this.NameTextBox2.TabIndex = 2;
				this.NameTextBox2.Text = DecodeCodePageText114();
				this.NameTextBox2.TextChanged += new EventHandler(this.OnNameTextChanged);
				// Validating runs on focus loss. Setting Cancel in the handler keeps focus in the
				// box.
				this.NameTextBox2.Validating += new CancelEventHandler(this.OnValidatingName);
				this.DescriptionLabel.AutoSize = true;
				this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
				this.DescriptionLabel.Name = Support.StringTable.GetCodePage(4636);
				this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
				this.DescriptionLabel.TabIndex = 1;
				this.DescriptionLabel.Text = DecodeUtf8Text075();
				// TopRight alignment has a visible effect only when the label is wider than its
				// text. With AutoSize on, the label shrinks to fit, so the setting matters only if
				// AutoSize is turned off.
				this.DescriptionLabel.TextAlign = ContentAlignment.TopRight;
				this.TitleLabel.AutoSize = true;
				this.TitleLabel.Location = new System.Drawing.Point(104, 15);
				this.TitleLabel.Name = Support.StringTable.GetCodePage(4660);
				this.TitleLabel.Size = new System.Drawing.Size(35, 12);
				this.TitleLabel.TabIndex = 0;
				this.TitleLabel.Text = DecodeCodePageText125();
				this.TitleLabel.TextAlign = ContentAlignment.TopRight;
				this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
				this.LineTypeGroup.Controls.Add(this.PrintLabel);
				this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
				this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
				this.LineTypeGroup.Location = new System.Drawing.Point(360, 286);
				this.LineTypeGroup.Name = Support.StringTable.GetCodePage(4684);
				this.LineTypeGroup.Size = new System.Drawing.Size(348, 67);
				this.LineTypeGroup.TabIndex = 6;
				this.LineTypeGroup.TabStop = false;
				this.LineTypeGroup.Text = DecodeUtf32Text073();
				this.ApplyScaleCheck.AutoSize = true;
				this.ApplyScaleCheck.Checked = true;
				this.ApplyScaleCheck.CheckState = CheckState.Checked;
				this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
				this.ApplyScaleCheck.Name = Support.StringTable.GetCodePage(4708);
				this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
				this.ApplyScaleCheck.TabIndex = 3;
				this.ApplyScaleCheck.Text = DecodeUtf7Text076();
				this.ApplyScaleCheck.UseVisualStyleBackColor = true;
				this.PrintLabel.AutoSize = true;
				this.PrintLabel.Location = new System.Drawing.Point(183, 15);
				this.PrintLabel.Name = Support.StringTable.GetCodePage(4732);
				this.PrintLabel.Size = new System.Drawing.Size(59, 12);
				this.PrintLabel.TabIndex = 2;
				this.PrintLabel.Text = DecodeUtf7Text084();
				this.AutoSaveCheck.AutoSize = true;
				this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
				this.AutoSaveCheck.Name = Support.StringTable.GetCodePage(4756);
				this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
				this.AutoSaveCheck.TabIndex = 3;
				this.AutoSaveCheck.Text = DecodeCodePageText134();
				this.AutoSaveCheck.UseVisualStyleBackColor = true;
				this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
				NumericUpDown copiesMinimumTarget = this.CopiesNumeric;
				// Builds a decimal from its four raw parts: low, middle and high 32 bits of the
				// integer, then the sign and scale flags. With {1, 0, 0, 0} the result is 1, which
				// becomes the lowest copy count the spinner accepts.
				int[] array = new int[4];
				array[0] = 1;
				copiesMinimumTarget.Minimum = new decimal(array);
				this.CopiesNumeric.Name = Support.StringTable.GetCodePage(4780);
				this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
				this.CopiesNumeric.TabIndex = 0;
				NumericUpDown copiesValueTarget = this.CopiesNumeric;
				// Same raw-parts form: {1, 0, 0, 0} is 1. The starting value equals the minimum,
				// so the spinner opens at its lower bound.
				int[] array2 = new int[4];
				array2[0] = 1;
				copiesValueTarget.Value = new decimal(array2);
				this.ColorGroup.Controls.Add(this.BrowseButton3);
				this.ColorGroup.Controls.Add(this.CustomRadio);
				this.ColorGroup.Controls.Add(this.rbUsePlotStyles);
				this.ColorGroup.Location = new System.Drawing.Point(360, 213);
				this.ColorGroup.Name = Support.StringTable.GetCodePage(4804);
				this.ColorGroup.Size = new System.Drawing.Size(348, 67);
				this.ColorGroup.TabIndex = 4;
				this.ColorGroup.TabStop = false;
				this.ColorGroup.Text = DecodeUtf32Text085();
				this.BrowseButton3.Image = QuickPlot.Properties.Resources.SelectObject;
				this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
				this.BrowseButton3.Name = Support.StringTable.GetCodePage(4828);
				this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
				this.BrowseButton3.TabIndex = 2;
				this.BrowseButton3.UseVisualStyleBackColor = true;
				this.BrowseButton3.Click += new EventHandler(this.OnPreferencesClick);
				this.CustomRadio.AutoSize = true;
				this.CustomRadio.Location = new System.Drawing.Point(171, 28);
				this.CustomRadio.Name = Support.StringTable.GetCodePage(4852);
				this.CustomRadio.Size = new System.Drawing.Size(71, 16);
				this.CustomRadio.TabIndex = 1;
				this.CustomRadio.Text = DecodeCodePageText1410();
				this.CustomRadio.UseVisualStyleBackColor = true;
				// CheckedChanged fires both when this radio becomes checked and when it becomes
				// unchecked. The handler runs on either change.
				this.CustomRadio.CheckedChanged += new EventHandler(this.OnAddFolderClick);
				// Checked by default, so within ColorGroup CustomRadio starts unchecked.
				this.rbUsePlotStyles.AutoSize = true;
				this.rbUsePlotStyles.Checked = true;
				this.rbUsePlotStyles.Location = new System.Drawing.Point(11, 28);
				this.rbUsePlotStyles.Name = Support.StringTable.GetCodePage(4876);
				this.rbUsePlotStyles.Size = new System.Drawing.Size(71, 16);
				this.rbUsePlotStyles.TabIndex = 0;
				this.rbUsePlotStyles.TabStop = true;
				this.rbUsePlotStyles.Text = DecodeUtf32Text092();
				this.rbUsePlotStyles.UseVisualStyleBackColor = true;
				this.FilterGroup.Controls.Add(this.MultiFrameCheck);
				this.FilterGroup.Controls.Add(this.AllLayersRadio);
				this.FilterGroup.Controls.Add(this.rbColorStyles);
				this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
				this.FilterGroup.Controls.Add(this.FramePreview);
				this.FilterGroup.Location = new System.Drawing.Point(360, 6);
				this.FilterGroup.Name = Support.StringTable.GetCodePage(4900);
				this.FilterGroup.Size = new System.Drawing.Size(348, 110);
				this.FilterGroup.TabIndex = 3;
				this.FilterGroup.TabStop = false;
				this.FilterGroup.Text = DecodeUtf8Text082();
				this.MultiFrameCheck.AutoSize = true;
				this.MultiFrameCheck.Checked = true;
				this.MultiFrameCheck.CheckState = CheckState.Checked;
				this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
				this.MultiFrameCheck.Name = Support.StringTable.GetCodePage(4924);
				this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
				this.MultiFrameCheck.TabIndex = 14;
				this.MultiFrameCheck.Text = DecodeUtf8Text098();
				this.MultiFrameCheck.UseVisualStyleBackColor = true;
				// All four scope controls in this group share one handler. It runs for the check
				// box and for each radio that changes state, which can mean two calls for a single
				// radio switch.
				this.MultiFrameCheck.CheckedChanged += new EventHandler(this.OnTitleChanged4);
				this.AllLayersRadio.AutoSize = true;
				this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
				this.AllLayersRadio.Name = Support.StringTable.GetCodePage(4948);
				this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
				this.AllLayersRadio.TabIndex = 13;
				this.AllLayersRadio.Text = DecodeUtf7Text09();
				this.AllLayersRadio.UseVisualStyleBackColor = true;
				this.AllLayersRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
				this.rbColorStyles.AutoSize = true;
				this.rbColorStyles.Location = new System.Drawing.Point(11, 40);
				this.rbColorStyles.Name = Support.StringTable.GetCodePage(4972);
				this.rbColorStyles.Size = new System.Drawing.Size(125, 16);
				this.rbColorStyles.TabIndex = 12;
				this.rbColorStyles.Text = DecodeCodePageText157();
				this.rbColorStyles.UseVisualStyleBackColor = true;
				this.rbColorStyles.CheckedChanged += new EventHandler(this.OnTitleChanged4);
				this.ModelSpaceRadio.AutoSize = true;
				// The initial radio in FilterGroup. The other two radios here start unchecked.
				this.ModelSpaceRadio.Checked = true;
				this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
				this.ModelSpaceRadio.Name = Support.StringTable.GetCodePage(4996);
				this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
				this.ModelSpaceRadio.TabIndex = 11;
				this.ModelSpaceRadio.TabStop = true;
				this.ModelSpaceRadio.Text = DecodeUtf8Text1011();
				this.ModelSpaceRadio.UseVisualStyleBackColor = true;
				this.ModelSpaceRadio.CheckedChanged += new EventHandler(this.OnTitleChanged4);
				this.FramePreview.Image = QuickPlot.Properties.Resources.SpaceModelMultiFrame;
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
				this.ExtraGroup.Text = DecodeUtf32Text103();
				this.MoveDownButton.Image = QuickPlot.Properties.Resources.PageSetup;
				this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
				this.MoveDownButton.Name = Support.StringTable.GetCodePage(5068);
				this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
				this.MoveDownButton.TabIndex = 7;
				this.MoveDownButton.UseVisualStyleBackColor = true;
				this.MoveDownButton.Click += new EventHandler(this.OnAnimateChanged);
				// The image comes from the form's own resource set rather than the shared project
				// resources used by other buttons. The key must match an entry in that resource
				// set, or GetObject returns null.
				this.RefreshButton.Image = ((Image)resources.GetObject(DecodeCodePageText164()));
				this.RefreshButton.Location = new System.Drawing.Point(297, 80);
				this.RefreshButton.Name = Support.StringTable.GetCodePage(5092);
				this.RefreshButton.Size = new System.Drawing.Size(23, 23);
				this.RefreshButton.TabIndex = 6;
				this.RefreshButton.UseVisualStyleBackColor = true;
				this.RefreshButton.Click += new EventHandler(this.OnWindowLoadClick);
				this.LanguageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.LanguageCombo.FormattingEnabled = true;
				this.LanguageCombo.Location = new System.Drawing.Point(81, 82);
				// No fixed items and no handler. Whatever fills this combo must do so at run time.
				this.LanguageCombo.Name = Support.StringTable.GetCodePage(5116);
				this.LanguageCombo.Size = new System.Drawing.Size(210, 20);
				this.LanguageCombo.TabIndex = 5;
				// DropDownHeight applies only because IntegralHeight is false. With IntegralHeight
				// true, the list height would snap to whole items and ignore this value.
				this.CategoryComboBox.DropDownHeight = 212;
				this.CategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				this.CategoryComboBox.FormattingEnabled = true;
				this.CategoryComboBox.IntegralHeight = false;
				this.CategoryComboBox.Location = new System.Drawing.Point(81, 50);
				this.CategoryComboBox.Name = Support.StringTable.GetCodePage(5140);
				this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
				this.CategoryComboBox.TabIndex = 4;
				this.CategoryComboBox.SelectedIndexChanged += new EventHandler(this.ForwardActivatedEvent);
				// Cancelling here keeps focus on the combo until the handler accepts its
				// selection.
				this.CategoryComboBox.Validating += new CancelEventHandler(this.HandleValidatingCancel);
				this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				this.TypeComboBox.FormattingEnabled = true;
				this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
				this.TypeComboBox.Name = Support.StringTable.GetCodePage(5164);
				this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
				this.TypeComboBox.TabIndex = 3;
				// Starts empty. Its items are filled at run time, so SelectedIndex is -1 until
				// then.
				this.TypeComboBox.SelectedIndexChanged += new EventHandler(this.OnTypeSelectionChanged);
				// Cancelling here holds focus on the combo.
				this.TypeComboBox.Validating += new CancelEventHandler(this.HandleOwnerValidating);
				this.PrefixLabel.AutoSize = true;
				this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
				this.PrefixLabel.Name = Support.StringTable.GetCodePage(5188);
				this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
				this.PrefixLabel.TabIndex = 2;
				this.PrefixLabel.Text = DecodeCodePageText177();
				this.SizeLabel.AutoSize = true;
				this.SizeLabel.Location = new System.Drawing.Point(16, 53);
				this.SizeLabel.Name = Support.StringTable.GetCodePage(5212);
				this.SizeLabel.Size = new System.Drawing.Size(59, 12);
				this.SizeLabel.TabIndex = 1;
				this.SizeLabel.Text = DecodeUtf8Text116();
				this.StatusLabel3.AutoSize = true;
				this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
				this.StatusLabel3.Name = Support.StringTable.GetCodePage(5236);
				this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
				this.StatusLabel3.TabIndex = 0;
				this.StatusLabel3.Text = DecodeUtf8Text123();
				this.PathGroup.Controls.Add(this.AuthorLabel);
				this.PathGroup.Controls.Add(this.CloseButton);
				this.PathGroup.Controls.Add(this.AmountTextBox);
				this.PathGroup.Controls.Add(this.FooterLabel);
				this.PathGroup.Controls.Add(this.tbActualScale);
				this.PathGroup.Controls.Add(this.PaperUnitsCombo);
				this.PathGroup.Controls.Add(this.ModeComboBox);
				this.PathGroup.Controls.Add(this.CustomScaleLabel2);
				this.PathGroup.Location = new System.Drawing.Point(6, 122);
				this.PathGroup.Name = Support.StringTable.GetCodePage(5260);
				this.PathGroup.Size = new System.Drawing.Size(348, 85);
				this.PathGroup.TabIndex = 1;
				this.PathGroup.TabStop = false;
				this.PathGroup.Text = DecodeUtf32Header();
				this.AuthorLabel.AutoSize = true;
				this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
				this.AuthorLabel.Name = Support.StringTable.GetCodePage(5284);
				this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
				this.AuthorLabel.TabIndex = 13;
				this.AuthorLabel.Text = DecodeDefaultCodePageFour();
				// This is also loaded from the form's resource set by key, with the same rule as
				// the refresh button image.
				this.CloseButton.Image = ((Image)resources.GetObject(DecodeDefaultCodePageUtf16Long()));
				this.CloseButton.Location = new System.Drawing.Point(297, 17);
				this.CloseButton.Name = Support.StringTable.GetCodePage(5308);
				this.CloseButton.Size = new System.Drawing.Size(23, 23);
				this.CloseButton.TabIndex = 6;
				this.CloseButton.UseVisualStyleBackColor = true;
				this.CloseButton.Click += new EventHandler(this.HandleMouseClick);
				this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
				this.AmountTextBox.Name = Support.StringTable.GetCodePage(5332);
				this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
				this.AmountTextBox.TabIndex = 12;
				this.AmountTextBox.Text = DecodeAmountDefaultText();
				this.AmountTextBox.TextChanged += new EventHandler(this.OnModeChanged5);
				// Cancelling here blocks focus from leaving this box toward controls that cause
				// validation.
				this.AmountTextBox.Validating += new CancelEventHandler(this.HandleKeyValidating2);
				this.FooterLabel.AutoSize = true;
				this.FooterLabel.Location = new System.Drawing.Point(219, 50);
				this.FooterLabel.Name = Support.StringTable.GetCodePage(5356);
				this.FooterLabel.Size = new System.Drawing.Size(11, 12);
				this.FooterLabel.TabIndex = 11;
				this.FooterLabel.Text = DecodeCodePage18Single();
				this.tbActualScale.Location = new System.Drawing.Point(81, 47);
				this.tbActualScale.Name = Support.StringTable.GetCodePage(5380);
				this.tbActualScale.Size = new System.Drawing.Size(55, 21);
				this.tbActualScale.TabIndex = 9;
				this.tbActualScale.Text = DecodeDefaultCodePagePair();
				this.tbActualScale.TextChanged += new EventHandler(this.OnScaleTextChanged);
				// The same Validating rule applies to the actual-scale box.
				this.tbActualScale.Validating += new CancelEventHandler(this.OnScaleTextValidating);
				this.PaperUnitsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.PaperUnitsCombo.FormattingEnabled = true;
				// Two entries. Code that maps this selection to units must follow this index
				// order.
				ComboBox.ObjectCollection items9 = this.PaperUnitsCombo.Items;
				object[] items10 = new object[]
				{
					DecodeUtf7Block(),
					DecodeUtf8Six()
				};
				items9.AddRange(items10);
				this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
				this.PaperUnitsCombo.Name = Support.StringTable.GetCodePage(5404);
				this.PaperUnitsCombo.Size = new System.Drawing.Size(60, 20);
				this.PaperUnitsCombo.TabIndex = 8;
				// SelectedIndexChanged fires for user choices and for programmatic changes alike.
				// Setting SelectedIndex from code runs this handler too.
				this.PaperUnitsCombo.SelectedIndexChanged += new EventHandler(this.HandleTwentyEighthClick);
				// The height has effect only because IntegralHeight is false.
				this.ModeComboBox.DropDownHeight = 212;
				this.ModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				this.ModeComboBox.FormattingEnabled = true;
				this.ModeComboBox.IntegralHeight = false;
				ComboBox.ObjectCollection items11 = this.ModeComboBox.Items;
				// Twenty-one fixed entries. Indexes 0 to 20 follow this array order, so adding an
				// entry anywhere but the end renumbers everything after it.
				object[] items12 = new object[]
				{
					DecodeCodePage18Long(),
					DecodeUtf32Long(),
					DecodeUtf8Conditional(),
					DecodeUtf8Nine(),
					DecodeUtf8Three(),
					DecodeUtf32Short(),
					DecodeUtf7Triple(),
					DecodeCodePage18Triple(),
					DecodeUtf8Triple2(),
					DecodeUtf7Quad(),
					DecodeUtf7Sixteen(),
					DecodeDefaultCodePageEight(),
					DecodeUtf8Four(),
					DecodeCodePage18Four(),
					DecodeUtf32Sixteen(),
					DecodeUtf7Five(),
					DecodeUtf7ThreeBasic(),
					DecodeUtf7ThreeAlt(),
					DecodeCodePage18Three(),
					DecodeUtf32SixteenAlt(),
					DecodeUtf8Five()
				};
				items11.AddRange(items12);
				this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
				this.ModeComboBox.Name = Support.StringTable.GetCodePage(5428);
				this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
				this.ModeComboBox.TabIndex = 7;
				this.ModeComboBox.SelectedIndexChanged += new EventHandler(this.OnOptionsChanged10);
				this.CustomScaleLabel2.AutoSize = true;
				this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
				this.CustomScaleLabel2.Name = Support.StringTable.GetCodePage(5452);
				this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
				this.CustomScaleLabel2.TabIndex = 6;
				this.CustomScaleLabel2.Text = DecodeDefaultCodePageSix();
				this.OptionsTab.Controls.Add(this.OptionsGroup);
				this.OptionsTab.Controls.Add(this.fileGroupBox);
				this.OptionsTab.Controls.Add(this.LayerGroup);
				this.OptionsTab.Controls.Add(this.ListGroup);
				this.OptionsTab.Controls.Add(this.NamingGroup);
				this.OptionsTab.Controls.Add(this.ProfileGroup);
				this.OptionsTab.Location = new System.Drawing.Point(4, 22);
				this.OptionsTab.Name = Support.StringTable.GetCodePage(5476);
				this.OptionsTab.Padding = new Padding(3);
				this.OptionsTab.Size = new System.Drawing.Size(714, 358);
				this.OptionsTab.TabIndex = 1;
				this.OptionsTab.Text = DecodeUtf32TwentyFour();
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
				this.OptionsGroup.Text = DecodeOptionsGroupText();
				this.EnableScale.AutoSize = true;
				this.EnableScale.Location = new System.Drawing.Point(32, 75);
				this.EnableScale.Name = Support.StringTable.GetCodePage(5524);
				this.EnableScale.Size = new System.Drawing.Size(102, 16);
				this.EnableScale.TabIndex = 3;
				this.EnableScale.Text = DecodeUtf32TwentyEight();
				this.EnableScale.UseVisualStyleBackColor = true;
				this.EnableScale.CheckedChanged += new EventHandler(this.OnOrientationChanged12);
				this.ScaleLabel.AutoSize = true;
				this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
				this.ScaleLabel.Name = Support.StringTable.GetCodePage(5548);
				this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
				this.ScaleLabel.TabIndex = 2;
				this.ScaleLabel.Text = DecodeDefaultCodePageSixAlt();
				this.PreviewLabel.AutoSize = true;
				this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
				this.PreviewLabel.Name = Support.StringTable.GetCodePage(5572);
				this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
				this.PreviewLabel.TabIndex = 2;
				this.PreviewLabel.Text = DecodeUtf8Single2();
				this.WidthLabel.AutoSize = true;
				this.WidthLabel.Location = new System.Drawing.Point(206, 22);
				this.WidthLabel.Name = Support.StringTable.GetCodePage(5596);
				this.WidthLabel.Size = new System.Drawing.Size(11, 12);
				this.WidthLabel.TabIndex = 2;
				this.WidthLabel.Text = DecodeUtf7FiveAlt();
				NumericUpDown scaleIncrementTarget = this.ScaleNumeric;
				// {2, 0, 0, 0} gives a step of 2, so each arrow click moves the value by two.
				// Starting from 50, one click up gives 52.
				int[] array3 = new int[4];
				array3[0] = 2;
				scaleIncrementTarget.Increment = new decimal(array3);
				this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
				NumericUpDown scaleMaximumTarget = this.ScaleNumeric;
				// {1000, 0, 0, 0} sets the upper bound to 1000. The lower bound stays at the
				// control's default because no Minimum is assigned here.
				int[] array4 = new int[4];
				array4[0] = 1000;
				scaleMaximumTarget.Maximum = new decimal(array4);
				this.ScaleNumeric.Name = Support.StringTable.GetCodePage(5620);
				this.ScaleNumeric.Size = new System.Drawing.Size(60, 21);
				this.ScaleNumeric.TabIndex = 1;
				NumericUpDown scaleValueTarget = this.ScaleNumeric;
				// {50, 0, 0, 0} sets the starting value to 50. It lies inside the range set just
				// above, so EndInit has nothing to correct.
				int[] array5 = new int[4];
				array5[0] = 50;
				scaleValueTarget.Value = new decimal(array5);
				this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
				NumericUpDown offsetMaximumTarget = this.OffsetYNumeric;
				// Upper bound of 10. The value set next is 1, which lies within range.
				int[] array6 = new int[4];
				array6[0] = 10;
				offsetMaximumTarget.Maximum = new decimal(array6);
				this.OffsetYNumeric.Name = Support.StringTable.GetCodePage(5644);
				this.OffsetYNumeric.Size = new System.Drawing.Size(60, 21);
				this.OffsetYNumeric.TabIndex = 1;
				NumericUpDown offsetValueTarget = this.OffsetYNumeric;
				int[] array7 = new int[4];
				array7[0] = 1;
				offsetValueTarget.Value = new decimal(array7);
				this.ScaleFactorNumeric.Location = new System.Drawing.Point(140, 20);
				NumericUpDown factorMaximumTarget = this.ScaleFactorNumeric;
				// Upper bound of 10 and, below, a starting value of 1. This matches the spinner
				// above.
				int[] array8 = new int[4];
				array8[0] = 10;
				factorMaximumTarget.Maximum = new decimal(array8);
				this.ScaleFactorNumeric.Name = Support.StringTable.GetCodePage(5668);
				this.ScaleFactorNumeric.Size = new System.Drawing.Size(60, 21);
				this.ScaleFactorNumeric.TabIndex = 1;
				NumericUpDown factorValueTarget = this.ScaleFactorNumeric;
				int[] array9 = new int[4];
				array9[0] = 1;
				factorValueTarget.Value = new decimal(array9);
				this.ProfileLabel.AutoSize = true;
				this.ProfileLabel.Location = new System.Drawing.Point(51, 49);
				this.ProfileLabel.Name = Support.StringTable.GetCodePage(5692);
				this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
				this.ProfileLabel.TabIndex = 0;
				this.ProfileLabel.Text = DecodeUtf7Nineteen();
				this.TitleLabel2.AutoSize = true;
				this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
				this.TitleLabel2.Name = Support.StringTable.GetCodePage(5716);
				this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
				this.TitleLabel2.TabIndex = 0;
				this.TitleLabel2.Text = DecodeUtf32TwentyEightAlt();
				this.fileGroupBox.Controls.Add(this.MinimizeToTrayCheck);
				this.fileGroupBox.Controls.Add(this.AmountBox);
				this.fileGroupBox.Location = new System.Drawing.Point(360, 199);
				this.fileGroupBox.Name = Support.StringTable.GetCodePage(5740);
				this.fileGroupBox.Size = new System.Drawing.Size(348, 47);
				this.fileGroupBox.TabIndex = 7;
				this.fileGroupBox.TabStop = false;
				this.fileGroupBox.Text = DecodeUtf32TwentyFourAlt();
				this.MinimizeToTrayCheck.AutoSize = true;
				this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
				this.MinimizeToTrayCheck.Name = Support.StringTable.GetCodePage(5764);
				this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
				this.MinimizeToTrayCheck.TabIndex = 1;
				this.MinimizeToTrayCheck.Text = DecodeDefaultCodePageEighteen();
				this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
				this.MinimizeToTrayCheck.CheckedChanged += new EventHandler(this.OnSelectionActivated);
				// Starts disabled. Its handlers act on user input only after something enables the
				// box.
				this.AmountBox.Enabled = false;
				this.AmountBox.Location = new System.Drawing.Point(140, 20);
				this.AmountBox.Name = Support.StringTable.GetCodePage(5788);
				this.AmountBox.Size = new System.Drawing.Size(60, 21);
				this.AmountBox.TabIndex = 0;
				this.AmountBox.Text = DecodeCodePage18One();
				this.AmountBox.TextChanged += new EventHandler(this.OnAmountTextChanged);
				// Cancelling here keeps focus in the box.
				this.AmountBox.Validating += new CancelEventHandler(this.ValidateLookupEntry);
				this.LayerGroup.Controls.Add(this.cbTmpFileSizeControl);
				this.LayerGroup.Controls.Add(this.AllowTelemetry);
				this.LayerGroup.Controls.Add(this.ConfirmCheck);
				this.LayerGroup.Controls.Add(this.AllowRemote);
				this.LayerGroup.Location = new System.Drawing.Point(360, 127);
				this.LayerGroup.Name = Support.StringTable.GetCodePage(5812);
				this.LayerGroup.Size = new System.Drawing.Size(348, 66);
				this.LayerGroup.TabIndex = 6;
				this.LayerGroup.TabStop = false;
				this.LayerGroup.Text = DecodeDefaultCodePageFourteen();
				this.cbTmpFileSizeControl.AutoSize = true;
				this.cbTmpFileSizeControl.Location = new System.Drawing.Point(10, 44);
				this.cbTmpFileSizeControl.Name = Support.StringTable.GetCodePage(5836);
				this.cbTmpFileSizeControl.Size = new System.Drawing.Size(60, 16);
				this.cbTmpFileSizeControl.TabIndex = 5;
				this.cbTmpFileSizeControl.Text = DecodeUtf32Twelve();
				this.cbTmpFileSizeControl.UseVisualStyleBackColor = true;
				this.AllowTelemetry.AutoSize = true;
				// Checked and CheckState are both set, and they match for a two-state box.
				this.AllowTelemetry.Checked = true;
				this.AllowTelemetry.CheckState = CheckState.Checked;
				this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
				this.AllowTelemetry.Name = Support.StringTable.GetCodePage(5860);
				this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
				this.AllowTelemetry.TabIndex = 4;
				this.AllowTelemetry.Text = DecodeUtf8NineAlt();
				this.AllowTelemetry.UseVisualStyleBackColor = true;
				this.ConfirmCheck.AutoSize = true;
				this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
				this.ConfirmCheck.Name = Support.StringTable.GetCodePage(5884);
				this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
				this.ConfirmCheck.TabIndex = 3;
				this.ConfirmCheck.Text = DecodeUtf32Twenty();
				this.ConfirmCheck.UseVisualStyleBackColor = true;
				this.AllowRemote.AutoSize = true;
				this.AllowRemote.Checked = true;
				this.AllowRemote.CheckState = CheckState.Checked;
				this.AllowRemote.Location = new System.Drawing.Point(10, 22);
				this.AllowRemote.Name = Support.StringTable.GetCodePage(5908);
				this.AllowRemote.Size = new System.Drawing.Size(60, 16);
				this.AllowRemote.TabIndex = 0;
				this.AllowRemote.Text = DecodeUtf8NineB();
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
				this.ListGroup.Text = DecodeUtf8Thirteen();
				this.CaptionLabel2.AutoSize = true;
				this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
				this.CaptionLabel2.Name = Support.StringTable.GetCodePage(5956);
				this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
				this.CaptionLabel2.TabIndex = 12;
				this.CaptionLabel2.Text = DecodeDefaultCodePageTwelve();
				this.MinimizeOnCloseCheck.AutoSize = true;
				this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
				this.MinimizeOnCloseCheck.Name = Support.StringTable.GetCodePage(5980);
				this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
				this.MinimizeOnCloseCheck.TabIndex = 11;
				this.MinimizeOnCloseCheck.Text = DecodeMinimizeOnCloseText();
				this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
				this.NameTextBox.Location = new System.Drawing.Point(140, 88);
				this.NameTextBox.Name = Support.StringTable.GetCodePage(6004);
				this.NameTextBox.Size = new System.Drawing.Size(60, 21);
				this.NameTextBox.TabIndex = 10;
				this.NameTextBox.Text = DecodeNameDefaultText();
				this.NameTextBox.TextChanged += new EventHandler(this.OnNameTextBoxChanged);
				// Unlike its neighbour RatioBox, this box starts enabled, so its Validating
				// handler can run from the start.
				this.NameTextBox.Validating += new CancelEventHandler(this.ValidateFieldEntry);
				// Starts disabled.
				this.RatioBox.Enabled = false;
				this.RatioBox.Location = new System.Drawing.Point(140, 61);
				this.RatioBox.Name = Support.StringTable.GetCodePage(6028);
				this.RatioBox.Size = new System.Drawing.Size(60, 21);
				this.RatioBox.TabIndex = 9;
				this.RatioBox.Text = DecodeUtf7FourAlt();
				this.RatioBox.TextChanged += new EventHandler(this.OnDataReady);
				this.RatioBox.Validating += new CancelEventHandler(this.OnValidatingRelayJ);
				this.ModeOneRadio.AutoSize = true;
				// The initial choice among the three radios in ListGroup.
				this.ModeOneRadio.Checked = true;
				this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
				this.ModeOneRadio.Name = Support.StringTable.GetCodePage(6052);
				this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
				this.ModeOneRadio.TabIndex = 8;
				this.ModeOneRadio.TabStop = true;
				this.ModeOneRadio.Text = DecodeUtf7Thirteen();
				this.ModeOneRadio.UseVisualStyleBackColor = true;
				this.ModeOneRadio.CheckedChanged += new EventHandler(this.OnBrowseEnd);
				this.ColorAsGrayRadio.AutoSize = true;
				this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
				this.ColorAsGrayRadio.Name = Support.StringTable.GetCodePage(6076);
				this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
				this.ColorAsGrayRadio.TabIndex = 7;
				this.ColorAsGrayRadio.Text = DecodeUtf32ThirtyTwo();
				this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
				this.ModeFourRadio.AutoSize = true;
				this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
				this.ModeFourRadio.Name = Support.StringTable.GetCodePage(6100);
				this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
				this.ModeFourRadio.TabIndex = 6;
				this.ModeFourRadio.Text = DecodeUtf7TwentyThree();
				this.ModeFourRadio.UseVisualStyleBackColor = true;
				// Fires when this radio gains or loses its check. The middle radio has no handler,
				// so a change between the first and middle radios reaches only ModeOneRadio's
				// handler.
				this.ModeFourRadio.CheckedChanged += new EventHandler(this.HandleStartClick);
				this.NamingGroup.Controls.Add(this.ApplyButton);
				this.NamingGroup.Controls.Add(this.ExportButton);
				this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
				this.NamingGroup.Location = new System.Drawing.Point(6, 127);
				this.NamingGroup.Name = Support.StringTable.GetCodePage(6124);
				this.NamingGroup.Size = new System.Drawing.Size(348, 226);
				this.NamingGroup.TabIndex = 2;
				this.NamingGroup.TabStop = false;
				this.NamingGroup.Text = DecodeUtf8Text018();
				this.ApplyButton.Location = new System.Drawing.Point(243, 47);
				this.ApplyButton.Name = Support.StringTable.GetCodePage(6148);
				this.ApplyButton.Size = new System.Drawing.Size(75, 23);
				this.ApplyButton.TabIndex = 2;
				this.ApplyButton.Text = DecodeUtf32Text013();
				this.ApplyButton.UseVisualStyleBackColor = true;
				this.ApplyButton.Click += new EventHandler(this.OnSizeChanged3);
				this.ExportButton.Location = new System.Drawing.Point(243, 18);
				this.ExportButton.Name = Support.StringTable.GetCodePage(6172);
				this.ExportButton.Size = new System.Drawing.Size(75, 23);
				this.ExportButton.TabIndex = 1;
				this.ExportButton.Text = DecodeUtf8Text027();
				this.ExportButton.UseVisualStyleBackColor = true;
				this.ExportButton.Click += new EventHandler(this.OnSaveAsClick2);
				// No items are added here, so the list starts empty and is filled at run time. It
				// has no event handlers attached in this method.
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
				this.ProfileGroup.Controls.Add(this.cbReloadPaletteDefinitions);
				this.ProfileGroup.Controls.Add(this.cbReloadProjectFile);
				this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
				this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
				this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
				this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
				this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
				this.ProfileGroup.Name = Support.StringTable.GetCodePage(6220);
				this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
				this.ProfileGroup.TabIndex = 1;
				this.ProfileGroup.TabStop = false;
				this.ProfileGroup.Text = DecodeUtf32Text027();
				this.PlotPaperSpaceCheck.AutoSize = true;
				this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
				this.PlotPaperSpaceCheck.Name = Support.StringTable.GetCodePage(6244);
				this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
				this.PlotPaperSpaceCheck.TabIndex = 13;
				this.PlotPaperSpaceCheck.Text = DecodeCodePageEighteenText01();
				this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
				// Three check boxes in this group share one handler. Each change among them runs
				// it once.
				this.PlotPaperSpaceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
				this.HideObjectsCheck.AutoSize = true;
				this.HideObjectsCheck.Checked = true;
				this.HideObjectsCheck.CheckState = CheckState.Checked;
				this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
				this.HideObjectsCheck.Name = Support.StringTable.GetCodePage(6268);
				this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
				this.HideObjectsCheck.TabIndex = 10;
				this.HideObjectsCheck.Text = DecodeUtf32Text0311();
				this.HideObjectsCheck.UseVisualStyleBackColor = true;
				this.AutoCheckBox.AutoSize = true;
				this.AutoCheckBox.Checked = true;
				this.AutoCheckBox.CheckState = CheckState.Checked;
				this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
				this.AutoCheckBox.Name = Support.StringTable.GetCodePage(6292);
				this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
				this.AutoCheckBox.TabIndex = 9;
				this.AutoCheckBox.Text = DecodeCodePageZeroText01();
				this.AutoCheckBox.UseVisualStyleBackColor = true;
				this.AutoCheckBox.CheckedChanged += new EventHandler(this.OnResetClick7);
				this.BrowseButton.Image = QuickPlot.Properties.Resources.SelectObject;
				this.BrowseButton.Location = new System.Drawing.Point(178, 82);
				this.BrowseButton.Name = Support.StringTable.GetCodePage(6316);
				this.BrowseButton.Size = new System.Drawing.Size(23, 23);
				this.BrowseButton.TabIndex = 8;
				this.BrowseButton.UseVisualStyleBackColor = true;
				this.BrowseButton.Click += new EventHandler(this.OnBrowseClick);
				// Plain text box with no handlers. Its text is read elsewhere, if at all.
				this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
				this.BlockNameTextBox.Name = Support.StringTable.GetCodePage(6340);
				this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
				this.BlockNameTextBox.TabIndex = 6;
				this.cbReloadPaletteDefinitions.AutoSize = true;
				this.cbReloadPaletteDefinitions.Checked = true;
				this.cbReloadPaletteDefinitions.CheckState = CheckState.Checked;
				this.cbReloadPaletteDefinitions.Location = new System.Drawing.Point(234, 40);
				this.cbReloadPaletteDefinitions.Name = Support.StringTable.GetCodePage(6364);
				this.cbReloadPaletteDefinitions.Size = new System.Drawing.Size(72, 16);
				this.cbReloadPaletteDefinitions.TabIndex = 4;
				this.cbReloadPaletteDefinitions.Text = DecodeCodePageEighteenText02();
				this.cbReloadPaletteDefinitions.UseVisualStyleBackColor = true;
				this.cbReloadProjectFile.AutoSize = true;
				this.cbReloadProjectFile.Checked = true;
				this.cbReloadProjectFile.CheckState = CheckState.Checked;
				this.cbReloadProjectFile.Location = new System.Drawing.Point(10, 40);
				this.cbReloadProjectFile.Name = Support.StringTable.GetCodePage(6390);
				this.cbReloadProjectFile.Size = new System.Drawing.Size(48, 16);
				this.cbReloadProjectFile.TabIndex = 4;
				this.cbReloadProjectFile.Text = DecodeUtf8Text036();
				this.cbReloadProjectFile.UseVisualStyleBackColor = true;
				this.PlotLineweightsCheck.AutoSize = true;
				this.PlotLineweightsCheck.Checked = true;
				this.PlotLineweightsCheck.CheckState = CheckState.Checked;
				this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
				this.PlotLineweightsCheck.Name = Support.StringTable.GetCodePage(6416);
				this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
				this.PlotLineweightsCheck.TabIndex = 3;
				this.PlotLineweightsCheck.Text = DecodeLineweightsText();
				this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
				this.AlternateSourceCheck.AutoSize = true;
				this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
				this.AlternateSourceCheck.Name = Support.StringTable.GetCodePage(6442);
				this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
				this.AlternateSourceCheck.TabIndex = 2;
				this.AlternateSourceCheck.Text = DecodeUtf8Text048();
				this.AlternateSourceCheck.UseVisualStyleBackColor = true;
				this.AlternateSourceCheck.CheckedChanged += new EventHandler(this.OnResetClick7);
				this.ApplyPlotOptionsCheck.AutoSize = true;
				this.ApplyPlotOptionsCheck.Checked = true;
				this.ApplyPlotOptionsCheck.CheckState = CheckState.Checked;
				this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
				this.ApplyPlotOptionsCheck.Name = Support.StringTable.GetCodePage(6468);
				this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
				this.ApplyPlotOptionsCheck.TabIndex = 1;
				this.ApplyPlotOptionsCheck.Text = DecodeUtf7Text028();
				this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
				this.PlotTransparencyCheck.AutoSize = true;
				this.PlotTransparencyCheck.Checked = true;
				this.PlotTransparencyCheck.CheckState = CheckState.Checked;
				this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
				this.PlotTransparencyCheck.Name = Support.StringTable.GetCodePage(6494);
				this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
				this.PlotTransparencyCheck.TabIndex = 0;
				this.PlotTransparencyCheck.Text = DecodeTransparencyText();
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
				this.MainTab.Text = DecodeUtf7Text039();
				this.MainTab.UseVisualStyleBackColor = true;
				// A border size of 0 with the flat style removes the button frame, so only the
				// image shows.
				this.expandButton.FlatAppearance.BorderSize = 0;
				this.expandButton.FlatStyle = FlatStyle.Flat;
				this.expandButton.Image = QuickPlot.Properties.Resources.ExpandTrue;
				this.expandButton.Location = new System.Drawing.Point(506, 328);
				this.expandButton.Name = Support.StringTable.GetCodePage(6546);
				this.expandButton.Size = new System.Drawing.Size(24, 24);
				this.expandButton.TabIndex = 16;
				this.expandButton.UseVisualStyleBackColor = true;
				this.expandButton.Click += new EventHandler(this.OnViewClick);
				// DragEnter and DragDrop fire on a ListView only when AllowDrop is true. Without
				// this line the two drag handlers wired below would never run.
				this.ItemsListView.AllowDrop = true;
				ListView.ColumnHeaderCollection columns = this.ItemsListView.Columns;
				// The order here fixes each column's index. Sub-item n of every row is shown under
				// the column at position n, so reordering this array changes which value appears
				// under which header.
				ColumnHeader[] columns2 = new ColumnHeader[]
				{
					this.PathColumn,
					this.DateColumn,
					this.NameColumn,
					this.ColorColumn,
					this.StateColumn
				};
				columns.AddRange(columns2);
				// Right-clicking the list opens this menu. The same menu instance is not attached
				// to any other control here.
				this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
				this.ItemsListView.FullRowSelect = true;
				this.ItemsListView.Location = new System.Drawing.Point(3, 37);
				this.ItemsListView.Name = Support.StringTable.GetCodePage(6572);
				this.ItemsListView.ShowItemToolTips = true;
				this.ItemsListView.Size = new System.Drawing.Size(497, 319);
				this.ItemsListView.TabIndex = 10;
				// False selects the newer state-image handling. It has no visible effect unless
				// state images are assigned.
				this.ItemsListView.UseCompatibleStateImageBehavior = false;
				this.ItemsListView.View = View.Details;
				this.ItemsListView.ColumnClick += new ColumnClickEventHandler(this.OnColumnHeaderClick);
				this.ItemsListView.SelectedIndexChanged += new EventHandler(this.OnItemsSelectionChanged);
				// DragDrop fires when the items are released over the list. DragEnter fires first,
				// as the cursor arrives, and sets which drop effects are allowed. If DragEnter
				// leaves the effect at None, DragDrop is never raised.
				this.ItemsListView.DragDrop += new DragEventHandler(this.OnFilesDragEnter2);
				this.ItemsListView.DragEnter += new DragEventHandler(this.HandleDragDrop2);
				this.ItemsListView.KeyDown += new KeyEventHandler(this.OnKeyHandled);
				this.PathColumn.Text = DecodeUtf32Text044();
				// Columns not given a width keep the ListView default width.
				this.PathColumn.Width = 80;
				this.DateColumn.Text = DecodeUtf8Text059();
				this.DateColumn.Width = 180;
				this.NameColumn.Text = DecodeCodePageZeroText03();
				this.ColorColumn.Text = DecodeUtf32Text052();
				this.StateColumn.Text = DecodeCodePageEighteenText03();
				this.StateColumn.Width = 110;
				ToolStripItemCollection items13 = this.LayerContextMenu.Items;
				// Menu items appear top to bottom in array order. The separator sits between the
				// second and third visible items.
				ToolStripItem[] toolStripItems = new ToolStripItem[]
				{
					this.EditMenuItem,
					this.FileMenuItem,
					this.MenuSeparator,
					this.ViewMenuItem,
					this.tmsSaveSelectedSettings
				};
				items13.AddRange(toolStripItems);
				this.LayerContextMenu.Name = Support.StringTable.GetCodePage(6598);
				this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);
				this.EditMenuItem.Name = Support.StringTable.GetCodePage(6624);
				this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
				this.EditMenuItem.Text = DecodeEditMenuText();
				// Each menu item acts only through its Click handler. The separator has none.
				this.EditMenuItem.Click += new EventHandler(this.ForwardCheckedEvent);
				this.FileMenuItem.Name = Support.StringTable.GetCodePage(6650);
				this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
				this.FileMenuItem.Text = DecodeCodePageEighteenText04();
				this.FileMenuItem.Click += new EventHandler(this.OnFileMenuClick);
				this.MenuSeparator.Name = Support.StringTable.GetCodePage(6676);
				this.MenuSeparator.Size = new System.Drawing.Size(275, 6);
				this.ViewMenuItem.Name = Support.StringTable.GetCodePage(6702);
				this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
				this.ViewMenuItem.Text = DecodeUtf32Text076();
				this.ViewMenuItem.Click += new EventHandler(this.OnViewMenuClick);
				this.tmsSaveSelectedSettings.Name = Support.StringTable.GetCodePage(6728);
				// The menu item sizes match the menu width of 279 less a one-pixel border.
				this.tmsSaveSelectedSettings.Size = new System.Drawing.Size(278, 24);
				this.tmsSaveSelectedSettings.Text = DecodeUtf7Text044();
				this.tmsSaveSelectedSettings.Click += new EventHandler(this.OnLabelClick);
				this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
				this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
				// Small group holding a single check box. The check box has no handler attached in
				// this method.
				this.FreezeGroup.Name = Support.StringTable.GetCodePage(6754);
				this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
				this.FreezeGroup.TabIndex = 15;
				this.FreezeGroup.TabStop = false;
				this.FreezeGroup.Text = DecodeUtf32Text08();
				this.ShowTrayIconCheck.AutoSize = true;
				this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
				this.ShowTrayIconCheck.Name = Support.StringTable.GetCodePage(6780);
				this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
				this.ShowTrayIconCheck.TabIndex = 3;
				this.ShowTrayIconCheck.Text = DecodeCodePageEighteenText05();
				this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
				this.CountLabel.AutoSize = true;
				this.CountLabel.Location = new System.Drawing.Point(514, 13);
				this.CountLabel.Name = Support.StringTable.GetCodePage(6806);
				this.CountLabel.Size = new System.Drawing.Size(71, 12);
				this.CountLabel.TabIndex = 12;
				// Fixed text. Any count shown here must be written by code that runs later.
				this.CountLabel.Text = DecodeUtf8Text065();
				this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
				this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
				this.optionsGroup.Location = new System.Drawing.Point(506, 158);
				this.optionsGroup.Name = Support.StringTable.GetCodePage(6832);
				this.optionsGroup.Size = new System.Drawing.Size(200, 65);
				this.optionsGroup.TabIndex = 11;
				this.optionsGroup.TabStop = false;
				this.optionsGroup.Text = DecodeUtf7Text0510();
				this.PrimaryCheckBox.AutoSize = true;
				this.PrimaryCheckBox.Checked = true;
				this.PrimaryCheckBox.CheckState = CheckState.Checked;
				this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
				this.PrimaryCheckBox.Name = Support.StringTable.GetCodePage(6858);
				this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
				this.PrimaryCheckBox.TabIndex = 1;
				this.PrimaryCheckBox.Text = DecodeUtf8Text077();
				this.PrimaryCheckBox.UseVisualStyleBackColor = true;
				this.PrimaryCheckBox.CheckedChanged += new EventHandler(this.OnMultiFrameChanged3);
				this.AutoDefaultCheck.AutoSize = true;
				this.AutoDefaultCheck.Checked = true;
				this.AutoDefaultCheck.CheckState = CheckState.Checked;
				this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
				this.AutoDefaultCheck.Name = Support.StringTable.GetCodePage(6884);
				this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
				this.AutoDefaultCheck.TabIndex = 0;
				this.AutoDefaultCheck.Text = DecodeCodePageEighteenText06();
				this.AutoDefaultCheck.UseVisualStyleBackColor = true;
				this.AutoDefaultCheck.CheckedChanged += new EventHandler(this.OnDrawLayoutPreview);
				this.detailsGroup.Controls.Add(this.ColorSwatch);
				this.detailsGroup.Location = new System.Drawing.Point(506, 37);
				this.detailsGroup.Name = Support.StringTable.GetCodePage(6910);
				this.detailsGroup.Size = new System.Drawing.Size(200, 115);
				this.detailsGroup.TabIndex = 9;
				this.detailsGroup.TabStop = false;
				this.detailsGroup.Text = DecodeCodePageEighteenText07();
				this.ColorSwatch.BackColor = Color.Transparent;
				this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
				this.ColorSwatch.Name = Support.StringTable.GetCodePage(6936);
				this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
				// Zoom scales any assigned image to fit 180 x 80 and keeps its aspect ratio. No
				// image is set here.
				this.ColorSwatch.SizeMode = PictureBoxSizeMode.Zoom;
				this.ColorSwatch.TabIndex = 8;
				this.ColorSwatch.TabStop = false;
				this.SaveButton.Location = new System.Drawing.Point(89, 8);
				this.SaveButton.Name = Support.StringTable.GetCodePage(6962);
				this.SaveButton.Size = new System.Drawing.Size(75, 23);
				this.SaveButton.TabIndex = 1;
				this.SaveButton.Text = DecodeUtf7Text062();
				this.SaveButton.UseVisualStyleBackColor = true;
				this.SaveButton.Click += new EventHandler(this.OnViewportChanged6);
				this.DeleteButton.Location = new System.Drawing.Point(8, 8);
				this.DeleteButton.Name = Support.StringTable.GetCodePage(6988);
				this.DeleteButton.Size = new System.Drawing.Size(75, 23);
				this.DeleteButton.TabIndex = 0;
				this.DeleteButton.Text = DecodeUtf8Text087();
				this.DeleteButton.UseVisualStyleBackColor = true;
				this.DeleteButton.Click += new EventHandler(this.OnCheckAllChanged2);
				// The three list buttons start disabled, so clicking them is impossible until a
				// handler enables them, typically once the list has a selection.
				this.MoveDownButton2.Enabled = false;
				this.MoveDownButton2.Image = QuickPlot.Properties.Resources.FileDown;
				this.MoveDownButton2.ImageAlign = ContentAlignment.MiddleLeft;
				this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
				this.MoveDownButton2.Name = Support.StringTable.GetCodePage(7014);
				this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
				this.MoveDownButton2.TabIndex = 6;
				this.MoveDownButton2.Text = DecodeUtf7Text077();
				this.MoveDownButton2.TextAlign = ContentAlignment.MiddleRight;
				this.MoveDownButton2.UseVisualStyleBackColor = true;
				this.MoveDownButton2.Click += new EventHandler(this.OnCopyPathClicked);
				this.MoveUpButton.Enabled = false;
				this.MoveUpButton.Image = QuickPlot.Properties.Resources.FileUp;
				this.MoveUpButton.ImageAlign = ContentAlignment.MiddleLeft;
				this.MoveUpButton.Location = new System.Drawing.Point(332, 8);
				this.MoveUpButton.Name = Support.StringTable.GetCodePage(7040);
				this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
				this.MoveUpButton.TabIndex = 5;
				this.MoveUpButton.Text = DecodeMoveUpText();
				this.MoveUpButton.TextAlign = ContentAlignment.MiddleRight;
				this.MoveUpButton.UseVisualStyleBackColor = true;
				this.MoveUpButton.Click += new EventHandler(this.OnCenterChanged3);
				this.RemoveButton.Enabled = false;
				this.RemoveButton.Image = QuickPlot.Properties.Resources.FileRemove;
				this.RemoveButton.ImageAlign = ContentAlignment.MiddleLeft;
				this.RemoveButton.Location = new System.Drawing.Point(448, 8);
				this.RemoveButton.Name = Support.StringTable.GetCodePage(7066);
				this.RemoveButton.Size = new System.Drawing.Size(52, 23);
				this.RemoveButton.TabIndex = 4;
				this.RemoveButton.Text = DecodeCodePageZeroText04();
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
				this.AdvancedTab.Location = new System.Drawing.Point(4, 22);
				this.AdvancedTab.Name = Support.StringTable.GetCodePage(7092);
				this.AdvancedTab.Size = new System.Drawing.Size(714, 358);
				this.AdvancedTab.TabIndex = 4;
				this.AdvancedTab.Text = DecodeCodePageZeroText05();
				this.AdvancedTab.UseVisualStyleBackColor = true;
				this.RunLabel.AutoSize = true;
				this.RunLabel.Location = new System.Drawing.Point(310, 109);
				this.RunLabel.Name = Support.StringTable.GetCodePage(7118);
				this.RunLabel.Size = new System.Drawing.Size(95, 12);
				this.RunLabel.TabIndex = 24;
				this.RunLabel.Text = DecodeUtf8Text103();
				this.TopMostCheck.AutoSize = true;
				this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
				this.TopMostCheck.Name = Support.StringTable.GetCodePage(7144);
				this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
				this.TopMostCheck.TabIndex = 0;
				this.TopMostCheck.Text = DecodeCodePageZeroText06();
				this.TopMostCheck.UseVisualStyleBackColor = true;
				// CheckedChanged runs this handler whenever the box flips, in either direction,
				// including when code sets Checked.
				this.TopMostCheck.CheckedChanged += new EventHandler(this.OnCancelClicked);
				this.SupportLink.AutoSize = true;
				this.SupportLink.Location = new System.Drawing.Point(331, 218);
				this.SupportLink.Name = Support.StringTable.GetCodePage(7170);
				this.SupportLink.Size = new System.Drawing.Size(53, 12);
				this.SupportLink.TabIndex = 22;
				this.SupportLink.TabStop = true;
				this.SupportLink.Text = DecodeSupportLinkText();
				// LinkClicked fires on a mouse click or Enter on the link. The link does not open
				// anything by itself, so the handler decides what happens.
				this.SupportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
				this.HelpLink.AutoSize = true;
				this.HelpLink.Location = new System.Drawing.Point(319, 240);
				this.HelpLink.Name = Support.StringTable.GetCodePage(7196);
				this.HelpLink.Size = new System.Drawing.Size(77, 12);
				this.HelpLink.TabIndex = 19;
				this.HelpLink.TabStop = true;
				this.HelpLink.Text = DecodeCodePageEighteenText08();
				this.HelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
				this.VersionLabel.AutoSize = true;
				this.VersionLabel.Location = new System.Drawing.Point(319, 174);
				this.VersionLabel.Name = Support.StringTable.GetCodePage(7222);
				this.VersionLabel.Size = new System.Drawing.Size(77, 12);
				this.VersionLabel.TabIndex = 16;
				this.VersionLabel.Text = DecodeCodePageEighteenText09();
				this.StatusLabel.AutoSize = true;
				// Red text for this label is fixed here and not changed by anything in this
				// method.
				this.StatusLabel.ForeColor = Color.Red;
				this.StatusLabel.Location = new System.Drawing.Point(337, 131);
				this.StatusLabel.Name = Support.StringTable.GetCodePage(7248);
				this.StatusLabel.Size = new System.Drawing.Size(41, 12);
				this.StatusLabel.TabIndex = 13;
				this.StatusLabel.Text = DecodeCodePageEighteenText10();
				this.HintLabel.AutoSize = true;
				this.HintLabel.Location = new System.Drawing.Point(250, 152);
				this.HintLabel.Name = Support.StringTable.GetCodePage(7274);
				this.HintLabel.Size = new System.Drawing.Size(215, 12);
				this.HintLabel.TabIndex = 6;
				this.HintLabel.Text = DecodeUtf32Text095();
				this.ReverseLabel.AutoSize = true;
				this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
				this.ReverseLabel.Name = Support.StringTable.GetCodePage(7300);
				this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
				this.ReverseLabel.TabIndex = 5;
				this.ReverseLabel.Text = DecodeReverseLabelText();
				this.HelpLinkLabel.AutoSize = true;
				this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
				this.HelpLinkLabel.Name = Support.StringTable.GetCodePage(7326);
				this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
				this.HelpLinkLabel.TabIndex = 1;
				this.HelpLinkLabel.TabStop = true;
				this.HelpLinkLabel.Text = DecodeHelpLinkText();
				this.HelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
				this.PreviewImage.Image = QuickPlot.Properties.Resources.Printer;
				this.PreviewImage.Location = new System.Drawing.Point(325, 10);
				this.PreviewImage.Name = Support.StringTable.GetCodePage(7352);
				this.PreviewImage.Size = new System.Drawing.Size(64, 64);
				// The printer image is zoomed into a 64 x 64 box with its aspect ratio kept.
				this.PreviewImage.SizeMode = PictureBoxSizeMode.Zoom;
				this.PreviewImage.TabIndex = 0;
				this.PreviewImage.TabStop = false;
				this.ResetButton.Location = new System.Drawing.Point(481, 388);
				this.ResetButton.Name = Support.StringTable.GetCodePage(7378);
				this.ResetButton.Size = new System.Drawing.Size(75, 23);
				this.ResetButton.TabIndex = 2;
				this.ResetButton.Text = DecodeResetButtonText();
				this.ResetButton.UseVisualStyleBackColor = true;
				// The same Click handler also runs when Enter is pressed, because this button is
				// the form's AcceptButton.
				this.ResetButton.Click += new EventHandler(this.HandleCheckChanged);
				// Focus leaving a text box for this button does not raise that box's Validating
				// event. A Validating handler that cancels therefore cannot trap the user on
				// invalid input when they dismiss the dialog.
				this.BrowseButton2.CausesValidation = false;
				// On a modal form, setting DialogResult closes the dialog once Click returns. The
				// handler does not need to close it itself.
				this.BrowseButton2.DialogResult = DialogResult.Cancel;
				this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
				this.BrowseButton2.Name = Support.StringTable.GetCodePage(7404);
				this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
				this.BrowseButton2.TabIndex = 3;
				this.BrowseButton2.Text = DecodeBrowseButton2Text();
				this.BrowseButton2.UseVisualStyleBackColor = true;
				this.BrowseButton2.Click += new EventHandler(this.OnLayoutCheckedChanged);
				// As with the cancel button, clicking here skips validation of the control that
				// loses focus.
				this.ClearButton.CausesValidation = false;
				this.ClearButton.Location = new System.Drawing.Point(643, 388);
				this.ClearButton.Name = Support.StringTable.GetCodePage(7430);
				this.ClearButton.Size = new System.Drawing.Size(75, 23);
				this.ClearButton.TabIndex = 4;
				this.ClearButton.Text = DecodeClearButtonText();
				this.ClearButton.UseVisualStyleBackColor = true;
				this.ClearButton.Click += new EventHandler(this.OnFrameClick);
				// Clicking here also skips validation, so this button works even while a text box
				// holds text its Validating handler would reject.
				this.ImportButton.CausesValidation = false;
				this.ImportButton.Location = new System.Drawing.Point(4, 388);
				this.ImportButton.Name = Support.StringTable.GetCodePage(7456);
				this.ImportButton.Size = new System.Drawing.Size(90, 23);
				this.ImportButton.TabIndex = 5;
				this.ImportButton.Text = DecodeImportButtonText();
				this.ImportButton.UseVisualStyleBackColor = true;
				this.ImportButton.Click += new EventHandler(this.OnImportClick);
				this.OkButton.Location = new System.Drawing.Point(100, 388);
				this.OkButton.Name = Support.StringTable.GetCodePage(7482);
				this.OkButton.Size = new System.Drawing.Size(75, 23);
				this.OkButton.TabIndex = 6;
				this.OkButton.Text = DecodeOkButtonText();
				this.OkButton.UseVisualStyleBackColor = true;
				// This button has no DialogResult, so clicking it leaves the dialog open unless
				// its handler closes it.
				this.OkButton.Click += new EventHandler(this.OnPreviewChanged6);
				// Pressing Enter anywhere on the form clicks this button. The same Click handler
				// runs as for a mouse click.
				base.AcceptButton = this.ResetButton;
				// Auto-scaling uses a 6 x 12 font cell as the design base. When the runtime font
				// is larger, every location and size above grows by the same ratio, so all
				// coordinates here are at that base.
				base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
				base.AutoScaleMode = AutoScaleMode.Font;
				// Pressing Escape clicks this button. The button's DialogResult is Cancel, so when
				// the form is shown modally it closes with that result after the Click handler
				// runs.
				base.CancelButton = this.BrowseButton2;
				// The form itself does not trigger validation when it loses focus. Validation
				// still runs between child controls whose CausesValidation is left at its default.
				base.CausesValidation = false;
				// The client size of 722 x 418 matches the tab control width and holds the button
				// row at y = 388 with its 23-pixel height.
				base.ClientSize = new System.Drawing.Size(722, 418);
				// The add order sets the stacking order of these top-level controls. None of them
				// overlap, so the order has no visible effect.
				base.Controls.Add(this.OkButton);
				base.Controls.Add(this.ImportButton);
				base.Controls.Add(this.ClearButton);
				base.Controls.Add(this.ResetButton);
				base.Controls.Add(this.MainTabControl);
				base.Controls.Add(this.BrowseButton2);
				// A fixed border stops resizing. Together with the disabled maximize box, this
				// keeps the absolute layout above from being stretched.
				base.FormBorderStyle = FormBorderStyle.FixedSingle;
				// The icon is read from the form's resources by key. A key with no matching entry
				// gives null, and the cast then yields a null icon.
				base.Icon = ((Icon)resources.GetObject(DecodeIconResourceKey()));
				// The form receives key events before the focused control does. Keyboard handling
				// at form level therefore sees keys typed into any child control.
				base.KeyPreview = true;
				base.MaximizeBox = false;
				base.Name = Support.StringTable.GetCodePage(7508);
				base.StartPosition = FormStartPosition.CenterScreen;
				this.Text = DecodeFormTitle();
				// The Load handler runs once, just before the form is first shown. Anything that
				// fills the empty combo boxes (for example the two without fixed items) can happen
				// there, after every control exists.
				base.Load += new EventHandler(this.HandleRotationChanged);
				// ResumeLayout(false) re-enables layout without running it immediately. Each
				// PerformLayout that follows then lays out once, so the controls settle in a
				// single pass.
				this.MainTabControl.ResumeLayout(false);
				this.OptionsTab2.ResumeLayout(false);
				this.SaveGroup.ResumeLayout(false);
				// PerformLayout is called only for containers with auto-sized children, so the
				// labels and check boxes measure their text and take their final size.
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
				this.fileGroupBox.ResumeLayout(false);
				this.fileGroupBox.PerformLayout();
				this.LayerGroup.ResumeLayout(false);
				this.LayerGroup.PerformLayout();
				this.ListGroup.ResumeLayout(false);
				this.ListGroup.PerformLayout();
				// No PerformLayout follows for this group or the other containers without
				// auto-sized children. Their children keep the sizes set above.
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
				// This is the last step. Layout runs for the whole form only after every child
				// container has resumed, and the false argument again defers it to the next layout
				// pass.
				base.ResumeLayout(false);
			}
		}
	}
}
