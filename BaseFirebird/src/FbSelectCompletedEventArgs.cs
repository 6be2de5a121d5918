/*
 * Reports a finished select to handlers with its DataSetEnhanced, any exception, and a
 * caller-supplied tag. Every value is fixed when constructed and read through getters.
 */
using System;

using Base;

namespace BaseFirebird
{
    public class FbSelectCompletedEventArgs : EventArgs
    {
        protected DataSetEnhanced _oDs;

        protected Exception _Ex;

        protected object _oTag;

        public FbSelectCompletedEventArgs(DataSetEnhanced oDs, Exception ex, object oTag)
        {
            this._oDs = oDs;
            this._Ex = ex;
            this._oTag = oTag;
        }

        public DataSetEnhanced DataSet { get { return this._oDs; } }

        public Exception Exception { get { return this._Ex; } }

        /// <summary>
        /// Returns the same object reference that was given to the constructor, untouched, so a
        /// handler can tell which request this result answers.
        /// </summary>
        public object Tag { get { return this._oTag; } }
    }
}
