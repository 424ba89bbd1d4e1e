// Stand-in for the outside CodeVendor.Controls.Grouper control: a container that draws a group
// frame around its children. The main window sets none of its own properties, so a GroupBox,
// which draws that frame itself, is all it needs.
using System.Windows.Forms;

namespace CodeVendor.Controls
{
    public class Grouper : GroupBox
    {
    }
}
