// Stands in for System.Data.SqlServerCe (SQL Server Compact, Windows-only, not served): a plain
// stand-in. Open checks that the database file is there; there is no engine to read it, so a query
// fails with NotSupportedException, which the callers report as a connection error.
using System.Data;
using System.Data.Common;
using System.IO;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
            DataSource = new DbConnectionStringBuilder { ConnectionString = connectionString }.TryGetValue("Data Source", out object source) ? source as string : null;
        }

        public string ConnectionString { get; set; }
        public string DataSource { get; }
        public ConnectionState State { get; private set; } = ConnectionState.Closed;

        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("The database file cannot be found: " + DataSource, DataSource);
            State = ConnectionState.Open;
        }

        public void Close() => State = ConnectionState.Closed;
        public void Dispose() => Close();
    }

    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }

        public DbDataReader ExecuteReader()
        {
            if (Connection?.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open connection.");
            throw new NotSupportedException("SQL Server Compact is not available on this platform.");
        }

        public void Dispose() { }
    }
}
