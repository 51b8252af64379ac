// Stand-in for Microsoft Excel behind Microsoft.Office.Interop.Excel: Excel is a host program that
// can't be had here. Only the members PridaVio calls. It keeps the cell values the code writes
// (formatting is accepted and not kept) and, when the application is made visible, writes the
// active sheet to a .csv file in the temp folder (PridaVio-Excel) and logs its path.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }

    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public abstract class _Application
    {
        public Application Application
        {
            get { return (Application)this; }
        }
    }

    public class Application : _Application
    {
        bool visible;

        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Only stored; nothing in this stub reads it, whereas Excel uses it to hold back its
        /// prompts and alerts.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>The active sheet of the active workbook (a new workbook when there is none).</summary>
        public object ActiveSheet
        {
            get { return Sheet; }
        }

        Worksheet Sheet
        {
            get { return (Worksheet)(Workbooks.Active ?? Workbooks.Add(Missing.Value)).ActiveSheet; }
        }

        public Range Cells
        {
            get { return Sheet.Cells; }
        }

        public Range get_Range(object cell1, object cell2)
        {
            return Sheet.get_Range(cell1, cell2);
        }

        /// <summary>Closes Excel; the stand-in has nothing to close.</summary>
        public void Quit()
        {
        }

        /// <summary>Showing Excel writes the active sheet to a .csv file and logs its path.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && Workbooks.Active != null)
                {
                    string path = ((Worksheet)Workbooks.Active.ActiveSheet).WriteCsv();
                    Console.Error.WriteLine("Excel stand-in: sheet written to " + path);
                    Trace.WriteLine("Excel stand-in: sheet written to " + path);
                }
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal Workbook Active;

        /// <summary>
        /// The template argument is ignored and each call replaces the active workbook; Excel uses
        /// the template and keeps earlier workbooks open.
        /// </summary>
        public Workbook Add(object template)
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        readonly Worksheet sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return sheet; }
        }
    }

    public class Worksheet
    {
        static int count;
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal readonly List<Range> Merged = new List<Range>();

        public Worksheet()
        {
            Name = "Sheet1";
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        public RangeIndexer Range
        {
            get { return new RangeIndexer(this); }
        }

        public RangeIndexer Rows
        {
            get { return new RangeIndexer(this, true); }
        }

        public Range get_Range(object cell1, object cell2)
        {
            return Range[cell1, cell2];
        }

        /// <summary>
        /// Does nothing here; in Excel it makes this sheet the active one.
        /// </summary>
        public void Activate()
        {
        }

        internal static long Key(int row, int column)
        {
            return (long)row * 100000 + column;
        }

        internal string WriteCsv()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PridaVio-Excel");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + (++count) + "-" + Name + ".csv");
            int rows = Values.Keys.Select(k => (int)(k / 100000)).DefaultIfEmpty(0).Max();
            int columns = Values.Keys.Select(k => (int)(k % 100000)).DefaultIfEmpty(0).Max();
            var text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                var line = new List<string>();
                for (int c = 1; c <= columns; c++)
                {
                    object value;
                    string cell = Values.TryGetValue(Key(r, c), out value) ? Convert.ToString(value) : "";
                    line.Add(cell.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + cell.Replace("\"", "\"\"") + "\"" : cell);
                }
                text.AppendLine(string.Join(",", line));
            }
            File.WriteAllText(path, text.ToString());
            return path;
        }
    }

    /// <summary>Worksheet.Range[...] and Worksheet.Rows[...].</summary>
    public class RangeIndexer
    {
        readonly Worksheet sheet;
        readonly bool rows;

        internal RangeIndexer(Worksheet sheet, bool rows = false)
        {
            this.sheet = sheet;
            this.rows = rows;
        }

        public Range this[object cell1, object cell2 = null]
        {
            get
            {
                if (rows)
                {
                    int row = Convert.ToInt32(cell1);
                    return new Range(sheet, row, 1, row, 16384);
                }
                Range first = Range.Parse(sheet, cell1);
                if (cell2 == null || cell2 is Missing)
                    return first;
                Range last = Range.Parse(sheet, cell2);
                return new Range(sheet, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column), Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
            }
        }
    }

    /// <summary>A block of cells on a sheet.</summary>
    public class Range
    {
        readonly Worksheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            Interior = new Interior();
            Font = new Font();
            Borders = new Borders();
        }

        /// <summary>"B7", or a cell Range.</summary>
        internal static Range Parse(Worksheet sheet, object cell)
        {
            Range range = cell as Range;
            if (range != null)
                return range;
            // Only a one-cell address such as B7 is read; Excel also takes forms such as $B$7 and
            // A1:C5, which make int.Parse throw here.
            string address = Convert.ToString(cell).Trim().ToUpperInvariant();
            int i = 0, column = 0;
            while (i < address.Length && char.IsLetter(address[i]))
                column = column * 26 + (address[i++] - 'A' + 1);
            int row = int.Parse(address.Substring(i));
            return new Range(sheet, row, column, row, column);
        }

        /// <summary>Cells[row, column]: the cell; setting it sets the cell's value.</summary>
        public object this[object row, object column]
        {
            get
            {
                int r = Row + Convert.ToInt32(row) - 1, c = Column + Convert.ToInt32(column) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                new Range(sheet, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1, 0, 0).SetValue(value);
            }
        }

        void SetValue(object value)
        {
            bool merged = sheet.Merged.Any(m => m.Row == Row && m.Column == Column);
            int lastRow = LastRow == 0 || merged ? Row : LastRow;
            int lastColumn = LastColumn == 0 || merged ? Column : LastColumn;
            for (int r = Row; r <= lastRow; r++)
                for (int c = Column; c <= lastColumn; c++)
                    sheet.Values[Worksheet.Key(r, c)] = value;
        }

        public object Value2
        {
            // For a block of several cells this gives the first cell's value alone, where Excel
            // gives a two-dimensional array.
            get { object value; return sheet.Values.TryGetValue(Worksheet.Key(Row, Column), out value) ? value : null; }
            set { SetValue(value); }
        }

        public object Value
        {
            // Reads the same as Value2; in Excel, Value gives dates as DateTime and currency as
            // decimal, which Value2 gives as numbers.
            get { return Value2; }
            set { SetValue(value); }
        }

        public void set_Value(object rangeValueDataType, object value)
        {
            SetValue(value);
        }

        public object Merge(object across)
        {
            // across is ignored, where Excel with true merges each row separately; values already
            // in the other cells stay, where Excel keeps only the upper-left one.
            sheet.Merged.Add(this);
            return null;
        }

        /// <summary>Inserts as many rows as this range spans above it; the rows below move down.</summary>
        public object Insert(object shift, object copyOrigin)
        {
            // shift and copyOrigin are ignored and values in every column move down, not only the
            // range's columns as in Excel; merged areas recorded in Merged do not move.
            int count = LastRow - Row + 1;
            foreach (var cell in sheet.Values.Where(v => v.Key / 100000 >= Row).OrderByDescending(v => v.Key).ToList())
            {
                sheet.Values.Remove(cell.Key);
                sheet.Values[cell.Key + (long)count * 100000] = cell.Value;
            }
            return true;
        }

        public object RowHeight { get; set; }

        public object ColumnWidth { get; set; }

        public object VerticalAlignment { get; set; }

        public object HorizontalAlignment { get; set; }

        public Interior Interior { get; private set; }

        public Font Font { get; private set; }

        public Borders Borders { get; private set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Font
    {
        public object Color { get; set; }

        public object Size { get; set; }

        public object Bold { get; set; }
    }

    public class Borders
    {
        public object Color { get; set; }
    }
}
