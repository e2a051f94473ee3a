// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-native and not
// served: only the members RC4H calls, handing the work on to SQLite through Mono.Data.Sqlite.
// Filled tables get SQL Server Compact's column types from each column's declared type.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        /// <summary>
        /// Creates the empty database file named by Data Source.
        /// </summary>
        public void CreateDatabase()
        {
            SqliteConnection.CreateFile(new SqliteConnectionStringBuilder(connectionString).DataSource);
        }
    }

    public class SqlCeConnection
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString) { Inner = new SqliteConnection(connectionString); }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
    }

    public class SqlCeParameter
    {
        internal readonly string Name;
        internal string SourceColumn;

        /// <summary>
        /// The type is ignored here, unlike SQL Server Compact, whose parameter keeps it as its
        /// SqlDbType.
        /// </summary>
        public SqlCeParameter(string name, SqlDbType type) { Name = name; }
        /// <summary>
        /// The type and size are both ignored here, unlike SQL Server Compact, which keeps them and
        /// uses the size for variable-length values.
        /// </summary>
        public SqlCeParameter(string name, SqlDbType type, int size) { Name = name; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

        public SqlCeParameter this[int index] { get { return Items[index]; } }

        public SqlCeParameter Add(SqlCeParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }

        public SqlCeParameter Add(string name, SqlDbType type, int size, string sourceColumn)
        {
            SqlCeParameter p = new SqlCeParameter(name, type, size);
            p.SourceColumn = sourceColumn;
            return Add(p);
        }
    }

    public class SqlCeCommand
    {
        private readonly SqliteCommand inner;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
        }

        public string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public SqlCeParameterCollection Parameters { get { return parameters; } }
        public void Prepare() { inner.Prepare(); }

        public int ExecuteNonQuery()
        {
            Bind();
            return inner.ExecuteNonQuery();
        }

        internal SqliteDataReader ExecuteReader()
        {
            Bind();
            return inner.ExecuteReader();
        }

        /// <summary>
        /// Hands the parameters to SQLite, named with '@' whether or not they were given with it;
        /// a DateTime goes as text that sorts and reads back to the tick.
        /// </summary>
        private void Bind()
        {
            inner.Parameters.Clear();
            foreach (SqlCeParameter p in parameters.Items)
            {
                object v = p.Value ?? DBNull.Value;
                if (v is DateTime)
                {
                    v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                }
                inner.Parameters.AddWithValue("@" + p.Name.TrimStart('@'), v);
            }
        }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }
        public SqlCeCommand InsertCommand { get; set; }
        public SqlCeCommand DeleteCommand { get; set; }

        /// <summary>
        /// Adds the rows SelectCommand reads to the table, adding the columns it lacks with SQL
        /// Server Compact's type for each column's declared type.
        /// </summary>
        public int Fill(DataTable table)
        {
            int count = 0;
            using (SqliteDataReader reader = SelectCommand.ExecuteReader())
            {
                Type[] types = new Type[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    types[i] = CeType(reader.GetDataTypeName(i));
                    if (!table.Columns.Contains(reader.GetName(i)))
                    {
                        table.Columns.Add(reader.GetName(i), types[i] ?? typeof(object));
                    }
                }
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object v = reader.GetValue(i);
                        if (v != DBNull.Value && types[i] != null && v.GetType() != types[i])
                        {
                            v = Convert.ChangeType(v, types[i], CultureInfo.InvariantCulture);
                        }
                        row[reader.GetName(i)] = v;
                    }
                    table.Rows.Add(row);
                    row.AcceptChanges();
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Runs InsertCommand once for each Added row, each parameter taking its source column's
        /// value, then accepts the changes.
        /// </summary>
        public int Update(DataTable table)
        {
            int count = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    foreach (SqlCeParameter p in InsertCommand.Parameters.Items)
                    {
                        p.Value = row[p.SourceColumn];
                    }
                    count += InsertCommand.ExecuteNonQuery();
                }
            }
            table.AcceptChanges();
            return count;
        }

        private static Type CeType(string declared)
        {
            string t = (declared ?? string.Empty).Split('(')[0].Trim().ToLowerInvariant();
            switch (t)
            {
                case "real": return typeof(float);
                case "float": return typeof(double);
                case "int": return typeof(int);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bigint": return typeof(long);
                case "bit": return typeof(bool);
                case "datetime": return typeof(DateTime);
                case "nchar":
                case "nvarchar":
                case "ntext": return typeof(string);
            }
            return null;
        }
    }
}
