/*
 * Before each test, a four-line CSV is written to strDir, FrmExcel is shown through dialogs so the
 * timer leaves it alone, and the CSV is loaded by calling the private cmdFile_Click. The timer
 * answers the file box with dialogs.FilePath. Get and Call reach private controls and handlers by
 * name. One test checks the loaded columns, box marking and a reload from a nine-column xlsx. The
 * other checks that printing needs a quantity and that one label is made per marked box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 엑셀자료 불러오기 (J15, J16)
    /// </summary>
    public class FrmExcelTests : TestDb
    {
        private readonly FrmExcel frm;

        public FrmExcelTests()
        {
            File.WriteAllLines(strDir + "load.csv", new[] {
                "점포코드,입고처,반품일,TYPE,TYPECD,브랜드,BOX 번호,상품코드,수량,운송장번호",
                "1001,2001,20261205,반품,R,ABC, 2-1,ABC1111,1,",
                "1001,2001,20261205,반품,R,ABC, 2-1,ABC2222,2,",
                "1001,2001,20261205,반품,R,ABC, 2-2,ABC3333,4," });
            frm = dialogs.Show(new FrmExcel());
            // FilePath is set before the call, because the file box opens inside cmdFile_Click and
            // is answered while that call is blocked.
            dialogs.FilePath = strDir + "load.csv";
            Call(frm, "cmdFile_Click", null, EventArgs.Empty);
        }

        private ListView lvDetail
        {
            get { return Get<ListView>(frm, "lvDetail"); }
        }

        private string[] Marks()
        {
            // Column 0 holds the mark, "P" or "".
            return lvDetail.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        public override void Dispose()
        {
            frm.Dispose();
            base.Dispose();
        }

        [Fact]
        public void CsvLoadsAndClickMarksWholeBox()
        {
            Assert.Equal(strDir + "load.csv", Get<TextBox>(frm, "txtFile").Text);
            Assert.Equal(new[] { "ABC1111", "ABC2222", "ABC3333" }, lvDetail.Items.Cast<ListViewItem>().Select(item => item.SubItems[8].Text));
            Assert.Equal(new[] { " 2-1", " 2-1", " 2-2" }, lvDetail.Items.Cast<ListViewItem>().Select(item => item.SubItems[6].Text));

            lvDetail.Items[0].Selected = true;
            // Every loaded line starts marked. Clicking row 0 (box 2-1) clears both lines of that
            // box and leaves row 2 (box 2-2) as "P".
            Call(frm, "lvDetail_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "", "", "P" }, Marks());
            Call(frm, "cmdAllcancle_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "", "", "" }, Marks());
            Call(frm, "cmdAllcheck_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "P", "P", "P" }, Marks());

            // 운송장번호 열이 없는 아홉 열의 엑셀 파일
            MiniExcel.SaveAs(strDir + "nine.xlsx", new[] { new Dictionary<string, object> {
                { "점포코드", "1001" }, { "입고처", "2001" }, { "반품일", "20261205" }, { "TYPE", "반품" }, { "TYPECD", "R" },
                { "브랜드", "ABC" }, { "BOX 번호", "3-3" }, { "상품코드", "ABC4444" }, { "수량", "5" } } });
            dialogs.FilePath = strDir + "nine.xlsx";
            Call(frm, "cmdFile_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "ABC4444" }, lvDetail.Items.Cast<ListViewItem>().Select(item => item.SubItems[8].Text));
            Assert.Equal("", lvDetail.Items[0].SubItems[10].Text);
        }

        [Fact]
        public void PrintLabelsPerMarkedBoxWithStoreNames()
        {
            // A single space is refused just like an empty quantity.
            Get<TextBox>(frm, "txtQty").Text = " ";
            Call(frm, "cmdPrint_Click", null, EventArgs.Empty);
            Assert.Equal("인쇄 매수를 입력하십시오.", dialogs.Last);

            Get<TextBox>(frm, "txtQty").Text = "1";
            // All lines are marked, so two labels are expected. Box 2-1 sums 1 + 2 = 3 and box 2-2
            // shows 4. The file's 20261205 prints as 2026-12-05, and the codes 1001 and 2001 print
            // with their store names.
            string strLabels = Labels(() => Call(frm, "cmdPrint_Click", null, EventArgs.Empty)).Replace("\r", "");
            string[] arrLabels = strLabels.Split(new[] { "LABEL START\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, arrLabels.Length);
            Assert.Contains(" 강남점(1001)/반품\n", arrLabels[0]);
            Assert.Contains(" 받는곳:물류센터(2001)/2026-12-05\n", arrLabels[0]);
            Assert.Contains(" 3\n", arrLabels[0]);          // 박스 합계 수량
            // The two spaces are the one the stub puts after y= and the leading space that was
            // kept in " 2-1".
            Assert.Contains("  2-1\n", arrLabels[0]);
            // The 7-character ABC1111 is cut into 4 characters and then the rest, which gives
            // "ABC1  111".
            Assert.Contains(" ABC1  111\n", arrLabels[0]);
            Assert.Contains(" ABC2  222\n", arrLabels[0]);
            Assert.Contains(" 4\n", arrLabels[1]);
            Assert.Contains("  2-2\n", arrLabels[1]);
        }
    }
}
