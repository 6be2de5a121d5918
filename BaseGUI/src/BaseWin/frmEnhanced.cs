using System.Windows.Forms;

namespace BaseWin
{
    /// <summary>
    /// Basis aller Formulare.
    /// </summary>
    public class frmEnhanced : Form
    {
    }
}
