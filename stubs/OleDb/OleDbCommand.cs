// Stand-in for System.Data.OleDb's command, parameter and data adapter with the Microsoft Access
// (Jet) provider, which can't be had here. The Access SQL is translated (AccessSql) and run on
// SQLite through Mono.Data.Sqlite; @name parameters are bound by position, as OleDb binds them.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        internal SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("ExecuteNonQuery: Connection property has not been initialized or is not open.");
            int placeholders;
            string sql = AccessSql.Translate(CommandText, out placeholders);
            if (placeholders > Parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            var cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = sql;
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            for (int i = 0; i < placeholders; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Parameters[i].Value ?? DBNull.Value));
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (var cmd = Build())
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Does nothing in this stub, unlike OleDb, whose Cancel tries to stop the command that is
        /// running.
        /// </summary>
        public void Cancel()
        {
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            // This stub needs the connection to be open already, since Build throws on a closed
            // one; a .NET data adapter opens a closed connection for Fill and closes it again
            // afterwards.
            using (var cmd = SelectCommand.Build())
            using (var adapter = new SqliteDataAdapter(cmd))
                return adapter.Fill(dataTable);
        }

        public void Dispose()
        {
        }
    }
}
