// Stand-in for Microsoft.Office.Interop.Excel, not Excel: Excel does not run here and its interop
// package is not served. It holds only the members that QIS calls. A workbook is one sheet of text
// cells; Workbooks.Open reads a template written as tab-separated lines (a missing file throws, as
// Excel would); SaveAs writes the sheet as tab-separated lines; Visible = true writes the sheet to
// standard output in place of Excel's window.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class _Application
    {
        public Workbooks Workbooks = new Workbooks();

        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Range Cells { get { return new Range(Workbooks.active); } }

        public bool Visible
        {
            set { if (value) Console.Write(Workbooks.active.ToText()); }
        }
    }

    public class Workbooks
    {
        internal Workbook active;

        public Workbook Add(object Template)
        {
            active = new Workbook();
            return active;
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            active = new Workbook();
            foreach (string line in File.ReadAllLines(Filename, Encoding.UTF8))
                active.rows.Add(new List<string>(line.Split('\t')));
            return active;
        }
    }

    public class Workbook
    {
        internal List<List<string>> rows = new List<List<string>>();

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllText(Filename.ToString(), ToText(), Encoding.UTF8);
        }

        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            foreach (List<string> row in rows)
            {
                for (int i = 0; i < row.Count; i++)
                {
                    string cell = row[i];
                    // A cell that holds a tab, a line break or a quote is quoted, as Excel writes text files.
                    if (cell.IndexOfAny(new char[] { '\t', '\r', '\n', '"' }) >= 0)
                        cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                    text.Append(i == 0 ? "" : "\t").Append(cell);
                }
                text.Append("\r\n");
            }
            return text.ToString();
        }
    }

    public class Range
    {
        Workbook book;

        internal Range(Workbook book) { this.book = book; }

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int row = Convert.ToInt32(RowIndex), col = Convert.ToInt32(ColumnIndex);
                while (book.rows.Count < row) book.rows.Add(new List<string>());
                List<string> cells = book.rows[row - 1];
                while (cells.Count < col) cells.Add("");
                cells[col - 1] = value == null ? "" : value.ToString();
            }
        }
    }
}
