// Stand-in for Sunny.UI's UILabel: a plain Label.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
    }
}
