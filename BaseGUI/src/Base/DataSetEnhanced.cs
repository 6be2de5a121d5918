using System.Data;

namespace Base
{
    /// <summary>
    /// Erweitertes DataSet.
    /// </summary>
    public class DataSetEnhanced : DataSet
    {
    }
}
