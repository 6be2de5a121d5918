using System.Windows.Forms;

namespace BaseInfragistics
{
    /// <summary>
    /// Gruppenrahmen.
    /// </summary>
    public class ugbEnhanced : GroupBox
    {
    }
}
