// Stand-in for SQL Server's System.Data.SqlClient.SqlDataAdapter: fills a DataSet from a SELECT on the
// SQLite database behind the stand-in SqlConnection through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlDataAdapter
    {
        private readonly SqliteDataAdapter inner;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            inner = new SqliteDataAdapter(selectCommandText, selectConnection.Inner);
        }

        public int Fill(DataSet dataSet)
        {
            return inner.Fill(dataSet);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return inner.Fill(dataSet, srcTable);
        }
    }
}
