// Stand-in for SQL Server's client (System.Data.SqlClient), compiled into 006's DataReaderDemo
// only: no SQL Server can be had here. It opens the file that AttachDbFilename names as a SQLite
// database and hands the SQL on to SQLite through Mono.Data.Sqlite. Only the members that
// DataReaderDemo calls are here.
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection Connection;

        public string ConnectionString { get; set; }

        // Like a user instance attaching the file, but found by its file name in the working
        // folder; a missing file fails instead of becoming a new, empty database.
        public void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string attach = (string)builder["AttachDbFilename"];
            string file = attach.Substring(attach.LastIndexOf('\\') + 1);
            if (!File.Exists(file))
                throw new FileNotFoundException("Cannot attach " + attach + ": " + file +
                    " is not in " + Directory.GetCurrentDirectory() + ".", file);
            Connection = new SqliteConnection("Data Source=" + file);
            Connection.Open();
        }

        public void Close() => Connection?.Close();
    }

    public class SqlCommand
    {
        private readonly string commandText;
        private readonly SqlConnection connection;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            var command = new SqliteCommand(commandText, connection.Connection);
            return new SqlDataReader(command.ExecuteReader(behavior));
        }
    }

    public class SqlDataReader
    {
        private readonly SqliteDataReader reader;

        internal SqlDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] => reader[name];

        public bool Read() => reader.Read();

        public void Close() => reader.Close();
    }
}
