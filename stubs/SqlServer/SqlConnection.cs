// Stand-in for SQL Server as System.Data.SqlClient.SqlConnection reaches it: the connection string's
// database is a SQLite file "<database>.db" in the folder named by the environment variable
// SQLSERVER_DATA (the current folder when unset); the server name is not used. The work is done by
// Mono's Mono.Data.Sqlite. Compiled into the tool, so it takes the place of System.Data's class.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly SqliteConnection Inner;

        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder settings = new DbConnectionStringBuilder();
            settings.ConnectionString = connectionString;
            string folder = Environment.GetEnvironmentVariable("SQLSERVER_DATA");
            string file = Path.Combine(String.IsNullOrEmpty(folder) ? "." : folder, settings["database"] + ".db");
            // A database must exist before it is opened, as on SQL Server; Guids are kept as text so that
            // the tool's "ServiceID = '<guid>'" comparisons match.
            Inner = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True;BinaryGUID=False");
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }
}
