/*
 * Header and detail rows are seeded for store 1001 to 2001 with today's date, and FrmInputProdSeek
 * is opened for that date. The tests drive its private handlers: search, close (마감), cancel close,
 * CSV or xlsx export, and label printing. They check both the ListView columns and the InOutHeader
 * rows. Both export tests load the written file into a FrmExcel and compare it with this form's
 * list, so each export is also tested as an import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 시즌 반품 마감등록 (J11 - J14) 과 그 파일을 다시 읽는 엑셀자료 불러오기
    /// </summary>
    public class FrmInputProdSeekTests : TestDb
    {
        private readonly FrmInputProdSeek frm;
        /// <summary>
        /// yyyyMMdd matches the date text written into the seeded rows.
        /// </summary>
        private readonly string strDate = string.Format("{0:yyyyMMdd}", DateTime.Now);

        public FrmInputProdSeekTests()
        {
            // With quantity iBox + i, box 1 holds ABC1111 × 1 and ABC2222 × 2, and box 2 holds
            // ABC3333 × 2, which totals 5.
            SeedBox(1, "R", "", "ABC1111", "ABC2222");
            SeedBox(2, "R", "", "ABC3333");
            frm = dialogs.Show(new FrmInputProdSeek("1001", "2001", DateTime.Now));
        }

        private void SeedBox(int iBox, string strInOut, string strInvoice, params string[] arrProd)
        {
            // The header values are positional: store, destination, date, type, BoxNo, brand
            // 'ABC', IsConfirm 'N', BoxNoPrn '' and invoice number.
            Exec(string.Format("INSERT INTO InOutHeader VALUES ('1001', '2001', '{0}', '{1}', {2}, 'ABC', 'N', '', '{3}')", strDate, strInOut, iBox, strInvoice));
            for (int i = 0; i < arrProd.Length; i++)
            {
                // Line numbers start at 1, and the quantity is the box number plus the line index.
                Exec(string.Format("INSERT INTO InOutDetail VALUES ('1001', '2001', '{0}', '{1}', {2}, 'ABC', {3}, '{4}', {5})", strDate, strInOut, iBox, i + 1, arrProd[i], iBox + i));
            }
        }

        private void Click(string strHandler)
        {
            Call(frm, strHandler, null, EventArgs.Empty);
        }

        private ListView lvDetail
        {
            get { return Get<ListView>(frm, "lvDetail"); }
        }

        private void Seek(string strInOut = "R")
        {
            Get<TextBox>(frm, "txtInOut").Text = strInOut;
            // Index 0 is the placeholder "선택", so index 1 picks ABC.
            Get<ComboBox>(frm, "cboBrand").SelectedIndex = 1;
            Click("cmdSeek_Click");
        }

        private static string[] Column(ListView lvList, int iCol)
        {
            return lvList.Items.Cast<ListViewItem>().Select(item => item.SubItems[iCol].Text).ToArray();
        }

        private string[] Header(string strColumn)
        {
            // Rows are ordered by BoxNo, so a box 9 added later comes last.
            return Select("SELECT " + strColumn + " FROM InOutHeader ORDER BY BoxNo").Rows.Cast<DataRow>().Select(row => row[0].ToString()).ToArray();
        }

        public override void Dispose()
        {
            frm.Dispose();
            base.Dispose();
        }

        [Fact]
        public void SeekListsLinesPerBoxWithTotals()
        {
            Get<TextBox>(frm, "txtInOut").Text = "R";
            Assert.Equal(new object[] { "선택", "ABC" }, Get<ComboBox>(frm, "cboBrand").Items.Cast<object>());
            Click("cmdSeek_Click");
            // The brand was left at the placeholder, so the search is refused.
            Assert.Equal("조회 조건을 모두 입력하십시오.", dialogs.Last);

            Get<ComboBox>(frm, "cboBrand").SelectedIndex = 1;
            Click("cmdSeek_Click");
            Assert.Equal(new[] { "ABC1111", "ABC2222", "ABC3333" }, Column(lvDetail, 8));
            // The quantities follow SeedBox: 1 and 2 for box 1, then 2 for box 2.
            Assert.Equal(new[] { "1", "2", "2" }, Column(lvDetail, 9));
            Assert.Equal(new[] { "마감전", "마감전", "마감전" }, Column(lvDetail, 7));
            Assert.Equal("2/2", Get<TextBox>(frm, "txtTBox").Text);
            Assert.Equal("5", Get<TextBox>(frm, "txtTQty").Text);
        }

        [Fact]
        public void CloseNumbersBoxesAndCancelReopens()
        {
            Seek();
            Click("cmdDoEnd_Click");
            Assert.Equal(new[] { "Y", "Y" }, Header("IsConfirm"));
            // For two boxes, closing sets BoxNoPrn to "2-1" and "2-2". Both lines of box 1 show
            // "2-1".
            Assert.Equal(new[] { "2-1", "2-2" }, Header("BoxNoPrn"));
            Assert.Equal(new[] { "마감", "마감", "마감" }, Column(lvDetail, 7));
            Assert.Equal(new[] { "2-1", "2-1", "2-2" }, Column(lvDetail, 10));

            // 마감취소는 고른 브랜드만 다시 연다
            Exec("INSERT INTO InOutHeader VALUES ('1001', '2001', '" + strDate + "', 'R', 9, 'XYZ', 'Y', '9-9', '')");
            Click("cmdDoCnl_Click");
            Assert.Equal(new[] { "", "", "Y" }, Header("IsConfirm"));
            Assert.Equal(new[] { "", "", "9-9" }, Header("BoxNoPrn"));
            Assert.Equal(new[] { "마감전", "마감전", "마감전" }, Column(lvDetail, 7));
        }

        [Fact]
        public void CloseRefusedWhileInvoiceNumberMissing()
        {
            // Type T box 2 has no invoice number. The count below covers every header, including
            // the R boxes seeded in the constructor, so nothing at all may be closed.
            SeedBox(1, "T", "INV-1", "ABC1111");
            SeedBox(2, "T", "", "ABC3333");
            Seek("T");
            Click("cmdDoEnd_Click");
            Assert.Equal("운송장번호가 없습니다.", dialogs.Last);
            Assert.Equal(0, Select("SELECT * FROM InOutHeader WHERE IsConfirm = 'Y'").Rows.Count);
        }

        [Fact]
        public void ExportAndPrintRefusedWhileLineOpen()
        {
            Seek();
            Click("cmdExcel_Click");
            Assert.Equal("마감된 자료만 파일변환 가능합니다.", dialogs.Last);
            // An empty capture means no label was even started.
            string strLabels = Labels(() => Click("cmdPrint_Click"));
            Assert.Equal("마감된 자료만 인쇄 가능합니다.", dialogs.Last);
            Assert.Equal("", strLabels);
        }

        [Fact]
        public void CsvExportLoadsBackInFrmExcel()
        {
            Seek();
            Click("cmdDoEnd_Click");
            dialogs.FilePath = strDir + "box.csv";
            Click("cmdExcel_Click");
            Assert.Equal("저장 되었습니다.", dialogs.Last);
            string[] arrLines = File.ReadAllLines(strDir + "box.csv");
            Assert.Equal("점포코드,입고처,반품일,TYPE,TYPECD,브랜드,BOX 번호,상품코드,수량,운송장번호", arrLines[0]);
            // The CSV writes the box number with a leading space, " 2-1", and leaves the invoice
            // field empty.
            Assert.Equal("1001,2001," + strDate + ",반품,R,ABC, 2-1,ABC1111,1,", arrLines[1]);
            AssertLoadsBack(strDir + "box.csv");
        }

        [Fact]
        public void ExcelExportLoadsBackInFrmExcel()
        {
            Seek();
            Click("cmdDoEnd_Click");
            Get<CheckBox>(frm, "chkExcel").Checked = true;
            dialogs.FilePath = strDir + "box.xlsx";
            Click("cmdExcel_Click");
            // 저장 뒤 Mono 의 ReleaseComObject 가 대체 객체를 거절한다 (README)
            Assert.Equal(new[] { "저장 되었습니다.", "엑셀 저장중 문제가 발생했습니다." }, dialogs.Texts);

            // The header row is not used for names, so row 0 is the header text and three data
            // rows follow, four in all.
            var arrRows = MiniExcel.Query(strDir + "box.xlsx", false, "Sheet1").Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(4, arrRows.Count);
            Assert.Equal(new object[] { "점포코드", "입고처", "반품일", "TYPE", "TYPECD", "브랜드", "BOX 번호", "상품코드", "수량", "운송장번호" }, arrRows[0].Values);
            // The last row is ABC3333 in box 2-2 with quantity 2. Its empty invoice cell reads
            // back as null, which is mapped to "".
            Assert.Equal(new object[] { "1001", "2001", strDate, "반품", "R", "ABC", "2-2", "ABC3333", "2", "" }, arrRows[3].Values.Select(value => value ?? ""));
            AssertLoadsBack(strDir + "box.xlsx");
        }

        // 불러오기 화면이 같은 줄을 읽는다 (박스번호와 브랜드 열은 자리가 바뀐다)
        private void AssertLoadsBack(string strFile)
        {
            using (FrmExcel frmExcel = dialogs.Show(new FrmExcel()))
            {
                dialogs.FilePath = strFile;
                Call(frmExcel, "cmdFile_Click", null, EventArgs.Empty);
                ListView lvLoaded = Get<ListView>(frmExcel, "lvDetail");
                Assert.Equal(Column(lvDetail, 8), Column(lvLoaded, 8));
                Assert.Equal(Column(lvDetail, 9), Column(lvLoaded, 9));
                // This form's closed box number in column 10 reappears in FrmExcel's column 6. It
                // is trimmed because the CSV keeps a leading space.
                Assert.Equal(Column(lvDetail, 10), Column(lvLoaded, 6).Select(strBox => strBox.Trim()));
                Assert.Equal(new[] { "ABC", "ABC", "ABC" }, Column(lvLoaded, 7));
                // Every loaded line arrives marked.
                Assert.Equal(new[] { "P", "P", "P" }, Column(lvLoaded, 0));
            }
        }

        [Fact]
        public void PrintLabelsPerMarkedBox()
        {
            Seek();
            Click("cmdDoEnd_Click");
            Click("cmdAllcancle_Click");
            Assert.Equal(new[] { "", "", "" }, Column(lvDetail, 0));
            Click("cmdAllcheck_Click");
            // 한 줄을 누르면 그 박스 전체가 빠진다
            lvDetail.Items[1].Selected = true;
            // Row 1 is ABC2222 in box 1, so rows 0 and 1 are cleared and only box 2 stays marked.
            Click("lvDetail_Click");
            Assert.Equal(new[] { "", "", "P" }, Column(lvDetail, 0));

            Get<TextBox>(frm, "txtQty").Text = "";
            Click("cmdPrint_Click");
            Assert.Equal("인쇄 매수를 입력하십시오.", dialogs.Last);

            Get<TextBox>(frm, "txtQty").Text = "1";
            string strLabels = Labels(() => Click("cmdPrint_Click"));
            // With only box 2 marked, exactly one label is printed. No line of box 1 may appear in
            // it.
            Assert.Equal(1, strLabels.Split('\n').Count(strLine => strLine.StartsWith("LABEL PRINT")));
            Assert.Contains(" 강남점(1001)/반품\n", strLabels.Replace("\r", ""));
            // The form's date prints as yyyy-MM-dd.
            Assert.Contains(" 받는곳:물류센터(2001)/" + DateTime.Now.ToString("yyyy-MM-dd") + "\n", strLabels.Replace("\r", ""));
            Assert.Contains(" 2-2\n", strLabels.Replace("\r", ""));
            Assert.Contains(" ABC3  333\n", strLabels.Replace("\r", ""));
            Assert.DoesNotContain("ABC1", strLabels);
        }
    }
}
