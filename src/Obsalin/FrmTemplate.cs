/*
 * Shows one working form's session and opens its settings. A half-second timer copies the counts,
 * the last step, the results and the log lines into the controls whenever the session's LastUpdate
 * has moved. OK in the settings dialog writes the session's settings to the account's JSON file.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The form the host shows: the working form's session, refreshed whenever it changes, and the
    /// settings dialog.
    /// </summary>
    public partial class FrmTemplate : Form
    {
        private readonly FrmAlioLt FrmPlugin;
        private DateTime LastShown;

        public FrmTemplate(Account account, dynamic frmMenu, FrmAlioLt frmPlugin)
        {
            InitializeComponent();
            FrmPlugin = frmPlugin;
            Text = account.Name;
        }

        private AppSession Session => FrmPlugin.Session;

        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            if (Session.LastUpdate == LastShown) return;
            LastShown = Session.LastUpdate;
            LblCounts.Text = $"Inserted: {Session.JmlInsert}   Updated: {Session.JmlUpdate}   Ignored: {Session.JmlIgnored}";
            LblLastProcess.Text = Session.LastProcess;
            // Copies are bound, so the run can keep adding to the session between ticks.
            GridResults.DataSource = Session.Results.ToList();
            ListLogs.DataSource = Session.Logs.Select(l => $"{l.Time:HH:mm:ss}  {l.Message}").ToList();
            // Scrolls to the newest log line.
            ListLogs.TopIndex = Math.Max(0, ListLogs.Items.Count - 1);
        }

        private void BtnSettings_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmIndonetworkCoIdSetting(Session))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only OK writes; the file then holds whatever the dialog left in Session.Cfg.
                    File.WriteAllText(FrmPlugin.CfgFile, JsonConvert.SerializeObject(Session.Cfg));
                }
            }
        }
    }
}
