// Stand-in for System.Data.OleDb with the Microsoft Access (Jet) provider, which can't be had here:
// Mono's OleDb only throws NotImplementedException. Only the members the program calls; the
// database named by "Data Source" is a SQLite file, run through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        static readonly Dictionary<string, string> dateTriggers = new Dictionary<string, string>();

        internal SqliteConnection Inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            var builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            // Only "Data Source" is read here; the OleDb provider also uses the connection
            // string's other keys, such as Provider.
            string file = Convert.ToString(builder["Data Source"]);
            if (Path.DirectorySeparatorChar == '/')
                file = file.Replace('\\', '/');
            AccessSql.Register();
            // A second Open makes a new inner connection in this stub, while OleDb throws on a
            // connection that is already open.
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
            Inner.Open();
            using (var cmd = Inner.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=30000;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = DateTriggers(file);
                if (cmd.CommandText.Length > 0) cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Access turns the text written into a Date/Time column into a date. Temporary triggers
        /// do the same here for every DATETIME column, so dates compare, sort and read back.
        /// </summary>
        string DateTriggers(string file)
        {
            lock (dateTriggers)
            {
                string sql;
                if (dateTriggers.TryGetValue(file, out sql)) return sql;
                var columns = new List<string[]>();
                using (var cmd = Inner.CreateCommand())
                {
                    cmd.CommandText = "SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type='table' AND upper(p.type)='DATETIME'";
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read()) columns.Add(new[] { reader.GetString(0), reader.GetString(1) });
                }
                var text = new StringBuilder();
                foreach (var c in columns)
                {
                    string body = " WHEN NEW.[" + c[1] + "] IS NOT NULL BEGIN UPDATE [" + c[0] + "] SET [" + c[1] + "]=ACCDATE(NEW.[" + c[1] + "]) WHERE rowid=NEW.rowid; END;";
                    text.Append("CREATE TEMP TRIGGER IF NOT EXISTS [acc_" + c[0] + "_" + c[1] + "_i] AFTER INSERT ON main.[" + c[0] + "]" + body);
                    text.Append("CREATE TEMP TRIGGER IF NOT EXISTS [acc_" + c[0] + "_" + c[1] + "_u] AFTER UPDATE OF [" + c[1] + "] ON main.[" + c[0] + "]" + body);
                }
                sql = text.ToString();
                if (columns.Count > 0) dateTriggers[file] = sql;
                return sql;
            }
        }

        public OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            // SQLite has one isolation level; ReadUncommitted and the rest run as Serializable.
            return new OleDbTransaction(this, Inner.BeginTransaction());
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            Connection = connection;
            Inner = inner;
        }

        public OleDbConnection Connection { get; private set; }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
