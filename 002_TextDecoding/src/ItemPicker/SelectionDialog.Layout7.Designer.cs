using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Support;
namespace ItemPicker
{
    public partial class SelectionDialog : Form
    {
        public void InitializeComponent7()
        {
            if (StringTable.IsFeatureEnabled(548)) return;
            this.ButtonGroup = new GroupBox();
            this.Load += this.ForwardClick02;
            this.ItemList = new ListBox();
            this.ItemList.SelectedIndexChanged += this.RefreshItemStates;
            this.StatusLabel = new Label();
            this.SixthButton = new Button();
            this.SixthButton.Click += this.HandlePreviewClick;
            this.FifthButton = new Button();
            this.FifthButton.Click += this.HandleExportAltClick;
            this.MoveDownButton = new Button();
            this.MoveDownButton.Click += this.HandleSaveSettings;
            this.MoveUpButton = new Button();
            this.MoveUpButton.Click += this.HandleGroupClick;
            this.EditButton = new Button();
            this.EditButton.Click += this.HandleResetClick2;
            this.TopButton = new Button();
            this.TopButton.Click += this.OnRefreshScalesClick;
            this.SeventhButton = new Button();
            this.SeventhButton.Click += this.HandleLoadClick2;
            this.CancelButton = new Button();
            this.CancelButton.Click += this.HandleExtendClick;
            this.OkButton = new Button();
            this.OkButton.Click += this.HandleOkClick;
            this.ButtonGroup.SuspendLayout();
            this.SuspendLayout();
            this.ButtonGroup.Controls.Add(this.ItemList);
            this.ButtonGroup.Controls.Add(this.StatusLabel);
            this.ButtonGroup.Controls.Add(this.SixthButton);
            this.ButtonGroup.Controls.Add(this.FifthButton);
            this.ButtonGroup.Controls.Add(this.MoveDownButton);
            this.ButtonGroup.Controls.Add(this.MoveUpButton);
            this.ButtonGroup.Controls.Add(this.EditButton);
            this.ButtonGroup.Controls.Add(this.TopButton);
            this.ButtonGroup.Location = new Point(12, 12);
            this.ButtonGroup.Name = StringTable.GetCodePage(34);
            this.ButtonGroup.Size = new Size(422, 280);
            this.ButtonGroup.TabIndex = 0;
            this.ButtonGroup.TabStop = false;
            this.ButtonGroup.Text = GetGroupTitle4();
            this.ItemList.FormattingEnabled = true;
            this.ItemList.ItemHeight = 12;
            this.ItemList.Items.AddRange(new object[] {
                GetListItemText0(),
                GetListItemText1(),
                GetListItemText2(),
                GetListItemText32(),
                GetListItemText4(),
                GetListItemText52(),
                GetListItemText6(),
                GetListItemText7(),
                GetListItemText82(),
                GetListItemText92(),
                GetListItemText103(),
                GetListItemText11(),
                GetListItemText123(),
                GetListItemText132(),
                GetListItemText142(),
                GetListItemText152(),
                GetListItemText162()
            });
            this.ItemList.Location = new Point(8, 20);
            this.ItemList.Name = StringTable.GetCodePage(60);
            this.ItemList.Size = new Size(270, 208);
            this.ItemList.TabIndex = 0;
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new Point(6, 241);
            this.StatusLabel.Name = StringTable.GetCodePage(86);
            this.StatusLabel.Size = new Size(143, 12);
            this.StatusLabel.TabIndex = 7;
            this.StatusLabel.Text = GetHintText2();
            this.SixthButton.Location = new Point(296, 200);
            this.SixthButton.Name = StringTable.GetCodePage(112);
            this.SixthButton.Size = new Size(110, 26);
            this.SixthButton.TabIndex = 6;
            this.SixthButton.Text = GetItemButtonSixText();
            this.SixthButton.UseVisualStyleBackColor = true;
            this.FifthButton.Location = new Point(296, 164);
            this.FifthButton.Name = StringTable.GetCodePage(138);
            this.FifthButton.Size = new Size(110, 26);
            this.FifthButton.TabIndex = 5;
            this.FifthButton.Text = GetItemButtonFiveText();
            this.FifthButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Location = new Point(296, 128);
            this.MoveDownButton.Name = StringTable.GetCodePage(164);
            this.MoveDownButton.Size = new Size(110, 26);
            this.MoveDownButton.TabIndex = 4;
            this.MoveDownButton.Text = GetItemButtonFourText();
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Location = new Point(296, 92);
            this.MoveUpButton.Name = StringTable.GetCodePage(190);
            this.MoveUpButton.Size = new Size(110, 26);
            this.MoveUpButton.TabIndex = 3;
            this.MoveUpButton.Text = GetItemButtonThreeText();
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.EditButton.Location = new Point(296, 56);
            this.EditButton.Name = StringTable.GetCodePage(216);
            this.EditButton.Size = new Size(110, 26);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = GetItemButtonTwoText();
            this.EditButton.UseVisualStyleBackColor = true;
            this.TopButton.Location = new Point(296, 20);
            this.TopButton.Name = StringTable.GetCodePage(242);
            this.TopButton.Size = new Size(110, 26);
            this.TopButton.TabIndex = 1;
            this.TopButton.Text = GetItemButtonOneText();
            this.TopButton.UseVisualStyleBackColor = true;
            this.SeventhButton.Location = new Point(339, 301);
            this.SeventhButton.Name = StringTable.GetCodePage(268);
            this.SeventhButton.Size = new Size(95, 26);
            this.SeventhButton.TabIndex = 3;
            this.SeventhButton.Text = GetExtraButtonText4();
            this.SeventhButton.UseVisualStyleBackColor = true;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.Location = new Point(238, 301);
            this.CancelButton.Name = StringTable.GetCodePage(294);
            this.CancelButton.Size = new Size(95, 26);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = GetCancelButtonText4();
            this.CancelButton.UseVisualStyleBackColor = true;
            this.OkButton.Location = new Point(137, 301);
            this.OkButton.Name = StringTable.GetCodePage(320);
            this.OkButton.Size = new Size(95, 26);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = GetOkButtonText6();
            this.OkButton.UseVisualStyleBackColor = true;
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new Size(446, 339);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SeventhButton);
            this.Controls.Add(this.ButtonGroup);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetCodePage(346);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetFormTitle9();
            this.ButtonGroup.ResumeLayout(false);
            this.ButtonGroup.PerformLayout();
            this.ResumeLayout(false);
        }
        public static string GetGroupTitle4()
        {
            byte[] bytes = { (byte)212, (byte)107, (byte)139, (byte)79, (byte)23, (byte)82, (byte)104, (byte)136 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetListItemText0()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)49 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText1()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)50 };
            return Encoding.UTF8.GetString(bytes);
        }
        
        public static string GetListItemText2()
        {
            byte[] bytes = { (byte)49, (byte)0, (byte)58, (byte)0, (byte)52, (byte)0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetListItemText32()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)53 };
            return Encoding.UTF7.GetString(bytes);
        }
        
        public static string GetListItemText4()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)56 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText52()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)49, (byte)48 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText6()
        {
            byte[] bytes = { (byte)49, (byte)0, (byte)58, (byte)0, (byte)49, (byte)0, (byte)54, (byte)0 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetListItemText7()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)50, (byte)48 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText82()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(552) ? default(byte[]) : new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
            bytes[8] = (byte)51;
            bytes[9] = (byte)0;
            bytes[10] = (byte)0;
            bytes[11] = (byte)0;
            bytes[12] = (byte)48;
            bytes[13] = (byte)0;
            bytes[14] = (byte)0;
            bytes[15] = (byte)0;
            return Encoding.UTF32.GetString(bytes);
        }
        
        public static string GetListItemText92()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(556) ? default(byte[]) : new byte[] { (byte)49, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
            bytes[8] = (byte)52;
            bytes[9] = (byte)0;
            bytes[10] = (byte)0;
            bytes[11] = (byte)0;
            bytes[12] = (byte)48;
            bytes[13] = (byte)0;
            bytes[14] = (byte)0;
            bytes[15] = (byte)0;
            return Encoding.UTF32.GetString(bytes);
        }
        
        public static string GetListItemText103()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)53, (byte)48 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText11()
        {
            byte[] bytes = { (byte)49, (byte)58, (byte)49, (byte)48, (byte)48 };
            return Encoding.UTF8.GetString(bytes);
        }
        
        public static string GetListItemText123()
        {
            byte[] bytes = { (byte)50, (byte)58, (byte)49 };
            return Encoding.UTF8.GetString(bytes);
        }
        
        public static string GetListItemText132()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(560) ? default(byte[]) : new byte[] { (byte)52, (byte)0, (byte)0, (byte)0, (byte)58, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
            bytes[6] = (byte)0;
            bytes[7] = (byte)0;
            bytes[8] = (byte)49;
            bytes[9] = (byte)0;
            bytes[10] = (byte)0;
            bytes[11] = (byte)0;
            return Encoding.UTF32.GetString(bytes);
        }
        
        public static string GetListItemText142()
        {
            byte[] bytes = { (byte)56, (byte)58, (byte)49 };
            return Encoding.UTF8.GetString(bytes);
        }
        
        public static string GetListItemText152()
        {
            byte[] bytes = { (byte)49, (byte)48, (byte)58, (byte)49 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetListItemText162()
        {
            byte[] bytes = { (byte)49, (byte)48, (byte)48, (byte)58, (byte)49 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetHintText2()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(564) ? default(byte[]) : new byte[] { (byte)49, (byte)32, (byte)43, (byte)86, (byte)118, (byte)53, (byte)43, (byte)117, (byte)70, (byte)78, (byte)86, (byte)84, (byte)48, (byte)48, (byte)45, (byte)32, (byte)43, (byte)65, (byte)68, (byte)48, (byte)45, (byte)32, (byte)49, (byte)32, (byte)43, (byte)86, (byte)118, (byte)53, (byte)102, (byte)89, (byte)108, (byte)78, (byte)86, (byte)84, (byte)48, (byte)48, (byte)45 };
            return Encoding.UTF7.GetString(bytes);
        }
        
        public static string GetItemButtonSixText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(568) ? default(byte[]) : new byte[] { (byte)205, (byte)145, (byte)0, (byte)0, (byte)110, (byte)127, (byte)0, (byte)0, (byte)40, (byte)0, (byte)0, (byte)0, (byte)38, (byte)0, (byte)0, (byte)0, (byte)82, (byte)0, (byte)0, (byte)0, (byte)41, (byte)0, (byte)0, (byte)0 };
            return Encoding.UTF32.GetString(bytes);
        }
        
        public static string GetItemButtonFiveText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(572) ? default(byte[]) : new byte[] { (byte)43, (byte)85, (byte)105, (byte)67, (byte)87, (byte)90, (byte)65, (byte)45, (byte)40, (byte)43, (byte)65, (byte)67, (byte)89, (byte)45, (byte)68, (byte)41 };
            return Encoding.UTF7.GetString(bytes);
        }
        
        public static string GetItemButtonFourText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(576) ? default(byte[]) : new byte[] { (byte)11, (byte)78, (byte)251, (byte)121, (byte)40, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
            bytes[6] = (byte)38;
            bytes[7] = (byte)0;
            bytes[8] = (byte)79;
            bytes[9] = (byte)0;
            bytes[10] = (byte)41;
            bytes[11] = (byte)0;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetItemButtonThreeText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(580) ? default(byte[]) : new byte[] { (byte)10, (byte)78, (byte)0, (byte)0, (byte)251, (byte)121, (byte)0, (byte)0, (byte)40, (byte)0, (byte)0, (byte)0, (byte)38, (byte)0, (byte)0, (byte)0, (byte)85, (byte)0, (byte)0, (byte)0, (byte)41, (byte)0, (byte)0, (byte)0 };
            return Encoding.UTF32.GetString(bytes);
        }
        
        public static string GetItemButtonTwoText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(584) ? default(byte[]) : new byte[] { (byte)177, (byte)224, (byte)188, (byte)173, (byte)40, (byte)38, (byte)69, (byte)41, (byte)46, (byte)46, (byte)46 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public static string GetItemButtonOneText()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(588) ? default(byte[]) : new byte[] { (byte)43, (byte)98, (byte)102, (byte)116, (byte)83, (byte)111, (byte)65, (byte)45, (byte)40, (byte)43, (byte)65, (byte)67, (byte)89, (byte)45, (byte)65, (byte)41, (byte)46, (byte)46, (byte)46 };
            return Encoding.UTF7.GetString(bytes);
        }
        
        public static string GetExtraButtonText4()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(592) ? default(byte[]) : new byte[] { (byte)46, (byte)94, (byte)169, (byte)82, (byte)40, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
            bytes[6] = (byte)38;
            bytes[7] = (byte)0;
            bytes[8] = (byte)72;
            bytes[9] = (byte)0;
            bytes[10] = (byte)41;
            bytes[11] = (byte)0;
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetCancelButtonText4()
        {
            byte[] bytes = { (byte)214, (byte)83, (byte)136, (byte)109 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetOkButtonText6()
        {
            byte[] bytes = { (byte)110, (byte)120, (byte)154, (byte)91 };
            return Encoding.GetEncoding(StringTable.GetCodePage(0)).GetString(bytes);
        }
        
        public static string GetFormTitle9()
        {
            byte[] bytes = StringTable.IsFeatureEnabled(596) ? default(byte[]) : new byte[] { (byte)177, (byte)224, (byte)188, (byte)173, (byte)177, (byte)200, (byte)192, (byte)253, (byte)193, (byte)208, (byte)177, (byte)237 };
            return Encoding.GetEncoding(StringTable.GetCodePage(18)).GetString(bytes);
        }
        
        public void RefreshItems()
        {
            this.ReloadItems();
        }
        
        public void ApplyChanges()
        {
            this.ApplyPendingChanges();
        }
        
        public void ReloadItems()
        {
            this.InvokeTenthHandler();
        }
        
        public void SaveChanges()
        {
            this.InvokeStepFour();
        }

    }
}
