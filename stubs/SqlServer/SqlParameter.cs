// Stand-in for SQL Server's System.Data.SqlClient.SqlParameterCollection and SqlParameter: each parameter
// is a Mono.Data.Sqlite parameter whose type follows the SqlDbType given, so values are converted to the
// column's type as SQL Server converts them.
using System;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            SqliteParameter p = new SqliteParameter(parameterName, ToDbType(sqlDbType));
            inner.Add(p);
            return new SqlParameter(p);
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return new SqlParameter(inner.AddWithValue(parameterName, value));
        }

        public SqlParameter this[string parameterName]
        {
            get { return new SqlParameter(inner[parameterName]); }
        }

        private static DbType ToDbType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Decimal: return DbType.Decimal;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.VarChar: return DbType.AnsiString;
                // Any other SqlDbType throws here, while System.Data.SqlClient accepts every
                // SqlDbType value.
                default: throw new NotSupportedException("SqlDbType " + type);
            }
        }
    }

    public class SqlParameter
    {
        private readonly SqliteParameter inner;

        internal SqlParameter(SqliteParameter inner)
        {
            this.inner = inner;
        }

        public object Value
        {
            get { return inner.Value; }
            set { inner.Value = value; }
        }
    }
}
