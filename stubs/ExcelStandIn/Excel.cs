// Stand-in for Microsoft Excel's interop assembly: Excel is a host program these machines lack.
// Only the members that Controls.WorkToExcel calls; SaveCopyAs writes the cells it was given to
// the file as tab-separated text. Page setup, merging and alignment are kept but not rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();

        public Sheets Worksheets { get { return new Sheets(sheet); } }

        public void SaveCopyAs(object filename)
        {
            sheet.Save((string)filename);
        }

        public void Close(object saveChanges)
        {
        }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;

        internal Sheets(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>
        /// Every index gives the one sheet here; in Excel the index picks a sheet.
        /// </summary>
        public object this[object index] { get { return sheet; } }
    }

    public class PageSetup
    {
        public bool PrintGridlines { get; set; }
        public XlPageOrientation Orientation { get; set; }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public Worksheet() { Cells = new Range(this); }

        public PageSetup PageSetup { get; } = new PageSetup();

        public Range Cells { get; private set; }

        public Range get_Range(object cell1, object cell2)
        {
            // Returns cell1 and ignores cell2 here, unlike Excel, which spans cell1 to cell2.
            return (Range)cell1;
        }

        internal void Save(string filename)
        {
            int rows = Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int cols = Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    object value;
                    if (c > 1) sb.Append('\t');
                    if (Values.TryGetValue(Tuple.Create(r, c), out value)) sb.Append(value);
                }
                sb.AppendLine();
            }
            File.WriteAllText(filename, sb.ToString(), Encoding.UTF8);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object rowIndex, object columnIndex]
        {
            // Reading gives a range not tied to the cell; in Excel it is that single cell.
            get { return new Range(sheet); }
            set { sheet.Values[Tuple.Create(Convert.ToInt32(rowIndex), Convert.ToInt32(columnIndex))] = value; }
        }

        public object HorizontalAlignment { get; set; }

        public void Merge(object across)
        {
        }
    }
}
