// Stand-in for Mono.Data.Sqlite (SqliteConnection, SqliteCommand, SqliteParameter, SqliteDataReader,
// SqliteException): the classes DbFactory uses, handing on to Microsoft.Data.Sqlite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Mono.Data.Sqlite
{
    public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
    {
        // Keys Microsoft.Data.Sqlite understands; others (e.g. Mono's "Version=3") are dropped.
        private static readonly HashSet<string> KnownKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Data Source", "DataSource", "Filename", "Mode", "Cache", "Password", "Foreign Keys",
            "Recursive Triggers", "Default Timeout", "Command Timeout", "Pooling", "Vfs"
        };

        public SqliteConnection() { }

        public SqliteConnection(string connectionString) : base(Clean(connectionString)) { }

        public override string ConnectionString
        {
            get => base.ConnectionString;
            set => base.ConnectionString = Clean(value);
        }

        internal static string Clean(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return connectionString;

            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            foreach (string key in builder.Keys.Cast<string>().ToList())
            {
                if (!KnownKeys.Contains(key))
                    builder.Remove(key);
            }
            return builder.ConnectionString;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqliteCommand { Connection = this };
        }
    }

    public class SqliteCommand : Microsoft.Data.Sqlite.SqliteCommand
    {
        public SqliteCommand() { }

        public SqliteCommand(string commandText) : base(commandText) { }

        public SqliteCommand(string commandText, SqliteConnection connection) : base(commandText, connection) { }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqliteDataReader(base.ExecuteDbDataReader(behavior));
        }

        /// <summary>Mono's provider matches parameter names to the SQL's placeholders ignoring case and takes null values; Microsoft.Data.Sqlite does neither.</summary>
        public override Microsoft.Data.Sqlite.SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            var placeholders = System.Text.RegularExpressions.Regex.Matches(CommandText ?? "", @"[@:$]\w+").Select(m => m.Value).Distinct().ToList();
            foreach (Microsoft.Data.Sqlite.SqliteParameter parameter in Parameters)
            {
                string name = placeholders.FirstOrDefault(p => string.Equals(p, parameter.ParameterName, StringComparison.OrdinalIgnoreCase));
                if (name != null && !placeholders.Contains(parameter.ParameterName))
                    parameter.ParameterName = name;
                // Mono's provider binds a null value as NULL; Microsoft.Data.Sqlite wants DBNull.
                if (parameter.Value == null)
                    parameter.Value = DBNull.Value;
            }
            try
            {
                return base.ExecuteReader(behavior);
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                throw new SqliteException(e);
            }
        }
    }

    /// <summary>SQLite's result codes that DbFactory tells apart; any other code is kept as its number.</summary>
    public enum SQLiteErrorCode
    {
        Corrupt = 11,
        NotADatabase = 26
    }

    /// <summary>A failed statement, with SQLite's primary result code.</summary>
    public class SqliteException : DbException
    {
        internal SqliteException(Microsoft.Data.Sqlite.SqliteException inner) : base(inner.Message, inner)
        {
            ErrorCode = (SQLiteErrorCode)inner.SqliteErrorCode;
        }

        public new SQLiteErrorCode ErrorCode { get; }
    }

    public class SqliteParameter : Microsoft.Data.Sqlite.SqliteParameter
    {
        public SqliteParameter() { }

        public SqliteParameter(string name, object value) : base(name, value) { }

        /// <summary>Mono's provider never cuts a value to the parameter's size (SQLite columns have no length);
        /// Microsoft.Data.Sqlite would, so the size is not handed on.</summary>
        public override int Size { get; set; }
    }

    /// <summary>Wraps the reader Microsoft.Data.Sqlite returns.</summary>
    public class SqliteDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqliteDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public override object this[int ordinal] => inner[ordinal];
        public override object this[string name] => inner[name];
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, false);
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override DataTable GetSchemaTable() => inner.GetSchemaTable();
        public override void Close() => inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
