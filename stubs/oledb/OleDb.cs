// Stand-in for System.Data.OleDb with the Jet engine, which Mono does not implement ("OleDb is not
// implemented") and which exists only on Windows. Only the members that 023, 076, 209 and 210 call,
// doing the work on SQLite through Mono.Data.Sqlite; "Data Source" names the database file.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { TinyInt = 16, Char = 129 }

    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;
        readonly DbConnectionStringBuilder settings = new DbConnectionStringBuilder();

        public OleDbConnection(string connectionString)
        {
            settings.ConnectionString = connectionString;
            sqlite = new SqliteConnection("Data Source=" + DataSource);
        }

        public string Provider => (string)settings["Provider"];
        public string DataSource => (string)settings["Data Source"];
        // A Jet database file holds one database, which has no name of its own.
        public string Database => "";
        public string ServerVersion => sqlite.ServerVersion;
        public ConnectionState State => sqlite.State;

        public void Open() => sqlite.Open();
        public void Close() => sqlite.Close();
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType type) { ParameterName = name; OleDbType = type; }
        public string ParameterName { get; }
        public OleDbType OleDbType { get; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly Collections.Generic.List<OleDbParameter> list = new Collections.Generic.List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter(name, type);
            list.Add(parameter);
            return parameter;
        }

        public OleDbParameter this[string name] => list.Find(p => p.ParameterName == name);
    }

    public class OleDbCommand
    {
        readonly string text;
        readonly OleDbConnection connection;

        public OleDbCommand(string text, OleDbConnection connection) { this.text = text; this.connection = connection; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        // OleDb binds parameters by position, whatever names the statement gives them: the n-th
        // parameter takes the name of the n-th placeholder.
        SqliteCommand Prepare()
        {
            SqliteCommand command = new SqliteCommand(text, connection.sqlite);
            Text.RegularExpressions.MatchCollection names = Text.RegularExpressions.Regex.Matches(text, @"[@:$]\w+");
            for (int i = 0; i < Parameters.list.Count; i++)
                command.Parameters.Add(new SqliteParameter(i < names.Count ? names[i].Value : null, Parameters.list[i].Value));
            return command;
        }

        public int ExecuteNonQuery() => Prepare().ExecuteNonQuery();
        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Prepare().ExecuteReader());
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() => reader.Read();
        public int GetInt32(int i) => reader.GetInt32(i);
        public string GetString(int i) => reader.GetString(i);
        public void Close() => reader.Close();
    }
}
