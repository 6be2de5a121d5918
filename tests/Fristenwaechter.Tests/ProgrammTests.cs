/*
 * End-to-end tests that run the built program under mono from a copy of the test output folder,
 * with its own config file and a new Firebird database. A Python SMTP debugging server, whose
 * printed output collects in _oMails, receives the mails. xUnit makes one instance per test, so
 * each test gets fresh paths, and Dispose removes them. Datenbank must run before Konfiguration
 * because it sets _sConnection, and SmtpStarten must run before it to supply the port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Base;
using FirebirdSql.Data.FirebirdClient;
using FW7BusinessLogic;
using FW7GUIBase;
using Xunit;

/// <summary>
/// Startet das Programm wie seine Benutzer aus einer Kopie seines Ausgabeordners, mit einer
/// eigenen Konfiguration, einer eigenen Firebird-Datenbank und einem SMTP-Empfänger auf einem
/// freien Port.
/// </summary>
public class ProgrammTests : IDisposable
{
    /// <summary>
    /// GUID names keep runs from sharing a folder or database file.
    /// </summary>
    private readonly string _sDir = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N"));
    private readonly string _sDb = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N") + ".fdb");
    /// <summary>
    /// Written by the process output thread and read by the test, so appends are locked.
    /// </summary>
    private readonly StringBuilder _oMails = new StringBuilder();
    private Process _oSmtp;
    /// <summary>
    /// Set only by Datenbank. Dispose uses it only if the database file exists.
    /// </summary>
    private string _sConnection;

    public ProgrammTests()
    {
        Directory.CreateDirectory(_sDir);
        // Only top-level files are copied, including the Fristen.sql script that Datenbank runs.
        foreach (string sFile in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            File.Copy(sFile, Path.Combine(_sDir, Path.GetFileName(sFile)));
    }

    public void Dispose()
    {
        if (_oSmtp != null && !_oSmtp.HasExited)
            _oSmtp.Kill();
        // Pooled connections are cleared first so that none still holds the database when it is
        // dropped.
        FbConnection.ClearAllPools();
        if (File.Exists(_sDb))
            FbConnection.DropDatabase(_sConnection);
        Directory.Delete(_sDir, true);
    }

    private FbConnection Datenbank()
    {
        _sConnection = "DataSource=localhost;Database=" + _sDb + ";User=SYSDBA;Password=masterkey";
        FbConnection.CreateDatabase(_sConnection);
        var oConnection = new FbConnection(_sConnection);
        oConnection.Open();
        // The script runs as one command, so a trailing semicolon and whitespace are removed.
        new FbCommand(File.ReadAllText(Path.Combine(_sDir, "Fristen.sql")).Trim().TrimEnd(';'), oConnection).ExecuteNonQuery();
        return oConnection;
    }

    /// <summary>
    /// FRIST is always ten days from today. iErinnerungInTagen sets the reminder relative to today:
    /// -1 is yesterday, 0 is today and 3 is in three days.
    /// </summary>
    private static void Frist(FbConnection oConnection, int iId, string sBezeichnung, int iErinnerungInTagen, string sEmail)
    {
        var oInsert = new FbCommand("INSERT INTO FRISTEN (ID, BEZEICHNUNG, FRIST, ERINNERUNG, EMAIL) VALUES (@ID, @BEZEICHNUNG, @FRIST, @ERINNERUNG, @EMAIL)", oConnection);
        oInsert.Parameters.AddWithValue("@ID", iId);
        oInsert.Parameters.AddWithValue("@BEZEICHNUNG", sBezeichnung);
        oInsert.Parameters.AddWithValue("@FRIST", DateTime.Today.AddDays(10));
        oInsert.Parameters.AddWithValue("@ERINNERUNG", DateTime.Today.AddDays(iErinnerungInTagen));
        oInsert.Parameters.AddWithValue("@EMAIL", sEmail);
        oInsert.ExecuteNonQuery();
    }

    private int SmtpStarten()
    {
        // Port 0 lets the system pick a free port, and the listener is stopped again to release it
        // for the SMTP server.
        var oListener = new TcpListener(IPAddress.Loopback, 0);
        oListener.Start();
        int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
        oListener.Stop();
        // -u keeps the output unbuffered so received mails arrive line by line while the server
        // runs.
        _oSmtp = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + iPort) { UseShellExecute = false, RedirectStandardOutput = true });
        _oSmtp.OutputDataReceived += (s, e) => { lock (_oMails) _oMails.AppendLine(e.Data); };
        _oSmtp.BeginOutputReadLine();
        // Connects up to 100 times, 100 ms apart. Once i reaches 100, the filter no longer matches
        // and the SocketException fails the test.
        for (int i = 0; ; i++)
        {
            try { new TcpClient("127.0.0.1", iPort).Close(); return iPort; }
            catch (SocketException) when (i < 100) { Thread.Sleep(100); }
        }
    }

    private void Konfiguration(string sConnection, int iSmtpPort)
    {
        // Named after the executable so the program reads it. It holds the "Fristenwaechter"
        // connection string for SetSettings and the SMTP settings that SmtpClient uses.
        File.WriteAllText(Path.Combine(_sDir, "Fristenwaechter.exe.config"),
            "<configuration><connectionStrings><add name=\"Fristenwaechter\" connectionString=\"" + sConnection + "\" /></connectionStrings>" +
            "<system.net><mailSettings><smtp from=\"test@localhost\"><network host=\"127.0.0.1\" port=\"" + iSmtpPort + "\" /></smtp></mailSettings></system.net></configuration>");
    }

    private Process Starten(string sArgs)
    {
        // The working directory lets the relative executable name be found in the copy, which is
        // also where Fehler.log is written.
        return Process.Start(new ProcessStartInfo("mono", "Fristenwaechter.exe " + sArgs) { WorkingDirectory = _sDir, UseShellExecute = false });
    }

    [Fact]
    public void Silent_SendetJedeFaelligeErinnerungEinmal()
    {
        using (FbConnection oConnection = Datenbank())
        {
            // Reminders dated yesterday and today are due, while the one in three days is not.
            Frist(oConnection, 1, "Steuererklaerung", -1, "a@example.org");
            Frist(oConnection, 2, "Mietvertrag", 0, "b@example.org");
            Frist(oConnection, 3, "Versicherung", 3, "c@example.org");
        }
        Konfiguration(_sConnection, SmtpStarten());

        // The second run must send nothing, because the first run marked both due rows, so exactly
        // two mails are expected in total.
        for (int i = 0; i < 2; i++)
            using (Process oProgramm = Starten("modus=silent"))
                Assert.True(oProgramm.WaitForExit(60000));
        _oSmtp.Kill();
        // WaitForExit without a timeout also waits for the pending output events, so _oMails is
        // complete afterwards.
        _oSmtp.WaitForExit();

        string sMails = _oMails.ToString();
        Assert.False(File.Exists(Path.Combine(_sDir, "Fehler.log")));
        // n markers split the text into n+1 pieces. The trailing quote in the checks below matches
        // a whole printed line, not just a prefix.
        Assert.Equal(2, sMails.Split(new[] { "MESSAGE FOLLOWS" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("To: a@example.org'", sMails);
        Assert.Contains("Subject: Frist: Steuererklaerung'", sMails);
        Assert.Contains("To: b@example.org'", sMails);
        Assert.Contains("Subject: Frist: Mietvertrag'", sMails);
        using (var oConnection = new FbConnection(_sConnection))
        {
            oConnection.Open();
            // COUNT(*) comes back as a 64-bit integer, hence 2L.
            Assert.Equal(2L, new FbCommand("SELECT COUNT(*) FROM FRISTEN WHERE GESENDET AND ID IN (1, 2)", oConnection).ExecuteScalar());
        }
    }

    [Fact]
    public void Silent_StartfehlerStehtImFehlerLog()
    {
        // The database file is never created, so connecting fails and the program must log the
        // error. Port 25 is never reached.
        Konfiguration("DataSource=localhost;Database=" + _sDb + ";User=SYSDBA;Password=masterkey", 25);

        using (Process oProgramm = Starten("modus=silent"))
            Assert.True(oProgramm.WaitForExit(60000));

        Assert.Contains(Path.GetFileName(_sDb), File.ReadAllText(Path.Combine(_sDir, "Fehler.log")));
    }

    [Fact]
    public void OhneParameter_ZeigtHauptfenster()
    {
        // The database does not exist here either, yet the main window is expected to appear.
        Konfiguration("DataSource=localhost;Database=" + _sDb + ";User=SYSDBA;Password=masterkey", 25);

        bool bGefunden = false;
        using (Process oProgramm = Starten(""))
        {
            // Polls every 500 ms for up to about 30 seconds, listing all X windows and looking for
            // the quoted title.
            for (int i = 0; i < 60 && !bGefunden; i++)
            {
                Thread.Sleep(500);
                // UTF-8 is needed because the title contains a non-ASCII letter.
                var oXwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
                bGefunden = oXwininfo.StandardOutput.ReadToEnd().Contains("\"Fristenwächter\"");
                oXwininfo.WaitForExit();
            }
            // The window never closes by itself, so the program is killed.
            oProgramm.Kill();
        }
        Assert.True(bGefunden);
    }

    [Fact]
    public void Anzeigen_BerichtListetGesendeteFristen()
    {
        using (FbConnection oConnection = Datenbank())
        {
            Frist(oConnection, 1, "Steuererklaerung", 0, "a@example.org");
            Frist(oConnection, 2, "Versicherung", 3, "c@example.org");
        }
        Konfiguration(_sConnection, SmtpStarten());

        // The new domain loads from the copy and reads the test configuration, so
        // ConfigurationManager in it sees the written connection string and mail settings.
        AppDomain oDomain = AppDomain.CreateDomain("Programm", null, new AppDomainSetup { ApplicationBase = _sDir, ConfigurationFile = Path.Combine(_sDir, "Fristenwaechter.exe.config") });
        oDomain.DoCallBack(Bericht);
        // The string array crosses the domain boundary through SetData and GetData.
        var aBericht = (string[])oDomain.GetData("Bericht");
        AppDomain.Unload(oDomain);

        // Only the reminder due today is sent, so the report has exactly one line.
        Assert.Contains("Steuererklaerung", Assert.Single(aBericht));
        Assert.Contains("a@example.org", aBericht[0]);
    }

    private static void Bericht()
    {
        // "anzeigen" is not "silent", so AutoEmail returns a window instead of null.
        Services.SetStartParameter(new[] { "modus=anzeigen" });
        FW7GUIServices.SetSettings();
        // The window is never shown; its ListBox items are read directly.
        using (frmAutoEmail frm = FW7GUIServices.AutoEmail(new AutoEmail()))
            AppDomain.CurrentDomain.SetData("Bericht", frm.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray());
    }
}
