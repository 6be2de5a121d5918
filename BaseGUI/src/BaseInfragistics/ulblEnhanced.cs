using System.Windows.Forms;

namespace BaseInfragistics
{
    /// <summary>
    /// Beschriftung.
    /// </summary>
    public class ulblEnhanced : Label
    {
    }
}
