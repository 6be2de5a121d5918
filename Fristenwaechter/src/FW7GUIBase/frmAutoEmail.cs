/*
 * Report window that lists each line of the given report under a label stating how many reminders
 * were sent, or that none were due.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWin;

namespace FW7GUIBase
{
    /// <summary>
    /// Bericht des E-Mail-Automaten: die gesendeten Erinnerungen.
    /// </summary>
    public class frmAutoEmail : frmEnhanced
    {
        public frmAutoEmail(List<string> aBericht)
        {
            this.Text = "Fristenwächter - E-Mail-Automat";
            this.Size = new Size(600, 400);
            var lblInfo = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
            lblInfo.Text = aBericht.Count == 0 ? "Es waren keine Erinnerungen fällig." : "Gesendete Erinnerungen: " + aBericht.Count;
            var lstBericht = new ListBox { Dock = DockStyle.Fill };
            lstBericht.Items.AddRange(aBericht.ToArray());
            // WinForms docks the last added control first, so the label takes the top edge and the
            // list fills the rest.
            this.Controls.Add(lstBericht);
            this.Controls.Add(lblInfo);
        }
    }
}
