/*
 * A picker window runs a SELECT that must return Code and CodeName columns and lists the rows in a
 * two-column ListView. The chosen code comes back through the public strCode field. The public
 * constructor passes the store query, and subclasses pass their own query, title and name-column
 * heading through the protected constructor. Double-clicking a row stores its code and closes the
 * form. The close button clears strCode and closes, so an empty strCode after ShowDialog means no
 * row was picked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProdMan
{
    public class FrmSeekStore : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvList;
        private ColumnHeader colCode;
        private ColumnHeader colName;
        private Button cmdExit;
        public string strCode = "";

        public FrmSeekStore() : this("SELECT StoreID AS Code, StoreName AS CodeName FROM Stores ORDER BY StoreID", "점포 찾기", "점포명")
        {
        }

        protected FrmSeekStore(string strSQL, string strTitle, string strNameTitle)
        {
            // This has to run first, because colName and lvList are created in InitializeComponent
            // and would still be null for the next two lines.
            this.InitializeComponent();
            this.Text = strTitle;
            this.colName.Text = strNameTitle;
            this.InitList(strSQL);
        }

        // 코드 목록
        private void InitList(string strSQL)
        {
            DataSet dsData = new DataSet();
            this.lvList.Items.Clear();
            // If the query fails, the list stays empty and strCode can only end up as "".
            if (ClsDataBase.DataSelectNoneMsg(strSQL, ref dsData) == true)
            {
                for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                {
                    this.lvList.Items.Add(new ListViewItem(new string[] { dsData.Tables[0].Rows[i]["Code"].ToString(), dsData.Tables[0].Rows[i]["CodeName"].ToString() }));
                }
            }
            dsData.Clear();
            dsData.Dispose();
        }

        private void lvList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click that lands on no selected row does nothing, and the form stays open.
            if (this.lvList.SelectedItems.Count > 0)
            {
                this.strCode = this.lvList.SelectedItems[0].Text;
                this.Close();
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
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

        private void InitializeComponent()
        {
            this.lvList = new ListView();
            this.colCode = new ColumnHeader();
            this.colName = new ColumnHeader();
            this.cmdExit = new Button();
            this.SuspendLayout();
            this.lvList.Columns.AddRange(new ColumnHeader[] { this.colCode, this.colName });
            this.lvList.Font = new Font("굴림체", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Location = new Point(2, 37);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new Size(400, 450);
            this.lvList.TabIndex = 0;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = View.Details;
            this.lvList.DoubleClick += new EventHandler(this.lvList_DoubleClick);
            this.colCode.Text = "코드";
            this.colCode.Width = 80;
            this.colName.Width = 300;
            this.cmdExit.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cmdExit.Location = new Point(286, 2);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(114, 35);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Text = "닫기";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 480);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.lvList);
            this.Name = "FrmSeekStore";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
