// Stand-in for Sunny.UI's UIEditForm: a plain Form with OK and Cancel buttons along its bottom.
// Cancel closes it; OK closes it when the form's own Click handler sets DialogResult.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK" };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public bool ShowRadius { get; set; }
        public bool ShowShadow { get; set; }
        public string TranslationName { get; set; }

        public UIEditForm()
        {
            var pnlBtm = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            btnOK.Size = btnCancel.Size = new Size(90, 32);
            pnlBtm.Controls.Add(btnCancel);
            pnlBtm.Controls.Add(btnOK);
            Controls.Add(pnlBtm);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
