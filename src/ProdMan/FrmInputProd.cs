/*
 * Records the contents of one box in a stock movement: a sending store, a receiving store, a date,
 * a movement type, a brand and a box number. Scanned product codes become rows in lvDetail, and
 * CalcList folds those rows into per-code totals in lvGroup and a grand total. Whenever a store,
 * type, brand or date changes, GetMaxData fetches that combination's highest box number and total
 * quantity, then calls txtBox_TextChanged to reload the saved rows of the current box. The Visible
 * state of lblEnd is shared state that marks a closed box, and every handler that edits, saves or
 * deletes checks it first. Saving replaces the box's header row and detail rows as one batch of
 * statements, and GetInOutDiv decides whether an invoice number is shown and required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ProdMan
{
    public partial class FrmInputProd : Form
    {
        /// <summary>
        /// Places the form at the screen's top-left corner and sets the date to now. If that
        /// assignment changes the value, dtDate_ValueChanged runs GetMaxData, but the store and
        /// type names are still empty at that point, so no query is made.
        /// </summary>
        public FrmInputProd()
        {
            InitializeComponent();
            this.Location = new Point(0, 0);
            this.dtDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. O'K becomes
        /// O''K. It is applied to values that are placed between quotes; dates are formatted as
        /// yyyyMMdd instead.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// On Enter, appends the scanned code to the current box as a new row with quantity 1.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // A closed box (lblEnd shown) refuses new rows; the code stays selected so the
                // next scan replaces it.
                if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }

                txtCode.Text = txtCode.Text.ToUpper();

                // The trimmed code must be at least 4 characters long. If no brand is set, its
                // first two characters become the brand, e.g. "AB1234" gives "AB". Because
                // txtBrand_TextChanged only queries at 3 characters, this two-letter assignment
                // does not start a reload.
                if (txtCode.Text.Trim().Length >= 4)
                {
                    if (txtBrand.Text.Equals(""))
                    {
                        txtBrand.Text = txtCode.Text.Substring(0, 2);
                    }

                    // Detail rows share one layout that txtBox_TextChanged also builds and that
                    // CalcList, cmdAdd, cmdSQty and cmdSave read: [0] "0" under the checkbox
                    // column, [1] 1-based row number, [2] product code, [3] quantity as text.
                    // Scanning the same code twice makes two rows, which CalcList merges.
                    string[] arrList;
                    arrList = new string[4];
                    arrList[0] = "0";
                    arrList[1] = string.Format("{0}", lvDetail.Items.Count + 1);
                    arrList[2] = txtCode.Text.Trim();
                    arrList[3] = "1";
                    lvDetail.Items.Add(new ListViewItem(arrList));

                    // Regroups after every added row, so lvGroup and the total always follow
                    // lvDetail.
                    this.CalcList();

                    // Keeps the code selected with focus, so the next scan overwrites it.
                    txtCode.SelectAll();
                    txtCode.Focus();
                }
                else
                {
                    ClsLib.ShowMsgE("4자리 이상 상품코드를 입력하셔야 합니다.");
                }
            }
        }

        /// <summary>
        /// Rebuilds lvGroup from scratch out of lvDetail. For each detail row it searches the
        /// groups for the same code and adds the quantity to it; otherwise it appends a new group
        /// numbered Count+1. Example: detail rows A×1, B×1, A×3 give groups 1:A 4 and 2:B 1, and
        /// the total shows 5. int.Parse throws if a quantity cell holds non-numeric text.
        /// </summary>
        private void CalcList()
        {
            lvGroup.Items.Clear(); lblTotDisp.Text = "";

            Boolean bolEquals = false;
            string[] arrList;
            arrList = new string[3];
            int totqty = 0;
            for (int i = 0; i < lvDetail.Items.Count; i++)
            {
                bolEquals = false;
                // The first detail row always starts a group because lvGroup has just been
                // cleared, so the search is skipped.
                if (i == 0)
                {
                    arrList[0] = string.Format("{0}", lvGroup.Items.Count + 1);
                    arrList[1] = lvDetail.Items[i].SubItems[2].Text.ToString();
                    arrList[2] = lvDetail.Items[i].SubItems[3].Text.ToString();
                    lvGroup.Items.Add(new ListViewItem(arrList));
                }
                else
                {
                    for (int j = 0; j < lvGroup.Items.Count; j++)
                    {
                        // Codes are matched by exact, case-sensitive text. Codes typed into
                        // txtCode are uppercased, while rows loaded from the database keep their
                        // stored spelling.
                        if (lvGroup.Items[j].SubItems[1].Text == lvDetail.Items[i].SubItems[2].Text)
                        {
                            lvGroup.Items[j].SubItems[2].Text = string.Format("{0}", int.Parse(lvGroup.Items[j].SubItems[2].Text) + int.Parse(lvDetail.Items[i].SubItems[3].Text));
                            bolEquals = true;
                            break;
                        }
                    }

                    if (bolEquals.Equals(false))
                    {
                        arrList[0] = string.Format("{0}", lvGroup.Items.Count + 1);
                        arrList[1] = lvDetail.Items[i].SubItems[2].Text.ToString();
                        arrList[2] = lvDetail.Items[i].SubItems[3].Text.ToString();
                        lvGroup.Items.Add(new ListViewItem(arrList));
                    }
                }
            }

            #region _합계_

            // Sums the grouped quantities. The label is set inside the loop, so with no rows it
            // stays empty (it was cleared at the top) instead of showing 0.
            for (int i = 0; i < lvGroup.Items.Count; i++)
            {
                totqty = totqty + int.Parse(lvGroup.Items[i].SubItems[2].Text);
                lblTotDisp.Text = totqty.ToString();
            }
            #endregion 
        }

        /// <summary>
        /// A store code is looked up only at exactly 4 characters, which is the field's MaxLength.
        /// Any other length blanks the name, and the validations elsewhere test that name box, so a
        /// partial code counts as no store chosen. GetMaxData runs after every keystroke either
        /// way.
        /// </summary>
        private void txtStoreF_TextChanged(object sender, EventArgs e)
        {
            if (txtStoreF.Text.Length == 4)
            {
                txtStoreFN.Text = ClsLib.GetStoreName(txtStoreF.Text.Trim());
                txtStoreF.SelectAll();
            }
            else
            {
                txtStoreFN.Text = "";
            }

            this.GetMaxData();
        }

        /// <summary>
        /// Same rule as the sending store: a name only at 4 characters, and a refresh on every
        /// change.
        /// </summary>
        private void txtStoreT_TextChanged(object sender, EventArgs e)
        {
            if (txtStoreT.Text.Length == 4)
            {
                txtStoreTN.Text = ClsLib.GetStoreName(txtStoreT.Text.Trim());
                txtStoreT.SelectAll();
            }
            else
            {
                txtStoreTN.Text = "";
            }

            this.GetMaxData();
        }

        /// <summary>
        /// Forces the one-letter type code to uppercase. When a lowercase letter was typed, the
        /// assignment changes the text and this handler runs again inside itself before the outer
        /// call continues.
        /// </summary>
        private void txtInOut_TextChanged(object sender, EventArgs e)
        {

            txtInOut.Text = txtInOut.Text.ToUpper();
            if (txtInOut.Text.Length == 1)
            {
                // After the name lookup, GetInOutDiv shows or hides the invoice controls for this
                // type.
                txtInOutName.Text = ClsLib.GetInOutName(txtInOut.Text.Trim());
                this.GetInOutDiv();
                txtInOut.SelectAll();
            }
            else
            {
                txtInOutName.Text = "";
            }

            this.GetMaxData();
        }

        private Boolean CheckNew()
        {
            if (txtStoreFN.Text.Trim().Equals("")
                || txtStoreTN.Text.Trim().Equals("")
                || txtInOutName.Text.Trim().Equals("")
                || txtBox.Text.Trim().Equals("")
                || lvDetail.Items.Count.Equals(0))
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Runs only when the sending store, receiving store, type name and brand are all filled.
        /// It then reads MAX(BoxNo) and SUM(Qty) from the detail rows matching those keys and the
        /// picked date. If any check fails, txtTBox and txtTQty keep their previous values.
        /// </summary>
        private void GetMaxData()
        {

            string strSql; DataSet DS;
            if (this.txtStoreFN.Text.Trim().Equals("").Equals(false))
            {
                if (this.txtStoreTN.Text.Trim().Equals("").Equals(false))
                {
                    if (this.txtInOutName.Text.Trim().Equals("").Equals(false))
                    {
                        if (this.txtBrand.Text.Trim().Equals("").Equals(false))
                        {
                            strSql = "";
                            strSql = "SELECT      MAX(BoxNo) AS MaxBoxNo, SUM(Qty) AS TotalQty "
                            + " FROM  InOutDetail "
                            + " WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
                            + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
                            + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
                            + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
                            + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' ";

                            DS = new DataSet();
                            // A false result blanks both totals.
                            if (ClsDataBase.DataSelect(strSql, ref DS).Equals(false))
                            {
                                this.txtTBox.Text = "";
                                this.txtTQty.Text = "";
                            }
                            else
                            {
                                // An aggregate query without GROUP BY returns one row even when
                                // nothing matches. MAX and SUM are then NULL, and DBNull.ToString
                                // gives an empty string, so both boxes show blank.
                                this.txtTBox.Text = DS.Tables[0].Rows[0]["MaxBoxNo"].ToString();
                                this.txtTQty.Text = DS.Tables[0].Rows[0]["TotalQty"].ToString();
                            }
                        }
                    }
                }
            }

            // Always reloads or clears the current box afterward. Any change to store, date, type
            // or brand therefore also refreshes lvDetail.
            this.txtBox_TextChanged(null, null);
        }

        /// <summary>
        /// Trims and uppercases the brand. Assigning Text moves the caret to the start, so it is
        /// put back at the end to let typing continue.
        /// </summary>
        private void txtBrand_TextChanged(object sender, EventArgs e)
        {
            this.txtBrand.Text = this.txtBrand.Text.Trim().ToUpper();
            this.txtBrand.SelectionStart = this.txtBrand.Text.Length;

            // Only a full 3-character brand (the MaxLength) triggers a refresh, so deleting a
            // character does not reload anything.
            if (this.txtBrand.Text.Length.Equals(3))
            {
                this.GetMaxData();
                this.txtBrand.SelectAll();
            }
        }

        /// <summary>
        /// Loads a saved box into lvDetail. It first hides lblEnd, so the closed state is cleared
        /// whenever the store, type, brand and box fields are not all filled and valid. It needs
        /// those five fields, with a numeric box, before it queries header and detail rows joined
        /// on their six shared key columns.
        /// </summary>
        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            this.lblEnd.Visible = false;

            string strSql; DataSet DS;
            if (this.txtStoreFN.Text.Trim().Equals("").Equals(false))
            {
                if (this.txtStoreTN.Text.Trim().Equals("").Equals(false))
                {
                    if (this.txtInOutName.Text.Trim().Equals("").Equals(false))
                    {
                        if (this.txtBrand.Text.Trim().Equals("").Equals(false))
                        {
                            if (this.txtBox.Text.Trim().Equals("").Equals(false))
                            {
                                if (ClsLib.isNumeric(this.txtBox.Text))
                                {
                                    strSql = "";
                                    strSql = "SELECT InOutHeader.IsConfirm, "
                                    + "     InOutDetail.Seq, InOutDetail.ProdNo, InOutDetail.Qty,InOutHeader.InvoiceNo"
                                    + " FROM  InOutHeader, InOutDetail "
                                    + " WHERE InOutHeader.StoreIDFrom = InOutDetail.StoreIDFrom "
                                    + "      AND InOutHeader.StoreIDTo = InOutDetail.StoreIDTo "
                                    + "      AND InOutHeader.DateInOut = InOutDetail.DateInOut "
                                    + "      AND InOutHeader.InOutID = InOutDetail.InOutID "
                                    + "      AND InOutHeader.BoxNo = InOutDetail.BoxNo "
                                    + "      AND InOutHeader.BrandID = InOutDetail.BrandID "
                                    + "      AND InOutHeader.StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
                                    + "      AND InOutHeader.StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
                                    + "      AND InOutHeader.DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
                                    + "      AND InOutHeader.BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
                                    + "      AND InOutHeader.BoxNo = " + this.txtBox.Text.Trim() + " "
                                    + "      AND InOutHeader.InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
                                    + " ORDER BY InOutDetail.Seq";

                                    DS = new DataSet();
                                    // lvDetail is cleared before the query, so rows scanned but
                                    // not saved are discarded whenever this reload runs. That
                                    // includes changes to the store, date, type or brand, through
                                    // GetMaxData.
                                    this.lvDetail.Items.Clear();
                                    // A true result is treated as having at least one row, since
                                    // Rows[0] is read directly. IsConfirm comes from the joined
                                    // header row, so every row carries the same value and row 0
                                    // decides whether the box is closed.
                                    if (ClsDataBase.DataSelectNoneMsg(strSql, ref DS).Equals(true))
                                    {
                                        if (DS.Tables[0].Rows[0]["IsConfirm"].ToString().Equals("Y"))
                                        {
                                            this.lblEnd.Visible = true;
                                        }

                                        string[] arrList;
                                        arrList = new string[4];

                                        // Rows arrive in Seq order and are renumbered 1..n on
                                        // display; the quantities keep their stored values.
                                        for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                                        {
                                            arrList[0] = "0";
                                            arrList[1] = string.Format("{0}", lvDetail.Items.Count + 1);
                                            arrList[2] = DS.Tables[0].Rows[i]["ProdNo"].ToString();
                                            arrList[3] = DS.Tables[0].Rows[i]["Qty"].ToString();
                                            lvDetail.Items.Add(new ListViewItem(arrList));

                                            // The invoice number is a header column repeated on
                                            // every joined row, so it is read only from the first.
                                            if(i.Equals(0))
                                            {
                                                this.txtInvoiceNo.Text = DS.Tables[0].Rows[i]["InvoiceNo"].ToString();
                                            }
                                        }
                                        // CalcList also restores the grouped view and the total
                                        // for the loaded rows.
                                        this.CalcList();
                                    }
                                    else
                                    {
                                        this.lvDetail.Items.Clear();
                                        this.lvGroup.Items.Clear();
                                    }

                                    DS.Clear(); DS.Dispose();
                                }
                                else
                                {
                                    // This runs from TextChanged as well, so each non-numeric
                                    // keystroke in the box field shows this message and reselects
                                    // the text.
                                    ClsLib.ShowMsgE("박스No를 정확히 입력하십시오.");
                                    this.txtBox.SelectAll();
                                    this.txtBox.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new date changes the lookup keys, so totals and the current box are reloaded.
        /// </summary>
        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            this.GetMaxData();
        }

        /// <summary>
        /// Enter moves focus along the entry order: sending store, receiving store, date, type,
        /// brand, box, then the barcode field.
        /// </summary>
        private void txtStoreF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                txtStoreT.Focus();
            }
        }

        private void txtStoreT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                dtDate.Focus();
            }
        }

        private void dtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                txtInOut.Focus();
            }
        }

        private void txtInOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                txtBrand.Focus();
            }
        }

        /// <summary>
        /// Enter reloads a non-empty box once more, although typing already reloaded it through
        /// TextChanged, and then moves to the barcode field for scanning.
        /// </summary>
        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (this.txtBox.Text.Trim().Length.Equals(0).Equals(false))
                {
                    this.txtBox_TextChanged(null, null);
                }

                txtCode.Focus();
            }
        }

        private void txtBrand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                txtBox.Focus();
            }
        }

        /// <summary>
        /// Adds 1 to the quantity of the last detail row, which is the most recent scan when rows
        /// are added by scanning, e.g. "1" becomes "2". An empty list is reported before the closed
        /// check is reached.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (lvDetail.Items.Count > 0)
            {
                if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }
                lvDetail.Items[lvDetail.Items.Count - 1].SubItems[3].Text = string.Format("{0}", int.Parse(lvDetail.Items[lvDetail.Items.Count - 1].SubItems[3].Text) + 1);
                CalcList();
            }
            else
            {
                ClsLib.ShowMsgE("상품을 입력하십시오.");
            }
        }

        /// <summary>
        /// Application.Exit closes the whole application, not just this form.
        /// </summary>
        private void cmdEnd_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// strCode is read after the dialog closes and before it is disposed; an empty code means
        /// nothing was chosen. Assigning txtStoreF.Text starts the name lookup and the refresh
        /// through txtStoreF_TextChanged.
        /// </summary>
        private void cmdStore1_Click(object sender, EventArgs e)
        {
            FrmSeekStore FFSS = new FrmSeekStore();
            FFSS.ShowDialog(this);
            if (FFSS.strCode.Equals("").Equals(false))
            {
                this.txtStoreF.Text = FFSS.strCode;
            }
            FFSS.Dispose();
        }

        /// <summary>
        /// Same pattern as the sending store, filling the receiving store.
        /// </summary>
        private void cmdStore2_Click(object sender, EventArgs e)
        {
            FrmSeekStore FFSS = new FrmSeekStore();
            FFSS.ShowDialog(this);
            if (FFSS.strCode.Equals("").Equals(false))
            {
                this.txtStoreT.Text = FFSS.strCode;
            }
            FFSS.Dispose();
        }

        /// <summary>
        /// Removes the checked detail rows.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }

            // Runs from the end toward the start so a removal never shifts a row not yet visited.
            // Example: with three rows and rows 1 and 3 checked, i=3 removes the third and i=1
            // removes the first. The row numbers in column [1] are not renumbered here; CalcList
            // uses only code and quantity.
            for (int i = lvDetail.Items.Count; i > 0; i--)
            {
                if (lvDetail.Items[i - 1].Checked == true)
                {
                    lvDetail.Items[i - 1].Remove();
                }
            }

            this.CalcList();
        }

        /// <summary>
        /// Overwrites the quantity of the last detail row with txtQty, which holds at most 3
        /// characters.
        /// </summary>
        private void cmdSQty_Click(object sender, EventArgs e)
        {
            if (ClsLib.isNumeric(txtQty.Text).Equals(false))
            {
                ClsLib.ShowMsgE("정정할 수량을 입력하십시오.");
                this.txtQty.SelectAll();
                this.txtQty.Focus();
                return;
            }

            // Zero is refused; any other value that passes the numeric check is accepted.
            if (int.Parse(txtQty.Text).Equals(0))
            {
                ClsLib.ShowMsgE("정정할 0보다 큰 수량을 입력하십시오.");
                this.txtQty.SelectAll();
                this.txtQty.Focus();
                return;
            }

            if (lvDetail.Items.Count > 0)
            {
                if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }
                lvDetail.Items[lvDetail.Items.Count - 1].SubItems[3].Text = txtQty.Text.Trim();
                CalcList();
            }
            else
            {
                ClsLib.ShowMsgE("상품을 입력하십시오.");
            }

        }

        /// <summary>
        /// After the settings dialog, re-reads the type's InOutDiv flag so the invoice controls
        /// match the database.
        /// </summary>
        private void cmdMaster_Click(object sender, EventArgs e)
        {
            FrmSetting FFIO = new FrmSetting();
            FFIO.ShowDialog(this);
            FFIO.Dispose();
            this.GetInOutDiv();
        }

        /// <summary>
        /// Returns true only when a type name is shown and its InOuts row has InOutDiv "Y". The
        /// visibility of both invoice controls changes only when it differs from the result; hiding
        /// them also clears the invoice text, while text already present stays when they remain
        /// visible.
        /// </summary>
        private Boolean GetInOutDiv()
        {
            Boolean bolDiv=false ;

            string strSql; DataSet DS;
            if (this.txtInOutName.Text.Trim().Equals("").Equals(false))
            {
                strSql = string.Format(@"
                    SELECT InOutDiv 
                      FROM InOuts
                     WHERE InOutID = '{0}' 
                    ", SqlText(txtInOut.Text.Trim()));

                DS = new DataSet();
                if (ClsDataBase.DataSelectNoneMsg(strSql, ref DS).Equals(true))
                {
                    if (DS.Tables[0].Rows[0]["InOutDiv"].ToString().Equals("Y"))
                    {
                        bolDiv = true;
                    }
                }
            }

            if (this.cmdInvoiceNo.Visible.Equals(bolDiv).Equals(false))
            {
                cmdInvoiceNo.Visible = bolDiv;
                txtInvoiceNo.Visible = bolDiv;
                if (txtInvoiceNo.Visible.Equals(false))
                {
                    txtInvoiceNo.Text = "";
                }
            }

            return bolDiv;
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and stops: store names, type
        /// name, a non-empty numeric box, at least one detail row, and a box that is not closed.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (this.txtStoreFN.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("지점을 선택하십시오.");
                return;
            }
            if (this.txtStoreTN.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("받는곳을 선택하십시오.");
                return;
            }
            if (this.txtInOutName.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("유형을 선택하십시오.");
                return;
            }
            if (this.txtBox.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("박스번호를 입력하십시오.");
                return;
            }
            if (ClsLib.isNumeric(this.txtBox.Text.Trim()).Equals(false))
            {
                ClsLib.ShowMsgE("박스No를 정확히 입력하십시오.");
                return;
            }
            if (this.lvDetail.Items.Count.Equals(0))
            {
                ClsLib.ShowMsgE("상품을 입력하십시오.");
                return;
            }
            if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }

            string strSql = "";
            DataSet DS = new DataSet();
            Boolean bolInvocieCheck = false;

            // When the type requires an invoice number, it must be filled in and must not belong
            // to another box.
            if (GetInOutDiv())
            {
                if (string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    ClsLib.ShowMsgE("운송장번호를 입력 하세요.");
                    txtInvoiceNo.SelectAll();
                    txtInvoiceNo.Focus();
                    return;
                }

                #region _운송장번호 중복확인_
                // Only when this flag is set is the invoice number written into the header insert;
                // otherwise an empty string is stored.
                bolInvocieCheck = true;

                strSql = string.Format(@"
                    SELECT InvoiceNo
                         , StoreIDFrom 
                         , StoreIDTo 
                         , DateInOut
                         , BrandID 
                         , BoxNo   
                         , InOutID 
                      FROM InOutHeader
                     WHERE InvoiceNo = '{0}' 
                    ", SqlText(txtInvoiceNo.Text.Trim()));

                // Rows with a blank InvoiceNo are marked with Delete and dropped by AcceptChanges,
                // so only real matches are counted.
                if (ClsDataBase.DataSelectNoneMsg(strSql, ref DS).Equals(true))
                {
                    // Data 가 있으면 빈공백 Data 삭제
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        if (DS.Tables[0].Rows[i]["InvoiceNo"].ToString().Trim().Equals(""))
                        {
                            DS.Tables[0].Rows[i].Delete();
                        }
                    }

                    DS.AcceptChanges();

                    // A single match is allowed only when it is this same box, with all six keys
                    // equal. The date is compared as yyyyMMdd text and the box number as text, so
                    // a typed "07" does not match a stored 7 and is refused.
                    int nCnt = DS.Tables[0].Rows.Count;
                    if (nCnt.Equals(1))
                    {
                        // 같은 운송장번호가 있으면.. 같은 지점인지 확인..
                        Boolean bolInvoice = false;
                        bolInvoice = DS.Tables[0].Rows[0]["StoreIDFrom"].ToString().Trim().Equals(this.txtStoreF.Text.Trim())
                                    && DS.Tables[0].Rows[0]["StoreIDTo"].ToString().Trim().Equals(this.txtStoreT.Text.Trim())
                                    && DS.Tables[0].Rows[0]["DateInOut"].ToString().Trim().Equals(string.Format("{0:yyyyMMdd}", this.dtDate.Value))
                                    && DS.Tables[0].Rows[0]["BrandID"].ToString().Trim().Equals(this.txtBrand.Text.Trim())
                                    && DS.Tables[0].Rows[0]["BoxNo"].ToString().Trim().Equals(this.txtBox.Text.Trim())
                                    && DS.Tables[0].Rows[0]["InOutID"].ToString().Trim().Equals(this.txtInOut.Text.Trim());

                        if (bolInvoice.Equals(false))
                        {
                            ClsLib.ShowMsgE("등록된 운송장번호입니다.[처리불가]");
                            return;
                        }
                    }
                    else if (DS.Tables[0].Rows.Count > 1)
                    {
                        ClsLib.ShowMsgE("등록된 운송장번호입니다.[처리불가]");
                        return;
                    }
                }
                else
                {
                    if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count < 0)
                    {
                        ClsLib.ShowMsgE("운송장번호 중복 확인 오류[처리불가]");
                        return;
                    }
                }

                #endregion
            }

            // 박스의 헤더와 상세를 한 트랜잭션으로 바꾼다 (하나라도 실패하면 저장 전 그대로)
            List<string> lstSql = new List<string>();
            // The batch runs in this order: delete the header, delete the details, insert the
            // header, then insert each detail row. Deleting first makes a save a full replacement,
            // so saving the same box again does not add duplicate rows. For three rows the batch
            // holds 2+1+3 = 6 statements.
            strSql = "";
            strSql = "DELETE FROM InOutHeader WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "'"
            +"      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
            +"      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
            +"      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
            +"      AND BoxNo = " + this.txtBox.Text.Trim() + " "
            +"      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' ";

            lstSql.Add(strSql);

            strSql = "";
            strSql = "DELETE FROM InOutDetail WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
            + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
            + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
            + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
            + "      AND BoxNo = " + this.txtBox.Text.Trim() + " "
            + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' ";

            lstSql.Add(strSql);

            strSql = "";
            strSql = "INSERT INTO InOutHeader (StoreIDFrom, StoreIDTo, DateInOut, InOutID, BoxNo, BrandID, IsConfirm, BoxNoPrn, InvoiceNo) ";
            strSql = strSql + "VALUES(";
            strSql = strSql + "'" + SqlText(this.txtStoreF.Text.Trim()) + "', ";
            strSql = strSql + "'" + SqlText(this.txtStoreT.Text.Trim()) + "', ";
            strSql = strSql + "'" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "', ";
            strSql = strSql + "'" + SqlText(this.txtInOut.Text.Trim().ToUpper()) + "', ";
            strSql = strSql + this.txtBox.Text.Trim() + ", ";
            strSql = strSql + "'" + SqlText(this.txtBrand.Text.Trim()) + "', ";
            // A newly saved box is always open (IsConfirm 'N'), with an empty BoxNoPrn.
            strSql = strSql + "'N', ";
            strSql = strSql + "'' ";
            strSql = strSql + ",'" + (bolInvocieCheck ? SqlText(this.txtInvoiceNo.Text.Trim()) : "") + "') ";
            lstSql.Add(strSql);

            for (int i = 0; i < this.lvDetail.Items.Count; i++)
            {
                strSql = "INSERT INTO InOutDetail (StoreIDFrom, StoreIDTo, DateInOut, InOutID, BoxNo, BrandID, Seq, ProdNo, Qty) ";
                strSql = strSql + "VALUES(";
                strSql = strSql + "'" + SqlText(this.txtStoreF.Text.Trim()) + "', ";
                strSql = strSql + "'" + SqlText(this.txtStoreT.Text.Trim()) + "', ";
                strSql = strSql + "'" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "', ";
                strSql = strSql + "'" + SqlText(this.txtInOut.Text.Trim().ToUpper()) + "', ";
                strSql = strSql + this.txtBox.Text.Trim() + ", ";
                strSql = strSql + "'" + SqlText(this.txtBrand.Text.Trim()) + "', ";
                // Seq is taken from the row's position, so gaps left by deleted rows close up:
                // rows at positions 1..n are saved as Seq 1..n.
                strSql = strSql + string.Format("{0}", i + 1) + ", ";
                strSql = strSql + "'" + SqlText(this.lvDetail.Items[i].SubItems[2].Text.ToString()) + "', ";
                // The quantity is written unquoted as a number.
                strSql = strSql + this.lvDetail.Items[i].SubItems[3].Text.ToString() + ") ";
                lstSql.Add(strSql);
            }

            // On failure the form keeps everything entered so the save can be tried again.
            if (ClsDataBase.DataExecute(lstSql.ToArray()).Equals(false))
            {
                return;
            }

            ClsLib.ShowMsg("저장 되었습니다.");

            // Clearing txtBox runs txtBox_TextChanged, which hides lblEnd and stops at the
            // empty-box check. GetMaxData then shows the new highest box number and total.
            this.txtBox.Text = "";
            this.txtCode.Text = "";
            this.txtQty.Text = "";
            this.txtInvoiceNo.Text = "";
            this.lvGroup.Items.Clear();
            this.lvDetail.Items.Clear();
            this.GetMaxData();
        }

        /// <summary>
        /// The lookup dialog gets the current stores and date. Afterward the current box is
        /// reloaded so the list matches the database.
        /// </summary>
        private void cmdSeek_Click(object sender, EventArgs e)
        {
            FrmInputProdSeek FFIPU = new FrmInputProdSeek(txtStoreF.Text, txtStoreT.Text, dtDate.Value);
            FFIPU.ShowDialog(this);
            if (this.txtBox.Text.Trim().Length.Equals(0).Equals(false))
            {
                this.txtBox_TextChanged(null, null);
            }
            FFIPU.Dispose();
        }

        /// <summary>
        /// The box picker gets every key except the box itself. Assigning txtBox.Text already
        /// reloads through TextChanged, so the explicit call loads the box a second time.
        /// </summary>
        private void cmdBox_Click(object sender, EventArgs e)
        {
            FrmSeekBox FFSB = new FrmSeekBox(txtStoreF.Text, txtStoreT.Text, dtDate.Value, txtInOut.Text, txtBrand.Text);
            FFSB.ShowDialog(this);
            if (FFSB.strCode.Equals("").Equals(false))
            {
                this.txtBox.Text = FFSB.strCode;
                this.txtCode.Text = "";
                txtCode.Focus();
                this.txtBox_TextChanged(null, null);
            }
            FFSB.Dispose();
        }

        /// <summary>
        /// GetInOutDiv runs even when nothing was chosen, keeping the invoice controls in line with
        /// the type.
        /// </summary>
        private void cmdInOut_Click(object sender, EventArgs e)
        {
            FrmSeekInOut FFSI = new FrmSeekInOut();
            FFSI.ShowDialog(this);
            if (FFSI.strCode.Equals("").Equals(false))
            {
                this.txtInOut.Text = FFSI.strCode;
            }
            FFSI.Dispose();
            this.GetInOutDiv();
        }

        /// <summary>
        /// The import dialog runs on its own; nothing on this form is refreshed afterward.
        /// </summary>
        private void cmdLoad_Click(object sender, EventArgs e)
        {
            FrmExcel FFE = new FrmExcel();
            FFE.ShowDialog(this);
            FFE.Dispose();
        }

        /// <summary>
        /// Deletes the header and detail rows of the current box after the same checks as saving
        /// plus a brand check. The two deletes run as separate calls, and the success message
        /// follows them.
        /// </summary>
        private void cmdDeleteBox_Click(object sender, EventArgs e)
        {
            if (this.txtStoreFN.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("점포명을 선택하십시오.");
                return;
            }
            if (this.txtStoreTN.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("받는곳을 선택하십시오.");
                return;
            }
            if (this.txtInOutName.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("유형을 선택하십시오.");
                return;
            }
            if (this.txtBrand.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("브랜드를 선택하십시오.");
                return;
            }
            if (this.txtBox.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("박스번호를 입력하십시오.");
                return;
            }
            if (ClsLib.isNumeric(this.txtBox.Text.Trim()).Equals(false))
            {
                ClsLib.ShowMsgE("박스No를 정확히 입력하십시오.");
                return;
            }
            if (this.lvDetail.Items.Count.Equals(0))
            {
                ClsLib.ShowMsgE("상품을 입력하십시오.");
                return;
            }
            if (lblEnd.Visible == true) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }

            string strSql = "";
            strSql = "DELETE FROM InOutHeader WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
            + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
            + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
            + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
            + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
            + "      AND BoxNo = " + this.txtBox.Text.Trim() + " ";
            ClsDataBase.DataExecute(strSql);

            strSql = "";
            strSql = "DELETE FROM InOutDetail WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
            + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
            + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
            + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
            + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
            + "      AND BoxNo = " + this.txtBox.Text.Trim() + " ";
            ClsDataBase.DataExecute(strSql);

            ClsLib.ShowMsg("삭제 되었습니다.");

            // The form is reset as after a save, and GetMaxData refreshes the totals without the
            // deleted box.
            this.txtBox.Text = "";
            this.txtCode.Text = "";
            this.txtQty.Text = "";
            this.lvGroup.Items.Clear();
            this.lvDetail.Items.Clear(); ;
            this.GetMaxData();

        }

        /// <summary>
        /// Asks for confirmation before any validation. It then deletes every box of this brand for
        /// the stores, date and type.
        /// </summary>
        private void cmdDeleteBrand_Click(object sender, EventArgs e)
        {
            if (ClsLib.ShowMsgQ("삭제하시겠습니까?") == DialogResult.Yes)
            {
                if (this.txtStoreFN.Text.Trim().Equals(""))
                {
                    ClsLib.ShowMsgE("점포명을 선택하십시오.");
                    return;
                }
                if (this.txtStoreTN.Text.Trim().Equals(""))
                {
                    ClsLib.ShowMsgE("받는곳을 선택하십시오.");
                    return;
                }
                if (this.txtInOutName.Text.Trim().Equals(""))
                {
                    ClsLib.ShowMsgE("유형을 선택하십시오.");
                    return;
                }
                if (this.txtBrand.Text.Trim().Equals(""))
                {
                    ClsLib.ShowMsgE("브랜드를 선택하십시오.");
                    return;
                }
                // 보고 있는 박스만이 아니라 브랜드의 박스 중 하나라도 마감되었으면 처리불가
                string strChkSql = "SELECT BoxNo FROM InOutHeader WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
                + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
                + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
                + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
                + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' "
                + "      AND IsConfirm = 'Y' ";
                DataSet DS = new DataSet();
                // A true result is treated as at least one confirmed box found, which blocks the
                // delete just as a shown lblEnd does.
                if (lblEnd.Visible == true || ClsDataBase.DataSelectNoneMsg(strChkSql, ref DS).Equals(true)) { ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]"); txtCode.SelectAll(); return; }

                string strSql = "";
                // No BoxNo condition here, so every box of the brand is removed.
                strSql = "DELETE FROM InOutHeader WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
                + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
                + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
                + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
                + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' ";
                ClsDataBase.DataExecute(strSql);

                strSql = "";
                strSql = "DELETE FROM InOutDetail WHERE StoreIDFrom = '" + SqlText(this.txtStoreF.Text.Trim()) + "' "
                + "      AND StoreIDTo = '" + SqlText(this.txtStoreT.Text.Trim()) + "' "
                + "      AND DateInOut = '" + string.Format("{0:yyyyMMdd}", this.dtDate.Value) + "' "
                + "      AND InOutID = '" + SqlText(this.txtInOut.Text.Trim()) + "' "
                + "      AND BrandID = '" + SqlText(this.txtBrand.Text.Trim()) + "' ";
                ClsDataBase.DataExecute(strSql);

                ClsLib.ShowMsg("삭제 되었습니다.");

                this.txtBox.Text = "";
                this.txtCode.Text = "";
                this.txtQty.Text = "";
                this.lvGroup.Items.Clear();
                this.lvDetail.Items.Clear(); ;
                this.GetMaxData();
            }
        }

        /// <summary>
        /// Only moves focus to the invoice field and selects its text.
        /// </summary>
        private void cmdInvoiceNo_Click(object sender, EventArgs e)
        {
            txtInvoiceNo.SelectAll();
            txtInvoiceNo.Focus();
        }

        /// <summary>
        /// Enter warns about a closed box but still moves on to the barcode field. The invoice
        /// number is stored only when the box is saved.
        /// </summary>
        private void txtInvoiceNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (lblEnd.Visible == true)
                {
                    ClsLib.ShowMsgE("마감된 자료입니다. [처리불가]");
                }

                txtCode.SelectAll();
                txtCode.Focus();
            }
        }
     
    }
}
