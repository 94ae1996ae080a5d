// Stand-in for the commercial control library's button: a plain Windows Forms button.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }
}
