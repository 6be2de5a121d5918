using System;

namespace BaseFirebird
{
    /// <summary>
    /// Reports a save's outcome: a success flag and any exception raised.
    /// </summary>
    public class FbSaveCompletedEventArgs : EventArgs
    {
        protected bool _bOk;

        protected Exception _Ex;

        public bool Ok { get; }

        public Exception Exception { get; }
    }
}
