// Stand-in for Sunny.UI's UISymbolButton: a plain Button filled blue; its own properties are only stored.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UISymbolButton : Button
    {
        public Color FillHoverColor { get; set; }
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }

        public UISymbolButton()
        {
            BackColor = Color.FromArgb(80, 160, 255);
        }
    }
}
