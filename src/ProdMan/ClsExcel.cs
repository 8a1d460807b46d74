/*
 * Exports the same columns as the CSV export to a new .xlsx workbook by driving Excel through COM
 * interop. After the user picks a path, it starts Excel, adds a workbook, fills Sheet1 with a
 * header row and one row per ListView item, and then saves, closes and quits. The COM objects it
 * obtains are handed to releaseObject at the end. Any exception inside the export is reported
 * through ClsLib and returned as false.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ProdMan
{
	/// <summary>
	/// 리스트뷰의 내용을 지정한 파일위치에 엑셀형식으로 저장합니다.
	/// </summary>
	class ClsExcel
	{
        /// <summary>
        /// ListView의 데이터를 엑셀파일로 저장.
        /// </summary>
        /// <param name="strDir">파일위치</param>
        public static bool SaveToExcel(string strFileName, string strDir, string strBrand, ListView lvData)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.OverwritePrompt = true;
            dlg.FileName = strFileName;
            dlg.DefaultExt = "xlsx";
            dlg.Filter = "Excel Files (*.xlsx)|*.xlsx";
            dlg.InitialDirectory = strDir;

            DialogResult dlgRtn = dlg.ShowDialog();
            if (dlgRtn == DialogResult.OK)
            {
                try
                {
                    // Starts a separate Excel process, so Excel must be installed; a failure here
                    // lands in the catch below.
                    Excel.ApplicationClass excelApp = new Excel.ApplicationClass();
                    Excel.Workbooks excelWorkbooks = excelApp.Workbooks;
                    Excel.Workbook ExcelWorkBook = excelApp.Workbooks.Add("");

                    Excel.Sheets excelSheets = ExcelWorkBook.Worksheets;
                    // The sheet is looked up by name, and if the new workbook has no sheet called
                    // Sheet1 the indexer throws and the save is reported as failed.
                    Excel.Worksheet excelWorkSheet = (Excel.Worksheet)excelSheets["Sheet1"];

                    Excel.Range excelCells = excelWorkSheet.Cells;
					// Formats the header and every data row as text before anything is written, so
					// codes keep leading zeros instead of becoming numbers. For example, 3 items
					// give the range A1:J4.
					Excel.Range formatRange = excelWorkSheet.get_Range("A1", "J" + (lvData.Items.Count + 1).ToString().Trim());
					formatRange.NumberFormatLocal = "@";

					excelWorkSheet.Cells[1, 1] = "점포코드";
                    excelWorkSheet.Cells[1, 2] = "입고처";
                    excelWorkSheet.Cells[1, 3] = "반품일";
                    excelWorkSheet.Cells[1, 4] = "TYPE";
                    excelWorkSheet.Cells[1, 5] = "TYPECD";
                    excelWorkSheet.Cells[1, 6] = "브랜드";
                    excelWorkSheet.Cells[1, 7] = "BOX 번호";
                    excelWorkSheet.Cells[1, 8] = "상품코드";
                    excelWorkSheet.Cells[1, 9] = "수량";
                    excelWorkSheet.Cells[1, 10] = "운송장번호";

                    for (int i = 0; i < lvData.Items.Count; i++)
                    {
                        // Row i + 2 skips the 1-based header row, so item 0 lands on row 2.
                        excelWorkSheet.Cells[i + 2, 1] = lvData.Items[i].SubItems[1].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 2] = lvData.Items[i].SubItems[2].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 3] = lvData.Items[i].SubItems[3].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 4] = lvData.Items[i].SubItems[4].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 5] = lvData.Items[i].SubItems[5].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 6] = strBrand;
                        excelWorkSheet.Cells[i + 2, 7] = lvData.Items[i].SubItems[10].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 8] = lvData.Items[i].SubItems[8].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 9] = lvData.Items[i].SubItems[9].Text.ToString();
                        excelWorkSheet.Cells[i + 2, 10] = lvData.Items[i].SubItems[11].Text.ToString();
                    }

                    excelWorkSheet.Columns.AutoFit();
                    excelWorkSheet.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    // With alerts off, SaveAs replaces an existing file without a second prompt,
                    // since the save dialog has already asked.
                    excelApp.DisplayAlerts = false;                        
                    excelApp.AlertBeforeOverwriting = false;

                    ExcelWorkBook.SaveAs(dlg.FileName, Excel.XlFileFormat.xlOpenXMLWorkbook, null, null,
					                     false, false, Excel.XlSaveAsAccessMode.xlNoChange, false, false, null, null, null);

                    ClsLib.ShowMsg("저장 되었습니다.");
                    ExcelWorkBook.Close(false, null, null);
                    excelApp.Quit();

                    // Releases the COM wrappers after Quit so that lingering references do not
                    // keep the Excel process alive.
                    releaseObject(formatRange);
                    releaseObject(excelCells);
                    releaseObject(excelWorkSheet);
                    releaseObject(excelSheets);
                    releaseObject(ExcelWorkBook);
                    releaseObject(excelWorkbooks);
                    releaseObject(excelApp);

                    return true;
                }
                catch
                {
                    ClsLib.ShowMsgE("엑셀 저장중 문제가 발생했습니다.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Excel 개체 Realease
        /// </summary>
        /// <param name="obj">Excel.ApplicationClass()등 Excel 객체</param>
        private static void releaseObject(object obj)
        {
            try
            {
                // Decrements the COM wrapper's reference count. Any exception is rethrown, and
                // because every call is inside SaveToExcel's try, it ends as a failed-save
                // message.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                throw ex;
            }
        }
	}
}
