/*
 * Builds the print progress dialog in one of two ways. Each way creates the same nine controls
 * with the same positions, sizes, tab order and click handlers, and they differ only in where the
 * visible texts come from. InitializeComponent2 runs unless feature 6640 is enabled, while
 * RebuildLayout runs only when feature 6668 is enabled. Each method takes its texts from its own
 * set of static getters. Every getter turns a fixed byte array into a string through a .NET
 * encoding: UTF-8, UTF-32, UTF-7, or an encoding picked at run time from the code page that
 * Support.StringTable.GetCodePage returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace App.Licensing
{
   public partial class PrintProgressForm : Form
   {
      /// <summary>
      /// Returns at once when feature 6640 is enabled and leaves the existing controls untouched.
      /// Otherwise every control field is replaced with a fresh instance before any property is
      /// set, so this must run before any code that reads those fields or hooks their events.
      /// </summary>
      public void InitializeComponent2()
      {
         if ( Support.StringTable.IsFeatureEnabled( 6640 ) )
           return;
         this.OverallProgressBar = new System.Windows.Forms.ProgressBar();
         this.SecondaryProgressBar = new System.Windows.Forms.ProgressBar();
         this.PrimaryStatusLabel = new System.Windows.Forms.Label();
         this.SecondaryStatusLabel = new System.Windows.Forms.Label();
         this.CloseButton = new System.Windows.Forms.Button();
         this.CancelButton = new System.Windows.Forms.Button();
         this.MessageLabel = new System.Windows.Forms.Label();
         this.PrintIcon = new System.Windows.Forms.PictureBox();
         this.HeaderLabel = new System.Windows.Forms.Label();
         ( (System.ComponentModel.ISupportInitialize)( this.PrintIcon ) ).BeginInit();
         // Suspending layout here, together with the picture box's BeginInit, keeps the many
         // property changes below from each triggering a relayout until the matching EndInit,
         // ResumeLayout and PerformLayout at the end.
         this.SuspendLayout();
         // Both progress bars span x 25 to 440 (25 + 415), the same right edge as the close button
         // (355 + 85) and the icon (405 + 35). This leaves a 24-pixel margin inside the 464-wide
         // client area.
         this.OverallProgressBar.Location = new System.Drawing.Point( 25, 64 );
         this.OverallProgressBar.Name = "progressBarGesamt";
         this.OverallProgressBar.Size = new System.Drawing.Size( 415, 23 );
         this.OverallProgressBar.TabIndex = 0;
         this.SecondaryProgressBar.Location = new System.Drawing.Point( 25, 110 );
         this.SecondaryProgressBar.Name = "progressBarSeite";
         this.SecondaryProgressBar.Size = new System.Drawing.Size( 415, 23 );
         this.SecondaryProgressBar.TabIndex = 1;
         // With AutoSize on, the Size below is only a starting value: the label resizes to fit
         // whatever text the getter returns, so a longer text widens it instead of being clipped.
         this.PrimaryStatusLabel.AutoSize = true;
         this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
         this.PrimaryStatusLabel.Location = new System.Drawing.Point( 23, 49 );
         this.PrimaryStatusLabel.Name = "labelSeite";
         this.PrimaryStatusLabel.Size = new System.Drawing.Size( 59, 12 );
         this.PrimaryStatusLabel.TabIndex = 2;
         this.PrimaryStatusLabel.Text = GetPrimaryStatusText2();
         this.SecondaryStatusLabel.AutoSize = true;
         this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
         this.SecondaryStatusLabel.Location = new System.Drawing.Point( 23, 95 );
         this.SecondaryStatusLabel.Name = "labelPage";
         this.SecondaryStatusLabel.Size = new System.Drawing.Size( 59, 12 );
         this.SecondaryStatusLabel.TabIndex = 3;
         this.SecondaryStatusLabel.Text = GetSecondaryStatusText();
         // The close button sits to the right of the cancel button, and 264 + 85 = 349 leaves a
         // 6-pixel gap before 355. Its click goes to HandleRevertRequest, while the cancel
         // button's click goes to OpenPrimaryLink.
         this.CloseButton.Location = new System.Drawing.Point( 355, 142 );
         this.CloseButton.Name = "buttonCancel";
         this.CloseButton.Size = new System.Drawing.Size( 85, 23 );
         this.CloseButton.TabIndex = 4;
         this.CloseButton.Text = GetPrimaryButtonText();
         this.CloseButton.UseVisualStyleBackColor = true;
         this.CloseButton.Click += new System.EventHandler( this.HandleRevertRequest );
         this.CancelButton.Location = new System.Drawing.Point( 264, 142 );
         this.CancelButton.Name = "buttonBreak";
         this.CancelButton.Size = new System.Drawing.Size( 85, 23 );
         this.CancelButton.TabIndex = 5;
         this.CancelButton.Text = GetSecondaryButtonText();
         this.CancelButton.UseVisualStyleBackColor = true;
         this.CancelButton.Click += new System.EventHandler( this.OpenPrimaryLink );
         // Unlike the other labels, this one keeps a fixed 375 by 12 size, so text that does not
         // fit that box is not shown in full.
         this.MessageLabel.Location = new System.Drawing.Point( 24, 9 );
         this.MessageLabel.Name = "label1";
         this.MessageLabel.Size = new System.Drawing.Size( 375, 12 );
         this.MessageLabel.TabIndex = 6;
         this.MessageLabel.Text = GetMessageText3();
         this.PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing;
         this.PrintIcon.Location = new System.Drawing.Point( 405, 9 );
         this.PrintIcon.Name = "pictureBox1";
         this.PrintIcon.Size = new System.Drawing.Size( 35, 35 );
         this.PrintIcon.TabIndex = 7;
         this.PrintIcon.TabStop = false;
         this.HeaderLabel.AutoSize = true;
         this.HeaderLabel.Location = new System.Drawing.Point( 24, 29);
         this.HeaderLabel.Name = "label2";
         this.HeaderLabel.Size = new System.Drawing.Size( 35, 12 );
         this.HeaderLabel.TabIndex = 8;
         this.HeaderLabel.Text = GetHeaderText();
         // Sizes here are in units of a 6 by 12 pixel font. If the form's actual font measures,
         // say, 7 by 14, widths scale by 7/6, and the 415-pixel bars become about 484 pixels.
         this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size( 464, 173 );
         // Adding order sets the z-order: the first control added ends up in front, so the header
         // label is on top and the secondary status label is at the back.
         this.Controls.Add( this.HeaderLabel );
         this.Controls.Add( this.PrintIcon );
         this.Controls.Add( this.MessageLabel );
         this.Controls.Add( this.CancelButton );
         this.Controls.Add( this.CloseButton );
         this.Controls.Add( this.SecondaryProgressBar );
         this.Controls.Add( this.OverallProgressBar );
         this.Controls.Add( this.PrimaryStatusLabel );
         this.Controls.Add( this.SecondaryStatusLabel );
         // A fixed-size dialog with no minimize or maximize box and no taskbar entry, kept above
         // other windows by TopMost.
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "SymbolsPlotProgressForm";
         this.ShowInTaskbar = false;
         this.Text = GetTitleText();
         this.TopMost = true;
         // PositionCompactAtCorner runs when the form first loads, after this layout has been applied.
         this.Load += new System.EventHandler( this.PositionCompactAtCorner );
         ( (System.ComponentModel.ISupportInitialize)( this.PrintIcon ) ).EndInit();
         // ResumeLayout(false) lifts the suspension without laying out pending changes; the single
         // PerformLayout call then applies them all at once.
         this.ResumeLayout( false );
         this.PerformLayout();
      }

      /// <summary>
      /// UTF-8 can use several bytes for one character, so the array length is not the length of
      /// the resulting text.
      /// </summary>
      public static string GetPrimaryStatusText2()
      {
         byte[] e = new byte[] { 229, 155, 190, 231, 186, 184, 232, 191, 155, 229, 186, 166, 58 };
         return System.Text.Encoding.UTF8.GetString( e );
      }

      /// <summary>
      /// Encoding.UTF32 reads little-endian four-byte units, so this 20-byte array yields five
      /// characters. A length not divisible by four would leave trailing bytes that decode to a
      /// replacement character.
      /// </summary>
      public static string GetSecondaryStatusText()
      {
         byte[] e = new byte[] { 92, 79, 0, 0, 26, 78, 0, 0, 219, 143, 0, 0, 166, 94, 0, 0, 58, 0, 0, 0 };
         return System.Text.Encoding.UTF32.GetString( e );
      }

      /// <summary>
      /// The encoding is chosen by the code page that Support.StringTable.GetCodePage returns for
      /// 0, so the same bytes give different text if that code page changes. Encoding.GetEncoding
      /// throws if the runtime does not support that code page.
      /// </summary>
      public static string GetPrimaryButtonText()
      {
         byte[] e = new byte[] { 214, 83, 136, 109, 92, 79, 26, 78, 40, 0, 38, 0, 67, 0, 41, 0 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 0 ) ).GetString( e );
      }

      /// <summary>
      /// Uses the same code page lookup as GetPrimaryButtonText, so both button captions are always
      /// decoded under one encoding.
      /// </summary>
      public static string GetSecondaryButtonText()
      {
         byte[] e = new byte[] { 46, 94, 169, 82, 40, 0, 38, 0, 72, 0, 41, 0 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 0 ) ).GetString( e );
      }

      /// <summary>
      /// Same UTF-32 decoding as GetSecondaryStatusText; the 28 bytes give seven characters.
      /// </summary>
      public static string GetMessageText3()
      {
         byte[] e = new byte[] { 99, 107, 0, 0, 40, 87, 0, 0, 4, 89, 0, 0, 6, 116, 0, 0, 254, 86, 0, 0, 184, 126, 0, 0, 58, 0, 0, 0 };
         return System.Text.Encoding.UTF32.GetString( e );
      }

      /// <summary>
      /// Asks for the code page returned for 18 rather than 0, so this header text can be decoded
      /// under a different encoding than the button captions.
      /// </summary>
      public static string GetHeaderText()
      {
         byte[] e = new byte[] { 215, 180, 204, 172, 58 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 18 ) ).GetString( e );
      }

      /// <summary>
      /// In UTF-7, runs of plain ASCII bytes can stand for characters outside ASCII, so reading
      /// these bytes through any other encoding would give different text.
      /// </summary>
      public static string GetTitleText()
      {
         byte[] e = new byte[] { 43, 89, 108, 78, 84, 99, 73, 47, 98, 88, 113, 89, 45 };
         return System.Text.Encoding.UTF7.GetString( e );
      }

      /// <summary>
      /// Uses the opposite guard to InitializeComponent2 and does nothing unless feature 6668 is
      /// enabled. Every property, position and handler matches that method; only the text getters
      /// differ.
      /// </summary>
      public void RebuildLayout()
      {
         if ( !Support.StringTable.IsFeatureEnabled( 6668 ) )
           return;
         // Fresh instances replace the field values. Nothing here removes controls that an earlier
         // InitializeComponent2 call added to Controls, so those stay alongside the new ones.
         this.OverallProgressBar = new System.Windows.Forms.ProgressBar();
         this.SecondaryProgressBar = new System.Windows.Forms.ProgressBar();
         this.PrimaryStatusLabel = new System.Windows.Forms.Label();
         this.SecondaryStatusLabel = new System.Windows.Forms.Label();
         this.CloseButton = new System.Windows.Forms.Button();
         this.CancelButton = new System.Windows.Forms.Button();
         this.MessageLabel = new System.Windows.Forms.Label();
         this.PrintIcon = new System.Windows.Forms.PictureBox();
         this.HeaderLabel = new System.Windows.Forms.Label();
         ( (System.ComponentModel.ISupportInitialize)( this.PrintIcon ) ).BeginInit();
         this.SuspendLayout();
         this.OverallProgressBar.Location = new System.Drawing.Point( 25, 64 );
         this.OverallProgressBar.Name = "progressBarGesamt";
         this.OverallProgressBar.Size = new System.Drawing.Size( 415, 23 );
         this.OverallProgressBar.TabIndex = 0;
         this.SecondaryProgressBar.Location = new System.Drawing.Point( 25, 110 );
         this.SecondaryProgressBar.Name = "progressBarSeite";
         this.SecondaryProgressBar.Size = new System.Drawing.Size( 415, 23 );
         this.SecondaryProgressBar.TabIndex = 1;
         this.PrimaryStatusLabel.AutoSize = true;
         this.PrimaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
         this.PrimaryStatusLabel.Location = new System.Drawing.Point( 23, 49 );
         this.PrimaryStatusLabel.Name = "labelSeite";
         this.PrimaryStatusLabel.Size = new System.Drawing.Size( 59, 12 );
         this.PrimaryStatusLabel.TabIndex = 2;
         this.PrimaryStatusLabel.Text = GetRebuiltPrimaryStatusText();
         this.SecondaryStatusLabel.AutoSize = true;
         this.SecondaryStatusLabel.BackColor = System.Drawing.Color.Transparent;
         this.SecondaryStatusLabel.Location = new System.Drawing.Point( 23, 95 );
         this.SecondaryStatusLabel.Name = "labelPage";
         this.SecondaryStatusLabel.Size = new System.Drawing.Size( 59, 12 );
         this.SecondaryStatusLabel.TabIndex = 3;
         this.SecondaryStatusLabel.Text = GetRebuiltSecondaryStatusText();
         this.CloseButton.Location = new System.Drawing.Point( 355, 142 );
         this.CloseButton.Name = "buttonCancel";
         this.CloseButton.Size = new System.Drawing.Size( 85, 23 );
         this.CloseButton.TabIndex = 4;
         this.CloseButton.Text = GetRebuiltPrimaryButtonText();
         this.CloseButton.UseVisualStyleBackColor = true;
         this.CloseButton.Click += new System.EventHandler( this.HandleRevertRequest );
         this.CancelButton.Location = new System.Drawing.Point( 264, 142 );
         this.CancelButton.Name = "buttonBreak";
         this.CancelButton.Size = new System.Drawing.Size( 85, 23 );
         this.CancelButton.TabIndex = 5;
         this.CancelButton.Text = GetRebuiltSecondaryButtonText();
         this.CancelButton.UseVisualStyleBackColor = true;
         this.CancelButton.Click += new System.EventHandler( this.OpenPrimaryLink );
         this.MessageLabel.Location = new System.Drawing.Point( 24, 9 );
         this.MessageLabel.Name = "label1";
         this.MessageLabel.Size = new System.Drawing.Size( 375, 12 );
         this.MessageLabel.TabIndex = 6;
         this.MessageLabel.Text = GetRebuiltMessageText();
         this.PrintIcon.Image = global::QuickPlot.Properties.Resources.Printing;
         this.PrintIcon.Location = new System.Drawing.Point( 405, 9 );
         this.PrintIcon.Name = "pictureBox1";
         this.PrintIcon.Size = new System.Drawing.Size( 35, 35 );
         this.PrintIcon.TabIndex = 7;
         this.PrintIcon.TabStop = false;
         this.HeaderLabel.AutoSize = true;
         this.HeaderLabel.Location = new System.Drawing.Point( 24, 29 );
         this.HeaderLabel.Name = "label2";
         this.HeaderLabel.Size = new System.Drawing.Size( 35, 12 );
         this.HeaderLabel.TabIndex = 8;
         this.HeaderLabel.Text = GetRebuiltHeaderText();
         this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size( 464, 173 );
         this.Controls.Add( this.HeaderLabel );
         this.Controls.Add( this.PrintIcon );
         this.Controls.Add( this.MessageLabel );
         this.Controls.Add( this.CancelButton );
         this.Controls.Add( this.CloseButton );
         this.Controls.Add( this.SecondaryProgressBar );
         this.Controls.Add( this.OverallProgressBar );
         this.Controls.Add( this.PrimaryStatusLabel );
         this.Controls.Add( this.SecondaryStatusLabel );
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "SymbolsPlotProgressForm";
         this.ShowInTaskbar = false;
         this.Text = GetRebuiltTitleText();
         this.TopMost = true;
         // Each layout call subscribes this handler again, so if both layout methods have run,
         // PositionCompactAtCorner fires twice when the form loads.
         this.Load += new System.EventHandler( this.PositionCompactAtCorner );
         ( (System.ComponentModel.ISupportInitialize)( this.PrintIcon ) ).EndInit();
         this.ResumeLayout( false );
         this.PerformLayout();
      }

      /// <summary>
      /// UTF-7 decoding as in GetTitleText, so the 14 bytes decode to fewer than 14 characters.
      /// </summary>
      public static string GetRebuiltPrimaryStatusText()
      {
         byte[] e = new byte[] { 43, 86, 118, 53, 43, 117, 73, 47, 98, 88, 113, 89, 45, 58 };
         return System.Text.Encoding.UTF7.GetString( e );
      }

      /// <summary>
      /// The result depends on the code page returned for 0, as in GetPrimaryButtonText.
      /// </summary>
      public static string GetRebuiltSecondaryStatusText()
      {
         byte[] e = new byte[] { 92, 79, 26, 78, 219, 143, 166, 94, 58, 0 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 0 ) ).GetString( e );
      }

      /// <summary>
      /// Same bytes and same code page lookup as GetPrimaryButtonText, so both layouts give the
      /// close button an identical caption.
      /// </summary>
      public static string GetRebuiltPrimaryButtonText()
      {
         byte[] e = new byte[] { 214, 83, 136, 109, 92, 79, 26, 78, 40, 0, 38, 0, 67, 0, 41, 0 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 0 ) ).GetString( e );
      }

      /// <summary>
      /// Decoded as UTF-7, so the bytes are read in runs rather than one character per byte.
      /// </summary>
      public static string GetRebuiltSecondaryButtonText()
      {
         byte[] e = new byte[] { 43, 88, 105, 53, 83, 113, 81, 45, 40, 43, 65, 67, 89, 45, 72, 41 };
         return System.Text.Encoding.UTF7.GetString( e );
      }

      /// <summary>
      /// Uses the code page lookup for 0, like the other code-page getters in this layout.
      /// </summary>
      public static string GetRebuiltMessageText()
      {
         byte[] e = new byte[] { 99, 107, 40, 87, 4, 89, 6, 116, 254, 86, 184, 126, 58, 0 };
         return System.Text.Encoding.GetEncoding( Support.StringTable.GetCodePage( 0 ) ).GetString( e );
      }

      /// <summary>
      /// UTF-8 decoding: the 7 bytes may yield fewer than 7 characters.
      /// </summary>
      public static string GetRebuiltHeaderText()
      {
         byte[] e = new byte[] { 231, 138, 182, 230, 128, 129, 58 };
         return System.Text.Encoding.UTF8.GetString( e );
      }

      /// <summary>
      /// UTF-32 again: 16 bytes in four-byte little-endian units yield four characters.
      /// </summary>
      public static string GetRebuiltTitleText()
      {
         byte[] e = new byte[] { 83, 98, 0, 0, 112, 83, 0, 0, 219, 143, 0, 0, 166, 94, 0, 0 };
         return System.Text.Encoding.UTF32.GetString( e );
      }

   }
}
