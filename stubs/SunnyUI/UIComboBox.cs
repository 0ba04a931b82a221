// Stand-in for Sunny.UI's UIComboBox: a plain ComboBox; its own properties are only stored.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
        public Color FillColor { get; set; }
        public Color ItemSelectedForeColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
    }
}
