/*
 * Event data holding one record number, set by the constructor and then exposed only for reading.
 */
using System;

namespace BaseDbf
{
    #region class dbfReadProgressEventArgs definition
    
    public class dbfReadProgressEventArgs : EventArgs
    {
        private int currentRecNo;

        public dbfReadProgressEventArgs(int currentRecNo)
        {
            this.currentRecNo = currentRecNo;
        }

        /// <summary>
        /// With no setter, a handler cannot change the number other subscribers see.
        /// </summary>
        public int CurrentRecNo 
        {
            get
            {
                return currentRecNo;
            }
        }
    }

    #endregion
}
