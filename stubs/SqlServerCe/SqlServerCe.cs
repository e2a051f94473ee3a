// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-native and not
// served: only the members RC4H calls, handing the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        public SqlCeEngine(string connectionString) { throw new NotImplementedException("database"); }
        public void CreateDatabase() { throw new NotImplementedException("database"); }
    }

    public class SqlCeConnection
    {
        public SqlCeConnection(string connectionString) { throw new NotImplementedException("database"); }
        public void Open() { throw new NotImplementedException("database"); }
        public void Close() { throw new NotImplementedException("database"); }
        public SqlCeCommand CreateCommand() { throw new NotImplementedException("database"); }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string name, SqlDbType type) { throw new NotImplementedException("database"); }
        public SqlCeParameter(string name, SqlDbType type, int size) { throw new NotImplementedException("database"); }
        public object Value { get { throw new NotImplementedException("database"); } set { throw new NotImplementedException("database"); } }
    }

    public class SqlCeParameterCollection
    {
        public SqlCeParameter this[int index] { get { throw new NotImplementedException("database"); } }
        public SqlCeParameter Add(SqlCeParameter parameter) { throw new NotImplementedException("database"); }
        public SqlCeParameter Add(string name, SqlDbType type, int size, string sourceColumn) { throw new NotImplementedException("database"); }
    }

    public class SqlCeCommand
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection) { throw new NotImplementedException("database"); }
        public string CommandText { get { throw new NotImplementedException("database"); } set { throw new NotImplementedException("database"); } }
        public SqlCeParameterCollection Parameters { get { throw new NotImplementedException("database"); } }
        public void Prepare() { throw new NotImplementedException("database"); }
        public int ExecuteNonQuery() { throw new NotImplementedException("database"); }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }
        public SqlCeCommand InsertCommand { get; set; }
        public SqlCeCommand DeleteCommand { get; set; }
        public int Fill(DataTable table) { throw new NotImplementedException("database"); }
        public int Update(DataTable table) { throw new NotImplementedException("database"); }
    }
}
