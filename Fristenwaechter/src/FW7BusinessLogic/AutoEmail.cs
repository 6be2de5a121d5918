/*
 * Mails a reminder for each FRISTEN row whose reminder date has come and that is not yet marked
 * sent, marks that row sent and adds a line to Bericht. Starten uses the shared connection that
 * FW7GUIServices.SetSettings sets up. It reads all due rows first, then sends and updates them one
 * by one, and closes the connection even on error.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using BaseFirebird;
using FirebirdSql.Data.FirebirdClient;

namespace FW7BusinessLogic
{
    /// <summary>
    /// E-Mail-Automat: erinnert per E-Mail an jede fällige, noch nicht gesendete Frist.
    /// </summary>
    public class AutoEmail
    {
        /// <summary>
        /// Eine Zeile je gesendeter Erinnerung: Datum, Bezeichnung und Adresse.
        /// </summary>
        public List<string> Bericht { get; } = new List<string>();

        /// <summary>
        /// Sendet die fälligen Erinnerungen über den SMTP-Server aus der Konfiguration und
        /// kennzeichnet jede gesendete Frist.
        /// </summary>
        public void Starten()
        {
            FbConnection oConnection = FbSettings.FbConnection;
            oConnection.Open();
            try
            {
                // The due rows are buffered so that the reader is closed before the UPDATE
                // commands run on the same connection.
                var aFaellig = new List<(int iId, string sBezeichnung, DateTime dFrist, string sEmail)>();
                // A reminder dated yesterday or today is selected, but one dated three days ahead
                // is not. ORDER BY ID fixes the order of the mails and of the report.
                using (var oSelect = new FbCommand("SELECT ID, BEZEICHNUNG, FRIST, EMAIL FROM FRISTEN WHERE ERINNERUNG <= CURRENT_DATE AND NOT GESENDET ORDER BY ID", oConnection))
                using (FbDataReader oReader = oSelect.ExecuteReader())
                {
                    while (oReader.Read())
                        aFaellig.Add((oReader.GetInt32(0), oReader.GetString(1), oReader.GetDateTime(2), oReader.GetString(3)));
                }

                // Without arguments, the client takes its host, port and sender from the
                // mailSettings section of the application configuration.
                using (var oSmtp = new SmtpClient())
                {
                    foreach (var oFrist in aFaellig)
                    {
                        string sFrist = oFrist.dFrist.ToString("dd.MM.yyyy");
                        using (var oMail = new MailMessage())
                        {
                            oMail.To.Add(oFrist.sEmail);
                            oMail.Subject = "Frist: " + oFrist.sBezeichnung;
                            oMail.Body = "Erinnerung: Die Frist \"" + oFrist.sBezeichnung + "\" endet am " + sFrist + ".";
                            // If Send throws, the loop ends. Rows sent before stay marked, and
                            // this row stays due for the next run.
                            oSmtp.Send(oMail);
                        }

                        // The row is marked right after its own mail, so a later run does not send
                        // it again.
                        using (var oUpdate = new FbCommand("UPDATE FRISTEN SET GESENDET = TRUE WHERE ID = @ID", oConnection))
                        {
                            oUpdate.Parameters.AddWithValue("@ID", oFrist.iId);
                            oUpdate.ExecuteNonQuery();
                        }

                        this.Bericht.Add(sFrist + "  " + oFrist.sBezeichnung + "  an " + oFrist.sEmail);
                    }
                }
            }
            finally
            {
                // Closing in finally lets the shared connection be opened again by the next call.
                oConnection.Close();
            }
        }
    }
}
