using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmTemplate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PnlTop = new Panel();
            BtnSettings = new Sunny.UI.UISymbolButton();
            LblCounts = new Sunny.UI.UILabel();
            LblLastProcess = new Sunny.UI.UILabel();
            GridResults = new DataGridView();
            ListLogs = new ListBox();
            TimerRefresh = new Timer(components);
            PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridResults).BeginInit();
            SuspendLayout();
            // 
            // PnlTop
            // 
            PnlTop.Controls.Add(BtnSettings);
            PnlTop.Controls.Add(LblCounts);
            PnlTop.Controls.Add(LblLastProcess);
            PnlTop.Dock = DockStyle.Top;
            PnlTop.Name = "PnlTop";
            PnlTop.Size = new Size(640, 56);
            // 
            // BtnSettings
            // 
            BtnSettings.ForeColor = Color.White;
            BtnSettings.Location = new Point(8, 10);
            BtnSettings.Name = "BtnSettings";
            BtnSettings.Size = new Size(100, 36);
            BtnSettings.Text = "Settings";
            BtnSettings.Click += BtnSettings_Click;
            // 
            // LblCounts
            // 
            LblCounts.AutoSize = true;
            LblCounts.Location = new Point(120, 8);
            LblCounts.Name = "LblCounts";
            // 
            // LblLastProcess
            // 
            LblLastProcess.AutoSize = true;
            LblLastProcess.Location = new Point(120, 30);
            LblLastProcess.Name = "LblLastProcess";
            // 
            // GridResults
            // 
            GridResults.AllowUserToAddRows = false;
            GridResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridResults.Dock = DockStyle.Fill;
            GridResults.Name = "GridResults";
            GridResults.ReadOnly = true;
            // 
            // ListLogs
            // 
            ListLogs.Dock = DockStyle.Bottom;
            ListLogs.Name = "ListLogs";
            ListLogs.Size = new Size(640, 130);
            // 
            // TimerRefresh
            // 
            TimerRefresh.Enabled = true;
            TimerRefresh.Interval = 500;
            TimerRefresh.Tick += TimerRefresh_Tick;
            // 
            // FrmTemplate
            // 
            ClientSize = new Size(640, 420);
            Controls.Add(GridResults);
            Controls.Add(ListLogs);
            Controls.Add(PnlTop);
            Name = "FrmTemplate";
            PnlTop.ResumeLayout(false);
            PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GridResults).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel PnlTop;
        private Sunny.UI.UISymbolButton BtnSettings;
        private Sunny.UI.UILabel LblCounts;
        private Sunny.UI.UILabel LblLastProcess;
        private DataGridView GridResults;
        private ListBox ListLogs;
        private Timer TimerRefresh;
    }
}
