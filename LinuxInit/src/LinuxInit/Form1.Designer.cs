namespace LinuxInit
{
    partial class Form1
    {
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_com = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.panel_com = new System.Windows.Forms.Panel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_connect = new System.Windows.Forms.Button();
            this.comboBox_com = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_control = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_close = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_run = new System.Windows.Forms.Button();
            this.button_set = new System.Windows.Forms.Button();
            this.checkBox_connect = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_stateOpcs = new System.Windows.Forms.CheckBox();
            this.checkBox_stateReg = new System.Windows.Forms.CheckBox();
            this.checkBox_stateSystem = new System.Windows.Forms.CheckBox();
            this.checkBox_stateCom = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.menuStrip.SuspendLayout();
            this.panel_com.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_com});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(467, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // ToolStripMenuItem_com
            // 
            this.ToolStripMenuItem_com.Name = "ToolStripMenuItem_com";
            this.ToolStripMenuItem_com.Size = new System.Drawing.Size(68, 21);
            this.ToolStripMenuItem_com.Text = "通信设置";
            this.ToolStripMenuItem_com.Click += new System.EventHandler(this.ToolStripMenuItem_com_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 57600;
            // 
            // panel_com
            // 
            this.panel_com.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.panel_com.Controls.Add(this.button_cancel);
            this.panel_com.Controls.Add(this.button_connect);
            this.panel_com.Controls.Add(this.comboBox_com);
            this.panel_com.Controls.Add(this.label1);
            this.panel_com.Location = new System.Drawing.Point(123, 62);
            this.panel_com.Name = "panel_com";
            this.panel_com.Size = new System.Drawing.Size(200, 115);
            this.panel_com.TabIndex = 1;
            this.panel_com.Visible = false;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(112, 68);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_connect
            // 
            this.button_connect.Location = new System.Drawing.Point(20, 68);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(75, 23);
            this.button_connect.TabIndex = 2;
            this.button_connect.Text = "打开";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // comboBox_com
            // 
            this.comboBox_com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_com.FormattingEnabled = true;
            this.comboBox_com.Location = new System.Drawing.Point(68, 21);
            this.comboBox_com.Name = "comboBox_com";
            this.comboBox_com.Size = new System.Drawing.Size(121, 20);
            this.comboBox_com.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "端口";
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.groupBox3);
            this.panel_control.Controls.Add(this.groupBox2);
            this.panel_control.Controls.Add(this.groupBox1);
            this.panel_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_control.Enabled = false;
            this.panel_control.Location = new System.Drawing.Point(0, 25);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(467, 394);
            this.panel_control.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_close);
            this.groupBox3.Controls.Add(this.button_clear);
            this.groupBox3.Controls.Add(this.button_run);
            this.groupBox3.Controls.Add(this.button_set);
            this.groupBox3.Controls.Add(this.checkBox_connect);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(235, 222);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 172);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(136, 111);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 4;
            this.button_close.Text = "关闭";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(136, 69);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(75, 23);
            this.button_clear.TabIndex = 3;
            this.button_clear.Text = "清信息";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_run
            // 
            this.button_run.Location = new System.Drawing.Point(24, 111);
            this.button_run.Name = "button_run";
            this.button_run.Size = new System.Drawing.Size(75, 23);
            this.button_run.TabIndex = 2;
            this.button_run.Text = "运行";
            this.button_run.UseVisualStyleBackColor = true;
            this.button_run.Click += new System.EventHandler(this.button_run_Click);
            // 
            // button_set
            // 
            this.button_set.Location = new System.Drawing.Point(24, 69);
            this.button_set.Name = "button_set";
            this.button_set.Size = new System.Drawing.Size(75, 23);
            this.button_set.TabIndex = 1;
            this.button_set.Text = "设置";
            this.button_set.UseVisualStyleBackColor = true;
            this.button_set.Click += new System.EventHandler(this.button_set_Click);
            // 
            // checkBox_connect
            // 
            this.checkBox_connect.AutoSize = true;
            this.checkBox_connect.Location = new System.Drawing.Point(15, 23);
            this.checkBox_connect.Name = "checkBox_connect";
            this.checkBox_connect.Size = new System.Drawing.Size(84, 16);
            this.checkBox_connect.TabIndex = 0;
            this.checkBox_connect.Text = "连接控制器";
            this.checkBox_connect.UseVisualStyleBackColor = true;
            this.checkBox_connect.CheckedChanged += new System.EventHandler(this.checkBox_connect_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_stateOpcs);
            this.groupBox2.Controls.Add(this.checkBox_stateReg);
            this.groupBox2.Controls.Add(this.checkBox_stateSystem);
            this.groupBox2.Controls.Add(this.checkBox_stateCom);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 172);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "初始化位";
            // 
            // checkBox_stateOpcs
            // 
            this.checkBox_stateOpcs.AutoSize = true;
            this.checkBox_stateOpcs.Location = new System.Drawing.Point(22, 128);
            this.checkBox_stateOpcs.Name = "checkBox_stateOpcs";
            this.checkBox_stateOpcs.Size = new System.Drawing.Size(108, 16);
            this.checkBox_stateOpcs.TabIndex = 4;
            this.checkBox_stateOpcs.Text = "用户程序初始化";
            this.checkBox_stateOpcs.UseVisualStyleBackColor = true;
            // 
            // checkBox_stateReg
            // 
            this.checkBox_stateReg.AutoSize = true;
            this.checkBox_stateReg.Location = new System.Drawing.Point(22, 93);
            this.checkBox_stateReg.Name = "checkBox_stateReg";
            this.checkBox_stateReg.Size = new System.Drawing.Size(96, 16);
            this.checkBox_stateReg.TabIndex = 3;
            this.checkBox_stateReg.Text = "寄存器初始化";
            this.checkBox_stateReg.UseVisualStyleBackColor = true;
            // 
            // checkBox_stateSystem
            // 
            this.checkBox_stateSystem.AutoSize = true;
            this.checkBox_stateSystem.Location = new System.Drawing.Point(22, 58);
            this.checkBox_stateSystem.Name = "checkBox_stateSystem";
            this.checkBox_stateSystem.Size = new System.Drawing.Size(84, 16);
            this.checkBox_stateSystem.TabIndex = 2;
            this.checkBox_stateSystem.Text = "系统初始化";
            this.checkBox_stateSystem.UseVisualStyleBackColor = true;
            // 
            // checkBox_stateCom
            // 
            this.checkBox_stateCom.AutoSize = true;
            this.checkBox_stateCom.Location = new System.Drawing.Point(22, 23);
            this.checkBox_stateCom.Name = "checkBox_stateCom";
            this.checkBox_stateCom.Size = new System.Drawing.Size(72, 16);
            this.checkBox_stateCom.TabIndex = 1;
            this.checkBox_stateCom.Text = "通信测试";
            this.checkBox_stateCom.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 222);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息区";
            // 
            // richTextBox
            // 
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(3, 17);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(461, 202);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 419);
            this.Controls.Add(this.panel_control);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.panel_com);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始化";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel_com.ResumeLayout(false);
            this.panel_com.PerformLayout();
            this.panel_control.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_com;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Panel panel_com;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.ComboBox comboBox_com;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_control;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Button button_run;
        private System.Windows.Forms.Button button_set;
        private System.Windows.Forms.CheckBox checkBox_connect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_stateOpcs;
        private System.Windows.Forms.CheckBox checkBox_stateReg;
        private System.Windows.Forms.CheckBox checkBox_stateSystem;
        private System.Windows.Forms.CheckBox checkBox_stateCom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox;
    }
}
