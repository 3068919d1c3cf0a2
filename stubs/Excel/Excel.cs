// Stand-in for Microsoft Excel's automation assembly (Microsoft.Office.Interop.Excel), which no
// package registry serves. Only the members that ChannInfor calls: the cells it is given are kept
// and written to the named file as tab-separated text on SaveAs/Save, and read back on Open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { return new Workbook(null); }

        public Workbook Open(string fileName, params object[] options)
        {
            Workbook book = new Workbook(LocalPath(fileName));
            string[] lines = File.ReadAllLines(book.Path);
            for (int r = 0; r < lines.Length; r++)
            {
                string[] cells = lines[r].Split('\t');
                for (int c = 0; c < cells.Length; c++)
                    if (cells[c] != "") book.Sheet.Cells[r + 1, c + 1] = cells[c];
            }
            return book;
        }

        internal static string LocalPath(string fileName)
        {
            return fileName.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }
    }

    public class Workbook
    {
        internal string Path;
        internal readonly Worksheet Sheet;

        internal Workbook(string path) { Path = path; Sheet = new Worksheet(this); }

        public Sheets Sheets { get { return new Sheets(Sheet); } }
        public Sheets Worksheets { get { return Sheets; } }
        /// <summary>
        /// All three arguments are ignored and nothing is saved, unlike Excel, which saves the
        /// workbook when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object fileName, object routeWorkbook) { }

        public void Save()
        {
            int rows = Sheet.Cells.Rows.Count;
            int cols = Sheet.Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            File.WriteAllLines(Path, Enumerable.Range(1, rows).Select(r => string.Join("\t",
                Enumerable.Range(1, cols).Select(c => Convert.ToString(Sheet.Cells[r, c])))));
        }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;
        internal Sheets(Worksheet sheet) { this.sheet = sheet; }
        /// <summary>
        /// Returns the workbook's one sheet for any index or name, unlike Excel, where each index
        /// gives its own sheet.
        /// </summary>
        public object this[object index] { get { return sheet; } }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        private readonly Workbook book;

        internal Worksheet(Workbook book) { this.book = book; }

        public string Name { get; set; }
        public Range Cells { get { return new Range(this); } }
        public Range Columns { get { return Cells; } }
        public Range UsedRange { get { return Cells; } }
        public void Activate() { }

        public void SaveAs(string fileName, params object[] options)
        {
            book.Path = Workbooks.LocalPath(fileName);
            book.Save();
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal Range(Worksheet sheet) { this.sheet = sheet; }

        public object this[int row, int column]
        {
            get { object v; return sheet.Values.TryGetValue(Tuple.Create(row, column), out v) ? v : null; }
            set { sheet.Values[Tuple.Create(row, column)] = value; }
        }

        public Range EntireColumn { get { return this; } }
        public Range Rows { get { return this; } }
        /// <summary>
        /// Gives the highest row number that holds a value, not the number of rows in the range as
        /// in Excel.
        /// </summary>
        public int Count { get { return sheet.Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max(); } }
        public object AutoFit() { return null; }
    }
}
