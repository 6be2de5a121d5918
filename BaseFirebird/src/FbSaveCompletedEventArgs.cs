/*
 * Reports a finished save to handlers as a success flag plus an optional exception, both fixed at
 * construction.
 */
using System;

namespace BaseFirebird
{
    public class FbSaveCompletedEventArgs : EventArgs
    {
        protected bool _bOk;

        protected Exception _Ex;

        /// <summary>
        /// Nothing ties bOk to ex, so handlers should read both.
        /// </summary>
        public FbSaveCompletedEventArgs(bool bOk, Exception ex)
        {
            this._bOk = bOk;
            this._Ex = ex;
        }

        public bool Ok { get { return this._bOk; } }

        public Exception Exception { get { return this._Ex; } }
    }
}
