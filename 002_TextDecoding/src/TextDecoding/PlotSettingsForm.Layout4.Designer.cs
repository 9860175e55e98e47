using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TextDecoding
{
   public partial class PlotSettingsForm : Form
   {
      public void InitializeComponent4()
      {
         // When this feature check passes, the method returns before any control is created, so
         // every control field stays null and no event handler is attached. Any later code that
         // touches these fields must allow for that.
         if (Support.StringTable.IsFeatureEnabled(5252))
         {
            return;
         }
         // This container owns components that are not controls, here the context menu created
         // below. They are disposed with it rather than through the form's control tree.
         this.Components = new System.ComponentModel.Container();
         // Resources are looked up by the form's type, so the images and icon fetched through this
         // manager must sit in the resource file that belongs to this class.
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
         this.WidthTextBox = new System.Windows.Forms.TextBox();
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
         this.ExtraOptionCheck = new System.Windows.Forms.CheckBox();
         this.SecondaryOptionCheck = new System.Windows.Forms.CheckBox();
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
         this.MoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
         // Layout is suspended on every container before any property is set. Without this, each
         // Location, Size and Controls.Add would trigger its own layout pass. Each call here is
         // matched by a ResumeLayout at the end of the method.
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
         ((System.ComponentModel.ISupportInitialize)(this.ColorSwatch)).BeginInit();
         this.AdvancedTab.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).BeginInit();
         // The form itself is suspended last and resumed last, so its single layout pass sees all
         // children already configured.
         this.SuspendLayout();
         // 
         // MainTabControl
         // 
         this.MainTabControl.Controls.Add(this.OptionsTab2);
         this.MainTabControl.Controls.Add(this.OptionsTab);
         this.MainTabControl.Controls.Add(this.MainTab);
         this.MainTabControl.Controls.Add(this.AdvancedTab);
         // Docked to the top at height 384 inside a client area of 722 by 418. That leaves a 34
         // pixel strip where the bottom buttons sit at y 388, each 23 high, ending at 411.
         this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
         this.MainTabControl.Location = new System.Drawing.Point(0, 0);
         // Control names are fetched from the string table by number, not written as literals. Any
         // code that finds a control by its Name depends on these numbered entries staying the
         // same.
         this.MainTabControl.Name = Support.StringTable.GetCodePage(4094);
         this.MainTabControl.SelectedIndex = 0;
         // The width of 722 matches ClientSize. Docking would override it anyway, but the designer
         // keeps the value.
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
         // The page size of 714 by 358 is the tab control's 722 by 384 minus the tab strip at the
         // top (y 22) and a 4 pixel border on each side.
         this.OptionsTab2.Location = new System.Drawing.Point(4, 22);
         this.OptionsTab2.Name = Support.StringTable.GetCodePage(4116);
         this.OptionsTab2.Padding = new System.Windows.Forms.Padding(3);
         this.OptionsTab2.Size = new System.Drawing.Size(714, 358);
         this.OptionsTab2.TabIndex = 0;
         // Page and control captions come from helper methods rather than literals, so a caption
         // can change without any edit to this layout code.
         this.OptionsTab2.Text = DecodeLegacyText();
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
         // This group's bottom edge is at 286 + 67 = 353, which leaves 5 pixels above the page's
         // bottom edge at 358.
         this.SaveGroup.Location = new System.Drawing.Point(6, 286);
         this.SaveGroup.Name = Support.StringTable.GetCodePage(4138);
         this.SaveGroup.Size = new System.Drawing.Size(348, 67);
         this.SaveGroup.TabIndex = 8;
         this.SaveGroup.TabStop = false;
         this.SaveGroup.Text = DecodeUtf32Text14();
         // 
         // StatusLabel2
         // 
         this.StatusLabel2.AutoSize = true;
         this.StatusLabel2.Location = new System.Drawing.Point(217, 43);
         this.StatusLabel2.Name = Support.StringTable.GetCodePage(4160);
         this.StatusLabel2.Size = new System.Drawing.Size(107, 12);
         this.StatusLabel2.TabIndex = 13;
         this.StatusLabel2.Text = DecodeLegacyWideText();
         // The label reacts to the mouse resting on it, not to a click. The handler runs after the
         // system hover delay.
         this.StatusLabel2.MouseHover += new System.EventHandler(this.OnHelpLabelHover);
         // 
         // PlotToFileCheckBox
         // 
         this.PlotToFileCheckBox.AutoSize = true;
         this.PlotToFileCheckBox.Location = new System.Drawing.Point(241, 18);
         this.PlotToFileCheckBox.Name = Support.StringTable.GetCodePage(4182);
         this.PlotToFileCheckBox.Size = new System.Drawing.Size(84, 16);
         this.PlotToFileCheckBox.TabIndex = 12;
         this.PlotToFileCheckBox.Text = DecodeUtf32Text23();
         this.PlotToFileCheckBox.UseVisualStyleBackColor = true;
         // CheckedChanged fires both when the user toggles the box and when code sets Checked. It
         // does not fire when code assigns the same value again.
         this.PlotToFileCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick4);
         // 
         // ErrorLabel
         // 
         this.ErrorLabel.AutoSize = true;
         this.ErrorLabel.Location = new System.Drawing.Point(16, 17);
         this.ErrorLabel.Name = Support.StringTable.GetCodePage(4204);
         this.ErrorLabel.Size = new System.Drawing.Size(59, 12);
         this.ErrorLabel.TabIndex = 10;
         this.ErrorLabel.Text = DecodeUtf8Text8();
         // 
         // SortLabel
         // 
         this.SortLabel.AutoSize = true;
         this.SortLabel.Location = new System.Drawing.Point(16, 43);
         this.SortLabel.Name = Support.StringTable.GetCodePage(4228);
         this.SortLabel.Size = new System.Drawing.Size(59, 12);
         this.SortLabel.TabIndex = 11;
         this.SortLabel.Text = DecodeLegacyShortText();
         // 
         // LocationComboBox
         // 
         this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         // This list starts disabled. It cannot be opened or focused until something sets Enabled
         // to true.
         this.LocationComboBox.Enabled = false;
         this.LocationComboBox.FormattingEnabled = true;
         // These items are added in a fixed order. Code that reads SelectedIndex depends on that
         // order, so inserting an item shifts the meaning of every index after it.
         this.LocationComboBox.Items.AddRange(new object[] {
            DecodeUtf32Text37(),
            DecodeUtf7Text27(),
            DecodeLegacyTinyText(),
            DecodeUtf32Text4(),
            DecodeUtf32Text58()});
         this.LocationComboBox.Location = new System.Drawing.Point(81, 40);
         this.LocationComboBox.Name = Support.StringTable.GetCodePage(4252);
         this.LocationComboBox.Size = new System.Drawing.Size(130, 20);
         this.LocationComboBox.TabIndex = 10;
         // SelectionChangeCommitted fires only when the user picks an item. Setting SelectedIndex
         // from code does not raise it, unlike SelectedIndexChanged.
         this.LocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnViewportToggled);
         // 
         // ShadePlotCombo
         // 
         this.ShadePlotCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         // This list also starts disabled, and it has no selection handler of its own.
         this.ShadePlotCombo.Enabled = false;
         this.ShadePlotCombo.FormattingEnabled = true;
         // The two items are read by position. Their order must stay in step with the code that
         // reads the selection.
         this.ShadePlotCombo.Items.AddRange(new object[] {
            DecodeUtf7Text22(),
            DecodeUtf32Text63()});
         this.ShadePlotCombo.Location = new System.Drawing.Point(81, 14);
         this.ShadePlotCombo.Name = Support.StringTable.GetCodePage(4276);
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
         this.ScopeGroup.Name = Support.StringTable.GetCodePage(4300);
         this.ScopeGroup.Size = new System.Drawing.Size(348, 85);
         this.ScopeGroup.TabIndex = 5;
         this.ScopeGroup.TabStop = false;
         this.ScopeGroup.Text = DecodeLegacyByteText();
         // 
         // PreviewPanel
         // 
         this.PreviewPanel.Location = new System.Drawing.Point(250, 12);
         this.PreviewPanel.Name = Support.StringTable.GetCodePage(4324);
         this.PreviewPanel.Size = new System.Drawing.Size(67, 67);
         this.PreviewPanel.TabIndex = 10;
         // One panel carries three handlers: click, paint and hover. The paint handler runs on
         // every redraw, so it must not invalidate this same panel, or the panel would repaint in
         // a loop.
         this.PreviewPanel.Click += new System.EventHandler(this.OnColorSwatchClick);
         // A handler with the (object, EventArgs) signature can be bound to PaintEventHandler
         // through delegate contravariance. This only works while the handler keeps the base
         // EventArgs parameter type.
         this.PreviewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RelayPaintFooter);
         this.PreviewPanel.MouseHover += new System.EventHandler(this.OnColorSwatchHover);
         // 
         // PreviewPanel2
         // 
         this.PreviewPanel2.Location = new System.Drawing.Point(172, 12);
         this.PreviewPanel2.Name = Support.StringTable.GetCodePage(4348);
         this.PreviewPanel2.Size = new System.Drawing.Size(67, 67);
         this.PreviewPanel2.TabIndex = 9;
         // The same handler is attached to this panel's Paint and to the selection and checked
         // events below. It therefore receives PaintEventArgs from one source and plain EventArgs
         // from the others, so it must not cast its argument to PaintEventArgs.
         this.PreviewPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnLayerStateChanged);
         // 
         // ViewCombo
         // 
         this.ViewCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.ViewCombo.FormattingEnabled = true;
         // The order of these four items decides the index that each one maps to in code reading
         // SelectedIndex.
         this.ViewCombo.Items.AddRange(new object[] {
            DecodeUtf8Text2(),
            DecodeUtf32Text7(),
            DecodeLegacyText2(),
            DecodeViewText4()});
         this.ViewCombo.Location = new System.Drawing.Point(11, 59);
         this.ViewCombo.Name = Support.StringTable.GetCodePage(4372);
         this.ViewCombo.Size = new System.Drawing.Size(100, 20);
         this.ViewCombo.TabIndex = 5;
         // SelectedIndexChanged also fires when code sets SelectedIndex, so this handler runs
         // during programmatic setup as well as on user picks.
         this.ViewCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayerStateChanged);
         // 
         // LandscapeRadio
         // 
         this.LandscapeRadio.AutoSize = true;
         this.LandscapeRadio.Location = new System.Drawing.Point(11, 37);
         this.LandscapeRadio.Name = Support.StringTable.GetCodePage(4396);
         this.LandscapeRadio.Size = new System.Drawing.Size(71, 16);
         this.LandscapeRadio.TabIndex = 1;
         this.LandscapeRadio.Text = DecodeLegacyShortText2();
         this.LandscapeRadio.UseVisualStyleBackColor = true;
         // Radio buttons that share a parent container are mutually exclusive. Checking this one
         // unchecks DefaultModeRadio, and both then raise CheckedChanged.
         this.LandscapeRadio.CheckedChanged += new System.EventHandler(this.RelayEditEnd);
         // 
         // DefaultModeRadio
         // 
         this.DefaultModeRadio.AutoSize = true;
         // This radio starts checked, so the group always has exactly one selection from the
         // moment the form opens.
         this.DefaultModeRadio.Checked = true;
         this.DefaultModeRadio.Location = new System.Drawing.Point(11, 20);
         this.DefaultModeRadio.Name = Support.StringTable.GetCodePage(4420);
         this.DefaultModeRadio.Size = new System.Drawing.Size(71, 16);
         this.DefaultModeRadio.TabIndex = 0;
         // Only the checked radio of a group has TabStop set. Tabbing into the group therefore
         // lands on the current choice.
         this.DefaultModeRadio.TabStop = true;
         this.DefaultModeRadio.Text = DecodeUtf8Text34();
         this.DefaultModeRadio.UseVisualStyleBackColor = true;
         // This handler runs twice for a single switch between the two radios: once for the one
         // being unchecked and once for the one being checked.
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
         this.MappingGroup.Name = Support.StringTable.GetCodePage(4444);
         this.MappingGroup.Size = new System.Drawing.Size(348, 67);
         this.MappingGroup.TabIndex = 7;
         this.MappingGroup.TabStop = false;
         this.MappingGroup.Text = DecodeUtf32Text85();
         // 
         // ModeCombo
         // 
         this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.ModeCombo.FormattingEnabled = true;
         // The order of these two entries fixes what index 0 and index 1 mean to the handler.
         this.ModeCombo.Items.AddRange(new object[] {
            DecodeUtf8Text44(),
            DecodeLegacyShortText3()});
         this.ModeCombo.Location = new System.Drawing.Point(51, 26);
         this.ModeCombo.Name = Support.StringTable.GetCodePage(4468);
         this.ModeCombo.Size = new System.Drawing.Size(50, 20);
         this.ModeCombo.TabIndex = 8;
         // The handler also runs when code changes SelectedIndex, not only when the user picks an
         // entry.
         this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFifteenthClick);
         // 
         // NoteLabel
         // 
         this.NoteLabel.AutoSize = true;
         this.NoteLabel.Location = new System.Drawing.Point(10, 30);
         this.NoteLabel.Name = Support.StringTable.GetCodePage(4492);
         this.NoteLabel.Size = new System.Drawing.Size(35, 12);
         this.NoteLabel.TabIndex = 7;
         this.NoteLabel.Text = DecodeLegacyShortText4();
         // 
         // AllowCustomCheck
         // 
         this.AllowCustomCheck.AutoSize = true;
         // Checked and CheckState are both set so the two properties agree. For a two-state box,
         // Checked true corresponds to CheckState.Checked.
         this.AllowCustomCheck.Checked = true;
         this.AllowCustomCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AllowCustomCheck.Location = new System.Drawing.Point(241, 28);
         this.AllowCustomCheck.Name = Support.StringTable.GetCodePage(4516);
         this.AllowCustomCheck.Size = new System.Drawing.Size(72, 16);
         this.AllowCustomCheck.TabIndex = 6;
         this.AllowCustomCheck.Text = DecodeLegacyText42();
         this.AllowCustomCheck.UseVisualStyleBackColor = true;
         // This box starts checked, so the handler does not run for that initial state. It runs
         // only on a later change.
         this.AllowCustomCheck.CheckedChanged += new System.EventHandler(this.OnRangeEnabledChanged);
         // 
         // CaptionLabel
         // 
         this.CaptionLabel.AutoSize = true;
         this.CaptionLabel.Location = new System.Drawing.Point(197, 42);
         this.CaptionLabel.Name = Support.StringTable.GetCodePage(4540);
         this.CaptionLabel.Size = new System.Drawing.Size(29, 12);
         this.CaptionLabel.TabIndex = 5;
         this.CaptionLabel.Text = DecodeLegacyText5();
         // 
         // CustomScaleLabel
         // 
         this.CustomScaleLabel.AutoSize = true;
         this.CustomScaleLabel.Location = new System.Drawing.Point(197, 17);
         this.CustomScaleLabel.Name = Support.StringTable.GetCodePage(4564);
         this.CustomScaleLabel.Size = new System.Drawing.Size(29, 12);
         this.CustomScaleLabel.TabIndex = 4;
         this.CustomScaleLabel.Text = DecodeUtf8Text53();
         // 
         // LabelTextBox
         // 
         this.LabelTextBox.Enabled = false;
         this.LabelTextBox.Location = new System.Drawing.Point(143, 39);
         this.LabelTextBox.Name = Support.StringTable.GetCodePage(4588);
         this.LabelTextBox.Size = new System.Drawing.Size(50, 21);
         this.LabelTextBox.TabIndex = 3;
         // A starting value is assigned before the TextChanged handler is attached. Assigning Text
         // here therefore does not call OnRangeToChanged.
         this.LabelTextBox.Text = DecodeLegacyShortText5();
         this.LabelTextBox.TextChanged += new System.EventHandler(this.OnRangeToChanged);
         // Validating runs when focus leaves the box for a control whose CausesValidation is true.
         // Setting e.Cancel in the handler keeps focus in the box.
         this.LabelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnRangeToValidating);
         // 
         // NameTextBox2
         // 
         this.NameTextBox2.Enabled = false;
         this.NameTextBox2.Location = new System.Drawing.Point(143, 14);
         this.NameTextBox2.Name = Support.StringTable.GetCodePage(4612);
         this.NameTextBox2.Size = new System.Drawing.Size(50, 21);
         this.NameTextBox2.TabIndex = 2;
         // As with the box above, the initial text is set before the handlers are attached, so no
         // change or validation runs during construction.
         this.NameTextBox2.Text = DecodeLegacyText62();
         this.NameTextBox2.TextChanged += new System.EventHandler(this.OnRangeFromChanged);
         this.NameTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingName);
         // 
         // DescriptionLabel
         // 
         this.DescriptionLabel.AutoSize = true;
         this.DescriptionLabel.Location = new System.Drawing.Point(104, 42);
         this.DescriptionLabel.Name = Support.StringTable.GetCodePage(4636);
         this.DescriptionLabel.Size = new System.Drawing.Size(35, 12);
         this.DescriptionLabel.TabIndex = 1;
         this.DescriptionLabel.Text = DecodeLegacyShortText6();
         // TopRight alignment keeps the label text against the right edge, next to the box that
         // follows it.
         this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // TitleLabel
         // 
         this.TitleLabel.AutoSize = true;
         this.TitleLabel.Location = new System.Drawing.Point(104, 15);
         this.TitleLabel.Name = Support.StringTable.GetCodePage(4660);
         this.TitleLabel.Size = new System.Drawing.Size(35, 12);
         this.TitleLabel.TabIndex = 0;
         this.TitleLabel.Text = DecodeLegacyText72();
         this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // LineTypeGroup
         // 
         this.LineTypeGroup.Controls.Add(this.ApplyScaleCheck);
         this.LineTypeGroup.Controls.Add(this.PrintLabel);
         this.LineTypeGroup.Controls.Add(this.AutoSaveCheck);
         this.LineTypeGroup.Controls.Add(this.CopiesNumeric);
         this.LineTypeGroup.Location = new System.Drawing.Point(360, 286);
         this.LineTypeGroup.Name = Support.StringTable.GetCodePage(4684);
         this.LineTypeGroup.Size = new System.Drawing.Size(348, 67);
         this.LineTypeGroup.TabIndex = 6;
         this.LineTypeGroup.TabStop = false;
         this.LineTypeGroup.Text = DecodeLegacyText8();
         // 
         // ApplyScaleCheck
         // 
         this.ApplyScaleCheck.AutoSize = true;
         // This box starts checked and has no handler. Its state is only read, never reacted to
         // when it changes.
         this.ApplyScaleCheck.Checked = true;
         this.ApplyScaleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.ApplyScaleCheck.Location = new System.Drawing.Point(245, 42);
         this.ApplyScaleCheck.Name = Support.StringTable.GetCodePage(4708);
         this.ApplyScaleCheck.Size = new System.Drawing.Size(72, 16);
         this.ApplyScaleCheck.TabIndex = 3;
         this.ApplyScaleCheck.Text = DecodeLegacyShortText7();
         this.ApplyScaleCheck.UseVisualStyleBackColor = true;
         // 
         // PrintLabel
         // 
         this.PrintLabel.AutoSize = true;
         this.PrintLabel.Location = new System.Drawing.Point(183, 15);
         this.PrintLabel.Name = Support.StringTable.GetCodePage(4732);
         this.PrintLabel.Size = new System.Drawing.Size(59, 12);
         this.PrintLabel.TabIndex = 2;
         this.PrintLabel.Text = DecodeUtf8Text65();
         // 
         // AutoSaveCheck
         // 
         this.AutoSaveCheck.AutoSize = true;
         this.AutoSaveCheck.Location = new System.Drawing.Point(11, 28);
         this.AutoSaveCheck.Name = Support.StringTable.GetCodePage(4756);
         this.AutoSaveCheck.Size = new System.Drawing.Size(108, 16);
         this.AutoSaveCheck.TabIndex = 3;
         this.AutoSaveCheck.Text = DecodeLegacyText9();
         this.AutoSaveCheck.UseVisualStyleBackColor = true;
         // 
         // CopiesNumeric
         // 
         this.CopiesNumeric.Location = new System.Drawing.Point(248, 13);
         // The decimal is built from four ints: low, middle and high 32 bits, then the scale and
         // sign flags. {1, 0, 0, 0} is the value 1. Minimum is set before Value, so a copies value
         // of 1 is the lowest accepted.
         this.CopiesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.CopiesNumeric.Name = Support.StringTable.GetCodePage(4780);
         this.CopiesNumeric.Size = new System.Drawing.Size(50, 21);
         this.CopiesNumeric.TabIndex = 0;
         // Between BeginInit and EndInit, NumericUpDown postpones checking Value against Minimum
         // and Maximum. The order of these property assignments therefore cannot cause an
         // out-of-range error during setup.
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
         this.ColorGroup.Name = Support.StringTable.GetCodePage(4804);
         this.ColorGroup.Size = new System.Drawing.Size(348, 67);
         this.ColorGroup.TabIndex = 4;
         this.ColorGroup.TabStop = false;
         this.ColorGroup.Text = DecodeUtf32Text93();
         // 
         // BrowseButton3
         // 
         this.BrowseButton3.Image = global::QuickPlot.Properties.Resources.SelectObject;
         this.BrowseButton3.Location = new System.Drawing.Point(248, 24);
         this.BrowseButton3.Name = Support.StringTable.GetCodePage(4828);
         this.BrowseButton3.Size = new System.Drawing.Size(23, 23);
         this.BrowseButton3.TabIndex = 2;
         this.BrowseButton3.UseVisualStyleBackColor = true;
         this.BrowseButton3.Click += new System.EventHandler(this.OnPreferencesClick);
         // 
         // CustomRadio
         // 
         this.CustomRadio.AutoSize = true;
         this.CustomRadio.Location = new System.Drawing.Point(171, 28);
         this.CustomRadio.Name = Support.StringTable.GetCodePage(4852);
         this.CustomRadio.Size = new System.Drawing.Size(71, 16);
         this.CustomRadio.TabIndex = 1;
         this.CustomRadio.Text = DecodeUtf8Text74();
         this.CustomRadio.UseVisualStyleBackColor = true;
         // The same rule applies here: unchecking this radio when StandardRadio is picked also
         // raises this handler.
         this.CustomRadio.CheckedChanged += new System.EventHandler(this.OnAddFolderClick);
         // 
         // StandardRadio
         // 
         this.StandardRadio.AutoSize = true;
         // StandardRadio has no handler. Changes to the pair are seen only through CustomRadio's
         // CheckedChanged, which fires whichever of the two the user clicks.
         this.StandardRadio.Checked = true;
         this.StandardRadio.Location = new System.Drawing.Point(11, 28);
         this.StandardRadio.Name = Support.StringTable.GetCodePage(4876);
         this.StandardRadio.Size = new System.Drawing.Size(71, 16);
         this.StandardRadio.TabIndex = 0;
         this.StandardRadio.TabStop = true;
         this.StandardRadio.Text = DecodeUtf32Text107();
         this.StandardRadio.UseVisualStyleBackColor = true;
         // 
         // FilterGroup
         // 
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
         this.FilterGroup.Text = DecodeUtf8Text85();
         // 
         // MultiFrameCheck
         // 
         this.MultiFrameCheck.AutoSize = true;
         // This box starts checked, and the radio handler is shared with it. Code in
         // OnTitleChanged4 cannot assume the sender is a radio.
         this.MultiFrameCheck.Checked = true;
         this.MultiFrameCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.MultiFrameCheck.Location = new System.Drawing.Point(11, 86);
         this.MultiFrameCheck.Name = Support.StringTable.GetCodePage(4924);
         this.MultiFrameCheck.Size = new System.Drawing.Size(126, 16);
         this.MultiFrameCheck.TabIndex = 14;
         this.MultiFrameCheck.Text = DecodeUtf32Text112();
         this.MultiFrameCheck.UseVisualStyleBackColor = true;
         // Four controls raise this one handler: the three space radios and this checkbox. A
         // single radio switch calls it twice, once for each radio whose state flips.
         this.MultiFrameCheck.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
         // 
         // AllLayersRadio
         // 
         this.AllLayersRadio.AutoSize = true;
         this.AllLayersRadio.Location = new System.Drawing.Point(11, 60);
         this.AllLayersRadio.Name = Support.StringTable.GetCodePage(4948);
         this.AllLayersRadio.Size = new System.Drawing.Size(131, 16);
         this.AllLayersRadio.TabIndex = 13;
         this.AllLayersRadio.Text = DecodeUtf32Text124();
         this.AllLayersRadio.UseVisualStyleBackColor = true;
         this.AllLayersRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
         // 
         // PaperSpaceRadio
         // 
         this.PaperSpaceRadio.AutoSize = true;
         this.PaperSpaceRadio.Location = new System.Drawing.Point(11, 40);
         this.PaperSpaceRadio.Name = Support.StringTable.GetCodePage(4972);
         this.PaperSpaceRadio.Size = new System.Drawing.Size(125, 16);
         this.PaperSpaceRadio.TabIndex = 12;
         this.PaperSpaceRadio.Text = DecodeLegacyText10();
         this.PaperSpaceRadio.UseVisualStyleBackColor = true;
         this.PaperSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
         // 
         // ModelSpaceRadio
         // 
         this.ModelSpaceRadio.AutoSize = true;
         // ModelSpaceRadio starts checked, so the group begins with one selection out of the
         // three.
         this.ModelSpaceRadio.Checked = true;
         this.ModelSpaceRadio.Location = new System.Drawing.Point(11, 20);
         this.ModelSpaceRadio.Name = Support.StringTable.GetCodePage(4996);
         this.ModelSpaceRadio.Size = new System.Drawing.Size(71, 16);
         this.ModelSpaceRadio.TabIndex = 11;
         this.ModelSpaceRadio.TabStop = true;
         this.ModelSpaceRadio.Text = DecodeUtf7Text32();
         this.ModelSpaceRadio.UseVisualStyleBackColor = true;
         this.ModelSpaceRadio.CheckedChanged += new System.EventHandler(this.OnTitleChanged4);
         // 
         // FramePreview
         // 
         this.FramePreview.Image = global::QuickPlot.Properties.Resources.SpaceModelMultiFrame;
         this.FramePreview.Location = new System.Drawing.Point(172, 19);
         this.FramePreview.Name = Support.StringTable.GetCodePage(5020);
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
         this.ExtraGroup.Name = Support.StringTable.GetCodePage(5044);
         this.ExtraGroup.Size = new System.Drawing.Size(348, 110);
         this.ExtraGroup.TabIndex = 0;
         this.ExtraGroup.TabStop = false;
         this.ExtraGroup.Text = DecodeUtf7Text42();
         // 
         // MoveDownButton
         // 
         this.MoveDownButton.Image = global::QuickPlot.Properties.Resources.PageSetup;
         this.MoveDownButton.Location = new System.Drawing.Point(297, 17);
         this.MoveDownButton.Name = Support.StringTable.GetCodePage(5068);
         this.MoveDownButton.Size = new System.Drawing.Size(23, 23);
         this.MoveDownButton.TabIndex = 7;
         this.MoveDownButton.UseVisualStyleBackColor = true;
         // The handler is attached through Click, so it runs on a mouse click and also on Space or
         // Enter when the button has focus.
         this.MoveDownButton.Click += new System.EventHandler(this.OnAnimateChanged);
         // 
         // RefreshButton
         // 
         this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject(DecodeUtf7Text53())));
         this.RefreshButton.Location = new System.Drawing.Point(297, 80);
         this.RefreshButton.Name = Support.StringTable.GetCodePage(5092);
         this.RefreshButton.Size = new System.Drawing.Size(23, 23);
         this.RefreshButton.TabIndex = 6;
         this.RefreshButton.UseVisualStyleBackColor = true;
         this.RefreshButton.Click += new System.EventHandler(this.OnWindowLoadClick);
         // 
         // LanguageCombo
         // 
         this.LanguageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.LanguageCombo.FormattingEnabled = true;
         // This list has no items here. It must be filled at run time before the user can choose
         // anything.
         this.LanguageCombo.Location = new System.Drawing.Point(81, 82);
         this.LanguageCombo.Name = Support.StringTable.GetCodePage(5116);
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
         this.CategoryComboBox.Name = Support.StringTable.GetCodePage(5140);
         this.CategoryComboBox.Size = new System.Drawing.Size(210, 20);
         this.CategoryComboBox.TabIndex = 4;
         // Both a selection handler and a Validating handler are attached. Validating runs when
         // focus leaves this list, after any selection changes already made.
         this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.ForwardActivatedEvent);
         this.CategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleValidatingCancel);
         // 
         // TypeComboBox
         // 
         this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.TypeComboBox.FormattingEnabled = true;
         this.TypeComboBox.Location = new System.Drawing.Point(81, 19);
         this.TypeComboBox.Name = Support.StringTable.GetCodePage(5164);
         this.TypeComboBox.Size = new System.Drawing.Size(210, 20);
         this.TypeComboBox.TabIndex = 3;
         // The printer list drives other choices through this handler. It also runs when code sets
         // SelectedIndex while filling the list.
         this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPrinterChanged);
         // Setting e.Cancel in this handler keeps focus on the list. Buttons with CausesValidation
         // false can still be clicked while it is in that state.
         this.TypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleOwnerValidating);
         // 
         // PrefixLabel
         // 
         this.PrefixLabel.AutoSize = true;
         this.PrefixLabel.Location = new System.Drawing.Point(16, 85);
         this.PrefixLabel.Name = Support.StringTable.GetCodePage(5188);
         this.PrefixLabel.Size = new System.Drawing.Size(59, 12);
         this.PrefixLabel.TabIndex = 2;
         this.PrefixLabel.Text = DecodeCodePageString1();
         // 
         // SizeLabel
         // 
         this.SizeLabel.AutoSize = true;
         this.SizeLabel.Location = new System.Drawing.Point(16, 53);
         this.SizeLabel.Name = Support.StringTable.GetCodePage(5212);
         this.SizeLabel.Size = new System.Drawing.Size(59, 12);
         this.SizeLabel.TabIndex = 1;
         this.SizeLabel.Text = DecodeUtf7String1();
         // 
         // StatusLabel3
         // 
         this.StatusLabel3.AutoSize = true;
         this.StatusLabel3.Location = new System.Drawing.Point(28, 22);
         this.StatusLabel3.Name = Support.StringTable.GetCodePage(5236);
         this.StatusLabel3.Size = new System.Drawing.Size(47, 12);
         this.StatusLabel3.TabIndex = 0;
         this.StatusLabel3.Text = DecodeUtf7String2();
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
         this.PathGroup.Location = new System.Drawing.Point(6, 122);
         this.PathGroup.Name = Support.StringTable.GetCodePage(5260);
         this.PathGroup.Size = new System.Drawing.Size(348, 85);
         this.PathGroup.TabIndex = 1;
         this.PathGroup.TabStop = false;
         this.PathGroup.Text = DecodeUtf7String3();
         // 
         // AuthorLabel
         // 
         this.AuthorLabel.AutoSize = true;
         this.AuthorLabel.Location = new System.Drawing.Point(295, 50);
         this.AuthorLabel.Name = Support.StringTable.GetCodePage(5284);
         this.AuthorLabel.Size = new System.Drawing.Size(29, 12);
         this.AuthorLabel.TabIndex = 13;
         this.AuthorLabel.Text = DecodeUtf32String1();
         // 
         // CloseButton
         // 
         this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(DecodeCodePageString2())));
         this.CloseButton.Location = new System.Drawing.Point(297, 17);
         this.CloseButton.Name = Support.StringTable.GetCodePage(5308);
         this.CloseButton.Size = new System.Drawing.Size(23, 23);
         this.CloseButton.TabIndex = 6;
         this.CloseButton.UseVisualStyleBackColor = true;
         this.CloseButton.Click += new System.EventHandler(this.HandleMouseClick);
         // 
         // AmountTextBox
         // 
         this.AmountTextBox.Location = new System.Drawing.Point(236, 47);
         this.AmountTextBox.Name = Support.StringTable.GetCodePage(5332);
         this.AmountTextBox.Size = new System.Drawing.Size(55, 21);
         this.AmountTextBox.TabIndex = 12;
         this.AmountTextBox.Text = DecodeUtf7String4();
         // The text is assigned before the handlers are attached, so the starting value does not
         // trigger OnModeChanged5 or validation.
         this.AmountTextBox.TextChanged += new System.EventHandler(this.OnModeChanged5);
         this.AmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.HandleKeyValidating2);
         // 
         // FooterLabel
         // 
         this.FooterLabel.AutoSize = true;
         this.FooterLabel.Location = new System.Drawing.Point(219, 50);
         this.FooterLabel.Name = Support.StringTable.GetCodePage(5356);
         this.FooterLabel.Size = new System.Drawing.Size(11, 12);
         this.FooterLabel.TabIndex = 11;
         this.FooterLabel.Text = DecodeCodePageString3();
         // 
         // WidthTextBox
         // 
         this.WidthTextBox.Location = new System.Drawing.Point(81, 47);
         this.WidthTextBox.Name = Support.StringTable.GetCodePage(5380);
         this.WidthTextBox.Size = new System.Drawing.Size(55, 21);
         this.WidthTextBox.TabIndex = 9;
         this.WidthTextBox.Text = DecodeUtf8String1();
         // This follows the same pattern: the starting text is set first, then the change and
         // validation handlers are attached.
         this.WidthTextBox.TextChanged += new System.EventHandler(this.OnWidthTextChanged);
         this.WidthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnWidthValidating);
         // 
         // PaperUnitsCombo
         // 
         this.PaperUnitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.PaperUnitsCombo.FormattingEnabled = true;
         // The two unit entries are read by index. Swapping them would swap the meaning of every
         // stored unit choice.
         this.PaperUnitsCombo.Items.AddRange(new object[] {
            DecodeCodePageString4(),
            DecodeUtf32String2()});
         this.PaperUnitsCombo.Location = new System.Drawing.Point(151, 47);
         this.PaperUnitsCombo.Name = Support.StringTable.GetCodePage(5404);
         this.PaperUnitsCombo.Size = new System.Drawing.Size(60, 20);
         this.PaperUnitsCombo.TabIndex = 8;
         // This handler also fires if code sets SelectedIndex, for example when restoring saved
         // settings.
         this.PaperUnitsCombo.SelectedIndexChanged += new System.EventHandler(this.HandleTwentyEighthClick);
         // 
         // ModeComboBox
         // 
         this.ModeComboBox.DropDownHeight = 212;
         this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.ModeComboBox.FormattingEnabled = true;
         this.ModeComboBox.IntegralHeight = false;
         // There are 21 entries, and their order fixes the index each one maps to. Code reading
         // SelectedIndex expects this exact sequence.
         this.ModeComboBox.Items.AddRange(new object[] {
            DecodeUtf32String3(),
            DecodeCodePageString5(),
            DecodeCodePageString6(),
            DecodeModeItemText4(),
            DecodeCodePageString7(),
            DecodeCodePageString8(),
            DecodeModeItemText7(),
            DecodeCodePageString10(),
            DecodeCodePageString11(),
            DecodeCodePageString12(),
            DecodeUtf7String6(),
            DecodeUtf7String7(),
            DecodeCodePageString13(),
            DecodeUtf32String4(),
            DecodeUtf32String5(),
            DecodeUtf8String2(),
            DecodeUtf32String6(),
            DecodeUtf7String8(),
            DecodeUtf32String7(),
            DecodeCodePageString14(),
            DecodeCodePageString15()});
         this.ModeComboBox.Location = new System.Drawing.Point(81, 19);
         this.ModeComboBox.Name = Support.StringTable.GetCodePage(5428);
         this.ModeComboBox.Size = new System.Drawing.Size(210, 20);
         this.ModeComboBox.TabIndex = 7;
         this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged10);
         // 
         // CustomScaleLabel2
         // 
         this.CustomScaleLabel2.AutoSize = true;
         this.CustomScaleLabel2.Location = new System.Drawing.Point(40, 22);
         this.CustomScaleLabel2.Name = Support.StringTable.GetCodePage(5452);
         this.CustomScaleLabel2.Size = new System.Drawing.Size(35, 12);
         this.CustomScaleLabel2.TabIndex = 6;
         this.CustomScaleLabel2.Text = DecodeCodePageString16();
         // 
         // OptionsTab
         // 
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
         this.OptionsTab.Text = DecodeCodePageString17();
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
         this.OptionsGroup.Name = Support.StringTable.GetCodePage(5500);
         this.OptionsGroup.Size = new System.Drawing.Size(348, 101);
         this.OptionsGroup.TabIndex = 8;
         this.OptionsGroup.TabStop = false;
         this.OptionsGroup.Text = DecodeCodePageString18();
         // 
         // EnableScale
         // 
         this.EnableScale.AutoSize = true;
         this.EnableScale.Location = new System.Drawing.Point(32, 75);
         this.EnableScale.Name = Support.StringTable.GetCodePage(5524);
         this.EnableScale.Size = new System.Drawing.Size(102, 16);
         this.EnableScale.TabIndex = 3;
         this.EnableScale.Text = DecodeUtf32String8();
         this.EnableScale.UseVisualStyleBackColor = true;
         // This checkbox starts unchecked. Its handler runs the first time the user ticks it.
         this.EnableScale.CheckedChanged += new System.EventHandler(this.OnOrientationChanged12);
         // 
         // ScaleLabel
         // 
         this.ScaleLabel.AutoSize = true;
         this.ScaleLabel.Location = new System.Drawing.Point(206, 76);
         this.ScaleLabel.Name = Support.StringTable.GetCodePage(5548);
         this.ScaleLabel.Size = new System.Drawing.Size(23, 12);
         this.ScaleLabel.TabIndex = 2;
         this.ScaleLabel.Text = DecodeCodePageString19();
         // 
         // PreviewLabel
         // 
         this.PreviewLabel.AutoSize = true;
         this.PreviewLabel.Location = new System.Drawing.Point(206, 49);
         this.PreviewLabel.Name = Support.StringTable.GetCodePage(5572);
         this.PreviewLabel.Size = new System.Drawing.Size(11, 12);
         this.PreviewLabel.TabIndex = 2;
         this.PreviewLabel.Text = DecodeUtf32String9();
         // 
         // WidthLabel
         // 
         this.WidthLabel.AutoSize = true;
         this.WidthLabel.Location = new System.Drawing.Point(206, 22);
         this.WidthLabel.Name = Support.StringTable.GetCodePage(5596);
         this.WidthLabel.Size = new System.Drawing.Size(11, 12);
         this.WidthLabel.TabIndex = 2;
         this.WidthLabel.Text = DecodeUtf8String3();
         // 
         // ScaleNumeric
         // 
         this.ScaleNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
         this.ScaleNumeric.Location = new System.Drawing.Point(140, 74);
         // Maximum is set before Value. Because of the BeginInit block, the order would not matter
         // anyway.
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
         // 
         // OffsetYNumeric
         // 
         this.OffsetYNumeric.Location = new System.Drawing.Point(140, 47);
         // Only Maximum is set, so the range is 0 to 10 with the default step of 1. The starting
         // value is 1.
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
         // 
         // ScaleFactorNumeric
         // 
         this.ScaleFactorNumeric.Location = new System.Drawing.Point(140, 20);
         // This has the same range as the control above: 0 to 10, starting at 1.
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
         // 
         // ProfileLabel
         // 
         this.ProfileLabel.AutoSize = true;
         this.ProfileLabel.Location = new System.Drawing.Point(51, 49);
         this.ProfileLabel.Name = Support.StringTable.GetCodePage(5692);
         this.ProfileLabel.Size = new System.Drawing.Size(83, 12);
         this.ProfileLabel.TabIndex = 0;
         this.ProfileLabel.Text = DecodeUtf8String4();
         // 
         // TitleLabel2
         // 
         this.TitleLabel2.AutoSize = true;
         this.TitleLabel2.Location = new System.Drawing.Point(51, 22);
         this.TitleLabel2.Name = Support.StringTable.GetCodePage(5716);
         this.TitleLabel2.Size = new System.Drawing.Size(83, 12);
         this.TitleLabel2.TabIndex = 0;
         this.TitleLabel2.Text = DecodeUtf32String10();
         // 
         // SpacingGroup
         // 
         this.SpacingGroup.Controls.Add(this.MinimizeToTrayCheck);
         this.SpacingGroup.Controls.Add(this.AmountBox);
         this.SpacingGroup.Location = new System.Drawing.Point(360, 199);
         this.SpacingGroup.Name = Support.StringTable.GetCodePage(5740);
         this.SpacingGroup.Size = new System.Drawing.Size(348, 47);
         this.SpacingGroup.TabIndex = 7;
         this.SpacingGroup.TabStop = false;
         this.SpacingGroup.Text = DecodeCodePageString20();
         // 
         // MinimizeToTrayCheck
         // 
         this.MinimizeToTrayCheck.AutoSize = true;
         this.MinimizeToTrayCheck.Location = new System.Drawing.Point(10, 22);
         this.MinimizeToTrayCheck.Name = Support.StringTable.GetCodePage(5764);
         this.MinimizeToTrayCheck.Size = new System.Drawing.Size(126, 16);
         this.MinimizeToTrayCheck.TabIndex = 1;
         this.MinimizeToTrayCheck.Text = DecodeSpacingCheckText();
         this.MinimizeToTrayCheck.UseVisualStyleBackColor = true;
         // This checkbox's handler is the only thing attached in the group. The text box next to
         // it starts disabled.
         this.MinimizeToTrayCheck.CheckedChanged += new System.EventHandler(this.OnSelectionActivated);
         // 
         // AmountBox
         // 
         this.AmountBox.Enabled = false;
         this.AmountBox.Location = new System.Drawing.Point(140, 20);
         this.AmountBox.Name = Support.StringTable.GetCodePage(5788);
         this.AmountBox.Size = new System.Drawing.Size(60, 21);
         this.AmountBox.TabIndex = 0;
         this.AmountBox.Text = DecodeUtf32String11();
         this.AmountBox.TextChanged += new System.EventHandler(this.OnSpacingTextChanged);
         this.AmountBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLookupEntry);
         // 
         // LayerGroup
         // 
         this.LayerGroup.Controls.Add(this.LayerOptionCheck);
         this.LayerGroup.Controls.Add(this.AllowTelemetry);
         this.LayerGroup.Controls.Add(this.ConfirmCheck);
         this.LayerGroup.Controls.Add(this.AllowRemote);
         this.LayerGroup.Location = new System.Drawing.Point(360, 127);
         this.LayerGroup.Name = Support.StringTable.GetCodePage(5812);
         this.LayerGroup.Size = new System.Drawing.Size(348, 66);
         this.LayerGroup.TabIndex = 6;
         this.LayerGroup.TabStop = false;
         this.LayerGroup.Text = DecodeUtf8String5();
         // 
         // LayerOptionCheck
         // 
         this.LayerOptionCheck.AutoSize = true;
         this.LayerOptionCheck.Location = new System.Drawing.Point(10, 44);
         this.LayerOptionCheck.Name = Support.StringTable.GetCodePage(5836);
         this.LayerOptionCheck.Size = new System.Drawing.Size(60, 16);
         this.LayerOptionCheck.TabIndex = 5;
         this.LayerOptionCheck.Text = DecodeCodePageString22();
         this.LayerOptionCheck.UseVisualStyleBackColor = true;
         // 
         // AllowTelemetry
         // 
         this.AllowTelemetry.AutoSize = true;
         // These two boxes in the group start checked and the other two start unchecked. None of
         // the four has a handler, so their states are only read.
         this.AllowTelemetry.Checked = true;
         this.AllowTelemetry.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AllowTelemetry.Location = new System.Drawing.Point(140, 22);
         this.AllowTelemetry.Name = Support.StringTable.GetCodePage(5860);
         this.AllowTelemetry.Size = new System.Drawing.Size(60, 16);
         this.AllowTelemetry.TabIndex = 4;
         this.AllowTelemetry.Text = DecodeUtf7String9();
         this.AllowTelemetry.UseVisualStyleBackColor = true;
         // 
         // ConfirmCheck
         // 
         this.ConfirmCheck.AutoSize = true;
         this.ConfirmCheck.Location = new System.Drawing.Point(140, 44);
         this.ConfirmCheck.Name = Support.StringTable.GetCodePage(5884);
         this.ConfirmCheck.Size = new System.Drawing.Size(84, 16);
         this.ConfirmCheck.TabIndex = 3;
         this.ConfirmCheck.Text = DecodeCodePageString23();
         this.ConfirmCheck.UseVisualStyleBackColor = true;
         // 
         // AllowRemote
         // 
         this.AllowRemote.AutoSize = true;
         this.AllowRemote.Checked = true;
         this.AllowRemote.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AllowRemote.Location = new System.Drawing.Point(10, 22);
         this.AllowRemote.Name = Support.StringTable.GetCodePage(5908);
         this.AllowRemote.Size = new System.Drawing.Size(60, 16);
         this.AllowRemote.TabIndex = 0;
         this.AllowRemote.Text = DecodeCodePageString24();
         this.AllowRemote.UseVisualStyleBackColor = true;
         // 
         // ListGroup
         // 
         this.ListGroup.Controls.Add(this.CaptionLabel2);
         // This checkbox shares the group with the three radios but is not part of their exclusive
         // set, because only radio buttons are grouped.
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
         this.ListGroup.Text = DecodeCodePageString25();
         // 
         // CaptionLabel2
         // 
         this.CaptionLabel2.AutoSize = true;
         this.CaptionLabel2.Location = new System.Drawing.Point(51, 91);
         this.CaptionLabel2.Name = Support.StringTable.GetCodePage(5956);
         this.CaptionLabel2.Size = new System.Drawing.Size(65, 12);
         this.CaptionLabel2.TabIndex = 12;
         this.CaptionLabel2.Text = DecodeCodePageString26();
         // 
         // MinimizeOnCloseCheck
         // 
         this.MinimizeOnCloseCheck.AutoSize = true;
         this.MinimizeOnCloseCheck.Location = new System.Drawing.Point(234, 20);
         this.MinimizeOnCloseCheck.Name = Support.StringTable.GetCodePage(5980);
         this.MinimizeOnCloseCheck.Size = new System.Drawing.Size(84, 28);
         this.MinimizeOnCloseCheck.TabIndex = 11;
         this.MinimizeOnCloseCheck.Text = DecodeCodePageString27();
         this.MinimizeOnCloseCheck.UseVisualStyleBackColor = true;
         // 
         // NameTextBox
         // 
         this.NameTextBox.Location = new System.Drawing.Point(140, 88);
         this.NameTextBox.Name = Support.StringTable.GetCodePage(6004);
         this.NameTextBox.Size = new System.Drawing.Size(60, 21);
         this.NameTextBox.TabIndex = 10;
         this.NameTextBox.Text = DecodeUtf32String12();
         this.NameTextBox.TextChanged += new System.EventHandler(this.OnLineWidthTextChanged);
         this.NameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateFieldEntry);
         // 
         // RatioBox
         // 
         this.RatioBox.Enabled = false;
         this.RatioBox.Location = new System.Drawing.Point(140, 61);
         this.RatioBox.Name = Support.StringTable.GetCodePage(6028);
         this.RatioBox.Size = new System.Drawing.Size(60, 21);
         this.RatioBox.TabIndex = 9;
         this.RatioBox.Text = DecodeCodePageString28();
         this.RatioBox.TextChanged += new System.EventHandler(this.OnDataReady);
         this.RatioBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingRelayJ);
         // 
         // ModeOneRadio
         // 
         this.ModeOneRadio.AutoSize = true;
         // ModeOneRadio starts checked, so the three radios in the group begin with one selection.
         this.ModeOneRadio.Checked = true;
         this.ModeOneRadio.Location = new System.Drawing.Point(9, 18);
         this.ModeOneRadio.Name = Support.StringTable.GetCodePage(6052);
         this.ModeOneRadio.Size = new System.Drawing.Size(71, 16);
         this.ModeOneRadio.TabIndex = 8;
         this.ModeOneRadio.TabStop = true;
         this.ModeOneRadio.Text = DecodeUtf32String13();
         this.ModeOneRadio.UseVisualStyleBackColor = true;
         // Only the first and third radios have handlers. A switch to or from the middle radio
         // still raises the handler of whichever of those two flips.
         this.ModeOneRadio.CheckedChanged += new System.EventHandler(this.OnBrowseEnd);
         // 
         // ColorAsGrayRadio
         // 
         this.ColorAsGrayRadio.AutoSize = true;
         this.ColorAsGrayRadio.Location = new System.Drawing.Point(9, 40);
         this.ColorAsGrayRadio.Name = Support.StringTable.GetCodePage(6076);
         this.ColorAsGrayRadio.Size = new System.Drawing.Size(113, 16);
         this.ColorAsGrayRadio.TabIndex = 7;
         this.ColorAsGrayRadio.Text = DecodeUtf32Text016();
         this.ColorAsGrayRadio.UseVisualStyleBackColor = true;
         // 
         // ModeFourRadio
         // 
         this.ModeFourRadio.AutoSize = true;
         this.ModeFourRadio.Location = new System.Drawing.Point(9, 62);
         this.ModeFourRadio.Name = Support.StringTable.GetCodePage(6100);
         this.ModeFourRadio.Size = new System.Drawing.Size(107, 16);
         this.ModeFourRadio.TabIndex = 6;
         this.ModeFourRadio.Text = DecodeCodePage18Text02();
         this.ModeFourRadio.UseVisualStyleBackColor = true;
         this.ModeFourRadio.CheckedChanged += new System.EventHandler(this.HandleStartClick);
         // 
         // NamingGroup
         // 
         this.NamingGroup.Controls.Add(this.ApplyButton);
         this.NamingGroup.Controls.Add(this.ExportButton);
         this.NamingGroup.Controls.Add(this.LayoutsCheckedList);
         this.NamingGroup.Location = new System.Drawing.Point(6, 127);
         this.NamingGroup.Name = Support.StringTable.GetCodePage(6124);
         this.NamingGroup.Size = new System.Drawing.Size(348, 226);
         this.NamingGroup.TabIndex = 2;
         this.NamingGroup.TabStop = false;
         this.NamingGroup.Text = DecodeUtf32Text039();
         // 
         // ApplyButton
         // 
         this.ApplyButton.Location = new System.Drawing.Point(243, 47);
         this.ApplyButton.Name = Support.StringTable.GetCodePage(6148);
         this.ApplyButton.Size = new System.Drawing.Size(75, 23);
         this.ApplyButton.TabIndex = 2;
         this.ApplyButton.Text = DecodeCodePage18Text04();
         this.ApplyButton.UseVisualStyleBackColor = true;
         // The button handlers run on Click, so the keyboard can also activate them.
         this.ApplyButton.Click += new System.EventHandler(this.OnSizeChanged3);
         // 
         // ExportButton
         // 
         this.ExportButton.Location = new System.Drawing.Point(243, 18);
         this.ExportButton.Name = Support.StringTable.GetCodePage(6172);
         this.ExportButton.Size = new System.Drawing.Size(75, 23);
         this.ExportButton.TabIndex = 1;
         this.ExportButton.Text = DecodeUtf8Text053();
         this.ExportButton.UseVisualStyleBackColor = true;
         this.ExportButton.Click += new System.EventHandler(this.OnSaveAsClick2);
         // 
         // LayoutsCheckedList
         // 
         this.LayoutsCheckedList.FormattingEnabled = true;
         this.LayoutsCheckedList.Location = new System.Drawing.Point(6, 18);
         this.LayoutsCheckedList.Name = Support.StringTable.GetCodePage(6196);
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
         this.ProfileGroup.Controls.Add(this.ExtraOptionCheck);
         this.ProfileGroup.Controls.Add(this.SecondaryOptionCheck);
         this.ProfileGroup.Controls.Add(this.PlotLineweightsCheck);
         this.ProfileGroup.Controls.Add(this.AlternateSourceCheck);
         this.ProfileGroup.Controls.Add(this.ApplyPlotOptionsCheck);
         this.ProfileGroup.Controls.Add(this.PlotTransparencyCheck);
         this.ProfileGroup.Location = new System.Drawing.Point(6, 6);
         this.ProfileGroup.Name = Support.StringTable.GetCodePage(6220);
         this.ProfileGroup.Size = new System.Drawing.Size(348, 115);
         this.ProfileGroup.TabIndex = 1;
         this.ProfileGroup.TabStop = false;
         this.ProfileGroup.Text = DecodeCodePage0Text06();
         // 
         // PlotPaperSpaceCheck
         // 
         this.PlotPaperSpaceCheck.AutoSize = true;
         this.PlotPaperSpaceCheck.Location = new System.Drawing.Point(10, 86);
         this.PlotPaperSpaceCheck.Name = Support.StringTable.GetCodePage(6244);
         this.PlotPaperSpaceCheck.Size = new System.Drawing.Size(66, 16);
         this.PlotPaperSpaceCheck.TabIndex = 13;
         this.PlotPaperSpaceCheck.Text = DecodeCodePage0Text07();
         this.PlotPaperSpaceCheck.UseVisualStyleBackColor = true;
         // The same handler is attached to three checkboxes in this group. The sender identifies
         // which one changed.
         this.PlotPaperSpaceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
         // 
         // HideObjectsCheck
         // 
         this.HideObjectsCheck.AutoSize = true;
         this.HideObjectsCheck.Checked = true;
         this.HideObjectsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.HideObjectsCheck.Location = new System.Drawing.Point(130, 40);
         this.HideObjectsCheck.Name = Support.StringTable.GetCodePage(6268);
         this.HideObjectsCheck.Size = new System.Drawing.Size(48, 16);
         this.HideObjectsCheck.TabIndex = 10;
         this.HideObjectsCheck.Text = DecodeDisplayText08();
         this.HideObjectsCheck.UseVisualStyleBackColor = true;
         // 
         // AutoCheckBox
         // 
         this.AutoCheckBox.AutoSize = true;
         this.AutoCheckBox.Checked = true;
         this.AutoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AutoCheckBox.Location = new System.Drawing.Point(10, 62);
         this.AutoCheckBox.Name = Support.StringTable.GetCodePage(6292);
         this.AutoCheckBox.Size = new System.Drawing.Size(90, 16);
         this.AutoCheckBox.TabIndex = 9;
         this.AutoCheckBox.Text = DecodeUtf32Text09();
         this.AutoCheckBox.UseVisualStyleBackColor = true;
         this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.OnResetClick7);
         // 
         // BrowseButton
         // 
         this.BrowseButton.Image = global::QuickPlot.Properties.Resources.SelectObject;
         this.BrowseButton.Location = new System.Drawing.Point(178, 82);
         this.BrowseButton.Name = Support.StringTable.GetCodePage(6316);
         this.BrowseButton.Size = new System.Drawing.Size(23, 23);
         this.BrowseButton.TabIndex = 8;
         this.BrowseButton.UseVisualStyleBackColor = true;
         this.BrowseButton.Click += new System.EventHandler(this.OnPickBlockClick);
         // 
         // BlockNameTextBox
         // 
         this.BlockNameTextBox.Location = new System.Drawing.Point(82, 84);
         this.BlockNameTextBox.Name = Support.StringTable.GetCodePage(6340);
         this.BlockNameTextBox.Size = new System.Drawing.Size(90, 21);
         // This text box has no handlers and no starting text.
         this.BlockNameTextBox.TabIndex = 6;
         // 
         // ExtraOptionCheck
         // 
         this.ExtraOptionCheck.AutoSize = true;
         this.ExtraOptionCheck.Checked = true;
         this.ExtraOptionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.ExtraOptionCheck.Location = new System.Drawing.Point(234, 40);
         this.ExtraOptionCheck.Name = Support.StringTable.GetCodePage(6364);
         this.ExtraOptionCheck.Size = new System.Drawing.Size(72, 16);
         this.ExtraOptionCheck.TabIndex = 4;
         this.ExtraOptionCheck.Text = DecodeCodePage0Text10();
         this.ExtraOptionCheck.UseVisualStyleBackColor = true;
         // 
         // SecondaryOptionCheck
         // 
         this.SecondaryOptionCheck.AutoSize = true;
         this.SecondaryOptionCheck.Checked = true;
         this.SecondaryOptionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.SecondaryOptionCheck.Location = new System.Drawing.Point(10, 40);
         this.SecondaryOptionCheck.Name = Support.StringTable.GetCodePage(6390);
         this.SecondaryOptionCheck.Size = new System.Drawing.Size(48, 16);
         this.SecondaryOptionCheck.TabIndex = 4;
         this.SecondaryOptionCheck.Text = DecodeCodePage18Text11();
         this.SecondaryOptionCheck.UseVisualStyleBackColor = true;
         // 
         // PlotLineweightsCheck
         // 
         this.PlotLineweightsCheck.AutoSize = true;
         this.PlotLineweightsCheck.Checked = true;
         this.PlotLineweightsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.PlotLineweightsCheck.Location = new System.Drawing.Point(234, 18);
         this.PlotLineweightsCheck.Name = Support.StringTable.GetCodePage(6416);
         this.PlotLineweightsCheck.Size = new System.Drawing.Size(84, 16);
         this.PlotLineweightsCheck.TabIndex = 3;
         this.PlotLineweightsCheck.Text = DecodeCodePage18Text122();
         this.PlotLineweightsCheck.UseVisualStyleBackColor = true;
         // 
         // AlternateSourceCheck
         // 
         this.AlternateSourceCheck.AutoSize = true;
         this.AlternateSourceCheck.Location = new System.Drawing.Point(130, 62);
         this.AlternateSourceCheck.Name = Support.StringTable.GetCodePage(6442);
         this.AlternateSourceCheck.Size = new System.Drawing.Size(114, 16);
         this.AlternateSourceCheck.TabIndex = 2;
         this.AlternateSourceCheck.Text = DecodeUtf8Text13();
         this.AlternateSourceCheck.UseVisualStyleBackColor = true;
         this.AlternateSourceCheck.CheckedChanged += new System.EventHandler(this.OnResetClick7);
         // 
         // ApplyPlotOptionsCheck
         // 
         this.ApplyPlotOptionsCheck.AutoSize = true;
         this.ApplyPlotOptionsCheck.Checked = true;
         this.ApplyPlotOptionsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.ApplyPlotOptionsCheck.Location = new System.Drawing.Point(10, 18);
         this.ApplyPlotOptionsCheck.Name = Support.StringTable.GetCodePage(6468);
         this.ApplyPlotOptionsCheck.Size = new System.Drawing.Size(48, 16);
         this.ApplyPlotOptionsCheck.TabIndex = 1;
         this.ApplyPlotOptionsCheck.Text = DecodeCodePage18Text14();
         this.ApplyPlotOptionsCheck.UseVisualStyleBackColor = true;
         // 
         // PlotTransparencyCheck
         // 
         this.PlotTransparencyCheck.AutoSize = true;
         this.PlotTransparencyCheck.Checked = true;
         this.PlotTransparencyCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.PlotTransparencyCheck.Location = new System.Drawing.Point(130, 18);
         this.PlotTransparencyCheck.Name = Support.StringTable.GetCodePage(6494);
         this.PlotTransparencyCheck.Size = new System.Drawing.Size(60, 16);
         this.PlotTransparencyCheck.TabIndex = 0;
         this.PlotTransparencyCheck.Text = DecodeCodePage18Text15();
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
         this.MainTab.Name = Support.StringTable.GetCodePage(6520);
         this.MainTab.Size = new System.Drawing.Size(714, 358);
         this.MainTab.TabIndex = 2;
         this.MainTab.Text = DecodeUtf8Text16();
         this.MainTab.UseVisualStyleBackColor = true;
         // 
         // expandButton
         // 
         this.expandButton.FlatAppearance.BorderSize = 0;
         this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.expandButton.Image = global::QuickPlot.Properties.Resources.ExpandTrue;
         this.expandButton.Location = new System.Drawing.Point(506, 328);
         this.expandButton.Name = Support.StringTable.GetCodePage(6546);
         this.expandButton.Size = new System.Drawing.Size(24, 24);
         this.expandButton.TabIndex = 16;
         this.expandButton.UseVisualStyleBackColor = true;
         this.expandButton.Click += new System.EventHandler(this.OnViewClick);
         // 
         // ItemsListView
         // 
         this.ItemsListView.AllowDrop = true;
         // The column order here is the order of SubItems for each row. Code filling a row must
         // add values in the same order.
         this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PathColumn,
            this.DateColumn,
            this.NameColumn,
            this.ColorColumn,
            this.StateColumn});
         this.ItemsListView.ContextMenuStrip = this.LayerContextMenu;
         // FullRowSelect lets a click anywhere on a row select it, not only a click on the first
         // column.
         this.ItemsListView.FullRowSelect = true;
         this.ItemsListView.Location = new System.Drawing.Point(3, 37);
         this.ItemsListView.Name = Support.StringTable.GetCodePage(6572);
         // Tooltips show each item's ToolTipText on hover. Rows that have no tooltip text show
         // nothing.
         this.ItemsListView.ShowItemToolTips = true;
         this.ItemsListView.Size = new System.Drawing.Size(497, 319);
         this.ItemsListView.TabIndex = 10;
         this.ItemsListView.UseCompatibleStateImageBehavior = false;
         // Columns and headers appear only in Details view. Another View value would hide them and
         // make ColumnClick unreachable.
         this.ItemsListView.View = System.Windows.Forms.View.Details;
         // ColumnClick fires on a header click. The ListView does not sort by itself, so any
         // ordering comes from the handler.
         this.ItemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClick);
         // SelectedIndexChanged fires once for each item whose selection changes. Selecting a new
         // row from an existing one raises it twice.
         this.ItemsListView.SelectedIndexChanged += new System.EventHandler(this.OnItemSelectionChanged);
         this.ItemsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDragEnter2);
         this.ItemsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop2);
         // KeyDown on the list runs after the form's own KeyDown, because the form has KeyPreview
         // set.
         this.ItemsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyHandled);
         // 
         // PathColumn
         // 
         this.PathColumn.Text = DecodeUtf8Text173();
         // The widths are in pixels. Columns with no width set keep the default of 60.
         this.PathColumn.Width = 80;
         // 
         // DateColumn
         // 
         this.DateColumn.Text = DecodeUtf32Text18();
         this.DateColumn.Width = 180;
         // 
         // NameColumn
         // 
         this.NameColumn.Text = DecodeCodePage0Text19();
         // 
         // ColorColumn
         // 
         this.ColorColumn.Text = DecodeUtf8Text202();
         // 
         // StateColumn
         // 
         this.StateColumn.Text = DecodeUtf8Text21();
         this.StateColumn.Width = 110;
         // 
         // LayerContextMenu
         // 
         this.LayerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditMenuItem,
            this.FileMenuItem,
            this.MenuSeparator,
            this.ViewMenuItem,
            this.MoreMenuItem});
         this.LayerContextMenu.Name = Support.StringTable.GetCodePage(6598);
         // The sizes here come from the designer, and the menu measures itself again when it
         // opens.
         this.LayerContextMenu.Size = new System.Drawing.Size(279, 106);
         // 
         // EditMenuItem
         // 
         this.EditMenuItem.Name = Support.StringTable.GetCodePage(6624);
         this.EditMenuItem.Size = new System.Drawing.Size(278, 24);
         this.EditMenuItem.Text = DecodeUtf32Text222();
         this.EditMenuItem.Click += new System.EventHandler(this.ForwardCheckedEvent);
         // 
         // FileMenuItem
         // 
         this.FileMenuItem.Name = Support.StringTable.GetCodePage(6650);
         this.FileMenuItem.Size = new System.Drawing.Size(278, 24);
         this.FileMenuItem.Text = DecodeCodePage18Text23();
         this.FileMenuItem.Click += new System.EventHandler(this.OnCopyMenuClick);
         // 
         // MenuSeparator
         // 
         this.MenuSeparator.Name = Support.StringTable.GetCodePage(6676);
         // The separator only divides the menu visually and has no handler.
         this.MenuSeparator.Size = new System.Drawing.Size(275, 6);
         // 
         // ViewMenuItem
         // 
         this.ViewMenuItem.Name = Support.StringTable.GetCodePage(6702);
         this.ViewMenuItem.Size = new System.Drawing.Size(278, 24);
         this.ViewMenuItem.Text = DecodeCodePage0Text24();
         this.ViewMenuItem.Click += new System.EventHandler(this.OnDeleteMenuClick);
         // 
         // MoreMenuItem
         // 
         this.MoreMenuItem.Name = Support.StringTable.GetCodePage(6728);
         this.MoreMenuItem.Size = new System.Drawing.Size(278, 24);
         this.MoreMenuItem.Text = DecodeUtf32Text25();
         this.MoreMenuItem.Click += new System.EventHandler(this.OnLabelClick);
         // 
         // FreezeGroup
         // 
         this.FreezeGroup.Controls.Add(this.ShowTrayIconCheck);
         this.FreezeGroup.Location = new System.Drawing.Point(506, 229);
         this.FreezeGroup.Name = Support.StringTable.GetCodePage(6754);
         this.FreezeGroup.Size = new System.Drawing.Size(200, 50);
         this.FreezeGroup.TabIndex = 15;
         this.FreezeGroup.TabStop = false;
         this.FreezeGroup.Text = DecodeUtf8Text26();
         // 
         // ShowTrayIconCheck
         // 
         this.ShowTrayIconCheck.AutoSize = true;
         this.ShowTrayIconCheck.Location = new System.Drawing.Point(10, 20);
         this.ShowTrayIconCheck.Name = Support.StringTable.GetCodePage(6780);
         this.ShowTrayIconCheck.Size = new System.Drawing.Size(96, 16);
         this.ShowTrayIconCheck.TabIndex = 3;
         this.ShowTrayIconCheck.Text = DecodeUtf32Text27();
         this.ShowTrayIconCheck.UseVisualStyleBackColor = true;
         // 
         // CountLabel
         // 
         this.CountLabel.AutoSize = true;
         this.CountLabel.Location = new System.Drawing.Point(514, 13);
         this.CountLabel.Name = Support.StringTable.GetCodePage(6806);
         this.CountLabel.Size = new System.Drawing.Size(71, 12);
         this.CountLabel.TabIndex = 12;
         this.CountLabel.Text = DecodeCodePage0Text28();
         // 
         // optionsGroup
         // 
         this.optionsGroup.Controls.Add(this.PrimaryCheckBox);
         this.optionsGroup.Controls.Add(this.AutoDefaultCheck);
         this.optionsGroup.Location = new System.Drawing.Point(506, 158);
         this.optionsGroup.Name = Support.StringTable.GetCodePage(6832);
         this.optionsGroup.Size = new System.Drawing.Size(200, 65);
         this.optionsGroup.TabIndex = 11;
         this.optionsGroup.TabStop = false;
         this.optionsGroup.Text = DecodeCodePage0Text29();
         // 
         // PrimaryCheckBox
         // 
         this.PrimaryCheckBox.AutoSize = true;
         // Both boxes start checked, so their handlers run only when the user first clears one of
         // them.
         this.PrimaryCheckBox.Checked = true;
         this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.PrimaryCheckBox.Location = new System.Drawing.Point(10, 42);
         this.PrimaryCheckBox.Name = Support.StringTable.GetCodePage(6858);
         this.PrimaryCheckBox.Size = new System.Drawing.Size(114, 16);
         this.PrimaryCheckBox.TabIndex = 1;
         this.PrimaryCheckBox.Text = DecodeUtf32Text302();
         this.PrimaryCheckBox.UseVisualStyleBackColor = true;
         this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.OnMultiFrameChanged3);
         // 
         // AutoDefaultCheck
         // 
         this.AutoDefaultCheck.AutoSize = true;
         this.AutoDefaultCheck.Checked = true;
         this.AutoDefaultCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AutoDefaultCheck.Location = new System.Drawing.Point(10, 20);
         this.AutoDefaultCheck.Name = Support.StringTable.GetCodePage(6884);
         this.AutoDefaultCheck.Size = new System.Drawing.Size(114, 16);
         this.AutoDefaultCheck.TabIndex = 0;
         this.AutoDefaultCheck.Text = DecodeCodePage18Text31();
         this.AutoDefaultCheck.UseVisualStyleBackColor = true;
         this.AutoDefaultCheck.CheckedChanged += new System.EventHandler(this.OnDrawLayoutPreview);
         // 
         // detailsGroup
         // 
         this.detailsGroup.Controls.Add(this.ColorSwatch);
         this.detailsGroup.Location = new System.Drawing.Point(506, 37);
         this.detailsGroup.Name = Support.StringTable.GetCodePage(6910);
         this.detailsGroup.Size = new System.Drawing.Size(200, 115);
         this.detailsGroup.TabIndex = 9;
         this.detailsGroup.TabStop = false;
         this.detailsGroup.Text = DecodeUtf7Text322();
         // 
         // ColorSwatch
         // 
         this.ColorSwatch.BackColor = System.Drawing.Color.Transparent;
         this.ColorSwatch.Location = new System.Drawing.Point(10, 20);
         this.ColorSwatch.Name = Support.StringTable.GetCodePage(6936);
         this.ColorSwatch.Size = new System.Drawing.Size(180, 80);
         // Zoom scales the image to fit the 180 by 80 box while keeping its aspect ratio, which
         // can leave empty bands at the sides or top.
         this.ColorSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.ColorSwatch.TabIndex = 8;
         this.ColorSwatch.TabStop = false;
         // 
         // SaveButton
         // 
         this.SaveButton.Location = new System.Drawing.Point(89, 8);
         this.SaveButton.Name = Support.StringTable.GetCodePage(6962);
         this.SaveButton.Size = new System.Drawing.Size(75, 23);
         this.SaveButton.TabIndex = 1;
         this.SaveButton.Text = DecodeFilesText33();
         this.SaveButton.UseVisualStyleBackColor = true;
         this.SaveButton.Click += new System.EventHandler(this.OnViewportChanged6);
         // 
         // DeleteButton
         // 
         this.DeleteButton.Location = new System.Drawing.Point(8, 8);
         this.DeleteButton.Name = Support.StringTable.GetCodePage(6988);
         this.DeleteButton.Size = new System.Drawing.Size(75, 23);
         this.DeleteButton.TabIndex = 0;
         this.DeleteButton.Text = DecodeUtf8Text342();
         this.DeleteButton.UseVisualStyleBackColor = true;
         this.DeleteButton.Click += new System.EventHandler(this.OnCheckAllChanged2);
         // 
         // MoveDownButton2
         // 
         this.MoveDownButton2.Enabled = false;
         this.MoveDownButton2.Image = global::QuickPlot.Properties.Resources.FileDown;
         // The image sits at the left and the text at the right, so both fit side by side in 52
         // pixels.
         this.MoveDownButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.MoveDownButton2.Location = new System.Drawing.Point(390, 8);
         this.MoveDownButton2.Name = Support.StringTable.GetCodePage(7014);
         this.MoveDownButton2.Size = new System.Drawing.Size(52, 23);
         this.MoveDownButton2.TabIndex = 6;
         this.MoveDownButton2.Text = DecodeUtf32Text352();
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
         this.MoveUpButton.Name = Support.StringTable.GetCodePage(7040);
         this.MoveUpButton.Size = new System.Drawing.Size(52, 23);
         this.MoveUpButton.TabIndex = 5;
         this.MoveUpButton.Text = DecodeCodePage0Text36();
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
         this.RemoveButton.Name = Support.StringTable.GetCodePage(7066);
         this.RemoveButton.Size = new System.Drawing.Size(52, 23);
         this.RemoveButton.TabIndex = 4;
         this.RemoveButton.Text = DecodeUtf7Text37();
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
         this.AdvancedTab.Name = Support.StringTable.GetCodePage(7092);
         this.AdvancedTab.Size = new System.Drawing.Size(714, 358);
         this.AdvancedTab.TabIndex = 4;
         this.AdvancedTab.Text = DecodeUtf32Text382();
         this.AdvancedTab.UseVisualStyleBackColor = true;
         // 
         // RunLabel
         // 
         this.RunLabel.AutoSize = true;
         this.RunLabel.Location = new System.Drawing.Point(310, 109);
         this.RunLabel.Name = Support.StringTable.GetCodePage(7118);
         this.RunLabel.Size = new System.Drawing.Size(95, 12);
         this.RunLabel.TabIndex = 24;
         this.RunLabel.Text = DecodeUtf8Text39();
         // 
         // TopMostCheck
         // 
         this.TopMostCheck.AutoSize = true;
         this.TopMostCheck.Location = new System.Drawing.Point(8, 24);
         this.TopMostCheck.Name = Support.StringTable.GetCodePage(7144);
         this.TopMostCheck.Size = new System.Drawing.Size(96, 16);
         this.TopMostCheck.TabIndex = 0;
         this.TopMostCheck.Text = DecodeUtf32Text402();
         this.TopMostCheck.UseVisualStyleBackColor = true;
         this.TopMostCheck.CheckedChanged += new System.EventHandler(this.OnCancelClicked);
         // 
         // SupportLink
         // 
         this.SupportLink.AutoSize = true;
         this.SupportLink.Location = new System.Drawing.Point(331, 218);
         this.SupportLink.Name = Support.StringTable.GetCodePage(7170);
         this.SupportLink.Size = new System.Drawing.Size(53, 12);
         this.SupportLink.TabIndex = 22;
         this.SupportLink.TabStop = true;
         this.SupportLink.Text = DecodeCodePage18Text41();
         this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
         // 
         // HelpLink
         // 
         this.HelpLink.AutoSize = true;
         this.HelpLink.Location = new System.Drawing.Point(319, 240);
         this.HelpLink.Name = Support.StringTable.GetCodePage(7196);
         this.HelpLink.Size = new System.Drawing.Size(77, 12);
         this.HelpLink.TabIndex = 19;
         this.HelpLink.TabStop = true;
         this.HelpLink.Text = DecodeUtf8Text42();
         this.HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSupportLinkClicked12);
         // 
         // VersionLabel
         // 
         this.VersionLabel.AutoSize = true;
         this.VersionLabel.Location = new System.Drawing.Point(319, 174);
         this.VersionLabel.Name = Support.StringTable.GetCodePage(7222);
         this.VersionLabel.Size = new System.Drawing.Size(77, 12);
         this.VersionLabel.TabIndex = 16;
         this.VersionLabel.Text = DecodeUtf7Text43();
         // 
         // StatusLabel
         // 
         this.StatusLabel.AutoSize = true;
         // Red text makes this status label stand out on the page.
         this.StatusLabel.ForeColor = System.Drawing.Color.Red;
         this.StatusLabel.Location = new System.Drawing.Point(337, 131);
         this.StatusLabel.Name = Support.StringTable.GetCodePage(7248);
         this.StatusLabel.Size = new System.Drawing.Size(41, 12);
         this.StatusLabel.TabIndex = 13;
         this.StatusLabel.Text = DecodeCodePage0Text44();
         // 
         // HintLabel
         // 
         this.HintLabel.AutoSize = true;
         this.HintLabel.Location = new System.Drawing.Point(250, 152);
         this.HintLabel.Name = Support.StringTable.GetCodePage(7274);
         this.HintLabel.Size = new System.Drawing.Size(215, 12);
         this.HintLabel.TabIndex = 6;
         // These captions come from the same kind of helper methods as the others. They are
         // assigned before the form is shown.
         this.HintLabel.Text = GetUtf7Text();
         // 
         // ReverseLabel
         // 
         this.ReverseLabel.AutoSize = true;
         this.ReverseLabel.Location = new System.Drawing.Point(292, 87);
         this.ReverseLabel.Name = Support.StringTable.GetCodePage(7300);
         this.ReverseLabel.Size = new System.Drawing.Size(131, 12);
         this.ReverseLabel.TabIndex = 5;
         this.ReverseLabel.Text = GetUtf8Text();
         // 
         // HelpLinkLabel
         // 
         this.HelpLinkLabel.AutoSize = true;
         this.HelpLinkLabel.Location = new System.Drawing.Point(268, 196);
         this.HelpLinkLabel.Name = Support.StringTable.GetCodePage(7326);
         this.HelpLinkLabel.Size = new System.Drawing.Size(179, 12);
         this.HelpLinkLabel.TabIndex = 1;
         this.HelpLinkLabel.TabStop = true;
         this.HelpLinkLabel.Text = GetUtf8Value();
         // Link clicks do not mark a link as visited on their own. A handler has to set
         // LinkVisited for that.
         this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDocumentationLinkClicked);
         // 
         // PreviewImage
         // 
         this.PreviewImage.Image = global::QuickPlot.Properties.Resources.Printer;
         this.PreviewImage.Location = new System.Drawing.Point(325, 10);
         this.PreviewImage.Name = Support.StringTable.GetCodePage(7352);
         this.PreviewImage.Size = new System.Drawing.Size(64, 64);
         // The image is zoomed into the 64 pixel square while keeping its aspect ratio.
         this.PreviewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.PreviewImage.TabIndex = 0;
         this.PreviewImage.TabStop = false;
         // 
         // ResetButton
         // 
         this.ResetButton.Location = new System.Drawing.Point(481, 388);
         this.ResetButton.Name = Support.StringTable.GetCodePage(7378);
         this.ResetButton.Size = new System.Drawing.Size(75, 23);
         this.ResetButton.TabIndex = 2;
         this.ResetButton.Text = GetCodePage18Short();
         this.ResetButton.UseVisualStyleBackColor = true;
         this.ResetButton.Click += new System.EventHandler(this.HandleCheckChanged);
         // 
         // BrowseButton2
         // 
         this.BrowseButton2.CausesValidation = false;
         // In a modal dialog, clicking this button sets the form's DialogResult to Cancel and
         // closes it after the Click handler returns.
         this.BrowseButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.BrowseButton2.Location = new System.Drawing.Point(562, 388);
         this.BrowseButton2.Name = Support.StringTable.GetCodePage(7404);
         this.BrowseButton2.Size = new System.Drawing.Size(75, 23);
         this.BrowseButton2.TabIndex = 3;
         this.BrowseButton2.Text = GetCodePage18Alt();
         this.BrowseButton2.UseVisualStyleBackColor = true;
         this.BrowseButton2.Click += new System.EventHandler(this.OnLayoutCheckedChanged);
         // 
         // ClearButton
         // 
         this.ClearButton.CausesValidation = false;
         this.ClearButton.Location = new System.Drawing.Point(643, 388);
         this.ClearButton.Name = Support.StringTable.GetCodePage(7430);
         this.ClearButton.Size = new System.Drawing.Size(75, 23);
         this.ClearButton.TabIndex = 4;
         this.ClearButton.Text = GetCodePage0Text();
         this.ClearButton.UseVisualStyleBackColor = true;
         this.ClearButton.Click += new System.EventHandler(this.OnFrameClick);
         // 
         // ImportButton
         // 
         this.ImportButton.CausesValidation = false;
         this.ImportButton.Location = new System.Drawing.Point(4, 388);
         this.ImportButton.Name = Support.StringTable.GetCodePage(7456);
         this.ImportButton.Size = new System.Drawing.Size(90, 23);
         this.ImportButton.TabIndex = 5;
         this.ImportButton.Text = GetCodePage0Other();
         this.ImportButton.UseVisualStyleBackColor = true;
         this.ImportButton.Click += new System.EventHandler(this.OnHelpButtonClick);
         // 
         // OkButton
         // 
         this.OkButton.Location = new System.Drawing.Point(100, 388);
         this.OkButton.Name = Support.StringTable.GetCodePage(7482);
         this.OkButton.Size = new System.Drawing.Size(75, 23);
         this.OkButton.TabIndex = 6;
         this.OkButton.Text = GetUtf32Text();
         this.OkButton.UseVisualStyleBackColor = true;
         this.OkButton.Click += new System.EventHandler(this.OnPreviewChanged6);
         // 
         // PlotSettingsForm
         // 
         this.AcceptButton = this.ResetButton;
         // The layout was designed for a font cell of 6 by 12. At other font sizes or DPI, every
         // position and size here is scaled by the ratio to the actual font. For example, a 7 by
         // 14 font grows widths by about 7/6.
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         // Pressing Escape clicks this button, which also carries DialogResult Cancel.
         this.CancelButton = this.BrowseButton2;
         // With CausesValidation false on the form, focus moving to the form itself does not
         // trigger validation of the control being left.
         this.CausesValidation = false;
         this.ClientSize = new System.Drawing.Size(722, 418);
         // The Add order sets the z-order of the form's children. The tab control and the bottom
         // buttons do not overlap, so the order only affects tab navigation.
         this.Controls.Add(this.OkButton);
         this.Controls.Add(this.ImportButton);
         this.Controls.Add(this.ClearButton);
         this.Controls.Add(this.ResetButton);
         this.Controls.Add(this.MainTabControl);
         this.Controls.Add(this.BrowseButton2);
         // A fixed border together with no maximise box keeps the client area at 722 by 418, which
         // the absolute positions above depend on.
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetCodePage18Ten())));
         // KeyPreview sends key events to the form before the focused control, so form-level key
         // handling sees every key first.
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.Name = Support.StringTable.GetCodePage(7508);
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = GetCodePage0Long();
         // The Load handler runs after this method has finished and before the form is first
         // shown, so every control here already exists when it runs.
         this.Load += new System.EventHandler(this.HandleRotationChanged);
         // ResumeLayout(false) ends the suspension without an immediate layout pass. Groups with
         // auto-sized children then call PerformLayout so those children are measured once.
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
         ((System.ComponentModel.ISupportInitialize)(this.ColorSwatch)).EndInit();
         this.AdvancedTab.ResumeLayout(false);
         this.AdvancedTab.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PreviewImage)).EndInit();
         // The final ResumeLayout(false) leaves the form's own layout to run when it is first
         // shown, not here.
         this.ResumeLayout(false);

      }
   }
}
