using System;

using Base;

namespace BaseFirebird
{
    /// <summary>
    /// Select results carry the caller's tag so one handler can tell several requests apart.
    /// </summary>
    public class FbSelectCompletedEventArgs : EventArgs
    {
        protected DataSetEnhanced _oDs;

        protected Exception _Ex;

        protected object _oTag;

        public DataSetEnhanced DataSet { get; }

        public Exception Exception { get; }

        public object Tag { get; }
    }
}
