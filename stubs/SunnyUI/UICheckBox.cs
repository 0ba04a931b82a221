// Stand-in for Sunny.UI's UICheckBox: a plain CheckBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
    }
}
