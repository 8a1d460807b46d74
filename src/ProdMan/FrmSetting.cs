/*
 * Master maintenance dialog with four tabs: stores, in/out types, box layout and label formats.
 * The store, type and format tabs load their table into a ListView. Clicking a row copies its
 * cells into the edit fields. Saving deletes the row by key and inserts it again, and both save
 * and delete reload the list afterwards. On the format tab, 33 input controls are matched by
 * position to strFormatCol and to lvFormat columns 1 to 33. Saving the box layout also refreshes
 * the shared ClsBox counts.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProdMan
{
    /// <summary>
    /// 마스터 관리 (점포, 유형, 박스 설정, 라벨 양식)
    /// </summary>
    public class FrmSetting : System.Windows.Forms.Form
    {

#region UI 코드
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases components only on explicit disposal; the base call then disposes the form and
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the four tab pages are built and resumed at the end. The
        /// lvFormat columns are added by text, so their order must stay in step with ctlFormat and
        /// strFormatCol.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMaster = new System.Windows.Forms.TabControl();
            this.tabStore = new System.Windows.Forms.TabPage();
            this.tabInOut = new System.Windows.Forms.TabPage();
            this.tabBox = new System.Windows.Forms.TabPage();
            this.tabFormat = new System.Windows.Forms.TabPage();
            this.lvStore = new System.Windows.Forms.ListView();
            this.colStoreID = new System.Windows.Forms.ColumnHeader();
            this.colStoreName = new System.Windows.Forms.ColumnHeader();
            this.lblStoreID = new System.Windows.Forms.Label();
            this.txtStoreID = new System.Windows.Forms.TextBox();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.txtStoreName = new System.Windows.Forms.TextBox();
            this.cmdStoreSave = new System.Windows.Forms.Button();
            this.cmdStoreDelete = new System.Windows.Forms.Button();
            this.lvInOut = new System.Windows.Forms.ListView();
            this.colInOutID = new System.Windows.Forms.ColumnHeader();
            this.colInOutName = new System.Windows.Forms.ColumnHeader();
            this.colInOutDiv = new System.Windows.Forms.ColumnHeader();
            this.lblInOutID = new System.Windows.Forms.Label();
            this.txtInOutID = new System.Windows.Forms.TextBox();
            this.lblInOutName = new System.Windows.Forms.Label();
            this.txtInOutName = new System.Windows.Forms.TextBox();
            this.chkInOutDiv = new System.Windows.Forms.CheckBox();
            this.cmdInOutSave = new System.Windows.Forms.Button();
            this.cmdInOutDelete = new System.Windows.Forms.Button();
            this.lblColCnt = new System.Windows.Forms.Label();
            this.txtColCnt = new System.Windows.Forms.TextBox();
            this.lblRowCnt = new System.Windows.Forms.Label();
            this.txtRowCnt = new System.Windows.Forms.TextBox();
            this.lblPageCnt = new System.Windows.Forms.Label();
            this.txtPageCnt = new System.Windows.Forms.TextBox();
            this.cmdBoxSave = new System.Windows.Forms.Button();
            this.lvFormat = new System.Windows.Forms.ListView();
            this.lblFormatNo = new System.Windows.Forms.Label();
            this.txtFormatNo = new System.Windows.Forms.TextBox();
            this.lblFormatName = new System.Windows.Forms.Label();
            this.txtFormatName = new System.Windows.Forms.TextBox();
            this.lblPrintName = new System.Windows.Forms.Label();
            this.txtPrintName = new System.Windows.Forms.TextBox();
            this.lblPaperXS = new System.Windows.Forms.Label();
            this.txtPaperXS = new System.Windows.Forms.TextBox();
            this.lblPaperYS = new System.Windows.Forms.Label();
            this.txtPaperYS = new System.Windows.Forms.TextBox();
            this.lblPaperXE = new System.Windows.Forms.Label();
            this.txtPaperXE = new System.Windows.Forms.TextBox();
            this.lblPaperYE = new System.Windows.Forms.Label();
            this.txtPaperYE = new System.Windows.Forms.TextBox();
            this.lblPaperGap = new System.Windows.Forms.Label();
            this.txtPaperGap = new System.Windows.Forms.TextBox();
            this.lblHeaderX = new System.Windows.Forms.Label();
            this.txtHeaderX = new System.Windows.Forms.TextBox();
            this.lblHeaderY = new System.Windows.Forms.Label();
            this.txtHeaderY = new System.Windows.Forms.TextBox();
            this.lblHeaderF = new System.Windows.Forms.Label();
            this.cboHeaderF = new System.Windows.Forms.ComboBox();
            this.lblHeaderM = new System.Windows.Forms.Label();
            this.cboHeaderM = new System.Windows.Forms.ComboBox();
            this.lblHeaderR = new System.Windows.Forms.Label();
            this.cboHeaderR = new System.Windows.Forms.ComboBox();
            this.lblListXS = new System.Windows.Forms.Label();
            this.txtListXS = new System.Windows.Forms.TextBox();
            this.lblListM = new System.Windows.Forms.Label();
            this.cboListM = new System.Windows.Forms.ComboBox();
            this.lblListR = new System.Windows.Forms.Label();
            this.cboListR = new System.Windows.Forms.ComboBox();
            this.lblListCount = new System.Windows.Forms.Label();
            this.txtListCount = new System.Windows.Forms.TextBox();
            this.lblListHeight = new System.Windows.Forms.Label();
            this.txtListHeight = new System.Windows.Forms.TextBox();
            this.lblList1Y = new System.Windows.Forms.Label();
            this.txtList1Y = new System.Windows.Forms.TextBox();
            this.lblList1F = new System.Windows.Forms.Label();
            this.cboList1F = new System.Windows.Forms.ComboBox();
            this.lblList2Y = new System.Windows.Forms.Label();
            this.txtList2Y = new System.Windows.Forms.TextBox();
            this.lblList2F = new System.Windows.Forms.Label();
            this.cboList2F = new System.Windows.Forms.ComboBox();
            this.lblList3Y = new System.Windows.Forms.Label();
            this.txtList3Y = new System.Windows.Forms.TextBox();
            this.lblList3F = new System.Windows.Forms.Label();
            this.cboList3F = new System.Windows.Forms.ComboBox();
            this.lblBottomF = new System.Windows.Forms.Label();
            this.cboBottomF = new System.Windows.Forms.ComboBox();
            this.lblBottomM = new System.Windows.Forms.Label();
            this.cboBottomM = new System.Windows.Forms.ComboBox();
            this.lblBottomR = new System.Windows.Forms.Label();
            this.cboBottomR = new System.Windows.Forms.ComboBox();
            this.lblDateX = new System.Windows.Forms.Label();
            this.txtDateX = new System.Windows.Forms.TextBox();
            this.lblDateY = new System.Windows.Forms.Label();
            this.txtDateY = new System.Windows.Forms.TextBox();
            this.lblTotalX = new System.Windows.Forms.Label();
            this.txtTotalX = new System.Windows.Forms.TextBox();
            this.lblTotalY = new System.Windows.Forms.Label();
            this.txtTotalY = new System.Windows.Forms.TextBox();
            this.lblBoxX = new System.Windows.Forms.Label();
            this.txtBoxX = new System.Windows.Forms.TextBox();
            this.lblBoxY = new System.Windows.Forms.Label();
            this.txtBoxY = new System.Windows.Forms.TextBox();
            this.cmdFormatSave = new System.Windows.Forms.Button();
            this.cmdFormatDelete = new System.Windows.Forms.Button();
            this.cmdFormatUse = new System.Windows.Forms.Button();
            this.cmdEnd = new System.Windows.Forms.Button();
            this.tabMaster.SuspendLayout();
            this.tabStore.SuspendLayout();
            this.tabInOut.SuspendLayout();
            this.tabBox.SuspendLayout();
            this.tabFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMaster
            // 
            this.tabMaster.Controls.Add(this.tabStore);
            this.tabMaster.Controls.Add(this.tabInOut);
            this.tabMaster.Controls.Add(this.tabBox);
            this.tabMaster.Controls.Add(this.tabFormat);
            this.tabMaster.Location = new System.Drawing.Point(7, 7);
            this.tabMaster.Name = "tabMaster";
            this.tabMaster.SelectedIndex = 0;
            this.tabMaster.Size = new System.Drawing.Size(874, 545);
            this.tabMaster.TabIndex = 0;
            // 
            // tabStore
            // 
            this.tabStore.Controls.Add(this.lvStore);
            this.tabStore.Controls.Add(this.lblStoreID);
            this.tabStore.Controls.Add(this.txtStoreID);
            this.tabStore.Controls.Add(this.lblStoreName);
            this.tabStore.Controls.Add(this.txtStoreName);
            this.tabStore.Controls.Add(this.cmdStoreSave);
            this.tabStore.Controls.Add(this.cmdStoreDelete);
            this.tabStore.Location = new System.Drawing.Point(4, 22);
            this.tabStore.Name = "tabStore";
            this.tabStore.Size = new System.Drawing.Size(866, 519);
            this.tabStore.TabIndex = 0;
            this.tabStore.Text = "점포";
            this.tabStore.UseVisualStyleBackColor = true;
            // 
            // lvStore
            // 
            this.lvStore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStoreID,
            this.colStoreName});
            this.lvStore.FullRowSelect = true;
            this.lvStore.GridLines = true;
            this.lvStore.HideSelection = false;
            this.lvStore.Location = new System.Drawing.Point(6, 6);
            this.lvStore.MultiSelect = false;
            this.lvStore.Name = "lvStore";
            this.lvStore.Size = new System.Drawing.Size(420, 505);
            this.lvStore.TabIndex = 0;
            this.lvStore.UseCompatibleStateImageBehavior = false;
            this.lvStore.View = System.Windows.Forms.View.Details;
            this.lvStore.Click += new System.EventHandler(this.lvStore_Click);
            // 
            // colStoreID
            // 
            this.colStoreID.Text = "코드";
            this.colStoreID.Width = 80;
            // 
            // colStoreName
            // 
            this.colStoreName.Text = "점포명";
            this.colStoreName.Width = 300;
            // 
            // lblStoreID
            // 
            this.lblStoreID.AutoSize = true;
            this.lblStoreID.Location = new System.Drawing.Point(440, 14);
            this.lblStoreID.Name = "lblStoreID";
            this.lblStoreID.Text = "코드";
            // 
            // txtStoreID
            // 
            this.txtStoreID.Location = new System.Drawing.Point(510, 10);
            this.txtStoreID.MaxLength = 4;
            this.txtStoreID.Name = "txtStoreID";
            this.txtStoreID.Size = new System.Drawing.Size(80, 21);
            this.txtStoreID.TabIndex = 1;
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Location = new System.Drawing.Point(440, 42);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Text = "점포명";
            // 
            // txtStoreName
            // 
            this.txtStoreName.Location = new System.Drawing.Point(510, 38);
            this.txtStoreName.MaxLength = 50;
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.Size = new System.Drawing.Size(250, 21);
            this.txtStoreName.TabIndex = 2;
            // 
            // cmdStoreSave
            // 
            this.cmdStoreSave.Location = new System.Drawing.Point(510, 70);
            this.cmdStoreSave.Name = "cmdStoreSave";
            this.cmdStoreSave.Size = new System.Drawing.Size(85, 30);
            this.cmdStoreSave.TabIndex = 3;
            this.cmdStoreSave.Text = "저장";
            this.cmdStoreSave.UseVisualStyleBackColor = true;
            this.cmdStoreSave.Click += new System.EventHandler(this.cmdStoreSave_Click);
            // 
            // cmdStoreDelete
            // 
            this.cmdStoreDelete.Location = new System.Drawing.Point(601, 70);
            this.cmdStoreDelete.Name = "cmdStoreDelete";
            this.cmdStoreDelete.Size = new System.Drawing.Size(85, 30);
            this.cmdStoreDelete.TabIndex = 4;
            this.cmdStoreDelete.Text = "삭제";
            this.cmdStoreDelete.UseVisualStyleBackColor = true;
            this.cmdStoreDelete.Click += new System.EventHandler(this.cmdStoreDelete_Click);
            // 
            // tabInOut
            // 
            this.tabInOut.Controls.Add(this.lvInOut);
            this.tabInOut.Controls.Add(this.lblInOutID);
            this.tabInOut.Controls.Add(this.txtInOutID);
            this.tabInOut.Controls.Add(this.lblInOutName);
            this.tabInOut.Controls.Add(this.txtInOutName);
            this.tabInOut.Controls.Add(this.chkInOutDiv);
            this.tabInOut.Controls.Add(this.cmdInOutSave);
            this.tabInOut.Controls.Add(this.cmdInOutDelete);
            this.tabInOut.Location = new System.Drawing.Point(4, 22);
            this.tabInOut.Name = "tabInOut";
            this.tabInOut.Size = new System.Drawing.Size(866, 519);
            this.tabInOut.TabIndex = 1;
            this.tabInOut.Text = "유형";
            this.tabInOut.UseVisualStyleBackColor = true;
            // 
            // lvInOut
            // 
            this.lvInOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colInOutID,
            this.colInOutName,
            this.colInOutDiv});
            this.lvInOut.FullRowSelect = true;
            this.lvInOut.GridLines = true;
            this.lvInOut.HideSelection = false;
            this.lvInOut.Location = new System.Drawing.Point(6, 6);
            this.lvInOut.MultiSelect = false;
            this.lvInOut.Name = "lvInOut";
            this.lvInOut.Size = new System.Drawing.Size(420, 505);
            this.lvInOut.TabIndex = 0;
            this.lvInOut.UseCompatibleStateImageBehavior = false;
            this.lvInOut.View = System.Windows.Forms.View.Details;
            this.lvInOut.Click += new System.EventHandler(this.lvInOut_Click);
            // 
            // colInOutID
            // 
            this.colInOutID.Text = "코드";
            this.colInOutID.Width = 60;
            // 
            // colInOutName
            // 
            this.colInOutName.Text = "유형명";
            this.colInOutName.Width = 250;
            // 
            // colInOutDiv
            // 
            this.colInOutDiv.Text = "운송장";
            this.colInOutDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colInOutDiv.Width = 70;
            // 
            // lblInOutID
            // 
            this.lblInOutID.AutoSize = true;
            this.lblInOutID.Location = new System.Drawing.Point(440, 14);
            this.lblInOutID.Name = "lblInOutID";
            this.lblInOutID.Text = "코드";
            // 
            // txtInOutID
            // 
            this.txtInOutID.Location = new System.Drawing.Point(510, 10);
            this.txtInOutID.MaxLength = 1;
            this.txtInOutID.Name = "txtInOutID";
            this.txtInOutID.Size = new System.Drawing.Size(40, 21);
            this.txtInOutID.TabIndex = 1;
            // 
            // lblInOutName
            // 
            this.lblInOutName.AutoSize = true;
            this.lblInOutName.Location = new System.Drawing.Point(440, 42);
            this.lblInOutName.Name = "lblInOutName";
            this.lblInOutName.Text = "유형명";
            // 
            // txtInOutName
            // 
            this.txtInOutName.Location = new System.Drawing.Point(510, 38);
            this.txtInOutName.MaxLength = 50;
            this.txtInOutName.Name = "txtInOutName";
            this.txtInOutName.Size = new System.Drawing.Size(250, 21);
            this.txtInOutName.TabIndex = 2;
            // 
            // chkInOutDiv
            // 
            this.chkInOutDiv.AutoSize = true;
            this.chkInOutDiv.Location = new System.Drawing.Point(510, 66);
            this.chkInOutDiv.Name = "chkInOutDiv";
            this.chkInOutDiv.TabIndex = 3;
            this.chkInOutDiv.Text = "운송장번호 필요";
            this.chkInOutDiv.UseVisualStyleBackColor = true;
            // 
            // cmdInOutSave
            // 
            this.cmdInOutSave.Location = new System.Drawing.Point(510, 94);
            this.cmdInOutSave.Name = "cmdInOutSave";
            this.cmdInOutSave.Size = new System.Drawing.Size(85, 30);
            this.cmdInOutSave.TabIndex = 4;
            this.cmdInOutSave.Text = "저장";
            this.cmdInOutSave.UseVisualStyleBackColor = true;
            this.cmdInOutSave.Click += new System.EventHandler(this.cmdInOutSave_Click);
            // 
            // cmdInOutDelete
            // 
            this.cmdInOutDelete.Location = new System.Drawing.Point(601, 94);
            this.cmdInOutDelete.Name = "cmdInOutDelete";
            this.cmdInOutDelete.Size = new System.Drawing.Size(85, 30);
            this.cmdInOutDelete.TabIndex = 5;
            this.cmdInOutDelete.Text = "삭제";
            this.cmdInOutDelete.UseVisualStyleBackColor = true;
            this.cmdInOutDelete.Click += new System.EventHandler(this.cmdInOutDelete_Click);
            // 
            // tabBox
            // 
            this.tabBox.Controls.Add(this.lblColCnt);
            this.tabBox.Controls.Add(this.txtColCnt);
            this.tabBox.Controls.Add(this.lblRowCnt);
            this.tabBox.Controls.Add(this.txtRowCnt);
            this.tabBox.Controls.Add(this.lblPageCnt);
            this.tabBox.Controls.Add(this.txtPageCnt);
            this.tabBox.Controls.Add(this.cmdBoxSave);
            this.tabBox.Location = new System.Drawing.Point(4, 22);
            this.tabBox.Name = "tabBox";
            this.tabBox.Size = new System.Drawing.Size(866, 519);
            this.tabBox.TabIndex = 2;
            this.tabBox.Text = "박스";
            this.tabBox.UseVisualStyleBackColor = true;
            // 
            // lblColCnt
            // 
            this.lblColCnt.AutoSize = true;
            this.lblColCnt.Location = new System.Drawing.Point(20, 24);
            this.lblColCnt.Name = "lblColCnt";
            this.lblColCnt.Text = "열 수";
            // 
            // txtColCnt
            // 
            this.txtColCnt.Location = new System.Drawing.Point(110, 20);
            this.txtColCnt.Name = "txtColCnt";
            this.txtColCnt.Size = new System.Drawing.Size(80, 21);
            this.txtColCnt.TabIndex = 0;
            this.txtColCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowCnt
            // 
            this.lblRowCnt.AutoSize = true;
            this.lblRowCnt.Location = new System.Drawing.Point(20, 52);
            this.lblRowCnt.Name = "lblRowCnt";
            this.lblRowCnt.Text = "행 수";
            // 
            // txtRowCnt
            // 
            this.txtRowCnt.Location = new System.Drawing.Point(110, 48);
            this.txtRowCnt.Name = "txtRowCnt";
            this.txtRowCnt.Size = new System.Drawing.Size(80, 21);
            this.txtRowCnt.TabIndex = 1;
            this.txtRowCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPageCnt
            // 
            this.lblPageCnt.AutoSize = true;
            this.lblPageCnt.Location = new System.Drawing.Point(20, 80);
            this.lblPageCnt.Name = "lblPageCnt";
            this.lblPageCnt.Text = "페이지 수";
            // 
            // txtPageCnt
            // 
            this.txtPageCnt.Location = new System.Drawing.Point(110, 76);
            this.txtPageCnt.Name = "txtPageCnt";
            this.txtPageCnt.Size = new System.Drawing.Size(80, 21);
            this.txtPageCnt.TabIndex = 2;
            this.txtPageCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdBoxSave
            // 
            this.cmdBoxSave.Location = new System.Drawing.Point(110, 108);
            this.cmdBoxSave.Name = "cmdBoxSave";
            this.cmdBoxSave.Size = new System.Drawing.Size(85, 30);
            this.cmdBoxSave.TabIndex = 3;
            this.cmdBoxSave.Text = "저장";
            this.cmdBoxSave.UseVisualStyleBackColor = true;
            this.cmdBoxSave.Click += new System.EventHandler(this.cmdBoxSave_Click);
            // 
            // tabFormat
            // 
            this.tabFormat.Controls.Add(this.lvFormat);
            this.tabFormat.Controls.Add(this.lblFormatNo);
            this.tabFormat.Controls.Add(this.txtFormatNo);
            this.tabFormat.Controls.Add(this.lblFormatName);
            this.tabFormat.Controls.Add(this.txtFormatName);
            this.tabFormat.Controls.Add(this.lblPrintName);
            this.tabFormat.Controls.Add(this.txtPrintName);
            this.tabFormat.Controls.Add(this.lblPaperXS);
            this.tabFormat.Controls.Add(this.txtPaperXS);
            this.tabFormat.Controls.Add(this.lblPaperYS);
            this.tabFormat.Controls.Add(this.txtPaperYS);
            this.tabFormat.Controls.Add(this.lblPaperXE);
            this.tabFormat.Controls.Add(this.txtPaperXE);
            this.tabFormat.Controls.Add(this.lblPaperYE);
            this.tabFormat.Controls.Add(this.txtPaperYE);
            this.tabFormat.Controls.Add(this.lblPaperGap);
            this.tabFormat.Controls.Add(this.txtPaperGap);
            this.tabFormat.Controls.Add(this.lblHeaderX);
            this.tabFormat.Controls.Add(this.txtHeaderX);
            this.tabFormat.Controls.Add(this.lblHeaderY);
            this.tabFormat.Controls.Add(this.txtHeaderY);
            this.tabFormat.Controls.Add(this.lblHeaderF);
            this.tabFormat.Controls.Add(this.cboHeaderF);
            this.tabFormat.Controls.Add(this.lblHeaderM);
            this.tabFormat.Controls.Add(this.cboHeaderM);
            this.tabFormat.Controls.Add(this.lblHeaderR);
            this.tabFormat.Controls.Add(this.cboHeaderR);
            this.tabFormat.Controls.Add(this.lblListXS);
            this.tabFormat.Controls.Add(this.txtListXS);
            this.tabFormat.Controls.Add(this.lblListM);
            this.tabFormat.Controls.Add(this.cboListM);
            this.tabFormat.Controls.Add(this.lblListR);
            this.tabFormat.Controls.Add(this.cboListR);
            this.tabFormat.Controls.Add(this.lblListCount);
            this.tabFormat.Controls.Add(this.txtListCount);
            this.tabFormat.Controls.Add(this.lblListHeight);
            this.tabFormat.Controls.Add(this.txtListHeight);
            this.tabFormat.Controls.Add(this.lblList1Y);
            this.tabFormat.Controls.Add(this.txtList1Y);
            this.tabFormat.Controls.Add(this.lblList1F);
            this.tabFormat.Controls.Add(this.cboList1F);
            this.tabFormat.Controls.Add(this.lblList2Y);
            this.tabFormat.Controls.Add(this.txtList2Y);
            this.tabFormat.Controls.Add(this.lblList2F);
            this.tabFormat.Controls.Add(this.cboList2F);
            this.tabFormat.Controls.Add(this.lblList3Y);
            this.tabFormat.Controls.Add(this.txtList3Y);
            this.tabFormat.Controls.Add(this.lblList3F);
            this.tabFormat.Controls.Add(this.cboList3F);
            this.tabFormat.Controls.Add(this.lblBottomF);
            this.tabFormat.Controls.Add(this.cboBottomF);
            this.tabFormat.Controls.Add(this.lblBottomM);
            this.tabFormat.Controls.Add(this.cboBottomM);
            this.tabFormat.Controls.Add(this.lblBottomR);
            this.tabFormat.Controls.Add(this.cboBottomR);
            this.tabFormat.Controls.Add(this.lblDateX);
            this.tabFormat.Controls.Add(this.txtDateX);
            this.tabFormat.Controls.Add(this.lblDateY);
            this.tabFormat.Controls.Add(this.txtDateY);
            this.tabFormat.Controls.Add(this.lblTotalX);
            this.tabFormat.Controls.Add(this.txtTotalX);
            this.tabFormat.Controls.Add(this.lblTotalY);
            this.tabFormat.Controls.Add(this.txtTotalY);
            this.tabFormat.Controls.Add(this.lblBoxX);
            this.tabFormat.Controls.Add(this.txtBoxX);
            this.tabFormat.Controls.Add(this.lblBoxY);
            this.tabFormat.Controls.Add(this.txtBoxY);
            this.tabFormat.Controls.Add(this.cmdFormatSave);
            this.tabFormat.Controls.Add(this.cmdFormatDelete);
            this.tabFormat.Controls.Add(this.cmdFormatUse);
            this.tabFormat.Location = new System.Drawing.Point(4, 22);
            this.tabFormat.Name = "tabFormat";
            this.tabFormat.Size = new System.Drawing.Size(866, 519);
            this.tabFormat.TabIndex = 3;
            this.tabFormat.Text = "라벨";
            this.tabFormat.UseVisualStyleBackColor = true;
            // 
            // lvFormat (FormatSetting.InitSetting(ListView) 가 채우는 35 열)
            // 
            this.lvFormat.Columns.Add("No", 40);
            this.lvFormat.Columns.Add("양식번호", 70);
            this.lvFormat.Columns.Add("양식명", 70);
            this.lvFormat.Columns.Add("프린터명", 70);
            this.lvFormat.Columns.Add("용지X시작", 70);
            this.lvFormat.Columns.Add("용지Y시작", 70);
            this.lvFormat.Columns.Add("용지X끝", 70);
            this.lvFormat.Columns.Add("용지Y끝", 70);
            this.lvFormat.Columns.Add("용지간격", 70);
            this.lvFormat.Columns.Add("헤더X", 70);
            this.lvFormat.Columns.Add("헤더Y", 70);
            this.lvFormat.Columns.Add("헤더글꼴", 70);
            this.lvFormat.Columns.Add("헤더배율", 70);
            this.lvFormat.Columns.Add("헤더회전", 70);
            this.lvFormat.Columns.Add("목록X", 70);
            this.lvFormat.Columns.Add("목록배율", 70);
            this.lvFormat.Columns.Add("목록회전", 70);
            this.lvFormat.Columns.Add("목록수", 70);
            this.lvFormat.Columns.Add("목록높이", 70);
            this.lvFormat.Columns.Add("목록1Y", 70);
            this.lvFormat.Columns.Add("목록1글꼴", 70);
            this.lvFormat.Columns.Add("목록2Y", 70);
            this.lvFormat.Columns.Add("목록2글꼴", 70);
            this.lvFormat.Columns.Add("목록3Y", 70);
            this.lvFormat.Columns.Add("목록3글꼴", 70);
            this.lvFormat.Columns.Add("하단글꼴", 70);
            this.lvFormat.Columns.Add("하단배율", 70);
            this.lvFormat.Columns.Add("하단회전", 70);
            this.lvFormat.Columns.Add("일자X", 70);
            this.lvFormat.Columns.Add("일자Y", 70);
            this.lvFormat.Columns.Add("합계X", 70);
            this.lvFormat.Columns.Add("합계Y", 70);
            this.lvFormat.Columns.Add("박스X", 70);
            this.lvFormat.Columns.Add("박스Y", 70);
            this.lvFormat.Columns.Add("사용", 40);
            this.lvFormat.FullRowSelect = true;
            this.lvFormat.GridLines = true;
            this.lvFormat.HideSelection = false;
            this.lvFormat.Location = new System.Drawing.Point(6, 6);
            this.lvFormat.MultiSelect = false;
            this.lvFormat.Name = "lvFormat";
            this.lvFormat.Size = new System.Drawing.Size(852, 200);
            this.lvFormat.TabIndex = 0;
            this.lvFormat.UseCompatibleStateImageBehavior = false;
            this.lvFormat.View = System.Windows.Forms.View.Details;
            this.lvFormat.Click += new System.EventHandler(this.lvFormat_Click);
            // 
            // 양식 입력항목 (열 순서대로 한 줄에 4 개)
            // 
            // lblFormatNo, txtFormatNo
            this.lblFormatNo.AutoSize = true;
            this.lblFormatNo.Location = new System.Drawing.Point(8, 222);
            this.lblFormatNo.Name = "lblFormatNo";
            this.lblFormatNo.Text = "양식번호";
            this.txtFormatNo.Location = new System.Drawing.Point(88, 218);
            this.txtFormatNo.Name = "txtFormatNo";
            this.txtFormatNo.Size = new System.Drawing.Size(120, 20);
            this.txtFormatNo.TabIndex = 1;
            // lblFormatName, txtFormatName
            this.lblFormatName.AutoSize = true;
            this.lblFormatName.Location = new System.Drawing.Point(220, 222);
            this.lblFormatName.Name = "lblFormatName";
            this.lblFormatName.Text = "양식명";
            this.txtFormatName.Location = new System.Drawing.Point(300, 218);
            this.txtFormatName.Name = "txtFormatName";
            this.txtFormatName.Size = new System.Drawing.Size(120, 20);
            this.txtFormatName.TabIndex = 2;
            // lblPrintName, txtPrintName
            this.lblPrintName.AutoSize = true;
            this.lblPrintName.Location = new System.Drawing.Point(432, 222);
            this.lblPrintName.Name = "lblPrintName";
            this.lblPrintName.Text = "프린터명";
            this.txtPrintName.Location = new System.Drawing.Point(512, 218);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.Size = new System.Drawing.Size(120, 20);
            this.txtPrintName.TabIndex = 3;
            // lblPaperXS, txtPaperXS
            this.lblPaperXS.AutoSize = true;
            this.lblPaperXS.Location = new System.Drawing.Point(644, 222);
            this.lblPaperXS.Name = "lblPaperXS";
            this.lblPaperXS.Text = "용지X시작";
            this.txtPaperXS.Location = new System.Drawing.Point(724, 218);
            this.txtPaperXS.Name = "txtPaperXS";
            this.txtPaperXS.Size = new System.Drawing.Size(120, 20);
            this.txtPaperXS.TabIndex = 4;
            // lblPaperYS, txtPaperYS
            this.lblPaperYS.AutoSize = true;
            this.lblPaperYS.Location = new System.Drawing.Point(8, 250);
            this.lblPaperYS.Name = "lblPaperYS";
            this.lblPaperYS.Text = "용지Y시작";
            this.txtPaperYS.Location = new System.Drawing.Point(88, 246);
            this.txtPaperYS.Name = "txtPaperYS";
            this.txtPaperYS.Size = new System.Drawing.Size(120, 20);
            this.txtPaperYS.TabIndex = 5;
            // lblPaperXE, txtPaperXE
            this.lblPaperXE.AutoSize = true;
            this.lblPaperXE.Location = new System.Drawing.Point(220, 250);
            this.lblPaperXE.Name = "lblPaperXE";
            this.lblPaperXE.Text = "용지X끝";
            this.txtPaperXE.Location = new System.Drawing.Point(300, 246);
            this.txtPaperXE.Name = "txtPaperXE";
            this.txtPaperXE.Size = new System.Drawing.Size(120, 20);
            this.txtPaperXE.TabIndex = 6;
            // lblPaperYE, txtPaperYE
            this.lblPaperYE.AutoSize = true;
            this.lblPaperYE.Location = new System.Drawing.Point(432, 250);
            this.lblPaperYE.Name = "lblPaperYE";
            this.lblPaperYE.Text = "용지Y끝";
            this.txtPaperYE.Location = new System.Drawing.Point(512, 246);
            this.txtPaperYE.Name = "txtPaperYE";
            this.txtPaperYE.Size = new System.Drawing.Size(120, 20);
            this.txtPaperYE.TabIndex = 7;
            // lblPaperGap, txtPaperGap
            this.lblPaperGap.AutoSize = true;
            this.lblPaperGap.Location = new System.Drawing.Point(644, 250);
            this.lblPaperGap.Name = "lblPaperGap";
            this.lblPaperGap.Text = "용지간격";
            this.txtPaperGap.Location = new System.Drawing.Point(724, 246);
            this.txtPaperGap.Name = "txtPaperGap";
            this.txtPaperGap.Size = new System.Drawing.Size(120, 20);
            this.txtPaperGap.TabIndex = 8;
            // lblHeaderX, txtHeaderX
            this.lblHeaderX.AutoSize = true;
            this.lblHeaderX.Location = new System.Drawing.Point(8, 278);
            this.lblHeaderX.Name = "lblHeaderX";
            this.lblHeaderX.Text = "헤더X";
            this.txtHeaderX.Location = new System.Drawing.Point(88, 274);
            this.txtHeaderX.Name = "txtHeaderX";
            this.txtHeaderX.Size = new System.Drawing.Size(120, 20);
            this.txtHeaderX.TabIndex = 9;
            // lblHeaderY, txtHeaderY
            this.lblHeaderY.AutoSize = true;
            this.lblHeaderY.Location = new System.Drawing.Point(220, 278);
            this.lblHeaderY.Name = "lblHeaderY";
            this.lblHeaderY.Text = "헤더Y";
            this.txtHeaderY.Location = new System.Drawing.Point(300, 274);
            this.txtHeaderY.Name = "txtHeaderY";
            this.txtHeaderY.Size = new System.Drawing.Size(120, 20);
            this.txtHeaderY.TabIndex = 10;
            // lblHeaderF, cboHeaderF
            this.lblHeaderF.AutoSize = true;
            this.lblHeaderF.Location = new System.Drawing.Point(432, 278);
            this.lblHeaderF.Name = "lblHeaderF";
            this.lblHeaderF.Text = "헤더글꼴";
            this.cboHeaderF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeaderF.Location = new System.Drawing.Point(512, 274);
            this.cboHeaderF.Name = "cboHeaderF";
            this.cboHeaderF.Size = new System.Drawing.Size(120, 20);
            this.cboHeaderF.TabIndex = 11;
            // lblHeaderM, cboHeaderM
            this.lblHeaderM.AutoSize = true;
            this.lblHeaderM.Location = new System.Drawing.Point(644, 278);
            this.lblHeaderM.Name = "lblHeaderM";
            this.lblHeaderM.Text = "헤더배율";
            this.cboHeaderM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeaderM.Location = new System.Drawing.Point(724, 274);
            this.cboHeaderM.Name = "cboHeaderM";
            this.cboHeaderM.Size = new System.Drawing.Size(120, 20);
            this.cboHeaderM.TabIndex = 12;
            // lblHeaderR, cboHeaderR
            this.lblHeaderR.AutoSize = true;
            this.lblHeaderR.Location = new System.Drawing.Point(8, 306);
            this.lblHeaderR.Name = "lblHeaderR";
            this.lblHeaderR.Text = "헤더회전";
            this.cboHeaderR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeaderR.Location = new System.Drawing.Point(88, 302);
            this.cboHeaderR.Name = "cboHeaderR";
            this.cboHeaderR.Size = new System.Drawing.Size(120, 20);
            this.cboHeaderR.TabIndex = 13;
            // lblListXS, txtListXS
            this.lblListXS.AutoSize = true;
            this.lblListXS.Location = new System.Drawing.Point(220, 306);
            this.lblListXS.Name = "lblListXS";
            this.lblListXS.Text = "목록X";
            this.txtListXS.Location = new System.Drawing.Point(300, 302);
            this.txtListXS.Name = "txtListXS";
            this.txtListXS.Size = new System.Drawing.Size(120, 20);
            this.txtListXS.TabIndex = 14;
            // lblListM, cboListM
            this.lblListM.AutoSize = true;
            this.lblListM.Location = new System.Drawing.Point(432, 306);
            this.lblListM.Name = "lblListM";
            this.lblListM.Text = "목록배율";
            this.cboListM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListM.Location = new System.Drawing.Point(512, 302);
            this.cboListM.Name = "cboListM";
            this.cboListM.Size = new System.Drawing.Size(120, 20);
            this.cboListM.TabIndex = 15;
            // lblListR, cboListR
            this.lblListR.AutoSize = true;
            this.lblListR.Location = new System.Drawing.Point(644, 306);
            this.lblListR.Name = "lblListR";
            this.lblListR.Text = "목록회전";
            this.cboListR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListR.Location = new System.Drawing.Point(724, 302);
            this.cboListR.Name = "cboListR";
            this.cboListR.Size = new System.Drawing.Size(120, 20);
            this.cboListR.TabIndex = 16;
            // lblListCount, txtListCount
            this.lblListCount.AutoSize = true;
            this.lblListCount.Location = new System.Drawing.Point(8, 334);
            this.lblListCount.Name = "lblListCount";
            this.lblListCount.Text = "목록수";
            this.txtListCount.Location = new System.Drawing.Point(88, 330);
            this.txtListCount.Name = "txtListCount";
            this.txtListCount.Size = new System.Drawing.Size(120, 20);
            this.txtListCount.TabIndex = 17;
            // lblListHeight, txtListHeight
            this.lblListHeight.AutoSize = true;
            this.lblListHeight.Location = new System.Drawing.Point(220, 334);
            this.lblListHeight.Name = "lblListHeight";
            this.lblListHeight.Text = "목록높이";
            this.txtListHeight.Location = new System.Drawing.Point(300, 330);
            this.txtListHeight.Name = "txtListHeight";
            this.txtListHeight.Size = new System.Drawing.Size(120, 20);
            this.txtListHeight.TabIndex = 18;
            // lblList1Y, txtList1Y
            this.lblList1Y.AutoSize = true;
            this.lblList1Y.Location = new System.Drawing.Point(432, 334);
            this.lblList1Y.Name = "lblList1Y";
            this.lblList1Y.Text = "목록1Y";
            this.txtList1Y.Location = new System.Drawing.Point(512, 330);
            this.txtList1Y.Name = "txtList1Y";
            this.txtList1Y.Size = new System.Drawing.Size(120, 20);
            this.txtList1Y.TabIndex = 19;
            // lblList1F, cboList1F
            this.lblList1F.AutoSize = true;
            this.lblList1F.Location = new System.Drawing.Point(644, 334);
            this.lblList1F.Name = "lblList1F";
            this.lblList1F.Text = "목록1글꼴";
            this.cboList1F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboList1F.Location = new System.Drawing.Point(724, 330);
            this.cboList1F.Name = "cboList1F";
            this.cboList1F.Size = new System.Drawing.Size(120, 20);
            this.cboList1F.TabIndex = 20;
            // lblList2Y, txtList2Y
            this.lblList2Y.AutoSize = true;
            this.lblList2Y.Location = new System.Drawing.Point(8, 362);
            this.lblList2Y.Name = "lblList2Y";
            this.lblList2Y.Text = "목록2Y";
            this.txtList2Y.Location = new System.Drawing.Point(88, 358);
            this.txtList2Y.Name = "txtList2Y";
            this.txtList2Y.Size = new System.Drawing.Size(120, 20);
            this.txtList2Y.TabIndex = 21;
            // lblList2F, cboList2F
            this.lblList2F.AutoSize = true;
            this.lblList2F.Location = new System.Drawing.Point(220, 362);
            this.lblList2F.Name = "lblList2F";
            this.lblList2F.Text = "목록2글꼴";
            this.cboList2F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboList2F.Location = new System.Drawing.Point(300, 358);
            this.cboList2F.Name = "cboList2F";
            this.cboList2F.Size = new System.Drawing.Size(120, 20);
            this.cboList2F.TabIndex = 22;
            // lblList3Y, txtList3Y
            this.lblList3Y.AutoSize = true;
            this.lblList3Y.Location = new System.Drawing.Point(432, 362);
            this.lblList3Y.Name = "lblList3Y";
            this.lblList3Y.Text = "목록3Y";
            this.txtList3Y.Location = new System.Drawing.Point(512, 358);
            this.txtList3Y.Name = "txtList3Y";
            this.txtList3Y.Size = new System.Drawing.Size(120, 20);
            this.txtList3Y.TabIndex = 23;
            // lblList3F, cboList3F
            this.lblList3F.AutoSize = true;
            this.lblList3F.Location = new System.Drawing.Point(644, 362);
            this.lblList3F.Name = "lblList3F";
            this.lblList3F.Text = "목록3글꼴";
            this.cboList3F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboList3F.Location = new System.Drawing.Point(724, 358);
            this.cboList3F.Name = "cboList3F";
            this.cboList3F.Size = new System.Drawing.Size(120, 20);
            this.cboList3F.TabIndex = 24;
            // lblBottomF, cboBottomF
            this.lblBottomF.AutoSize = true;
            this.lblBottomF.Location = new System.Drawing.Point(8, 390);
            this.lblBottomF.Name = "lblBottomF";
            this.lblBottomF.Text = "하단글꼴";
            this.cboBottomF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBottomF.Location = new System.Drawing.Point(88, 386);
            this.cboBottomF.Name = "cboBottomF";
            this.cboBottomF.Size = new System.Drawing.Size(120, 20);
            this.cboBottomF.TabIndex = 25;
            // lblBottomM, cboBottomM
            this.lblBottomM.AutoSize = true;
            this.lblBottomM.Location = new System.Drawing.Point(220, 390);
            this.lblBottomM.Name = "lblBottomM";
            this.lblBottomM.Text = "하단배율";
            this.cboBottomM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBottomM.Location = new System.Drawing.Point(300, 386);
            this.cboBottomM.Name = "cboBottomM";
            this.cboBottomM.Size = new System.Drawing.Size(120, 20);
            this.cboBottomM.TabIndex = 26;
            // lblBottomR, cboBottomR
            this.lblBottomR.AutoSize = true;
            this.lblBottomR.Location = new System.Drawing.Point(432, 390);
            this.lblBottomR.Name = "lblBottomR";
            this.lblBottomR.Text = "하단회전";
            this.cboBottomR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBottomR.Location = new System.Drawing.Point(512, 386);
            this.cboBottomR.Name = "cboBottomR";
            this.cboBottomR.Size = new System.Drawing.Size(120, 20);
            this.cboBottomR.TabIndex = 27;
            // lblDateX, txtDateX
            this.lblDateX.AutoSize = true;
            this.lblDateX.Location = new System.Drawing.Point(644, 390);
            this.lblDateX.Name = "lblDateX";
            this.lblDateX.Text = "일자X";
            this.txtDateX.Location = new System.Drawing.Point(724, 386);
            this.txtDateX.Name = "txtDateX";
            this.txtDateX.Size = new System.Drawing.Size(120, 20);
            this.txtDateX.TabIndex = 28;
            // lblDateY, txtDateY
            this.lblDateY.AutoSize = true;
            this.lblDateY.Location = new System.Drawing.Point(8, 418);
            this.lblDateY.Name = "lblDateY";
            this.lblDateY.Text = "일자Y";
            this.txtDateY.Location = new System.Drawing.Point(88, 414);
            this.txtDateY.Name = "txtDateY";
            this.txtDateY.Size = new System.Drawing.Size(120, 20);
            this.txtDateY.TabIndex = 29;
            // lblTotalX, txtTotalX
            this.lblTotalX.AutoSize = true;
            this.lblTotalX.Location = new System.Drawing.Point(220, 418);
            this.lblTotalX.Name = "lblTotalX";
            this.lblTotalX.Text = "합계X";
            this.txtTotalX.Location = new System.Drawing.Point(300, 414);
            this.txtTotalX.Name = "txtTotalX";
            this.txtTotalX.Size = new System.Drawing.Size(120, 20);
            this.txtTotalX.TabIndex = 30;
            // lblTotalY, txtTotalY
            this.lblTotalY.AutoSize = true;
            this.lblTotalY.Location = new System.Drawing.Point(432, 418);
            this.lblTotalY.Name = "lblTotalY";
            this.lblTotalY.Text = "합계Y";
            this.txtTotalY.Location = new System.Drawing.Point(512, 414);
            this.txtTotalY.Name = "txtTotalY";
            this.txtTotalY.Size = new System.Drawing.Size(120, 20);
            this.txtTotalY.TabIndex = 31;
            // lblBoxX, txtBoxX
            this.lblBoxX.AutoSize = true;
            this.lblBoxX.Location = new System.Drawing.Point(644, 418);
            this.lblBoxX.Name = "lblBoxX";
            this.lblBoxX.Text = "박스X";
            this.txtBoxX.Location = new System.Drawing.Point(724, 414);
            this.txtBoxX.Name = "txtBoxX";
            this.txtBoxX.Size = new System.Drawing.Size(120, 20);
            this.txtBoxX.TabIndex = 32;
            // lblBoxY, txtBoxY
            this.lblBoxY.AutoSize = true;
            this.lblBoxY.Location = new System.Drawing.Point(8, 446);
            this.lblBoxY.Name = "lblBoxY";
            this.lblBoxY.Text = "박스Y";
            this.txtBoxY.Location = new System.Drawing.Point(88, 442);
            this.txtBoxY.Name = "txtBoxY";
            this.txtBoxY.Size = new System.Drawing.Size(120, 20);
            this.txtBoxY.TabIndex = 33;
            // 
            // cmdFormatSave
            // 
            this.cmdFormatSave.Location = new System.Drawing.Point(591, 478);
            this.cmdFormatSave.Name = "cmdFormatSave";
            this.cmdFormatSave.Size = new System.Drawing.Size(85, 30);
            this.cmdFormatSave.TabIndex = 34;
            this.cmdFormatSave.Text = "저장";
            this.cmdFormatSave.UseVisualStyleBackColor = true;
            this.cmdFormatSave.Click += new System.EventHandler(this.cmdFormatSave_Click);
            // 
            // cmdFormatDelete
            // 
            this.cmdFormatDelete.Location = new System.Drawing.Point(682, 478);
            this.cmdFormatDelete.Name = "cmdFormatDelete";
            this.cmdFormatDelete.Size = new System.Drawing.Size(85, 30);
            this.cmdFormatDelete.TabIndex = 35;
            this.cmdFormatDelete.Text = "삭제";
            this.cmdFormatDelete.UseVisualStyleBackColor = true;
            this.cmdFormatDelete.Click += new System.EventHandler(this.cmdFormatDelete_Click);
            // 
            // cmdFormatUse
            // 
            this.cmdFormatUse.Location = new System.Drawing.Point(773, 478);
            this.cmdFormatUse.Name = "cmdFormatUse";
            this.cmdFormatUse.Size = new System.Drawing.Size(85, 30);
            this.cmdFormatUse.TabIndex = 36;
            this.cmdFormatUse.Text = "사용";
            this.cmdFormatUse.UseVisualStyleBackColor = true;
            this.cmdFormatUse.Click += new System.EventHandler(this.cmdFormatUse_Click);
            // 
            // cmdEnd
            // 
            this.cmdEnd.Location = new System.Drawing.Point(781, 558);
            this.cmdEnd.Name = "cmdEnd";
            this.cmdEnd.Size = new System.Drawing.Size(100, 32);
            this.cmdEnd.TabIndex = 1;
            this.cmdEnd.Text = "닫기";
            this.cmdEnd.UseVisualStyleBackColor = true;
            this.cmdEnd.Click += new System.EventHandler(this.cmdEnd_Click);
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 597);
            this.Controls.Add(this.cmdEnd);
            this.Controls.Add(this.tabMaster);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "마스터 관리";
            this.tabMaster.ResumeLayout(false);
            this.tabStore.ResumeLayout(false);
            this.tabStore.PerformLayout();
            this.tabInOut.ResumeLayout(false);
            this.tabInOut.PerformLayout();
            this.tabBox.ResumeLayout(false);
            this.tabBox.PerformLayout();
            this.tabFormat.ResumeLayout(false);
            this.tabFormat.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabMaster;
        private System.Windows.Forms.TabPage tabStore;
        private System.Windows.Forms.TabPage tabInOut;
        private System.Windows.Forms.TabPage tabBox;
        private System.Windows.Forms.TabPage tabFormat;
        private System.Windows.Forms.ListView lvStore;
        private System.Windows.Forms.ColumnHeader colStoreID;
        private System.Windows.Forms.ColumnHeader colStoreName;
        private System.Windows.Forms.Label lblStoreID;
        /// <summary>
        /// Store codes are limited to 4 characters by MaxLength.
        /// </summary>
        private System.Windows.Forms.TextBox txtStoreID;
        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.TextBox txtStoreName;
        private System.Windows.Forms.Button cmdStoreSave;
        private System.Windows.Forms.Button cmdStoreDelete;
        private System.Windows.Forms.ListView lvInOut;
        private System.Windows.Forms.ColumnHeader colInOutID;
        private System.Windows.Forms.ColumnHeader colInOutName;
        private System.Windows.Forms.ColumnHeader colInOutDiv;
        private System.Windows.Forms.Label lblInOutID;
        /// <summary>
        /// In/out type codes are a single character (MaxLength 1).
        /// </summary>
        private System.Windows.Forms.TextBox txtInOutID;
        private System.Windows.Forms.Label lblInOutName;
        private System.Windows.Forms.TextBox txtInOutName;
        /// <summary>
        /// Saved as 'Y' or 'N' in InOutDiv.
        /// </summary>
        private System.Windows.Forms.CheckBox chkInOutDiv;
        private System.Windows.Forms.Button cmdInOutSave;
        private System.Windows.Forms.Button cmdInOutDelete;
        private System.Windows.Forms.Label lblColCnt;
        private System.Windows.Forms.TextBox txtColCnt;
        private System.Windows.Forms.Label lblRowCnt;
        private System.Windows.Forms.TextBox txtRowCnt;
        private System.Windows.Forms.Label lblPageCnt;
        private System.Windows.Forms.TextBox txtPageCnt;
        private System.Windows.Forms.Button cmdBoxSave;
        /// <summary>
        /// Column 0 is No, columns 1 to 33 follow ctlFormat order, and column 34 is the use flag.
        /// </summary>
        private System.Windows.Forms.ListView lvFormat;
        private System.Windows.Forms.Label lblFormatNo;
        private System.Windows.Forms.TextBox txtFormatNo;
        private System.Windows.Forms.Label lblFormatName;
        private System.Windows.Forms.TextBox txtFormatName;
        private System.Windows.Forms.Label lblPrintName;
        private System.Windows.Forms.TextBox txtPrintName;
        private System.Windows.Forms.Label lblPaperXS;
        private System.Windows.Forms.TextBox txtPaperXS;
        private System.Windows.Forms.Label lblPaperYS;
        private System.Windows.Forms.TextBox txtPaperYS;
        private System.Windows.Forms.Label lblPaperXE;
        private System.Windows.Forms.TextBox txtPaperXE;
        private System.Windows.Forms.Label lblPaperYE;
        private System.Windows.Forms.TextBox txtPaperYE;
        private System.Windows.Forms.Label lblPaperGap;
        private System.Windows.Forms.TextBox txtPaperGap;
        private System.Windows.Forms.Label lblHeaderX;
        private System.Windows.Forms.TextBox txtHeaderX;
        private System.Windows.Forms.Label lblHeaderY;
        private System.Windows.Forms.TextBox txtHeaderY;
        private System.Windows.Forms.Label lblHeaderF;
        /// <summary>
        /// The font, scale and rotate combos are drop-down lists, so only FormatItem entries can be
        /// chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHeaderF;
        private System.Windows.Forms.Label lblHeaderM;
        private System.Windows.Forms.ComboBox cboHeaderM;
        private System.Windows.Forms.Label lblHeaderR;
        private System.Windows.Forms.ComboBox cboHeaderR;
        private System.Windows.Forms.Label lblListXS;
        private System.Windows.Forms.TextBox txtListXS;
        private System.Windows.Forms.Label lblListM;
        private System.Windows.Forms.ComboBox cboListM;
        private System.Windows.Forms.Label lblListR;
        private System.Windows.Forms.ComboBox cboListR;
        private System.Windows.Forms.Label lblListCount;
        private System.Windows.Forms.TextBox txtListCount;
        private System.Windows.Forms.Label lblListHeight;
        private System.Windows.Forms.TextBox txtListHeight;
        private System.Windows.Forms.Label lblList1Y;
        private System.Windows.Forms.TextBox txtList1Y;
        private System.Windows.Forms.Label lblList1F;
        private System.Windows.Forms.ComboBox cboList1F;
        private System.Windows.Forms.Label lblList2Y;
        private System.Windows.Forms.TextBox txtList2Y;
        private System.Windows.Forms.Label lblList2F;
        private System.Windows.Forms.ComboBox cboList2F;
        private System.Windows.Forms.Label lblList3Y;
        private System.Windows.Forms.TextBox txtList3Y;
        private System.Windows.Forms.Label lblList3F;
        private System.Windows.Forms.ComboBox cboList3F;
        private System.Windows.Forms.Label lblBottomF;
        private System.Windows.Forms.ComboBox cboBottomF;
        private System.Windows.Forms.Label lblBottomM;
        private System.Windows.Forms.ComboBox cboBottomM;
        private System.Windows.Forms.Label lblBottomR;
        private System.Windows.Forms.ComboBox cboBottomR;
        private System.Windows.Forms.Label lblDateX;
        private System.Windows.Forms.TextBox txtDateX;
        private System.Windows.Forms.Label lblDateY;
        private System.Windows.Forms.TextBox txtDateY;
        private System.Windows.Forms.Label lblTotalX;
        private System.Windows.Forms.TextBox txtTotalX;
        private System.Windows.Forms.Label lblTotalY;
        private System.Windows.Forms.TextBox txtTotalY;
        private System.Windows.Forms.Label lblBoxX;
        private System.Windows.Forms.TextBox txtBoxX;
        private System.Windows.Forms.Label lblBoxY;
        private System.Windows.Forms.TextBox txtBoxY;
        private System.Windows.Forms.Button cmdFormatSave;
        private System.Windows.Forms.Button cmdFormatDelete;
        private System.Windows.Forms.Button cmdFormatUse;
        private System.Windows.Forms.Button cmdEnd;
#endregion

        // 라벨 양식 입력항목과 FormatSetting 의 열 (lvFormat 의 1~33 번째 열 순서)
        private Control[] ctlFormat;
        /// <summary>
        /// The database column for ctlFormat[i] is strFormatCol[i]. The INSERT pairs them by index,
        /// so both arrays must be reordered together. UseCurrent is not listed here because the
        /// save appends it separately.
        /// </summary>
        private static readonly string[] strFormatCol = new string[] {
            "FormatNo", "FormatName", "PrintName",
            "PaperXS", "PaperYS", "PaperXE", "PaperYE", "PaperGap",
            "HeaderX", "HeaderY", "HeaderF", "HeaderM", "HeaderR",
            "ListXS", "ListM", "ListR", "ListCount", "ListHeight",
            "List1Y", "List1F", "List2Y", "List2F", "List3Y", "List3F",
            "BottomF", "BottomM", "BottomR",
            "DateX", "DateY", "TotalX", "TotalY", "BoxX", "BoxY" };

        public FrmSetting()
        {
            // ctlFormat is built after InitializeComponent because the controls must exist first.
            InitializeComponent();

            // Same order as strFormatCol and as lvFormat columns 1 to 33.
            this.ctlFormat = new Control[] {
                this.txtFormatNo, this.txtFormatName, this.txtPrintName,
                this.txtPaperXS, this.txtPaperYS, this.txtPaperXE, this.txtPaperYE, this.txtPaperGap,
                this.txtHeaderX, this.txtHeaderY, this.cboHeaderF, this.cboHeaderM, this.cboHeaderR,
                this.txtListXS, this.cboListM, this.cboListR, this.txtListCount, this.txtListHeight,
                this.txtList1Y, this.cboList1F, this.txtList2Y, this.cboList2F, this.txtList3Y, this.cboList3F,
                this.cboBottomF, this.cboBottomM, this.cboBottomR,
                this.txtDateX, this.txtDateY, this.txtTotalX, this.txtTotalY, this.txtBoxX, this.txtBoxY };

            // 글꼴, 배율, 회전 콤보박스
            FormatSetting.InitDataArray();
            // InitDataArray just above fills alFont, alMulti and alRotate, so it must run before
            // these calls.
            InitCombo(this.cboHeaderF, FormatSetting.alFont);
            InitCombo(this.cboList1F, FormatSetting.alFont);
            InitCombo(this.cboList2F, FormatSetting.alFont);
            InitCombo(this.cboList3F, FormatSetting.alFont);
            InitCombo(this.cboBottomF, FormatSetting.alFont);
            InitCombo(this.cboHeaderM, FormatSetting.alMulti);
            InitCombo(this.cboListM, FormatSetting.alMulti);
            InitCombo(this.cboBottomM, FormatSetting.alMulti);
            InitCombo(this.cboHeaderR, FormatSetting.alRotate);
            InitCombo(this.cboListR, FormatSetting.alRotate);
            InitCombo(this.cboBottomR, FormatSetting.alRotate);

            // 목록 조회
            InitStoreList();
            InitInOutList();
            // Loads the box counts, falling back to the ClsBox values.
            InitBoxSetting();
            // Fills lvFormat from the FormatSetting table.
            FormatSetting.InitSetting(this.lvFormat);
        }

        //SQL 문자열 값 처리
        private static string SqlText(string value)
        {
            // Null becomes empty, and each single quote is doubled so the value fits inside a
            // quoted SQL literal; for example a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        //콤보박스에 FormatItem 채우기 (보이는 값은 GetItemCaption)
        private void InitCombo(ComboBox cboTarget, ArrayList alItem)
        {
            cboTarget.Items.Clear();
            // The combo shows each FormatItem's GetItemCaption property, while saving uses
            // GetItemValue.
            cboTarget.DisplayMember = "GetItemCaption";
            foreach (FormatItem fiItem in alItem)
            {
                cboTarget.Items.Add(fiItem);
            }
            // Starts on the first item. An empty alItem would make this assignment throw.
            cboTarget.SelectedIndex = 0;
        }

        //GetItemValue 가 같은 항목 선택 (없으면 선택 안 함)
        private void SetCombo(ComboBox cboTarget, string strValue)
        {
            // Resetting to -1 first means an unmatched value leaves nothing selected. GetCombo
            // then returns "", and the save's numeric check rejects it.
            cboTarget.SelectedIndex = -1;
            for (int i = 0; i < cboTarget.Items.Count; i++)
            {
                // Compares the text of GetItemValue with the trimmed cell text exactly, so "01"
                // does not match "1".
                if (((FormatItem)cboTarget.Items[i]).GetItemValue.ToString().Equals(strValue.Trim()))
                {
                    cboTarget.SelectedIndex = i;
                    break;
                }
            }
        }

        //선택된 항목의 GetItemValue (선택 안 되어 있으면 "")
        private string GetCombo(ComboBox cboTarget)
        {
            if (cboTarget.SelectedItem == null)
            {
                // Empty when nothing is selected, for example after SetCombo found no match.
                return "";
            }
            return ((FormatItem)cboTarget.SelectedItem).GetItemValue.ToString();
        }

        //종료
        private void cmdEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //점포 목록
        private void InitStoreList()
        {
            DataSet DS = new DataSet();
            // The list is cleared before the query, so a failed query leaves it empty.
            this.lvStore.Items.Clear();
            if (ClsDataBase.DataSelectNoneMsg("SELECT StoreID, StoreName FROM Stores ORDER BY StoreID", ref DS))
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    // Two cells per row, StoreID then StoreName; lvStore_Click reads them back by
                    // index 0 and 1.
                    this.lvStore.Items.Add(new ListViewItem(new string[] { DS.Tables[0].Rows[i]["StoreID"].ToString(), DS.Tables[0].Rows[i]["StoreName"].ToString() }));
                }
            }
            DS.Clear();
            DS.Dispose();
        }

        //점포 선택
        private void lvStore_Click(object sender, EventArgs e)
        {
            // Click can arrive with no selection, for example on empty space in the list.
            if (this.lvStore.SelectedItems.Count <= 0)
            {
                return;
            }
            this.txtStoreID.Text = this.lvStore.SelectedItems[0].SubItems[0].Text;
            this.txtStoreName.Text = this.lvStore.SelectedItems[0].SubItems[1].Text;
        }

        //점포 저장 (있으면 지우고 다시 넣는다)
        private void cmdStoreSave_Click(object sender, EventArgs e)
        {
            // Only the code is required; an empty name is saved as ''.
            if (this.txtStoreID.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("코드를 입력하십시오.");
                this.txtStoreID.Focus();
                return;
            }

            // Deleting by code first lets the same INSERT serve both new and existing codes.
            string strSql = "DELETE FROM Stores WHERE StoreID = '" + SqlText(this.txtStoreID.Text.Trim()) + "'";
            ClsDataBase.DataExecute(strSql);

            strSql = "INSERT INTO Stores (StoreID, StoreName) VALUES ("
                   + "'" + SqlText(this.txtStoreID.Text.Trim()) + "', "
                   + "'" + SqlText(this.txtStoreName.Text.Trim()) + "')";
            ClsDataBase.DataExecute(strSql);

            // Reloads so the list shows the saved row in code order.
            InitStoreList();
        }

        //점포 삭제
        private void cmdStoreDelete_Click(object sender, EventArgs e)
        {
            if (this.txtStoreID.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("코드를 입력하십시오.");
                this.txtStoreID.Focus();
                return;
            }

            ClsDataBase.DataExecute("DELETE FROM Stores WHERE StoreID = '" + SqlText(this.txtStoreID.Text.Trim()) + "'");

            InitStoreList();
        }

        //유형 목록
        private void InitInOutList()
        {
            DataSet DS = new DataSet();
            this.lvInOut.Items.Clear();
            // Clears the list first, then adds three cells per row; InOutDiv is shown as stored.
            if (ClsDataBase.DataSelectNoneMsg("SELECT InOutID, InOutName, InOutDiv FROM InOuts ORDER BY InOutID", ref DS))
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    this.lvInOut.Items.Add(new ListViewItem(new string[] { DS.Tables[0].Rows[i]["InOutID"].ToString(), DS.Tables[0].Rows[i]["InOutName"].ToString(), DS.Tables[0].Rows[i]["InOutDiv"].ToString() }));
                }
            }
            DS.Clear();
            DS.Dispose();
        }

        //유형 선택
        private void lvInOut_Click(object sender, EventArgs e)
        {
            if (this.lvInOut.SelectedItems.Count <= 0)
            {
                return;
            }
            this.txtInOutID.Text = this.lvInOut.SelectedItems[0].SubItems[0].Text;
            this.txtInOutName.Text = this.lvInOut.SelectedItems[0].SubItems[1].Text;
            // The box is checked only for exactly "Y"; any other text leaves it unchecked.
            this.chkInOutDiv.Checked = this.lvInOut.SelectedItems[0].SubItems[2].Text.Equals("Y");
        }

        //유형 저장 (InOutDiv : 운송장번호가 필요하면 'Y')
        private void cmdInOutSave_Click(object sender, EventArgs e)
        {
            if (this.txtInOutID.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("코드를 입력하십시오.");
                this.txtInOutID.Focus();
                return;
            }

            // Deleting by code first makes the INSERT act as create or replace.
            string strSql = "DELETE FROM InOuts WHERE InOutID = '" + SqlText(this.txtInOutID.Text.Trim()) + "'";
            ClsDataBase.DataExecute(strSql);

            strSql = "INSERT INTO InOuts (InOutID, InOutName, InOutDiv) VALUES ("
                   + "'" + SqlText(this.txtInOutID.Text.Trim()) + "', "
                   + "'" + SqlText(this.txtInOutName.Text.Trim()) + "', "
                   + "'" + (this.chkInOutDiv.Checked ? "Y" : "N") + "')";
            ClsDataBase.DataExecute(strSql);

            InitInOutList();
        }

        //유형 삭제
        private void cmdInOutDelete_Click(object sender, EventArgs e)
        {
            if (this.txtInOutID.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("코드를 입력하십시오.");
                this.txtInOutID.Focus();
                return;
            }

            ClsDataBase.DataExecute("DELETE FROM InOuts WHERE InOutID = '" + SqlText(this.txtInOutID.Text.Trim()) + "'");

            InitInOutList();
        }

        //박스 설정 (열, 행, 페이지)
        private void InitBoxSetting()
        {
            // Starts from the current ClsBox counts, so the fields still show them when BoxSetting
            // cannot be read.
            int iColCnt = ClsBox.COL_CNT;
            int iRowCnt = ClsBox.ROW_CNT;
            int iPageCnt = ClsBox.PAGE_CNT;
            ClsLib.GetBoxSetting(ref iColCnt, ref iRowCnt, ref iPageCnt);
            this.txtColCnt.Text = iColCnt.ToString();
            this.txtRowCnt.Text = iRowCnt.ToString();
            this.txtPageCnt.Text = iPageCnt.ToString();
        }

        //박스 설정 저장 (한 줄), 저장 후 바로 적용
        private void cmdBoxSave_Click(object sender, EventArgs e)
        {
            // isNumeric accepts any int, including zero or negative values such as "-1".
            if (ClsLib.isNumeric(this.txtColCnt.Text) == false || ClsLib.isNumeric(this.txtRowCnt.Text) == false || ClsLib.isNumeric(this.txtPageCnt.Text) == false)
            {
                ClsLib.ShowMsgE("숫자를 입력하십시오.");
                return;
            }

            // BoxSetting keeps one row: all rows are removed before the single insert, so
            // GetBoxSetting's first row is this one.
            ClsDataBase.DataExecute("DELETE FROM BoxSetting");

            string strSql = "INSERT INTO BoxSetting (ColCnt, RowCnt, PageCnt) VALUES ("
                          + int.Parse(this.txtColCnt.Text.Trim()).ToString() + ", "
                          + int.Parse(this.txtRowCnt.Text.Trim()).ToString() + ", "
                          + int.Parse(this.txtPageCnt.Text.Trim()).ToString() + ")";
            ClsDataBase.DataExecute(strSql);

            // The ClsBox fields are updated in place through ref, so code reading them uses the
            // new layout at once. If the re-read fails, they keep their old values.
            ClsLib.GetBoxSetting(ref ClsBox.COL_CNT, ref ClsBox.ROW_CNT, ref ClsBox.PAGE_CNT);
        }

        //라벨 양식 선택 (0 번째 No 열은 빼고 입력항목에)
        private void lvFormat_Click(object sender, EventArgs e)
        {
            if (this.lvFormat.SelectedItems.Count <= 0)
            {
                return;
            }
            // SubItems[i + 1] skips the No column, so every row needs at least 34 cells.
            for (int i = 0; i < this.ctlFormat.Length; i++)
            {
                string strValue = this.lvFormat.SelectedItems[0].SubItems[i + 1].Text;
                if (this.ctlFormat[i] is ComboBox)
                {
                    SetCombo((ComboBox)this.ctlFormat[i], strValue);
                }
                else
                {
                    // Text boxes take the cell text as is; combos are matched by value above.
                    this.ctlFormat[i].Text = strValue;
                }
            }
        }

        //양식번호 확인 (비었거나 숫자가 아니면 메시지)
        private bool CheckFormatNo()
        {
            // Used by save, delete and use, all of which need a format number.
            if (this.txtFormatNo.Text.Trim().Equals(""))
            {
                ClsLib.ShowMsgE("코드를 입력하십시오.");
                this.txtFormatNo.Focus();
                return false;
            }
            // isNumeric trims, so " 5 " passes here and is parsed later.
            if (ClsLib.isNumeric(this.txtFormatNo.Text) == false)
            {
                ClsLib.ShowMsgE("숫자를 입력하십시오.");
                this.txtFormatNo.Focus();
                return false;
            }
            return true;
        }

        //라벨 양식 저장 (있으면 지우고 다시 넣는다, 사용여부는 기존 값, 신규는 'N')
        private void cmdFormatSave_Click(object sender, EventArgs e)
        {
            if (CheckFormatNo() == false)
            {
                return;
            }

            // Collects the values in ctlFormat order; combos give the text of GetItemValue, not
            // the caption.
            string[] strValue = new string[this.ctlFormat.Length];
            for (int i = 0; i < this.ctlFormat.Length; i++)
            {
                strValue[i] = (this.ctlFormat[i] is ComboBox) ? GetCombo((ComboBox)this.ctlFormat[i]) : this.ctlFormat[i].Text.Trim();
            }

            // 양식명, 프린터명 외에는 숫자
            for (int i = 0; i < this.ctlFormat.Length; i++)
            {
                // Every field except the two text fields must parse as an int. That includes the
                // combos, so an unselected combo stops the save here with focus on it.
                if (IsFormatText(i) == false && ClsLib.isNumeric(strValue[i]) == false)
                {
                    ClsLib.ShowMsgE("숫자를 입력하십시오.");
                    this.ctlFormat[i].Focus();
                    return;
                }
            }

            // The number is written into SQL unquoted after normalising, so "05" becomes 5.
            string strFormatNo = int.Parse(strValue[0]).ToString();
            string strUse = "N";
            DataSet DS = new DataSet();
            // Keeps an existing UseCurrent so re-saving the active format keeps it active; a new
            // number gets 'N'.
            if (ClsDataBase.DataSelectNoneMsg("SELECT UseCurrent FROM FormatSetting WHERE FormatNo = " + strFormatNo, ref DS))
            {
                strUse = DS.Tables[0].Rows[0]["UseCurrent"].ToString();
            }
            DS.Clear();
            DS.Dispose();

            string strCol = "";
            string strVal = "";
            // Each pass appends a trailing ", " so UseCurrent can follow directly. For example,
            // i=0 with 5 adds "FormatNo, " and "5, ", and i=1 with A adds "FormatName, " and "'A',
            // ".
            for (int i = 0; i < this.ctlFormat.Length; i++)
            {
                strCol = strCol + strFormatCol[i] + ", ";
                strVal = strVal + (IsFormatText(i) ? "'" + SqlText(strValue[i]) + "'" : int.Parse(strValue[i]).ToString()) + ", ";
            }

            // The delete runs before the insert so an existing number is replaced rather than
            // duplicated.
            ClsDataBase.DataExecute("DELETE FROM FormatSetting WHERE FormatNo = " + strFormatNo);
            ClsDataBase.DataExecute("INSERT INTO FormatSetting (" + strCol + "UseCurrent) VALUES (" + strVal + "'" + SqlText(strUse) + "')");

            FormatSetting.InitSetting(this.lvFormat);
        }

        //문자 항목 (양식명, 프린터명)
        private bool IsFormatText(int iIndex)
        {
            // Compares control references, so the answer for an index follows the ctlFormat order.
            return this.ctlFormat[iIndex] == this.txtFormatName || this.ctlFormat[iIndex] == this.txtPrintName;
        }

        //라벨 양식 삭제
        private void cmdFormatDelete_Click(object sender, EventArgs e)
        {
            if (CheckFormatNo() == false)
            {
                return;
            }

            // Deletes only the row with this number; the list is reloaded afterwards.
            ClsDataBase.DataExecute("DELETE FROM FormatSetting WHERE FormatNo = " + int.Parse(this.txtFormatNo.Text.Trim()).ToString());

            FormatSetting.InitSetting(this.lvFormat);
        }

        //라벨 양식 사용 (다음 라벨부터 이 양식으로 인쇄)
        private void cmdFormatUse_Click(object sender, EventArgs e)
        {
            if (CheckFormatNo() == false)
            {
                return;
            }

            // Clearing every row first leaves at most one 'Y'. If the number does not exist, no
            // row ends up marked.
            ClsDataBase.DataExecute("UPDATE FormatSetting SET UseCurrent = 'N'");
            ClsDataBase.DataExecute("UPDATE FormatSetting SET UseCurrent = 'Y' WHERE FormatNo = " + int.Parse(this.txtFormatNo.Text.Trim()).ToString());

            // 목록을 다시 읽으며 FormatSetting 의 인쇄값도 바뀐다
            FormatSetting.InitSetting(this.lvFormat);
        }
    }
}
