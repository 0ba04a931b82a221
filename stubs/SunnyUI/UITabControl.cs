// Stand-in for Sunny.UI's UITabControl: a plain TabControl.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
        public bool DragSort { get; set; }
    }
}
