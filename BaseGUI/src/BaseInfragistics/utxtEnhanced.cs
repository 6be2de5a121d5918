using System.Windows.Forms;

namespace BaseInfragistics
{
    /// <summary>
    /// Textfeld.
    /// </summary>
    public class utxtEnhanced : TextBox
    {
    }
}
