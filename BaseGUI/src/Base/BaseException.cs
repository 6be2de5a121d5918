using System;

namespace Base
{
    /// <summary>
    /// Fehler des Programms, dessen Meldung dem Benutzer gezeigt wird.
    /// </summary>
    public class BaseException : Exception
    {
        public BaseException(string message) : base(message)
        {
        }
    }
}
