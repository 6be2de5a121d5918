/*
 * Extends Settings with process-wide Firebird connections and connection strings, in a main pair
 * and a Bin pair. Because every member is static, any assignment changes the value for all
 * callers.
 */
using Base;
using FirebirdSql.Data.FirebirdClient;

namespace BaseFirebird
{
    public class FbSettings : Settings
    {
        private static string _connectionString;
        private static string _connectionStringBin;
        private static FbConnection _connection;
        private static FbConnection _connectionBin;

        /// <summary>
        /// Nothing here creates or opens this connection, so it stays null until some code assigns
        /// it.
        /// </summary>
        public static FbConnection FbConnection { get; set; }

        public static FbConnection FbConnectionBin { get; set; }

        public static string FbConnectionString { get; set; }

        public static string FbConnectionStringBin { get; set; }
    }
}
