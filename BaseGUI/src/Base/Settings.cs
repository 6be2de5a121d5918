using System.Collections.Generic;

namespace Base
{
    /// <summary>
    /// Einstellungen des Programms.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Die Startparameter nach Namen; null, solange keine gesetzt sind.
        /// </summary>
        public static Dictionary<string, string> StartParameter { get; set; }
    }
}
