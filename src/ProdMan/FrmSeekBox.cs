/*
 * Draws a paged grid of numbered boxes into a picture box and lets the user pick one, leaving the
 * chosen absolute box number in strCode. The constructor stores the store, date, in/out and brand
 * filters, then paints page zero. Each redraw queries which boxes in the page's number range have
 * detail rows and paints those dark with their product count, the rest white. A pick counts only
 * when mouse down and up land on the same cell; the exit button leaves strCode empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProdMan
{
    public class FrmSeekBox : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cell size in pixels, set in InitButton before any cell is drawn or hit-tested by the
        /// mouse handlers.
        /// </summary>
        private int iWidth;
        private int iHeight;
        /// <summary>
        /// Zero-based page index; the label shows it plus one.
        /// </summary>
        private int iPageNo;
        private PictureBox picBox;
        private Button cmdPrev;
        private Button cmdNext;
        private Label lblPage;
        private Button cmdFirst;
        private Button cmdExit;
        /// <summary>
        /// Read by the caller after the form closes: the absolute box number as text, or empty when
        /// nothing was picked.
        /// </summary>
        public string strCode = "";
        private string strStoreF = "";
        private string strStoreT = "";
        private DateTime DateInOut = DateTime.Now;
        private string strInOutID = "";
        private string strBrandID = "";

        public FrmSeekBox(string strSF, string strST, DateTime dDate, string strInOut, string strBrand)
        {
            this.InitializeComponent();
            this.strStoreF = strSF;
            this.strStoreT = strST;
            this.DateInOut = dDate;
            this.strInOutID = strInOut;
            this.strBrandID = strBrand;
            // iPageNo is still zero here, so the first page is drawn.
            this.InitButton(this.iPageNo);
        }

        public void InitButton(int iPage)
        {
            Bitmap image = new Bitmap(this.picBox.Width, this.picBox.Height);
            Graphics graphics = Graphics.FromImage(image);
            graphics.FillRectangle(Brushes.DarkBlue, 0, 0, this.picBox.Width, this.picBox.Height);
            // Integer division, so leftover pixels at the right and bottom keep the dark blue
            // fill.
            this.iWidth = this.picBox.Width / ClsBox.COL_CNT;
            this.iHeight = this.picBox.Height / ClsBox.ROW_CNT;
            for (int i = 0; i < ClsBox.COL_CNT; i++)
            {
                for (int j = 0; j < ClsBox.ROW_CNT; j++)
                {
                    graphics.DrawRectangle(Pens.Black, i * this.iWidth, j * this.iHeight, this.iWidth, this.iHeight);
                    // Two white outlines, shifted up and left by one and two pixels and made
                    // smaller, sit beside the black cell outline.
                    graphics.DrawRectangle(Pens.White, (i * this.iWidth) - 1, (j * this.iHeight) - 1, this.iWidth - 2, this.iHeight - 2);
                    graphics.DrawRectangle(Pens.White, (i * this.iWidth) - 2, (j * this.iHeight) - 2, this.iWidth - 4, this.iHeight - 4);
                }
            }
            // Cells are painted into the bitmap while the Graphics is still alive, so this must
            // run before Dispose and before the image is swapped in.
            this.InitBox(iPage, graphics);
            graphics.Dispose();
            if (this.picBox.Image != null) this.picBox.Image.Dispose();     // 이전 페이지 그림
            this.picBox.Image = image;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        private void InitBox(int iPage, Graphics gr)
        {
            string strSQL = "";
            string strUsedBox = "";
            DataSet dsData = new DataSet();
            // With N = COL_CNT * ROW_CNT cells per page, page p covers BoxNo p*N+1 up to (p+1)*N,
            // so page 1 covers N+1 to 2N. The inner GROUP BY collapses duplicate rows, so InCnt
            // counts distinct ProdNo per box.
            strSQL = string.Format("SELECT      BoxNo, COUNT(ProdNo) AS InCnt FROM  (SELECT BoxNo, ProdNo      FROM  InOutDetail      WHERE StoreIDFrom = '{0}'          AND StoreIDTo = '{1}'          AND DateInOut = '{2}'          AND BrandID = '{3}'          AND InOutID = '{4}'          AND BoxNo >= {5}          AND BoxNo < {6}      GROUP BY BoxNo, ProdNo) AS GrpDetail GROUP BY BoxNo ORDER BY BoxNo ", SqlText(this.strStoreF), SqlText(this.strStoreT), string.Format("{0:yyyyMMdd}", this.DateInOut), SqlText(this.strBrandID), SqlText(this.strInOutID), (iPage * ClsBox.COL_CNT) * ClsBox.ROW_CNT + 1, ((iPage + 1) * ClsBox.COL_CNT) * ClsBox.ROW_CNT + 1);
            // If the query fails, no box is marked used and every cell is drawn white.
            if (ClsDataBase.DataSelectNoneMsg(strSQL, ref dsData) == true)
            {
                for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                {
                    // Each used box is wrapped in pipes, as in |5||12|, so box 1 cannot match
                    // inside 12.
                    strUsedBox = strUsedBox + "|" + int.Parse(dsData.Tables[0].Rows[i]["BoxNo"].ToString()) + "|";
                    // The position passed on is page-relative and one-based: BoxNo minus p*N.
                    this.InitData(gr, int.Parse(dsData.Tables[0].Rows[i]["BoxNo"].ToString()) - ((iPage * ClsBox.COL_CNT) * ClsBox.ROW_CNT), true, dsData.Tables[0].Rows[i]["BoxNo"].ToString() + "  [" + dsData.Tables[0].Rows[i]["InCnt"].ToString() + "종류]");
                }
            }
            for (int j = iPage * (ClsBox.COL_CNT * ClsBox.ROW_CNT); j < ((iPage + 1) * ClsBox.COL_CNT) * ClsBox.ROW_CNT; j++)
            {
                // If removing the marker leaves the length unchanged, the box was not found and is
                // drawn as unused.
                if (strUsedBox.Replace("|" + string.Format("{0}", j + 1) + "|", "").Length == strUsedBox.Length)
                {
                    this.InitData(gr, (j + 1) - ((iPage * ClsBox.COL_CNT) * ClsBox.ROW_CNT), false, string.Format("{0}", j + 1));
                }
            }
            dsData.Clear();
            dsData.Dispose();
        }

        public void InitData(Graphics gr, int iBoxNo, bool isUsed, string strName)
        {
            int x = 0;
            int y = 0;
            Font fntName = new Font("굴림체", 12f, FontStyle.Bold);
            // Turns a one-based position into row and column. If COL_CNT were 5, position 5 gives
            // y=1, x=0, corrected to row 0, column 5; position 6 gives row 1, column 1.
            y = iBoxNo / ClsBox.COL_CNT;
            x = iBoxNo - (ClsBox.COL_CNT * y);
            if (x == 0)
            {
                y--;
                x = ClsBox.COL_CNT;
            }
            // Fills are inset by three pixels so the grid lines stay visible; text is inset by
            // four.
            if (isUsed == false)
            {
                gr.FillRectangle(Brushes.White, ((x - 1) * this.iWidth) + 3, (y * this.iHeight) + 3, this.iWidth - 6, this.iHeight - 6);
                gr.DrawString(strName, fntName, Brushes.Black, new RectangleF(((x - 1) * this.iWidth) + 4, (y * this.iHeight) + 4, this.iWidth - 8, this.iHeight - 8));
            }
            else
            {
                gr.FillRectangle(Brushes.DarkBlue, ((x - 1) * this.iWidth) + 3, (y * this.iHeight) + 3, this.iWidth - 6, this.iHeight - 6);
                gr.DrawString(strName, fntName, Brushes.White, new RectangleF(((x - 1) * this.iWidth) + 4, (y * this.iHeight) + 4, this.iWidth - 8, this.iHeight - 8));
            }
            fntName.Dispose();
        }

        private void cmdFirst_Click(object sender, EventArgs e)
        {
            this.iPageNo = 0;
            this.lblPage.Text = "PAGE : " + string.Format("{0}", this.iPageNo + 1);
            this.InitButton(this.iPageNo);
        }

        private void cmdPrev_Click(object sender, EventArgs e)
        {
            // On the first page Prev only shows a message and does not redraw.
            if (this.iPageNo.Equals(0))
            {
                ClsLib.ShowMsgE("첫 페이지 입니다.");
            }
            else
            {
                this.iPageNo--;
                this.lblPage.Text = "PAGE : " + string.Format("{0}", this.iPageNo + 1);
                this.InitButton(this.iPageNo);
            }
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            this.iPageNo++;
            this.lblPage.Text = "PAGE : " + string.Format("{0}", this.iPageNo + 1);
            this.InitButton(this.iPageNo);
        }

        private void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the page-relative, row-major, one-based cell number under the pointer.
            int iCol = e.X / this.iWidth;
            int iRow = e.Y / this.iHeight;
            this.strCode = string.Format("{0}", (iCol + 1) + (iRow * ClsBox.COL_CNT));
        }

        private void picBox_MouseUp(object sender, MouseEventArgs e)
        {
            int iCol = e.X / this.iWidth;
            int iRow = e.Y / this.iHeight;
            // Only a release on the same cell becomes a choice; adding p*N makes it an absolute
            // box number before the form closes.
            if (this.strCode.Equals(string.Format("{0}", (iCol + 1) + (iRow * ClsBox.COL_CNT))))
            {
                this.strCode = string.Format("{0}", (this.iPageNo * (ClsBox.COL_CNT * ClsBox.ROW_CNT)) + int.Parse(this.strCode));
                this.Close();
            }
            else
            {
                this.strCode = "";     // 다른 박스에서 놓으면 고르지 않은 것
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Clearing strCode tells the caller that nothing was chosen.
            this.strCode = "";
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fixed 700 by 700 picture box sets the cell size, and its mouse handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBox = new PictureBox();
            this.cmdPrev = new Button();
            this.cmdNext = new Button();
            this.lblPage = new Label();
            this.cmdFirst = new Button();
            this.cmdExit = new Button();
            ((System.ComponentModel.ISupportInitialize) this.picBox).BeginInit();
            this.SuspendLayout();
            this.picBox.BackColor = SystemColors.ActiveCaption;
            this.picBox.Location = new Point(2, 37);
            this.picBox.Name = "picBox";
            this.picBox.Size = new Size(700, 700);
            this.picBox.TabIndex = 0;
            this.picBox.TabStop = false;
            this.picBox.MouseDown += new MouseEventHandler(this.picBox_MouseDown);
            this.picBox.MouseUp += new MouseEventHandler(this.picBox_MouseUp);
            this.cmdPrev.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cmdPrev.Location = new Point(353, 2);
            this.cmdPrev.Name = "cmdPrev";
            this.cmdPrev.Size = new Size(114, 35);
            this.cmdPrev.TabIndex = 1;
            this.cmdPrev.Text = "이전";
            this.cmdPrev.UseVisualStyleBackColor = true;
            this.cmdPrev.Click += new EventHandler(this.cmdPrev_Click);
            this.cmdNext.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cmdNext.Location = new Point(470, 2);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new Size(114, 35);
            this.cmdNext.TabIndex = 2;
            this.cmdNext.Text = "다음";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new EventHandler(this.cmdNext_Click);
            this.lblPage.AutoSize = true;
            this.lblPage.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.lblPage.Location = new Point(6, 11);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new Size(80, 16);
            this.lblPage.TabIndex = 3;
            this.lblPage.Text = "PAGE : 1";
            this.cmdFirst.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cmdFirst.Location = new Point(233, 2);
            this.cmdFirst.Name = "cmdFirst";
            this.cmdFirst.Size = new Size(114, 35);
            this.cmdFirst.TabIndex = 4;
            this.cmdFirst.Text = "처음";
            this.cmdFirst.UseVisualStyleBackColor = true;
            this.cmdFirst.Click += new EventHandler(this.cmdFirst_Click);
            this.cmdExit.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cmdExit.Location = new Point(588, 2);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(114, 35);
            this.cmdExit.TabIndex = 5;
            this.cmdExit.Text = "닫기";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(705, 740);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdFirst);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdPrev);
            this.Controls.Add(this.picBox);
            this.Name = "FrmSeekBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BOX 찾기";
            ((System.ComponentModel.ISupportInitialize) this.picBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
