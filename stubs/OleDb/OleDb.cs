// Stand-in for System.Data.OleDb with the Microsoft Jet 4.0 provider, which does not exist here.
// It holds only the members that BazaWork calls and hands the work on to SQLite through
// Mono.Data.Sqlite, behaving as Jet does for the project's own queries: the store is the file
// that "Data Source" names, "Delete * from" deletes, "?" parameters bind in order, and values
// come back as Jet's types (Integer short, Long int, Yes/No bool, Date/Time DateTime from an
// OLE Automation day number, Double double, Text string, NULL DBNull).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string path;
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            // The Jet password and the other settings are accepted as given.
            foreach (string setting in connectionString.Split(';'))
            {
                string[] pair = setting.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    path = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }
        }

        public void Open()
        {
            if (sqlite != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            // Jet opens an existing file only; it never makes an empty one.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            sqlite = new SqliteConnection("Data Source=" + path);
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        private SqliteCommand ToSqlite()
        {
            if (connection.sqlite == null)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            SqliteCommand command = connection.sqlite.CreateCommand();
            command.CommandText = Regex.Replace(commandText, @"^\s*Delete\s+\*\s+from\b", "DELETE FROM", RegexOptions.IgnoreCase);
            foreach (object value in parameters.values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object GetValue(int ordinal)
        {
            if (reader.IsDBNull(ordinal))
            {
                return DBNull.Value;
            }
            if (string.Equals(reader.GetDataTypeName(ordinal), "DATETIME", StringComparison.OrdinalIgnoreCase))
            {
                return DateTime.FromOADate(reader.GetDouble(ordinal));
            }
            object value = reader.GetValue(ordinal);
            // An integer expression such as MAX(N)+1 is a Long in Jet.
            return value is long ? (object)(int)(long)value : value;
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
