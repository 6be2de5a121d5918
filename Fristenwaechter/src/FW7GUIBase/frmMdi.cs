/*
 * Main window: an MDI container whose title is the one the window test searches for.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseWin;

namespace FW7GUIBase
{
    /// <summary>
    /// Hauptfenster des Fristenwächters.
    /// </summary>
    public class frmMdi : frmEnhanced
    {
        public frmMdi()
        {
            this.IsMdiContainer = true;
            this.Text = "Fristenwächter";
            this.Size = new Size(1024, 700);
        }
    }
}
