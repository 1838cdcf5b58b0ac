// Stand-in for System.Data.OleDb: Mono's OleDb throws "OleDb is not implemented" and there is no Jet engine
// off Windows. These are only the OleDb classes and members that ClassMDB calls; they hand the work on to
// SQLite through Mono.Data.Sqlite, on the file named by the connection string's Data Source, and translate
// only what SQLite lacks of Jet SQL: SELECT TOP n and the COUNTER type.
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            Match dataSource = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            connection = new SqliteConnection("Data Source=" + dataSource.Groups[1].Value);
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            // SELECT TOP n ... becomes SELECT ... LIMIT n; an autonumber COUNTER becomes an INTEGER key.
            Match top = Regex.Match(cmdText, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                cmdText = "SELECT " + cmdText.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            cmdText = Regex.Replace(cmdText, @"\bCOUNTER\b", "INTEGER", RegexOptions.IgnoreCase);
            command = new SqliteCommand(cmdText, connection.connection);
            Parameters = new OleDbParameterCollection(command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// OleDb binds parameters by position to the ? placeholders, whatever their names, as SQLite does
        /// with unnamed ones.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            adapter = new SqliteDataAdapter(selectCommand.command);
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }

        public int Update(DataSet dataSet)
        {
            return adapter.Update(dataSet);
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.adapter);
        }
    }
}
