// Stand-in for Excel automation (Microsoft.Office.Interop.Excel). Excel is a host program that is
// not here: this keeps the cell values that are set and, on SaveAs, writes them with MiniExcel to
// the .xlsx file named, sheet "Sheet1". The formatting calls (NumberFormatLocal, AutoFit,
// HorizontalAlignment) change nothing. Only the types and members ClsExcel.cs uses are here.
using System.Collections.Generic;
using System.Data;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class ApplicationClass
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public bool DisplayAlerts { get; set; }

        public bool AlertBeforeOverwriting { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike Excel, where Quit ends the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// The template argument is ignored here and the workbook is always blank, unlike Excel,
        /// which bases the new workbook on the template it is given.
        /// </summary>
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Sheets Worksheets { get { return sheets; } }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword,
                           object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode,
                           object conflictResolution, object addToMru, object textCodepage,
                           object textVisualLayout, object local)
        {
            Worksheet sheet = sheets.Sheet1;
            DataTable dtCells = new DataTable();
            for (int iCol = 1; iCol <= sheet.MaxColumn; iCol++)
            {
                dtCells.Columns.Add("C" + iCol, typeof(object));
            }
            for (int iRow = 1; iRow <= sheet.MaxRow; iRow++)
            {
                DataRow row = dtCells.NewRow();
                for (int iCol = 1; iCol <= sheet.MaxColumn; iCol++)
                {
                    object value;
                    row[iCol - 1] = sheet.Values.TryGetValue(new KeyValuePair<int, int>(iRow, iCol), out value) ? value : null;
                }
                dtCells.Rows.Add(row);
            }
            MiniExcel.SaveAs(fileName.ToString(), dtCells, false, "Sheet1", ExcelType.XLSX, null, true);
        }

        public void Close(object saveChanges, object fileName, object routeWorkbook) { }
    }

    public class Sheets
    {
        internal readonly Worksheet Sheet1 = new Worksheet();

        /// <summary>
        /// Any index gives the one sheet here, unlike Excel, which gives the sheet at that index
        /// and fails for a sheet that does not exist.
        /// </summary>
        public object this[object index]
        {
            get { return Sheet1; }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<KeyValuePair<int, int>, object> Values = new Dictionary<KeyValuePair<int, int>, object>();
        internal int MaxRow;
        internal int MaxColumn;

        public Range Cells { get { return new Range(this); } }

        public Range Columns { get { return new Range(this); } }

        public Range get_Range(object cell1, object cell2)
        {
            return new Range(this);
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
            set
            {
                int iRow = (int)rowIndex, iCol = (int)columnIndex;
                sheet.Values[new KeyValuePair<int, int>(iRow, iCol)] = value;
                sheet.MaxRow = System.Math.Max(sheet.MaxRow, iRow);
                sheet.MaxColumn = System.Math.Max(sheet.MaxColumn, iCol);
            }
        }

        public object NumberFormatLocal { get; set; }

        public object HorizontalAlignment { get; set; }

        public object AutoFit()
        {
            return true;
        }
    }
}
