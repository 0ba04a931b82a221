using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmIndonetworkCoIdSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIndonetworkCoIdSetting));
            Tab1 = new Sunny.UI.UITabControl();
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new Sunny.UI.UILabel();
            LblUsername = new Sunny.UI.UILabel();
            Username = new Sunny.UI.UITextBox();
            Password = new Sunny.UI.UITextBox();
            LblPassword = new Sunny.UI.UILabel();
            LblOptions = new Sunny.UI.UILabel();
            FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            FilterPhoneInitial = new Sunny.UI.UITextBox();
            LblPhoneFormat = new Sunny.UI.UILabel();
            LblFilterPhoneInitial = new Sunny.UI.UILabel();
            PhoneFormat = new Sunny.UI.UIComboBox();
            IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            LblInterval = new Sunny.UI.UILabel();
            BtnReset = new Sunny.UI.UISymbolButton();
            IntervalDetailMax = new Sunny.UI.UITextBox();
            LblSecond3 = new Sunny.UI.UILabel();
            IntervalDetailMin = new Sunny.UI.UITextBox();
            LblIntervalDetail = new Sunny.UI.UILabel();
            LblMax2 = new Sunny.UI.UILabel();
            IntervalNextPageMax = new Sunny.UI.UITextBox();
            LblSecond2 = new Sunny.UI.UILabel();
            IntervalNextPageMin = new Sunny.UI.UITextBox();
            LblIntervalNextPage = new Sunny.UI.UILabel();
            LblMax1 = new Sunny.UI.UILabel();
            IntervalListMax = new Sunny.UI.UITextBox();
            LblIntervalList = new Sunny.UI.UILabel();
            LblMin1 = new Sunny.UI.UILabel();
            IntervalListMin = new Sunny.UI.UITextBox();
            LblSecond1 = new Sunny.UI.UILabel();
            FilterUrls = new Sunny.UI.UITextBox();
            LblFilterUrls = new Sunny.UI.UILabel();
            Tab1.SuspendLayout();
            TabOptions.SuspendLayout();
            TabFilters.SuspendLayout();
            SuspendLayout();
            // 
            // Tab1
            // 
            Tab1.Controls.Add(TabOptions);
            Tab1.Controls.Add(TabFilters);
            Tab1.Dock = DockStyle.Fill;
            Tab1.DragSort = true;
            Tab1.Font = new Font("Tahoma", 12.25F, FontStyle.Regular, GraphicsUnit.Point);
            Tab1.Location = new Point(0, 32);
            Tab1.Name = "Tab1";
            Tab1.SelectedIndex = 0;
            Tab1.Size = new Size(407, 260);
            Tab1.TabIndex = 0;
            Tab1.Text = "uiTabControl1";
            // 
            // TabOptions
            // 
            TabOptions.BackColor = SystemColors.Control;
            TabOptions.Controls.Add(IsSaveOnlyHasPhone);
            TabOptions.Controls.Add(LblOptions);
            TabOptions.Controls.Add(FilterPhoneInitialInfo);
            TabOptions.Controls.Add(FilterPhoneInitial);
            TabOptions.Controls.Add(PhoneFormat);
            TabOptions.Controls.Add(LblFilterPhoneInitial);
            TabOptions.Controls.Add(LblPhoneFormat);
            TabOptions.Controls.Add(LblLogin);
            TabOptions.Controls.Add(LblUsername);
            TabOptions.Controls.Add(Username);
            TabOptions.Controls.Add(Password);
            TabOptions.Controls.Add(LblPassword);
            TabOptions.ForeColor = SystemColors.ControlText;
            TabOptions.Location = new Point(0, 35);
            TabOptions.Name = "TabOptions";
            TabOptions.Padding = new Padding(3);
            TabOptions.Size = new Size(407, 225);
            TabOptions.TabIndex = 0;
            TabOptions.Text = "Options";
            // 
            // TabFilters
            // 
            TabFilters.BackColor = SystemColors.Control;
            TabFilters.Controls.Add(IntervalDetailMin);
            TabFilters.Controls.Add(IntervalDetailMax);
            TabFilters.Controls.Add(LblIntervalDetail);
            TabFilters.Controls.Add(LblSecond3);
            TabFilters.Controls.Add(LblMax2);
            TabFilters.Controls.Add(IntervalNextPageMax);
            TabFilters.Controls.Add(IntervalNextPageMin);
            TabFilters.Controls.Add(LblSecond2);
            TabFilters.Controls.Add(LblIntervalNextPage);
            TabFilters.Controls.Add(IntervalListMax);
            TabFilters.Controls.Add(IntervalListMin);
            TabFilters.Controls.Add(LblSecond1);
            TabFilters.Controls.Add(LblIntervalList);
            TabFilters.Controls.Add(LblMin1);
            TabFilters.Controls.Add(LblMax1);
            TabFilters.Controls.Add(LblInterval);
            TabFilters.Controls.Add(FilterUrls);
            TabFilters.Controls.Add(LblFilterUrls);
            TabFilters.Location = new Point(0, 35);
            TabFilters.Name = "TabFilters";
            TabFilters.Padding = new Padding(3);
            TabFilters.Size = new Size(407, 225);
            TabFilters.TabIndex = 1;
            TabFilters.Text = "Filters";
            // 
            // LblLogin
            // 
            LblLogin.AutoSize = true;
            LblLogin.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point);
            LblLogin.Location = new Point(13, 13);
            LblLogin.Name = "LblLogin";
            LblLogin.Size = new Size(60, 22);
            LblLogin.TabIndex = 0;
            LblLogin.Text = "Login";
            // 
            // LblUsername
            // 
            LblUsername.AutoSize = true;
            LblUsername.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblUsername.Location = new Point(22, 46);
            LblUsername.Name = "LblUsername";
            LblUsername.Size = new Size(77, 20);
            LblUsername.TabIndex = 1;
            LblUsername.Text = "Username";
            // 
            // Username
            // 
            Username.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            Username.Location = new Point(114, 45);
            Username.MinimumSize = new Size(1, 16);
            Username.Name = "Username";
            Username.Padding = new Padding(5);
            Username.ShowText = false;
            Username.Size = new Size(140, 26);
            Username.TabIndex = 2;
            Username.Text = "uiTextBox1";
            Username.TextAlignment = ContentAlignment.MiddleLeft;
            Username.Watermark = "";
            // 
            // Password
            // 
            Password.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            Password.Location = new Point(114, 77);
            Password.MinimumSize = new Size(1, 16);
            Password.Name = "Password";
            Password.Padding = new Padding(5);
            Password.PasswordChar = '*';
            Password.ShowText = false;
            Password.Size = new Size(125, 26);
            Password.TabIndex = 4;
            Password.Text = "uiTextBox1";
            Password.TextAlignment = ContentAlignment.MiddleLeft;
            Password.Watermark = "";
            // 
            // LblPassword
            // 
            LblPassword.AutoSize = true;
            LblPassword.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblPassword.Location = new Point(22, 73);
            LblPassword.Name = "LblPassword";
            LblPassword.Size = new Size(72, 40);
            LblPassword.TabIndex = 3;
            LblPassword.Text = "Password\r\n(blank if unchanged)";
            // 
            // LblOptions
            // 
            LblOptions.AutoSize = true;
            LblOptions.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point);
            LblOptions.Location = new Point(13, 128);
            LblOptions.Name = "LblOptions";
            LblOptions.Size = new Size(75, 22);
            LblOptions.TabIndex = 0;
            LblOptions.Text = "Options";
            // 
            // FilterPhoneInitialInfo
            // 
            FilterPhoneInitialInfo.AutoSize = true;
            FilterPhoneInitialInfo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            FilterPhoneInitialInfo.Location = new Point(114, 194);
            FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            FilterPhoneInitialInfo.Size = new Size(150, 20);
            FilterPhoneInitialInfo.TabIndex = 10;
            FilterPhoneInitialInfo.Text = "Separate by comma";
            // 
            // FilterPhoneInitial
            // 
            FilterPhoneInitial.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            FilterPhoneInitial.Location = new Point(114, 155);
            FilterPhoneInitial.MinimumSize = new Size(1, 16);
            FilterPhoneInitial.Name = "FilterPhoneInitial";
            FilterPhoneInitial.Padding = new Padding(5);
            FilterPhoneInitial.ShowText = false;
            FilterPhoneInitial.Size = new Size(266, 36);
            FilterPhoneInitial.TabIndex = 9;
            FilterPhoneInitial.Text = "";
            FilterPhoneInitial.TextAlignment = ContentAlignment.MiddleLeft;
            FilterPhoneInitial.Watermark = "";
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            // 
            // LblPhoneFormat
            // 
            LblPhoneFormat.AutoSize = true;
            LblPhoneFormat.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblPhoneFormat.Location = new Point(22, 107);
            LblPhoneFormat.Name = "LblPhoneFormat";
            LblPhoneFormat.Size = new Size(92, 20);
            LblPhoneFormat.TabIndex = 5;
            LblPhoneFormat.Text = "Phone format";
            // 
            // LblFilterPhoneInitial
            // 
            LblFilterPhoneInitial.AutoSize = true;
            LblFilterPhoneInitial.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblFilterPhoneInitial.Location = new Point(22, 155);
            LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            LblFilterPhoneInitial.Size = new Size(68, 20);
            LblFilterPhoneInitial.TabIndex = 7;
            LblFilterPhoneInitial.Text = "Filter text";
            // 
            // PhoneFormat
            // 
            PhoneFormat.DataSource = null;
            PhoneFormat.FillColor = Color.White;
            PhoneFormat.Font = new Font("Roboto", 10.5F);
            PhoneFormat.ItemSelectedForeColor = Color.White;
            PhoneFormat.Items.AddRange(new object[] { "6281298765432", "081298765432", "1298765432" });
            PhoneFormat.Location = new Point(114, 117);
            PhoneFormat.Margin = new Padding(4, 5, 4, 5);
            PhoneFormat.MinimumSize = new Size(63, 0);
            PhoneFormat.Name = "PhoneFormat";
            PhoneFormat.Padding = new Padding(0, 0, 30, 2);
            PhoneFormat.Size = new Size(177, 29);
            PhoneFormat.TabIndex = 11;
            PhoneFormat.Text = "";
            PhoneFormat.TextAlignment = ContentAlignment.MiddleLeft;
            PhoneFormat.Watermark = "";
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            // 
            // IsSaveOnlyHasPhone
            // 
            IsSaveOnlyHasPhone.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            IsSaveOnlyHasPhone.Location = new Point(24, 195);
            IsSaveOnlyHasPhone.MinimumSize = new Size(1, 1);
            IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            IsSaveOnlyHasPhone.Size = new Size(359, 21);
            IsSaveOnlyHasPhone.TabIndex = 12;
            IsSaveOnlyHasPhone.Text = "Save only which has phone number";
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            // 
            // LblInterval
            // 
            LblInterval.AutoSize = true;
            LblInterval.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point);
            LblInterval.Location = new Point(13, 13);
            LblInterval.Name = "LblInterval";
            LblInterval.Size = new Size(74, 22);
            LblInterval.TabIndex = 0;
            LblInterval.Text = "Interval";
            // 
            // BtnReset
            // 
            BtnReset.ForeColor = Color.White;
            BtnReset.FillHoverColor = Color.FromArgb(155, 200, 161);
            BtnReset.Location = new Point(12, 288);
            BtnReset.Margin = new Padding(4, 5, 4, 5);
            BtnReset.Name = "BtnReset";
            BtnReset.Size = new Size(112, 40);
            BtnReset.Symbol = 61650;
            BtnReset.SymbolSize = 30;
            BtnReset.TabIndex = 9;
            BtnReset.Text = "Reset Default";
            BtnReset.Click += BtnReset_Click;
            // 
            // IntervalDetailMax
            // 
            IntervalDetailMax.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalDetailMax.Location = new Point(236, 157);
            IntervalDetailMax.MinimumSize = new Size(1, 16);
            IntervalDetailMax.Name = "IntervalDetailMax";
            IntervalDetailMax.Padding = new Padding(5);
            IntervalDetailMax.ShowText = false;
            IntervalDetailMax.Size = new Size(49, 26);
            IntervalDetailMax.TabIndex = 26;
            IntervalDetailMax.Text = "uiTextBox4";
            IntervalDetailMax.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalDetailMax.Watermark = "";
            // 
            // LblSecond3
            // 
            LblSecond3.AutoSize = true;
            LblSecond3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblSecond3.Location = new Point(291, 156);
            LblSecond3.Name = "LblSecond3";
            LblSecond3.Size = new Size(20, 20);
            LblSecond3.TabIndex = 25;
            LblSecond3.Text = "ms";
            // 
            // IntervalDetailMin
            // 
            IntervalDetailMin.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalDetailMin.Location = new Point(181, 157);
            IntervalDetailMin.MinimumSize = new Size(1, 16);
            IntervalDetailMin.Name = "IntervalDetailMin";
            IntervalDetailMin.Padding = new Padding(5);
            IntervalDetailMin.ShowText = false;
            IntervalDetailMin.Size = new Size(49, 26);
            IntervalDetailMin.TabIndex = 24;
            IntervalDetailMin.Text = "uiTextBox4";
            IntervalDetailMin.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalDetailMin.Watermark = "";
            // 
            // LblIntervalDetail
            // 
            LblIntervalDetail.AutoSize = true;
            LblIntervalDetail.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblIntervalDetail.Location = new Point(22, 157);
            LblIntervalDetail.Name = "LblIntervalDetail";
            LblIntervalDetail.Padding = new Padding(11, 0, 0, 0);
            LblIntervalDetail.Size = new Size(96, 20);
            LblIntervalDetail.TabIndex = 23;
            LblIntervalDetail.Text = "Get Detail:";
            // 
            // LblMax2
            // 
            LblMax2.AutoSize = true;
            LblMax2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblMax2.Location = new Point(202, 127);
            LblMax2.Name = "LblMax2";
            LblMax2.Size = new Size(33, 20);
            LblMax2.TabIndex = 20;
            LblMax2.Text = "Max";
            // 
            // IntervalNextPageMax
            // 
            IntervalNextPageMax.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalNextPageMax.Location = new Point(236, 125);
            IntervalNextPageMax.MinimumSize = new Size(1, 16);
            IntervalNextPageMax.Name = "IntervalNextPageMax";
            IntervalNextPageMax.Padding = new Padding(5);
            IntervalNextPageMax.ShowText = false;
            IntervalNextPageMax.Size = new Size(49, 26);
            IntervalNextPageMax.TabIndex = 21;
            IntervalNextPageMax.Text = "uiTextBox4";
            IntervalNextPageMax.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalNextPageMax.Watermark = "";
            // 
            // LblSecond2
            // 
            LblSecond2.AutoSize = true;
            LblSecond2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblSecond2.Location = new Point(291, 126);
            LblSecond2.Name = "LblSecond2";
            LblSecond2.Size = new Size(20, 20);
            LblSecond2.TabIndex = 22;
            LblSecond2.Text = "ms";
            // 
            // IntervalNextPageMin
            // 
            IntervalNextPageMin.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalNextPageMin.Location = new Point(181, 125);
            IntervalNextPageMin.MinimumSize = new Size(1, 16);
            IntervalNextPageMin.Name = "IntervalNextPageMin";
            IntervalNextPageMin.Padding = new Padding(5);
            IntervalNextPageMin.ShowText = false;
            IntervalNextPageMin.Size = new Size(49, 26);
            IntervalNextPageMin.TabIndex = 19;
            IntervalNextPageMin.Text = "";
            IntervalNextPageMin.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalNextPageMin.Watermark = "";
            // 
            // LblIntervalNextPage
            // 
            LblIntervalNextPage.AutoSize = true;
            LblIntervalNextPage.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblIntervalNextPage.Location = new Point(22, 125);
            LblIntervalNextPage.Name = "LblIntervalNextPage";
            LblIntervalNextPage.Padding = new Padding(11, 0, 0, 0);
            LblIntervalNextPage.Size = new Size(117, 20);
            LblIntervalNextPage.TabIndex = 18;
            LblIntervalNextPage.Text = "Next Page:";
            // 
            // LblMax1
            // 
            LblMax1.AutoSize = true;
            LblMax1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblMax1.Location = new Point(202, 95);
            LblMax1.Name = "LblMax1";
            LblMax1.Size = new Size(33, 20);
            LblMax1.TabIndex = 15;
            LblMax1.Text = "Max";
            // 
            // IntervalListMax
            // 
            IntervalListMax.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalListMax.Location = new Point(236, 92);
            IntervalListMax.MinimumSize = new Size(1, 16);
            IntervalListMax.Name = "IntervalListMax";
            IntervalListMax.Padding = new Padding(5);
            IntervalListMax.ShowText = false;
            IntervalListMax.Size = new Size(49, 26);
            IntervalListMax.TabIndex = 16;
            IntervalListMax.Text = "uiTextBox4";
            IntervalListMax.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalListMax.Watermark = "";
            // 
            // LblIntervalList
            // 
            LblIntervalList.AutoSize = true;
            LblIntervalList.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblIntervalList.Location = new Point(22, 93);
            LblIntervalList.Name = "LblIntervalList";
            LblIntervalList.Padding = new Padding(11, 0, 0, 0);
            LblIntervalList.Size = new Size(108, 20);
            LblIntervalList.TabIndex = 13;
            LblIntervalList.Text = "Get List:";
            // 
            // LblMin1
            // 
            LblMin1.AutoSize = true;
            LblMin1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblMin1.Location = new Point(148, 95);
            LblMin1.Name = "LblMin1";
            LblMin1.Size = new Size(30, 20);
            LblMin1.TabIndex = 12;
            LblMin1.Text = "Min";
            // 
            // IntervalListMin
            // 
            IntervalListMin.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            IntervalListMin.Location = new Point(181, 93);
            IntervalListMin.MinimumSize = new Size(1, 16);
            IntervalListMin.Name = "IntervalListMin";
            IntervalListMin.Padding = new Padding(5);
            IntervalListMin.ShowText = false;
            IntervalListMin.Size = new Size(49, 26);
            IntervalListMin.TabIndex = 14;
            IntervalListMin.Text = "";
            IntervalListMin.TextAlignment = ContentAlignment.MiddleLeft;
            IntervalListMin.Watermark = "";
            // 
            // LblSecond1
            // 
            LblSecond1.AutoSize = true;
            LblSecond1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblSecond1.Location = new Point(291, 95);
            LblSecond1.Name = "LblSecond1";
            LblSecond1.Size = new Size(20, 20);
            LblSecond1.TabIndex = 17;
            LblSecond1.Text = "ms";
            // 
            // FilterUrls
            // 
            FilterUrls.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            FilterUrls.Location = new Point(24, 54);
            FilterUrls.MinimumSize = new Size(1, 16);
            FilterUrls.Multiline = true;
            FilterUrls.Name = "FilterUrls";
            FilterUrls.Padding = new Padding(5);
            FilterUrls.ShowText = false;
            FilterUrls.Size = new Size(360, 26);
            FilterUrls.TabIndex = 2;
            FilterUrls.Text = "uiTextBox1";
            FilterUrls.TextAlignment = ContentAlignment.MiddleLeft;
            FilterUrls.Watermark = "";
            // 
            // LblFilterUrls
            // 
            LblFilterUrls.AutoSize = true;
            LblFilterUrls.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            LblFilterUrls.Location = new Point(22, 33);
            LblFilterUrls.Name = "LblFilterUrls";
            LblFilterUrls.Size = new Size(124, 20);
            LblFilterUrls.TabIndex = 1;
            LblFilterUrls.Text = "Filter ban blocked";
            // 
            // FrmIndonetworkCoIdSetting
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            ClientSize = new Size(407, 333);
            Controls.Add(Tab1);
            Controls.Add(BtnReset);
            Font = new Font("Roboto", 12F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIndonetworkCoIdSetting";
            ShowIcon = true;
            ShowRadius = false;
            ShowShadow = false;
            Text = "IndonetworkCoIdFrmOption";
            TopMost = true;
            TranslationName = "FormOptions";
            Load += FrmIndonetworkCoIdSetting_Load;
            btnOK.Click += btnOK_Click;
            Controls.SetChildIndex(Tab1, 0);
            Controls.SetChildIndex(BtnReset, 0);
            Tab1.ResumeLayout(false);
            TabOptions.ResumeLayout(false);
            TabOptions.PerformLayout();
            TabFilters.ResumeLayout(false);
            TabFilters.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblMin1;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblMax1;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblMax2;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;
    }
}
