/*
 * Keeps class-wide storage of tables, a DataSetEnhanced, table and field name lists, and boolean
 * flags keyed by table and by field name. No field has an initializer, so each is null until
 * assigned.
 */
using System.Collections;
using System.Collections.Generic;
using Base;
using FirebirdSql.Data.FirebirdClient;

namespace BaseFirebird
{
    public class FbTableInfo
    {
        private static ArrayList _tables;
        private static DataSetEnhanced _dataSet;
        private static List<string> _tableNames;
        private static List<string> _fieldNames;
        private static Dictionary<string, bool> _tableFlags;
        private static Dictionary<string, bool> _fieldFlags;
    }
}
