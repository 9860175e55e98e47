using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form

	{
		public void InitializeComponent3()
		{
			// Every control below is created only when this check passes. If it fails, none of the
			// fields assigned here are set and no handlers are wired, so code that touches these
			// controls afterwards cannot assume they exist.
			if (Support.StringTable.IsFeatureEnabled(2596))
			{
				// This container owns components that are not in the Controls tree, here the
				// context menu. Disposing it disposes them. A non-control component added later
				// must be created with this container, or it is never disposed.
				this.Components = new System.ComponentModel.Container();
				// This manager reads the resources of this form type. The GetObject calls for the
				// two button images and the icon need matching entries there. A missing entry
				// yields null, and the cast then leaves the button with no image or the form with
				// no icon.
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
				this.UseTabsRadio = new System.Windows.Forms.RadioButton();
				this.FilterGroup = new System.Windows.Forms.GroupBox();
				this.MultiFrameCheck = new System.Windows.Forms.CheckBox();
				this.AllLayersRadio = new System.Windows.Forms.RadioButton();
				this.MaximizeInteriorRadio = new System.Windows.Forms.RadioButton();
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
				this.MarginTextBox = new System.Windows.Forms.TextBox();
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
				this.FenceGroup = new System.Windows.Forms.GroupBox();
				this.MinimizeToTrayCheck = new System.Windows.Forms.CheckBox();
				this.AmountBox = new System.Windows.Forms.TextBox();
				this.LayerGroup = new System.Windows.Forms.GroupBox();
				this.InchesCheck = new System.Windows.Forms.CheckBox();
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
				this.MinimizeCheck = new System.Windows.Forms.CheckBox();
				this.ViewCheck = new System.Windows.Forms.CheckBox();
				this.PlotLineweightsCheck = new System.Windows.Forms.CheckBox();
				this.AlternateSourceCheck = new System.Windows.Forms.CheckBox();
				this.ApplyPlotOptionsCheck = new System.Windows.Forms.CheckBox();
				this.PlotTransparencyCheck = new System.Windows.Forms.CheckBox();
				this.MainTab = new System.Windows.Forms.TabPage();
				this.expandButton = new System.Windows.Forms.Button();
				this.ItemsListView = new System.Windows.Forms.ListView();
				this.PathColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
				this.DateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
				this.NameColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
				this.ColorColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
				this.StateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
				// The menu is created with the container so it is disposed along with the form. It
				// is not a child control, so the Controls collection would not reach it.
				this.LayerContextMenu = new System.Windows.Forms.ContextMenuStrip(this.Components);
				this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
				this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.RemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
				// Each SuspendLayout and BeginInit below must be matched by a ResumeLayout or
				// EndInit at the end of this method. An unmatched pair leaves that control with
				// layout or initialization deferred for good.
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
				this.FenceGroup.SuspendLayout();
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
				// The form's own layout is suspended last and resumed last, so no child lays out
				// against a half-built parent.
				this.SuspendLayout();
				// 
				// MainTabControl
				// 
				this.MainTabControl.Controls.Add(this.OptionsTab2);
				this.MainTabControl.Controls.Add(this.OptionsTab);
				this.MainTabControl.Controls.Add(this.MainTab);
				this.MainTabControl.Controls.Add(this.AdvancedTab);
				// Docked to the top, the tab control spans the full 722-pixel client width. Its
				// height stays at 384, leaving a strip below it for the buttons.
				this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
				this.MainTabControl.Location = new System.Drawing.Point(0, 0);
				this.MainTabControl.Name = "MainTabControl";
				this.MainTabControl.SelectedIndex = 0;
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
				// Each page sits at (4, 22) inside the tab control and measures 714 by 358, so the
				// group boxes must stay within those bounds.
				this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
				this.OptionsTab2.Name = "OptionsTab2";
				this.OptionsTab2.Padding = new System.Windows.Forms.Padding(3);
				this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
				this.OptionsTab2.TabIndex = 0;
				this.OptionsTab2.Text = "Page Layout";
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
				// The groups form a grid of two 348-pixel columns, at x 6 and x 360, within the
				// 714-pixel page.
				this.SaveGroup.Location = new System.Drawing.Point(6, 286);
				this.SaveGroup.Name = "SaveGroup";
				this.SaveGroup.Size = new System.Drawing.Size(348, 67);
				this.SaveGroup.TabIndex = 8;
				this.SaveGroup.TabStop = false;
				this.SaveGroup.Text = "PDF Export";
				// 
				// StatusLabel2
				// 
				this.StatusLabel2.AutoSize = true;
				this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
				this.StatusLabel2.Name = "StatusLabel2";
				this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
				this.StatusLabel2.TabIndex = 13;
				this.StatusLabel2.Text = "Show Layer Control";
				this.StatusLabel2.MouseHover += new System.EventHandler(this.OnLayerControlHover);
				// 
				// PlotToFileCheckBox
				// 
				this.PlotToFileCheckBox.AutoSize = true;
				this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
				this.PlotToFileCheckBox.Name = "PlotToFileCheckBox";
				this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
				this.PlotToFileCheckBox.TabIndex = 12;
				this.PlotToFileCheckBox.Text = "Vector Data";
				this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
				this.PlotToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick4);
				// 
				// ErrorLabel
				// 
				this.ErrorLabel.AutoSize = true;
				this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
				this.ErrorLabel.Name = "ErrorLabel";
				this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
				this.ErrorLabel.TabIndex = 10;
				this.ErrorLabel.Text = "PDF Layers";
				// 
				// SortLabel
				// 
				this.SortLabel.AutoSize = true;
				this.SortLabel.Location = new System.Drawing.Point(16, 43);
				this.SortLabel.Name = "SortLabel";
				this.SortLabel.Size = new System.Drawing.Size(59, 12);
				this.SortLabel.TabIndex = 11;
				this.SortLabel.Text = "PDF Entity";
				// 
				// LocationComboBox
				// 
				this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				// The box starts disabled. DropDownList allows only the listed items, so the
				// selected index alone identifies the choice, from 0 for the first entry to 4 for
				// the last.
				this.LocationComboBox.Enabled = false;
				this.LocationComboBox.FormattingEnabled = true;
				// Code that reads SelectedIndex depends on this item order. Inserting or
				// reordering items shifts the meaning of every index after the change.
				this.LocationComboBox.Items.AddRange(new object[] {
            "Use Modelspace Layout",
            "Use Landscape",
            "Use Actual Drawing Limits",
            "Use AutoCAD Plotstyles",
            "Force Black And White"});
				this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
				this.LocationComboBox.Name = "LocationComboBox";
				this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
				this.LocationComboBox.TabIndex = 10;
				// SelectionChangeCommitted fires only when the user picks an item, not when code
				// sets SelectedIndex. Filling this box from code therefore never runs the handler.
				this.LocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnViewportToggled);
				// 
				// ShadePlotCombo
				// 
				this.ShadePlotCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				// Starts disabled with two entries, index 0 and index 1. Nothing is selected here,
				// so SelectedIndex is -1 until set.
				this.ShadePlotCombo.Enabled = false;
				this.ShadePlotCombo.FormattingEnabled = true;
				this.ShadePlotCombo.Items.AddRange(new object[] {
            "24 bit Full Colour with Antialiasing",
            "8 bit 256 Colours without Antialiasing"});
				this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
				this.ShadePlotCombo.Name = "ShadePlotCombo";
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
				this.ScopeGroup.Name = "ScopeGroup";
				this.ScopeGroup.Size = new System.Drawing.Size(348, 85);
				this.ScopeGroup.TabIndex = 5;
				this.ScopeGroup.TabStop = false;
				this.ScopeGroup.Text = "Plot Settings";
				// 
				// PreviewPanel
				// 
				this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
				this.PreviewPanel.Name = "PreviewPanel";
				this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
				this.PreviewPanel.TabIndex = 10;
				// Clicking this panel and hovering over it are handled separately from its
				// painting.
				this.PreviewPanel.Click += new System.EventHandler(this.OnColorSwatchClick);
				// The Paint handler redraws the 67 by 67 panel on every repaint, so it runs often
				// and should not change state.
				this.PreviewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RelayPaintFooter);
				this.PreviewPanel.MouseHover += new System.EventHandler(this.OnColorSwatchHover);
				// 
				// PreviewPanel2
				// 
				this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
				this.PreviewPanel2.Name = "PreviewPanel2";
				this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
				this.PreviewPanel2.TabIndex = 9;
				this.PreviewPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLayerStateChanged);
				// 
				// ViewCombo
				// 
				this.ViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.ViewCombo.FormattingEnabled = true;
				// Four entries, indices 0 to 3, and no initial selection. SelectedIndexChanged
				// first fires when something selects one, and the handler may see -1 if the
				// selection is cleared.
				this.ViewCombo.Items.AddRange(new object[] {
            "Layout Shrink",
            "Limits Shrink",
            "Full Layout",
            "Full Limits"});
				this.ViewCombo.Location = new System.Drawing.Point(11, 59);
				this.ViewCombo.Name = "ViewCombo";
				this.ViewCombo.Size = new System.Drawing.Size(100, 20);
				this.ViewCombo.TabIndex = 5;
				this.ViewCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayerStateChanged);
				// 
				// LandscapeRadio
				// 
				this.LandscapeRadio.AutoSize = true;
				this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
				this.LandscapeRadio.Name = "LandscapeRadio";
				this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
				this.LandscapeRadio.TabIndex = 1;
				this.LandscapeRadio.Text = "Use Limits";
				this.LandscapeRadio.UseVisualStyleBackColor = true;
				this.LandscapeRadio.CheckedChanged += new System.EventHandler(this.RelayEditEnd);
				// 
				// DefaultModeRadio
				// 
				this.DefaultModeRadio.AutoSize = true;
				// This radio starts checked. Radios that share a container are exclusive, so
				// checking the other one unchecks this one and raises CheckedChanged on both. Each
				// handler runs once per switch.
				this.DefaultModeRadio.Checked = true;
				this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
				this.DefaultModeRadio.Name = "DefaultModeRadio";
				this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
				this.DefaultModeRadio.TabIndex = 0;
				this.DefaultModeRadio.TabStop = true;
				this.DefaultModeRadio.Text = "Use Layout";
				this.DefaultModeRadio.UseVisualStyleBackColor = true;
				// The same handler is used by this radio and by the view list, and also paints the
				// left preview panel. It must work with either sender.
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
				this.MappingGroup.Name = "MappingGroup";
				this.MappingGroup.Size = new System.Drawing.Size(348, 67);
				this.MappingGroup.TabIndex = 7;
				this.MappingGroup.TabStop = false;
				this.MappingGroup.Text = "Display Settings";
				// 
				// ModeCombo
				// 
				this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.ModeCombo.FormattingEnabled = true;
				// Two entries, index 0 and index 1. There is no initial selection, so the change
				// handler first runs when one is set.
				this.ModeCombo.Items.AddRange(new object[] {
            "0-pt",
            "1-pt"});
				this.ModeCombo.Location = new System.Drawing.Point(51, 26);
				this.ModeCombo.Name = "ModeCombo";
				this.ModeCombo.Size = new System.Drawing.Size(50, 20);
				this.ModeCombo.TabIndex = 8;
				this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFifteenthClick);
				// 
				// NoteLabel
				// 
				this.NoteLabel.AutoSize = true;
				this.NoteLabel.Location = new System.Drawing.Point(10, 30);
				this.NoteLabel.Name = "NoteLabel";
				this.NoteLabel.Size = new System.Drawing.Size(35, 12);
				this.NoteLabel.TabIndex = 7;
				this.NoteLabel.Text = "Lwpoly";
				// 
				// AllowCustomCheck
				// 
				this.AllowCustomCheck.AutoSize = true;
				// Designer code writes both Checked and CheckState. They must agree, because
				// setting one updates the other.
				this.AllowCustomCheck.Checked = true;
				this.AllowCustomCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
				this.AllowCustomCheck.Name = "AllowCustomCheck";
				this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
				this.AllowCustomCheck.TabIndex = 6;
				this.AllowCustomCheck.Text = "Annotation";
				this.AllowCustomCheck.UseVisualStyleBackColor = true;
				this.AllowCustomCheck.CheckedChanged += new System.EventHandler(this.OnAnnotationChanged);
				// 
				// CaptionLabel
				// 
				this.CaptionLabel.AutoSize = true;
				this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
				this.CaptionLabel.Name = "CaptionLabel";
				this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
				this.CaptionLabel.TabIndex = 5;
				this.CaptionLabel.Text = "Pixel";
				// 
				// CustomScaleLabel
				// 
				this.CustomScaleLabel.AutoSize = true;
				this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
				this.CustomScaleLabel.Name = "CustomScaleLabel";
				this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
				this.CustomScaleLabel.TabIndex = 4;
				this.CustomScaleLabel.Text = "Scale";
				// 
				// LabelTextBox
				// 
				this.LabelTextBox.Enabled = false;
				this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
				this.LabelTextBox.Name = "LabelTextBox";
				this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
				this.LabelTextBox.TabIndex = 3;
				this.LabelTextBox.Text = "1";
				// TextChanged fires on every keystroke, including partial text such as an empty
				// box or a lone minus sign. The handler must not assume the text parses.
				this.LabelTextBox.TextChanged += new System.EventHandler(this.OnHeightTextChanged);
				// Validating runs when focus leaves the box. If the handler sets Cancel, focus
				// stays here until the text is accepted or a control that skips validation is
				// clicked.
				this.LabelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingHeight);
				// 
				// NameTextBox2
				// 
				this.NameTextBox2.Enabled = false;
				this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
				this.NameTextBox2.Name = "NameTextBox2";
				this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
				this.NameTextBox2.TabIndex = 2;
				this.NameTextBox2.Text = "500";
				this.NameTextBox2.TextChanged += new System.EventHandler(this.OnWidthTextChanged);
				this.NameTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingName);
				// 
				// DescriptionLabel
				// 
				this.DescriptionLabel.AutoSize = true;
				this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
				this.DescriptionLabel.Name = "DescriptionLabel";
				this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
				this.DescriptionLabel.TabIndex = 1;
				this.DescriptionLabel.Text = "Height";
				this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
				// 
				// TitleLabel
				// 
				this.TitleLabel.AutoSize = true;
				this.TitleLabel.Location = new System.Drawing.Point(104, 15);
				this.TitleLabel.Name = "TitleLabel";
				this.TitleLabel.Size = new System.Drawing.Size(35, 12);
				this.TitleLabel.TabIndex = 0;
				this.TitleLabel.Text = "Width";
				this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
				// 
				// LineTypeGroup
				// 
				this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
				this.LineTypeGroup.Controls.Add(this.PrintLabel);
				this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
				this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
				this.LineTypeGroup.Location = new System.Drawing.Point(360, 286);
				this.LineTypeGroup.Name = "LineTypeGroup";
				this.LineTypeGroup.Size = new System.Drawing.Size(348, 67);
				this.LineTypeGroup.TabIndex = 6;
				this.LineTypeGroup.TabStop = false;
				this.LineTypeGroup.Text = "Options";
				// 
				// ApplyScaleCheck
				// 
				this.ApplyScaleCheck.AutoSize = true;
				this.ApplyScaleCheck.Checked = true;
				this.ApplyScaleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
				this.ApplyScaleCheck.Name = "ApplyScaleCheck";
				this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
				this.ApplyScaleCheck.TabIndex = 3;
				this.ApplyScaleCheck.Text = "Autoload";
				// This box is checked by default and has no handler, so its state is only read at
				// some later point.
				this.ApplyScaleCheck.UseVisualStyleBackColor = true;
				// 
				// PrintLabel
				// 
				this.PrintLabel.AutoSize = true;
				this.PrintLabel.Location = new System.Drawing.Point(183, 15);
				this.PrintLabel.Name = "PrintLabel";
				this.PrintLabel.Size = new System.Drawing.Size(59, 12);
				this.PrintLabel.TabIndex = 2;
				this.PrintLabel.Text = "Max Files";
				// 
				// AutoSaveCheck
				// 
				this.AutoSaveCheck.AutoSize = true;
				this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
				this.AutoSaveCheck.Name = "AutoSaveCheck";
				this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
				this.AutoSaveCheck.TabIndex = 3;
				// No handler, so the quick views option takes effect only where its state is read.
				this.AutoSaveCheck.Text = "Use Quickviews";
				this.AutoSaveCheck.UseVisualStyleBackColor = true;
				// 
				// CopiesNumeric
				// 
				this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
				// The decimal array is lo, mid, hi and flags. With flags 0 the scale is 0 and the
				// sign positive, so {1,0,0,0} is exactly 1. Here the minimum is 1, so zero copies
				// can never be entered.
				this.CopiesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
				this.CopiesNumeric.Name = "CopiesNumeric";
				this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
				this.CopiesNumeric.TabIndex = 0;
				// A start value of 1 equals the minimum. Maximum keeps the NumericUpDown default
				// of 100, so the allowed range is 1 to 100.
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
				this.ColorGroup.Controls.Add(this.UseTabsRadio);
				this.ColorGroup.Location = new System.Drawing.Point(360, 213);
				this.ColorGroup.Name = "ColorGroup";
				this.ColorGroup.Size = new System.Drawing.Size(348, 67);
				this.ColorGroup.TabIndex = 4;
				this.ColorGroup.TabStop = false;
				this.ColorGroup.Text = "Space Model";
				// 
				// BrowseButton3
				// 
				this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
				this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
				this.BrowseButton3.Name = "BrowseButton3";
				this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
				this.BrowseButton3.TabIndex = 2;
				this.BrowseButton3.UseVisualStyleBackColor = true;
				this.BrowseButton3.Click += new System.EventHandler(this.OnPreferencesClick);
				// 
				// CustomRadio
				// 
				this.CustomRadio.AutoSize = true;
				this.CustomRadio.Location = new System.Drawing.Point(171, 28);
				this.CustomRadio.Name = "CustomRadio";
				this.CustomRadio.Size = new System.Drawing.Size(71, 16);
				this.CustomRadio.TabIndex = 1;
				this.CustomRadio.Text = "Use Name";
				this.CustomRadio.UseVisualStyleBackColor = true;
				this.CustomRadio.CheckedChanged += new System.EventHandler(this.OnAddFolderClick);
				// 
				// UseTabsRadio
				// 
				this.UseTabsRadio.AutoSize = true;
				// The name radio has a handler but the tabs radio does not. A switch still raises
				// CheckedChanged on the name radio, because it changes state in either direction.
				this.UseTabsRadio.Checked = true;
				this.UseTabsRadio.Location = new System.Drawing.Point(11, 28);
				this.UseTabsRadio.Name = "UseTabsRadio";
				this.UseTabsRadio.Size = new System.Drawing.Size(71, 16);
				this.UseTabsRadio.TabIndex = 0;
				this.UseTabsRadio.TabStop = true;
				this.UseTabsRadio.Text = "Use Tabs";
				this.UseTabsRadio.UseVisualStyleBackColor = true;
				// 
				// FilterGroup
				// 
				this.FilterGroup.Controls.Add(this.MultiFrameCheck);
				this.FilterGroup.Controls.Add(this.AllLayersRadio);
				this.FilterGroup.Controls.Add(this.MaximizeInteriorRadio);
				this.FilterGroup.Controls.Add(this.ModelSpaceRadio);
				this.FilterGroup.Controls.Add(this.FramePreview);
				this.FilterGroup.Location = new System.Drawing.Point(360, 6);
				this.FilterGroup.Name = "FilterGroup";
				this.FilterGroup.Size = new System.Drawing.Size(348, 110);
				this.FilterGroup.TabIndex = 3;
				this.FilterGroup.TabStop = false;
				this.FilterGroup.Text = "File Type";
				// 
				// MultiFrameCheck
				// 
				this.MultiFrameCheck.AutoSize = true;
				// This check box and the three radios share one handler, which runs once for each
				// control whose state changes. Switching radios makes it run twice.
				this.MultiFrameCheck.Checked = true;
				this.MultiFrameCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
				this.MultiFrameCheck.Name = "MultiFrameCheck";
				this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
				this.MultiFrameCheck.TabIndex = 14;
				this.MultiFrameCheck.Text = "Maximize Aspect";
				this.MultiFrameCheck.UseVisualStyleBackColor = true;
				this.MultiFrameCheck.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
				// 
				// AllLayersRadio
				// 
				this.AllLayersRadio.AutoSize = true;
				this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
				this.AllLayersRadio.Name = "AllLayersRadio";
				this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
				this.AllLayersRadio.TabIndex = 13;
				this.AllLayersRadio.Text = "Maximize Coverage";
				this.AllLayersRadio.UseVisualStyleBackColor = true;
				this.AllLayersRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
				// 
				// MaximizeInteriorRadio
				// 
				this.MaximizeInteriorRadio.AutoSize = true;
				this.MaximizeInteriorRadio.Location = new System.Drawing.Point(11, 40);
				this.MaximizeInteriorRadio.Name = "MaximizeInteriorRadio";
				this.MaximizeInteriorRadio.Size = new System.Drawing.Size(125, 16);
				this.MaximizeInteriorRadio.TabIndex = 12;
				this.MaximizeInteriorRadio.Text = "Maximize Interior";
				this.MaximizeInteriorRadio.UseVisualStyleBackColor = true;
				this.MaximizeInteriorRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
				// 
				// ModelSpaceRadio
				// 
				this.ModelSpaceRadio.AutoSize = true;
				// Global BB is the default of the three exclusive radios.
				this.ModelSpaceRadio.Checked = true;
				this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
				this.ModelSpaceRadio.Name = "ModelSpaceRadio";
				this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
				this.ModelSpaceRadio.TabIndex = 11;
				this.ModelSpaceRadio.TabStop = true;
				this.ModelSpaceRadio.Text = "Global BB";
				this.ModelSpaceRadio.UseVisualStyleBackColor = true;
				this.ModelSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
				// 
				// FramePreview
				// 
				this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
				this.FramePreview.Location = new System.Drawing.Point(172, 19);
				this.FramePreview.Name = "FramePreview";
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
				this.ExtraGroup.Name = "ExtraGroup";
				this.ExtraGroup.Size = new System.Drawing.Size(348, 110);
				this.ExtraGroup.TabIndex = 0;
				this.ExtraGroup.TabStop = false;
				this.ExtraGroup.Text = "Plotter Settings (Fix!)";
				// 
				// MoveDownButton
				// 
				this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
				this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
				this.MoveDownButton.Name = "MoveDownButton";
				this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
				this.MoveDownButton.TabIndex = 7;
				this.MoveDownButton.UseVisualStyleBackColor = true;
				this.MoveDownButton.Click += new System.EventHandler(this.OnAnimateChanged);
				// 
				// RefreshButton
				// 
				this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("gHZ3xQOG7WY.Image")));
				this.RefreshButton.Location = new System.Drawing.Point(297, 80);
				this.RefreshButton.Name = "RefreshButton";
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
				this.LanguageCombo.Name = "LanguageCombo";
				this.LanguageCombo.Size = new System.Drawing.Size(210, 20);
				// This box gets no items and no handlers here, so its contents come from
				// elsewhere.
				this.LanguageCombo.TabIndex = 5;
				// 
				// CategoryComboBox
				// 
				this.CategoryComboBox.DropDownHeight = 212;
				this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.CategoryComboBox.FormattingEnabled = true;
				this.CategoryComboBox.IntegralHeight = false;
				this.CategoryComboBox.Location = new System.Drawing.Point(81, 50);
				this.CategoryComboBox.Name = "CategoryComboBox";
				this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
				this.CategoryComboBox.TabIndex = 4;
				this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ForwardActivatedEvent);
				// As with the printer list, leaving this box runs validation, and a Cancel keeps
				// focus here.
				this.CategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleValidatingCancel);
				// 
				// TypeComboBox
				// 
				this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.TypeComboBox.FormattingEnabled = true;
				this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
				this.TypeComboBox.Name = "TypeComboBox";
				this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
				this.TypeComboBox.TabIndex = 3;
				// The printer list is filled from outside this method. Its selection change and
				// its Validating each have their own handler.
				this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPrinterChanged);
				this.TypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleOwnerValidating);
				// 
				// PrefixLabel
				// 
				this.PrefixLabel.AutoSize = true;
				this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
				this.PrefixLabel.Name = "PrefixLabel";
				this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
				this.PrefixLabel.TabIndex = 2;
				this.PrefixLabel.Text = "Paper Size";
				// 
				// SizeLabel
				// 
				this.SizeLabel.AutoSize = true;
				this.SizeLabel.Location = new System.Drawing.Point(16, 53);
				this.SizeLabel.Name = "SizeLabel";
				this.SizeLabel.Size = new System.Drawing.Size(59, 12);
				this.SizeLabel.TabIndex = 1;
				this.SizeLabel.Text = "Local Name";
				// 
				// StatusLabel3
				// 
				this.StatusLabel3.AutoSize = true;
				this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
				this.StatusLabel3.Name = "StatusLabel3";
				this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
				this.StatusLabel3.TabIndex = 0;
				this.StatusLabel3.Text = "Printer";
				// 
				// PathGroup
				// 
				this.PathGroup.Controls.Add(this.AuthorLabel);
				this.PathGroup.Controls.Add(this.CloseButton);
				this.PathGroup.Controls.Add(this.AmountTextBox);
				this.PathGroup.Controls.Add(this.FooterLabel);
				this.PathGroup.Controls.Add(this.MarginTextBox);
				this.PathGroup.Controls.Add(this.PaperUnitsCombo);
				this.PathGroup.Controls.Add(this.ModeComboBox);
				this.PathGroup.Controls.Add(this.CustomScaleLabel2);
				this.PathGroup.Location = new System.Drawing.Point(6, 122);
				this.PathGroup.Name = "PathGroup";
				this.PathGroup.Size = new System.Drawing.Size(348, 85);
				this.PathGroup.TabIndex = 1;
				this.PathGroup.TabStop = false;
				this.PathGroup.Text = "Margin Size";
				// 
				// AuthorLabel
				// 
				this.AuthorLabel.AutoSize = true;
				this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
				this.AuthorLabel.Name = "AuthorLabel";
				this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
				this.AuthorLabel.TabIndex = 13;
				this.AuthorLabel.Text = "Color";
				// 
				// CloseButton
				// 
				this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("f1h3F72uwU0.Image")));
				this.CloseButton.Location = new System.Drawing.Point(297, 17);
				this.CloseButton.Name = "CloseButton";
				this.CloseButton.Size = new System.Drawing.Size(23, 23);
				this.CloseButton.TabIndex = 6;
				this.CloseButton.UseVisualStyleBackColor = true;
				this.CloseButton.Click += new System.EventHandler(this.HandleMouseClick);
				// 
				// AmountTextBox
				// 
				this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
				this.AmountTextBox.Name = "AmountTextBox";
				this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
				this.AmountTextBox.TabIndex = 12;
				this.AmountTextBox.Text = "1";
				this.AmountTextBox.TextChanged += new System.EventHandler(this.OnModeChanged5);
				this.AmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleKeyValidating2);
				// 
				// FooterLabel
				// 
				this.FooterLabel.AutoSize = true;
				this.FooterLabel.Location = new System.Drawing.Point(219, 50);
				this.FooterLabel.Name = "FooterLabel";
				this.FooterLabel.Size = new System.Drawing.Size(11, 12);
				this.FooterLabel.TabIndex = 11;
				this.FooterLabel.Text = "X";
				// 
				// MarginTextBox
				// 
				this.MarginTextBox.Location = new System.Drawing.Point(81, 47);
				this.MarginTextBox.Name = "MarginTextBox";
				this.MarginTextBox.Size = new System.Drawing.Size(55, 21);
				this.MarginTextBox.TabIndex = 9;
				// The margin starts at 0 and the multiplier box at 1, both as text. Their units
				// come from the mm or inch choice next to them.
				this.MarginTextBox.Text = "0";
				// Fires per keystroke, so the handler sees the empty string when the box is
				// cleared, before Validating runs on leaving.
				this.MarginTextBox.TextChanged += new System.EventHandler(this.OnMarginTextChanged);
				this.MarginTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingMargin);
				// 
				// PaperUnitsCombo
				// 
				this.PaperUnitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.PaperUnitsCombo.FormattingEnabled = true;
				// Index 0 is mm and index 1 is inch. Nothing is preselected, so code reading the
				// units must handle -1.
				this.PaperUnitsCombo.Items.AddRange(new object[] {
            "mm",
            "inch"});
				this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
				this.PaperUnitsCombo.Name = "PaperUnitsCombo";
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
				// There are 21 entries, indices 0 to 20. The last comes from DecodeText27, which
				// runs at this point in construction, so it must not touch controls that are not
				// yet set up.
				this.ModeComboBox.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G4",
            "11 x 17 (Ledger)",
            "8.5 x 14 (Legal)",
            "8.5 x 11 (Letter)",
            "ISO_A0",
            "ISO_A1",
            "ISO_A2",
            "ISO_A3",
            "ISO_A4",
            "ISO_B0",
            "ISO_B1",
            "ISO_B2",
            "ISO_B3",
            "ISO_B4",
            DecodeText27()});
				this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
				this.ModeComboBox.Name = "ModeComboBox";
				this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
				this.ModeComboBox.TabIndex = 7;
				// Nothing is selected at first, so the handler first runs when something sets the
				// paper size.
				this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged10);
				// 
				// CustomScaleLabel2
				// 
				this.CustomScaleLabel2.AutoSize = true;
				this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
				this.CustomScaleLabel2.Name = "CustomScaleLabel2";
				this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
				this.CustomScaleLabel2.TabIndex = 6;
				this.CustomScaleLabel2.Text = "Paper";
				// 
				// OptionsTab
				// 
				this.OptionsTab.Controls.Add(this.OptionsGroup);
				this.OptionsTab.Controls.Add(this.FenceGroup);
				this.OptionsTab.Controls.Add(this.LayerGroup);
				this.OptionsTab.Controls.Add(this.ListGroup);
				this.OptionsTab.Controls.Add(this.NamingGroup);
				this.OptionsTab.Controls.Add(this.ProfileGroup);
				this.OptionsTab.Location = new System.Drawing.Point(4, 22);
				this.OptionsTab.Name = "OptionsTab";
				this.OptionsTab.Padding = new System.Windows.Forms.Padding(3);
				this.OptionsTab.Size = new System.Drawing.Size(714, 358);
				this.OptionsTab.TabIndex = 1;
				this.OptionsTab.Text = "General";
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
				this.OptionsGroup.Location = new System.Drawing.Point(360, 252);
				this.OptionsGroup.Name = "OptionsGroup";
				this.OptionsGroup.Size = new System.Drawing.Size(348, 101);
				this.OptionsGroup.TabIndex = 8;
				this.OptionsGroup.TabStop = false;
				this.OptionsGroup.Text = "Space Frames";
				// 
				// EnableScale
				// 
				this.EnableScale.AutoSize = true;
				this.EnableScale.Location = new System.Drawing.Point(32, 75);
				this.EnableScale.Name = "EnableScale";
				this.EnableScale.Size = new System.Drawing.Size(102, 16);
				this.EnableScale.TabIndex = 3;
				this.EnableScale.Text = "Use Full Trans";
				this.EnableScale.UseVisualStyleBackColor = true;
				this.EnableScale.CheckedChanged += new System.EventHandler(this.OnOrientationChanged12);
				// 
				// ScaleLabel
				// 
				this.ScaleLabel.AutoSize = true;
				this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
				this.ScaleLabel.Name = "ScaleLabel";
				this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
				this.ScaleLabel.TabIndex = 2;
				this.ScaleLabel.Text = "Cmd";
				// 
				// PreviewLabel
				// 
				this.PreviewLabel.AutoSize = true;
				this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
				this.PreviewLabel.Name = "PreviewLabel";
				this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
				this.PreviewLabel.TabIndex = 2;
				this.PreviewLabel.Text = "F";
				// 
				// WidthLabel
				// 
				this.WidthLabel.AutoSize = true;
				this.WidthLabel.Location = new System.Drawing.Point(206, 22);
				this.WidthLabel.Name = "WidthLabel";
				this.WidthLabel.Size = new System.Drawing.Size(11, 12);
				this.WidthLabel.TabIndex = 2;
				this.WidthLabel.Text = "C";
				// 
				// ScaleNumeric
				// 
				this.ScaleNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
				this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
				// Minimum stays at its default of 0, so the range is 0 to 1000.
				this.ScaleNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
				this.ScaleNumeric.Name = "ScaleNumeric";
				this.ScaleNumeric.Size = new System.Drawing.Size(60, 21);
				this.ScaleNumeric.TabIndex = 1;
				// The start value of 50 must lie within 0 to 1000, or EndInit throws.
				this.ScaleNumeric.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
				// 
				// OffsetYNumeric
				// 
				this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
				// The range is 0 to 10 with the default minimum. A start value of 1 leaves 0
				// reachable, so code reading this value must allow zero.
				this.OffsetYNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
				this.OffsetYNumeric.Name = "OffsetYNumeric";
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
				// Same range of 0 to 10 as the frame length control, with a start value of 1. Zero
				// can be chosen here too.
				this.ScaleFactorNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
				this.ScaleFactorNumeric.Name = "ScaleFactorNumeric";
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
				this.ProfileLabel.Name = "ProfileLabel";
				this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
				this.ProfileLabel.TabIndex = 0;
				this.ProfileLabel.Text = "Frame Length";
				// 
				// TitleLabel2
				// 
				this.TitleLabel2.AutoSize = true;
				this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
				this.TitleLabel2.Name = "TitleLabel2";
				this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
				this.TitleLabel2.TabIndex = 0;
				this.TitleLabel2.Text = "Major Interval";
				// 
				// FenceGroup
				// 
				this.FenceGroup.Controls.Add(this.MinimizeToTrayCheck);
				this.FenceGroup.Controls.Add(this.AmountBox);
				this.FenceGroup.Location = new System.Drawing.Point(360, 199);
				this.FenceGroup.Name = "FenceGroup";
				this.FenceGroup.Size = new System.Drawing.Size(348, 47);
				this.FenceGroup.TabIndex = 7;
				this.FenceGroup.TabStop = false;
				this.FenceGroup.Text = "Fence";
				// 
				// MinimizeToTrayCheck
				// 
				this.MinimizeToTrayCheck.AutoSize = true;
				this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
				this.MinimizeToTrayCheck.Name = "MinimizeToTrayCheck";
				this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
				this.MinimizeToTrayCheck.TabIndex = 1;
				this.MinimizeToTrayCheck.Text = "Point Distance >";
				this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
				this.MinimizeToTrayCheck.CheckedChanged += new System.EventHandler(this.OnSelectionActivated);
				// 
				// AmountBox
				// 
				this.AmountBox.Enabled = false;
				this.AmountBox.Location = new System.Drawing.Point(140, 20);
				this.AmountBox.Name = "AmountBox";
				this.AmountBox.Size = new System.Drawing.Size(60, 21);
				this.AmountBox.TabIndex = 0;
				// The default text is 0.1. The per-keystroke handler sees every partial edit, as
				// with the other text boxes.
				this.AmountBox.Text = "0.1";
				this.AmountBox.TextChanged += new System.EventHandler(this.OnPointDistanceTextChanged);
				this.AmountBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLookupEntry);
				// 
				// LayerGroup
				// 
				this.LayerGroup.Controls.Add(this.InchesCheck);
				this.LayerGroup.Controls.Add(this.AllowTelemetry);
				this.LayerGroup.Controls.Add(this.ConfirmCheck);
				this.LayerGroup.Controls.Add(this.AllowRemote);
				this.LayerGroup.Location = new System.Drawing.Point(360, 127);
				this.LayerGroup.Name = "LayerGroup";
				this.LayerGroup.Size = new System.Drawing.Size(348, 66);
				this.LayerGroup.TabIndex = 6;
				this.LayerGroup.TabStop = false;
				this.LayerGroup.Text = "Wrap";
				// 
				// InchesCheck
				// 
				this.InchesCheck.AutoSize = true;
				this.InchesCheck.Location = new System.Drawing.Point(10, 44);
				this.InchesCheck.Name = "InchesCheck";
				this.InchesCheck.Size = new System.Drawing.Size(60, 16);
				this.InchesCheck.TabIndex = 5;
				this.InchesCheck.Text = "Inches";
				this.InchesCheck.UseVisualStyleBackColor = true;
				// 
				// AllowTelemetry
				// 
				this.AllowTelemetry.AutoSize = true;
				this.AllowTelemetry.Checked = true;
				this.AllowTelemetry.CheckState = System.Windows.Forms.CheckState.Checked;
				this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
				this.AllowTelemetry.Name = "AllowTelemetry";
				this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
				this.AllowTelemetry.TabIndex = 4;
				this.AllowTelemetry.Text = "Cross";
				this.AllowTelemetry.UseVisualStyleBackColor = true;
				// 
				// ConfirmCheck
				// 
				this.ConfirmCheck.AutoSize = true;
				this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
				this.ConfirmCheck.Name = "ConfirmCheck";
				this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
				this.ConfirmCheck.TabIndex = 3;
				this.ConfirmCheck.Text = "Millimeters";
				this.ConfirmCheck.UseVisualStyleBackColor = true;
				// 
				// AllowRemote
				// 
				this.AllowRemote.AutoSize = true;
				this.AllowRemote.Checked = true;
				this.AllowRemote.CheckState = System.Windows.Forms.CheckState.Checked;
				this.AllowRemote.Location = new System.Drawing.Point(10, 22);
				this.AllowRemote.Name = "AllowRemote";
				this.AllowRemote.Size = new System.Drawing.Size(60, 16);
				this.AllowRemote.TabIndex = 0;
				this.AllowRemote.Text = "None";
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
				this.ListGroup.Location = new System.Drawing.Point(360, 6);
				this.ListGroup.Name = "ListGroup";
				this.ListGroup.Size = new System.Drawing.Size(348, 115);
				this.ListGroup.TabIndex = 4;
				this.ListGroup.TabStop = false;
				this.ListGroup.Text = "3D Axes";
				// 
				// CaptionLabel2
				// 
				this.CaptionLabel2.AutoSize = true;
				this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
				this.CaptionLabel2.Name = "CaptionLabel2";
				this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
				this.CaptionLabel2.TabIndex = 12;
				this.CaptionLabel2.Text = "Scale Data";
				// 
				// MinimizeOnCloseCheck
				// 
				this.MinimizeOnCloseCheck.AutoSize = true;
				this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
				this.MinimizeOnCloseCheck.Name = "MinimizeOnCloseCheck";
				// The height of 28 fits the two lines produced by the CR LF in the text, so
				// AutoSize does not have to grow it.
				this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
				this.MinimizeOnCloseCheck.TabIndex = 11;
				// The CR LF makes a line break inside the check box label.
				this.MinimizeOnCloseCheck.Text = "Extents BBox \r\nUse MinMax";
				this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
				// 
				// NameTextBox
				// 
				this.NameTextBox.Location = new System.Drawing.Point(140, 88);
				this.NameTextBox.Name = "NameTextBox";
				this.NameTextBox.Size = new System.Drawing.Size(60, 21);
				this.NameTextBox.TabIndex = 10;
				// Default text 0.0001. It has both a keystroke handler and a Validating handler.
				this.NameTextBox.Text = "0.0001";
				this.NameTextBox.TextChanged += new System.EventHandler(this.OnScaleDataTextChanged);
				this.NameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateFieldEntry);
				// 
				// RatioBox
				// 
				this.RatioBox.Enabled = false;
				this.RatioBox.Location = new System.Drawing.Point(140, 61);
				this.RatioBox.Name = "RatioBox";
				this.RatioBox.Size = new System.Drawing.Size(60, 21);
				this.RatioBox.TabIndex = 9;
				this.RatioBox.Text = "0";
				this.RatioBox.TextChanged += new System.EventHandler(this.OnDataReady);
				this.RatioBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingRelayJ);
				// 
				// ModeOneRadio
				// 
				this.ModeOneRadio.AutoSize = true;
				// Auto Min is the default. Manual min/max has no handler, so switching to it is
				// seen only through the other radios' handlers.
				this.ModeOneRadio.Checked = true;
				this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
				this.ModeOneRadio.Name = "ModeOneRadio";
				this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
				this.ModeOneRadio.TabIndex = 8;
				this.ModeOneRadio.TabStop = true;
				this.ModeOneRadio.Text = "Auto Min";
				this.ModeOneRadio.UseVisualStyleBackColor = true;
				this.ModeOneRadio.CheckedChanged += new System.EventHandler(this.OnBrowseEnd);
				// 
				// ColorAsGrayRadio
				// 
				this.ColorAsGrayRadio.AutoSize = true;
				this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
				this.ColorAsGrayRadio.Name = "ColorAsGrayRadio";
				this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
				this.ColorAsGrayRadio.TabIndex = 7;
				this.ColorAsGrayRadio.Text = "Manual min / max";
				this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
				// 
				// ModeFourRadio
				// 
				this.ModeFourRadio.AutoSize = true;
				this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
				this.ModeFourRadio.Name = "ModeFourRadio";
				this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
				this.ModeFourRadio.TabIndex = 6;
				this.ModeFourRadio.Text = "Manual Len Only";
				this.ModeFourRadio.UseVisualStyleBackColor = true;
				// Only Auto Min and Manual Len Only have handlers. Each runs when its own radio is
				// checked or unchecked.
				this.ModeFourRadio.CheckedChanged += new System.EventHandler(this.HandleStartClick);
				// 
				// NamingGroup
				// 
				this.NamingGroup.Controls.Add(this.ApplyButton);
				this.NamingGroup.Controls.Add(this.ExportButton);
				this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
				this.NamingGroup.Location = new System.Drawing.Point(6, 127);
				this.NamingGroup.Name = "NamingGroup";
				this.NamingGroup.Size = new System.Drawing.Size(348, 226);
				this.NamingGroup.TabIndex = 2;
				this.NamingGroup.TabStop = false;
				this.NamingGroup.Text = "View Scale";
				// 
				// ApplyButton
				// 
				this.ApplyButton.Location = new System.Drawing.Point(243, 47);
				this.ApplyButton.Name = "ApplyButton";
				this.ApplyButton.Size = new System.Drawing.Size(75, 23);
				this.ApplyButton.TabIndex = 2;
				this.ApplyButton.Text = "Delete";
				this.ApplyButton.UseVisualStyleBackColor = true;
				this.ApplyButton.Click += new System.EventHandler(this.OnSizeChanged3);
				// 
				// ExportButton
				// 
				this.ExportButton.Location = new System.Drawing.Point(243, 18);
				this.ExportButton.Name = "ExportButton";
				this.ExportButton.Size = new System.Drawing.Size(75, 23);
				this.ExportButton.TabIndex = 1;
				this.ExportButton.Text = "Add / Edit";
				this.ExportButton.UseVisualStyleBackColor = true;
				this.ExportButton.Click += new System.EventHandler(this.OnSaveAsClick2);
				// 
				// LayoutsCheckedList
				// 
				this.LayoutsCheckedList.FormattingEnabled = true;
				this.LayoutsCheckedList.Location = new System.Drawing.Point(6, 18);
				this.LayoutsCheckedList.Name = "LayoutsCheckedList";
				// CheckedListBox keeps IntegralHeight true by default, so at run time the
				// 196-pixel height may be trimmed to a whole number of rows.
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
				this.ProfileGroup.Controls.Add(this.MinimizeCheck);
				this.ProfileGroup.Controls.Add(this.ViewCheck);
				this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
				this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
				this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
				this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
				this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
				this.ProfileGroup.Name = "ProfileGroup";
				this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
				this.ProfileGroup.TabIndex = 1;
				this.ProfileGroup.TabStop = false;
				this.ProfileGroup.Text = "Decorations";
				// 
				// PlotPaperSpaceCheck
				// 
				this.PlotPaperSpaceCheck.AutoSize = true;
				this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
				this.PlotPaperSpaceCheck.Name = "PlotPaperSpaceCheck";
				this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
				this.PlotPaperSpaceCheck.TabIndex = 13;
				this.PlotPaperSpaceCheck.Text = "Viewport";
				this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
				// Viewport, Wrap Points and Point Remarks share one handler, which runs once per
				// toggle of any of them.
				this.PlotPaperSpaceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
				// 
				// HideObjectsCheck
				// 
				this.HideObjectsCheck.AutoSize = true;
				this.HideObjectsCheck.Checked = true;
				this.HideObjectsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
				this.HideObjectsCheck.Name = "HideObjectsCheck";
				this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
				this.HideObjectsCheck.TabIndex = 10;
				this.HideObjectsCheck.Text = "Grid";
				this.HideObjectsCheck.UseVisualStyleBackColor = true;
				// 
				// AutoCheckBox
				// 
				this.AutoCheckBox.AutoSize = true;
				this.AutoCheckBox.Checked = true;
				this.AutoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
				this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
				this.AutoCheckBox.Name = "AutoCheckBox";
				this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
				this.AutoCheckBox.TabIndex = 9;
				this.AutoCheckBox.Text = "Wrap Points";
				this.AutoCheckBox.UseVisualStyleBackColor = true;
				this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.OnResetClick7);
				// 
				// BrowseButton
				// 
				this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
				this.BrowseButton.Location = new System.Drawing.Point(178, 82);
				this.BrowseButton.Name = "BrowseButton";
				this.BrowseButton.Size = new System.Drawing.Size(23, 23);
				this.BrowseButton.TabIndex = 8;
				this.BrowseButton.UseVisualStyleBackColor = true;
				this.BrowseButton.Click += new System.EventHandler(this.OnSelectBlockClick);
				// 
				// BlockNameTextBox
				// 
				this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
				this.BlockNameTextBox.Name = "BlockNameTextBox";
				this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
				// The block name box has no handler. The select button beside it fills or reads it
				// through its own Click handler.
				this.BlockNameTextBox.TabIndex = 6;
				// 
				// MinimizeCheck
				// 
				this.MinimizeCheck.AutoSize = true;
				this.MinimizeCheck.Checked = true;
				this.MinimizeCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.MinimizeCheck.Location = new System.Drawing.Point(234, 40);
				this.MinimizeCheck.Name = "MinimizeCheck";
				this.MinimizeCheck.Size = new System.Drawing.Size(72, 16);
				this.MinimizeCheck.TabIndex = 4;
				this.MinimizeCheck.Text = "Minimize";
				this.MinimizeCheck.UseVisualStyleBackColor = true;
				// 
				// ViewCheck
				// 
				this.ViewCheck.AutoSize = true;
				this.ViewCheck.Checked = true;
				this.ViewCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.ViewCheck.Location = new System.Drawing.Point(10, 40);
				this.ViewCheck.Name = "ViewCheck";
				this.ViewCheck.Size = new System.Drawing.Size(48, 16);
				this.ViewCheck.TabIndex = 4;
				this.ViewCheck.Text = "View";
				this.ViewCheck.UseVisualStyleBackColor = true;
				// 
				// PlotLineweightsCheck
				// 
				this.PlotLineweightsCheck.AutoSize = true;
				this.PlotLineweightsCheck.Checked = true;
				this.PlotLineweightsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
				this.PlotLineweightsCheck.Name = "PlotLineweightsCheck";
				this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
				this.PlotLineweightsCheck.TabIndex = 3;
				this.PlotLineweightsCheck.Text = "WrapArrow";
				this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
				// 
				// AlternateSourceCheck
				// 
				this.AlternateSourceCheck.AutoSize = true;
				this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
				this.AlternateSourceCheck.Name = "AlternateSourceCheck";
				this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
				this.AlternateSourceCheck.TabIndex = 2;
				this.AlternateSourceCheck.Text = "Point Remarks";
				this.AlternateSourceCheck.UseVisualStyleBackColor = true;
				this.AlternateSourceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
				// 
				// ApplyPlotOptionsCheck
				// 
				this.ApplyPlotOptionsCheck.AutoSize = true;
				this.ApplyPlotOptionsCheck.Checked = true;
				this.ApplyPlotOptionsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
				this.ApplyPlotOptionsCheck.Name = "ApplyPlotOptionsCheck";
				this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
				this.ApplyPlotOptionsCheck.TabIndex = 1;
				this.ApplyPlotOptionsCheck.Text = "Grips";
				this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
				// 
				// PlotTransparencyCheck
				// 
				this.PlotTransparencyCheck.AutoSize = true;
				this.PlotTransparencyCheck.Checked = true;
				this.PlotTransparencyCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
				this.PlotTransparencyCheck.Name = "PlotTransparencyCheck";
				this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
				this.PlotTransparencyCheck.TabIndex = 0;
				this.PlotTransparencyCheck.Text = "Labels";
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
				this.MainTab.Name = "MainTab";
				this.MainTab.Size = new System.Drawing.Size(714, 358);
				this.MainTab.TabIndex = 2;
				this.MainTab.Text = "Preset Views";
				this.MainTab.UseVisualStyleBackColor = true;
				// 
				// expandButton
				// 
				this.expandButton.FlatAppearance.BorderSize = 0;
				// Flat style with a border size of 0 shows only the image, with no button frame.
				this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
				this.expandButton.Location = new System.Drawing.Point(506, 328);
				this.expandButton.Name = "expandButton";
				this.expandButton.Size = new System.Drawing.Size(24, 24);
				this.expandButton.TabIndex = 16;
				this.expandButton.UseVisualStyleBackColor = true;
				this.expandButton.Click += new System.EventHandler(this.OnViewClick);
				// 
				// ItemsListView
				// 
				this.ItemsListView.AllowDrop = true;
				// The column order fixes the subitem index: Folder 0, File 1, View 2, Scale 3,
				// Time 4. Code that fills or sorts rows by index depends on this order, so
				// reordering columns here shifts every one of those indexes.
				this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PathColumn,
            this.DateColumn,
            this.NameColumn,
            this.ColorColumn,
            this.StateColumn});
				// Right-clicking the list opens this menu. Its handlers must cope with no row
				// being selected, because the menu opens over empty space too.
				this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
				// FullRowSelect lets a click on any column select the row, not only a click on the
				// first column.
				this.ItemsListView.FullRowSelect = true;
				this.ItemsListView.Location = new System.Drawing.Point(3, 37);
				this.ItemsListView.Name = "ItemsListView";
				// Tooltips show each item's ToolTipText, which must be filled in where the rows
				// are built.
				this.ItemsListView.ShowItemToolTips = true;
				this.ItemsListView.Size = new System.Drawing.Size(497, 319);
				this.ItemsListView.TabIndex = 10;
				// False lets state images behave in the newer way. Flipping this changes how
				// checkbox-style state images line up.
				this.ItemsListView.UseCompatibleStateImageBehavior = false;
				// Details view is needed for the column headers and subitems to show at all. In
				// the other views only the first column's text appears.
				this.ItemsListView.View = System.Windows.Forms.View.Details;
				// ColumnClick passes the column index, which follows the order set in the column
				// list above.
				this.ItemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClick);
				// SelectedIndexChanged fires once for the old item being deselected and again for
				// the new one. With no selection in between, the handler can run while
				// SelectedItems is empty.
				this.ItemsListView.SelectedIndexChanged += new System.EventHandler(this.OnPresetSelectionChanged);
				this.ItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDragEnter2);
				// DragDrop is raised only if the DragEnter handler sets an Effect other than None,
				// so the two drag handlers work as a pair.
				this.ItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop2);
				this.ItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyHandled);
				// 
				// PathColumn
				// 
				this.PathColumn.Text = "Folder";
				this.PathColumn.Width = 80;
				// 
				// DateColumn
				// 
				this.DateColumn.Text = "File";
				this.DateColumn.Width = 180;
				// 
				// NameColumn
				// 
				this.NameColumn.Text = "View";
				// 
				// ColorColumn
				// 
				this.ColorColumn.Text = "Scale";
				// 
				// StateColumn
				// 
				this.StateColumn.Text = "Time";
				this.StateColumn.Width = 110;
				// 
				// LayerContextMenu
				// 
				this.LayerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditMenuItem,
            this.FileMenuItem,
            this.MenuSeparator,
            this.ViewMenuItem,
            this.RemoveMenuItem});
				this.LayerContextMenu.Name = "LayerContextMenu";
				this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);
				// 
				// EditMenuItem
				// 
				this.EditMenuItem.Name = "EditMenuItem";
				this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
				this.EditMenuItem.Text = "Drawing Information";
				this.EditMenuItem.Click += new System.EventHandler(this.ForwardCheckedEvent);
				// 
				// FileMenuItem
				// 
				this.FileMenuItem.Name = "FileMenuItem";
				this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
				this.FileMenuItem.Text = "Show in Windows Explorer";
				this.FileMenuItem.Click += new System.EventHandler(this.OnShowInExplorerClick);
				// 
				// MenuSeparator
				// 
				this.MenuSeparator.Name = "MenuSeparator";
				this.MenuSeparator.Size = new System.Drawing.Size(275, 6);
				// 
				// ViewMenuItem
				// 
				this.ViewMenuItem.Name = "ViewMenuItem";
				this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
				this.ViewMenuItem.Text = "Reload Preset View";
				this.ViewMenuItem.Click += new System.EventHandler(this.OnReloadPresetClick);
				// 
				// RemoveMenuItem
				// 
				this.RemoveMenuItem.Name = "RemoveMenuItem";
				this.RemoveMenuItem.Size = new System.Drawing.Size(278, 24);
				this.RemoveMenuItem.Text = "Remove Preset Views";
				this.RemoveMenuItem.Click += new System.EventHandler(this.OnLabelClick);
				// 
				// FreezeGroup
				// 
				this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
				this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
				this.FreezeGroup.Name = "FreezeGroup";
				this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
				this.FreezeGroup.TabIndex = 15;
				this.FreezeGroup.TabStop = false;
				this.FreezeGroup.Text = "Layout";
				// 
				// ShowTrayIconCheck
				// 
				this.ShowTrayIconCheck.AutoSize = true;
				this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
				this.ShowTrayIconCheck.Name = "ShowTrayIconCheck";
				this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
				this.ShowTrayIconCheck.TabIndex = 3;
				this.ShowTrayIconCheck.Text = "Query Layouts";
				this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
				// 
				// CountLabel
				// 
				this.CountLabel.AutoSize = true;
				this.CountLabel.Location = new System.Drawing.Point(514, 13);
				this.CountLabel.Name = "CountLabel";
				this.CountLabel.Size = new System.Drawing.Size(71, 12);
				this.CountLabel.TabIndex = 12;
				this.CountLabel.Text = "Preset Views";
				// 
				// optionsGroup
				// 
				this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
				this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
				this.optionsGroup.Location = new System.Drawing.Point(506, 158);
				this.optionsGroup.Name = "optionsGroup";
				this.optionsGroup.Size = new System.Drawing.Size(200, 65);
				this.optionsGroup.TabIndex = 11;
				this.optionsGroup.TabStop = false;
				this.optionsGroup.Text = "Automatic Transfer";
				// 
				// PrimaryCheckBox
				// 
				this.PrimaryCheckBox.AutoSize = true;
				this.PrimaryCheckBox.Checked = true;
				this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
				this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
				this.PrimaryCheckBox.Name = "PrimaryCheckBox";
				this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
				this.PrimaryCheckBox.TabIndex = 1;
				this.PrimaryCheckBox.Text = "Pullover to Root";
				this.PrimaryCheckBox.UseVisualStyleBackColor = true;
				// Each of the two transfer check boxes has its own handler. Both start checked, so
				// the handlers first run only when one is cleared.
				this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.OnMultiFrameChanged3);
				// 
				// AutoDefaultCheck
				// 
				this.AutoDefaultCheck.AutoSize = true;
				this.AutoDefaultCheck.Checked = true;
				this.AutoDefaultCheck.CheckState = System.Windows.Forms.CheckState.Checked;
				this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
				this.AutoDefaultCheck.Name = "AutoDefaultCheck";
				this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
				this.AutoDefaultCheck.TabIndex = 0;
				this.AutoDefaultCheck.Text = "Push to Output";
				this.AutoDefaultCheck.UseVisualStyleBackColor = true;
				this.AutoDefaultCheck.CheckedChanged += new System.EventHandler(this.OnDrawLayoutPreview);
				// 
				// detailsGroup
				// 
				this.detailsGroup.Controls.Add(this.ColorSwatch);
				this.detailsGroup.Location = new System.Drawing.Point(506, 37);
				this.detailsGroup.Name = "detailsGroup";
				this.detailsGroup.Size = new System.Drawing.Size(200, 115);
				this.detailsGroup.TabIndex = 9;
				this.detailsGroup.TabStop = false;
				this.detailsGroup.Text = "OnScreen";
				// 
				// ColorSwatch
				// 
				this.ColorSwatch.BackColor = System.Drawing.Color.Transparent;
				this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
				this.ColorSwatch.Name = "ColorSwatch";
				this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
				// Zoom scales an image to fit 180 by 80 while keeping its aspect ratio.
				this.ColorSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
				this.ColorSwatch.TabIndex = 8;
				this.ColorSwatch.TabStop = false;
				// 
				// SaveButton
				// 
				this.SaveButton.Location = new System.Drawing.Point(89, 8);
				this.SaveButton.Name = "SaveButton";
				this.SaveButton.Size = new System.Drawing.Size(75, 23);
				this.SaveButton.TabIndex = 1;
				this.SaveButton.Text = "Go To";
				this.SaveButton.UseVisualStyleBackColor = true;
				this.SaveButton.Click += new System.EventHandler(this.OnViewportChanged6);
				// 
				// DeleteButton
				// 
				this.DeleteButton.Location = new System.Drawing.Point(8, 8);
				this.DeleteButton.Name = "DeleteButton";
				this.DeleteButton.Size = new System.Drawing.Size(75, 23);
				this.DeleteButton.TabIndex = 0;
				this.DeleteButton.Text = "Set Here";
				this.DeleteButton.UseVisualStyleBackColor = true;
				this.DeleteButton.Click += new System.EventHandler(this.OnCheckAllChanged2);
				// 
				// MoveDownButton2
				// 
				this.MoveDownButton2.Enabled = false;
				this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
				this.MoveDownButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
				this.MoveDownButton2.Name = "MoveDownButton2";
				this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
				this.MoveDownButton2.TabIndex = 6;
				this.MoveDownButton2.Text = "Load";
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
				this.MoveUpButton.Name = "MoveUpButton";
				this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
				this.MoveUpButton.TabIndex = 5;
				this.MoveUpButton.Text = "Save";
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
				this.RemoveButton.Name = "RemoveButton";
				this.RemoveButton.Size = new System.Drawing.Size(52, 23);
				this.RemoveButton.TabIndex = 4;
				this.RemoveButton.Text = "Del";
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
				this.AdvancedTab.Name = "AdvancedTab";
				this.AdvancedTab.Size = new System.Drawing.Size(714, 358);
				this.AdvancedTab.TabIndex = 4;
				this.AdvancedTab.Text = "Quick Guide";
				this.AdvancedTab.UseVisualStyleBackColor = true;
				// 
				// RunLabel
				// 
				this.RunLabel.AutoSize = true;
				this.RunLabel.Location = new System.Drawing.Point(310, 109);
				this.RunLabel.Name = "RunLabel";
				this.RunLabel.Size = new System.Drawing.Size(95, 12);
				this.RunLabel.TabIndex = 24;
				this.RunLabel.Text = "ErrorIconVisible";
				// 
				// TopMostCheck
				// 
				this.TopMostCheck.AutoSize = true;
				this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
				this.TopMostCheck.Name = "TopMostCheck";
				this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
				this.TopMostCheck.TabIndex = 0;
				this.TopMostCheck.Text = "Show On Load";
				this.TopMostCheck.UseVisualStyleBackColor = true;
				// The Show On Load check box has its own handler, which runs on every toggle.
				this.TopMostCheck.CheckedChanged += new System.EventHandler(this.OnCancelClicked);
				// 
				// SupportLink
				// 
				this.SupportLink.AutoSize = true;
				this.SupportLink.Location = new System.Drawing.Point(331, 218);
				this.SupportLink.Name = "SupportLink";
				this.SupportLink.Size = new System.Drawing.Size(53, 12);
				this.SupportLink.TabIndex = 22;
				this.SupportLink.TabStop = true;
				this.SupportLink.Text = "linkLabel3";
				// Link clicks are handled in code. The text set here is only a placeholder until
				// something replaces it.
				this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
				// 
				// HelpLink
				// 
				this.HelpLink.AutoSize = true;
				this.HelpLink.Location = new System.Drawing.Point(319, 240);
				this.HelpLink.Name = "HelpLink";
				this.HelpLink.Size = new System.Drawing.Size(77, 12);
				this.HelpLink.TabIndex = 19;
				this.HelpLink.TabStop = true;
				this.HelpLink.Text = "linkLabel2";
				this.HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
				// 
				// VersionLabel
				// 
				this.VersionLabel.AutoSize = true;
				this.VersionLabel.Location = new System.Drawing.Point(319, 174);
				this.VersionLabel.Name = "VersionLabel";
				this.VersionLabel.Size = new System.Drawing.Size(77, 12);
				this.VersionLabel.TabIndex = 16;
				this.VersionLabel.Text = "labelliceInfo";
				// 
				// StatusLabel
				// 
				this.StatusLabel.AutoSize = true;
				// The red text marks this label apart from the other, plain guide labels.
				this.StatusLabel.ForeColor = System.Drawing.Color.Red;
				this.StatusLabel.Location = new System.Drawing.Point(337, 131);
				this.StatusLabel.Name = "StatusLabel";
				this.StatusLabel.Size = new System.Drawing.Size(41, 12);
				this.StatusLabel.TabIndex = 13;
				this.StatusLabel.Text = "Hassp!";
				// 
				// HintLabel
				// 
				this.HintLabel.AutoSize = true;
				this.HintLabel.Location = new System.Drawing.Point(250, 152);
				this.HintLabel.Name = "HintLabel";
				this.HintLabel.Size = new System.Drawing.Size(215, 12);
				this.HintLabel.TabIndex = 6;
				this.HintLabel.Text = "Autohide, QuickPlot will do its thing. Thanks!";
				// 
				// ReverseLabel
				// 
				this.ReverseLabel.AutoSize = true;
				this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
				this.ReverseLabel.Name = "ReverseLabel";
				this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
				this.ReverseLabel.TabIndex = 5;
				this.ReverseLabel.Text = "Quickprint default printer..";
				// 
				// HelpLinkLabel
				// 
				this.HelpLinkLabel.AutoSize = true;
				this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
				this.HelpLinkLabel.Name = "HelpLinkLabel";
				this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
				this.HelpLinkLabel.TabIndex = 1;
				this.HelpLinkLabel.TabStop = true;
				this.HelpLinkLabel.Text = "http://www.plot-library.example/library.htm";
				this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLibraryLinkClicked);
				// 
				// PreviewImage
				// 
				this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
				this.PreviewImage.Location = new System.Drawing.Point(325, 10);
				this.PreviewImage.Name = "PreviewImage";
				this.PreviewImage.Size = new System.Drawing.Size(64, 64);
				this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
				this.PreviewImage.TabIndex = 0;
				this.PreviewImage.TabStop = false;
				// 
				// ResetButton
				// 
				this.ResetButton.Location = new System.Drawing.Point(481, 388);
				this.ResetButton.Name = "ResetButton";
				this.ResetButton.Size = new System.Drawing.Size(75, 23);
				this.ResetButton.TabIndex = 2;
				this.ResetButton.Text = "Preview";
				this.ResetButton.UseVisualStyleBackColor = true;
				// Preview is both a plain button and the form's accept button, so its handler runs
				// on a click and on Enter.
				this.ResetButton.Click += new System.EventHandler(this.HandleCheckChanged);
				// 
				// BrowseButton2
				// 
				this.BrowseButton2.CausesValidation = false;
				// DialogResult Cancel makes a modal dialog close by itself right after this
				// button's Click handler returns. Whatever that handler does must not depend on
				// the form staying open.
				this.BrowseButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
				this.BrowseButton2.Name = "BrowseButton2";
				this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
				this.BrowseButton2.TabIndex = 3;
				this.BrowseButton2.Text = "Cancel";
				this.BrowseButton2.UseVisualStyleBackColor = true;
				this.BrowseButton2.Click += new System.EventHandler(this.OnLayoutCheckedChanged);
				// 
				// ClearButton
				// 
				this.ClearButton.CausesValidation = false;
				this.ClearButton.Location = new System.Drawing.Point(643, 388);
				this.ClearButton.Name = "ClearButton";
				this.ClearButton.Size = new System.Drawing.Size(75, 23);
				this.ClearButton.TabIndex = 4;
				this.ClearButton.Text = "Render";
				this.ClearButton.UseVisualStyleBackColor = true;
				this.ClearButton.Click += new System.EventHandler(this.OnFrameClick);
				// 
				// ImportButton
				// 
				this.ImportButton.CausesValidation = false;
				this.ImportButton.Location = new System.Drawing.Point(4, 388);
				this.ImportButton.Name = "ImportButton";
				this.ImportButton.Size = new System.Drawing.Size(90, 23);
				this.ImportButton.TabIndex = 5;
				this.ImportButton.Text = "Save Profile";
				this.ImportButton.UseVisualStyleBackColor = true;
				this.ImportButton.Click += new System.EventHandler(this.OnSaveProfileClick);
				// 
				// OkButton
				// 
				this.OkButton.Location = new System.Drawing.Point(100, 388);
				this.OkButton.Name = "OkButton";
				this.OkButton.Size = new System.Drawing.Size(75, 23);
				this.OkButton.TabIndex = 6;
				this.OkButton.Text = "About";
				this.OkButton.UseVisualStyleBackColor = true;
				this.OkButton.Click += new System.EventHandler(this.OnPreviewChanged6);
				// 
				// PlotSettingsForm
				// 
				this.AcceptButton = this.ResetButton;
				// Scaling is based on a 6 by 12 font cell. On a system with a different default
				// font, every size and location above grows or shrinks by the same ratio.
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				// Escape clicks this button. Because that button has DialogResult Cancel and skips
				// validation, Escape always closes the dialog, whatever the fields hold.
				this.CancelButton = this.BrowseButton2;
				// The form itself does not raise validation. Only the child controls that keep
				// CausesValidation true trigger the Validating handlers wired below.
				this.CausesValidation = false;
				// This height is the tab control's 384 plus the button strip. Changing either
				// means changing this size.
				this.ClientSize = new System.Drawing.Size(722, 418);
				this.Controls.Add(this.OkButton);
				this.Controls.Add(this.ImportButton);
				this.Controls.Add(this.ClearButton);
				this.Controls.Add(this.ResetButton);
				this.Controls.Add(this.MainTabControl);
				this.Controls.Add(this.BrowseButton2);
				// Fixed border and no maximize box keep the client size at 722 by 418, so the
				// absolute positions above stay valid.
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
				// The icon also comes from the form's own resource file, with the same risk of
				// coming back null if the entry is missing.
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				// The form sees key presses before the focused control, so a form-level key
				// handler can act even while a text box has focus.
				this.KeyPreview = true;
				this.MaximizeBox = false;
				this.Name = "PlotSettingsForm";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "QuickPlot Basic Options";
				// Load runs once, before the form is first shown, after everything here is built.
				// It is the first point where the handlers can rely on every control existing.
				this.Load += new System.EventHandler(this.HandleRotationChanged);
				// ResumeLayout(false) lifts the suspension without laying out at once.
				// PerformLayout on the groups then sizes the AutoSize labels and check boxes
				// inside them.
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
				this.FenceGroup.ResumeLayout(false);
				this.FenceGroup.PerformLayout();
				this.LayerGroup.ResumeLayout(false);
				this.LayerGroup.PerformLayout();
				this.ListGroup.ResumeLayout(false);
				this.ListGroup.PerformLayout();
				// No PerformLayout follows for this group. Its children are not AutoSize, so the
				// final layout pass places them.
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
				// The form's layout stays deferred until it is shown, which avoids one layout pass
				// per child added above.
				this.ResumeLayout(false);
			}
		}
	}
}
