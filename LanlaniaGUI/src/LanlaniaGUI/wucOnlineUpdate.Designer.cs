namespace LanlaniaGUI {
    using BaseInfragistics;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinToolbars;
    using System.ComponentModel;
    using System.Drawing;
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

     public wucOnlineUpdate()
     {
      this.InitializeComponent();
     }

     private void InitializeComponent()
     {
      this.components = new Container();
      this.utbOnlineUpdate = new utbEnhanced();
      this.components.Add(this.utbOnlineUpdate);
      this._OnlineUpdate_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Name = "_OnlineUpdate_Toolbars_Dock_Area_Left", Dock = DockStyle.Left, Width = 0 };
      this._OnlineUpdate_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Name = "_OnlineUpdate_Toolbars_Dock_Area_Right", Dock = DockStyle.Right, Width = 0 };
      this._OnlineUpdate_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Name = "_OnlineUpdate_Toolbars_Dock_Area_Bottom", Dock = DockStyle.Bottom, Height = 0 };
      this._OnlineUpdate_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Name = "_OnlineUpdate_Toolbars_Dock_Area_Top", Dock = DockStyle.Top, Height = 0 };
      this.ultraStatusBar1 = new UltraStatusBar { Name = "ultraStatusBar1", Dock = DockStyle.Bottom };
      this.lblServer = new ulblEnhanced { Name = "lblServer", Text = "Server:", Location = new Point(12, 27), AutoSize = true };
      this.Server = new utxtEnhanced { Name = "Server", Location = new Point(130, 24), Width = 250 };
      this.lblLetztesUpdate = new ulblEnhanced { Name = "lblLetztesUpdate", Text = "Letztes Update:", Location = new Point(12, 55), AutoSize = true };
      this.AutoUpdate = new uchkEnhanced { Name = "AutoUpdate", Text = "Automatisch nach Updates suchen", Location = new Point(12, 80), Width = 250 };
      this.lblTage = new ulblEnhanced { Name = "lblTage", Text = "alle", Location = new Point(30, 111), AutoSize = true };
      this.UpdateTage = new NumericUpDown { Name = "UpdateTage", Location = new Point(130, 108), Width = 60 };
      this.ulblTage2 = new ulblEnhanced { Name = "ulblTage2", Text = "Tage", Location = new Point(200, 111), AutoSize = true };
      this.Proxy = new uchkEnhanced { Name = "Proxy", Text = "Proxy verwenden", Location = new Point(12, 136), Width = 250 };
      this.lblHostadresse = new ulblEnhanced { Name = "lblHostadresse", Text = "Hostadresse:", Location = new Point(12, 167), AutoSize = true };
      this.ProxyHost = new utxtEnhanced { Name = "ProxyHost", Location = new Point(130, 164), Width = 250 };
      this.lblPort = new ulblEnhanced { Name = "lblPort", Text = "Port:", Location = new Point(12, 195), AutoSize = true };
      this.ProxyPort = new utxtNumeric { Name = "ProxyPort", Location = new Point(130, 192), Width = 60 };
      this.lblBenutzername = new ulblEnhanced { Name = "lblBenutzername", Text = "Benutzername:", Location = new Point(12, 223), AutoSize = true };
      this.ProxyBenutzer = new utxtEnhanced { Name = "ProxyBenutzer", Location = new Point(130, 220), Width = 250 };
      this.lblPasswort = new ulblEnhanced { Name = "lblPasswort", Text = "Passwort:", Location = new Point(12, 251), AutoSize = true };
      this.ProxyPasswort = new utxtEnhanced { Name = "ProxyPasswort", Location = new Point(130, 248), Width = 250, PasswordChar = '*' };
      this.ugbUpdate = new ugbEnhanced { Name = "ugbUpdate", Text = "Online-Update", Dock = DockStyle.Fill };
      this.ugbUpdate.Controls.AddRange(new Control[] {
       this.lblServer, this.Server, this.lblLetztesUpdate, this.AutoUpdate, this.lblTage, this.UpdateTage, this.ulblTage2, this.Proxy,
       this.lblHostadresse, this.ProxyHost, this.lblPort, this.ProxyPort, this.lblBenutzername, this.ProxyBenutzer, this.lblPasswort, this.ProxyPasswort });
      this.Controls.AddRange(new Control[] {
       this.ugbUpdate, this._OnlineUpdate_Toolbars_Dock_Area_Left, this._OnlineUpdate_Toolbars_Dock_Area_Right,
       this._OnlineUpdate_Toolbars_Dock_Area_Bottom, this._OnlineUpdate_Toolbars_Dock_Area_Top, this.ultraStatusBar1 });
      this.Name = "wucOnlineUpdate";
      this.Size = new Size(400, 320);
     }
    }
}
