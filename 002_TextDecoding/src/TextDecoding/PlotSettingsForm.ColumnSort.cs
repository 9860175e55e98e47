/*
 * Settings-form members that mostly relay event and helper calls to other members of the same
 * class, plus input validators and a column-click sort handler. Each validator parses one box and,
 * on bad input, cancels the Validating event, selects the box's text and sets a StringTable
 * message through ValidationErrors. The matching Clear handlers remove that message by setting it
 * to an empty string. The sort handler and its shading share the SortOrder and SortedColumn fields
 * across clicks, so each click depends on what the previous click left there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ListSorting;
using Support;

namespace TextDecoding
{
	public partial class PlotSettingsForm : System.Windows.Forms.Form
	{

		public void OnFormLoad8( object sender, System.EventArgs e )
		{
			OnTipRefresh( sender, e );
		}

		public void OnSelectionChanged17( object sender, System.EventArgs e )
		{
			OnApplyClicked( sender, e );
		}

		public void OnFormShown2( object sender, System.EventArgs e )
		{
			HandleActivateClick( sender, e );
		}

		public void HighlightColumn( System.Windows.Forms.ListView listView, int column )
		{
			RemoveDuplicateItems(listView, column);
		}

		public void OnResetRequested( object sender, System.EventArgs e )
		{
			OnResetClick2( sender, e );
		}

		/// <summary>
		/// A NaN from ParseAmount2 counts as a failed parse. Zero and negative amounts are also
		/// rejected, so only values strictly above 0 pass.
		/// </summary>
		public void ValidatePositiveValue( object sender, System.ComponentModel.CancelEventArgs e )
		{
			double value = ParseAmount2( AmountBox.Text );
			if ( Double.IsNaN( value )
			     || value <= 0.0 )
			{
				e.Cancel = true;
				AmountBox.SelectAll();
				ValidationErrors.SetError( AmountBox, StringTable.GetCodePage( 2038 ) + "" );
			}
		}

		public void ValidateNumericValue( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				Double value = System.Convert.ToDouble( LabelTextBox.Text );
			}
			catch ( Exception )
			{
				e.Cancel = true;
				LabelTextBox.SelectAll();
				ValidationErrors.SetError( LabelTextBox, StringTable.GetCodePage( 4032 ) + "" );
			}
		}

		/// <summary>
		/// Only an exactly empty string fails, so text made of spaces passes.
		/// </summary>
		public void ValidateCategorySelected( object sender, System.ComponentModel.CancelEventArgs e )
		{
			if ( CategoryComboBox.Text == "" )
			{
				e.Cancel = true;
				ValidationErrors.SetError( CategoryComboBox, StringTable.GetCodePage( 4012 ) + "" );
			}
		}
		
		/// <summary>
		/// Accepts the half-open range [0, 1): 0 passes, 0.999 passes, and 1.0 fails. Parse
		/// failures fall into the same rejection path through the catch.
		/// </summary>
		public void ValidateFraction( object sender, System.ComponentModel.CancelEventArgs e )
		{
			bool valid = true;

			try
			{
				double value = System.Convert.ToDouble( NameTextBox.Text );
				if ( value < 0.0
				     || value >= 1.0 )
				{
					valid = false;
				}
			}
			catch ( Exception )
			{
				valid = false;
			}

			if ( !valid )
			{
				e.Cancel = true;
				NameTextBox.SelectAll();
				ValidationErrors.SetError( NameTextBox, StringTable.GetCodePage( 4048 ) + "" );
			}
		}

		public void OnApplyClicked5( object sender, System.EventArgs e )
		{
			OnLayoutChanged( sender, e );
		}

		/// <summary>
		/// Setting an empty error string removes the error indicator from AmountTextBox.
		/// </summary>
		public void ClearOptionalError( object sender, System.EventArgs e )
		{
			ValidationErrors.SetError( AmountTextBox, "" );
		}

		public void OnRefreshRequested( object sender, System.EventArgs e )
		{
			OnRefreshClicked3( sender, e );
		}

		public void OnSaveClicked7( object sender, System.EventArgs e )
		{
			SaveSettings6();
		}
		
		public void OnKeyDownShortcut( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			HandleEditorKeyDown( sender, e );
		}

		public void ReloadSettings4(  )
		{
			LoadSettings();
		}

		public void OnTimerTick10( object sender, System.EventArgs e )
		{
			HandleLoad3( sender, e );
		}

		public void OnCancelRequested( object sender, System.EventArgs e )
		{
			DiscardChanges( sender, e );
		}

		public void ValidateBeforeClose( object sender, System.ComponentModel.CancelEventArgs e )
		{
			OnValidating( sender, e );
		}

		public void OnDefaultsClicked( object sender, System.EventArgs e )
		{
			HandleTimerTick3( sender, e );
		}
		
		public void RefreshLayout6(  )
		{
			ResetForm4(  );
		}
		
		/// <summary>
		/// Runs only when StringTable reports feature 2284 enabled. BeginUpdate and EndUpdate wrap
		/// the whole pass so the list redraws once.
		/// </summary>
		public void SortByColumn3( object sender, System.Windows.Forms.ColumnClickEventArgs e )
		{
			if ( StringTable.IsFeatureEnabled( 2284 ) )
			{
			  ItemsListView.BeginUpdate();
			  string headerText = "";
			  char ascendingMark = '∧';
			  char descendingMark = '∨';
			  int padding = 0;
			  string ascendingSuffix;
			  string descendingSuffix;
			  // SortOrder toggles between 0 and 1. Moving to 1 shows '∧', and moving to 0 shows
			  // '∨'. Any other value changes neither the field nor the header, but the list is
			  // still sorted.
			  if ( SortOrder == 0 )
			  {
				SortOrder = 1;
				headerText = ItemsListView.Columns[e.Column].Text;
				// Trailing marks and spaces are stripped first, so repeated clicks replace the old
				// arrow instead of stacking new ones.
				headerText = headerText.TrimEnd( new char[] {ascendingMark, descendingMark, ' '} );
			
				// The padding is the column width divided by 17 (integer division) minus the
				// header length plus one. For a 170-pixel "Name" column, 10 − 5 = 5, and
				// PadLeft(5) on the one-character mark adds four spaces. For a 60-pixel "Amount"
				// column, 3 − 7 is negative, so the mark is appended with no gap.
				padding = System.Convert.ToInt32( (
						System.Convert.ToInt32( ItemsListView.Columns[e.Column].Width / 17 )
					        - ( (System.Convert.ToInt32( System.Convert.ToString( headerText.Length ) )) + 1 ) ) );
				ascendingSuffix = ascendingMark + "";
			
				if ( padding > 0 )
				{
				  ascendingSuffix = ascendingSuffix.PadLeft( padding, ' ' );
				}
				ItemsListView.Columns[e.Column].Text = ( headerText + ascendingSuffix );
			  }
			  else if ( SortOrder == 1 )
			  {
				SortOrder = 0;
			
				headerText = ItemsListView.Columns[e.Column].Text;
				headerText = headerText.TrimEnd( new char[] {ascendingMark, descendingMark, ' '} );
			
				padding = System.Convert.ToInt32( (
						System.Convert.ToInt32( ItemsListView.Columns[e.Column].Width / 17 )
					        - ( (System.Convert.ToInt32( System.Convert.ToString( headerText.Length ) )) + 1 ) ) );
				descendingSuffix = descendingMark + "";
			
				if ( padding > 0 )
				{
				  descendingSuffix = descendingSuffix.PadLeft( padding, ' ' );
				}
				ItemsListView.Columns[e.Column].Text = ( headerText + descendingSuffix );
			  }
			
			  // A fresh sorter is installed on each click, using the clicked column and SortOrder
			  // converted to bool (1 becomes true, 0 becomes false).
			  ItemsListView.ListViewItemSorter = new ListViewColumnSorter( e.Column,
					                                                            System.Convert.ToBoolean( SortOrder ) );
			  ItemsListView.Sort();
			
			  int itemCount = ItemsListView.Items.Count;
			  int i;
			  // A value of −1 means no column is currently shaded. Otherwise the old column's
			  // cells go back to white. If a different column was clicked, its header loses its
			  // arrow. This header reset sits inside the item loop, so it happens only when the
			  // list has at least one item.
			  if ( SortedColumn != -1 )
			  {
				for ( i = 0 ;
				      (
				      (i)
				      <=
				      (itemCount)
				      - 1) ;
				      i++ )
				{
				  // Sub-item BackColor has no effect while the item style is applied to all
				  // sub-items, so that option is turned off first.
				  ItemsListView.Items[i].UseItemStyleForSubItems = false;
			
				  ItemsListView.Items[i].SubItems[SortedColumn].BackColor = Color.White;
			
				  if ( e.Column != SortedColumn )
				  {
					ItemsListView.Columns[SortedColumn].Text = System.Convert.ToString(
							ItemsListView.Columns[SortedColumn].Text.TrimEnd( new char[] {ascendingMark, descendingMark, ' '} ) );
				  }
				}
			  }
			
			  // The clicked column's cells are shaded WhiteSmoke. SortedColumn is updated inside
			  // this loop, so with an empty list it keeps its previous value.
			  int j;
			  for ( j = 0 ;
			        (
			        (j)
			        <=
			        (itemCount)
			        - 1) ;
			        j++ )
			  {
				ItemsListView.Items[j].UseItemStyleForSubItems = false;
				ItemsListView.Items[j].SubItems[e.Column].BackColor = Color.WhiteSmoke;
				SortedColumn = e.Column;
			  }
			  ItemsListView.EndUpdate();
			}
		}

		/// <summary>
		/// Removes the message that ValidateRatio2 sets on RatioBox.
		/// </summary>
		public void ClearRatioError2( object sender, System.EventArgs e )
		{
			ValidationErrors.SetError( RatioBox, "" );
		}

		public void OnResetRelay( object sender, System.EventArgs e )
		{
			OnResetClick( sender, e );
		}

		public void ClearSelection5(  )
		{
			ReloadDefaults2(  );
		}

		public void ValidateOnReturn( object sender, System.ComponentModel.CancelEventArgs e )
		{
			ValidateOwnerInput( sender, e );
		}

		public void OnFormClosingRequested( object sender, System.Windows.Forms.FormClosingEventArgs e )
		{
			AllowFormClosing(sender, e);
		}

		public static void StoreControlSetting( System.Windows.Forms.Control control, string text, string caption )
		{
			SetControlText3( control, text, caption );
		}

		public void OnPanelResized( object sender, System.EventArgs e )
		{
			OnPanelHintRequested( sender, e );
		}

		public void ShrinkColumnRelay( System.Windows.Forms.ListView listView, int column )
		{
			ShrinkColumnWidth( listView, column );
		}

		public static void SetControlValueRelay( System.Windows.Forms.Control control, string text, string caption )
		{
			ShowHint(control, text, caption);
		}

		/// <summary>
		/// Passes null for both sender and event arguments.
		/// </summary>
		public void ResetSort(  )
		{
			InitializeDefaults2(null, null);
		}

		public void OnHelpClicked( object sender, System.EventArgs e )
		{
			OnLoadRelayE( sender, e );
		}
		
		public void OnRefreshClicked3( object sender, System.EventArgs e )
		{
			HandleRefreshClick( sender, e );
		}
		
		public void DiscardChanges( object sender, System.EventArgs e )
		{
			OnGroupsReloaded( sender, e );
		}
		
		/// <summary>
		/// Always sorts ItemsListView on column 0, whichever control raised the event.
		/// </summary>
		public void SortFirstColumn( object sender, System.EventArgs e )
		{
			SortResultsByColumn( ItemsListView, 0 );
		}
		
		public static void SaveControlSetting( System.Windows.Forms.Control control, string text, string caption )
		{
			ShowFieldMessage( control, text, caption );
		}
		
		/// <summary>
		/// Accepts (0, 1], which is the reverse of ValidateFraction's bounds: 0 fails and 1.0
		/// passes.
		/// </summary>
		public void ValidateRatio2( object sender, System.ComponentModel.CancelEventArgs e )
		{
			bool valid = true;
			
			try
			{
				double value = System.Convert.ToDouble( RatioBox.Text );
				if ( value <= 0.0
				     || value > 1.0 )
				{
					valid = false;
				}
			}
			catch ( Exception )
			{
				valid = false;
			}
			
			if ( !valid )
			{
				e.Cancel = true;
				RatioBox.SelectAll();
				ValidationErrors.SetError( RatioBox, StringTable.GetCodePage( 2232 ) + "" );
			}
		}

		public void ApplyDefaults4(  )
		{
			LoadFileLists();
		}

		/// <summary>
		/// Reaches ResetView2 through RebuildLayout2, RebuildColumns and RebuildIndex3 in turn.
		/// </summary>
		public void RebuildView(  )
		{
			RebuildLayout2(  );
		}
		
		public void RebuildIndex3(  )
		{
			ResetView2(  );
		}
		
		public void RebuildLayout2(  )
		{
			RebuildColumns(  );
		}

		public void ResetLayout3(  )
		{
			ClearSelection3(  );
		}

		public void ClearStatus(  )
		{
			RunFirstStep(  );
		}

		/// <summary>
		/// Goes through RedrawHeaders to SaveSettings6, the same call that OnSaveClicked7 makes.
		/// </summary>
		public void RefreshHeaders(  )
		{
			RedrawHeaders(  );
		}

		public void RedrawHeaders(  )
		{
			SaveSettings6();
		}

		public void RebuildColumns(  )
		{
			RebuildIndex3(  );
		}

		public void RunSecondStepRelay(  )
		{
			RunSecondStep(  );
		}
	}
}
