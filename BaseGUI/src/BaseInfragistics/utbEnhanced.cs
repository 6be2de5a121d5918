using System.ComponentModel;

namespace BaseInfragistics
{
    /// <summary>
    /// Toolbar-Manager.
    /// </summary>
    public class utbEnhanced : Component
    {
    }
}
