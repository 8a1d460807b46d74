using System.Windows.Forms;
namespace ProdMan
{
    partial class FrmInputProd
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputProd));
            this.txtStoreF = new System.Windows.Forms.TextBox();
            this.txtStoreFN = new System.Windows.Forms.TextBox();
            this.txtStoreTN = new System.Windows.Forms.TextBox();
            this.txtStoreT = new System.Windows.Forms.TextBox();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.txtInOutName = new System.Windows.Forms.TextBox();
            this.txtInOut = new System.Windows.Forms.TextBox();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.lvGroup = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtTBox = new System.Windows.Forms.TextBox();
            this.txtTQty = new System.Windows.Forms.TextBox();
            this.cmdStore1 = new System.Windows.Forms.Button();
            this.cmdStore2 = new System.Windows.Forms.Button();
            this.cmdBrand = new System.Windows.Forms.Button();
            this.cmdBox = new System.Windows.Forms.Button();
            this.cmdSQty = new System.Windows.Forms.Button();
            this.cmdInOut = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdBarCode = new System.Windows.Forms.Button();
            this.cmdDate = new System.Windows.Forms.Button();
            this.cmdEnd = new System.Windows.Forms.Button();
            this.cmdMaster = new System.Windows.Forms.Button();
            this.cmdSeek = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.lblEnd = new System.Windows.Forms.Label();
            this.cmdDeleteBox = new System.Windows.Forms.Button();
            this.cmdDeleteBrand = new System.Windows.Forms.Button();
            this.lblTot = new System.Windows.Forms.Label();
            this.lblTotDisp = new System.Windows.Forms.Label();
            this.ibTBox = new ImageBtn();
            this.ibTQty = new ImageBtn();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.cmdInvoiceNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtStoreF
            // 
            this.txtStoreF.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtStoreF.Location = new System.Drawing.Point(95, 9);
            this.txtStoreF.MaxLength = 4;
            this.txtStoreF.Name = "txtStoreF";
            this.txtStoreF.Size = new System.Drawing.Size(69, 25);
            this.txtStoreF.TabIndex = 5;
            this.txtStoreF.TextChanged += new System.EventHandler(this.txtStoreF_TextChanged);
            this.txtStoreF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStoreF_KeyDown);
            // 
            // txtStoreFN
            // 
            this.txtStoreFN.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtStoreFN.Location = new System.Drawing.Point(168, 9);
            this.txtStoreFN.Name = "txtStoreFN";
            this.txtStoreFN.ReadOnly = true;
            this.txtStoreFN.Size = new System.Drawing.Size(311, 25);
            this.txtStoreFN.TabIndex = 6;
            // 
            // txtStoreTN
            // 
            this.txtStoreTN.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtStoreTN.Location = new System.Drawing.Point(168, 40);
            this.txtStoreTN.Name = "txtStoreTN";
            this.txtStoreTN.ReadOnly = true;
            this.txtStoreTN.Size = new System.Drawing.Size(311, 25);
            this.txtStoreTN.TabIndex = 9;
            // 
            // txtStoreT
            // 
            this.txtStoreT.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtStoreT.Location = new System.Drawing.Point(95, 40);
            this.txtStoreT.MaxLength = 4;
            this.txtStoreT.Name = "txtStoreT";
            this.txtStoreT.Size = new System.Drawing.Size(69, 25);
            this.txtStoreT.TabIndex = 8;
            this.txtStoreT.TextChanged += new System.EventHandler(this.txtStoreT_TextChanged);
            this.txtStoreT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStoreT_KeyDown);
            // 
            // dtDate
            // 
            this.dtDate.CustomFormat = "yyyy-MM-dd";
            this.dtDate.Location = new System.Drawing.Point(95, 70);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(228, 26);
            this.dtDate.TabIndex = 11;
            this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
            this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
            // 
            // txtInOutName
            // 
            this.txtInOutName.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInOutName.Location = new System.Drawing.Point(135, 102);
            this.txtInOutName.Name = "txtInOutName";
            this.txtInOutName.ReadOnly = true;
            this.txtInOutName.Size = new System.Drawing.Size(137, 25);
            this.txtInOutName.TabIndex = 13;
            // 
            // txtInOut
            // 
            this.txtInOut.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInOut.Location = new System.Drawing.Point(95, 102);
            this.txtInOut.MaxLength = 1;
            this.txtInOut.Name = "txtInOut";
            this.txtInOut.Size = new System.Drawing.Size(36, 25);
            this.txtInOut.TabIndex = 12;
            this.txtInOut.TextChanged += new System.EventHandler(this.txtInOut_TextChanged);
            this.txtInOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInOut_KeyDown);
            // 
            // txtBox
            // 
            this.txtBox.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBox.Location = new System.Drawing.Point(236, 133);
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(36, 25);
            this.txtBox.TabIndex = 15;
            this.txtBox.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
            this.txtBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // lvGroup
            // 
            this.lvGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvGroup.GridLines = true;
            this.lvGroup.Location = new System.Drawing.Point(6, 164);
            this.lvGroup.MultiSelect = false;
            this.lvGroup.Name = "lvGroup";
            this.lvGroup.Size = new System.Drawing.Size(356, 497);
            this.lvGroup.TabIndex = 17;
            this.lvGroup.UseCompatibleStateImageBehavior = false;
            this.lvGroup.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "상품코드";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "수량";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // lvDetail
            // 
            this.lvDetail.CheckBoxes = true;
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new System.Drawing.Point(368, 164);
            this.lvDetail.MultiSelect = false;
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(409, 537);
            this.lvDetail.TabIndex = 18;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 24;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "No";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "상품코드";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 238;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "수량";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 84;
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(457, 133);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(320, 25);
            this.txtCode.TabIndex = 27;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // txtBrand
            // 
            this.txtBrand.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBrand.Location = new System.Drawing.Point(95, 133);
            this.txtBrand.MaxLength = 3;
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(36, 25);
            this.txtBrand.TabIndex = 30;
            this.txtBrand.TextChanged += new System.EventHandler(this.txtBrand_TextChanged);
            this.txtBrand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBrand_KeyDown);
            // 
            // txtQty
            // 
            this.txtQty.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtQty.Location = new System.Drawing.Point(780, 242);
            this.txtQty.MaxLength = 3;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(85, 25);
            this.txtQty.TabIndex = 49;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTBox
            // 
            this.txtTBox.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTBox.Location = new System.Drawing.Point(790, 12);
            this.txtTBox.Name = "txtTBox";
            this.txtTBox.ReadOnly = true;
            this.txtTBox.Size = new System.Drawing.Size(73, 32);
            this.txtTBox.TabIndex = 52;
            this.txtTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTQty
            // 
            this.txtTQty.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTQty.Location = new System.Drawing.Point(790, 50);
            this.txtTQty.Name = "txtTQty";
            this.txtTQty.ReadOnly = true;
            this.txtTQty.Size = new System.Drawing.Size(73, 32);
            this.txtTQty.TabIndex = 53;
            this.txtTQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdStore1
            // 
            this.cmdStore1.Location = new System.Drawing.Point(7, 7);
            this.cmdStore1.Name = "cmdStore1";
            this.cmdStore1.Size = new System.Drawing.Size(83, 28);
            this.cmdStore1.TabIndex = 57;
            this.cmdStore1.Text = "점포명";
            this.cmdStore1.UseVisualStyleBackColor = true;
            this.cmdStore1.Click += new System.EventHandler(this.cmdStore1_Click);
            // 
            // cmdStore2
            // 
            this.cmdStore2.Location = new System.Drawing.Point(7, 38);
            this.cmdStore2.Name = "cmdStore2";
            this.cmdStore2.Size = new System.Drawing.Size(83, 28);
            this.cmdStore2.TabIndex = 58;
            this.cmdStore2.Text = "받는곳";
            this.cmdStore2.UseVisualStyleBackColor = true;
            this.cmdStore2.Click += new System.EventHandler(this.cmdStore2_Click);
            // 
            // cmdBrand
            // 
            this.cmdBrand.Location = new System.Drawing.Point(7, 131);
            this.cmdBrand.Name = "cmdBrand";
            this.cmdBrand.Size = new System.Drawing.Size(83, 28);
            this.cmdBrand.TabIndex = 59;
            this.cmdBrand.Text = "브랜드";
            this.cmdBrand.UseVisualStyleBackColor = true;
            // 
            // cmdBox
            // 
            this.cmdBox.Location = new System.Drawing.Point(147, 131);
            this.cmdBox.Name = "cmdBox";
            this.cmdBox.Size = new System.Drawing.Size(83, 28);
            this.cmdBox.TabIndex = 60;
            this.cmdBox.Text = "박스No";
            this.cmdBox.UseVisualStyleBackColor = true;
            this.cmdBox.Click += new System.EventHandler(this.cmdBox_Click);
            // 
            // cmdSQty
            // 
            this.cmdSQty.Location = new System.Drawing.Point(780, 188);
            this.cmdSQty.Name = "cmdSQty";
            this.cmdSQty.Size = new System.Drawing.Size(85, 50);
            this.cmdSQty.TabIndex = 61;
            this.cmdSQty.Text = "수량정정";
            this.cmdSQty.UseVisualStyleBackColor = true;
            this.cmdSQty.Click += new System.EventHandler(this.cmdSQty_Click);
            // 
            // cmdInOut
            // 
            this.cmdInOut.Location = new System.Drawing.Point(7, 100);
            this.cmdInOut.Name = "cmdInOut";
            this.cmdInOut.Size = new System.Drawing.Size(83, 28);
            this.cmdInOut.TabIndex = 62;
            this.cmdInOut.Text = "유  형";
            this.cmdInOut.UseVisualStyleBackColor = true;
            this.cmdInOut.Click += new System.EventHandler(this.cmdInOut_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(780, 134);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(85, 50);
            this.cmdAdd.TabIndex = 63;
            this.cmdAdd.Text = "수량추가";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdBarCode
            // 
            this.cmdBarCode.Location = new System.Drawing.Point(368, 131);
            this.cmdBarCode.Name = "cmdBarCode";
            this.cmdBarCode.Size = new System.Drawing.Size(83, 28);
            this.cmdBarCode.TabIndex = 64;
            this.cmdBarCode.Text = "바코드";
            this.cmdBarCode.UseVisualStyleBackColor = true;
            // 
            // cmdDate
            // 
            this.cmdDate.Location = new System.Drawing.Point(7, 69);
            this.cmdDate.Name = "cmdDate";
            this.cmdDate.Size = new System.Drawing.Size(83, 28);
            this.cmdDate.TabIndex = 64;
            this.cmdDate.Text = "날  짜";
            this.cmdDate.UseVisualStyleBackColor = true;
            // 
            // cmdEnd
            // 
            this.cmdEnd.Location = new System.Drawing.Point(780, 649);
            this.cmdEnd.Name = "cmdEnd";
            this.cmdEnd.Size = new System.Drawing.Size(85, 50);
            this.cmdEnd.TabIndex = 65;
            this.cmdEnd.Text = "종료";
            this.cmdEnd.UseVisualStyleBackColor = true;
            this.cmdEnd.Click += new System.EventHandler(this.cmdEnd_Click);
            // 
            // cmdMaster
            // 
            this.cmdMaster.Location = new System.Drawing.Point(780, 595);
            this.cmdMaster.Name = "cmdMaster";
            this.cmdMaster.Size = new System.Drawing.Size(85, 50);
            this.cmdMaster.TabIndex = 66;
            this.cmdMaster.Text = "마스터";
            this.cmdMaster.UseVisualStyleBackColor = true;
            this.cmdMaster.Click += new System.EventHandler(this.cmdMaster_Click);
            // 
            // cmdSeek
            // 
            this.cmdSeek.Location = new System.Drawing.Point(780, 541);
            this.cmdSeek.Name = "cmdSeek";
            this.cmdSeek.Size = new System.Drawing.Size(85, 50);
            this.cmdSeek.TabIndex = 67;
            this.cmdSeek.Text = "조회";
            this.cmdSeek.UseVisualStyleBackColor = true;
            this.cmdSeek.Click += new System.EventHandler(this.cmdSeek_Click);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Location = new System.Drawing.Point(780, 487);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(85, 50);
            this.cmdLoad.TabIndex = 68;
            this.cmdLoad.Text = "불러오기";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(780, 433);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 50);
            this.cmdSave.TabIndex = 69;
            this.cmdSave.Text = "저장";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(780, 271);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(85, 50);
            this.cmdDelete.TabIndex = 70;
            this.cmdDelete.Text = "삭제";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new System.Drawing.Font("굴림체", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEnd.Location = new System.Drawing.Point(281, 127);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(81, 32);
            this.lblEnd.TabIndex = 71;
            this.lblEnd.Text = "마감";
            this.lblEnd.Visible = false;
            // 
            // cmdDeleteBox
            // 
            this.cmdDeleteBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdDeleteBox.Location = new System.Drawing.Point(780, 325);
            this.cmdDeleteBox.Name = "cmdDeleteBox";
            this.cmdDeleteBox.Size = new System.Drawing.Size(85, 50);
            this.cmdDeleteBox.TabIndex = 72;
            this.cmdDeleteBox.Text = "BOX삭제";
            this.cmdDeleteBox.UseVisualStyleBackColor = true;
            this.cmdDeleteBox.Click += new System.EventHandler(this.cmdDeleteBox_Click);
            // 
            // cmdDeleteBrand
            // 
            this.cmdDeleteBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdDeleteBrand.Location = new System.Drawing.Point(780, 379);
            this.cmdDeleteBrand.Name = "cmdDeleteBrand";
            this.cmdDeleteBrand.Size = new System.Drawing.Size(85, 50);
            this.cmdDeleteBrand.TabIndex = 73;
            this.cmdDeleteBrand.Text = "Brand 삭제";
            this.cmdDeleteBrand.UseVisualStyleBackColor = true;
            this.cmdDeleteBrand.Click += new System.EventHandler(this.cmdDeleteBrand_Click);
            // 
            // lblTot
            // 
            this.lblTot.AutoSize = true;
            this.lblTot.Font = new System.Drawing.Font("굴림체", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTot.Location = new System.Drawing.Point(89, 669);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(81, 32);
            this.lblTot.TabIndex = 74;
            this.lblTot.Text = "합계";
            // 
            // lblTotDisp
            // 
            this.lblTotDisp.AutoSize = true;
            this.lblTotDisp.Font = new System.Drawing.Font("굴림체", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotDisp.Location = new System.Drawing.Point(281, 669);
            this.lblTotDisp.Name = "lblTotDisp";
            this.lblTotDisp.Size = new System.Drawing.Size(32, 32);
            this.lblTotDisp.TabIndex = 75;
            this.lblTotDisp.Text = "0";
            this.lblTotDisp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ibTBox
            // 
            this.ibTBox.ButtonCaption = null;
            this.ibTBox.Enabled = false;
            this.ibTBox.FontText = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.ibTBox.ImageFileDown = ((System.Drawing.Image)(resources.GetObject("ibTBox.ImageFileDown")));
            this.ibTBox.ImageFileUp = ((System.Drawing.Image)(resources.GetObject("ibTBox.ImageFileUp")));
            this.ibTBox.Location = new System.Drawing.Point(670, 12);
            this.ibTBox.Name = "ibTBox";
            this.ibTBox.nTextAlignment = ImageBtn.ENAlignment.AL_CENTERMIDDLE;
            this.ibTBox.nTextLeft = 0;
            this.ibTBox.nTextTop = 0;
            this.ibTBox.Size = new System.Drawing.Size(114, 32);
            this.ibTBox.TabIndex = 56;
            // 
            // ibTQty
            // 
            this.ibTQty.ButtonCaption = null;
            this.ibTQty.Enabled = false;
            this.ibTQty.FontText = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.ibTQty.ImageFileDown = ((System.Drawing.Image)(resources.GetObject("ibTQty.ImageFileDown")));
            this.ibTQty.ImageFileUp = ((System.Drawing.Image)(resources.GetObject("ibTQty.ImageFileUp")));
            this.ibTQty.Location = new System.Drawing.Point(670, 50);
            this.ibTQty.Name = "ibTQty";
            this.ibTQty.nTextAlignment = ImageBtn.ENAlignment.AL_CENTERMIDDLE;
            this.ibTQty.nTextLeft = 0;
            this.ibTQty.nTextTop = 0;
            this.ibTQty.Size = new System.Drawing.Size(114, 32);
            this.ibTQty.TabIndex = 55;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInvoiceNo.Location = new System.Drawing.Point(457, 104);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(320, 25);
            this.txtInvoiceNo.TabIndex = 76;
            this.txtInvoiceNo.Visible = false;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyDown);
            // 
            // cmdInvoiceNo
            // 
            this.cmdInvoiceNo.Location = new System.Drawing.Point(368, 102);
            this.cmdInvoiceNo.Name = "cmdInvoiceNo";
            this.cmdInvoiceNo.Size = new System.Drawing.Size(83, 28);
            this.cmdInvoiceNo.TabIndex = 77;
            this.cmdInvoiceNo.Text = "송장No";
            this.cmdInvoiceNo.UseVisualStyleBackColor = true;
            this.cmdInvoiceNo.Visible = false;
            this.cmdInvoiceNo.Click += new System.EventHandler(this.cmdInvoiceNo_Click);
            // 
            // FrmInputProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 714);
            this.Controls.Add(this.cmdInvoiceNo);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.lblTotDisp);
            this.Controls.Add(this.lblTot);
            this.Controls.Add(this.cmdDeleteBrand);
            this.Controls.Add(this.cmdDeleteBox);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdLoad);
            this.Controls.Add(this.cmdSeek);
            this.Controls.Add(this.cmdMaster);
            this.Controls.Add(this.cmdEnd);
            this.Controls.Add(this.cmdDate);
            this.Controls.Add(this.cmdBarCode);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdInOut);
            this.Controls.Add(this.cmdSQty);
            this.Controls.Add(this.cmdBox);
            this.Controls.Add(this.cmdBrand);
            this.Controls.Add(this.cmdStore2);
            this.Controls.Add(this.cmdStore1);
            this.Controls.Add(this.ibTBox);
            this.Controls.Add(this.ibTQty);
            this.Controls.Add(this.txtTQty);
            this.Controls.Add(this.txtTBox);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.txtInOutName);
            this.Controls.Add(this.txtInOut);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.txtStoreTN);
            this.Controls.Add(this.txtStoreT);
            this.Controls.Add(this.txtStoreFN);
            this.Controls.Add(this.txtStoreF);
            this.Controls.Add(this.lvGroup);
            this.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmInputProd";
            this.Text = "상품 등록 - 제품문의 : (주)예시상사 02-0000-0000";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtStoreF;
        private System.Windows.Forms.TextBox txtStoreFN;
        private System.Windows.Forms.TextBox txtStoreTN;
        private System.Windows.Forms.TextBox txtStoreT;
        private System.Windows.Forms.DateTimePicker dtDate;
        private System.Windows.Forms.TextBox txtInOutName;
        private System.Windows.Forms.TextBox txtInOut;
        private System.Windows.Forms.TextBox txtBox;
        private System.Windows.Forms.ListView lvGroup;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.TextBox txtTBox;
        private System.Windows.Forms.TextBox txtTQty;
        private ImageBtn ibTQty;
        private ImageBtn ibTBox;
        private System.Windows.Forms.Button cmdStore1;
        private System.Windows.Forms.Button cmdStore2;
        private System.Windows.Forms.Button cmdBrand;
        private System.Windows.Forms.Button cmdBox;
        private System.Windows.Forms.Button cmdSQty;
        private System.Windows.Forms.Button cmdInOut;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdBarCode;
        private System.Windows.Forms.Button cmdDate;
        private System.Windows.Forms.Button cmdEnd;
        private System.Windows.Forms.Button cmdMaster;
        private System.Windows.Forms.Button cmdSeek;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Button cmdDeleteBox;
        private System.Windows.Forms.Button cmdDeleteBrand;
        private System.Windows.Forms.Label lblTot;
        private System.Windows.Forms.Label lblTotDisp;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.Button cmdInvoiceNo;
    }
}
