// Stand-in for the status bar of the commercial Infragistics control suite, which is not
// available here: the plain WinForms status bar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar
    {
    }
}
