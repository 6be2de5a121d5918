// Stand-in for the toolbar dock area of the commercial Infragistics control suite, which is not
// available here: a plain WinForms control that takes its place at an edge of its parent.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : Control
    {
    }
}
