/*
 * Starts the Windows Forms application either in an automatic e-mail mode or with the MDI main
 * window, and turns startup failures into a message box and an error log entry. Command-line
 * arguments are stored first; the "modus" value then decides silent mode, which suppresses every
 * message box and makes UI-thread exceptions propagate instead of reaching UnhandledExHandler.
 * Settings are applied before Base.Settings.StartParameter picks the mode.
 */
using System;
using System.Windows.Forms;
using FW7GUIBase;
using Base;
using BaseWin;

namespace Fristenwaechter
{
    static class Program
    {
        /// <summary>
        /// Shared by Main and CurrentDomain_UnhandledException; it stays false until "modus" is
        /// read, so a failure in SetStartParameter still shows a message box.
        /// </summary>
        static bool bSilent = false;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //Wurden Parameter übergeben, starten wir keine Oberfläche sondern gehen davon aus,
                //dass automatisch etwas gemacht werden soll
                if (args.Length > 0)
                    Services.SetStartParameter(args);

                //Prüfen, ob Silent-Modus, in dem dann auch keine Fenster auftauchen und Fehlermeldungen ignoriert werden
                bSilent = Services.GetStartParameterValue("modus").ToUpper() == "SILENT";

                // The UI exception handler is only attached outside silent mode; in silent mode
                // unhandled UI-thread exceptions are thrown on to the catch blocks below, with no dialog.
                if (!bSilent)
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(new UnhandledExHandler().OnUnhandledEx);
                else
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);

                // Runs before the StartParameter check and inside the try, so its failures reach
                // the catch blocks below.
                FW7GUIServices.SetSettings();

                //wenn EMailAutomat aufgerufen wird
                if (Base.Settings.StartParameter != null)
                {
                    frmAutoEmail frm = FW7GUIServices.AutoEmail(new FW7BusinessLogic.AutoEmail());
                    // A null form means the application ends here without running any window.
                    if (frm != null)
                        Application.Run(frm);
                }
                else
                {
                    //Kommen keine Parameter vom TA, starten wir die Oberfläche
                    Application.Run(new frmMdi());
                }
            }
            catch (UnauthorizedAccessException exAccess)
            {
                // MessageBox.Show is modal, so the log entry is written only after the user closes
                // the box.
                if (!bSilent)
                    System.Windows.Forms.MessageBox.Show("Prüfen Sie bitte Schreib- und Leserechte." + Environment.NewLine + exAccess.Message, "Zugriff auf Datei nicht erlaubt");
                Services.WriteErrorLog(exAccess);
            }
            catch (System.OutOfMemoryException exMemory)
            {
                if (!bSilent)
                    System.Windows.Forms.MessageBox.Show("Bitte wenden Sie sich an den Support." + Environment.NewLine + exMemory.Message, "Speicher voll");
                Services.WriteErrorLog(exMemory);
            }
            catch (System.IO.IOException ex)
            {
                if (!bSilent)
                    System.Windows.Forms.MessageBox.Show("Bitte wenden Sie sich an den Support." + Environment.NewLine + ex.Message, "Zugriff auf Datei fehlgeschlagen");
                Services.WriteErrorLog(ex);
            }
            catch (BaseException ex)
            {
                // The exception message is shown as is, without the support hint the other
                // branches add.
                if (!bSilent)
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler beim Starten");
                Services.WriteErrorLog(ex);
            }
            catch (Exception exception)
            {
                if (!bSilent)
                    System.Windows.Forms.MessageBox.Show("Bitte wenden Sie sich an den Support." + Environment.NewLine + exception.Message, "Windows-Fehler");
                Services.WriteErrorLog(exception);
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Built with two line breaks so that, for a non-Exception object, the appended details
            // start after a blank line.
            string sMessage = "Es ist ein nicht behandelter Fehler in der Anwendung aufgetreten. Bitte wenden Sie sich an den Support:" + System.Environment.NewLine + System.Environment.NewLine;
            // For a real Exception the dialog shows its details and the message below stays
            // generic; otherwise the event args and object text are appended instead.
            if(e.ExceptionObject is Exception)
                FW7GUIServices.ShowUnhandledExceptionDialog((Exception)e.ExceptionObject);
            else
                sMessage +=  e.ToString()+ System.Environment.NewLine+ e.ExceptionObject.ToString();
			
            if (!bSilent)
                Messages.ErrorMessage(sMessage);
        }
    }

    class UnhandledExHandler
    {
        public void OnUnhandledEx(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Any failure of the dialog drops to the fallback that shows a plain message and ends
            // the application.
            try
            {
                //Unbehandelte Exceptions im Dialog anzeigen
                FW7GUIServices.ShowUnhandledExceptionDialog(e.Exception);
            }
            catch
            {
                //Hier sollte nicht mehr viel passieren
                string sMessage = "Es ist ein nicht behandelter Fehler in der Anwendung aufgetreten. Bitte wenden Sie sich an Ihren Administrator.";
                                  
                try
                {
                    // If the application's own message routine fails too, a bare MessageBox is the
                    // last resort.
                    Messages.ErrorMessage(sMessage);
                }
                catch 
                {
                    System.Windows.Forms.MessageBox.Show(sMessage);
                }
                finally
                {
                    // In finally, so the application exits whichever fallback showed the message,
                    // but only once the dialog itself has failed.
                    Application.Exit();
                }
            }
        }
    }
}
