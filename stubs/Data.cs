// Stand-in for the framework's connection manager: keeps the required data sources and builds a
// SQL Server connection string for each. It opens no connection.
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MicroFour.StrataFrame.Data
{
    public enum DataSourceTypeOptions
    {
        Sql
    }

    public static class ConnectionManager
    {
        private static readonly Dictionary<string, string> RequiredDatabases = new Dictionary<string, string>();

        public static string ApplicationKey { get; set; }
        public static string ApplicationDefaultTitle { get; set; }
        public static string ApplicationDefaultDescription { get; set; }

        // The connection strings set by SetConnections, by data source key.
        public static Dictionary<string, string> Connections { get; } = new Dictionary<string, string>();

        public static void AddRequiredDataSourceItem(string dataSourceKey, string title, DataSourceTypeOptions type, string databaseName, string description)
        {
            RequiredDatabases[dataSourceKey] = databaseName;
        }

        public static void SetConnections()
        {
            foreach (var item in RequiredDatabases)
                Connections[item.Key] = new SqlConnectionStringBuilder { DataSource = "localhost", InitialCatalog = item.Value, IntegratedSecurity = true }.ConnectionString;
        }
    }
}
