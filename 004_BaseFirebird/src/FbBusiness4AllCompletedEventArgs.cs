using System;

using Base;

namespace BaseFirebird
{
    /// <summary>
    /// Carries the dataset, a success flag and any exception from a background operation back to
    /// its caller.
    /// </summary>
    public class FbBusiness4AllCompletedEventArgs : EventArgs
    {
        protected DataSetEnhanced _oDs;

        protected bool _Ok;

        protected Exception _Ex;

        public DataSetEnhanced DataSet { get; }

        public bool Ok { get; }

        public Exception Exception { get; }
    }
}
