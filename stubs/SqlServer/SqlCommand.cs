// Stand-in for SQL Server's System.Data.SqlClient.SqlCommand: runs the statement on the SQLite database
// behind the stand-in SqlConnection through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlConnection connection;
        private readonly SqlParameterCollection parameters;

        public SqlCommand()
        {
            parameters = new SqlParameterCollection(inner.Parameters);
        }

        public SqlCommand(string commandText, SqlConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlConnection Connection
        {
            get { return connection; }
            // Setting a null connection throws here, whereas System.Data.SqlClient accepts null.
            set { connection = value; inner.Connection = value.Inner; }
        }

        public string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }
    }
}
