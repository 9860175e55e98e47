/*
 * Adds column sorting, input validators, machine checks and event forwarding to the plot settings
 * form. Clicking a column header toggles the shared SortOrder field, marks the header with an
 * arrow, sorts ItemsListView through a column sorter and shades the sorted column, remembering it
 * in SortedColumn for the next click. Three validators reject bad numbers in LabelTextBox,
 * RatioBox and NameTextBox by cancelling the Validating event and setting a message on
 * ValidationErrors. Three key checks derive a code from the primary BIOS serial number and compare
 * it with one word of a stored setting. Most remaining public methods pass their arguments
 * unchanged to another handler of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace TextDecoding
{
    using System.Collections;
    using System.Management;
    using System.Security.Cryptography;

    public partial class PlotSettingsForm : Form
    {
        public void SortOnColumnClick(object e, ColumnClickEventArgs z)
        {
            // The whole click is ignored unless feature 2248 is enabled. SortOrder works as a
            // toggle: 0 becomes 1 and the header gets an up arrow, 1 becomes 0 and it gets a down
            // arrow. Any other value leaves the header alone but still sorts, because the sorter
            // only needs SortOrder converted to a bool, where any nonzero value is true.
            if (Support.StringTable.IsFeatureEnabled(2248))
            {
                // BeginUpdate suspends redrawing while headers, order and colours change, and
                // EndUpdate at the end repaints once.
                ItemsListView.BeginUpdate();

                // remove up / down arrows and store text
                string aa = "";
                // Arrow glyphs appended to the header. Both are trimmed off with trailing spaces
                // before each relabel, so arrows never pile up on repeated clicks.
                char ab = '∧';
                char ac = '∨';

                int ad = 0;
                if (SortOrder == 0)
                {
                    SortOrder = 1;
                    aa = ItemsListView.Columns[z.Column].Text;
                    aa = aa.TrimEnd(new char[] { ab, ac, ' ' });
                    // Pad width is the column width divided by 17 with integer division, minus the
                    // text length and one. Example: a 170-pixel column titled "Name" gives 10 - 4
                    // - 1 = 5, and PadLeft turns the arrow into four spaces then the arrow. A zero
                    // or negative result leaves the arrow unpadded.
                    ad = Convert.ToInt32(Convert.ToInt32((ItemsListView.Columns[z.Column].Width / 17)) - aa.Length - 1);

                    string ae = ab.ToString();
                    if (ad > 0)
                    {
                        ae = ae.PadLeft(ad, ' ');
                    }

                    ItemsListView.Columns[z.Column].Text = (aa + ae);
                }
                else if (SortOrder == 1)
                {
                    SortOrder = 0;
                    aa = ItemsListView.Columns[z.Column].Text;
                    aa = aa.TrimEnd(new char[] { ab, ac, ' ' });
                    ad = Convert.ToInt32(Convert.ToInt32((ItemsListView.Columns[z.Column].Width / 17)) - aa.Length - 1);

                    string af = ac.ToString();
                    if (ad > 0)
                    {
                        af = af.PadLeft(ad, ' ');
                    }

                    ItemsListView.Columns[z.Column].Text = (aa + af);
                }

                // A new sorter is built on every click so it carries the clicked column and the
                // direction just chosen.
                ItemsListView.ListViewItemSorter = (IComparer)new ListSorting.ListViewColumnSorter(z.Column, Convert.ToBoolean(SortOrder));
                ItemsListView.Sort();

                int ag = ItemsListView.Items.Count;
                // SortedColumn of -1 means no column has been shaded yet; otherwise the previous
                // column's cells go back to white. If a different column was clicked, the old
                // header loses its arrow. Because that trim sits inside the item loop, it only
                // happens when the list has at least one item.
                if (SortedColumn != -1)
                {
                    for (int ah = 0; ah <= ag - 1; ah++)
                    {
                        // Sub-item BackColor is only drawn when UseItemStyleForSubItems is false;
                        // with true the item's own style covers every cell.
                        ItemsListView.Items[ah].UseItemStyleForSubItems = false;
                        ItemsListView.Items[ah].SubItems[SortedColumn].BackColor = Color.White;
                        if (z.Column != SortedColumn)
                        {
                            ItemsListView.Columns[SortedColumn].Text = Convert.ToString(ItemsListView.Columns[SortedColumn].Text.TrimEnd(new char[] { ab, ac, ' ' }));

                        }
                    }
                }

                // The clicked column is shaded WhiteSmoke in every row. SortedColumn is only
                // updated inside this loop, so with an empty list it keeps its previous value.
                for (int ai = 0; ai <= ag - 1; ai++)
                {
                    ItemsListView.Items[ai].UseItemStyleForSubItems = false;
                    ItemsListView.Items[ai].SubItems[z.Column].BackColor = Color.WhiteSmoke;
                    SortedColumn = z.Column;
                }

                ItemsListView.EndUpdate();
            }
        }
        /// <summary>
        /// Returns true when the code derived from this machine's BIOS serial equals the third
        /// space-separated word (index 2) of the setting keyed by code page entry 2226. Any
        /// exception, for instance from the WMI query or from indexing past the end of the split
        /// setting, is swallowed and gives false.
        /// </summary>
        public bool IsKeyMatchPart2()
        {
            try
            {
                string aa;
                aa = "";
                // Takes the serial of the first BIOS instance flagged PrimaryBIOS. If none is
                // flagged, aa stays empty and the hash below is taken over no bytes.
                ManagementObjectSearcher ac = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");

                foreach (ManagementObject qo in ac.Get())
                {
                    if (Convert.ToBoolean(qo["PrimaryBIOS"]))
                    {
                        aa = qo["SerialNumber"].ToString();
                        break;
                    }
                }

                MD5 ae = MD5.Create();
                byte[] af = ae.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa));
                StringBuilder ag = new StringBuilder();
                int ah = 0;
                // Each of the 16 hash bytes becomes two uppercase hex digits, giving 32
                // characters, of which characters 16 to 19 are kept.
                for (ah = 0; ah <= af.Length - 1; ah++)
                    ag.Append(af[ah].ToString("X2"));
                aa = ag.ToString().Substring(16, 4).ToUpper();

                MD5 ai = MD5.Create();
                // The four hex characters are hashed again with a fixed suffix; each of the three
                // key checks uses its own suffix.
                byte[] aj = ai.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa + "666563895"));
                StringBuilder ak = new StringBuilder();
                int al = 0;
                // Bytes are appended here as plain decimal numbers with no padding, so the string
                // holds only digits and has at least 16 of them. Its first four digits are read as
                // an integer: bytes 7, 213, 40 give "721340", so 7213.
                for (al = 0; al <= aj.Length - 1; al++)
                    ak.Append(aj[al]);
                aa = ak.ToString().Substring(0, 4);

                // Values below 2200 pick the first code and all others the second; the example
                // 7213 yields QPPSW14.
                if (Convert.ToInt32(aa) < 2200)
                    aa = "QPPSW13";
                else
                    aa = "QPPSW14";

                // The stored setting is split on single spaces, and each key check compares
                // against a different word; none of the three reads index 0.
                string[] am = ((string)Management2.SystemInfoProvider.GetInstance().GetSettings()[(object)Support.StringTable.GetCodePage(2226)]).Split(' ');
                if (aa == am[2])
                {
                    return true;
                }

                return false;
            }
            catch
            {
            }

            return false;
        }
        public bool IsLicenseFlagSet()
        {
            return IsTrayEnabled();
        }
        /// <summary>
        /// Clears Cancel on every call, so any cancellation set earlier for this closing event is
        /// undone.
        /// </summary>
        public void AllowFormClose4(object e, System.Windows.Forms.FormClosingEventArgs z)
        {
            z.Cancel = false;
        }
        public void ForwardStartupEvent(object e, System.EventArgs z)
        {
            HandleSelectionChanged(e, z);
        }
        public static double ParseRatio2(string e)
        {
            return ParseDecimal(e);
        }
        public void ForwardClosingEvent(object e, System.ComponentModel.CancelEventArgs z)
        {
            HandleValidatingComplete(e, z);
        }
        public void ForwardLoadEvent(object e, System.EventArgs z)
        {
            HandleExitClick2(e, z);
        }
        public void ForwardActivatedEvent(object e, System.EventArgs z)
        {
            OnCancelRequested(e, z);
        }
        /// <summary>
        /// Same derivation as IsKeyMatchPart2 with its own suffix, compared against the fourth word
        /// (index 3) of the stored setting.
        /// </summary>
        public bool IsKeyMatchPart3()
        {
            try
            {
                string aa;
                aa = "";
                ManagementObjectSearcher ac = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");

                foreach (ManagementObject qo in ac.Get())
                {
                    if (Convert.ToBoolean(qo["PrimaryBIOS"]))
                    {
                        aa = qo["SerialNumber"].ToString();
                        break;
                    }
                }

                MD5 ae = MD5.Create();
                byte[] af = ae.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa));
                StringBuilder ag = new StringBuilder();
                int ah = 0;
                for (ah = 0; ah <= af.Length - 1; ah++)
                    ag.Append(af[ah].ToString("X2"));
                aa = ag.ToString().Substring(16, 4).ToUpper();

                MD5 ai = MD5.Create();
                byte[] aj = ai.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa + "1947977136"));
                StringBuilder ak = new StringBuilder();
                int al = 0;
                for (al = 0; al <= aj.Length - 1; al++)
                    ak.Append(aj[al]);
                aa = ak.ToString().Substring(0, 4);

                if (Convert.ToInt32(aa) < 2200)
                    aa = "QPPSW13";
                else
                    aa = "QPPSW14";

                string[] am = ((string)Management2.SystemInfoProvider.GetInstance().GetSettings()[(object)Support.StringTable.GetCodePage(2226)]).Split(' ');
                if (aa == am[3])
                {
                    return true;
                }

                return false;
            }
            catch
            {
            }

            return false;
        }
        /// <summary>
        /// True whenever IsMachineLicensed reports false.
        /// </summary>
        public bool IsLicenseExpired()
        {
            return !IsMachineLicensed();
        }
        public void ValidateNumberBox(object e, System.ComponentModel.CancelEventArgs z)
        {
            try
            {
                double aa = Convert.ToDouble(LabelTextBox.Text);
                this.ValidationErrors.SetError(LabelTextBox, "");
            }
            catch (Exception)
            {
                z.Cancel = true;
                LabelTextBox.SelectAll();
                this.ValidationErrors.SetError(LabelTextBox, "size should be greater than 0.");
            }
        }
        public void ForwardChangedEvent(object e, System.EventArgs z)
        {
            HandleCheckUpdatesClick(e, z);
        }
        /// <summary>
        /// Creates a new ToolTip on each call. It appears after 1000 ms, hides after 5000 ms, waits
        /// 500 ms between reshows, and shows even when the form is inactive. z becomes the title
        /// and aa the text.
        /// </summary>
        public static void ShowHintForControl(Control e, string z, string aa)
        {
            ToolTip ab = new ToolTip();
            ab.AutoPopDelay = 5000;
            ab.InitialDelay = 1000;
            ab.ReshowDelay = 500;
            ab.ShowAlways = true;

            ab.ToolTipTitle = z;
            ab.SetToolTip(e, aa);
        }
        public void ForwardDrawEvent(object e, System.EventArgs z)
        {
            UpdatePreviewThumbnail(e, z);
        }
        /// <summary>
        /// Valid range is above 0 and up to 1 inclusive: 1 and 0.5 pass, while 0, 1.5 and
        /// unparsable text fail. Failure cancels the event, selects the text and sets the message;
        /// success clears any message.
        /// </summary>
        public void ValidateRatioBox2(object e, System.ComponentModel.CancelEventArgs z)
        {
            bool aa = true;
            try
            {
                double ab = Convert.ToDouble(RatioBox.Text);
                if (ab <= 0 || ab > 1)
                {
                    aa = false;
                }
            }
            catch (Exception)
            {
                aa = false;
            }

            if (!aa)
            {
                z.Cancel = true;
                RatioBox.SelectAll();
                this.ValidationErrors.SetError(this.RatioBox, "Please provide a number between 0.001-1.000.");
            }
            else
            {
                this.ValidationErrors.SetError(this.RatioBox, "");
            }
        }
        public void ForwardEnterEvent(object e, System.EventArgs z)
        {
            HandlePrintAreaChanged(e, z);
        }
        public static void ShowControlTip(Control e, string z, string aa)
        {
            ApplyControlSetting(e, z, aa);
        }
        /// <summary>
        /// Same derivation as IsKeyMatchPart2 with its own suffix, compared against the second word
        /// (index 1) of the stored setting.
        /// </summary>
        public bool IsKeyMatchPart1()
        {
            try
            {
                string aa;
                aa = "";
                ManagementObjectSearcher ac = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");

                foreach (ManagementObject qo in ac.Get())
                {
                    if (Convert.ToBoolean(qo["PrimaryBIOS"]))
                    {
                        aa = qo["SerialNumber"].ToString();
                        break;
                    }
                }

                MD5 ae = MD5.Create();
                byte[] af = ae.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa));
                StringBuilder ag = new StringBuilder();
                int ah = 0;
                for (ah = 0; ah <= af.Length - 1; ah++)
                    ag.Append(af[ah].ToString("X2"));
                aa = ag.ToString().Substring(16, 4).ToUpper();

                MD5 ai = MD5.Create();
                byte[] aj = ai.ComputeHash(System.Text.Encoding.UTF8.GetBytes(aa + "863896478"));
                StringBuilder ak = new StringBuilder();
                int al = 0;
                for (al = 0; al <= aj.Length - 1; al++)
                    ak.Append(aj[al]);
                aa = ak.ToString().Substring(0, 4);

                if (Convert.ToInt32(aa) < 2200)
                    aa = "QPPSW13";
                else
                    aa = "QPPSW14";

                string[] am = ((string)Management2.SystemInfoProvider.GetInstance().GetSettings()[(object)Support.StringTable.GetCodePage(2226)]).Split(' ');
                if (aa == am[1])
                {
                    return true;
                }

                return false;
            }
            catch
            {
            }

            return false;
        }
        public static void ShowBoundTip(Control e, string z, string aa)
        {
            ShowHint(e, z, aa);
        }
        public void FitColumnWidth(ListView e, int z)
        {
            HandleColumnWidthChange(e, z);
        }
        public void ForwardFormClosingEvent(object e, System.Windows.Forms.FormClosingEventArgs z)
        {
            AllowFormClosing(e, z);
        }
        public void ForwardKeyEvent(object e, System.Windows.Forms.KeyEventArgs z)
        {
            OnKeyDownShortcut(e, z);
        }
        public void ForwardDoubleClickEvent(object e, EventArgs z)
        {
            HandleDetailsOpen(e, z);
        }
        /// <summary>
        /// Valid range is 0 inclusive up to 1 exclusive, the opposite bounds to RatioBox: 0 and
        /// 0.999 pass, 1 fails. Unparsable text also fails.
        /// </summary>
        public void ValidateMinRatioBox(object e, System.ComponentModel.CancelEventArgs z)
        {
            bool aa = true;
            try
            {
                double ab = Convert.ToDouble(NameTextBox.Text);
                if (ab < 0 || ab >= 1)
                {
                    aa = false;
                }
            }
            catch (Exception)
            {
                aa = false;
            }

            if (!aa)
            {
                z.Cancel = true;
                NameTextBox.SelectAll();
                this.ValidationErrors.SetError(NameTextBox, "Please provide a number between 0.000-0.999.");
            }
            else
            {
                this.ValidationErrors.SetError(NameTextBox, "");
            }
        }
        public void ForwardColumnEvent(object e, ColumnClickEventArgs z)
        {
            ItemsListView_ColumnClick(e, z);
        }
        public bool HasValidLicense2()
        {
            return IsMachineLicensed();
        }
        public void ForwardColumnSortEvent(object e, ColumnClickEventArgs z)
        {
            HandleHeaderClick(e, z);
        }
        public void ForwardDragEvent(object e, System.EventArgs z)
        {
            OnMoveDownClick4(e, z);
        }
        public void ResizeColumn(ListView e, int z)
        {
            SelectItemAt(e, z);
        }
        public void LoadResults2()
        {
            ClearEntries();
        }
        public void ForwardHoverEvent(object e, System.EventArgs z)
        {
            UpdatePanelTooltip(e, z);
        }
        /// <summary>
        /// Sets StatusLabel2's tooltip to the label's current text each time this handler runs.
        /// </summary>
        public void UpdateInfoTip(object e, System.EventArgs z)
        {
            this.ToolTips.SetToolTip(this.StatusLabel2, this.StatusLabel2.Text);
        }
        /// <summary>
        /// Same test and failure handling as ValidateMinRatioBox, but a valid value leaves any
        /// message already shown on NameTextBox in place.
        /// </summary>
        public void ValidateMinRatioOnLeave(object e, System.ComponentModel.CancelEventArgs z)
        {
            bool aa = true;
            try
            {
                double ab = Convert.ToDouble(NameTextBox.Text);
                if (ab < 0 || ab >= 1)
                {
                    aa = false;
                }
            }
            catch (Exception)
            {
                aa = false;
            }

            if (!aa)
            {
                z.Cancel = true;
                NameTextBox.SelectAll();
                this.ValidationErrors.SetError(NameTextBox, "Please provide a number between 0.000-0.999.");
            }
        }
    }
}
