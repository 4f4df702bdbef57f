// STAND-IN for the Jet OLE DB provider, which Mono does not have (its System.Data.OleDb throws
// "not implemented"). Compiled into the program, these classes take the place of the
// System.Data.OleDb members the program calls and hand the work to SQLite (Mono.Data.Sqlite) on
// the file named by "Data Source" in the connection string, relative to the program's folder.
// Like Jet, parameters bind by position: the n-th parameter fills the n-th @Name in the SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
            Connection = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>
    /// The name is not used: parameters bind by position.
    /// </summary>
    public class OleDbParameter
    {
        public readonly object Value;

        public OleDbParameter(string name, object value)
        {
            Value = value;
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();
        private readonly string _commandText;

        public OleDbCommand(string commandText)
        {
            _commandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            _commandText = commandText;
            Connection = connection;
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(_commandText, Connection.Connection);
            MatchCollection names = Regex.Matches(_commandText, @"@\w+");
            for (int i = 0; i < Parameters.Count; i++)
                cmd.Parameters.AddWithValue(names[i].Value, Parameters[i].Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Jet returns 32-bit integers where SQLite returns 64-bit ones.
        /// </summary>
        public object ExecuteScalar()
        {
            object result = ToSqlite().ExecuteScalar();
            return result is long ? (object)(int)(long)result : result;
        }

        public int ExecuteNonQuery()
        {
            return ToSqlite().ExecuteNonQuery();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            _command = command;
        }

        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(_command.ToSqlite()).Fill(dataSet);
        }
    }
}
