/*
 * A settings dialog that loads the session's settings into its controls when it opens, keeps a
 * working AppSettings in step as some controls change, and on OK copies every field into the
 * session's settings. SetCfg fills the controls from any AppSettings, whether the session's or a
 * fresh default one. btnOK_Click reads the controls back, converts them and copies the result.
 * SetFilterPhoneInitial rebuilds the hint beside the filter text whenever the phone format or the
 * filter text changes. Those rebuilds run only after Load has finished filling the controls.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        private AppSession Session;
        // What the dialog edits; a successful OK copies it into the session's settings.
        private AppSettings Cfg = new AppSettings();
        /// <summary>
        /// Stays false until Load has filled the controls, so the change handlers fired by SetCfg
        /// do not rebuild the hint early.
        /// </summary>
        private bool SdhInit = false;

        public FrmIndonetworkCoIdSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // The tab pages take the form's own background colour instead of the designer's
            // colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Registers the form for later translation, then applies the current language once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cfg.PhoneFormat = PhoneFormat.Text;
            // During the first SetCfg, setting SelectedIndex raises this handler. Cfg still takes
            // the format, but the hint waits for Load.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from default settings. Nothing reaches the session until OK
            // succeeds.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records which stage was reached (0, 2 or 3) so the debug log shows where an
            // exception came from.
            int ErrorAt = 0;
            try
            {
                Cfg.PhoneFormat = PhoneFormat.Text;
                Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                ErrorAt = 2;
                if (IntervalListMin.Text == "") IntervalListMin.Text = "3000";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "3001";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "3002";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "3003";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "3004";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "3005";
                // Only one trailing semicolon is removed, so "a;b;;" becomes "a;b;".
                if (StringHelper.Right(FilterUrls.Text, 1) == ";")
                {
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                }

                ErrorAt = 3;
                Cfg.Username = Username.Text;
                Cfg.Password = Password.Text.EncryptRSA("");
                Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text. The catch then shows the message,
                // and DialogResult stays unset.
                Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Cfg.FilterUrls = FilterUrls.Text;
                // A JSON round trip writes each serialized property of Cfg onto the session's
                // object, not only the fields set above.
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(Cfg), Session.Cfg);

                // Stamps the session so code that checks LastUpdate can see the settings changed.
                Session.LastUpdate = DateTime.Now;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.Debug($"{ErrorAt}; {ex.Message}", "FrmOptions.btnOK_Click");
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;

            // An empty stored password shows as blank, and DecryptRSA is called only on a
            // non-empty value.
            Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("");

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;            
            // If the stored format is not among the items, FindStringExact returns -1.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            var T = CT.Current;
            Text = T.Options;

            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;

            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;

            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;

            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;

            LblFilterUrls.Text = T.FilterBlockedUrls;
            BtnReset.Text = T.ResetDefault;
        }
        /// <summary>
        /// Builds one pattern per comma-separated filter entry and puts them in the info label.
        /// Errors are logged, and the label is still updated.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string matches = string.Empty;
            try
            {
                // Underscores are removed because the patterns add their own "__" suffix.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("_","");
                Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var oValues = StringHelper.GetBetween(PhoneFormat.Text, "[", "]");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {                        
                        // With StringSplitOptions.None, empty entries are kept. If the prefix from
                        // GetBetween is P, "12,13" gives "P12__, P13__", and "12," gives "P12__,
                        // P__".
                        var aFilterPhoneInitial = FilterPhoneInitial.Text.Split(new string[] { "," }, StringSplitOptions.None);
                        var oList = new List<string>();
                        foreach (string s in aFilterPhoneInitial)
                        {
                            oList.Add(oValues + s + "__");
                        }
                        matches = string.Join(", ", oList);
                    }                    
                }
            }
            catch (Exception ex)
            {
                App.Debug($"Err: " + ex.Message, "FrmOptions.SetFilterPhoneInitial");
            }
            // The translated phone-initial text is always appended. When no patterns were built,
            // the label starts with ", ".
            FilterPhoneInitialInfo.Text = matches + ", "+ CT.Current.PhoneInitial;
        }
    }
}
