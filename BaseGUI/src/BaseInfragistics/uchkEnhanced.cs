using System.Windows.Forms;

namespace BaseInfragistics
{
    /// <summary>
    /// Kontrollkästchen.
    /// </summary>
    public class uchkEnhanced : CheckBox
    {
    }
}
