/*
 * Exercises the master maintenance form by setting fields and invoking handlers through
 * reflection. The form has tabs for stores, in/out types, the box grid and label formats. Pick
 * imitates a list click by selecting a row and calling the list's Click handler, which loads that
 * row into the edit fields. Tests then check the lists, the saved tables and the static settings
 * other screens read: ClsBox grid counts, FormatSetting values, store names, and the invoice flag
 * seen by the registration form. The last test also captures label printer output to count the
 * labels a box produces.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 마스터 관리 (J17 - J19)
    /// </summary>
    public class FrmSettingTests : TestDb
    {
        private static void Click(Form form, string strHandler)
        {
            Call(form, strHandler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The handler name is the list name plus "_Click", and it reads the row selected just
        /// before.
        /// </summary>
        private static void Pick(Form form, string strList, int iRow)
        {
            Get<ListView>(form, strList).Items[iRow].Selected = true;
            Click(form, strList + "_Click");
        }

        /// <summary>
        /// Each row becomes "code:name" from its first two columns.
        /// </summary>
        private static string[] Codes(Form form, string strList)
        {
            return Get<ListView>(form, strList).Items.Cast<ListViewItem>().Select(item => item.Text + ":" + item.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void StoresAndTypesAddChangeDelete()
        {
            using (FrmSetting frm = dialogs.Show(new FrmSetting()))
            {
                Get<TextBox>(frm, "txtStoreID").Text = "3001";
                Get<TextBox>(frm, "txtStoreName").Text = "부산점";
                // The new code 3001 is added; then picking row 0 (1001) and saving a new name
                // updates that row instead of adding one, leaving three rows.
                Click(frm, "cmdStoreSave_Click");
                Pick(frm, "lvStore", 0);
                Get<TextBox>(frm, "txtStoreName").Text = "강남본점";
                Click(frm, "cmdStoreSave_Click");
                Assert.Equal(new[] { "1001:강남본점", "2001:물류센터", "3001:부산점" }, Codes(frm, "lvStore"));
                // After the update, row 1 is 2001, which is the row deleted.
                Pick(frm, "lvStore", 1);
                Click(frm, "cmdStoreDelete_Click");
                Assert.Equal(new[] { "1001:강남본점", "3001:부산점" }, Codes(frm, "lvStore"));

                Get<TextBox>(frm, "txtStoreID").Text = "";
                Click(frm, "cmdStoreSave_Click");
                Assert.Equal("코드를 입력하십시오.", dialogs.Last);

                // Tab index 1 holds the types; row 1 is T, whose Y flag shows as a checked box.
                Get<TabControl>(frm, "tabMaster").SelectedIndex = 1;
                Pick(frm, "lvInOut", 1);
                Assert.Equal("T", Get<TextBox>(frm, "txtInOutID").Text);
                Assert.True(Get<CheckBox>(frm, "chkInOutDiv").Checked);
                // Deleting with an empty code is refused and both types remain.
                Get<TextBox>(frm, "txtInOutID").Text = "";
                Click(frm, "cmdInOutDelete_Click");
                Assert.Equal("코드를 입력하십시오.", dialogs.Last);
                Assert.Equal(2, Get<ListView>(frm, "lvInOut").Items.Count);
            }
            // After the form closes, lookups read the table: 3001 has its name, and the deleted
            // 2001 gives an empty string.
            Assert.Equal("부산점", ClsLib.GetStoreName("3001"));
            Assert.Equal("", ClsLib.GetStoreName("2001"));
        }

        [Fact]
        public void TypeSavedWithInvoiceFlagShowsInvoiceFieldAfterMaster()
        {
            using (FrmInputProd frmMain = dialogs.Show(new FrmInputProd()))
            {
                Get<TextBox>(frmMain, "txtInOut").Text = "R";
                Assert.False(Get<TextBox>(frmMain, "txtInvoiceNo").Visible);
                dialogs.OnForm = form =>
                {
                    Get<TabControl>(form, "tabMaster").SelectedIndex = 1;
                    // Row 0 is R; its flag is switched on and saved before the master form is
                    // closed.
                    Pick(form, "lvInOut", 0);
                    Get<CheckBox>(form, "chkInOutDiv").Checked = true;
                    Click(form, "cmdInOutSave_Click");
                    Click(form, "cmdEnd_Click");
                };
                Click(frmMain, "cmdMaster_Click");
                Assert.Equal("Y", Select("SELECT InOutDiv FROM InOuts WHERE InOutID = 'R'").Rows[0][0].ToString());
                // Once cmdMaster returns, the registration form shows the invoice field for R,
                // without R being typed again.
                Assert.True(Get<TextBox>(frmMain, "txtInvoiceNo").Visible);
            }
        }

        [Fact]
        public void SavedBoxGridChangesBoxPicker()
        {
            using (FrmSetting frm = dialogs.Show(new FrmSetting()))
            {
                Get<TabControl>(frm, "tabMaster").SelectedIndex = 2;
                // The grid tab shows the default of 10 columns.
                Assert.Equal("10", Get<TextBox>(frm, "txtColCnt").Text);
                Get<TextBox>(frm, "txtColCnt").Text = "5";
                // A non-numeric row count refuses the whole save, so COL_CNT stays 10 even though
                // the column field already says 5.
                Get<TextBox>(frm, "txtRowCnt").Text = "X";
                Click(frm, "cmdBoxSave_Click");
                Assert.Equal("숫자를 입력하십시오.", dialogs.Last);
                Assert.Equal(10, ClsBox.COL_CNT);

                Get<TextBox>(frm, "txtRowCnt").Text = "4";
                Click(frm, "cmdBoxSave_Click");
            }
            // A new picker takes its cell size from the saved counts: picBox width over 5 columns
            // and height over 4 rows.
            using (FrmSeekBox frmBox = new FrmSeekBox("1001", "2001", DateTime.Now, "R", "ABC"))
            {
                PictureBox picBox = Get<PictureBox>(frmBox, "picBox");
                Assert.Equal(picBox.Width / 5, Get<int>(frmBox, "iWidth"));
                Assert.Equal(picBox.Height / 4, Get<int>(frmBox, "iHeight"));
            }
            // Only the column and row counts changed; the page value stays 100.
            Assert.Equal("5,4,100", string.Join(",", Select("SELECT ColCnt, RowCnt, PageCnt FROM BoxSetting").Rows[0].ItemArray));
        }

        [Fact]
        public void FormatSavedAndChosenChangesLabels()
        {
            using (FrmSetting frm = dialogs.Show(new FrmSetting()))
            {
                Get<TabControl>(frm, "tabMaster").SelectedIndex = 3;
                // Row 0 is the existing format, and picking it loads its fields.
                Pick(frm, "lvFormat", 0);
                Assert.Equal("한 38X38", Get<ComboBox>(frm, "cboHeaderF").Text);
                Assert.Equal("530", Get<TextBox>(frm, "txtListXS").Text);

                // Saving under a new number, 2, adds a second row instead of changing format 1.
                Get<TextBox>(frm, "txtFormatNo").Text = "2";
                Get<TextBox>(frm, "txtFormatName").Text = "작은 라벨";
                Get<TextBox>(frm, "txtListCount").Text = "3";
                Get<ComboBox>(frm, "cboHeaderF").SelectedIndex = 0;
                Get<TextBox>(frm, "txtHeaderX").Text = "700";
                Click(frm, "cmdFormatSave_Click");
                Assert.Equal(2, Get<ListView>(frm, "lvFormat").Items.Count);
                Assert.Equal(7, FormatSetting.iPrintCount);

                // An empty height is refused with the numeric-input message.
                Get<TextBox>(frm, "txtListHeight").Text = "";
                Click(frm, "cmdFormatSave_Click");
                Assert.Equal("숫자를 입력하십시오.", dialogs.Last);

                // Use marks the format in the fields (number 2) as active, so column 34 reads N
                // for format 1 and Y for format 2.
                Click(frm, "cmdFormatUse_Click");
                Assert.Equal(new[] { "N", "Y" }, Get<ListView>(frm, "lvFormat").Items.Cast<ListViewItem>().Select(item => item.SubItems[34].Text));
            }
            // After the form closes, the header font matches combo index 0 chosen for format 2.
            Assert.Equal(0, FormatSetting.iHeaderFont);

            // Four lines against format 2's list count of 3 give two labels (3 + 1), each headed
            // at x = 700 from that format.
            ListView lvBox = new ListView();
            foreach (string strCode in new[] { "ABC1111", "ABC2222", "ABC3333", "ABC4444" })
            {
                lvBox.Items.Add(new ListViewItem(new[] { strCode, "1", " ", "1-1" }));
            }
            string strLabels = Labels(() => ClsPrint.PrintLabel("강남점(1001)", "물류센터(2001)", "반품", "2026-12-11", "4", "1-1", lvBox, 1));
            Assert.Equal(2, strLabels.Split('\n').Count(strLine => strLine.StartsWith("LABEL START")));
            Assert.Contains("TEXT x=700 y=130 강남점(1001)/반품", strLabels);
        }
    }
}
