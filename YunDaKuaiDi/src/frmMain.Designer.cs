namespace YunDaKuaiDi
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.webBroMain = new System.Windows.Forms.WebBrowser();
            this.btnBrow = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Compary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CollectTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BulkyWeig1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BulkyWeig2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BulkyWeig3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FourthWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BulkyWeig4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettleWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BulkyWeigMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnFill = new System.Windows.Forms.Button();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.rtxtNums = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnImpotNum = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsbStatuInfor = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbCurNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbCurNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbTotalNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlProBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbRennozo = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnPutOut = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.grbSel = new System.Windows.Forms.GroupBox();
            this.ckbPreview = new System.Windows.Forms.CheckBox();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tkbDelayTime = new System.Windows.Forms.TrackBar();
            this.ckbLowSpeed = new System.Windows.Forms.CheckBox();
            this.btnOption = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.grbSel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbDelayTime)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(38, 160);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(544, 21);
            this.txtUrl.TabIndex = 0;
            this.txtUrl.Text = "http://n2cx.yundasys.com:18090/wsd/kjcx/cxend.jsp?wen=YOUR_WEN_KEY&j" +
    "mm=YOUR_JMM_KEY";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "网址：";
            // 
            // webBroMain
            // 
            this.webBroMain.Location = new System.Drawing.Point(182, 244);
            this.webBroMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBroMain.Name = "webBroMain";
            this.webBroMain.Size = new System.Drawing.Size(933, 384);
            this.webBroMain.TabIndex = 2;
            this.webBroMain.Visible = false;
            this.webBroMain.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBroMain_DocumentCompleted);
            // 
            // btnBrow
            // 
            this.btnBrow.Location = new System.Drawing.Point(28, 187);
            this.btnBrow.Name = "btnBrow";
            this.btnBrow.Size = new System.Drawing.Size(75, 23);
            this.btnBrow.TabIndex = 3;
            this.btnBrow.Text = "浏览";
            this.btnBrow.UseVisualStyleBackColor = true;
            this.btnBrow.Click += new System.EventHandler(this.btnBrow_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(54, 36);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 4;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // dgvMain
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.YellowGreen;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.Compary,
            this.ScanType,
            this.CollectTime,
            this.FirstWeight,
            this.BulkyWeig1,
            this.SecondWeight,
            this.BulkyWeig2,
            this.ThirdWeight,
            this.BulkyWeig3,
            this.FourthWeight,
            this.BulkyWeig4,
            this.SettleWeight,
            this.BulkyWeigMax,
            this.FinalWeight,
            this.BaleNum,
            this.Transit,
            this.Customer});
            this.dgvMain.EnableHeadersVisualStyles = false;
            this.dgvMain.Location = new System.Drawing.Point(151, 1);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(964, 727);
            this.dgvMain.TabIndex = 5;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.HeaderText = "单号";
            this.Number.Name = "Number";
            this.Number.Width = 90;
            // 
            // Compary
            // 
            this.Compary.DataPropertyName = "Compary";
            this.Compary.HeaderText = "揽件公司";
            this.Compary.Name = "Compary";
            // 
            // ScanType
            // 
            this.ScanType.DataPropertyName = "ScanType";
            this.ScanType.HeaderText = "扫描类型";
            this.ScanType.Name = "ScanType";
            this.ScanType.Width = 80;
            // 
            // CollectTime
            // 
            this.CollectTime.DataPropertyName = "CollectTime";
            this.CollectTime.HeaderText = "揽件时间";
            this.CollectTime.Name = "CollectTime";
            // 
            // FirstWeight
            // 
            this.FirstWeight.DataPropertyName = "FirstWeight";
            this.FirstWeight.HeaderText = "第一重量";
            this.FirstWeight.Name = "FirstWeight";
            this.FirstWeight.Width = 80;
            // 
            // BulkyWeig1
            // 
            this.BulkyWeig1.DataPropertyName = "BulkyWeig1";
            this.BulkyWeig1.HeaderText = "第一计泡";
            this.BulkyWeig1.Name = "BulkyWeig1";
            this.BulkyWeig1.Width = 80;
            // 
            // SecondWeight
            // 
            this.SecondWeight.DataPropertyName = "SecondWeight";
            this.SecondWeight.HeaderText = "第二重量";
            this.SecondWeight.Name = "SecondWeight";
            this.SecondWeight.Width = 80;
            // 
            // BulkyWeig2
            // 
            this.BulkyWeig2.DataPropertyName = "BulkyWeig2";
            this.BulkyWeig2.HeaderText = "第二计泡";
            this.BulkyWeig2.Name = "BulkyWeig2";
            this.BulkyWeig2.Width = 80;
            // 
            // ThirdWeight
            // 
            this.ThirdWeight.DataPropertyName = "ThirdWeight";
            this.ThirdWeight.HeaderText = "第三重量";
            this.ThirdWeight.Name = "ThirdWeight";
            this.ThirdWeight.Width = 80;
            // 
            // BulkyWeig3
            // 
            this.BulkyWeig3.DataPropertyName = "BulkyWeig3";
            this.BulkyWeig3.HeaderText = "第三计泡";
            this.BulkyWeig3.Name = "BulkyWeig3";
            this.BulkyWeig3.Width = 80;
            // 
            // FourthWeight
            // 
            this.FourthWeight.DataPropertyName = "FourthWeight";
            this.FourthWeight.HeaderText = "第四重量";
            this.FourthWeight.Name = "FourthWeight";
            this.FourthWeight.Width = 80;
            // 
            // BulkyWeig4
            // 
            this.BulkyWeig4.DataPropertyName = "BulkyWeig4";
            this.BulkyWeig4.HeaderText = "第四计泡";
            this.BulkyWeig4.Name = "BulkyWeig4";
            this.BulkyWeig4.Width = 80;
            // 
            // SettleWeight
            // 
            this.SettleWeight.DataPropertyName = "SettleWeight";
            this.SettleWeight.HeaderText = "结算重量";
            this.SettleWeight.Name = "SettleWeight";
            this.SettleWeight.Width = 80;
            // 
            // BulkyWeigMax
            // 
            this.BulkyWeigMax.DataPropertyName = "BulkyWeigMax";
            this.BulkyWeigMax.HeaderText = "最大计泡";
            this.BulkyWeigMax.Name = "BulkyWeigMax";
            this.BulkyWeigMax.Width = 80;
            // 
            // FinalWeight
            // 
            this.FinalWeight.DataPropertyName = "FinalWeight";
            this.FinalWeight.HeaderText = "最终重量";
            this.FinalWeight.Name = "FinalWeight";
            this.FinalWeight.Width = 80;
            // 
            // BaleNum
            // 
            this.BaleNum.DataPropertyName = "BaleNum";
            this.BaleNum.HeaderText = "大包号";
            this.BaleNum.Name = "BaleNum";
            // 
            // Transit
            // 
            this.Transit.DataPropertyName = "Transit";
            this.Transit.HeaderText = "网点中转公司";
            this.Transit.Name = "Transit";
            this.Transit.Width = 200;
            // 
            // Customer
            // 
            this.Customer.DataPropertyName = "Customer";
            this.Customer.HeaderText = "客户名称";
            this.Customer.Name = "Customer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 472);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "客户：";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(151, 211);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(902, 21);
            this.txtCustomer.TabIndex = 6;
            this.txtCustomer.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Orange;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("宋体", 9F);
            this.btnStart.Location = new System.Drawing.Point(6, 18);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(65, 23);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "开始查单";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnFill
            // 
            this.btnFill.Location = new System.Drawing.Point(168, 71);
            this.btnFill.Name = "btnFill";
            this.btnFill.Size = new System.Drawing.Size(75, 23);
            this.btnFill.TabIndex = 8;
            this.btnFill.Text = "填入";
            this.btnFill.UseVisualStyleBackColor = true;
            this.btnFill.Click += new System.EventHandler(this.btnFill_Click);
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(28, 73);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(134, 21);
            this.txtNumber.TabIndex = 9;
            this.txtNumber.Text = "3708680303624";
            // 
            // rtxtNums
            // 
            this.rtxtNums.Font = new System.Drawing.Font("宋体", 9F);
            this.rtxtNums.Location = new System.Drawing.Point(2, 100);
            this.rtxtNums.Name = "rtxtNums";
            this.rtxtNums.Size = new System.Drawing.Size(138, 391);
            this.rtxtNums.TabIndex = 10;
            this.rtxtNums.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.Location = new System.Drawing.Point(4, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "待查询单号：";
            // 
            // btnImpotNum
            // 
            this.btnImpotNum.BackColor = System.Drawing.Color.Orange;
            this.btnImpotNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpotNum.Font = new System.Drawing.Font("宋体", 9F);
            this.btnImpotNum.Location = new System.Drawing.Point(95, 76);
            this.btnImpotNum.Name = "btnImpotNum";
            this.btnImpotNum.Size = new System.Drawing.Size(45, 23);
            this.btnImpotNum.TabIndex = 11;
            this.btnImpotNum.Text = "导入";
            this.btnImpotNum.UseVisualStyleBackColor = false;
            this.btnImpotNum.Click += new System.EventHandler(this.btnImpotNum_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlsbStatuInfor,
            this.toolStripStatusLabel2,
            this.tlbCurNumber,
            this.toolStripStatusLabel4,
            this.tlbCurNum,
            this.toolStripStatusLabel3,
            this.tlbTotalNum,
            this.tlProBar,
            this.toolStripStatusLabel6,
            this.tlbRennozo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 731);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1115, 23);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 18);
            this.toolStripStatusLabel1.Text = "状态信息：";
            // 
            // tlsbStatuInfor
            // 
            this.tlsbStatuInfor.AutoSize = false;
            this.tlsbStatuInfor.Name = "tlsbStatuInfor";
            this.tlsbStatuInfor.Size = new System.Drawing.Size(180, 18);
            this.tlsbStatuInfor.Text = "  ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(68, 18);
            this.toolStripStatusLabel2.Text = "当前单号：";
            // 
            // tlbCurNumber
            // 
            this.tlbCurNumber.AutoSize = false;
            this.tlbCurNumber.Name = "tlbCurNumber";
            this.tlbCurNumber.Size = new System.Drawing.Size(120, 18);
            this.tlbCurNumber.Text = "  ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(32, 18);
            this.toolStripStatusLabel4.Text = "第：";
            // 
            // tlbCurNum
            // 
            this.tlbCurNum.AutoSize = false;
            this.tlbCurNum.Name = "tlbCurNum";
            this.tlbCurNum.Size = new System.Drawing.Size(50, 18);
            this.tlbCurNum.Text = "   ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(44, 18);
            this.toolStripStatusLabel3.Text = "总单：";
            // 
            // tlbTotalNum
            // 
            this.tlbTotalNum.AutoSize = false;
            this.tlbTotalNum.Name = "tlbTotalNum";
            this.tlbTotalNum.Size = new System.Drawing.Size(50, 18);
            this.tlbTotalNum.Text = "  ";
            // 
            // tlProBar
            // 
            this.tlProBar.Name = "tlProBar";
            this.tlProBar.Size = new System.Drawing.Size(200, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(9, 18);
            this.toolStripStatusLabel6.Spring = true;
            // 
            // tlbRennozo
            // 
            this.tlbRennozo.Name = "tlbRennozo";
            this.tlbRennozo.Size = new System.Drawing.Size(277, 18);
            this.tlbRennozo.Text = "软件开发商：示例电脑服务中心13000000000";
            this.tlbRennozo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tlbRennozo.Click += new System.EventHandler(this.tlbRennozo_Click);
            // 
            // btnPutOut
            // 
            this.btnPutOut.BackColor = System.Drawing.Color.Orange;
            this.btnPutOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPutOut.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPutOut.Location = new System.Drawing.Point(77, 500);
            this.btnPutOut.Name = "btnPutOut";
            this.btnPutOut.Size = new System.Drawing.Size(63, 26);
            this.btnPutOut.TabIndex = 13;
            this.btnPutOut.Text = "手动导出";
            this.btnPutOut.UseVisualStyleBackColor = false;
            this.btnPutOut.Click += new System.EventHandler(this.btnPutOut_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Orange;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("宋体", 9F);
            this.btnStop.Location = new System.Drawing.Point(75, 18);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(65, 23);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "停止查单";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // grbTest
            // 
            this.grbTest.Controls.Add(this.btnFill);
            this.grbTest.Controls.Add(this.txtNumber);
            this.grbTest.Controls.Add(this.btnRead);
            this.grbTest.Controls.Add(this.txtUrl);
            this.grbTest.Controls.Add(this.label1);
            this.grbTest.Controls.Add(this.btnBrow);
            this.grbTest.Location = new System.Drawing.Point(503, 111);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new System.Drawing.Size(381, 356);
            this.grbTest.TabIndex = 16;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "groupBox1";
            this.grbTest.Visible = false;
            // 
            // grbSel
            // 
            this.grbSel.BackColor = System.Drawing.Color.DarkTurquoise;
            this.grbSel.Controls.Add(this.ckbPreview);
            this.grbSel.Controls.Add(this.rtxtNums);
            this.grbSel.Controls.Add(this.label3);
            this.grbSel.Controls.Add(this.btnOpenFolder);
            this.grbSel.Controls.Add(this.btnPutOut);
            this.grbSel.Controls.Add(this.btnStop);
            this.grbSel.Controls.Add(this.btnStart);
            this.grbSel.Controls.Add(this.btnImpotNum);
            this.grbSel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbSel.Location = new System.Drawing.Point(1, 1);
            this.grbSel.Name = "grbSel";
            this.grbSel.Size = new System.Drawing.Size(144, 538);
            this.grbSel.TabIndex = 17;
            this.grbSel.TabStop = false;
            this.grbSel.Text = "查单控制";
            // 
            // ckbPreview
            // 
            this.ckbPreview.AutoSize = true;
            this.ckbPreview.Checked = true;
            this.ckbPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPreview.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbPreview.Location = new System.Drawing.Point(10, 50);
            this.ckbPreview.Name = "ckbPreview";
            this.ckbPreview.Size = new System.Drawing.Size(132, 16);
            this.ckbPreview.TabIndex = 16;
            this.ckbPreview.Text = "预览数据（速度慢）";
            this.ckbPreview.UseVisualStyleBackColor = true;
            this.ckbPreview.CheckedChanged += new System.EventHandler(this.ckbPreview_CheckedChanged);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.BackColor = System.Drawing.Color.Orange;
            this.btnOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFolder.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOpenFolder.Location = new System.Drawing.Point(5, 500);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(63, 26);
            this.btnOpenFolder.TabIndex = 13;
            this.btnOpenFolder.Text = "打开目录";
            this.btnOpenFolder.UseVisualStyleBackColor = false;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Pink;
            this.groupBox1.Controls.Add(this.tkbDelayTime);
            this.groupBox1.Controls.Add(this.ckbLowSpeed);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(4, 554);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 92);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人工限速保护服务器";
            // 
            // tkbDelayTime
            // 
            this.tkbDelayTime.LargeChange = 50;
            this.tkbDelayTime.Location = new System.Drawing.Point(3, 49);
            this.tkbDelayTime.Maximum = 1000;
            this.tkbDelayTime.Minimum = 10;
            this.tkbDelayTime.Name = "tkbDelayTime";
            this.tkbDelayTime.Size = new System.Drawing.Size(138, 45);
            this.tkbDelayTime.SmallChange = 10;
            this.tkbDelayTime.TabIndex = 1;
            this.tkbDelayTime.Value = 500;
            this.tkbDelayTime.ValueChanged += new System.EventHandler(this.tkbDelayTime_ValueChanged);
            // 
            // ckbLowSpeed
            // 
            this.ckbLowSpeed.AutoSize = true;
            this.ckbLowSpeed.Checked = true;
            this.ckbLowSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbLowSpeed.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbLowSpeed.Location = new System.Drawing.Point(8, 22);
            this.ckbLowSpeed.Name = "ckbLowSpeed";
            this.ckbLowSpeed.Size = new System.Drawing.Size(120, 16);
            this.ckbLowSpeed.TabIndex = 0;
            this.ckbLowSpeed.Text = "如非必要请勿关闭";
            this.ckbLowSpeed.UseVisualStyleBackColor = true;
            this.ckbLowSpeed.CheckedChanged += new System.EventHandler(this.ckbLowSpeed_CheckedChanged);
            // 
            // btnOption
            // 
            this.btnOption.BackColor = System.Drawing.Color.Orange;
            this.btnOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOption.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOption.Location = new System.Drawing.Point(7, 657);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(134, 23);
            this.btnOption.TabIndex = 19;
            this.btnOption.Text = "设置和授权";
            this.btnOption.UseVisualStyleBackColor = false;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 754);
            this.Controls.Add(this.btnOption);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grbSel);
            this.Controls.Add(this.grbTest);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.webBroMain);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(180, 60);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "韵达快递公司查单工具";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.grbSel.ResumeLayout(false);
            this.grbSel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbDelayTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBroMain;
        private System.Windows.Forms.Button btnBrow;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnFill;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.RichTextBox rtxtNums;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnImpotNum;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlsbStatuInfor;
        private System.Windows.Forms.Button btnPutOut;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tlbCurNumber;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tlbCurNum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tlbTotalNum;
        private System.Windows.Forms.ToolStripProgressBar tlProBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel tlbRennozo;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.GroupBox grbTest;
        private System.Windows.Forms.GroupBox grbSel;
        private System.Windows.Forms.CheckBox ckbPreview;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar tkbDelayTime;
        private System.Windows.Forms.CheckBox ckbLowSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Compary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScanType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CollectTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BulkyWeig1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BulkyWeig2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BulkyWeig3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FourthWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BulkyWeig4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettleWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BulkyWeigMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinalWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer;
        private System.Windows.Forms.Button btnOption;
        private System.Windows.Forms.Button btnOpenFolder;
    }
}
