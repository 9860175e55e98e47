using System.Windows.Forms;

namespace TextDecoding
{
    // The eight controls that InitializeComponent2 creates and no other file declares, and the other
    // names under which the logic files use the same control (or the ToolTips component).
    public partial class PlotSettingsForm
    {
        public RadioButton DefaultOutputRadio;   // default media, partner of CustomRadio
        public RadioButton LayoutRadio;          // current layout (with ModelSpaceRadio / AllLayersRadio)
        public TextBox WidthTextBox;             // custom scale, first value
        public GroupBox GridGroup;
        public CheckBox LegendOptionCheck;       // plot options bit 4
        public CheckBox ShowFrameCheck;          // rotation bit 32
        public CheckBox ShowPointsCheck;         // rotation bit 128
        public ToolStripMenuItem FolderMenuItem;

        public RadioButton StandardRadio => DefaultOutputRadio; public RadioButton DefaultMediaRadio => DefaultOutputRadio;
        public RadioButton DefaultSourceRadio => DefaultOutputRadio; public RadioButton PlotterOutputRadio => DefaultOutputRadio; public RadioButton FileListRadio => DefaultOutputRadio;
        public RadioButton FileListOption => DefaultOutputRadio; public RadioButton AlternateModeRadio => DefaultOutputRadio; public RadioButton MediaOptionCheck => DefaultOutputRadio;
        public RadioButton ApplyMediaCheck => DefaultOutputRadio; public RadioButton MediaRadio => DefaultOutputRadio; public RadioButton MediaCheck => DefaultOutputRadio;
        public RadioButton UseDefaultMediaCheck => DefaultOutputRadio; public RadioButton FallbackOptionRadio => DefaultOutputRadio; public RadioButton ReversePrintingButton => DefaultOutputRadio;
        public RadioButton BatchModeCheck => DefaultOutputRadio; public RadioButton LayoutOptionCheck => DefaultOutputRadio; public RadioButton chkSilent => DefaultOutputRadio;

        public RadioButton LayoutSpaceRadio => LayoutRadio; public RadioButton CurrentLayoutRadio => LayoutRadio;
        public RadioButton LayoutTwoRadio => LayoutRadio; public RadioButton ExtentsRadio => LayoutRadio; public RadioButton LandscapeButton => LayoutRadio; public RadioButton optLayout => LayoutRadio;

        public TextBox ScaleNumeratorTextBox => WidthTextBox; public TextBox ScaleTextBox => WidthTextBox; public TextBox PaperAmountTextBox => WidthTextBox;
        public TextBox CustomScaleTextBox => WidthTextBox; public TextBox ModeValueTextBox => WidthTextBox; public TextBox CustomTextBox => WidthTextBox; public TextBox CustomValueTextBox => WidthTextBox;
        public TextBox PathTextBox => WidthTextBox; public TextBox DiameterTextBox => WidthTextBox; public TextBox OffsetXTextBox => WidthTextBox; public TextBox StyleFileTextBox => WidthTextBox;
        public TextBox UnitsTextBox => WidthTextBox; public TextBox LatitudeTextBox => WidthTextBox; public TextBox PrefixTextBox => WidthTextBox; public TextBox PlotUnitsTextBox => WidthTextBox;
        public TextBox NotesTextBox => WidthTextBox; public TextBox FolderTextBox => WidthTextBox; public TextBox NumeratorTextBox => WidthTextBox; public TextBox txtCustomWidth => WidthTextBox;

        public CheckBox ExtraOptionCheck => LegendOptionCheck; public CheckBox PlotOption4Check => LegendOptionCheck; public CheckBox OptionFlag4Check => LegendOptionCheck;
        public CheckBox ExtraOption4Check => LegendOptionCheck; public CheckBox OptionSetFlag4Check => LegendOptionCheck; public CheckBox OptionBit4Check => LegendOptionCheck; public CheckBox PlotOptionThreeCheck => LegendOptionCheck;
        public CheckBox AllowSharingCheck => LegendOptionCheck; public CheckBox StampOptionCheck => LegendOptionCheck; public CheckBox AllowLocal => LegendOptionCheck; public CheckBox AllowLocalCheck => LegendOptionCheck;
        public CheckBox RestrictRemoteCheck => LegendOptionCheck; public CheckBox Bold9CheckBox => LegendOptionCheck; public CheckBox AdvancedOptionCheck => LegendOptionCheck; public CheckBox chkArchiveLayer => LegendOptionCheck;

        public CheckBox PlotStampCheck => ShowFrameCheck; public CheckBox RotationFlag32Check => ShowFrameCheck; public CheckBox OptionFlag32Check => ShowFrameCheck;
        public CheckBox ExtraOption32Check => ShowFrameCheck; public CheckBox PlotOptionBit32Check => ShowFrameCheck; public CheckBox RotationOption32Check => ShowFrameCheck; public CheckBox PlotObjectsCheck => ShowFrameCheck;
        public CheckBox PlotStylesCheck => ShowFrameCheck; public CheckBox RecalculateTextCheckBox => ShowFrameCheck; public CheckBox ExtraOutputCheck => ShowFrameCheck; public CheckBox ShowHeaderCheck => ShowFrameCheck;
        public CheckBox ExtraFlagCheck => ShowFrameCheck; public CheckBox PlotOptionSixCheck => ShowFrameCheck; public CheckBox chkWindow => ShowFrameCheck; public CheckBox UpdateDrawingCheck => ShowFrameCheck;

        public CheckBox ScaleLineweightsCheck => ShowPointsCheck; public CheckBox RotationFlag128Check => ShowPointsCheck; public CheckBox OptionFlag128Check => ShowPointsCheck;
        public CheckBox ExtraOption128Check => ShowPointsCheck; public CheckBox PlotOptionBit128Check => ShowPointsCheck; public CheckBox RotationOption128Check => ShowPointsCheck; public CheckBox CenterPlotCheck => ShowPointsCheck;
        public CheckBox LinebreakForTextCheckBox => ShowPointsCheck; public CheckBox OutputOptionCheck => ShowPointsCheck; public CheckBox ShowFooterCheck => ShowPointsCheck; public CheckBox LastFlagCheck => ShowPointsCheck;
        public CheckBox PlotOptionEightCheck => ShowPointsCheck; public CheckBox chkPublishLog => ShowPointsCheck; public CheckBox HidePaperObjectsCheck => ShowPointsCheck;

        public ToolTip HelpToolTip => ToolTips; public ToolTip MainToolTip => ToolTips; public ToolTip HintToolTip => ToolTips;
        public ToolTip InfoToolTip => ToolTips; public ToolTip FormToolTip => ToolTips; public ToolTip PreviewToolTip => ToolTips; public ToolTip layoutToolTip => ToolTips;
    }
}
