namespace LanlaniaGUI {
    using BaseInfragistics;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinToolbars;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class wucOnlineUpdate : BaseWin.wucEnhanced
    {
     private IContainer components;
     private utbEnhanced utbOnlineUpdate;
     private UltraToolbarsDockArea _OnlineUpdate_Toolbars_Dock_Area_Left;
     private UltraToolbarsDockArea _OnlineUpdate_Toolbars_Dock_Area_Right;
     private UltraToolbarsDockArea _OnlineUpdate_Toolbars_Dock_Area_Bottom;
     private UltraToolbarsDockArea _OnlineUpdate_Toolbars_Dock_Area_Top;
     public ugbEnhanced ugbUpdate;
     public ulblEnhanced lblLetztesUpdate;
     public uchkEnhanced Proxy;
     public uchkEnhanced AutoUpdate;
     public utxtEnhanced ProxyHost;
     public NumericUpDown UpdateTage;
     public ulblEnhanced ulblTage2;
     public ulblEnhanced lblPort;
     public ulblEnhanced lblHostadresse;
     public ulblEnhanced lblPasswort;
     public ulblEnhanced lblBenutzername;
     public ulblEnhanced lblTage;
     public utxtNumeric ProxyPort;
     public utxtEnhanced ProxyPasswort;
     public utxtEnhanced ProxyBenutzer;
     public UltraStatusBar ultraStatusBar1;
     public ulblEnhanced lblServer;
     public utxtEnhanced Server;
    }
}
