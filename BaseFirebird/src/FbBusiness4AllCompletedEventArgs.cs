/*
 * Carries the result of a completed operation to event handlers: a DataSetEnhanced, a success flag
 * and an exception. All three are set once in the constructor and exposed read-only.
 */
using System;

using Base;

namespace BaseFirebird
{
    public class FbBusiness4AllCompletedEventArgs : EventArgs
    {
        protected DataSetEnhanced _oDs;

        protected bool _Ok;

        protected Exception _Ex;

        /// <summary>
        /// Arguments are stored as given with no checks, so DataSet and Exception may be null and
        /// Ok need not agree with Exception.
        /// </summary>
        public FbBusiness4AllCompletedEventArgs(DataSetEnhanced oDs, bool bOk, Exception ex)
        {
            this._oDs = oDs;
            this._Ok = bOk;
            this._Ex = ex;
        }

        public DataSetEnhanced DataSet { get { return this._oDs; } }

        public bool Ok { get { return this._Ok; } }

        public Exception Exception { get { return this._Ex; } }
    }
}
