// Stand-in for System.Data.OleDb with the Jet/ACE Excel provider, which Mono does not implement
// (NotImplementedException) and which does not exist off Windows. Only the members that
// ActiveMeter calls; the reading of the workbook is handed to the package ExcelDataReader.
// As the provider does with HDR=NO and IMEX=1: sheets are listed as "name$", columns are F1..Fn,
// every row is data and every cell is text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly string DataSource;
        private Dictionary<string, List<string[]>> sheets;

        public OleDbConnection(string connectionString)
        {
            DataSource = Regex.Match(connectionString, @"data source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
        }

        public void Open()
        {
            sheets = new Dictionary<string, List<string[]>>();
            using (FileStream stream = File.Open(DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<string[]> rows = new List<string[]>();
                    while (reader.Read())
                    {
                        string[] row = new string[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                        rows.Add(row);
                    }
                    sheets[reader.Name + "$"] = rows;
                } while (reader.NextResult());
            }
        }

        public void Close() { sheets = null; }

        public void Dispose() { Close(); }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in Sheets.Keys) table.Rows.Add(name);
            return table;
        }

        internal Dictionary<string, List<string[]>> Sheets
        {
            get
            {
                if (sheets == null) throw new InvalidOperationException("The connection is not open.");
                return sheets;
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommand;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectCommand = selectCommandText;
            connection = selectConnection;
        }

        // Only "select * from [sheet$]" is understood.
        public int Fill(DataTable dataTable)
        {
            Match m = Regex.Match(selectCommand, @"^\s*select\s+\*\s+from\s+\[(.*)\]\s*$", RegexOptions.IgnoreCase);
            List<string[]> rows;
            if (!m.Success || !connection.Sheets.TryGetValue(m.Groups[1].Value.Replace("]]", "]"), out rows))
                throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + selectCommand + "'.");
            int columns = 0;
            foreach (string[] row in rows) columns = Math.Max(columns, row.Length);
            for (int i = dataTable.Columns.Count; i < columns; i++) dataTable.Columns.Add("F" + (i + 1), typeof(string));
            foreach (string[] row in rows) dataTable.Rows.Add(row).AcceptChanges();   // as AcceptChangesDuringFill: rows come in unchanged
            return rows.Count;
        }
    }
}
