namespace New_download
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_down = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_up = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ndir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mdown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_reboot = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_download = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeView = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView_bin = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView_run = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panel_com = new System.Windows.Forms.Panel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_LJ = new System.Windows.Forms.Button();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ipBox = new IPControl.IpBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panel_download.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bin)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_run)).BeginInit();
            this.panel_com.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "远程更新选择文件";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "1697444495224.png");
            this.imageList.Images.SetKeyName(1, "1697444398398.png");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_down,
            this.toolStripMenuItem_up,
            this.toolStripMenuItem_update,
            this.toolStripMenuItem_del,
            this.toolStripMenuItem_ndir,
            this.toolStripMenuItem_mup,
            this.toolStripMenuItem_mdown,
            this.toolStripMenuItem_reboot});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 180);
            // 
            // toolStripMenuItem_down
            // 
            this.toolStripMenuItem_down.Name = "toolStripMenuItem_down";
            this.toolStripMenuItem_down.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_down.Text = "下载";
            this.toolStripMenuItem_down.Click += new System.EventHandler(this.button_update_Click);
            // 
            // toolStripMenuItem_up
            // 
            this.toolStripMenuItem_up.Name = "toolStripMenuItem_up";
            this.toolStripMenuItem_up.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_up.Text = "上载";
            this.toolStripMenuItem_up.Click += new System.EventHandler(this.toolStripMenuItem_up_Click);
            // 
            // toolStripMenuItem_update
            // 
            this.toolStripMenuItem_update.Name = "toolStripMenuItem_update";
            this.toolStripMenuItem_update.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_update.Text = "刷新";
            this.toolStripMenuItem_update.Click += new System.EventHandler(this.toolStripMenuItem_update_Click);
            // 
            // toolStripMenuItem_del
            // 
            this.toolStripMenuItem_del.Name = "toolStripMenuItem_del";
            this.toolStripMenuItem_del.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_del.Text = "删除";
            this.toolStripMenuItem_del.Click += new System.EventHandler(this.toolStripMenuItem_del_Click);
            // 
            // toolStripMenuItem_ndir
            // 
            this.toolStripMenuItem_ndir.Name = "toolStripMenuItem_ndir";
            this.toolStripMenuItem_ndir.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_ndir.Text = "新建子文件夹";
            this.toolStripMenuItem_ndir.Click += new System.EventHandler(this.toolStripMenuItem_ndir_Click);
            // 
            // toolStripMenuItem_mup
            // 
            this.toolStripMenuItem_mup.Name = "toolStripMenuItem_mup";
            this.toolStripMenuItem_mup.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_mup.Text = "上移";
            this.toolStripMenuItem_mup.Click += new System.EventHandler(this.toolStripMenuItem_mup_Click);
            // 
            // toolStripMenuItem_mdown
            // 
            this.toolStripMenuItem_mdown.Name = "toolStripMenuItem_mdown";
            this.toolStripMenuItem_mdown.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_mdown.Text = "下移";
            this.toolStripMenuItem_mdown.Click += new System.EventHandler(this.toolStripMenuItem_mdown_Click);
            // 
            // toolStripMenuItem_reboot
            // 
            this.toolStripMenuItem_reboot.Name = "toolStripMenuItem_reboot";
            this.toolStripMenuItem_reboot.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_reboot.Text = "系统重启";
            this.toolStripMenuItem_reboot.Click += new System.EventHandler(this.button_reboot_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Title = "上载至";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(693, 25);
            this.menuStrip.TabIndex = 22;
            this.menuStrip.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem1.Text = "通信设置";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // panel_download
            // 
            this.panel_download.Controls.Add(this.panel2);
            this.panel_download.Controls.Add(this.tabControl1);
            this.panel_download.Controls.Add(this.progressBar);
            this.panel_download.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_download.Location = new System.Drawing.Point(0, 25);
            this.panel_download.Name = "panel_download";
            this.panel_download.Size = new System.Drawing.Size(693, 435);
            this.panel_download.TabIndex = 23;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 415);
            this.panel2.TabIndex = 24;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(213, 415);
            this.treeView.TabIndex = 19;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl1.Location = new System.Drawing.Point(219, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(474, 415);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView_bin);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(466, 389);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "任务管理器";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView_bin
            // 
            this.dataGridView_bin.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_bin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_bin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_bin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column7,
            this.Column2,
            this.Column3});
            this.dataGridView_bin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_bin.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_bin.Name = "dataGridView_bin";
            this.dataGridView_bin.RowTemplate.Height = 23;
            this.dataGridView_bin.Size = new System.Drawing.Size(460, 383);
            this.dataGridView_bin.TabIndex = 0;
            this.dataGridView_bin.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_bin_CellClick);
            this.dataGridView_bin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_bin_MouseDown);
            // 
            // Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "软件名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column7
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column7.HeaderText = "路径";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.HeaderText = "运行时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "操作";
            this.Column3.Name = "Column3";
            this.Column3.Width = 40;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView_run);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(466, 389);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "启动项管理";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView_run
            // 
            this.dataGridView_run.AllowUserToAddRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_run.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_run.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_run.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column8,
            this.Column5,
            this.Column6});
            this.dataGridView_run.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_run.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_run.Name = "dataGridView_run";
            this.dataGridView_run.RowTemplate.Height = 23;
            this.dataGridView_run.Size = new System.Drawing.Size(460, 383);
            this.dataGridView_run.TabIndex = 0;
            this.dataGridView_run.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_run_CellClick);
            this.dataGridView_run.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_run_CellMouseDown);
            this.dataGridView_run.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_bin_MouseDown);
            // 
            // Column4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column4.HeaderText = "软件名";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 80;
            // 
            // Column8
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column8.HeaderText = "路径";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column5
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column5.HeaderText = "启动项状态";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "动作";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 40;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 415);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(693, 20);
            this.progressBar.TabIndex = 22;
            // 
            // panel_com
            // 
            this.panel_com.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel_com.Controls.Add(this.button_cancel);
            this.panel_com.Controls.Add(this.button_LJ);
            this.panel_com.Controls.Add(this.textBox_port);
            this.panel_com.Controls.Add(this.label2);
            this.panel_com.Controls.Add(this.ipBox);
            this.panel_com.Controls.Add(this.label1);
            this.panel_com.Location = new System.Drawing.Point(180, 92);
            this.panel_com.Name = "panel_com";
            this.panel_com.Size = new System.Drawing.Size(204, 202);
            this.panel_com.TabIndex = 1;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(115, 150);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 10;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_LJ
            // 
            this.button_LJ.Location = new System.Drawing.Point(26, 150);
            this.button_LJ.Name = "button_LJ";
            this.button_LJ.Size = new System.Drawing.Size(75, 23);
            this.button_LJ.TabIndex = 9;
            this.button_LJ.Text = "未连接";
            this.button_LJ.UseVisualStyleBackColor = true;
            this.button_LJ.Click += new System.EventHandler(this.button_LJ_Click);
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(59, 81);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(136, 21);
            this.textBox_port.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "端口号";
            // 
            // ipBox
            // 
            this.ipBox.Location = new System.Drawing.Point(59, 35);
            this.ipBox.Name = "ipBox";
            this.ipBox.Size = new System.Drawing.Size(136, 20);
            this.ipBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP地址";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 460);
            this.Controls.Add(this.panel_download);
            this.Controls.Add(this.panel_com);
            this.Controls.Add(this.menuStrip);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "远程下载工具";
            this.contextMenuStrip.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel_download.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_run)).EndInit();
            this.panel_com.ResumeLayout(false);
            this.panel_com.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Panel panel_com;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_LJ;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.Label label2;
        private IPControl.IpBox ipBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_down;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_update;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_del;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ndir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_up;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mdown;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_reboot;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel_download;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridView_bin;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView_run;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewButtonColumn Column6;
    }
}
