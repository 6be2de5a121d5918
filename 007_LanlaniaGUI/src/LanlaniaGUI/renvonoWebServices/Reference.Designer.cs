namespace LanlaniaGUI.renvonoWebServices {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void CheckUpdateCompletedEventHandler(object sender, CheckUpdateCompletedEventArgs e);
    
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void DownloadAbgeschlossenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void GetFinanzaemterCompletedEventHandler(object sender, GetFinanzaemterCompletedEventArgs e);
    
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void GetFinanzaemterStandCompletedEventHandler(object sender, GetFinanzaemterStandCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void NachrichtAnSupportCompletedEventHandler(object sender, NachrichtAnSupportCompletedEventArgs e);
}
