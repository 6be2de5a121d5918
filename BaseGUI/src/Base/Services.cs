using System;
using System.Collections.Generic;
using System.IO;

namespace Base
{
    /// <summary>
    /// Allgemeine Dienste: Startparameter und Fehlerprotokoll.
    /// </summary>
    public class Services
    {
        /// <summary>
        /// Legt jedes Argument "name=wert" unter seinem Namen ab; Namen ohne Beachtung der
        /// Groß-/Kleinschreibung, ein Argument ohne "=" ist ein Name mit leerem Wert.
        /// </summary>
        public static void SetStartParameter(string[] args)
        {
            Settings.StartParameter = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string sArg in args)
            {
                int iPos = sArg.IndexOf('=');
                if (iPos < 0)
                    Settings.StartParameter[sArg] = "";
                else
                    Settings.StartParameter[sArg.Substring(0, iPos)] = sArg.Substring(iPos + 1);
            }
        }

        /// <summary>
        /// Liefert den Wert des Startparameters, "" wenn es ihn nicht gibt.
        /// </summary>
        public static string GetStartParameterValue(string sName)
        {
            string sValue;
            if (Settings.StartParameter != null && Settings.StartParameter.TryGetValue(sName, out sValue))
                return sValue;
            return "";
        }

        /// <summary>
        /// Hängt Datum, Uhrzeit und den vollständigen Text der Exception an Fehler.log im
        /// Programmverzeichnis an.
        /// </summary>
        public static void WriteErrorLog(Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fehler.log"),
                DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + ex + Environment.NewLine);
        }
    }
}
