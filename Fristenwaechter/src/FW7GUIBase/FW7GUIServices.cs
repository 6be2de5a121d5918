using System;
using System.Configuration;
using System.Windows.Forms;
using Base;
using BaseFirebird;
using FirebirdSql.Data.FirebirdClient;

namespace FW7GUIBase
{
    /// <summary>
    /// Dienste der Oberfläche des Fristenwächters.
    /// </summary>
    public class FW7GUIServices
    {
        /// <summary>
        /// Setzt die Verbindung zur Datenbank aus der Verbindungszeichenfolge "Fristenwaechter"
        /// der App.config; geöffnet wird sie erst bei Bedarf.
        /// </summary>
        public static void SetSettings()
        {
            FbSettings.FbConnectionString = ConfigurationManager.ConnectionStrings["Fristenwaechter"].ConnectionString;
            FbSettings.FbConnection = new FbConnection(FbSettings.FbConnectionString);
        }

        /// <summary>
        /// Führt den E-Mail-Automaten aus. Im Silent-Modus gibt es kein Fenster (null), sonst ein
        /// Fenster mit seinem Bericht.
        /// </summary>
        public static frmAutoEmail AutoEmail(FW7BusinessLogic.AutoEmail oAutoEmail)
        {
            oAutoEmail.Starten();
            if (Services.GetStartParameterValue("modus").ToUpper() == "SILENT")
                return null;
            return new frmAutoEmail(oAutoEmail.Bericht);
        }

        /// <summary>
        /// Zeigt eine nicht behandelte Exception mit Meldung und Details; "Abbrechen" beendet
        /// die Anwendung.
        /// </summary>
        public static void ShowUnhandledExceptionDialog(Exception ex)
        {
            using (var dlg = new ThreadExceptionDialog(ex))
                if (dlg.ShowDialog() == DialogResult.Abort)
                    Application.Exit();
        }
    }
}
