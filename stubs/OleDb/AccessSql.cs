// Stand-in for the Microsoft Access (Jet) OLE DB provider, which can't be had here: Mono's
// System.Data.OleDb only throws NotImplementedException. This file turns the Access SQL that the
// program sends into SQLite SQL and registers the Access functions it needs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        static readonly Regex DateValueNowMinus = new Regex(@"DateValue\s*\(\s*CStr\s*\(\s*Now\s*\(\s*\)\s*\)\s*\)\s*-\s*(\d+)", RegexOptions.IgnoreCase);
        static readonly Regex DateValueNow = new Regex(@"DateValue\s*\(\s*CStr\s*\(\s*Now\s*\(\s*\)\s*\)\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex DateCall = new Regex(@"\bDate\s*\(\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex NowCall = new Regex(@"\bNow\s*\(\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex FormatCall = new Regex(@"\bFormat\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex Identity = new Regex(@"@@IDENTITY", RegexOptions.IgnoreCase);
        static readonly Regex Parameter = new Regex(@"@\w+");
        /// <summary>
        /// Only a TOP n at the very start of the statement becomes LIMIT; Access also takes TOP in
        /// subqueries, which are left unchanged here.
        /// </summary>
        static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        static bool registered;

        /// <summary>Registers ACCFORMAT and ACCDATE with SQLite once per process.</summary>
        public static void Register()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(AccFormat));
            SqliteFunction.RegisterFunction(typeof(AccDate));
            registered = true;
        }

        /// <summary>
        /// Translates one Access statement. Parameters written @name are bound by position, as
        /// OleDb does: the n-th placeholder becomes @p{n}. The count of placeholders is returned.
        /// </summary>
        public static string Translate(string sql, out int placeholders)
        {
            int count = 0;
            string limit = null;
            Match top = Top.Match(sql);
            if (top.Success)
            {
                limit = top.Groups[1].Value;
                sql = "SELECT " + sql.Substring(top.Length);
            }

            var result = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                // Only single-quoted literals are skipped; Access also reads double-quoted text as
                // a string, and such text is rewritten here like the rest of the statement.
                int quote = sql.IndexOf('\'', i);
                string code = quote < 0 ? sql.Substring(i) : sql.Substring(i, quote - i);
                code = DateValueNowMinus.Replace(code, "datetime('now','localtime','start of day','-$1 days')");
                code = DateValueNow.Replace(code, "datetime('now','localtime','start of day')");
                // Date() becomes text, so Date()-7 subtracts from a number in SQLite rather than
                // going back seven days as in Access; only the DateValue(CStr(Now()))-n form is
                // turned into day arithmetic.
                code = DateCall.Replace(code, "date('now','localtime')");
                code = NowCall.Replace(code, "datetime('now','localtime')");
                code = FormatCall.Replace(code, "ACCFORMAT(");
                code = Identity.Replace(code, "last_insert_rowid()");
                code = Parameter.Replace(code, m => "@p" + (count++));
                // Access divides in floating point; SQLite divides integers as integers.
                code = code.Replace("/", "*1.0/");
                result.Append(code);
                if (quote < 0) break;
                int end = quote + 1;
                while (end < sql.Length)
                {
                    if (sql[end] == '\'' && end + 1 < sql.Length && sql[end + 1] == '\'') end += 2;
                    else if (sql[end] == '\'') break;
                    else end++;
                }
                end = Math.Min(end + 1, sql.Length);
                result.Append(sql, quote, end - quote);
                i = end;
            }

            string text = result.ToString();
            if (limit != null)
            {
                text = text.TrimEnd();
                if (text.EndsWith(";")) text = text.Substring(0, text.Length - 1);
                text += " LIMIT " + limit;
            }
            placeholders = count;
            return text;
        }

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-dd hh:mm:ss tt", "yyyy/MM/dd hh:mm:ss tt", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd"
        };

        /// <summary>Reads a date the way Access converts text in a Date/Time column.</summary>
        public static bool TryParseDate(object value, out DateTime date)
        {
            if (value is DateTime)
            {
                date = (DateTime)value;
                return true;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>Access FORMAT pattern to a .NET one: m after h is minutes, else month.</summary>
        public static string NetFormat(string access)
        {
            var result = new StringBuilder();
            bool afterHour = false;
            int i = 0;
            while (i < access.Length)
            {
                char c = access[i];
                int run = 1;
                while (i + run < access.Length && char.ToLowerInvariant(access[i + run]) == char.ToLowerInvariant(c)) run++;
                string token = access.Substring(i, run);
                switch (char.ToLowerInvariant(c))
                {
                    case 'y': result.Append(run >= 4 ? "yyyy" : "yy"); afterHour = false; break;
                    case 'd': result.Append(new string('d', Math.Min(run, 4))); afterHour = false; break;
                    // Hours always come out 24-hour; Access gives 12-hour when the pattern holds
                    // AM/PM, which is not read as such here.
                    case 'h': result.Append(run >= 2 ? "HH" : "H"); afterHour = true; break;
                    case 'n': result.Append(run >= 2 ? "mm" : "m"); afterHour = false; break;
                    case 's': result.Append(run >= 2 ? "ss" : "s"); afterHour = false; break;
                    case 'm':
                        result.Append(afterHour && run <= 2 ? (run == 2 ? "mm" : "m") : new string('M', Math.Min(run, 4)));
                        afterHour = false;
                        break;
                    default:
                        foreach (char ch in token) result.Append(char.IsLetter(ch) ? "'" + ch + "'" : (ch == ':' || ch == '/' ? "\\" + ch : ch.ToString()));
                        break;
                }
                i += run;
            }
            return result.ToString();
        }
    }

    [SqliteFunction(Name = "ACCFORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            DateTime date;
            if (AccessSql.TryParseDate(args[0], out date))
                return date.ToString(AccessSql.NetFormat(Convert.ToString(args[1])), CultureInfo.InvariantCulture);
            // A value that is not a date is returned as text with the pattern ignored; Access
            // Format also applies patterns such as 0.00 to numbers.
            return Convert.ToString(args[0], CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Stores a Date/Time value as SQLite reads it back (yyyy-MM-dd HH:mm:ss).</summary>
    [SqliteFunction(Name = "ACCDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class AccDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || Convert.ToString(args[0]).Trim() == "") return DBNull.Value;
            DateTime date;
            if (AccessSql.TryParseDate(args[0], out date))
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return args[0];
        }
    }
}
