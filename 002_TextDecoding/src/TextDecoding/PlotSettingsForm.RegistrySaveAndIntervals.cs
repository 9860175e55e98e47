/*
 * Saves the plot settings dialog to the registry and connects the form's event handlers to shared
 * logic. SaveSettings4 writes each value under App.Registry.PlotSettings2.SettingsKeyPath. Some
 * values come from the form's controls and others from the App.Registry.PlotSettings2 object.
 * CleanupRegistryValues works on that same key from the other side, deleting every value except a
 * fixed set of names. Most other members forward their arguments to methods elsewhere in the
 * partial class. The Validating handlers cancel the event and post a message to ValidationErrors
 * when input is bad, and separate Clear handlers remove that message by setting it to an empty
 * string.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System.Security;
using Microsoft.Win32;



namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		#region Class methods
		/// <summary>
		/// Writes the current settings as named values under one registry key. Each name comes from
		/// the string table. Controls supply what the user can edit on this form, and
		/// App.Registry.PlotSettings2 supplies the rest.
		/// </summary>
		public void SaveSettings4()
		{
			// When the feature check fails, nothing is written and the registry keeps its previous
			// values.
			if (!Support.StringTable.IsFeatureEnabled(2108))
				return;
			// The static Registry.SetValue takes a full path that starts with a root key name, and
			// it creates the key if it is missing. Each call opens and writes on its own, so an
			// exception partway through leaves the earlier values saved and the later ones
			// unchanged.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2292),App.Registry.PlotSettings2.PlotDescription,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2322),CategoryComboBox.Text,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2356),App.Registry.PlotSettings2.LayoutName,RegistryValueKind.String);
			// SelectedIndex is -1 when nothing is selected, so that case is stored as the DWord
			// -1.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2628),ModeComboBox.SelectedIndex,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2596),App.Registry.PlotSettings2.PlotFileList,RegistryValueKind.MultiString);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2664),FolderTextBox.Text,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2720),App.Registry.PlotSettings2.DrawingUnits,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2754),AmountTextBox.Text,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2816),App.Registry.PlotSettings2.PlotOrientation,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2854),NameTextBox2.Text,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2886),LabelTextBox.Text,RegistryValueKind.String);
			// Flags are saved with the String kind as their ToString text, "True" or "False", and
			// are not saved as DWords.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2918),App.Registry.PlotSettings2.ShowPlotStyles.ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2952),App.Registry.PlotSettings2.PlotDeviceConfig,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(2990),App.Registry.PlotSettings2.PlotStyleSheet,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3036),App.Registry.PlotSettings2.OutputFileName,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1498),App.Registry.PlotSettings2.IsValidated.ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3074),App.Registry.PlotSettings2.CurrentLayout,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3102),App.Registry.PlotSettings2.PlotAreaType,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3140),App.Registry.PlotSettings2.PlotMode,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3168),App.Registry.PlotSettings2.PlotWindow,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3202),App.Registry.PlotSettings2.PlotScaleMode,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3230),App.Registry.PlotSettings2.ShouldPlotInBackground.ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3256),App.Registry.PlotSettings2.IsInitialized.ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3290),App.Registry.PlotSettings2.PlotRotationMode,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3318),App.Registry.PlotSettings2.PlotOptions,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3358),App.Registry.PlotSettings2.PlotRegion,RegistryValueKind.DWord);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3400),App.Registry.PlotSettings2.TopMargin,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3500),App.Registry.PlotSettings2.LeftMargin,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3596),(MinimizeOnCloseCheck.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3872),(ShowTrayIconCheck.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3910),(AutoDefaultCheck.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3944),(PrimaryCheckBox.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3634),(MinimizeToTrayCheck.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3668),AmountBox.Text,RegistryValueKind.String);
			// A NumericUpDown value is a decimal, and the String kind stores its ToString text.
			// That text follows the current culture, so a value of 1.5 is written as "1,5" under a
			// culture that uses a comma as its decimal separator.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3702),ScaleFactorNumeric.Value,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3748),OffsetYNumeric.Value,RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3794),(EnableScale.Checked).ToString(),RegistryValueKind.String);
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3834),ScaleNumeric.Value,RegistryValueKind.String);
			// An empty list view writes an empty device name list, so the stored names go too.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(1834),ItemsListView.Items.Count!=0 ? App.Registry.PlotSettings2.PlotDeviceNames : new string[0],RegistryValueKind.MultiString);
			// Written last, after the device name list above, so it is the final value of the
			// save.
			Registry.SetValue(App.Registry.PlotSettings2.SettingsKeyPath,Support.StringTable.GetCodePage(3978),(TopMostCheck.Checked).ToString(),RegistryValueKind.String);
		}

		public void HandleFormLoad5(object sender, System.EventArgs e)
		{HandleFormLoad(sender,e);}
		public void HandleRemoveClick5(object sender, System.EventArgs e)
		{OnSortClick3(sender, e);}
		public void HandleListKeyDown3(object sender, System.Windows.Forms.KeyEventArgs e)
		{OnListKeyPressed(sender,e);}
		public void HandleEditClick5(object sender, System.EventArgs e)
		{ForwardDoubleClickEvent(sender,e);}
		/// <summary>
		/// Clears only LabelTextBox's message. The other cleared fields have their own handlers
		/// below.
		/// </summary>
		public void ClearPathError(object sender, System.EventArgs e)
		{ValidationErrors.SetError(LabelTextBox,"");}
		public static double ParseDecimalInput(string text)
		{return ParseDecimalText(text);}
		/// <summary>
		/// Rejects the one TypeComboBox text that matches string table entry 2264. Cancelling keeps
		/// focus on the combo box. A valid choice does not clear an earlier message here.
		/// </summary>
		public void ValidateModeSelection(object sender, System.ComponentModel.CancelEventArgs e)
		{if (TypeComboBox.Text==Support.StringTable.GetCodePage(2264)) {e.Cancel = true;ValidationErrors.SetError(TypeComboBox,Support.StringTable.GetCodePage(2270));}}
		public void ValidateTimeoutInput2(object sender, System.ComponentModel.CancelEventArgs e)
		{ try {Convert.ToDouble(NameTextBox2.Text);}catch (System.Exception){e.Cancel = true;NameTextBox2.SelectAll();ValidationErrors.SetError(NameTextBox2,Support.StringTable.GetCodePage(4032));}}
		/// <summary>
		/// Has the same body as ClearLimitErrorText, so either can be attached to AmountTextBox.
		/// </summary>
		public void ClearLimitError(object sender, System.EventArgs e)
		{ValidationErrors.SetError(AmountTextBox,"");}
		public static double ParseLimitValue(string text)
		{return TryParseDouble(text);}
		/// <summary>
		/// Forces Cancel back to false, so the form closes even if an earlier handler or failed
		/// validation had asked to keep it open.
		/// </summary>
		public void AllowFormClose3(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{e.Cancel=false;}
		public void HandleTrayClick(object sender, System.EventArgs e)
		{OnTextInputToggled(sender, e);}
		public void HandleMinimizeChanged(object sender, System.EventArgs e)
		{HandleAutoSaveToggle(sender,e);}
		public bool IsLanguageSupported()
		{return IsCategoryFilled();}
		public void ResizeListColumns(System.Windows.Forms.ListView listView, int column)
		{RemoveDuplicateItems(listView, column);}
		public void HandleResetClick7(object sender, System.EventArgs e)
		{InitializeDefaults2(sender, e);}
		public void HandleMoveUpClick3(object sender, System.EventArgs e)
		{ClearNoteError(sender,e);}
		/// <summary>
		/// Ignores sender and e, and reloads the settings through LoadSettings.
		/// </summary>
		public void HandleImportClick2(object sender, System.EventArgs e)
		{LoadSettings();}
		public static void ApplyToolTipText(System.Windows.Forms.Control control, string title, string text)
		{SetControlTextSafe(control,title,text);}
		public void HandleColumnClick6(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{HandleColumnClick4(sender,e);}
		public void HandleExportClick5(object sender, System.EventArgs e)
		{RefreshResultsColumn(sender,e);}
		public static double ParseRatioInput(string text)
		{return ParseFractionText(text);}
		public bool HasPendingChanges2()
		{return IsSettingsComplete();}
		/// <summary>
		/// Sorts ItemsListView by its first column. The event arguments are not used.
		/// </summary>
		public void SelectFirstItem3(object sender, System.EventArgs e)
		{SortResultsByColumn(ItemsListView,0);}
		public void HandleDefaultsClick3(object sender, System.EventArgs e)
		{HandleEditEntryClick(sender,e);}
		/// <summary>
		/// Builds a new ToolTip on every call and attaches it to the given control with a title and
		/// body text.
		/// </summary>
		public static void ShowHelpToolTip(System.Windows.Forms.Control control, string title, string text)
		{
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			// Timings are in milliseconds. The tip appears after 1000 ms of hovering, stays up for
			// 5000 ms, and waits 500 ms before showing again when the pointer moves to another
			// control.
			toolTip.AutoPopDelay = 5000;
			toolTip.InitialDelay = 1000;
			toolTip.ReshowDelay = 500;
			// Shows the tip even when the form is not the active window.
			toolTip.ShowAlways = true;
			toolTip.ToolTipTitle = title;
			toolTip.SetToolTip(control, text);
		}
		/// <summary>
		/// Accepts only a positive number. A NaN result or a value at or below zero cancels
		/// validation. For example, "0" parses to 0 and is rejected, while "2.5" passes. The check
		/// is the same as in ValidateIntervalOnLeave, so both handlers judge AmountBox the same
		/// way.
		/// </summary>
		public void ValidateIntervalInput(object sender, System.ComponentModel.CancelEventArgs e)
		{double scale = ParseAmount2(AmountBox.Text);if (Double.IsNaN(scale)||scale<=0) {e.Cancel = true;AmountBox.SelectAll();ValidationErrors.SetError(AmountBox,Support.StringTable.GetCodePage(2038));}}
		public void ClearLimitErrorText(object sender, System.EventArgs e)
		{ValidationErrors.SetError(AmountTextBox,"");}
		/// <summary>
		/// Clears only AmountBox's message, which is set by the two interval validators.
		/// </summary>
		public void ClearIntervalError(object sender, System.EventArgs e)
		{ValidationErrors.SetError(AmountBox,"");}
		public void HandleRefreshClick(object sender, System.EventArgs e)
		{UpdatePreviewThumbnail(sender, e);}
		/// <summary>
		/// Same check and message as ValidateIntervalInput.
		/// </summary>
		public void ValidateIntervalOnLeave(object sender, System.ComponentModel.CancelEventArgs e)
		{double scale = ParseAmount2(AmountBox.Text);if (Double.IsNaN(scale)||scale<=0) {e.Cancel = true;AmountBox.SelectAll();ValidationErrors.SetError(AmountBox,Support.StringTable.GetCodePage(2038));}}
		public void HandleCheckUpdatesClick(object sender, System.EventArgs e)
		{HandleNewClick2(sender,e);}
		/// <summary>
		/// Copies the label's current text into its tooltip, so the tip always matches what the
		/// label says.
		/// </summary>
		public void UpdateHelpToolTip(object sender, System.EventArgs e)
		{HelpToolTip.SetToolTip(StatusLabel2,StatusLabel2.Text);}
		public bool IsTrayEnabled()
		{return IsRegisteredState();}
		public static double ParseWidthInput(string text)
		{return ParseCurrency(text);}
		public void ResizeColumnWidth(System.Windows.Forms.ListView listView, int column)
		{RemoveDuplicateItems(listView, column);}
		/// <summary>
		/// Applies the positive-number rule from ValidateIntervalInput to AmountTextBox, using the
		/// same message, 2038.
		/// </summary>
		public void ValidateLimitInput(object sender, System.ComponentModel.CancelEventArgs e)
		{double scale = ParseAmount2(AmountTextBox.Text);if (Double.IsNaN(scale)||scale<=0) {e.Cancel = true;AmountTextBox.SelectAll();ValidationErrors.SetError(AmountTextBox,Support.StringTable.GetCodePage(2038));}}
		public void ResetLayout4()
		{RefreshItemCounts();}
		public void HandleHelpClick9(object sender, System.EventArgs e)
		{OnOpenHelpFolderClicked(sender, e);}
		public void HandleAboutClick(object sender, System.EventArgs e)
		{OnTimerTick10(sender,e);}
		public void HandleOpenLogClick(object sender, System.EventArgs e)
		{OnRefreshClick2(sender,e);}
		/// <summary>
		/// Same rule and message as ValidateModeSelection, for a second validation hook.
		/// </summary>
		public void ValidateModeOnLeave(object sender, System.ComponentModel.CancelEventArgs e)
		{if (TypeComboBox.Text==Support.StringTable.GetCodePage(2264)){e.Cancel=true;ValidationErrors.SetError(TypeComboBox,Support.StringTable.GetCodePage(2270));}}
		public void ReloadDefaults2()
		{ResetToDefaults2();}
		/// <summary>
		/// Ignores the event arguments and runs PlotAndClose directly.
		/// </summary>
		public void HandleStartClick2(object sender, System.EventArgs e)
		{PlotAndClose();}
		public void ForwardTrayClick(object sender, System.EventArgs e)
		{HandleTrayClick(sender,e);}
		/// <summary>
		/// Runs only when feature 2112 is off, the opposite case from the gate in SaveSettings4.
		/// The key path is cut to the text after the first match of string table entry 1976 and
		/// opened as a writable subkey of CurrentUser. If there is no match, IndexOf gives -1 and
		/// Substring(0, Length) keeps the whole path. A missing key ends the method. Every value is
		/// deleted except the four kept names, and a failed delete is skipped so the loop
		/// continues.
		/// </summary>
		public void CleanupRegistryValues()
		{if (Support.StringTable.IsFeatureEnabled(2112))return;string path=App.Registry.PlotSettings2.SettingsKeyPath;int pos=path.IndexOf(Support.StringTable.GetCodePage(1976));path=path.Substring(pos+1,path.Length-pos-1);RegistryKey key=Registry.CurrentUser.OpenSubKey(path,true);if (key==null) return;string[] names=key.GetValueNames();for (int i=0;i<=names.Length-1;i++)if (names[i]!=Support.StringTable.GetCodePage(1272) && names[i]!=Support.StringTable.GetCodePage(1982) && names[i]!=Support.StringTable.GetCodePage(1996) && names[i]!=Support.StringTable.GetCodePage(2016)) try {key.DeleteValue(names[i]);} catch(System.Exception) {}}

		#endregion
    }

}//end namespace

//------------eof-----------------
