namespace LanlaniaGUI
{
    /// <summary>
    /// Basis der Formulare von LanlaniaGUI.
    /// </summary>
    public class frmLanlania : BaseWin.frmEnhanced
    {
    }
}
