using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using QuickPlot;
using QuickPlot.Properties;
using Runtime2;
using Support;
using System.ServiceModel;
using Microsoft.Win32;
namespace TextDecoding
{
	public partial class PlotSettingsForm : Form
	{
        public void InitializeComponent7()
		{
			// Everything below runs only when this check returns false. Otherwise no control is
			// created or wired, and every field assigned here stays unset.
			if (!StringTable.IsFeatureEnabled(2288))
			{
			// The container must exist before the context menu is built, because that menu is
			// constructed with it. Components held here are disposed with the form.
			Components = new System.ComponentModel.Container();
			// This resource manager reads the RefreshButton image, the CloseButton image and the
			// form icon. It is keyed to PlotSettingsForm, which must own the embedded resources
			// those three lookups ask for.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PlotSettingsForm));
			MainTabControl = new TabControl();
			OptionsTab2 = new TabPage();
			SaveGroup = new GroupBox();
			StatusLabel2 = new Label();
			PlotToFileCheckBox = new CheckBox();
			ErrorLabel = new Label();
			SortLabel = new Label();
			LocationComboBox = new ComboBox();
			ShadePlotCombo = new ComboBox();
			ScopeGroup = new GroupBox();
			PreviewPanel = new Panel();
			PreviewPanel2 = new Panel();
			ViewCombo = new ComboBox();
			LandscapeRadio = new RadioButton();
			DefaultModeRadio = new RadioButton();
			MappingGroup = new GroupBox();
			ModeCombo = new ComboBox();
			NoteLabel = new Label();
			AllowCustomCheck = new CheckBox();
			CaptionLabel = new Label();
			CustomScaleLabel = new Label();
			LabelTextBox = new TextBox();
			NameTextBox2 = new TextBox();
			DescriptionLabel = new Label();
			TitleLabel = new Label();
			LineTypeGroup = new GroupBox();
			ApplyScaleCheck = new CheckBox();
			PrintLabel = new Label();
			AutoSaveCheck = new CheckBox();
			CopiesNumeric = new NumericUpDown();
			ColorGroup = new GroupBox();
			BrowseButton3 = new Button();
			CustomRadio = new RadioButton();
			StandardRadio = new RadioButton();
			FilterGroup = new GroupBox();
			MultiFrameCheck = new CheckBox();
			AllLayersRadio = new RadioButton();
			PaperSpaceRadio = new RadioButton();
			ModelSpaceRadio = new RadioButton();
			FramePreview = new PictureBox();
			ExtraGroup = new GroupBox();
			MoveDownButton = new Button();
			RefreshButton = new Button();
			LanguageCombo = new ComboBox();
			CategoryComboBox = new ComboBox();
			TypeComboBox = new ComboBox();
			PrefixLabel = new Label();
			SizeLabel = new Label();
			StatusLabel3 = new Label();
			PathGroup = new GroupBox();
			AuthorLabel = new Label();
			CloseButton = new Button();
			AmountTextBox = new TextBox();
			FooterLabel = new Label();
			SizeTextBox = new TextBox();
			PaperUnitsCombo = new ComboBox();
			ModeComboBox = new ComboBox();
			CustomScaleLabel2 = new Label();
			OptionsTab = new TabPage();
			OptionsGroup = new GroupBox();
			EnableScale = new CheckBox();
			ScaleLabel = new Label();
			PreviewLabel = new Label();
			WidthLabel = new Label();
			ScaleNumeric = new NumericUpDown();
			OffsetYNumeric = new NumericUpDown();
			ScaleFactorNumeric = new NumericUpDown();
			ProfileLabel = new Label();
			TitleLabel2 = new Label();
			GridGroup = new GroupBox();
			MinimizeToTrayCheck = new CheckBox();
			AmountBox = new TextBox();
			LayerGroup = new GroupBox();
			LayerOptionCheck = new CheckBox();
			AllowTelemetry = new CheckBox();
			ConfirmCheck = new CheckBox();
			AllowRemote = new CheckBox();
			ListGroup = new GroupBox();
			CaptionLabel2 = new Label();
			MinimizeOnCloseCheck = new CheckBox();
			NameTextBox = new TextBox();
			RatioBox = new TextBox();
			ModeOneRadio = new RadioButton();
			ColorAsGrayRadio = new RadioButton();
			ModeFourRadio = new RadioButton();
			NamingGroup = new GroupBox();
			ApplyButton = new Button();
			ExportButton = new Button();
			LayoutsCheckedList = new CheckedListBox();
			ProfileGroup = new GroupBox();
			PlotPaperSpaceCheck = new CheckBox();
			HideObjectsCheck = new CheckBox();
			AutoCheckBox = new CheckBox();
			BrowseButton = new Button();
			BlockNameTextBox = new TextBox();
			DisplayOptionCheck = new CheckBox();
			ObjectOptionCheck = new CheckBox();
			PlotLineweightsCheck = new CheckBox();
			AlternateSourceCheck = new CheckBox();
			ApplyPlotOptionsCheck = new CheckBox();
			PlotTransparencyCheck = new CheckBox();
			MainTab = new TabPage();
			expandButton = new Button();
			ItemsListView = new ListView();
			PathColumn = new ColumnHeader();
			DateColumn = new ColumnHeader();
			NameColumn = new ColumnHeader();
			ColorColumn = new ColumnHeader();
			StateColumn = new ColumnHeader();
			LayerContextMenu = new ContextMenuStrip(Components);
			EditMenuItem = new ToolStripMenuItem();
			FileMenuItem = new ToolStripMenuItem();
			MenuSeparator = new ToolStripSeparator();
			ViewMenuItem = new ToolStripMenuItem();
			MoreMenuItem = new ToolStripMenuItem();
			FreezeGroup = new GroupBox();
			ShowTrayIconCheck = new CheckBox();
			CountLabel = new Label();
			optionsGroup = new GroupBox();
			PrimaryCheckBox = new CheckBox();
			AutoDefaultCheck = new CheckBox();
			detailsGroup = new GroupBox();
			ColorSwatch = new PictureBox();
			SaveButton = new Button();
			DeleteButton = new Button();
			MoveDownButton2 = new Button();
			MoveUpButton = new Button();
			RemoveButton = new Button();
			AdvancedTab = new TabPage();
			RunLabel = new Label();
			TopMostCheck = new CheckBox();
			SupportLink = new LinkLabel();
			HelpLink = new LinkLabel();
			VersionLabel = new Label();
			StatusLabel = new Label();
			HintLabel = new Label();
			ReverseLabel = new Label();
			HelpLinkLabel = new LinkLabel();
			PreviewImage = new PictureBox();
			ResetButton = new Button();
			BrowseButton2 = new Button();
			ClearButton = new Button();
			ImportButton = new Button();
			OkButton = new Button();
			// Every SuspendLayout and BeginInit from here on is paired with a ResumeLayout or
			// EndInit at the end of the method. Removing one side of a pair leaves that control's
			// layout suspended, or its initialization open.
			MainTabControl.SuspendLayout();
			OptionsTab2.SuspendLayout();
			SaveGroup.SuspendLayout();
			ScopeGroup.SuspendLayout();
			MappingGroup.SuspendLayout();
			LineTypeGroup.SuspendLayout();
			// BeginInit makes the NumericUpDown hold Minimum, Maximum and Value until EndInit, so
			// the order the three are assigned in below does not clamp Value early.
			CopiesNumeric.BeginInit();
			ColorGroup.SuspendLayout();
			FilterGroup.SuspendLayout();
			((ISupportInitialize)FramePreview).BeginInit();
			ExtraGroup.SuspendLayout();
			PathGroup.SuspendLayout();
			OptionsTab.SuspendLayout();
			OptionsGroup.SuspendLayout();
			ScaleNumeric.BeginInit();
			OffsetYNumeric.BeginInit();
			ScaleFactorNumeric.BeginInit();
			GridGroup.SuspendLayout();
			LayerGroup.SuspendLayout();
			ListGroup.SuspendLayout();
			NamingGroup.SuspendLayout();
			ProfileGroup.SuspendLayout();
			MainTab.SuspendLayout();
			LayerContextMenu.SuspendLayout();
			FreezeGroup.SuspendLayout();
			optionsGroup.SuspendLayout();
			detailsGroup.SuspendLayout();
			((ISupportInitialize)ColorSwatch).BeginInit();
			AdvancedTab.SuspendLayout();
			((ISupportInitialize)PreviewImage).BeginInit();
			// The form itself is suspended last and resumed last, so its own layout runs once,
			// after every child container has resumed.
			this.SuspendLayout();
			//
			//MainTabControl
			//
			this.MainTabControl.Controls.Add(this.OptionsTab2);
			this.MainTabControl.Controls.Add(this.OptionsTab);
			this.MainTabControl.Controls.Add(this.MainTab);
			this.MainTabControl.Controls.Add(this.AdvancedTab);
			// Docked to the top with a height of 384, the tab control leaves the strip from y 384
			// to 418 of the 418-high client area. The bottom-row buttons sit in that strip at y
			// 388.
			this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.MainTabControl.Location = new System.Drawing.Point(0, 0);
			// Every control's Name comes from a table lookup by index. Any code that finds a
			// control by Name depends on these indexes staying the same.
			this.MainTabControl.Name = StringTable.GetCodePage(4094);
			this.MainTabControl.SelectedIndex = 0;
			// The width of 722 matches ClientSize. Each page is 714x358 at (4,22): 4 + 714 + 4 =
			// 722 across and 22 + 358 + 4 = 384 down, which matches this height.
			this.MainTabControl.Size = new System.Drawing.Size(722, 384);
			this.MainTabControl.TabIndex = 0;
			//
			//OptionsTab2
			//
			this.OptionsTab2.Controls.Add(this.SaveGroup);
			this.OptionsTab2.Controls.Add(this.ScopeGroup);
			this.OptionsTab2.Controls.Add(this.MappingGroup);
			this.OptionsTab2.Controls.Add(this.LineTypeGroup);
			this.OptionsTab2.Controls.Add(this.ColorGroup);
			this.OptionsTab2.Controls.Add(this.FilterGroup);
			this.OptionsTab2.Controls.Add(this.ExtraGroup);
			this.OptionsTab2.Controls.Add(this.PathGroup);
			// All tab pages share the same 4,22 origin and 714x358 size. Changing one page alone
			// misaligns it inside the tab control.
			this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
			this.OptionsTab2.Name = StringTable.GetCodePage(4116);
			this.OptionsTab2.Padding = new System.Windows.Forms.Padding(3);
			this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
			this.OptionsTab2.TabIndex = 0;
			this.OptionsTab2.Text = DecodeUtf7Text01();
			this.OptionsTab2.UseVisualStyleBackColor = true;
			//
			//SaveGroup
			//
			this.SaveGroup.Controls.Add(this.StatusLabel2);
			this.SaveGroup.Controls.Add(this.PlotToFileCheckBox);
			this.SaveGroup.Controls.Add(this.ErrorLabel);
			this.SaveGroup.Controls.Add(this.SortLabel);
			this.SaveGroup.Controls.Add(this.LocationComboBox);
			this.SaveGroup.Controls.Add(this.ShadePlotCombo);
			// The groups on this page form two columns, at x 6 and x 360, each 348 wide. The right
			// edge is 360 + 348 = 708, inside the 714 page width.
			this.SaveGroup.Location = new System.Drawing.Point(6, 286);
			this.SaveGroup.Name = StringTable.GetCodePage(4138);
			this.SaveGroup.Size = new System.Drawing.Size(348, 67);
			this.SaveGroup.TabIndex = 8;
			this.SaveGroup.TabStop = false;
			this.SaveGroup.Text = DecodeUtf7Text024();
			//
			//StatusLabel2
			//
			this.StatusLabel2.AutoSize = true;
			this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
			this.StatusLabel2.Name = StringTable.GetCodePage(4160);
			this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
			this.StatusLabel2.TabIndex = 13;
			this.StatusLabel2.Text = DecodeUtf7Text036();
			// The handler runs on hover only. The label has no click handler.
			this.StatusLabel2.MouseHover += new System.EventHandler(this.OnStatusLabelHover);
			//
			//PlotToFileCheckBox
			//
			this.PlotToFileCheckBox.AutoSize = true;
			this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
			this.PlotToFileCheckBox.Name = StringTable.GetCodePage(4182);
			this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
			this.PlotToFileCheckBox.TabIndex = 12;
			this.PlotToFileCheckBox.Text = DecodeCodePageText016();
			this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
			// Toggling this box in either direction calls the handler, and so does setting Checked
			// from code.
			this.PlotToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick4);
			//
			//ErrorLabel
			//
			this.ErrorLabel.AutoSize = true;
			this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
			this.ErrorLabel.Name = StringTable.GetCodePage(4204);
			this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
			this.ErrorLabel.TabIndex = 10;
			this.ErrorLabel.Text = DecodeCodePageText026();
			//
			//SortLabel
			//
			this.SortLabel.AutoSize = true;
			this.SortLabel.Location = new System.Drawing.Point(16, 43);
			this.SortLabel.Name = StringTable.GetCodePage(4228);
			this.SortLabel.Size = new System.Drawing.Size(59, 12);
			this.SortLabel.TabIndex = 11;
			this.SortLabel.Text = DecodeCodePageText032();
			//
			//LocationComboBox
			//
			this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// This list and ShadePlotCombo both start disabled. The list order is fixed, so
			// SelectedIndex 0 to 4 maps to these five entries in order.
			this.LocationComboBox.Enabled = false;
			this.LocationComboBox.FormattingEnabled = true;
			this.LocationComboBox.Items.AddRange(new object[] {
			DecodeUtf8Text017(),
			DecodeCodePageText043(),
			DecodeUtf8Text025(),
			DecodeLocationItem4(),
			DecodeCodePageText053()});
			this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
			this.LocationComboBox.Name = StringTable.GetCodePage(4252);
			this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
			this.LocationComboBox.TabIndex = 10;
			// SelectionChangeCommitted fires only on a user selection. Setting SelectedIndex from
			// code does not call this handler.
			this.LocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnViewportToggled);
			//
			//ShadePlotCombo
			//
			this.ShadePlotCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ShadePlotCombo.Enabled = false;
			this.ShadePlotCombo.FormattingEnabled = true;
			// The two entries map to indexes 0 and 1, in this order.
			this.ShadePlotCombo.Items.AddRange(new object[] {
			DecodeCodePageText064(),
			DecodeShadePlotItem2()});
			this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
			this.ShadePlotCombo.Name = StringTable.GetCodePage(4276);
			this.ShadePlotCombo.Size = new System.Drawing.Size(130, 20);
			this.ShadePlotCombo.TabIndex = 8;
			//
			//ScopeGroup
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
			this.ScopeGroup.Text = DecodeScopeGroupText();
			//
			//PreviewPanel
			//
			this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
			this.PreviewPanel.Name = StringTable.GetCodePage(4324);
			this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
			this.PreviewPanel.TabIndex = 10;
			this.PreviewPanel.Click += new System.EventHandler(this.OnPreviewPanelClick);
			// The same panel gets Click, Paint and MouseHover handlers. Paint runs on every
			// repaint, so that handler must leave the panel state unchanged.
			this.PreviewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RelayPaintFooter);
			this.PreviewPanel.MouseHover += new System.EventHandler(this.OnPreviewPanelHover);
			//
			//PreviewPanel2
			//
			this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
			this.PreviewPanel2.Name = StringTable.GetCodePage(4348);
			this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
			this.PreviewPanel2.TabIndex = 9;
			// One handler serves this Paint event, ViewCombo.SelectedIndexChanged and
			// DefaultModeRadio.CheckedChanged. That works only while its second parameter is typed
			// EventArgs. Narrowing it to PaintEventArgs breaks the other two subscriptions.
			this.PreviewPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLayerStateChanged);
			//
			//ViewCombo
			//
			this.ViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ViewCombo.FormattingEnabled = true;
			// Four entries, indexes 0 to 3, in this order.
			this.ViewCombo.Items.AddRange(new object[] {
			DecodeCodePageText086(),
			DecodeCodePageText095(),
			DecodeUtf7Text042(),
			DecodeCodePageText1010()});
			this.ViewCombo.Location = new System.Drawing.Point(11, 59);
			this.ViewCombo.Name = StringTable.GetCodePage(4372);
			this.ViewCombo.Size = new System.Drawing.Size(100, 20);
			this.ViewCombo.TabIndex = 5;
			this.ViewCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayerStateChanged);
			//
			//LandscapeRadio
			//
			this.LandscapeRadio.AutoSize = true;
			this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
			this.LandscapeRadio.Name = StringTable.GetCodePage(4396);
			this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
			this.LandscapeRadio.TabIndex = 1;
			this.LandscapeRadio.Text = DecodeUtf7Text055();
			this.LandscapeRadio.UseVisualStyleBackColor = true;
			// LandscapeRadio and DefaultModeRadio share ScopeGroup, so they are mutually
			// exclusive. Switching between them raises CheckedChanged on both, once for the button
			// cleared and once for the button set.
			this.LandscapeRadio.CheckedChanged += new System.EventHandler(this.RelayEditEnd);
			//
			//DefaultModeRadio
			//
			this.DefaultModeRadio.AutoSize = true;
			// DefaultModeRadio starts checked and is the tab stop of the pair.
			this.DefaultModeRadio.Checked = true;
			this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
			this.DefaultModeRadio.Name = StringTable.GetCodePage(4420);
			this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
			this.DefaultModeRadio.TabIndex = 0;
			this.DefaultModeRadio.TabStop = true;
			this.DefaultModeRadio.Text = DecodeUtf7Text064();
			this.DefaultModeRadio.UseVisualStyleBackColor = true;
			// This is the same handler as PreviewPanel2.Paint and ViewCombo.SelectedIndexChanged.
			// It runs both when this radio is set and when it is cleared.
			this.DefaultModeRadio.CheckedChanged += new System.EventHandler(this.OnLayerStateChanged);
			//
			//MappingGroup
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
			this.MappingGroup.Text = DecodeCodePageText112();
			//
			//ModeCombo
			//
			this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeCombo.FormattingEnabled = true;
			// Two entries, indexes 0 and 1. The handler runs on SelectedIndexChanged, including
			// changes made from code.
			this.ModeCombo.Items.AddRange(new object[] {
			DecodeCodePageText129(),
			DecodeUtf7Text078()});
			this.ModeCombo.Location = new System.Drawing.Point(51, 26);
			this.ModeCombo.Name = StringTable.GetCodePage(4468);
			this.ModeCombo.Size = new System.Drawing.Size(50, 20);
			this.ModeCombo.TabIndex = 8;
			this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFifteenthClick);
			//
			//NoteLabel
			//
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point(10, 30);
			this.NoteLabel.Name = StringTable.GetCodePage(4492);
			this.NoteLabel.Size = new System.Drawing.Size(35, 12);
			this.NoteLabel.TabIndex = 7;
			this.NoteLabel.Text = DecodeCodePageText138();
			//
			//AllowCustomCheck
			//
			this.AllowCustomCheck.AutoSize = true;
			// The box starts checked, and CheckState is set to match. Keep Checked and CheckState
			// agreeing if either one is edited.
			this.AllowCustomCheck.Checked = true;
			this.AllowCustomCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
			this.AllowCustomCheck.Name = StringTable.GetCodePage(4516);
			this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
			this.AllowCustomCheck.TabIndex = 6;
			this.AllowCustomCheck.Text = DecodeUtf7Text08();
			this.AllowCustomCheck.UseVisualStyleBackColor = true;
			this.AllowCustomCheck.CheckedChanged += new System.EventHandler(this.OnAllowCustomChanged);
			//
			//CaptionLabel
			//
			this.CaptionLabel.AutoSize = true;
			this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
			this.CaptionLabel.Name = StringTable.GetCodePage(4540);
			this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
			this.CaptionLabel.TabIndex = 5;
			this.CaptionLabel.Text = DecodeUtf7Text094();
			//
			//CustomScaleLabel
			//
			this.CustomScaleLabel.AutoSize = true;
			this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
			this.CustomScaleLabel.Name = StringTable.GetCodePage(4564);
			this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
			this.CustomScaleLabel.TabIndex = 4;
			this.CustomScaleLabel.Text = DecodeUtf8Text044();
			//
			//LabelTextBox
			//
			this.LabelTextBox.Enabled = false;
			this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
			this.LabelTextBox.Name = StringTable.GetCodePage(4588);
			this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
			this.LabelTextBox.TabIndex = 3;
			this.LabelTextBox.Text = DecodeUtf8Text057();
			this.LabelTextBox.TextChanged += new System.EventHandler(this.OnLabelTextChanged);
			// Validating runs when focus leaves the box toward a control whose CausesValidation is
			// true. Setting Cancel in the handler keeps focus here.
			this.LabelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnLabelValidating);
			//
			//NameTextBox2
			//
			this.NameTextBox2.Enabled = false;
			this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
			this.NameTextBox2.Name = StringTable.GetCodePage(4612);
			this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
			this.NameTextBox2.TabIndex = 2;
			this.NameTextBox2.Text = DecodeUtf7Text105();
			this.NameTextBox2.TextChanged += new System.EventHandler(this.OnNameTextChanged);
			this.NameTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingName);
			//
			//DescriptionLabel
			//
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
			this.DescriptionLabel.Name = StringTable.GetCodePage(4636);
			this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
			this.DescriptionLabel.TabIndex = 1;
			this.DescriptionLabel.Text = DecodeUtf7Text116();
			this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//TitleLabel
			//
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Location = new System.Drawing.Point(104, 15);
			this.TitleLabel.Name = StringTable.GetCodePage(4660);
			this.TitleLabel.Size = new System.Drawing.Size(35, 12);
			this.TitleLabel.TabIndex = 0;
			this.TitleLabel.Text = DecodeUtf7Text123();
			this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//LineTypeGroup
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
			this.LineTypeGroup.Text = DecodeCodePageText142();
			//
			//ApplyScaleCheck
			//
			this.ApplyScaleCheck.AutoSize = true;
			this.ApplyScaleCheck.Checked = true;
			this.ApplyScaleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
			this.ApplyScaleCheck.Name = StringTable.GetCodePage(4708);
			this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
			this.ApplyScaleCheck.TabIndex = 3;
			this.ApplyScaleCheck.Text = DecodeCodePageText158();
			this.ApplyScaleCheck.UseVisualStyleBackColor = true;
			//
			//PrintLabel
			//
			this.PrintLabel.AutoSize = true;
			this.PrintLabel.Location = new System.Drawing.Point(183, 15);
			this.PrintLabel.Name = StringTable.GetCodePage(4732);
			this.PrintLabel.Size = new System.Drawing.Size(59, 12);
			this.PrintLabel.TabIndex = 2;
			this.PrintLabel.Text = DecodeUtf32Text029();
			//
			//AutoSaveCheck
			//
			this.AutoSaveCheck.AutoSize = true;
			this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
			this.AutoSaveCheck.Name = StringTable.GetCodePage(4756);
			this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
			this.AutoSaveCheck.TabIndex = 3;
			this.AutoSaveCheck.Text = DecodeUtf7Text132();
			this.AutoSaveCheck.UseVisualStyleBackColor = true;
			//
			//CopiesNumeric
			//
			this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
			// The decimal is built from four ints: low, mid and high bits, then a flags word. Here
			// that is 1, 0, 0, 0, so the value is 1 with scale 0, and the copy count cannot go
			// below 1.
			this.CopiesNumeric.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.CopiesNumeric.Name = StringTable.GetCodePage(4780);
			this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
			this.CopiesNumeric.TabIndex = 0;
			// Value is 1, equal to Minimum. No Maximum is set, so the NumericUpDown default upper
			// bound applies.
			this.CopiesNumeric.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			//
			//ColorGroup
			//
			this.ColorGroup.Controls.Add(this.BrowseButton3);
			this.ColorGroup.Controls.Add(this.CustomRadio);
			this.ColorGroup.Controls.Add(this.StandardRadio);
			this.ColorGroup.Location = new System.Drawing.Point(360, 213);
			this.ColorGroup.Name = StringTable.GetCodePage(4804);
			this.ColorGroup.Size = new System.Drawing.Size(348, 67);
			this.ColorGroup.TabIndex = 4;
			this.ColorGroup.TabStop = false;
			this.ColorGroup.Text = DecodeUtf7Text142();
			//
			//BrowseButton3
			//
			this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
			this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
			this.BrowseButton3.Name = StringTable.GetCodePage(4828);
			this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
			this.BrowseButton3.TabIndex = 2;
			this.BrowseButton3.UseVisualStyleBackColor = true;
			this.BrowseButton3.Click += new System.EventHandler(this.OnPreferencesClick);
			//
			//CustomRadio
			//
			this.CustomRadio.AutoSize = true;
			this.CustomRadio.Location = new System.Drawing.Point(171, 28);
			this.CustomRadio.Name = StringTable.GetCodePage(4852);
			this.CustomRadio.Size = new System.Drawing.Size(71, 16);
			this.CustomRadio.TabIndex = 1;
			this.CustomRadio.Text = DecodeUtf7Text152();
			this.CustomRadio.UseVisualStyleBackColor = true;
			// This radio shares ColorGroup with StandardRadio, so the handler runs both when
			// CustomRadio is checked and when it is cleared.
			this.CustomRadio.CheckedChanged += new System.EventHandler(this.OnAddFolderClick);
			//
			//StandardRadio
			//
			this.StandardRadio.AutoSize = true;
			// StandardRadio is the initial choice in ColorGroup.
			this.StandardRadio.Checked = true;
			this.StandardRadio.Location = new System.Drawing.Point(11, 28);
			this.StandardRadio.Name = StringTable.GetCodePage(4876);
			this.StandardRadio.Size = new System.Drawing.Size(71, 16);
			this.StandardRadio.TabIndex = 0;
			this.StandardRadio.TabStop = true;
			this.StandardRadio.Text = DecodeCodePageText163();
			this.StandardRadio.UseVisualStyleBackColor = true;
			//
			//FilterGroup
			//
			this.FilterGroup.Controls.Add(this.MultiFrameCheck);
			this.FilterGroup.Controls.Add(this.AllLayersRadio);
			this.FilterGroup.Controls.Add(this.PaperSpaceRadio);
			this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
			this.FilterGroup.Controls.Add(this.FramePreview);
			this.FilterGroup.Location = new System.Drawing.Point(360, 6);
			this.FilterGroup.Name = StringTable.GetCodePage(4900);
			this.FilterGroup.Size = new System.Drawing.Size(348, 110);
			this.FilterGroup.TabIndex = 3;
			this.FilterGroup.TabStop = false;
			this.FilterGroup.Text = DecodeUtf7Text16();
			//
			//MultiFrameCheck
			//
			this.MultiFrameCheck.AutoSize = true;
			this.MultiFrameCheck.Checked = true;
			this.MultiFrameCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
			this.MultiFrameCheck.Name = StringTable.GetCodePage(4924);
			this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
			this.MultiFrameCheck.TabIndex = 14;
			this.MultiFrameCheck.Text = DecodeUtf32Text038();
			this.MultiFrameCheck.UseVisualStyleBackColor = true;
			this.MultiFrameCheck.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
			//
			//AllLayersRadio
			//
			this.AllLayersRadio.AutoSize = true;
			this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
			this.AllLayersRadio.Name = StringTable.GetCodePage(4948);
			this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
			this.AllLayersRadio.TabIndex = 13;
			this.AllLayersRadio.Text = DecodeUtf7Text172();
			this.AllLayersRadio.UseVisualStyleBackColor = true;
			this.AllLayersRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
			//
			//PaperSpaceRadio
			//
			this.PaperSpaceRadio.AutoSize = true;
			this.PaperSpaceRadio.Location = new System.Drawing.Point(11, 40);
			this.PaperSpaceRadio.Name = StringTable.GetCodePage(4972);
			this.PaperSpaceRadio.Size = new System.Drawing.Size(125, 16);
			this.PaperSpaceRadio.TabIndex = 12;
			this.PaperSpaceRadio.Text = DecodeCodePageText176();
			this.PaperSpaceRadio.UseVisualStyleBackColor = true;
			this.PaperSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
			//
			//ModelSpaceRadio
			//
			this.ModelSpaceRadio.AutoSize = true;
			// ModelSpaceRadio is the initial choice among the three FilterGroup radios.
			this.ModelSpaceRadio.Checked = true;
			this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
			this.ModelSpaceRadio.Name = StringTable.GetCodePage(4996);
			this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
			this.ModelSpaceRadio.TabIndex = 11;
			this.ModelSpaceRadio.TabStop = true;
			this.ModelSpaceRadio.Text = DecodeUtf7Text18();
			this.ModelSpaceRadio.UseVisualStyleBackColor = true;
			this.ModelSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
			//
			//FramePreview
			//
			this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
			this.FramePreview.Location = new System.Drawing.Point(172, 19);
			this.FramePreview.Name = StringTable.GetCodePage(5020);
			this.FramePreview.Size = new System.Drawing.Size(145, 65);
			this.FramePreview.TabIndex = 6;
			this.FramePreview.TabStop = false;
			//
			//ExtraGroup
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
			this.ExtraGroup.Text = DecodeUtf8Text069();
			//
			//MoveDownButton
			//
			this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
			this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
			this.MoveDownButton.Name = StringTable.GetCodePage(5068);
			this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
			this.MoveDownButton.TabIndex = 7;
			this.MoveDownButton.UseVisualStyleBackColor = true;
			this.MoveDownButton.Click += new System.EventHandler(this.OnAnimateChanged);
			//
			//RefreshButton
			//
			this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject(DecodeUtf8Text072())));
			this.RefreshButton.Location = new System.Drawing.Point(297, 80);
			this.RefreshButton.Name = StringTable.GetCodePage(5092);
			this.RefreshButton.Size = new System.Drawing.Size(23, 23);
			this.RefreshButton.TabIndex = 6;
			this.RefreshButton.UseVisualStyleBackColor = true;
			this.RefreshButton.Click += new System.EventHandler(this.OnWindowLoadClick);
			//
			//LanguageCombo
			//
			this.LanguageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LanguageCombo.FormattingEnabled = true;
			this.LanguageCombo.Location = new System.Drawing.Point(81, 82);
			this.LanguageCombo.Name = StringTable.GetCodePage(5116);
			this.LanguageCombo.Size = new System.Drawing.Size(210, 20);
			this.LanguageCombo.TabIndex = 5;
			//
			//CategoryComboBox
			//
			this.CategoryComboBox.DropDownHeight = 212;
			this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CategoryComboBox.FormattingEnabled = true;
			this.CategoryComboBox.IntegralHeight = false;
			this.CategoryComboBox.Location = new System.Drawing.Point(81, 50);
			this.CategoryComboBox.Name = StringTable.GetCodePage(5140);
			this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
			this.CategoryComboBox.TabIndex = 4;
			this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ForwardActivatedEvent);
			// SelectedIndexChanged and Validating go to separate handlers. Validating runs only
			// when focus leaves toward a control that causes validation.
			this.CategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleValidatingCancel);
			//
			//TypeComboBox
			//
			this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeComboBox.FormattingEnabled = true;
			this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
			this.TypeComboBox.Name = StringTable.GetCodePage(5164);
			this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
			this.TypeComboBox.TabIndex = 3;
			this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTypeSelectionChanged);
			// Validating runs only when focus moves to a control whose CausesValidation is true.
			// The Cancel, Clear and Import buttons have it off, so they skip it.
			this.TypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleOwnerValidating);
			//
			//PrefixLabel
			//
			this.PrefixLabel.AutoSize = true;
			this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
			this.PrefixLabel.Name = StringTable.GetCodePage(5188);
			this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
			this.PrefixLabel.TabIndex = 2;
			this.PrefixLabel.Text = DecodeCodePageText185();
			//
			//SizeLabel
			//
			this.SizeLabel.AutoSize = true;
			this.SizeLabel.Location = new System.Drawing.Point(16, 53);
			this.SizeLabel.Name = StringTable.GetCodePage(5212);
			this.SizeLabel.Size = new System.Drawing.Size(59, 12);
			this.SizeLabel.TabIndex = 1;
			this.SizeLabel.Text = DecodeSizeLabelText();
			//
			//StatusLabel3
			//
			this.StatusLabel3.AutoSize = true;
			this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
			this.StatusLabel3.Name = StringTable.GetCodePage(5236);
			this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
			this.StatusLabel3.TabIndex = 0;
			this.StatusLabel3.Text = DecodeCodePageText19();
			//
			//PathGroup
			//
			this.PathGroup.Controls.Add(this.AuthorLabel);
			this.PathGroup.Controls.Add(this.CloseButton);
			this.PathGroup.Controls.Add(this.AmountTextBox);
			this.PathGroup.Controls.Add(this.FooterLabel);
			this.PathGroup.Controls.Add(this.SizeTextBox);
			this.PathGroup.Controls.Add(this.PaperUnitsCombo);
			this.PathGroup.Controls.Add(this.ModeComboBox);
			this.PathGroup.Controls.Add(this.CustomScaleLabel2);
			this.PathGroup.Location = new System.Drawing.Point(6, 122);
			this.PathGroup.Name = StringTable.GetCodePage(5260);
			this.PathGroup.Size = new System.Drawing.Size(348, 85);
			this.PathGroup.TabIndex = 1;
			this.PathGroup.TabStop = false;
			this.PathGroup.Text = DecodeCodePageText205();
			//
			//AuthorLabel
			//
			this.AuthorLabel.AutoSize = true;
			this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
			this.AuthorLabel.Name = StringTable.GetCodePage(5284);
			this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
			this.AuthorLabel.TabIndex = 13;
			this.AuthorLabel.Text = DecodeUtf32Text056();
			//
			//CloseButton
			//
			this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(DecodeCodePageText213())));
			this.CloseButton.Location = new System.Drawing.Point(297, 17);
			this.CloseButton.Name = StringTable.GetCodePage(5308);
			this.CloseButton.Size = new System.Drawing.Size(23, 23);
			this.CloseButton.TabIndex = 6;
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.HandleMouseClick);
			//
			//AmountTextBox
			//
			this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
			this.AmountTextBox.Name = StringTable.GetCodePage(5332);
			this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
			this.AmountTextBox.TabIndex = 12;
			this.AmountTextBox.Text = DecodeUtf8Text084();
			// TextChanged fires on every keystroke and on the initial Text assignment above, if
			// the handler is already attached by then. Here it is attached after the Text line, so
			// the initial assignment does not call it.
			this.AmountTextBox.TextChanged += new System.EventHandler(this.OnModeChanged5);
			this.AmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleKeyValidating2);
			//
			//FooterLabel
			//
			this.FooterLabel.AutoSize = true;
			this.FooterLabel.Location = new System.Drawing.Point(219, 50);
			this.FooterLabel.Name = StringTable.GetCodePage(5356);
			this.FooterLabel.Size = new System.Drawing.Size(11, 12);
			this.FooterLabel.TabIndex = 11;
			this.FooterLabel.Text = DecodeUtf8Text012();
			//
			//SizeTextBox
			//
			this.SizeTextBox.Location = new System.Drawing.Point(81, 47);
			this.SizeTextBox.Name = StringTable.GetCodePage(5380);
			this.SizeTextBox.Size = new System.Drawing.Size(55, 21);
			this.SizeTextBox.TabIndex = 9;
			this.SizeTextBox.Text = DecodeUtf32Text014();
			// Text is assigned before the handlers are attached, so setting up the default value
			// calls neither TextChanged nor Validating.
			this.SizeTextBox.TextChanged += new System.EventHandler(this.OnSizeTextChanged);
			this.SizeTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnSizeValidating);
			//
			//PaperUnitsCombo
			//
			this.PaperUnitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaperUnitsCombo.FormattingEnabled = true;
			this.PaperUnitsCombo.Items.AddRange(new object[] {
			DecodeUtf8Text026(),
			DecodeUtf32Text0210()});
			this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
			this.PaperUnitsCombo.Name = StringTable.GetCodePage(5404);
			this.PaperUnitsCombo.Size = new System.Drawing.Size(60, 20);
			this.PaperUnitsCombo.TabIndex = 8;
			this.PaperUnitsCombo.SelectedIndexChanged += new System.EventHandler(this.HandleTwentyEighthClick);
			//
			//ModeComboBox
			//
			this.ModeComboBox.DropDownHeight = 212;
			this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeComboBox.FormattingEnabled = true;
			this.ModeComboBox.IntegralHeight = false;
			// The 21 entries map to indexes 0 to 20 in this order. Inserting or reordering one
			// shifts every index after it.
			this.ModeComboBox.Items.AddRange(new object[] {
			DecodeModeItem0(),
			DecodeUtf7Text016(),
			DecodeCodePageText013(),
			DecodeUtf32Text033(),
			DecodeUtf32Text048(),
			DecodeUtf8Text046(),
			DecodeUtf7Text02(),
			DecodeCodePageText028(),
			DecodeUtf8Text0510(),
			DecodeUtf8Text068(),
			DecodeUtf8Text073(),
			DecodeUtf7Text038(),
			DecodeCodePageText034(),
			DecodeUtf32Text053(),
			DecodeModeItem14(),
			DecodeUtf7Text0410(),
			DecodeUtf7Text05(),
			DecodeCodePageText055(),
			DecodeModeItem18(),
			DecodeUtf8Text085(),
			DecodeUtf7Text065()});
			this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
			this.ModeComboBox.Name = StringTable.GetCodePage(5428);
			this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
			this.ModeComboBox.TabIndex = 7;
			// This runs on every SelectedIndexChanged, including changes made from code.
			this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged10);
			//
			//CustomScaleLabel2
			//
			this.CustomScaleLabel2.AutoSize = true;
			this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
			this.CustomScaleLabel2.Name = StringTable.GetCodePage(5452);
			this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
			this.CustomScaleLabel2.TabIndex = 6;
			this.CustomScaleLabel2.Text = DecodeUtf8Text096();
			//
			//OptionsTab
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
			this.OptionsTab.Text = DecodeCodePageText07();
			this.OptionsTab.UseVisualStyleBackColor = true;
			//
			//OptionsGroup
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
			this.OptionsGroup.Location = new System.Drawing.Point(360, 252);
			this.OptionsGroup.Name = StringTable.GetCodePage(5500);
			this.OptionsGroup.Size = new System.Drawing.Size(348, 101);
			this.OptionsGroup.TabIndex = 8;
			this.OptionsGroup.TabStop = false;
			this.OptionsGroup.Text = DecodeUtf7Text07();
			//
			//EnableScale
			//
			this.EnableScale.AutoSize = true;
			this.EnableScale.Location = new System.Drawing.Point(32, 75);
			this.EnableScale.Name = StringTable.GetCodePage(5524);
			this.EnableScale.Size = new System.Drawing.Size(102, 16);
			this.EnableScale.TabIndex = 3;
			this.EnableScale.Text = DecodeCodePageText082();
			this.EnableScale.UseVisualStyleBackColor = true;
			this.EnableScale.CheckedChanged += new System.EventHandler(this.OnOrientationChanged12);
			//
			//ScaleLabel
			//
			this.ScaleLabel.AutoSize = true;
			this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
			this.ScaleLabel.Name = StringTable.GetCodePage(5548);
			this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
			this.ScaleLabel.TabIndex = 2;
			this.ScaleLabel.Text = DecodeUtf32Text067();
			//
			//PreviewLabel
			//
			this.PreviewLabel.AutoSize = true;
			this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
			this.PreviewLabel.Name = StringTable.GetCodePage(5572);
			this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
			this.PreviewLabel.TabIndex = 2;
			this.PreviewLabel.Text = DecodeUtf8Text109();
			//
			//WidthLabel
			//
			this.WidthLabel.AutoSize = true;
			this.WidthLabel.Location = new System.Drawing.Point(206, 22);
			this.WidthLabel.Name = StringTable.GetCodePage(5596);
			this.WidthLabel.Size = new System.Drawing.Size(11, 12);
			this.WidthLabel.TabIndex = 2;
			this.WidthLabel.Text = DecodeCodePageText094();
			//
			//ScaleNumeric
			//
			this.ScaleNumeric.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
			// Maximum is 1000. No Minimum is set, so it stays at the default of 0.
			this.ScaleNumeric.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.ScaleNumeric.Name = StringTable.GetCodePage(5620);
			this.ScaleNumeric.Size = new System.Drawing.Size(60, 21);
			this.ScaleNumeric.TabIndex = 1;
			// A value of 50 lies inside 0 to 1000. BeginInit lets it be assigned regardless of the
			// order of Maximum and Value.
			this.ScaleNumeric.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			//
			//OffsetYNumeric
			//
			this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
			// The range is 0 to 10, with Minimum left at its default.
			this.OffsetYNumeric.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.OffsetYNumeric.Name = StringTable.GetCodePage(5644);
			this.OffsetYNumeric.Size = new System.Drawing.Size(60, 21);
			this.OffsetYNumeric.TabIndex = 1;
			// A value of 1 lies inside 0 to 10.
			this.OffsetYNumeric.Value = new decimal(new int[] {1, 0, 0, 0});
			//
			//ScaleFactorNumeric
			//
			this.ScaleFactorNumeric.Location = new System.Drawing.Point(140, 20);
			// The range is 0 to 10, with Minimum left at its default. It matches OffsetYNumeric.
			this.ScaleFactorNumeric.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.ScaleFactorNumeric.Name = StringTable.GetCodePage(5668);
			this.ScaleFactorNumeric.Size = new System.Drawing.Size(60, 21);
			this.ScaleFactorNumeric.TabIndex = 1;
			this.ScaleFactorNumeric.Value = new decimal(new int[] {1, 0, 0, 0});
			//
			//ProfileLabel
			//
			this.ProfileLabel.AutoSize = true;
			this.ProfileLabel.Location = new System.Drawing.Point(51, 49);
			this.ProfileLabel.Name = StringTable.GetCodePage(5692);
			this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
			this.ProfileLabel.TabIndex = 0;
			this.ProfileLabel.Text = DecodeUtf32Text072();
			//
			//TitleLabel2
			//
			this.TitleLabel2.AutoSize = true;
			this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
			this.TitleLabel2.Name = StringTable.GetCodePage(5716);
			this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
			this.TitleLabel2.TabIndex = 0;
			this.TitleLabel2.Text = DecodeUtf8Text114();
			//
			//GridGroup
			//
			this.GridGroup.Controls.Add(this.MinimizeToTrayCheck);
			this.GridGroup.Controls.Add(this.AmountBox);
			this.GridGroup.Location = new System.Drawing.Point(360, 199);
			this.GridGroup.Name = StringTable.GetCodePage(5740);
			this.GridGroup.Size = new System.Drawing.Size(348, 47);
			this.GridGroup.TabIndex = 7;
			this.GridGroup.TabStop = false;
			this.GridGroup.Text = DecodeUtf32Text084();
			//
			//MinimizeToTrayCheck
			//
			this.MinimizeToTrayCheck.AutoSize = true;
			this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
			this.MinimizeToTrayCheck.Name = StringTable.GetCodePage(5764);
			this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
			this.MinimizeToTrayCheck.TabIndex = 1;
			this.MinimizeToTrayCheck.Text = DecodeUtf7Text086();
			this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
			// Toggling this box calls the handler. AmountBox next to it starts disabled.
			this.MinimizeToTrayCheck.CheckedChanged += new System.EventHandler(this.OnSelectionActivated);
			//
			//AmountBox
			//
			this.AmountBox.Enabled = false;
			this.AmountBox.Location = new System.Drawing.Point(140, 20);
			this.AmountBox.Name = StringTable.GetCodePage(5788);
			this.AmountBox.Size = new System.Drawing.Size(60, 21);
			this.AmountBox.TabIndex = 0;
			this.AmountBox.Text = DecodeUtf7Text097();
			this.AmountBox.TextChanged += new System.EventHandler(this.OnAmountTextChanged);
			this.AmountBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLookupEntry);
			//
			//LayerGroup
			//
			this.LayerGroup.Controls.Add(this.LayerOptionCheck);
			this.LayerGroup.Controls.Add(this.AllowTelemetry);
			this.LayerGroup.Controls.Add(this.ConfirmCheck);
			this.LayerGroup.Controls.Add(this.AllowRemote);
			this.LayerGroup.Location = new System.Drawing.Point(360, 127);
			this.LayerGroup.Name = StringTable.GetCodePage(5812);
			this.LayerGroup.Size = new System.Drawing.Size(348, 66);
			this.LayerGroup.TabIndex = 6;
			this.LayerGroup.TabStop = false;
			this.LayerGroup.Text = DecodeCodePageText104();
			//
			//LayerOptionCheck
			//
			this.LayerOptionCheck.AutoSize = true;
			this.LayerOptionCheck.Location = new System.Drawing.Point(10, 44);
			this.LayerOptionCheck.Name = StringTable.GetCodePage(5836);
			this.LayerOptionCheck.Size = new System.Drawing.Size(60, 16);
			this.LayerOptionCheck.TabIndex = 5;
			this.LayerOptionCheck.Text = DecodeUtf7Text102();
			this.LayerOptionCheck.UseVisualStyleBackColor = true;
			//
			//AllowTelemetry
			//
			this.AllowTelemetry.AutoSize = true;
			// Starts checked, with CheckState matching.
			this.AllowTelemetry.Checked = true;
			this.AllowTelemetry.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
			this.AllowTelemetry.Name = StringTable.GetCodePage(5860);
			this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
			this.AllowTelemetry.TabIndex = 4;
			this.AllowTelemetry.Text = DecodeUtf8Text127();
			this.AllowTelemetry.UseVisualStyleBackColor = true;
			//
			//ConfirmCheck
			//
			this.ConfirmCheck.AutoSize = true;
			this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
			this.ConfirmCheck.Name = StringTable.GetCodePage(5884);
			this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
			this.ConfirmCheck.TabIndex = 3;
			this.ConfirmCheck.Text = DecodeUtf7Text11();
			this.ConfirmCheck.UseVisualStyleBackColor = true;
			//
			//AllowRemote
			//
			this.AllowRemote.AutoSize = true;
			// Starts checked, with CheckState matching.
			this.AllowRemote.Checked = true;
			this.AllowRemote.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AllowRemote.Location = new System.Drawing.Point(10, 22);
			this.AllowRemote.Name = StringTable.GetCodePage(5908);
			this.AllowRemote.Size = new System.Drawing.Size(60, 16);
			this.AllowRemote.TabIndex = 0;
			this.AllowRemote.Text = DecodeCodePageText117();
			this.AllowRemote.UseVisualStyleBackColor = true;
			//
			//ListGroup
			//
			this.ListGroup.Controls.Add(this.CaptionLabel2);
			this.ListGroup.Controls.Add(this.MinimizeOnCloseCheck);
			this.ListGroup.Controls.Add(this.NameTextBox);
			this.ListGroup.Controls.Add(this.RatioBox);
			this.ListGroup.Controls.Add(this.ModeOneRadio);
			this.ListGroup.Controls.Add(this.ColorAsGrayRadio);
			this.ListGroup.Controls.Add(this.ModeFourRadio);
			this.ListGroup.Location = new System.Drawing.Point(360, 6);
			this.ListGroup.Name = StringTable.GetCodePage(5932);
			this.ListGroup.Size = new System.Drawing.Size(348, 115);
			this.ListGroup.TabIndex = 4;
			this.ListGroup.TabStop = false;
			this.ListGroup.Text = DecodeListGroupText();
			//
			//CaptionLabel2
			//
			this.CaptionLabel2.AutoSize = true;
			this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
			this.CaptionLabel2.Name = StringTable.GetCodePage(5956);
			this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
			this.CaptionLabel2.TabIndex = 12;
			this.CaptionLabel2.Text = DecodeUtf7Text124();
			//
			//MinimizeOnCloseCheck
			//
			this.MinimizeOnCloseCheck.AutoSize = true;
			this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
			this.MinimizeOnCloseCheck.Name = StringTable.GetCodePage(5980);
			this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
			this.MinimizeOnCloseCheck.TabIndex = 11;
			this.MinimizeOnCloseCheck.Text = DecodeUtf7Text135();
			this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
			//
			//NameTextBox
			//
			this.NameTextBox.Location = new System.Drawing.Point(140, 88);
			this.NameTextBox.Name = StringTable.GetCodePage(6004);
			this.NameTextBox.Size = new System.Drawing.Size(60, 21);
			this.NameTextBox.TabIndex = 10;
			this.NameTextBox.Text = DecodeCodePageText133();
			this.NameTextBox.TextChanged += new System.EventHandler(this.OnNameTextBoxChanged);
			this.NameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateFieldEntry);
			//
			//RatioBox
			//
			this.RatioBox.Enabled = false;
			this.RatioBox.Location = new System.Drawing.Point(140, 61);
			this.RatioBox.Name = StringTable.GetCodePage(6028);
			this.RatioBox.Size = new System.Drawing.Size(60, 21);
			this.RatioBox.TabIndex = 9;
			this.RatioBox.Text = DecodeCodePageText143();
			this.RatioBox.TextChanged += new System.EventHandler(this.OnDataReady);
			this.RatioBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingRelayJ);
			//
			//ModeOneRadio
			//
			this.ModeOneRadio.AutoSize = true;
			// ModeOneRadio is the initial choice. Its group also holds ColorAsGrayRadio and
			// ModeFourRadio, and only the first and last of those three have CheckedChanged
			// handlers.
			this.ModeOneRadio.Checked = true;
			this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
			this.ModeOneRadio.Name = StringTable.GetCodePage(6052);
			this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
			this.ModeOneRadio.TabIndex = 8;
			this.ModeOneRadio.TabStop = true;
			this.ModeOneRadio.Text = DecodeUtf8Text134();
			this.ModeOneRadio.UseVisualStyleBackColor = true;
			this.ModeOneRadio.CheckedChanged += new System.EventHandler(this.OnBrowseEnd);
			//
			//ColorAsGrayRadio
			//
			this.ColorAsGrayRadio.AutoSize = true;
			this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
			this.ColorAsGrayRadio.Name = StringTable.GetCodePage(6076);
			this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
			this.ColorAsGrayRadio.TabIndex = 7;
			this.ColorAsGrayRadio.Text = DecodeCodePageText153();
			this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
			//
			//ModeFourRadio
			//
			this.ModeFourRadio.AutoSize = true;
			this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
			this.ModeFourRadio.Name = StringTable.GetCodePage(6100);
			this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
			this.ModeFourRadio.TabIndex = 6;
			this.ModeFourRadio.Text = DecodeUtf8Text14();
			this.ModeFourRadio.UseVisualStyleBackColor = true;
			// The handler runs when ModeFourRadio is set and again when it is cleared.
			this.ModeFourRadio.CheckedChanged += new System.EventHandler(this.HandleStartClick);
			//
			//NamingGroup
			//
			this.NamingGroup.Controls.Add(this.ApplyButton);
			this.NamingGroup.Controls.Add(this.ExportButton);
			this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
			this.NamingGroup.Location = new System.Drawing.Point(6, 127);
			this.NamingGroup.Name = StringTable.GetCodePage(6124);
			this.NamingGroup.Size = new System.Drawing.Size(348, 226);
			this.NamingGroup.TabIndex = 2;
			this.NamingGroup.TabStop = false;
			this.NamingGroup.Text = DecodeCodePageText162();
			//
			//ApplyButton
			//
			this.ApplyButton.Location = new System.Drawing.Point(243, 47);
			this.ApplyButton.Name = StringTable.GetCodePage(6148);
			this.ApplyButton.Size = new System.Drawing.Size(75, 23);
			this.ApplyButton.TabIndex = 2;
			this.ApplyButton.Text = DecodeUtf7Text143();
			this.ApplyButton.UseVisualStyleBackColor = true;
			this.ApplyButton.Click += new System.EventHandler(this.OnSizeChanged3);
			//
			//ExportButton
			//
			this.ExportButton.Location = new System.Drawing.Point(243, 18);
			this.ExportButton.Name = StringTable.GetCodePage(6172);
			this.ExportButton.Size = new System.Drawing.Size(75, 23);
			this.ExportButton.TabIndex = 1;
			this.ExportButton.Text = DecodeCodePageText174();
			this.ExportButton.UseVisualStyleBackColor = true;
			this.ExportButton.Click += new System.EventHandler(this.OnSaveAsClick2);
			//
			//LayoutsCheckedList
			//
			this.LayoutsCheckedList.FormattingEnabled = true;
			this.LayoutsCheckedList.Location = new System.Drawing.Point(6, 18);
			this.LayoutsCheckedList.Name = StringTable.GetCodePage(6196);
			this.LayoutsCheckedList.Size = new System.Drawing.Size(231, 196);
			this.LayoutsCheckedList.TabIndex = 0;
			//
			//ProfileGroup
			//
			this.ProfileGroup.Controls.Add(this.PlotPaperSpaceCheck);
			this.ProfileGroup.Controls.Add(this.HideObjectsCheck);
			this.ProfileGroup.Controls.Add(this.AutoCheckBox);
			this.ProfileGroup.Controls.Add(this.BrowseButton);
			this.ProfileGroup.Controls.Add(this.BlockNameTextBox);
			this.ProfileGroup.Controls.Add(this.DisplayOptionCheck);
			this.ProfileGroup.Controls.Add(this.ObjectOptionCheck);
			this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
			this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
			this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
			this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
			this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
			this.ProfileGroup.Name = StringTable.GetCodePage(6220);
			this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
			this.ProfileGroup.TabIndex = 1;
			this.ProfileGroup.TabStop = false;
			this.ProfileGroup.Text = DecodeCodePageText186();
			//
			//PlotPaperSpaceCheck
			//
			this.PlotPaperSpaceCheck.AutoSize = true;
			this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
			this.PlotPaperSpaceCheck.Name = StringTable.GetCodePage(6244);
			this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
			this.PlotPaperSpaceCheck.TabIndex = 13;
			this.PlotPaperSpaceCheck.Text = DecodeCodePageText193();
			this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
			// PlotPaperSpaceCheck, AutoCheckBox and AlternateSourceCheck share one handler.
			this.PlotPaperSpaceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
			//
			//HideObjectsCheck
			//
			this.HideObjectsCheck.AutoSize = true;
			this.HideObjectsCheck.Checked = true;
			this.HideObjectsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
			this.HideObjectsCheck.Name = StringTable.GetCodePage(6268);
			this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
			this.HideObjectsCheck.TabIndex = 10;
			this.HideObjectsCheck.Text = DecodeUtf7Text153();
			this.HideObjectsCheck.UseVisualStyleBackColor = true;
			//
			//AutoCheckBox
			//
			this.AutoCheckBox.AutoSize = true;
			this.AutoCheckBox.Checked = true;
			this.AutoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
			this.AutoCheckBox.Name = StringTable.GetCodePage(6292);
			this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
			this.AutoCheckBox.TabIndex = 9;
			this.AutoCheckBox.Text = DecodeCodePageText202();
			this.AutoCheckBox.UseVisualStyleBackColor = true;
			this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.OnResetClick7);
			//
			//BrowseButton
			//
			this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
			this.BrowseButton.Location = new System.Drawing.Point(178, 82);
			this.BrowseButton.Name = StringTable.GetCodePage(6316);
			this.BrowseButton.Size = new System.Drawing.Size(23, 23);
			this.BrowseButton.TabIndex = 8;
			this.BrowseButton.UseVisualStyleBackColor = true;
			this.BrowseButton.Click += new System.EventHandler(this.OnBlockPickClick);
			//
			//BlockNameTextBox
			//
			this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
			this.BlockNameTextBox.Name = StringTable.GetCodePage(6340);
			this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
			// The box has no handlers. BrowseButton next to it has the click handler.
			this.BlockNameTextBox.TabIndex = 6;
			//
			//DisplayOptionCheck
			//
			this.DisplayOptionCheck.AutoSize = true;
			this.DisplayOptionCheck.Checked = true;
			this.DisplayOptionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DisplayOptionCheck.Location = new System.Drawing.Point(234, 40);
			this.DisplayOptionCheck.Name = StringTable.GetCodePage(6364);
			this.DisplayOptionCheck.Size = new System.Drawing.Size(72, 16);
			this.DisplayOptionCheck.TabIndex = 4;
			this.DisplayOptionCheck.Text = DecodeUtf8Text15();
			this.DisplayOptionCheck.UseVisualStyleBackColor = true;
			//
			//ObjectOptionCheck
			//
			this.ObjectOptionCheck.AutoSize = true;
			this.ObjectOptionCheck.Checked = true;
			this.ObjectOptionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ObjectOptionCheck.Location = new System.Drawing.Point(10, 40);
			this.ObjectOptionCheck.Name = StringTable.GetCodePage(6390);
			this.ObjectOptionCheck.Size = new System.Drawing.Size(48, 16);
			this.ObjectOptionCheck.TabIndex = 4;
			this.ObjectOptionCheck.Text = DecodeUtf8Text162();
			this.ObjectOptionCheck.UseVisualStyleBackColor = true;
			//
			//PlotLineweightsCheck
			//
			this.PlotLineweightsCheck.AutoSize = true;
			this.PlotLineweightsCheck.Checked = true;
			this.PlotLineweightsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
			this.PlotLineweightsCheck.Name = StringTable.GetCodePage(6416);
			this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
			this.PlotLineweightsCheck.TabIndex = 3;
			this.PlotLineweightsCheck.Text = DecodeDynamicEncodingA();
			this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
			//
			//AlternateSourceCheck
			//
			this.AlternateSourceCheck.AutoSize = true;
			this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
			this.AlternateSourceCheck.Name = StringTable.GetCodePage(6442);
			this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
			this.AlternateSourceCheck.TabIndex = 2;
			this.AlternateSourceCheck.Text = DecodeUtf32A();
			this.AlternateSourceCheck.UseVisualStyleBackColor = true;
			this.AlternateSourceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
			//
			//ApplyPlotOptionsCheck
			//
			this.ApplyPlotOptionsCheck.AutoSize = true;
			this.ApplyPlotOptionsCheck.Checked = true;
			this.ApplyPlotOptionsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
			this.ApplyPlotOptionsCheck.Name = StringTable.GetCodePage(6468);
			this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
			this.ApplyPlotOptionsCheck.TabIndex = 1;
			this.ApplyPlotOptionsCheck.Text = DecodeUtf7A();
			this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
			//
			//PlotTransparencyCheck
			//
			this.PlotTransparencyCheck.AutoSize = true;
			this.PlotTransparencyCheck.Checked = true;
			this.PlotTransparencyCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
			this.PlotTransparencyCheck.Name = StringTable.GetCodePage(6494);
			this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
			this.PlotTransparencyCheck.TabIndex = 0;
			this.PlotTransparencyCheck.Text = DecodeDynamicEncodingB();
			this.PlotTransparencyCheck.UseVisualStyleBackColor = true;
			//
			//MainTab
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
			this.MainTab.Text = DecodeDynamicEncodingC();
			this.MainTab.UseVisualStyleBackColor = true;
			//
			//expandButton
			//
			this.expandButton.FlatAppearance.BorderSize = 0;
			this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
			this.expandButton.Location = new System.Drawing.Point(506, 328);
			this.expandButton.Name = StringTable.GetCodePage(6546);
			this.expandButton.Size = new System.Drawing.Size(24, 24);
			this.expandButton.TabIndex = 16;
			this.expandButton.UseVisualStyleBackColor = true;
			this.expandButton.Click += new System.EventHandler(this.OnViewClick);
			//
			//ItemsListView
			//
			this.ItemsListView.AllowDrop = true;
			// The column order here is the display order. Code that reads SubItems by position
			// depends on it.
			this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.PathColumn,
			this.DateColumn,
			this.NameColumn,
			this.ColorColumn,
			this.StateColumn});
			// Right-clicking the list opens LayerContextMenu.
			this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
			this.ItemsListView.FullRowSelect = true;
			this.ItemsListView.Location = new System.Drawing.Point(3, 37);
			this.ItemsListView.Name = StringTable.GetCodePage(6572);
			this.ItemsListView.ShowItemToolTips = true;
			this.ItemsListView.Size = new System.Drawing.Size(497, 319);
			this.ItemsListView.TabIndex = 10;
			this.ItemsListView.UseCompatibleStateImageBehavior = false;
			// Columns and headers appear only in Details view, so ColumnClick depends on this
			// setting.
			this.ItemsListView.View = System.Windows.Forms.View.Details;
			this.ItemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClick);
			this.ItemsListView.SelectedIndexChanged += new System.EventHandler(this.OnItemsSelectionChanged);
			// Route by event, not by method name. DragDrop calls OnFilesDragEnter2, and DragEnter
			// calls HandleDragDrop2.
			this.ItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDragEnter2);
			this.ItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop2);
			// KeyDown reaches this handler after the form's own key handling, because KeyPreview
			// is on.
			this.ItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyHandled);
			//
			//PathColumn
			//
			this.PathColumn.Text = DecodeDynamicEncodingD();
			// NameColumn and ColorColumn set no Width, so they use the ColumnHeader default.
			this.PathColumn.Width = 80;
			//
			//DateColumn
			//
			this.DateColumn.Text = DecodeUtf32B();
			this.DateColumn.Width = 180;
			//
			//NameColumn
			//
			this.NameColumn.Text = DecodeUtf7B();
			//
			//ColorColumn
			//
			this.ColorColumn.Text = DecodeUtf8A();
			//
			//StateColumn
			//
			this.StateColumn.Text = DecodeUtf32C();
			this.StateColumn.Width = 110;
			//
			//LayerContextMenu
			//
			this.LayerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.EditMenuItem,
			this.FileMenuItem,
			this.MenuSeparator,
			this.ViewMenuItem,
			this.MoreMenuItem});
			this.LayerContextMenu.Name = StringTable.GetCodePage(6598);
			// The height follows the items: four entries of 24 plus a separator of 6 is 102, plus
			// 4 of margin gives 106.
			this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);
			//
			//EditMenuItem
			//
			this.EditMenuItem.Name = StringTable.GetCodePage(6624);
			this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
			this.EditMenuItem.Text = DecodeDynamicEncodingE();
			this.EditMenuItem.Click += new System.EventHandler(this.ForwardCheckedEvent);
			//
			//FileMenuItem
			//
			this.FileMenuItem.Name = StringTable.GetCodePage(6650);
			this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
			this.FileMenuItem.Text = DecodeUtf8B();
			this.FileMenuItem.Click += new System.EventHandler(this.OnFileMenuClick);
			//
			//MenuSeparator
			//
			this.MenuSeparator.Name = StringTable.GetCodePage(6676);
			this.MenuSeparator.Size = new System.Drawing.Size(275, 6);
			//
			//ViewMenuItem
			//
			this.ViewMenuItem.Name = StringTable.GetCodePage(6702);
			this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
			this.ViewMenuItem.Text = DecodeUtf7C();
			this.ViewMenuItem.Click += new System.EventHandler(this.OnViewMenuClick);
			//
			//MoreMenuItem
			//
			this.MoreMenuItem.Name = StringTable.GetCodePage(6728);
			this.MoreMenuItem.Size = new System.Drawing.Size(278, 24);
			this.MoreMenuItem.Text = DecodeUtf7D();
			this.MoreMenuItem.Click += new System.EventHandler(this.OnLabelClick);
			//
			//FreezeGroup
			//
			this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
			this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
			this.FreezeGroup.Name = StringTable.GetCodePage(6754);
			this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
			this.FreezeGroup.TabIndex = 15;
			this.FreezeGroup.TabStop = false;
			this.FreezeGroup.Text = DecodeDynamicEncodingF();
			//
			//ShowTrayIconCheck
			//
			this.ShowTrayIconCheck.AutoSize = true;
			this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
			this.ShowTrayIconCheck.Name = StringTable.GetCodePage(6780);
			this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
			this.ShowTrayIconCheck.TabIndex = 3;
			this.ShowTrayIconCheck.Text = DecodeUtf8C();
			this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
			//
			//CountLabel
			//
			this.CountLabel.AutoSize = true;
			this.CountLabel.Location = new System.Drawing.Point(514, 13);
			this.CountLabel.Name = StringTable.GetCodePage(6806);
			this.CountLabel.Size = new System.Drawing.Size(71, 12);
			this.CountLabel.TabIndex = 12;
			this.CountLabel.Text = DecodeUtf7E();
			//
			//optionsGroup
			//
			this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
			this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
			this.optionsGroup.Location = new System.Drawing.Point(506, 158);
			this.optionsGroup.Name = StringTable.GetCodePage(6832);
			this.optionsGroup.Size = new System.Drawing.Size(200, 65);
			this.optionsGroup.TabIndex = 11;
			this.optionsGroup.TabStop = false;
			this.optionsGroup.Text = DecodeDynamicEncodingG();
			//
			//PrimaryCheckBox
			//
			this.PrimaryCheckBox.AutoSize = true;
			this.PrimaryCheckBox.Checked = true;
			this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
			this.PrimaryCheckBox.Name = StringTable.GetCodePage(6858);
			this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
			this.PrimaryCheckBox.TabIndex = 1;
			this.PrimaryCheckBox.Text = DecodeUtf32D();
			this.PrimaryCheckBox.UseVisualStyleBackColor = true;
			this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.OnMultiFrameChanged3);
			//
			//AutoDefaultCheck
			//
			this.AutoDefaultCheck.AutoSize = true;
			this.AutoDefaultCheck.Checked = true;
			this.AutoDefaultCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
			this.AutoDefaultCheck.Name = StringTable.GetCodePage(6884);
			this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
			this.AutoDefaultCheck.TabIndex = 0;
			this.AutoDefaultCheck.Text = DecodeDynamicEncodingH();
			this.AutoDefaultCheck.UseVisualStyleBackColor = true;
			this.AutoDefaultCheck.CheckedChanged += new System.EventHandler(this.OnDrawLayoutPreview);
			//
			//detailsGroup
			//
			this.detailsGroup.Controls.Add(this.ColorSwatch);
			this.detailsGroup.Location = new System.Drawing.Point(506, 37);
			this.detailsGroup.Name = StringTable.GetCodePage(6910);
			this.detailsGroup.Size = new System.Drawing.Size(200, 115);
			this.detailsGroup.TabIndex = 9;
			this.detailsGroup.TabStop = false;
			this.detailsGroup.Text = DecodeDynamicEncodingI();
			//
			//ColorSwatch
			//
			this.ColorSwatch.BackColor = System.Drawing.Color.Transparent;
			this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
			this.ColorSwatch.Name = StringTable.GetCodePage(6936);
			this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
			this.ColorSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ColorSwatch.TabIndex = 8;
			this.ColorSwatch.TabStop = false;
			//
			//SaveButton
			//
			this.SaveButton.Location = new System.Drawing.Point(89, 8);
			this.SaveButton.Name = StringTable.GetCodePage(6962);
			this.SaveButton.Size = new System.Drawing.Size(75, 23);
			this.SaveButton.TabIndex = 1;
			this.SaveButton.Text = DecodeUtf7F();
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.OnViewportChanged6);
			//
			//DeleteButton
			//
			this.DeleteButton.Location = new System.Drawing.Point(8, 8);
			this.DeleteButton.Name = StringTable.GetCodePage(6988);
			this.DeleteButton.Size = new System.Drawing.Size(75, 23);
			this.DeleteButton.TabIndex = 0;
			this.DeleteButton.Text = DecodeDynamicEncodingJ();
			this.DeleteButton.UseVisualStyleBackColor = true;
			this.DeleteButton.Click += new System.EventHandler(this.OnCheckAllChanged2);
			//
			//MoveDownButton2
			//
			this.MoveDownButton2.Enabled = false;
			this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
			this.MoveDownButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
			this.MoveDownButton2.Name = StringTable.GetCodePage(7014);
			this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
			this.MoveDownButton2.TabIndex = 6;
			this.MoveDownButton2.Text = DecodeUtf32E();
			this.MoveDownButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.MoveDownButton2.UseVisualStyleBackColor = true;
			this.MoveDownButton2.Click += new System.EventHandler(this.OnCopyPathClicked);
			//
			//MoveUpButton
			//
			this.MoveUpButton.Enabled = false;
			this.MoveUpButton.Image = global::QuickPlot.Properties.Resources.FileUp;
			this.MoveUpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.MoveUpButton.Location = new System.Drawing.Point(332, 8);
			this.MoveUpButton.Name = StringTable.GetCodePage(7040);
			this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
			this.MoveUpButton.TabIndex = 5;
			this.MoveUpButton.Text = DecodeMoveUpText();
			this.MoveUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.MoveUpButton.UseVisualStyleBackColor = true;
			this.MoveUpButton.Click += new System.EventHandler(this.OnCenterChanged3);
			//
			//RemoveButton
			//
			this.RemoveButton.Enabled = false;
			this.RemoveButton.Image = global::QuickPlot.Properties.Resources.FileRemove;
			this.RemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.RemoveButton.Location = new System.Drawing.Point(448, 8);
			this.RemoveButton.Name = StringTable.GetCodePage(7066);
			this.RemoveButton.Size = new System.Drawing.Size(52, 23);
			this.RemoveButton.TabIndex = 4;
			this.RemoveButton.Text = DecodeDynamicEncodingL();
			this.RemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RemoveButton.UseVisualStyleBackColor = true;
			this.RemoveButton.Click += new System.EventHandler(this.HandleFilterChanged4);
			//
			//AdvancedTab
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
			this.AdvancedTab.Text = DecodeDynamicEncodingM();
			this.AdvancedTab.UseVisualStyleBackColor = true;
			//
			//RunLabel
			//
			this.RunLabel.AutoSize = true;
			this.RunLabel.Location = new System.Drawing.Point(310, 109);
			this.RunLabel.Name = StringTable.GetCodePage(7118);
			this.RunLabel.Size = new System.Drawing.Size(95, 12);
			this.RunLabel.TabIndex = 24;
			this.RunLabel.Text = DecodeUtf8D();
			//
			//TopMostCheck
			//
			this.TopMostCheck.AutoSize = true;
			this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
			this.TopMostCheck.Name = StringTable.GetCodePage(7144);
			this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
			this.TopMostCheck.TabIndex = 0;
			this.TopMostCheck.Text = DecodeDynamicEncodingN();
			this.TopMostCheck.UseVisualStyleBackColor = true;
			// Toggling this box calls the handler, including when Checked is set from code.
			this.TopMostCheck.CheckedChanged += new System.EventHandler(this.OnCancelClicked);
			//
			//SupportLink
			//
			this.SupportLink.AutoSize = true;
			this.SupportLink.Location = new System.Drawing.Point(331, 218);
			this.SupportLink.Name = StringTable.GetCodePage(7170);
			this.SupportLink.Size = new System.Drawing.Size(53, 12);
			this.SupportLink.TabIndex = 22;
			// Link labels keep TabStop on so they can be reached by keyboard.
			this.SupportLink.TabStop = true;
			this.SupportLink.Text = DecodeUtf8E();
			this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
			//
			//HelpLink
			//
			this.HelpLink.AutoSize = true;
			this.HelpLink.Location = new System.Drawing.Point(319, 240);
			this.HelpLink.Name = StringTable.GetCodePage(7196);
			this.HelpLink.Size = new System.Drawing.Size(77, 12);
			this.HelpLink.TabIndex = 19;
			this.HelpLink.TabStop = true;
			this.HelpLink.Text = DecodeUtf7G();
			this.HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
			//
			//VersionLabel
			//
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new System.Drawing.Point(319, 174);
			this.VersionLabel.Name = StringTable.GetCodePage(7222);
			this.VersionLabel.Size = new System.Drawing.Size(77, 12);
			this.VersionLabel.TabIndex = 16;
			this.VersionLabel.Text = DecodeDynamicEncodingO();
			//
			//StatusLabel
			//
			this.StatusLabel.AutoSize = true;
			// This is the only label given a fixed red foreground.
			this.StatusLabel.ForeColor = System.Drawing.Color.Red;
			this.StatusLabel.Location = new System.Drawing.Point(337, 131);
			this.StatusLabel.Name = StringTable.GetCodePage(7248);
			this.StatusLabel.Size = new System.Drawing.Size(41, 12);
			this.StatusLabel.TabIndex = 13;
			this.StatusLabel.Text = DecodeUtf7H();
			//
			//HintLabel
			//
			this.HintLabel.AutoSize = true;
			this.HintLabel.Location = new System.Drawing.Point(250, 152);
			this.HintLabel.Name = StringTable.GetCodePage(7274);
			this.HintLabel.Size = new System.Drawing.Size(215, 12);
			this.HintLabel.TabIndex = 6;
			this.HintLabel.Text = DecodeUtf32F();
			//
			//ReverseLabel
			//
			this.ReverseLabel.AutoSize = true;
			this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
			this.ReverseLabel.Name = StringTable.GetCodePage(7300);
			this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
			this.ReverseLabel.TabIndex = 5;
			this.ReverseLabel.Text = DecodeUtf7I();
			//
			//HelpLinkLabel
			//
			this.HelpLinkLabel.AutoSize = true;
			this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
			this.HelpLinkLabel.Name = StringTable.GetCodePage(7326);
			this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
			this.HelpLinkLabel.TabIndex = 1;
			this.HelpLinkLabel.TabStop = true;
			this.HelpLinkLabel.Text = DecodeDynamicEncodingP();
			this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
			//
			//PreviewImage
			//
			this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
			this.PreviewImage.Location = new System.Drawing.Point(325, 10);
			this.PreviewImage.Name = StringTable.GetCodePage(7352);
			this.PreviewImage.Size = new System.Drawing.Size(64, 64);
			// Zoom keeps the aspect ratio of the image inside 64x64.
			this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PreviewImage.TabIndex = 0;
			this.PreviewImage.TabStop = false;
			//
			//ResetButton
			//
			this.ResetButton.Location = new System.Drawing.Point(481, 388);
			this.ResetButton.Name = StringTable.GetCodePage(7378);
			this.ResetButton.Size = new System.Drawing.Size(75, 23);
			this.ResetButton.TabIndex = 2;
			this.ResetButton.Text = DecodeDynamicEncodingQ();
			this.ResetButton.UseVisualStyleBackColor = true;
			this.ResetButton.Click += new System.EventHandler(this.HandleCheckChanged);
			//
			//BrowseButton2
			//
			this.BrowseButton2.CausesValidation = false;
			// In a modal dialog, DialogResult Cancel closes the form with that result after the
			// Click handler runs.
			this.BrowseButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
			this.BrowseButton2.Name = StringTable.GetCodePage(7404);
			this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
			this.BrowseButton2.TabIndex = 3;
			this.BrowseButton2.Text = DecodeUtf7J();
			this.BrowseButton2.UseVisualStyleBackColor = true;
			this.BrowseButton2.Click += new System.EventHandler(this.OnLayoutCheckedChanged);
			//
			//ClearButton
			//
			this.ClearButton.CausesValidation = false;
			this.ClearButton.Location = new System.Drawing.Point(643, 388);
			this.ClearButton.Name = StringTable.GetCodePage(7430);
			this.ClearButton.Size = new System.Drawing.Size(75, 23);
			this.ClearButton.TabIndex = 4;
			this.ClearButton.Text = DecodeDynamicEncodingR();
			this.ClearButton.UseVisualStyleBackColor = true;
			this.ClearButton.Click += new System.EventHandler(this.OnFrameClick);
			//
			//ImportButton
			//
			this.ImportButton.CausesValidation = false;
			this.ImportButton.Location = new System.Drawing.Point(4, 388);
			this.ImportButton.Name = StringTable.GetCodePage(7456);
			this.ImportButton.Size = new System.Drawing.Size(90, 23);
			this.ImportButton.TabIndex = 5;
			this.ImportButton.Text = DecodeUtf7K();
			this.ImportButton.UseVisualStyleBackColor = true;
			this.ImportButton.Click += new System.EventHandler(this.OnImportClick);
			//
			//OkButton
			//
			this.OkButton.Location = new System.Drawing.Point(100, 388);
			this.OkButton.Name = StringTable.GetCodePage(7482);
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 6;
			this.OkButton.Text = DecodeDynamicEncodingS();
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OnPreviewChanged6);
			//
			//PlotSettingsForm
			//
			this.AcceptButton = this.ResetButton;
			// 6x12 is the font size the layout was designed at. Font auto-scaling resizes every
			// position and size here when the system font differs.
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// Esc clicks BrowseButton2, which closes the dialog with DialogResult Cancel.
			this.CancelButton = this.BrowseButton2;
			// The form itself does not trigger validation when focus moves to it.
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(722, 418);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ImportButton);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.MainTabControl);
			this.Controls.Add(this.BrowseButton2);
			// FixedSingle together with MaximizeBox off keeps the client area at 722x418.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			// The cast assumes that resource is an Icon.
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(DecodeUtf7Text7())));
			// KeyPreview lets the form see key events before the focused control, including
			// ItemsListView.
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = StringTable.GetCodePage(7508);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = DecodeCodePageText2();
			// This Load handler runs after this method, once the form is first shown.
			this.Load += new System.EventHandler(this.HandleRotationChanged);
			// ResumeLayout(false) defers layout. PerformLayout then lays out only the containers
			// with AutoSize children, so NamingGroup and detailsGroup skip it.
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
			((System.ComponentModel.ISupportInitialize)(this.FramePreview)).EndInit();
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
			// The form resumes last, so one layout pass covers the whole tree.
			this.ResumeLayout(false);

			}
		}
    }
}
