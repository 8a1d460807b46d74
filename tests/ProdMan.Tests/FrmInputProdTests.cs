/*
 * Drives the product registration form by invoking its private event handlers through reflection,
 * and checks the controls and database rows that result. The shared dialogs helper answers message
 * boxes and child forms. Each test starts from a fresh database copy with two stores and two
 * in/out types seeded by the base class. The constructor opens one form, and its date picker
 * supplies the date stamped on seeded rows. Helpers fill the store, type and brand fields, seed
 * saved boxes straight into InOutHeader and InOutDetail, and read list columns back as string
 * arrays. Dispose closes the form before the base class removes the temporary folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 상품 등록 화면 (J2 - J10)
    /// </summary>
    public class FrmInputProdTests : TestDb
    {
        /// <summary>
        /// Shown through dialogs.Show in the constructor, so every handler runs against live
        /// controls of one form per test.
        /// </summary>
        private readonly FrmInputProd frm;
        /// <summary>
        /// Read once from the picker in yyyyMMdd form so rows written by SeedBox carry the same
        /// date the form uses when it looks up boxes.
        /// </summary>
        private readonly string strDate;

        public FrmInputProdTests()
        {
            frm = dialogs.Show(new FrmInputProd());
            strDate = string.Format("{0:yyyyMMdd}", Get<DateTimePicker>(frm, "dtDate").Value);
        }

        private TextBox Txt(string strName)
        {
            return Get<TextBox>(frm, strName);
        }

        private ListView Lv(string strName)
        {
            return Get<ListView>(frm, strName);
        }

        /// <summary>
        /// Calls the named handler with a null sender and empty arguments, as a button click would,
        /// without needing the button control itself.
        /// </summary>
        private void Click(string strHandler)
        {
            Call(frm, strHandler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the text first, then raises the field's KeyDown handler (field name plus
        /// "_KeyDown") with Return, so the handler sees a typed or scanned code followed by Enter.
        /// </summary>
        private void Enter(string strName, string strText)
        {
            Txt(strName).Text = strText;
            Call(frm, strName + "_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Uses the same stores, brand and default type that SeedBox writes, so filling these
        /// fields makes the form find the seeded boxes; the assignments alone trigger the lookups,
        /// as the totals checked right after Fill show.
        /// </summary>
        private void Fill(string strInOut = "R")
        {
            Txt("txtStoreF").Text = "1001";
            Txt("txtStoreT").Text = "2001";
            Txt("txtInOut").Text = strInOut;
            Txt("txtBrand").Text = "ABC";
        }

        // 저장된 박스 (헤더와 상세)
        private void SeedBox(int iBox, string strConfirm, string strInOut = "R", string strInvoice = "", params string[] arrProd)
        {
            // Header columns are positional: from store, to store, date, type, box number, brand,
            // confirm flag, BoxNoPrn left empty, then invoice number.
            Exec(string.Format("INSERT INTO InOutHeader VALUES ('1001', '2001', '{0}', '{1}', {2}, 'ABC', '{3}', '', '{4}')", strDate, strInOut, iBox, strConfirm, strInvoice));
            for (int i = 0; i < arrProd.Length; i++)
            {
                // Seq is the array index plus one and every line has quantity 2, so two codes give
                // Seq 1 and 2 with a box total of 4.
                Exec(string.Format("INSERT INTO InOutDetail VALUES ('1001', '2001', '{0}', '{1}', {2}, 'ABC', {3}, '{4}', 2)", strDate, strInOut, iBox, i + 1, arrProd[i]));
            }
        }

        /// <summary>
        /// Column 0 is the item text itself, because SubItems[0] mirrors it; rows come back in list
        /// order.
        /// </summary>
        private string[] Lines(string strName, int iCol)
        {
            return Lv(strName).Items.Cast<ListViewItem>().Select(item => item.SubItems[iCol].Text).ToArray();
        }

        /// <summary>
        /// The form is disposed before the base class deletes the database folder.
        /// </summary>
        public override void Dispose()
        {
            frm.Dispose();
            base.Dispose();
        }

        [Fact]
        public void StoreCodeShowsNameAndPickerFillsField()
        {
            // Assigning the code alone fills the name field, so the lookup runs on text change
            // rather than on Enter.
            Txt("txtStoreF").Text = "1001";
            Assert.Equal("강남점", Txt("txtStoreFN").Text);

            // The callback runs against the picker form the handler opens; row index 1 is store
            // 2001, the second of the two seeded stores.
            dialogs.OnForm = form =>
            {
                ListView lvList = Get<ListView>(form, "lvList");
                lvList.Items[1].Selected = true;
                Call(form, "lvList_DoubleClick", null, EventArgs.Empty);
            };
            Click("cmdStore2_Click");
            Assert.Equal("2001", Txt("txtStoreT").Text);
            Assert.Equal("물류센터", Txt("txtStoreTN").Text);

            // 닫기는 값을 바꾸지 않는다
            dialogs.OnForm = form => Call(form, "cmdExit_Click", null, EventArgs.Empty);
            // The picker is closed through its exit handler, and the existing value must survive.
            Click("cmdStore1_Click");
            Assert.Equal("1001", Txt("txtStoreF").Text);
        }

        [Fact]
        public void InOutPickerShowsInvoiceFieldForInvoiceType()
        {
            // Lowercase input still resolves to type R, whose flag is N, so the invoice field
            // stays hidden.
            Txt("txtInOut").Text = "r";
            Assert.Equal("반품", Txt("txtInOutName").Text);
            Assert.False(Txt("txtInvoiceNo").Visible);

            dialogs.OnForm = form =>
            {
                ListView lvList = Get<ListView>(form, "lvList");
                // T is found by its text rather than by position; it was seeded with flag Y, which
                // makes the invoice field and its button appear.
                lvList.Items.Cast<ListViewItem>().First(item => item.Text == "T").Selected = true;
                Call(form, "lvList_DoubleClick", null, EventArgs.Empty);
            };
            Click("cmdInOut_Click");
            Assert.Equal("택배반품", Txt("txtInOutName").Text);
            Assert.True(Txt("txtInvoiceNo").Visible);
            Assert.True(Get<Button>(frm, "cmdInvoiceNo").Visible);
        }

        [Fact]
        public void BrandShowsLastBoxAndDayTotal()
        {
            // Boxes 1 and 3 are seeded, so the last-box field shows 3, the highest number rather
            // than the count of 2, and the day total is three lines times 2, which is 6.
            SeedBox(1, "N", "R", "", "ABC1111", "ABC2222");
            SeedBox(3, "N", "R", "", "ABC3333");
            Fill();
            Assert.Equal("3", Txt("txtTBox").Text);
            Assert.Equal("6", Txt("txtTQty").Text);
        }

        [Fact]
        public void BoxLoadsLinesAndShowsClosed()
        {
            SeedBox(1, "N", "R", "", "ABC1111", "ABC2222");
            SeedBox(2, "Y", "R", "", "ABC3333");
            Fill();
            // Box 1 has two lines of quantity 2, giving a total of 4, and it is open (N), so the
            // closed label stays hidden; box 2 is confirmed (Y) and shows it.
            Txt("txtBox").Text = "1";
            Assert.Equal(new[] { "ABC1111", "ABC2222" }, Lines("lvDetail", 2));
            Assert.Equal("4", Get<Label>(frm, "lblTotDisp").Text);
            Assert.False(Get<Label>(frm, "lblEnd").Visible);

            Txt("txtBox").Text = "2";
            Assert.Equal(new[] { "ABC3333" }, Lines("lvDetail", 2));
            Assert.True(Get<Label>(frm, "lblEnd").Visible);

            // A non-numeric box number is refused with a message; dialogs.Last holds the latest
            // message shown.
            Txt("txtBox").Text = "X";
            Assert.Equal("박스No를 정확히 입력하십시오.", dialogs.Last);
        }

        [Fact]
        public void BoxPickerShowsUsedBoxesPagesAndPicks()
        {
            SeedBox(1, "N", "R", "", "ABC1111", "ABC2222");
            Fill();
            // The colours and page text are captured inside the callback because the picker only
            // exists while the handler that opened it is running.
            Color colUsed = Color.Empty, colFree = Color.Empty;
            string strPage = null;
            dialogs.OnForm = form =>
            {
                PictureBox picBox = Get<PictureBox>(form, "picBox");
                // With the default of 10 columns each cell is picBox.Width / 10 wide, so x = 3
                // falls in the first cell and Width/10 + 3 in the second.
                Bitmap bmp = (Bitmap)picBox.Image;
                colUsed = bmp.GetPixel(3, 3);                        // 1번 박스
                colFree = bmp.GetPixel(picBox.Width / 10 + 3, 3);    // 2번 박스
                Call(form, "cmdPrev_Click", null, EventArgs.Empty);  // 첫 페이지에서는 거절
                Call(form, "cmdNext_Click", null, EventArgs.Empty);
                strPage = Get<Label>(form, "lblPage").Text;
                // The point x = 2 * Width/10 + 5 is the third cell of the first row; on page 2 it
                // becomes box 103, meaning page 1 covers boxes 1 to 100 under the default grid.
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, picBox.Width / 10 * 2 + 5, 5, 0);
                // Down and up are sent with the same point, as a real click would produce.
                Call(form, "picBox_MouseDown", null, mouse);
                Call(form, "picBox_MouseUp", null, mouse);
            };
            Click("cmdBox_Click");
            Assert.Equal(Color.DarkBlue.ToArgb(), colUsed.ToArgb());
            Assert.Equal(Color.White.ToArgb(), colFree.ToArgb());
            // Texts[0] is the first message of the test, the refusal from Prev on page 1.
            Assert.Equal("첫 페이지 입니다.", dialogs.Texts[0]);
            Assert.Equal("PAGE : 2", strPage);
            Assert.Equal("103", Txt("txtBox").Text);
        }

        [Fact]
        public void ScanningAddsLinesGroupsAndTotal()
        {
            Fill();
            Txt("txtBox").Text = "1";
            // The lowercase scan is stored as ABC1111, so codes are upper-cased before they are
            // added.
            Enter("txtCode", "abc1111");
            Enter("txtCode", "ABC2222");
            Enter("txtCode", "ABC1111");
            Assert.Equal(new[] { "ABC1111", "ABC2222", "ABC1111" }, Lines("lvDetail", 2));
            // The group list keeps one row per code in first-seen order with its count: ABC1111
            // twice, ABC2222 once; each scan adds quantity 1, so the total is 3.
            Assert.Equal(new[] { "ABC1111", "ABC2222" }, Lines("lvGroup", 1));
            Assert.Equal(new[] { "2", "1" }, Lines("lvGroup", 2));
            Assert.Equal("3", Get<Label>(frm, "lblTotDisp").Text);

            // A code shorter than 4 characters is refused and no line is added.
            Enter("txtCode", "AB1");
            Assert.Equal("4자리 이상 상품코드를 입력하셔야 합니다.", dialogs.Last);
            Assert.Equal(3, Lv("lvDetail").Items.Count);
        }

        [Fact]
        public void ClosedBoxRefusesEveryChange()
        {
            SeedBox(2, "Y", "R", "", "ABC3333");
            Fill();
            Txt("txtBox").Text = "2";
            // A checked line and a quantity are set so that the refusals come from the closed
            // flag, not from missing input.
            Lv("lvDetail").Items[0].Checked = true;
            Txt("txtQty").Text = "5";

            Enter("txtCode", "ABC9999");
            Click("cmdAdd_Click");
            Click("cmdSQty_Click");
            Click("cmdDelete_Click");
            Click("cmdSave_Click");
            Click("cmdDeleteBox_Click");
            Click("cmdDeleteBrand_Click");

            // Seven actions run (one Enter and six clicks), and each one shows the closed-data
            // refusal once.
            Assert.Equal(7, dialogs.Texts.Count(strText => strText == "마감된 자료입니다. [처리불가]"));
            Assert.Equal(new[] { "ABC3333" }, Lines("lvDetail", 2));
            Assert.Equal("2", Lines("lvDetail", 3)[0]);
            // The database still holds the single seeded detail row, with its quantity 2 shown
            // unchanged.
            Assert.Equal(1, Select("SELECT * FROM InOutDetail").Rows.Count);
        }

        [Fact]
        public void LineEditsAddSetAndDelete()
        {
            Fill();
            Txt("txtBox").Text = "1";
            Enter("txtCode", "ABC1111");
            Enter("txtCode", "ABC2222");
            // After two scans of quantity 1, cmdAdd raises the second line to 2.
            Click("cmdAdd_Click");
            Assert.Equal(new[] { "1", "2" }, Lines("lvDetail", 3));

            Txt("txtQty").Text = "5";
            // The second line is set to 5, so the total becomes 1 + 5 = 6.
            Click("cmdSQty_Click");
            Assert.Equal(new[] { "1", "5" }, Lines("lvDetail", 3));
            Assert.Equal("6", Get<Label>(frm, "lblTotDisp").Text);

            // An empty quantity and a zero quantity are refused with different messages, and
            // neither changes the lines.
            Txt("txtQty").Text = "";
            Click("cmdSQty_Click");
            Assert.Equal("정정할 수량을 입력하십시오.", dialogs.Last);
            Txt("txtQty").Text = "0";
            Click("cmdSQty_Click");
            Assert.Equal("정정할 0보다 큰 수량을 입력하십시오.", dialogs.Last);
            Assert.Equal(new[] { "1", "5" }, Lines("lvDetail", 3));

            // Checked lines are removed; dropping the quantity-1 line leaves a total of 5.
            Lv("lvDetail").Items[0].Checked = true;
            Click("cmdDelete_Click");
            Assert.Equal(new[] { "ABC2222" }, Lines("lvDetail", 2));
            Assert.Equal("5", Get<Label>(frm, "lblTotDisp").Text);
        }

        [Fact]
        public void SaveReplacesBoxHeaderAndLines()
        {
            // Box 1 starts with one saved line, which is deleted in the list before two scans of
            // the same code are saved.
            SeedBox(1, "N", "R", "", "OLD0001");
            Fill();
            Txt("txtBox").Text = "1";
            Lv("lvDetail").Items[0].Checked = true;
            Click("cmdDelete_Click");
            Enter("txtCode", "ABC1111");
            Enter("txtCode", "ABC1111");
            Click("cmdSave_Click");

            Assert.Equal("저장 되었습니다.", dialogs.Last);
            // Save replaces the box's detail rows: the old line is gone and the two scans stay as
            // separate rows rather than being merged.
            DataTable dtDetail = Select("SELECT ProdNo, Qty, Seq FROM InOutDetail ORDER BY Seq");
            Assert.Equal(new[] { "ABC1111", "ABC1111" }, dtDetail.Rows.Cast<DataRow>().Select(row => row["ProdNo"].ToString()));
            Assert.Equal("N", Select("SELECT IsConfirm FROM InOutHeader WHERE BoxNo = 1").Rows[0][0].ToString());
            // After a successful save the box field is cleared, and the day total shows the two
            // new lines of quantity 1.
            Assert.Equal("", Txt("txtBox").Text);
            Assert.Equal("2", Txt("txtTQty").Text);

            // Access 는 ProdNo TEXT(30) 보다 긴 코드를 거절한다 (SQLite 는 길이를 두지 않아 트리거로 같게 한다)
            Exec("CREATE TRIGGER ProdNoSize BEFORE INSERT ON InOutDetail WHEN length(NEW.ProdNo) > 30 BEGIN SELECT RAISE(ABORT, 'The field is too small'); END");
            // Box 2's 31-character code makes the trigger abort the detail insert during save.
            SeedBox(2, "N", "R", "", "OLD0002");
            Txt("txtBox").Text = "2";
            Lv("lvDetail").Items[0].Checked = true;
            Click("cmdDelete_Click");
            Enter("txtCode", new string('A', 31));
            // Earlier messages are cleared so the check below sees only what this save showed.
            dialogs.Texts.Clear();
            Click("cmdSave_Click");
            Assert.DoesNotContain("저장 되었습니다.", dialogs.Texts);
            // The failed save shows no success message and keeps the box number in its field.
            Assert.Equal("2", Txt("txtBox").Text);
            // 저장 전의 박스가 그대로 남고, 다음 조회도 된다
            Assert.Equal("OLD0002", Select("SELECT ProdNo FROM InOutDetail WHERE BoxNo = 2").Rows[0][0].ToString());
            Txt("txtBox").Text = "1";
            Assert.Equal(new[] { "ABC1111", "ABC1111" }, Lines("lvDetail", 2));
        }

        [Fact]
        public void SaveChecksFieldsAndInvoiceNumber()
        {
            // Only the sending store is set, so save stops at the receiving-store check.
            Txt("txtStoreF").Text = "1001";
            Click("cmdSave_Click");
            Assert.Equal("받는곳을 선택하십시오.", dialogs.Last);

            // Box 1 of type T already holds invoice INV-1; Fill("T") makes the invoice field part
            // of the save checks.
            SeedBox(1, "N", "T", "INV-1", "ABC1111");
            Fill("T");
            Txt("txtBox").Text = "X2";
            Click("cmdSave_Click");
            Assert.Equal("박스No를 정확히 입력하십시오.", dialogs.Last);
            Txt("txtBox").Text = "2";
            // Box 2 has a line but no invoice number, which type T requires.
            Enter("txtCode", "ABC2222");
            Click("cmdSave_Click");
            Assert.Equal("운송장번호를 입력 하세요.", dialogs.Last);

            // INV-1 belongs to box 1, so box 2 is refused and no header row is added.
            Txt("txtInvoiceNo").Text = "INV-1";
            Click("cmdSave_Click");
            Assert.Equal("등록된 운송장번호입니다.[처리불가]", dialogs.Last);
            Assert.Equal(1, Select("SELECT * FROM InOutHeader").Rows.Count);

            Txt("txtInvoiceNo").Text = "INV-2";
            Click("cmdSave_Click");
            Assert.Equal("저장 되었습니다.", dialogs.Last);
            Assert.Equal("INV-2", Select("SELECT InvoiceNo FROM InOutHeader WHERE BoxNo = 2").Rows[0][0].ToString());

            // 같은 박스는 자기 운송장번호로 다시 저장된다
            Txt("txtBox").Text = "1";
            // Loading box 1 fills the invoice field from its header; saving it with its own number
            // passes the duplicate check.
            Assert.Equal("INV-1", Txt("txtInvoiceNo").Text);
            Click("cmdSave_Click");
            Assert.Equal("저장 되었습니다.", dialogs.Last);
        }

        [Fact]
        public void DeleteBoxAndBrand()
        {
            SeedBox(1, "N", "R", "", "ABC1111");
            SeedBox(2, "N", "R", "", "ABC2222");
            SeedBox(3, "N", "R", "", "ABC3333");
            Fill();
            Txt("txtBox").Text = "1";
            // Only box 1 is removed; boxes 2 and 3 remain.
            Click("cmdDeleteBox_Click");
            Assert.Equal("삭제 되었습니다.", dialogs.Last);
            Assert.Equal(new[] { "2", "3" }, Select("SELECT BoxNo FROM InOutHeader ORDER BY BoxNo").Rows.Cast<DataRow>().Select(row => row[0].ToString()));

            // Answering No to the confirmation leaves both remaining boxes' lines in place.
            dialogs.Answer = DialogResult.No;
            Click("cmdDeleteBrand_Click");
            Assert.Equal("삭제하시겠습니까?", dialogs.Last);
            Assert.Equal(2, Select("SELECT * FROM InOutDetail").Rows.Count);

            // Answering Yes removes every header and detail row of the brand for this date.
            dialogs.Answer = DialogResult.Yes;
            Click("cmdDeleteBrand_Click");
            Assert.Equal("삭제 되었습니다.", dialogs.Last);
            Assert.Equal(0, Select("SELECT * FROM InOutHeader").Rows.Count + Select("SELECT * FROM InOutDetail").Rows.Count);

            // 열린 박스를 보고 있어도 마감된 박스가 있는 브랜드는 지우지 않는다
            SeedBox(5, "N", "R", "", "ABC5555");
            // Box 6 is confirmed, so the brand delete is refused even while open box 5 is loaded,
            // and both lines stay.
            SeedBox(6, "Y", "R", "", "ABC6666");
            Txt("txtBox").Text = "5";
            Click("cmdDeleteBrand_Click");
            Assert.Equal("마감된 자료입니다. [처리불가]", dialogs.Last);
            Assert.Equal(2, Select("SELECT * FROM InOutDetail").Rows.Count);
        }

        [Fact]
        public void ButtonsOpenScreensAndEnd()
        {
            Fill();
            var opened = new System.Collections.Generic.List<string>();
            // Each child form is recorded by type name and closed at once, so every handler
            // returns.
            dialogs.OnForm = form => { opened.Add(form.GetType().Name); form.Close(); };
            Click("cmdSeek_Click");
            Click("cmdLoad_Click");
            Click("cmdMaster_Click");
            Assert.Equal(new[] { "FrmInputProdSeek", "FrmExcel", "FrmSetting" }, opened);

            Click("cmdEnd_Click");
            // Pending window messages are processed so the close requested by cmdEnd takes effect
            // before Visible is checked.
            Application.DoEvents();
            Assert.False(frm.Visible);
        }
    }
}
