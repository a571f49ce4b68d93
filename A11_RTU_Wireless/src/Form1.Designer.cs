namespace A11_RTU_Wireless
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_connect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_para = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_rtupara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_rpcpara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_wireless = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_IOMPara = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ioPara = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_onoff = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.textBox_grop = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_scan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl_info = new System.Windows.Forms.TabControl();
            this.tabPage_yb = new System.Windows.Forms.TabPage();
            this.dataGridView_YB = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage_block = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_clearRT = new System.Windows.Forms.Button();
            this.button_rpcOff = new System.Windows.Forms.Button();
            this.button_rpcOn = new System.Windows.Forms.Button();
            this.button_blockcj = new System.Windows.Forms.Button();
            this.button_rpcstat = new System.Windows.Forms.Button();
            this.button_blockread = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_gtucjtime = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_dayruntime = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_totalruntime = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_currentruntime = new System.Windows.Forms.TextBox();
            this.textBox_yesterdayruntime = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_atunum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_jcstate = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_gtnum = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_cjst = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_runcmd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_runstate = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_cjtime = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_cjcmd = new System.Windows.Forms.TextBox();
            this.panel_gt = new System.Windows.Forms.Panel();
            this.textBox_glphd = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_lmin = new System.Windows.Forms.TextBox();
            this.textBox_dlphd = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_lmax = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_upnum = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_sf = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_s0pt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_mode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_syst = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_cch = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_circle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_num = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.chart_gltu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chart_dltu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chart_gtu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage_mt = new System.Windows.Forms.TabPage();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip_mt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabPage_io = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_io = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_ai = new System.Windows.Forms.DataGridView();
            this.dataGridView_ao = new System.Windows.Forms.DataGridView();
            this.dataGridView_do = new System.Windows.Forms.DataGridView();
            this.dataGridView_di = new System.Windows.Forms.DataGridView();
            this.timer_mt = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem_mtClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mtSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mtDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_mt = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem_rtuconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_pluginconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl_info.SuspendLayout();
            this.tabPage_yb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_YB)).BeginInit();
            this.tabPage_block.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel_gt.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gltu)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_dltu)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gtu)).BeginInit();
            this.tabPage_mt.SuspendLayout();
            this.tabPage_io.SuspendLayout();
            this.tableLayoutPanel_io.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_do)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_di)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_connect,
            this.toolStripMenuItem_para});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1034, 25);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // toolStripMenuItem_connect
            // 
            this.toolStripMenuItem_connect.Name = "toolStripMenuItem_connect";
            this.toolStripMenuItem_connect.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem_connect.Text = "通信设置";
            // 
            // toolStripMenuItem_para
            // 
            this.toolStripMenuItem_para.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_rtupara,
            this.toolStripMenuItem_rpcpara,
            this.toolStripMenuItem_wireless,
            this.ToolStripMenuItem_IOMPara,
            this.ToolStripMenuItem_ioPara,
            this.ToolStripMenuItem_onoff});
            this.toolStripMenuItem_para.Enabled = false;
            this.toolStripMenuItem_para.Name = "toolStripMenuItem_para";
            this.toolStripMenuItem_para.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem_para.Text = "RTU参数";
            // 
            // toolStripMenuItem_rtupara
            // 
            this.toolStripMenuItem_rtupara.Name = "toolStripMenuItem_rtupara";
            this.toolStripMenuItem_rtupara.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_rtupara.Text = "RTU设置";
            this.toolStripMenuItem_rtupara.Click += new System.EventHandler(this.toolStripMenuItem_rtupara_Click);
            // 
            // toolStripMenuItem_rpcpara
            // 
            this.toolStripMenuItem_rpcpara.Name = "toolStripMenuItem_rpcpara";
            this.toolStripMenuItem_rpcpara.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_rpcpara.Text = "井口设置";
            this.toolStripMenuItem_rpcpara.Click += new System.EventHandler(this.toolStripMenuItem_rpcpara_Click);
            // 
            // toolStripMenuItem_wireless
            // 
            this.toolStripMenuItem_wireless.Name = "toolStripMenuItem_wireless";
            this.toolStripMenuItem_wireless.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_wireless.Text = "仪表设置";
            this.toolStripMenuItem_wireless.Click += new System.EventHandler(this.toolStripMenuItem_wireless_Click);
            // 
            // ToolStripMenuItem_IOMPara
            // 
            this.ToolStripMenuItem_IOMPara.Name = "ToolStripMenuItem_IOMPara";
            this.ToolStripMenuItem_IOMPara.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_IOMPara.Text = "采集块设置";
            this.ToolStripMenuItem_IOMPara.Click += new System.EventHandler(this.ToolStripMenuItem_IOMPara_Click);
            // 
            // ToolStripMenuItem_ioPara
            // 
            this.ToolStripMenuItem_ioPara.Name = "ToolStripMenuItem_ioPara";
            this.ToolStripMenuItem_ioPara.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_ioPara.Text = "IO设置";
            this.ToolStripMenuItem_ioPara.Click += new System.EventHandler(this.ToolStripMenuItem_ioPara_Click);
            // 
            // ToolStripMenuItem_onoff
            // 
            this.ToolStripMenuItem_onoff.Name = "ToolStripMenuItem_onoff";
            this.ToolStripMenuItem_onoff.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_onoff.Text = "启停设置";
            this.ToolStripMenuItem_onoff.Visible = false;
            this.ToolStripMenuItem_onoff.Click += new System.EventHandler(this.ToolStripMenuItem_onoff_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 598);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1034, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // textBox_grop
            // 
            this.textBox_grop.Location = new System.Drawing.Point(649, 4);
            this.textBox_grop.Name = "textBox_grop";
            this.textBox_grop.Size = new System.Drawing.Size(51, 21);
            this.textBox_grop.TabIndex = 13;
            this.textBox_grop.Leave += new System.EventHandler(this.textBox_grop_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(590, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 12;
            this.label23.Text = "查询组号";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(842, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "秒";
            // 
            // textBox_scan
            // 
            this.textBox_scan.Location = new System.Drawing.Point(785, 4);
            this.textBox_scan.Name = "textBox_scan";
            this.textBox_scan.Size = new System.Drawing.Size(51, 21);
            this.textBox_scan.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(726, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "刷新时间";
            // 
            // tabControl_info
            // 
            this.tabControl_info.Controls.Add(this.tabPage_yb);
            this.tabControl_info.Controls.Add(this.tabPage_block);
            this.tabControl_info.Controls.Add(this.tabPage_mt);
            this.tabControl_info.Controls.Add(this.tabPage_io);
            this.tabControl_info.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl_info.Enabled = false;
            this.tabControl_info.Location = new System.Drawing.Point(0, 25);
            this.tabControl_info.Name = "tabControl_info";
            this.tabControl_info.SelectedIndex = 0;
            this.tabControl_info.Size = new System.Drawing.Size(1034, 573);
            this.tabControl_info.TabIndex = 14;
            this.tabControl_info.SelectedIndexChanged += new System.EventHandler(this.tabControl_info_SelectedIndexChanged);
            // 
            // tabPage_yb
            // 
            this.tabPage_yb.Controls.Add(this.dataGridView_YB);
            this.tabPage_yb.Location = new System.Drawing.Point(4, 22);
            this.tabPage_yb.Name = "tabPage_yb";
            this.tabPage_yb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_yb.Size = new System.Drawing.Size(1026, 547);
            this.tabPage_yb.TabIndex = 0;
            this.tabPage_yb.Text = "仪表数据";
            this.tabPage_yb.UseVisualStyleBackColor = true;
            // 
            // dataGridView_YB
            // 
            this.dataGridView_YB.AllowUserToAddRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_YB.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_YB.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_YB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_YB.ColumnHeadersHeight = 20;
            this.dataGridView_YB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column14,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column12,
            this.Column13});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_YB.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_YB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_YB.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_YB.Name = "dataGridView_YB";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_YB.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_YB.RowHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_YB.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_YB.RowTemplate.Height = 23;
            this.dataGridView_YB.Size = new System.Drawing.Size(1020, 541);
            this.dataGridView_YB.TabIndex = 14;
            this.dataGridView_YB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_YB_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.FillWeight = 54F;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 20;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.HeaderText = "仪表地址";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.HeaderText = "厂商名称";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column4.HeaderText = "仪表类型";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 150;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "仪表组号";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column14.Width = 59;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.FillWeight = 54F;
            this.Column5.HeaderText = "仪表编号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column6.HeaderText = "休眠时间";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column7.HeaderText = "通信次数";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column8.HeaderText = "通信效率";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 80;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column9.HeaderText = "电池电压";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 80;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column10.HeaderText = "仪表状态";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 80;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column12.HeaderText = "常规数据";
            this.Column12.Name = "Column12";
            this.Column12.Text = "";
            this.Column12.Width = 80;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column13.HeaderText = "参数信息";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column13.Width = 80;
            // 
            // tabPage_block
            // 
            this.tabPage_block.Controls.Add(this.groupBox5);
            this.tabPage_block.Controls.Add(this.groupBox4);
            this.tabPage_block.Controls.Add(this.panel_gt);
            this.tabPage_block.Controls.Add(this.groupBox3);
            this.tabPage_block.Controls.Add(this.groupBox2);
            this.tabPage_block.Controls.Add(this.groupBox1);
            this.tabPage_block.Location = new System.Drawing.Point(4, 22);
            this.tabPage_block.Name = "tabPage_block";
            this.tabPage_block.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_block.Size = new System.Drawing.Size(1026, 547);
            this.tabPage_block.TabIndex = 1;
            this.tabPage_block.Text = "油井数据";
            this.tabPage_block.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_clearRT);
            this.groupBox5.Controls.Add(this.button_rpcOff);
            this.groupBox5.Controls.Add(this.button_rpcOn);
            this.groupBox5.Controls.Add(this.button_blockcj);
            this.groupBox5.Controls.Add(this.button_rpcstat);
            this.groupBox5.Controls.Add(this.button_blockread);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(3, 79);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(149, 465);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "井控制";
            // 
            // button_clearRT
            // 
            this.button_clearRT.Location = new System.Drawing.Point(20, 377);
            this.button_clearRT.Name = "button_clearRT";
            this.button_clearRT.Size = new System.Drawing.Size(94, 33);
            this.button_clearRT.TabIndex = 24;
            this.button_clearRT.Text = "清日统计";
            this.button_clearRT.UseVisualStyleBackColor = true;
            this.button_clearRT.Click += new System.EventHandler(this.button_clearRT_Click);
            // 
            // button_rpcOff
            // 
            this.button_rpcOff.Location = new System.Drawing.Point(20, 103);
            this.button_rpcOff.Name = "button_rpcOff";
            this.button_rpcOff.Size = new System.Drawing.Size(94, 33);
            this.button_rpcOff.TabIndex = 1;
            this.button_rpcOff.Text = "井关机";
            this.button_rpcOff.UseVisualStyleBackColor = true;
            this.button_rpcOff.Click += new System.EventHandler(this.button_rpcOff_Click);
            // 
            // button_rpcOn
            // 
            this.button_rpcOn.Location = new System.Drawing.Point(20, 33);
            this.button_rpcOn.Name = "button_rpcOn";
            this.button_rpcOn.Size = new System.Drawing.Size(94, 33);
            this.button_rpcOn.TabIndex = 0;
            this.button_rpcOn.Text = "井开机";
            this.button_rpcOn.UseVisualStyleBackColor = true;
            this.button_rpcOn.Click += new System.EventHandler(this.button_rpcOn_Click);
            // 
            // button_blockcj
            // 
            this.button_blockcj.Location = new System.Drawing.Point(20, 313);
            this.button_blockcj.Name = "button_blockcj";
            this.button_blockcj.Size = new System.Drawing.Size(94, 33);
            this.button_blockcj.TabIndex = 23;
            this.button_blockcj.Text = "块数据采集";
            this.button_blockcj.UseVisualStyleBackColor = true;
            this.button_blockcj.Click += new System.EventHandler(this.button_blockcj_Click);
            // 
            // button_rpcstat
            // 
            this.button_rpcstat.Location = new System.Drawing.Point(20, 173);
            this.button_rpcstat.Name = "button_rpcstat";
            this.button_rpcstat.Size = new System.Drawing.Size(94, 33);
            this.button_rpcstat.TabIndex = 21;
            this.button_rpcstat.Text = "井信息读取";
            this.button_rpcstat.UseVisualStyleBackColor = true;
            this.button_rpcstat.Click += new System.EventHandler(this.button_rpcstat_Click);
            // 
            // button_blockread
            // 
            this.button_blockread.Location = new System.Drawing.Point(20, 243);
            this.button_blockread.Name = "button_blockread";
            this.button_blockread.Size = new System.Drawing.Size(94, 33);
            this.button_blockread.TabIndex = 22;
            this.button_blockread.Text = "块数据读取";
            this.button_blockread.UseVisualStyleBackColor = true;
            this.button_blockread.Click += new System.EventHandler(this.button_blockread_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_gtucjtime);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.textBox_dayruntime);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.textBox_totalruntime);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.textBox_currentruntime);
            this.groupBox4.Controls.Add(this.textBox_yesterdayruntime);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.textBox_atunum);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.textBox_jcstate);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.textBox_gtnum);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBox_cjst);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.textBox_runcmd);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.textBox_runstate);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.textBox_cjtime);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBox_cjcmd);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1020, 76);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "井信息";
            // 
            // textBox_gtucjtime
            // 
            this.textBox_gtucjtime.Location = new System.Drawing.Point(498, 47);
            this.textBox_gtucjtime.Name = "textBox_gtucjtime";
            this.textBox_gtucjtime.ReadOnly = true;
            this.textBox_gtucjtime.Size = new System.Drawing.Size(195, 21);
            this.textBox_gtucjtime.TabIndex = 29;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(434, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 27;
            this.label32.Text = "功图时间";
            // 
            // textBox_dayruntime
            // 
            this.textBox_dayruntime.Location = new System.Drawing.Point(952, 16);
            this.textBox_dayruntime.Name = "textBox_dayruntime";
            this.textBox_dayruntime.ReadOnly = true;
            this.textBox_dayruntime.Size = new System.Drawing.Size(62, 21);
            this.textBox_dayruntime.TabIndex = 25;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(869, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 24;
            this.label33.Text = "今日运行时长";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(869, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 26;
            this.label34.Text = "昨日运行时长";
            // 
            // textBox_totalruntime
            // 
            this.textBox_totalruntime.Location = new System.Drawing.Point(795, 16);
            this.textBox_totalruntime.Name = "textBox_totalruntime";
            this.textBox_totalruntime.ReadOnly = true;
            this.textBox_totalruntime.Size = new System.Drawing.Size(62, 21);
            this.textBox_totalruntime.TabIndex = 22;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(722, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 21;
            this.label35.Text = "总运行时长";
            // 
            // textBox_currentruntime
            // 
            this.textBox_currentruntime.Location = new System.Drawing.Point(795, 47);
            this.textBox_currentruntime.Name = "textBox_currentruntime";
            this.textBox_currentruntime.ReadOnly = true;
            this.textBox_currentruntime.Size = new System.Drawing.Size(62, 21);
            this.textBox_currentruntime.TabIndex = 20;
            // 
            // textBox_yesterdayruntime
            // 
            this.textBox_yesterdayruntime.Location = new System.Drawing.Point(952, 47);
            this.textBox_yesterdayruntime.Name = "textBox_yesterdayruntime";
            this.textBox_yesterdayruntime.ReadOnly = true;
            this.textBox_yesterdayruntime.Size = new System.Drawing.Size(62, 21);
            this.textBox_yesterdayruntime.TabIndex = 23;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(722, 51);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 18;
            this.label37.Text = "次运行时长";
            // 
            // textBox_atunum
            // 
            this.textBox_atunum.Location = new System.Drawing.Point(353, 47);
            this.textBox_atunum.Name = "textBox_atunum";
            this.textBox_atunum.ReadOnly = true;
            this.textBox_atunum.Size = new System.Drawing.Size(62, 21);
            this.textBox_atunum.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "电量图数";
            // 
            // textBox_jcstate
            // 
            this.textBox_jcstate.Location = new System.Drawing.Point(631, 16);
            this.textBox_jcstate.Name = "textBox_jcstate";
            this.textBox_jcstate.ReadOnly = true;
            this.textBox_jcstate.Size = new System.Drawing.Size(62, 21);
            this.textBox_jcstate.TabIndex = 19;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(573, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 17;
            this.label36.Text = "间抽状态";
            // 
            // textBox_gtnum
            // 
            this.textBox_gtnum.Location = new System.Drawing.Point(208, 47);
            this.textBox_gtnum.Name = "textBox_gtnum";
            this.textBox_gtnum.ReadOnly = true;
            this.textBox_gtnum.Size = new System.Drawing.Size(62, 21);
            this.textBox_gtnum.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(148, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "  功图数";
            // 
            // textBox_cjst
            // 
            this.textBox_cjst.Location = new System.Drawing.Point(498, 16);
            this.textBox_cjst.Name = "textBox_cjst";
            this.textBox_cjst.ReadOnly = true;
            this.textBox_cjst.Size = new System.Drawing.Size(62, 21);
            this.textBox_cjst.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(434, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "采集状态";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "  倒计时";
            // 
            // textBox_runcmd
            // 
            this.textBox_runcmd.Location = new System.Drawing.Point(208, 16);
            this.textBox_runcmd.Name = "textBox_runcmd";
            this.textBox_runcmd.ReadOnly = true;
            this.textBox_runcmd.Size = new System.Drawing.Size(62, 21);
            this.textBox_runcmd.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(148, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "控制命令";
            // 
            // textBox_runstate
            // 
            this.textBox_runstate.Location = new System.Drawing.Point(63, 16);
            this.textBox_runstate.Name = "textBox_runstate";
            this.textBox_runstate.ReadOnly = true;
            this.textBox_runstate.Size = new System.Drawing.Size(62, 21);
            this.textBox_runstate.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "  井状态";
            // 
            // textBox_cjtime
            // 
            this.textBox_cjtime.Location = new System.Drawing.Point(63, 47);
            this.textBox_cjtime.Name = "textBox_cjtime";
            this.textBox_cjtime.ReadOnly = true;
            this.textBox_cjtime.Size = new System.Drawing.Size(62, 21);
            this.textBox_cjtime.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(291, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "采集命令";
            // 
            // textBox_cjcmd
            // 
            this.textBox_cjcmd.Location = new System.Drawing.Point(353, 16);
            this.textBox_cjcmd.Name = "textBox_cjcmd";
            this.textBox_cjcmd.ReadOnly = true;
            this.textBox_cjcmd.Size = new System.Drawing.Size(62, 21);
            this.textBox_cjcmd.TabIndex = 1;
            // 
            // panel_gt
            // 
            this.panel_gt.Controls.Add(this.textBox_glphd);
            this.panel_gt.Controls.Add(this.label27);
            this.panel_gt.Controls.Add(this.textBox_lmin);
            this.panel_gt.Controls.Add(this.textBox_dlphd);
            this.panel_gt.Controls.Add(this.label28);
            this.panel_gt.Controls.Add(this.textBox_lmax);
            this.panel_gt.Controls.Add(this.label29);
            this.panel_gt.Controls.Add(this.label30);
            this.panel_gt.Controls.Add(this.textBox_upnum);
            this.panel_gt.Controls.Add(this.label26);
            this.panel_gt.Controls.Add(this.label22);
            this.panel_gt.Controls.Add(this.label16);
            this.panel_gt.Controls.Add(this.textBox_sf);
            this.panel_gt.Controls.Add(this.label1);
            this.panel_gt.Controls.Add(this.textBox_s0pt);
            this.panel_gt.Controls.Add(this.label10);
            this.panel_gt.Controls.Add(this.textBox_mode);
            this.panel_gt.Controls.Add(this.label9);
            this.panel_gt.Controls.Add(this.textBox_syst);
            this.panel_gt.Controls.Add(this.label8);
            this.panel_gt.Controls.Add(this.textBox_cch);
            this.panel_gt.Controls.Add(this.label6);
            this.panel_gt.Controls.Add(this.textBox_circle);
            this.panel_gt.Controls.Add(this.label5);
            this.panel_gt.Controls.Add(this.textBox_num);
            this.panel_gt.Controls.Add(this.label4);
            this.panel_gt.Location = new System.Drawing.Point(607, 320);
            this.panel_gt.Name = "panel_gt";
            this.panel_gt.Size = new System.Drawing.Size(419, 221);
            this.panel_gt.TabIndex = 11;
            // 
            // textBox_glphd
            // 
            this.textBox_glphd.Location = new System.Drawing.Point(293, 119);
            this.textBox_glphd.Name = "textBox_glphd";
            this.textBox_glphd.ReadOnly = true;
            this.textBox_glphd.Size = new System.Drawing.Size(71, 21);
            this.textBox_glphd.TabIndex = 30;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(224, 122);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 29;
            this.label27.Text = "功率平衡度";
            // 
            // textBox_lmin
            // 
            this.textBox_lmin.Location = new System.Drawing.Point(74, 84);
            this.textBox_lmin.Name = "textBox_lmin";
            this.textBox_lmin.ReadOnly = true;
            this.textBox_lmin.Size = new System.Drawing.Size(71, 21);
            this.textBox_lmin.TabIndex = 28;
            // 
            // textBox_dlphd
            // 
            this.textBox_dlphd.Location = new System.Drawing.Point(74, 119);
            this.textBox_dlphd.Name = "textBox_dlphd";
            this.textBox_dlphd.ReadOnly = true;
            this.textBox_dlphd.Size = new System.Drawing.Size(71, 21);
            this.textBox_dlphd.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 122);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 26;
            this.label28.Text = "电流平衡度";
            // 
            // textBox_lmax
            // 
            this.textBox_lmax.Location = new System.Drawing.Point(293, 84);
            this.textBox_lmax.Name = "textBox_lmax";
            this.textBox_lmax.ReadOnly = true;
            this.textBox_lmax.Size = new System.Drawing.Size(71, 21);
            this.textBox_lmax.TabIndex = 25;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(236, 87);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 24;
            this.label29.Text = "最大载荷";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 87);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 23;
            this.label30.Text = "最小载荷";
            // 
            // textBox_upnum
            // 
            this.textBox_upnum.Location = new System.Drawing.Point(293, 49);
            this.textBox_upnum.Name = "textBox_upnum";
            this.textBox_upnum.ReadOnly = true;
            this.textBox_upnum.Size = new System.Drawing.Size(71, 21);
            this.textBox_upnum.TabIndex = 22;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(224, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 21;
            this.label26.Text = "上冲程点数";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(367, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "米";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(149, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 19;
            this.label16.Text = "秒";
            // 
            // textBox_sf
            // 
            this.textBox_sf.Location = new System.Drawing.Point(293, 189);
            this.textBox_sf.Name = "textBox_sf";
            this.textBox_sf.ReadOnly = true;
            this.textBox_sf.Size = new System.Drawing.Size(71, 21);
            this.textBox_sf.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "算法";
            // 
            // textBox_s0pt
            // 
            this.textBox_s0pt.Location = new System.Drawing.Point(74, 154);
            this.textBox_s0pt.Name = "textBox_s0pt";
            this.textBox_s0pt.ReadOnly = true;
            this.textBox_s0pt.Size = new System.Drawing.Size(71, 21);
            this.textBox_s0pt.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "周期";
            // 
            // textBox_mode
            // 
            this.textBox_mode.Location = new System.Drawing.Point(74, 189);
            this.textBox_mode.Name = "textBox_mode";
            this.textBox_mode.ReadOnly = true;
            this.textBox_mode.Size = new System.Drawing.Size(71, 21);
            this.textBox_mode.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 192);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "模式";
            // 
            // textBox_syst
            // 
            this.textBox_syst.Location = new System.Drawing.Point(293, 154);
            this.textBox_syst.Name = "textBox_syst";
            this.textBox_syst.ReadOnly = true;
            this.textBox_syst.Size = new System.Drawing.Size(71, 21);
            this.textBox_syst.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "同步时间";
            // 
            // textBox_cch
            // 
            this.textBox_cch.Location = new System.Drawing.Point(293, 14);
            this.textBox_cch.Name = "textBox_cch";
            this.textBox_cch.ReadOnly = true;
            this.textBox_cch.Size = new System.Drawing.Size(71, 21);
            this.textBox_cch.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "冲程";
            // 
            // textBox_circle
            // 
            this.textBox_circle.Location = new System.Drawing.Point(74, 14);
            this.textBox_circle.Name = "textBox_circle";
            this.textBox_circle.ReadOnly = true;
            this.textBox_circle.Size = new System.Drawing.Size(71, 21);
            this.textBox_circle.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "死点标记";
            // 
            // textBox_num
            // 
            this.textBox_num.Location = new System.Drawing.Point(74, 49);
            this.textBox_num.Name = "textBox_num";
            this.textBox_num.ReadOnly = true;
            this.textBox_num.Size = new System.Drawing.Size(71, 21);
            this.textBox_num.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "点数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.chart_gltu);
            this.groupBox3.Location = new System.Drawing.Point(159, 313);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(386, 227);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "功率图";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label21.Location = new System.Drawing.Point(440, 319);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 86;
            this.label21.Text = "位移(m)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label17.Location = new System.Drawing.Point(56, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 82;
            this.label17.Text = "功率(KW)";
            // 
            // chart_gltu
            // 
            this.chart_gltu.BackColor = System.Drawing.SystemColors.ControlLight;
            chartArea1.Name = "ChartArea1";
            this.chart_gltu.ChartAreas.Add(chartArea1);
            this.chart_gltu.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart_gltu.Legends.Add(legend1);
            this.chart_gltu.Location = new System.Drawing.Point(3, 17);
            this.chart_gltu.Name = "chart_gltu";
            this.chart_gltu.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart_gltu.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_gltu.Series.Add(series1);
            this.chart_gltu.Size = new System.Drawing.Size(380, 207);
            this.chart_gltu.TabIndex = 6;
            this.chart_gltu.Text = "功图";
            this.chart_gltu.DoubleClick += new System.EventHandler(this.chart_gltu_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.chart_dltu);
            this.groupBox2.Location = new System.Drawing.Point(619, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(386, 227);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "电流图";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label20.Location = new System.Drawing.Point(440, 322);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 12);
            this.label20.TabIndex = 85;
            this.label20.Text = "位移(m)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label18.Location = new System.Drawing.Point(59, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 81;
            this.label18.Text = "电流(A)";
            // 
            // chart_dltu
            // 
            this.chart_dltu.BackColor = System.Drawing.SystemColors.ControlLight;
            chartArea2.Name = "ChartArea1";
            this.chart_dltu.ChartAreas.Add(chartArea2);
            this.chart_dltu.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chart_dltu.Legends.Add(legend2);
            this.chart_dltu.Location = new System.Drawing.Point(3, 17);
            this.chart_dltu.Name = "chart_dltu";
            this.chart_dltu.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart_dltu.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart_dltu.Series.Add(series2);
            this.chart_dltu.Size = new System.Drawing.Size(380, 207);
            this.chart_dltu.TabIndex = 6;
            this.chart_dltu.Text = "功图";
            this.chart_dltu.DoubleClick += new System.EventHandler(this.chart_dltu_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chart_gtu);
            this.groupBox1.Location = new System.Drawing.Point(159, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 227);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "示功图";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label19.Location = new System.Drawing.Point(440, 322);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 84;
            this.label19.Text = "位移(m)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.Location = new System.Drawing.Point(56, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "载荷(KN)";
            // 
            // chart_gtu
            // 
            this.chart_gtu.BackColor = System.Drawing.SystemColors.ControlLight;
            chartArea3.Name = "ChartArea1";
            this.chart_gtu.ChartAreas.Add(chartArea3);
            this.chart_gtu.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.chart_gtu.Legends.Add(legend3);
            this.chart_gtu.Location = new System.Drawing.Point(3, 17);
            this.chart_gtu.Name = "chart_gtu";
            this.chart_gtu.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart_gtu.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chart_gtu.Series.Add(series3);
            this.chart_gtu.Size = new System.Drawing.Size(380, 207);
            this.chart_gtu.TabIndex = 6;
            this.chart_gtu.Text = "功图";
            this.chart_gtu.DoubleClick += new System.EventHandler(this.chart_gtu_DoubleClick);
            // 
            // tabPage_mt
            // 
            this.tabPage_mt.Controls.Add(this.richTextBox);
            this.tabPage_mt.Location = new System.Drawing.Point(4, 22);
            this.tabPage_mt.Name = "tabPage_mt";
            this.tabPage_mt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_mt.Size = new System.Drawing.Size(1026, 547);
            this.tabPage_mt.TabIndex = 2;
            this.tabPage_mt.Text = "通信监视";
            this.tabPage_mt.UseVisualStyleBackColor = true;
            // 
            // richTextBox
            // 
            this.richTextBox.ContextMenuStrip = this.contextMenuStrip_mt;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(3, 3);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(1020, 541);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // contextMenuStrip_mt
            // 
            this.contextMenuStrip_mt.Name = "contextMenuStrip_mt";
            this.contextMenuStrip_mt.Size = new System.Drawing.Size(61, 4);
            // 
            // tabPage_io
            // 
            this.tabPage_io.Controls.Add(this.tableLayoutPanel_io);
            this.tabPage_io.Location = new System.Drawing.Point(4, 22);
            this.tabPage_io.Name = "tabPage_io";
            this.tabPage_io.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_io.Size = new System.Drawing.Size(1026, 547);
            this.tabPage_io.TabIndex = 3;
            this.tabPage_io.Text = "IO数据";
            this.tabPage_io.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_io
            // 
            this.tableLayoutPanel_io.ColumnCount = 1;
            this.tableLayoutPanel_io.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_io.Controls.Add(this.dataGridView_ai, 0, 2);
            this.tableLayoutPanel_io.Controls.Add(this.dataGridView_ao, 0, 3);
            this.tableLayoutPanel_io.Controls.Add(this.dataGridView_do, 0, 1);
            this.tableLayoutPanel_io.Controls.Add(this.dataGridView_di, 0, 0);
            this.tableLayoutPanel_io.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_io.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_io.Name = "tableLayoutPanel_io";
            this.tableLayoutPanel_io.RowCount = 4;
            this.tableLayoutPanel_io.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_io.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_io.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_io.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_io.Size = new System.Drawing.Size(1020, 541);
            this.tableLayoutPanel_io.TabIndex = 0;
            // 
            // dataGridView_ai
            // 
            this.dataGridView_ai.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ai.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_ai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ai.Location = new System.Drawing.Point(3, 273);
            this.dataGridView_ai.Name = "dataGridView_ai";
            this.dataGridView_ai.ReadOnly = true;
            this.dataGridView_ai.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_ai.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_ai.RowTemplate.Height = 23;
            this.dataGridView_ai.Size = new System.Drawing.Size(1014, 129);
            this.dataGridView_ai.TabIndex = 4;
            // 
            // dataGridView_ao
            // 
            this.dataGridView_ao.AllowUserToAddRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_ao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ao.Location = new System.Drawing.Point(3, 408);
            this.dataGridView_ao.Name = "dataGridView_ao";
            this.dataGridView_ao.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_ao.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_ao.RowTemplate.Height = 23;
            this.dataGridView_ao.Size = new System.Drawing.Size(1014, 130);
            this.dataGridView_ao.TabIndex = 3;
            this.dataGridView_ao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ao_CellContentDoubleClick);
            // 
            // dataGridView_do
            // 
            this.dataGridView_do.AllowUserToAddRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_do.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_do.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_do.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_do.Location = new System.Drawing.Point(3, 138);
            this.dataGridView_do.Name = "dataGridView_do";
            this.dataGridView_do.RowHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_do.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_do.RowTemplate.Height = 23;
            this.dataGridView_do.Size = new System.Drawing.Size(1014, 129);
            this.dataGridView_do.TabIndex = 1;
            this.dataGridView_do.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_do_CellDoubleClick);
            // 
            // dataGridView_di
            // 
            this.dataGridView_di.AllowUserToAddRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_di.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_di.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_di.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_di.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_di.Name = "dataGridView_di";
            this.dataGridView_di.ReadOnly = true;
            this.dataGridView_di.RowHeadersVisible = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_di.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView_di.RowTemplate.Height = 23;
            this.dataGridView_di.Size = new System.Drawing.Size(1014, 129);
            this.dataGridView_di.TabIndex = 0;
            // 
            // timer_mt
            // 
            this.timer_mt.Tick += new System.EventHandler(this.timer_mt_Tick);
            // 
            // toolStripMenuItem_mtClear
            // 
            this.toolStripMenuItem_mtClear.Name = "toolStripMenuItem_mtClear";
            this.toolStripMenuItem_mtClear.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_mtClear.Text = "清空";
            this.toolStripMenuItem_mtClear.Click += new System.EventHandler(this.toolStripMenuItem_mtClear_Click);
            // 
            // toolStripMenuItem_mtSave
            // 
            this.toolStripMenuItem_mtSave.Name = "toolStripMenuItem_mtSave";
            this.toolStripMenuItem_mtSave.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_mtSave.Text = "导出";
            this.toolStripMenuItem_mtSave.Click += new System.EventHandler(this.toolStripMenuItem_mtSave_Click);
            // 
            // toolStripMenuItem_mtDebug
            // 
            this.toolStripMenuItem_mtDebug.Name = "toolStripMenuItem_mtDebug";
            this.toolStripMenuItem_mtDebug.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_mtDebug.Text = "DEBUG";
            this.toolStripMenuItem_mtDebug.Click += new System.EventHandler(this.toolStripMenuItem_mt_Click);
            // 
            // saveFileDialog_mt
            // 
            this.saveFileDialog_mt.FileName = "Monitor";
            this.saveFileDialog_mt.Filter = "(*.log)|*.log";
            // 
            // toolStripMenuItem_rtuconnect
            // 
            this.toolStripMenuItem_rtuconnect.Name = "toolStripMenuItem_rtuconnect";
            this.toolStripMenuItem_rtuconnect.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_rtuconnect.Text = "RTU通信设置";
            this.toolStripMenuItem_rtuconnect.Click += new System.EventHandler(this.toolStripMenuItem_rtuconnect_Click);
            // 
            // toolStripMenuItem_pluginconnect
            // 
            this.toolStripMenuItem_pluginconnect.Name = "toolStripMenuItem_pluginconnect";
            this.toolStripMenuItem_pluginconnect.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_pluginconnect.Text = "仪表通信设置";
            this.toolStripMenuItem_pluginconnect.Click += new System.EventHandler(this.toolStripMenuItem_pluginconnect_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 620);
            this.Controls.Add(this.tabControl_info);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox_grop);
            this.Controls.Add(this.textBox_scan);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A11调试软件 V1.3.0";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl_info.ResumeLayout(false);
            this.tabPage_yb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_YB)).EndInit();
            this.tabPage_block.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel_gt.ResumeLayout(false);
            this.panel_gt.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gltu)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_dltu)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gtu)).EndInit();
            this.tabPage_mt.ResumeLayout(false);
            this.tabPage_io.ResumeLayout(false);
            this.tableLayoutPanel_io.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_do)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_di)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_connect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_para;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_rtupara;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_wireless;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TextBox textBox_grop;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_scan;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tabControl_info;
        private System.Windows.Forms.TabPage tabPage_yb;
        private System.Windows.Forms.DataGridView dataGridView_YB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewButtonColumn Column12;
        private System.Windows.Forms.DataGridViewButtonColumn Column13;
        private System.Windows.Forms.TabPage tabPage_block;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_rpcOff;
        private System.Windows.Forms.Button button_rpcOn;
        private System.Windows.Forms.Button button_blockcj;
        private System.Windows.Forms.Button button_rpcstat;
        private System.Windows.Forms.Button button_blockread;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox_atunum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_gtnum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_cjst;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_runcmd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_runstate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_cjtime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_cjcmd;
        private System.Windows.Forms.Panel panel_gt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_sf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_s0pt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_mode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_syst;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_cch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_circle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_num;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_gltu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_dltu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_gtu;
        private System.Windows.Forms.TabPage tabPage_mt;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.TextBox textBox_glphd;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_lmin;
        private System.Windows.Forms.TextBox textBox_dlphd;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_lmax;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox_upnum;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_rpcpara;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_IOMPara;
        private System.Windows.Forms.Timer timer_mt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_mt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mtClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mtSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mtDebug;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_mt;
        private System.Windows.Forms.TabPage tabPage_io;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_io;
        private System.Windows.Forms.DataGridView dataGridView_do;
        private System.Windows.Forms.DataGridView dataGridView_di;
        private System.Windows.Forms.DataGridView dataGridView_ai;
        private System.Windows.Forms.DataGridView dataGridView_ao;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ioPara;
        private System.Windows.Forms.TextBox textBox_gtucjtime;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_dayruntime;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_totalruntime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_jcstate;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_yesterdayruntime;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_currentruntime;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_onoff;
        private System.Windows.Forms.Button button_clearRT;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_rtuconnect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_pluginconnect;
    }
}
