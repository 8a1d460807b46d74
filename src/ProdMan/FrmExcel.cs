/*
 * Loads return-shipment rows from a CSV file or an Excel workbook into a checkable list, then
 * prints box labels from the checked rows. Loading fills lvDetail with eleven columns. The first
 * column holds "P" for a checked row and is empty otherwise, and clicking rows or the two bulk
 * buttons only changes that column. Printing walks the list in order and groups consecutive
 * checked rows that share store, receiver, date, type, type code and box number. It sends each
 * group to ClsPrint.PrintLabel as many times as txtQty says.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.OleDb;

namespace ProdMan
{
    public class FrmExcel : System.Windows.Forms.Form
    {

#region UI 코드
    /// <summary>
    /// Holds designer-created components so Dispose can release them together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
this.txtFile = new System.Windows.Forms.TextBox();
this.lvDetail = new System.Windows.Forms.ListView();
this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
this.cmdFile = new System.Windows.Forms.Button();
this.cmdPrint = new System.Windows.Forms.Button();
this.cmdEnd = new System.Windows.Forms.Button();
this.txtQty = new System.Windows.Forms.TextBox();
this.cmdAllcheck = new System.Windows.Forms.Button();
this.cmdAllcancle = new System.Windows.Forms.Button();
this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
this.SuspendLayout();
// 
// txtFile
// 
this.txtFile.Enabled = false;
this.txtFile.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
this.txtFile.Location = new System.Drawing.Point(105, 6);
this.txtFile.Name = "txtFile";
this.txtFile.Size = new System.Drawing.Size(580, 25);
this.txtFile.TabIndex = 5;
// 
// lvDetail
// 
this.lvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader10,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader11});
this.lvDetail.FullRowSelect = true;
this.lvDetail.GridLines = true;
this.lvDetail.Location = new System.Drawing.Point(7, 67);
this.lvDetail.MultiSelect = false;
this.lvDetail.Name = "lvDetail";
this.lvDetail.Size = new System.Drawing.Size(860, 635);
this.lvDetail.TabIndex = 18;
this.lvDetail.UseCompatibleStateImageBehavior = false;
this.lvDetail.View = System.Windows.Forms.View.Details;
this.lvDetail.Click += new System.EventHandler(this.lvDetail_Click);
// 
// columnHeader4
// 
this.columnHeader4.Text = "";
this.columnHeader4.Width = 24;
// 
// columnHeader5
// 
this.columnHeader5.Text = "점포코드";
this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader5.Width = 86;
// 
// columnHeader6
// 
this.columnHeader6.Text = "받는곳";
this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader6.Width = 84;
// 
// columnHeader7
// 
this.columnHeader7.Text = "작업일";
this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader7.Width = 96;
// 
// columnHeader1
// 
this.columnHeader1.Text = "유형";
this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader1.Width = 85;
// 
// columnHeader2
// 
this.columnHeader2.Text = "코드";
this.columnHeader2.Width = 50;
// 
// columnHeader3
// 
this.columnHeader3.Text = "박스번호";
this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader3.Width = 97;
// 
// columnHeader10
// 
this.columnHeader10.Text = "브랜드";
this.columnHeader10.Width = 75;
// 
// columnHeader8
// 
this.columnHeader8.Text = "상품코드";
this.columnHeader8.Width = 195;
// 
// columnHeader9
// 
this.columnHeader9.Text = "수량";
this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
// 
// cmdFile
// 
this.cmdFile.Location = new System.Drawing.Point(7, 6);
this.cmdFile.Name = "cmdFile";
this.cmdFile.Size = new System.Drawing.Size(92, 28);
this.cmdFile.TabIndex = 65;
this.cmdFile.Text = "파일명";
this.cmdFile.UseVisualStyleBackColor = true;
this.cmdFile.Click += new System.EventHandler(this.cmdFile_Click);
// 
// cmdPrint
// 
this.cmdPrint.Location = new System.Drawing.Point(691, 6);
this.cmdPrint.Name = "cmdPrint";
this.cmdPrint.Size = new System.Drawing.Size(85, 28);
this.cmdPrint.TabIndex = 73;
this.cmdPrint.Text = "인쇄";
this.cmdPrint.UseVisualStyleBackColor = true;
this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
// 
// cmdEnd
// 
this.cmdEnd.Location = new System.Drawing.Point(782, 6);
this.cmdEnd.Name = "cmdEnd";
this.cmdEnd.Size = new System.Drawing.Size(85, 50);
this.cmdEnd.TabIndex = 71;
this.cmdEnd.Text = "닫기";
this.cmdEnd.UseVisualStyleBackColor = true;
this.cmdEnd.Click += new System.EventHandler(this.cmdEnd_Click);
// 
// txtQty
// 
this.txtQty.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
this.txtQty.Location = new System.Drawing.Point(692, 36);
this.txtQty.MaxLength = 1;
this.txtQty.Name = "txtQty";
this.txtQty.Size = new System.Drawing.Size(83, 25);
this.txtQty.TabIndex = 78;
this.txtQty.Text = "1";
this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
// 
// cmdAllcheck
// 
this.cmdAllcheck.Location = new System.Drawing.Point(7, 33);
this.cmdAllcheck.Name = "cmdAllcheck";
this.cmdAllcheck.Size = new System.Drawing.Size(92, 28);
this.cmdAllcheck.TabIndex = 79;
this.cmdAllcheck.Text = "전체선택";
this.cmdAllcheck.UseVisualStyleBackColor = true;
this.cmdAllcheck.Click += new System.EventHandler(this.cmdAllcheck_Click);
// 
// cmdAllcancle
// 
this.cmdAllcancle.Location = new System.Drawing.Point(105, 33);
this.cmdAllcancle.Name = "cmdAllcancle";
this.cmdAllcancle.Size = new System.Drawing.Size(92, 28);
this.cmdAllcancle.TabIndex = 80;
this.cmdAllcancle.Text = "전체취소";
this.cmdAllcancle.UseVisualStyleBackColor = true;
this.cmdAllcancle.Click += new System.EventHandler(this.cmdAllcancle_Click);
// 
// columnHeader11
// 
this.columnHeader11.Text = "운송장번호";
this.columnHeader11.Width = 150;
// 
// FrmExcel
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(871, 714);
this.Controls.Add(this.cmdAllcancle);
this.Controls.Add(this.cmdAllcheck);
this.Controls.Add(this.txtQty);
this.Controls.Add(this.cmdPrint);
this.Controls.Add(this.cmdEnd);
this.Controls.Add(this.cmdFile);
this.Controls.Add(this.lvDetail);
this.Controls.Add(this.txtFile);
this.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
this.Margin = new System.Windows.Forms.Padding(4);
this.Name = "FrmExcel";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "엑셀자료 불러오기 - 제품문의 : (주)샘플상사 000-000-0000";
this.ResumeLayout(false);
this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtFile;
        /// <summary>
        /// Main grid: column 0 carries the check mark "P", and columns 1 to 10 hold the loaded
        /// fields in the order sRow fills them.
        /// </summary>
        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button cmdFile;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdEnd;
        /// <summary>
        /// Print count for each label; the designer's MaxLength of 1 limits it to one character, so
        /// counts run from 0 to 9.
        /// </summary>
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button cmdAllcheck;
        private System.Windows.Forms.Button cmdAllcancle;
        private System.Windows.Forms.ColumnHeader columnHeader11;
#endregion
        public FrmExcel()
        {
            InitializeComponent();
            this.Location = new Point(0,0);
        }

        //<summary>
        //종료
        //</summary>
        private void cmdEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //<summary>
        //파일열기
        //</summary>
        private void cmdFile_Click(object sender, EventArgs e)
        {
            int iNo;
            // Reused buffer for one grid row: index 0 is the mark, and indexes 1 to 10 follow the
            // grid's column headers.
            string[] sRow = new string[11];
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.Filter = "CSV Files (*.csv)|*.csv|Excel Files (*.xlsx)|*.xlsx";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
                      
            txtFile.Text = openFileDialog1.FileName;
            // Clearing before parsing makes a newly chosen file replace the list rather than
            // append to it.
            lvDetail.Items.Clear();
            if (Path.GetExtension(txtFile.Text).ToLower().Equals(".csv"))
            {
                // Encoding.Default decodes with the system ANSI code page, which matches CSV files
                // saved in that code page.
                string[] lines = System.IO.File.ReadAllLines(txtFile.Text, System.Text.Encoding.Default);

                foreach (string line in lines)
                {
                     // Both known header lines, with and without the invoice column, are skipped
                     // by exact match. Any line with fewer than nine comma-separated fields is
                     // also skipped, which covers empty lines, since splitting an empty string
                     // yields one field.
                     if (line != "점포코드,입고처,반품일,TYPE,TYPECD,브랜드,BOX 번호,상품코드,수량" 
                        && line != "점포코드,입고처,반품일,TYPE,TYPECD,브랜드,BOX 번호,상품코드,수량,운송장번호"
                        && line.Split(',').Length >= 9)   // 빈 줄과 열이 모자란 줄은 건너뛴다
                    {
                        // Marks the row as checked, so every loaded row starts checked.
                        foreach (string item in line.Split(','))
                        {
                            sRow[0] = "P";
                        }
                        // Source columns 5 (brand) and 6 (box number) are swapped so they land
                        // under the grid's box-number and brand headers. For example, the line
                        // S01,R02,12345678,T,C1,BR,B001,PC9,3 gives sRow[6]=B001, sRow[7]=BR and
                        // sRow[9]=3.
                        sRow[1] = line.Split(',')[0];
                        sRow[2] = line.Split(',')[1];
                        sRow[3] = line.Split(',')[2];
                        sRow[4] = line.Split(',')[3];
                        sRow[5] = line.Split(',')[4];
                        sRow[6] = line.Split(',')[6];
                        sRow[7] = line.Split(',')[5];
                        sRow[8] = line.Split(',')[7];
                        sRow[9] = line.Split(',')[8];
                        // The invoice number is optional: ten or more fields fill it from the
                        // tenth, nine fields leave it empty, and fields past the tenth are
                        // ignored.
                        if (line.Split(',').Length > 9)
                        {
                            sRow[10] = line.Split(',')[9];
                        }
                        else
                        {
                            sRow[10] = "";
                        }
                        lvDetail.Items.Add(new ListViewItem(sRow));
                    }
                }
            }
            else
            {
                // Any other extension is read through the ACE OLE DB provider, which treats the
                // sheet named Sheet1 as a table.
                string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog1.FileName + ";Extended Properties=Excel 12.0;Persist Security Info = False";
                OleDbConnection conn = new OleDbConnection(strConn);
                conn.Open();

                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [Sheet1$]", conn);
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // The finally block closes the connection even when Fill throws; the exception
                // still propagates out of the handler.
                try
                {
                    da.Fill(ds);
                }
                finally
                {
                    conn.Close();
                }

                // Guards the Tables[0] indexing below.
                if (ds.Tables.Count < 1)
                {
                    ClsLib.ShowMsgE("엑셀파일이 잘못되었습니다.");
                }
                else
                {
                    sRow = new string[11];

                    txtFile.Text = openFileDialog1.FileName;

                    lvDetail.Items.Clear();

                    // Uses the same column mapping as the CSV branch, including the brand and box
                    // swap, and adds every row the provider returns without filtering on header
                    // text.
                    for (iNo = 0; iNo < ds.Tables[0].Rows.Count; iNo++)
                    {
                        sRow[0] = "P";
                        sRow[1] = ds.Tables[0].Rows[iNo][0].ToString();
                        sRow[2] = ds.Tables[0].Rows[iNo][1].ToString();
                        sRow[3] = ds.Tables[0].Rows[iNo][2].ToString();
                        sRow[4] = ds.Tables[0].Rows[iNo][3].ToString();
                        sRow[5] = ds.Tables[0].Rows[iNo][4].ToString();
                        sRow[6] = ds.Tables[0].Rows[iNo][6].ToString();
                        sRow[7] = ds.Tables[0].Rows[iNo][5].ToString();
                        sRow[8] = ds.Tables[0].Rows[iNo][7].ToString();
                        sRow[9] = ds.Tables[0].Rows[iNo][8].ToString();
                        // The invoice column is read only when the sheet has more than nine
                        // columns; otherwise it is left empty.
                        sRow[10] = ds.Tables[0].Columns.Count > 9 ? ds.Tables[0].Rows[iNo][9].ToString() : "";
                        lvDetail.Items.Add(new ListViewItem(sRow));
                    }
                }
                ds.Dispose();
            }
        }

        /// <summary>
        /// Loads a file like the Excel branch of cmdFile_Click, through the ACE provider and
        /// Sheet1, but offers only *.csv in the dialog and never sets the invoice column.
        /// </summary>
        private void cmdStore2_Click(object sender, EventArgs e)
        {
            int iNo;
            string[] sRow = new string[11];
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog1.FileName + ";Extended Properties=Excel 12.0;Persist Security Info = False";
            OleDbConnection conn = new OleDbConnection(strConn);
            conn.Open();
        
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM [Sheet1$]", conn);
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = cmd;
            DataSet ds =  new DataSet();
            try
            {
                da.Fill(ds);
            }
            finally
            {
                conn.Close();
            }

            if (ds.Tables.Count < 1)
            {
                ClsLib.ShowMsgE("엑셀파일이 잘못되었습니다.");
            }
            else
            {
                sRow = new string[11];

                txtFile.Text = openFileDialog1.FileName;

                lvDetail.Items.Clear();

                for (iNo = 0; iNo < ds.Tables[0].Rows.Count; iNo++)
                {
                    sRow[0] = "P";
                    sRow[1] = ds.Tables[0].Rows[iNo][0].ToString();
                    sRow[2] = ds.Tables[0].Rows[iNo][1].ToString();
                    sRow[3] = ds.Tables[0].Rows[iNo][2].ToString();
                    sRow[4] = ds.Tables[0].Rows[iNo][3].ToString();
                    sRow[5] = ds.Tables[0].Rows[iNo][4].ToString();
                    sRow[6] = ds.Tables[0].Rows[iNo][6].ToString();
                    sRow[7] = ds.Tables[0].Rows[iNo][5].ToString();
                    sRow[8] = ds.Tables[0].Rows[iNo][7].ToString();
                    sRow[9] = ds.Tables[0].Rows[iNo][8].ToString();
                    lvDetail.Items.Add(new ListViewItem(sRow));
                }
            }
            ds.Dispose();
        }

        /// <summary>
        /// Builds one label per run of consecutive checked rows that share the six-field key
        /// (store, receiver, date, type, type code, box). lsvPrint collects the run's detail lines
        /// as product code, quantity, a blank and box number, and iTot sums the quantities. A label
        /// is printed when the key changes, and once more after the loop for the last run.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            int iTot = 0;
            int iCnt;
            string sStoreInfo = "";
            ListView lsvPrint = new ListView();
            string[] sRow = new string[4];
            int i = 0;
            int iLast = 0;
          
            if (lvDetail.Items.Count.Equals(0))
            {
                ClsLib.ShowMsgE("조회된 자료가 없습니다.");
                return;
            }

            // If the count passes this check as 0, the print loops below run zero times and
            // nothing is printed.
            if (ClsLib.isNumeric(txtQty.Text.Trim()).Equals(false))
            {
                ClsLib.ShowMsgE("인쇄 매수를 입력하십시오.");
                txtQty.SelectAll();
                txtQty.Focus();
                return;
            }

            for (i = 0; i < lvDetail.Items.Count; i++)
            {
                // Unchecked rows are skipped without ending the current run, so checked rows on
                // either side with the same key still form one label.
                if (lvDetail.Items[i].Text.Equals("P"))
                {
                    
                    // The key is the plain concatenation of subitems 1 to 6, and a change means
                    // the previous run is complete.
                    if (sStoreInfo != lvDetail.Items[i].SubItems[1].Text.ToString()
                        + lvDetail.Items[i].SubItems[2].Text.ToString() + lvDetail.Items[i].SubItems[3].Text.ToString()
                        + lvDetail.Items[i].SubItems[4].Text.ToString() + lvDetail.Items[i].SubItems[5].Text.ToString()
                        + lvDetail.Items[i].SubItems[6].Text.ToString())
                    {

                        // sStoreInfo is empty only before the first checked row, so the first key
                        // change prints nothing.
                        if (sStoreInfo.Equals("").Equals(false))
                        {
                            for (iCnt = 0; iCnt < int.Parse(txtQty.Text.Trim()); iCnt++)
                            {
                                // Header fields come from iLast, the last checked row of the
                                // finished run, whose key fields are shared by every row of that
                                // run. The date is parsed as an integer and formatted with the
                                // 0000-00-00 pattern, so 12345678 prints as 1234-56-78. The box
                                // number comes from the run's first detail line.
                                ClsPrint.PrintLabel(ClsLib.GetStoreName(lvDetail.Items[iLast].SubItems[1].Text.ToString()) + "(" + lvDetail.Items[iLast].SubItems[1].Text.ToString() + ")", ClsLib.GetStoreName(lvDetail.Items[iLast].SubItems[2].Text.ToString()) + "(" + lvDetail.Items[iLast].SubItems[2].Text.ToString() + ")", lvDetail.Items[iLast].SubItems[4].Text.ToString(), string.Format("{0:0000-00-00}", int.Parse(lvDetail.Items[iLast].SubItems[3].Text.ToString())), iTot.ToString(), lsvPrint.Items[0].SubItems[3].Text.ToString(), lsvPrint, int.Parse(txtQty.Text.Trim()));
                            }
                        }
                        // Starts a new run with the current row as its first detail line and its
                        // quantity as the running total.
                        lsvPrint.Items.Clear();

                        sRow[0] = lvDetail.Items[i].SubItems[8].Text.ToString();
                        sRow[1] = lvDetail.Items[i].SubItems[9].Text.ToString();
                        sRow[2] = " ";
                        sRow[3] = lvDetail.Items[i].SubItems[6].Text.ToString();
                        lsvPrint.Items.Add(new ListViewItem(sRow));
                        sStoreInfo = lvDetail.Items[i].SubItems[1].Text.ToString() + lvDetail.Items[i].SubItems[2].Text.ToString() + lvDetail.Items[i].SubItems[3].Text.ToString()
                            + lvDetail.Items[i].SubItems[4].Text.ToString() + lvDetail.Items[i].SubItems[5].Text.ToString()
                            + lvDetail.Items[i].SubItems[6].Text.ToString();

                        iTot = int.Parse(lvDetail.Items[i].SubItems[9].Text.ToString());
                    }
                    else
                    {
                        sRow[0] = lvDetail.Items[i].SubItems[8].Text.ToString();
                        sRow[1] = lvDetail.Items[i].SubItems[9].Text.ToString();
                        sRow[2] = " ";
                        sRow[3] = lvDetail.Items[i].SubItems[6].Text.ToString();
                        lsvPrint.Items.Add(new ListViewItem(sRow));

                        // Same key as the run in progress, so the line is appended and its
                        // quantity added; for example, rows with quantities 3 and 2 give an iTot
                        // of 5.
                        iTot = iTot + int.Parse(lvDetail.Items[i].SubItems[9].Text.ToString());
                    }
                    // Remembered so this run's label can be printed after the next key change or
                    // after the loop.
                    iLast = i;
                }
            }
            // Prints the final run, which no later key change flushed.
            if (lsvPrint.Items.Count > 0)
            {
                for (iCnt = 0; iCnt < int.Parse(txtQty.Text.Trim()); iCnt++)
                {

                    ClsPrint.PrintLabel(ClsLib.GetStoreName(lvDetail.Items[iLast].SubItems[1].Text.ToString()) + "(" + lvDetail.Items[iLast].SubItems[1].Text.ToString() + ")", ClsLib.GetStoreName(lvDetail.Items[iLast].SubItems[2].Text.ToString()) + "(" + lvDetail.Items[iLast].SubItems[2].Text.ToString() + ")", lvDetail.Items[iLast].SubItems[4].Text.ToString(), string.Format("{0:0000-00-00}",int.Parse(lvDetail.Items[iLast].SubItems[3].Text.ToString())), iTot.ToString(), lsvPrint.Items[0].SubItems[3].Text.ToString(), lsvPrint, int.Parse(txtQty.Text.Trim()));
                }
            }
        }

        /// <summary>
        /// Toggles the mark of the clicked row and copies the new mark to every row in the list
        /// with the same six-field key. One click therefore checks or unchecks a whole box, even
        /// when its rows are not adjacent.
        /// </summary>
        private void lvDetail_Click(object sender, EventArgs e)
        {
            if (lvDetail.SelectedItems.Count <= 0)
            {
                return;
            }
            int i;
            // MultiSelect is off, so at most one row is selected and the loop stops at the first
            // one found.
            int iPosition = -1;
            for (i = 0; i < lvDetail.Items.Count; i++)
            {
                if (lvDetail.Items[i].Selected.Equals(true))
                {
                    iPosition = i;
                    break;
                }
            }
            // An empty mark becomes "P", and any other text becomes empty.
            lvDetail.Items[iPosition].Text = lvDetail.Items[iPosition].Text.Trim() == "" ? "P" : "";

            for (int j = 0; j < lvDetail.Items.Count; j++)
            {
                if (lvDetail.Items[iPosition].SubItems[1].Text.ToString() + lvDetail.Items[iPosition].SubItems[2].Text.ToString() + lvDetail.Items[iPosition].SubItems[3].Text.ToString()
                    + lvDetail.Items[iPosition].SubItems[4].Text.ToString() + lvDetail.Items[iPosition].SubItems[5].Text.ToString() + lvDetail.Items[iPosition].SubItems[6].Text.ToString()
                    == lvDetail.Items[j].SubItems[1].Text.ToString() + lvDetail.Items[j].SubItems[2].Text.ToString() + lvDetail.Items[j].SubItems[3].Text.ToString()
                    + lvDetail.Items[j].SubItems[4].Text.ToString() + lvDetail.Items[j].SubItems[5].Text.ToString() + lvDetail.Items[j].SubItems[6].Text.ToString())
                {
                    // The clicked row matches its own key, so it simply keeps the mark it was just
                    // given.
                    lvDetail.Items[j].Text = lvDetail.Items[iPosition].Text;
                }
            }
        }

        /// <summary>
        /// Marks every row as checked, so the next print covers the whole list.
        /// </summary>
        private void cmdAllcheck_Click(object sender, EventArgs e)
        {
            if (lvDetail.Items.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < lvDetail.Items.Count; i++)
            {
                lvDetail.Items[i].Text = "P";
            }
        }

        /// <summary>
        /// Clears every mark, so a print now stops at the count check or prints nothing.
        /// </summary>
        private void cmdAllcancle_Click(object sender, EventArgs e)
        {
            if (lvDetail.Items.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < lvDetail.Items.Count; i++)
            {
                lvDetail.Items[i].Text = "";
            }
        }
    }
}
