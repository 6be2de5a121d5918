using System.Windows.Forms;

namespace BaseWin
{
    /// <summary>
    /// Basis aller Benutzersteuerelemente.
    /// </summary>
    public class wucEnhanced : UserControl
    {
    }
}
