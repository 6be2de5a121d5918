using System.Windows.Forms;

namespace BaseInfragistics
{
    /// <summary>
    /// Textfeld für Zahlen.
    /// </summary>
    public class utxtNumeric : TextBox
    {
    }
}
