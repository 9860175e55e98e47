using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using App.Registry;
using Support;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Any exception in the check (no matching adapter property, a too-short string, a missing
		/// or malformed license entry) ends in the catch below and counts as unlicensed.
		/// </summary>
		public bool IsLicenseValid()
		{
			try
			{
				// If no adapter passes the test below, this stays empty and the empty string is
				// still hashed, so the result is the same on every such machine.
				string machineName = "";
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringTable.GetCodePage(2062));
				foreach (ManagementObject mo in searcher.Get()) 
				{
					// Only the first adapter passing this test is used, so the result depends on
					// the order WMI returns adapters in.
					if (System.Convert.ToBoolean(mo[StringTable.GetCodePage(2160)]) == true) 
					{
						machineName = mo[StringTable.GetCodePage(2182)].ToString();
						break;
					}
				}

				MD5 md5Hasher = MD5.Create();            
				byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(machineName));
            
				StringBuilder sBuilder = new StringBuilder();      
				for (int i = 0; i <= data.Length - 1; i++)
				{
					sBuilder.Append(data[i].ToString(StringTable.GetCodePage(2206)));
				}
            
				// The formatted digest must be at least 20 characters long, or Substring throws
				// and the check fails. Only these four characters, upper-cased, feed the second
				// hash.
				machineName = sBuilder.ToString().Substring(16, 4).ToUpper();
			
				md5Hasher = MD5.Create();            
				// The int is appended as its decimal digits, so the hashed text is the four
				// characters followed by "863896478".
				data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(machineName+863896478));

				sBuilder = new StringBuilder();      
				for (int i = 0; i <= data.Length - 1; i++)
				{
					// Bytes are appended as unpadded decimal numbers, so each byte gives 1 to 3
					// digits and the string is 16 to 48 characters long. For example, bytes 7,
					// 200, 15 give "720015".
					sBuilder.Append(data[i]);
				}
            
				// The first four digits may start with a zero (a byte of 0 gives "0"), so the
				// number below can be under 1000. For example, "0412" gives 412.
				machineName = sBuilder.ToString().Substring(0, 4);
                
				// The 2200 threshold splits the machine into one of two expected tokens. A change
				// here changes which license entries match.
				if (System.Convert.ToInt32(machineName) < 2200)
				{
					machineName = StringTable.GetCodePage(2214);
                }
				else
				{
					machineName = StringTable.GetCodePage(2220);
				}

				// A null entry makes Split throw, which the catch turns into false.
				string licenseEntry = (string)Management2.SystemInfoProvider.GetInstance().GetLicenseTable()[StringTable.GetCodePage(2226)];
				// The entry must hold at least two space-separated parts. Only the second part is
				// compared, case-sensitively, with the token derived above.
				string[] arrSection = licenseEntry.Split(' ');
				if( machineName == arrSection[1] )
				{
					return true;
				}

			}
			catch
			{
			}              
           
			return false;
		}

		public void SortEntryList(ListView e, int z)
		{
			ResizeColumnToContent( e,  z);
		}

		public static double ParseAmount6(string e)
		{
			return TryParseDouble(e);
		}

		public void OnWindowClosing(object e, FormClosingEventArgs z)
		{
			HandleFormClosing5( e,  z);
		}

		public void OnSaveClick9(object e, EventArgs z)
		{
			HandleMinimizeChanged( e,  z);
		}

		public void ResizeColumns(ListView e, int z)
		{
			SortByColumn( e,  z);
		}

		public void OnRefreshClick(object e, EventArgs z)
		{
			OnApplyClicked4( e,  z);
		}

		public void OnColumnHeaderClick(object e, ColumnClickEventArgs z)
		{
			OnListColumnSorted( e,  z);
		}

		public void ValidateOwner(object e, CancelEventArgs z)
		{
			ValidateOnReturn( e,  z);
		}

		public void ValidateNumberField(object e, CancelEventArgs z)
		{
			ValidateNumericText(e, z);
		}

		public void OnBrowseClick3(object e, EventArgs z)
		{
			UpdateOutputLocation(e, z);
		}

		public void ReloadSettings9()
		{
			LoadSettings();
		}

		public void OnListColumnSort(object e, System.Windows.Forms.ColumnClickEventArgs z)
		{
			HandleColumnClick( e,  z);
		}

		public void RefreshEntryList()
		{
			RefreshProxyState();
		}

		public void OnWindowShown(object e, EventArgs z)
		{
			RefreshPreview7();
		}

		public void OnRemoveClick7(object e, System.EventArgs z)
		{
			OnFormLoad8( e,  z);
		}

		public void OnEditClick5(object e, System.EventArgs z)
		{
			OnCategoryChanged2( e,  z);
		}

		public void OnApplyClick9(object e, System.EventArgs z)
		{
			HandleApplyClick( e,  z);
		}

		public void OnResetClick2(object e, EventArgs z)
		{
			InitializeDefaults2(e, z);
		}

		public void ValidateOwnerInput(object e, System.ComponentModel.CancelEventArgs z)
		{
			ValidateProfileName(e, z);
		}

		public void ApplyDefaults5()
		{
			InitializeDefaults2(null, null);
		}

		public void OnSelectionChanged8(object e, System.EventArgs z)
		{
			UpdateListState(e, z);
		}

		public void RefreshLayout5()
		{
			RefreshLayerCheckList();
		}

		public void LoadEntriesFromRegistry2(object e, System.EventArgs z)
		{
			// When this feature flag is set, the list is not filled from the registry at all.
			if( StringTable.IsFeatureEnabled(2140) )
		    { 
		    }
		    else
		    {   
                    string[] Keys=null;
				try
				{
					// A missing key makes GetValue return null, and a missing value returns the ""
					// default. Casting "" to string[] throws, which is caught and leaves Keys
					// null, so the list stays as it is.
					Keys=(string[])Microsoft.Win32.Registry.GetValue(PlotSettings2.SettingsKeyPath,
						StringTable.GetCodePage(1834),
						"");
				}
				catch(Exception)
				{

				}
				if(Keys!=null)
				{
					for(int i=0;i<Keys.Length;i++)
					{
						// Each stored line must hold at least four comma-separated fields. A
						// shorter line throws IndexOutOfRangeException here, and nothing in this
						// method catches it. Fields after the fourth are ignored, and a comma
						// inside a field shifts the columns.
						string[] item = Keys[i].Split(',');
						// Items are added without clearing the list first, so running this twice
						// shows duplicates.
						System.Windows.Forms.ListViewItem iOldItem = ItemsListView.Items.Add(item[0]);
						iOldItem.SubItems.Add(item[1]);
						iOldItem.SubItems.Add(item[2]);
						iOldItem.SubItems.Add(item[3]);

					}
				}
		   }
		}

		public void OnCheckedChanged3(object e, EventArgs z)
		{
			HandleCheckedChanged( e,  z);
		}

		public void OnColumnResized2(ListView e, int z)
		{
			OnColumnResized( e,  z);
		}
		
		public void OnHelpClick12(object e, System.EventArgs z)
		{
			OnOpenHelpFolderClicked(e, z);
		}

		public void ValidateOffset(object e, CancelEventArgs z)
		{
			double numberValue = ParseAmount2(ScaleNumeratorTextBox.Text);
			// NaN from the parser, zero and negative values are all rejected.
			if ( double.IsNaN(numberValue) || numberValue <= 0)
			{
				// Cancelling keeps focus in the field. SelectAll lets the user type over the bad
				// value at once.
				z.Cancel = true;
				ScaleNumeratorTextBox.SelectAll();
				ValidationErrors.SetError(ScaleNumeratorTextBox, StringTable.GetCodePage(2038));
			}
		}

		public void OnColumnDividerDoubleClick(ListView e, int z)
		{
			OnListViewDrawn( e,  z);
		}

		public void SortByColumn(ListView e, int z)
		{
			HandleColumnWidthChanged( e,  z);
		}

		public void ClearEntries()
		{
			ResetAllControls();
		}

		public void OnPreviewClick3(object e, EventArgs z)
		{
			HandleConfirmClick( e,  z);
		}

		public void ResetForm6()
		{
			InitializeDefaults2(null, null);
		}

		public void OnEntryValidating(object e, CancelEventArgs z)
		{
			ValidateNumericText(e, z);
		}

		public void OnColumnClick2(object e, System.Windows.Forms.ColumnClickEventArgs z)
		{
			HandleSortColumn( e,  z);
		}

		public void SaveSettingsToRegistry()
		{
			// Nothing is saved unless this feature flag is set.
			if( StringTable.IsFeatureEnabled(2144) )
				{
				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2292),
					PlotSettings2.PlotDescription,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2322),
					CategoryComboBox.Text,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2356),
					PlotSettings2.LayoutName,
					Microsoft.Win32.RegistryValueKind.String);

				// DWord values must convert to a 32-bit int, or SetValue throws ArgumentException.
				// No value here is caught, so a failure stops the remaining writes part way.
				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2628),
					ModeComboBox.SelectedIndex,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2596),
					PlotSettings2.PlotFileList,
					Microsoft.Win32.RegistryValueKind.MultiString);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2664),
					ScaleNumeratorTextBox.Text,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2720),
					PlotSettings2.DrawingUnits,
					Microsoft.Win32.RegistryValueKind.DWord);
	
				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2754),
					AmountTextBox.Text,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2816),
					PlotSettings2.PlotOrientation,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2854),
					NameTextBox2.Text,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2886),
					LabelTextBox.Text,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2918),
					PlotSettings2.ShowPlotStyles.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2952),
					PlotSettings2.PlotDeviceConfig,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(2990),
					PlotSettings2.PlotStyleSheet,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3036),
					PlotSettings2.OutputFileName,
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(1498),
					PlotSettings2.IsValidated.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3074),
					PlotSettings2.CurrentLayout,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3102),
					PlotSettings2.PlotAreaType,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3140),
					PlotSettings2.PlotMode,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3168),
					PlotSettings2.PlotWindow,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3202),
					PlotSettings2.PlotScaleType,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3230),
					PlotSettings2.ShouldPlotInBackground.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3256),
					PlotSettings2.IsInitialized.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3290),
					PlotSettings2.PlotRotationMode,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3318),
					PlotSettings2.PlotOptions,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3358),
					PlotSettings2.PlotRegion,
					Microsoft.Win32.RegistryValueKind.DWord);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3400),
					PlotSettings2.TopMargin.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3500),
					PlotSettings2.LeftMargin.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3596),
					MinimizeOnCloseCheck.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3872),
					ShowTrayIconCheck.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3910),
					AutoDefaultCheck.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3944),
					PrimaryCheckBox.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3634),
					MinimizeToTrayCheck.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3668),
					AmountBox.Text,
					Microsoft.Win32.RegistryValueKind.String);

				// The decimal is written as a String value through its ToString, so the decimal
				// separator follows the current culture. Code reading it back must parse it with
				// the same culture.
				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3702),
					ScaleFactorNumeric.Value.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3748),
					OffsetYNumeric.Value.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3794),
					EnableScale.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);
				
				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3834),
					ScaleNumeric.Value.ToString(),
					Microsoft.Win32.RegistryValueKind.String);

				// The device list is written when the list has items. An empty list writes an
				// empty value, so the previously saved list does not come back on the next load.
				if( ItemsListView.Items.Count > 0 )
				{									
					// The list is saved under the same value name that LoadEntriesFromRegistry2
					// reads. Each string must keep the comma-separated four-field layout that
					// method expects.
					Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
						StringTable.GetCodePage(1834),
						PlotSettings2.PlotDeviceNames,
						Microsoft.Win32.RegistryValueKind.MultiString);		
				}
				else
				{
					Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
						StringTable.GetCodePage(1834),
						new string[0],
						Microsoft.Win32.RegistryValueKind.MultiString);
				}

				Microsoft.Win32.Registry.SetValue(PlotSettings2.SettingsKeyPath,
					StringTable.GetCodePage(3978),
					TopMostCheck.Checked.ToString(),
					Microsoft.Win32.RegistryValueKind.String);												
			}
		}

		public void InitializeDefaults()
		{
			InitializeDefaults2(null, null);
		}

		public void AllowWindowClose(object e, FormClosingEventArgs z)
		{
			// This clears any cancel set by a validation handler earlier in the event, so the
			// window can still close while a field is invalid.
			z.Cancel = false;
		}

		public bool CheckKeyFormat()
		{
			return IsKeyFormatValid();
		}

		public bool IsTypeSelected()
		{
			return IsSettingsChanged2();
		}

		public void ValidateTypeSelection(object e, CancelEventArgs z)
		{
			// This text counts as "nothing chosen", so validation keeps focus in the combo until
			// another type is picked.
			if(TypeComboBox.Text==StringTable.GetCodePage(2264))
			{
				z.Cancel = true;
				ValidationErrors.SetError(TypeComboBox, StringTable.GetCodePage(2270));
			}
		}

		public void OnTypeKeyDown(object e, System.Windows.Forms.KeyEventArgs z)
		{
			HandleSearchKeyDown2( e,  z);
		}

		public void ResetEntryForm()
		{
			ResetForm6();
		}

		public void OnSettingsLoaded6(object e, System.EventArgs z)
		{
			LoadSettings();
		}

		public void OnListShortcutKey(object e, KeyEventArgs z)
		{
			// Ctrl+A selects every item. Delete only acts when Control is not held, so Ctrl+Delete
			// does nothing.
			if( z.Control )
			{
				if( z.KeyCode == Keys.A )
				{
					// Selecting items one by one raises a selection event for each one, so large
					// lists may be slow here.
					foreach(ListViewItem item in ItemsListView.Items)
						item.Selected=true;
				}
			}
			else if( z.KeyCode == Keys.Delete )
			{
				ListViewReordering.ListViewItemMover.RelayToRemoveSelectionAF( ItemsListView);
			}
		}


	}
}
