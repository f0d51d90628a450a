// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-only native code
// that no registry here serves. It holds only the members that fireGTA calls and hands each call
// on to SQLite through Mono.Data.Sqlite, keeping the SQL CE behaviour that the code relies on.
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();
        internal readonly List<SqlCeCommand> Commands = new List<SqlCeCommand>();
        private string connectionString;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// SQLite wants '/' in the path. WAL keeps a write from waiting on the readers that the
        /// code leaves open on other connections.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                Sqlite.ConnectionString = value.Replace('\\', '/') + ";Journal Mode=WAL";
            }
        }

        public void Open() { Sqlite.Open(); }

        /// <summary>
        /// Like SQL CE, Close lets go of the file: SQLite keeps it open while a command run on the
        /// connection still holds its reader or statement, so those are ended first.
        /// </summary>
        public void Close()
        {
            foreach (SqlCeCommand command in Commands)
                command.Release();
            Commands.Clear();
            Sqlite.Close();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeCommand
    {
        private readonly SqliteCommand command = new SqliteCommand();
        private SqliteDataReader reader;

        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(command.Parameters); }

        public SqlCeCommand(string commandText) : this() { CommandText = commandText; }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText) { Connection = connection; }

        public SqlCeConnection Connection { get; set; }

        public string CommandText { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// SQL CE lets the code run a command again while its last reader is still open, so that
        /// reader is closed first.
        /// </summary>
        internal SqliteCommand Prepare()
        {
            if (reader != null) reader.Close();
            command.Connection = Connection.Sqlite;
            command.CommandText = CommandText;
            if (!Connection.Commands.Contains(this)) Connection.Commands.Add(this);
            return command;
        }

        internal void Release()
        {
            if (reader != null) reader.Close();
            command.Connection = null;
        }

        public int ExecuteNonQuery() { return Prepare().ExecuteNonQuery(); }

        /// <summary>
        /// SQLite gives counts and integers as Int64, where SQL CE gives the Int32 that the code
        /// unboxes.
        /// </summary>
        public object ExecuteScalar()
        {
            object value = Prepare().ExecuteScalar();
            return value is long ? Convert.ToInt32(value) : value;
        }

        public SqlCeDataReader ExecuteReader()
        {
            reader = Prepare().ExecuteReader();
            return new SqlCeDataReader(reader);
        }
    }

    public class SqlCeDataReader
    {
        private readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return reader[name]; } }

        public void Close() { reader.Close(); }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(SelectCommand.Prepare()).Fill(dataSet);
        }

        /// <summary>
        /// Nothing is held between calls, so there is nothing to free.
        /// </summary>
        public void Dispose() { }
    }
}
