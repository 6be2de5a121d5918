using System.Windows.Forms;

namespace BaseWin
{
    /// <summary>
    /// Meldungen an den Benutzer.
    /// </summary>
    public class Messages
    {
        /// <summary>
        /// Zeigt eine Fehlermeldung.
        /// </summary>
        public static void ErrorMessage(string sMessage)
        {
            MessageBox.Show(sMessage, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
