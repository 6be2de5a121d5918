/*
 * xUnit tests of library parts. They cover case-insensitive start parameters, the layout of the
 * online update control, registration file checks, event data that returns what it was given, and
 * forms that can be shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Base;
using BaseDbf;
using BaseFirebird;
using BaseListLabel;
using Lanlania;
using LanlaniaGUI;
using LanlaniaGUI.renvonoWebServices;
using Xunit;

public class BibliothekTests
{
    [Fact]
    public void Startparameter_NamenOhneGrossKleinschreibung_FehlenderNameGibtLeer()
    {
        // "Filter=a=b" is split at its first "=", so Filter gets "a=b". "debug" has no "=", so it
        // is stored with an empty value.
        Services.SetStartParameter(new[] { "Modus=Silent", "Filter=a=b", "debug" });

        Assert.Equal("Silent", Services.GetStartParameterValue("MODUS"));
        Assert.Equal("a=b", Services.GetStartParameterValue("filter"));
        Assert.Equal("", Services.GetStartParameterValue("debug"));
        // A missing name and a name without a value both give "", so this call cannot tell them
        // apart.
        Assert.Equal("", Services.GetStartParameterValue("fehlt"));
    }

    [Fact]
    public void OnlineUpdate_EingabenStehenImRahmenUndSindSetzbar()
    {
        using (var frm = new Form())
        {
            var wuc = new wucOnlineUpdate { Dock = DockStyle.Fill };
            frm.Controls.Add(wuc);
            // The form is shown so that the control runs with a created window before its fields
            // are checked.
            frm.Show();
            wuc.ProxyPort.Text = "8080";

            Assert.Same(wuc, wuc.ugbUpdate.Parent);
            // Server, proxy host and proxy port must sit directly in the group box, which in turn
            // sits directly on the control.
            Assert.All(new Control[] { wuc.Server, wuc.ProxyHost, wuc.ProxyPort }, c => Assert.Same(wuc.ugbUpdate, c.Parent));
            Assert.Equal("Port:", wuc.lblPort.Text);
            Assert.Equal("8080", wuc.ProxyPort.Text);
        }
    }

    [Fact]
    public void Registrierung_IniDateiVorhandenOderNicht_SeriennummerNieOk()
    {
        // GetTempFileName creates an empty file, so the ini file exists until it is deleted below.
        string sIni = Path.GetTempFileName();
        var oReg = new PreisberechnungFW { RegIniFile = sIni };
        Assert.True(oReg.RegIniFileExists);

        File.Delete(sIni);
        Assert.False(oReg.RegIniFileExists);
        Assert.False(oReg.SeriennummerOk);
    }

    [Fact]
    public void Ereignisdaten_TragenWasSieBekommen()
    {
        var oDs = new DataSetEnhanced();
        var oEx = new InvalidOperationException();

        var oBusiness = new FbBusiness4AllCompletedEventArgs(oDs, true, oEx);
        Assert.Same(oDs, oBusiness.DataSet);
        Assert.True(oBusiness.Ok);
        Assert.Same(oEx, oBusiness.Exception);
        Assert.Same(oEx, new FbSaveCompletedEventArgs(false, oEx).Exception);
        Assert.Equal("Tag", new FbSelectCompletedEventArgs(oDs, null, "Tag").Tag);
        Assert.Equal(7, new dbfReadProgressEventArgs(7).CurrentRecNo);
        Assert.Equal("2.1", new CheckUpdateCompletedEventArgs(new object[] { "2.1" }, null, false, null).Result);
        // When an error is passed, reading Result throws it wrapped in a
        // TargetInvocationException, as AsyncCompletedEventArgs does.
        Assert.Throws<TargetInvocationException>(() => new NachrichtAnSupportCompletedEventArgs(null, oEx, false, null).Result);
    }

    [Fact]
    public void Formulare_OeffnenSich()
    {
        // Each form is shown and then disposed by the using block.
        foreach (Form frm in new Form[] { new frmPreview(), new frmSupportNachricht() })
            using (frm)
            {
                frm.Show();
                Assert.True(frm.Visible);
            }
    }
}
