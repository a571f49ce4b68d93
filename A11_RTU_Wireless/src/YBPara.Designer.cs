namespace A11_RTU_Wireless
{
    partial class YBPara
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

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_run = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_num = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_grop = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_id = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_sleep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_normaladr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_normalnum = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_paraadr = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_paranum = new System.Windows.Forms.TextBox();
            this.tabPage_ext = new System.Windows.Forms.TabPage();
            this.dataGridView_ext = new System.Windows.Forms.DataGridView();
            this.button_read = new System.Windows.Forms.Button();
            this.button_write = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_run);
            this.tabControl.Controls.Add(this.tabPage_ext);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(356, 400);
            this.tabControl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "仪表序号";
            // 
            // comboBox_num
            // 
            this.comboBox_num.Location = new System.Drawing.Point(110, 16);
            this.comboBox_num.Name = "comboBox_num";
            this.comboBox_num.Size = new System.Drawing.Size(200, 21);
            this.comboBox_num.TabIndex = 0;
            this.comboBox_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "仪表类型";
            // 
            // comboBox_type
            // 
            this.comboBox_type.Location = new System.Drawing.Point(110, 44);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new System.Drawing.Size(200, 21);
            this.comboBox_type.TabIndex = 1;
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_type_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "组号";
            // 
            // textBox_grop
            // 
            this.textBox_grop.Location = new System.Drawing.Point(110, 72);
            this.textBox_grop.Name = "textBox_grop";
            this.textBox_grop.Size = new System.Drawing.Size(200, 21);
            this.textBox_grop.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.Text = "编号";
            // 
            // textBox_id
            // 
            this.textBox_id.Location = new System.Drawing.Point(110, 100);
            this.textBox_id.Name = "textBox_id";
            this.textBox_id.Size = new System.Drawing.Size(200, 21);
            this.textBox_id.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.Text = "休眠时间";
            // 
            // textBox_sleep
            // 
            this.textBox_sleep.Location = new System.Drawing.Point(110, 128);
            this.textBox_sleep.Name = "textBox_sleep";
            this.textBox_sleep.Size = new System.Drawing.Size(200, 21);
            this.textBox_sleep.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.Text = "常规数据地址";
            // 
            // textBox_normaladr
            // 
            this.textBox_normaladr.Location = new System.Drawing.Point(110, 156);
            this.textBox_normaladr.Name = "textBox_normaladr";
            this.textBox_normaladr.Size = new System.Drawing.Size(200, 21);
            this.textBox_normaladr.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.Text = "常规数据数量";
            // 
            // textBox_normalnum
            // 
            this.textBox_normalnum.Location = new System.Drawing.Point(110, 184);
            this.textBox_normalnum.Name = "textBox_normalnum";
            this.textBox_normalnum.Size = new System.Drawing.Size(200, 21);
            this.textBox_normalnum.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.Text = "参数地址";
            // 
            // textBox_paraadr
            // 
            this.textBox_paraadr.Location = new System.Drawing.Point(110, 212);
            this.textBox_paraadr.Name = "textBox_paraadr";
            this.textBox_paraadr.Size = new System.Drawing.Size(200, 21);
            this.textBox_paraadr.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.Text = "参数数量";
            // 
            // textBox_paranum
            // 
            this.textBox_paranum.Location = new System.Drawing.Point(110, 240);
            this.textBox_paranum.Name = "textBox_paranum";
            this.textBox_paranum.Size = new System.Drawing.Size(200, 21);
            this.textBox_paranum.TabIndex = 8;
            // 
            // tabPage_run
            // 
            this.tabPage_run.Controls.Add(this.label1);
            this.tabPage_run.Controls.Add(this.comboBox_num);
            this.tabPage_run.Controls.Add(this.label2);
            this.tabPage_run.Controls.Add(this.comboBox_type);
            this.tabPage_run.Controls.Add(this.label3);
            this.tabPage_run.Controls.Add(this.textBox_grop);
            this.tabPage_run.Controls.Add(this.label4);
            this.tabPage_run.Controls.Add(this.textBox_id);
            this.tabPage_run.Controls.Add(this.label5);
            this.tabPage_run.Controls.Add(this.textBox_sleep);
            this.tabPage_run.Controls.Add(this.label6);
            this.tabPage_run.Controls.Add(this.textBox_normaladr);
            this.tabPage_run.Controls.Add(this.label7);
            this.tabPage_run.Controls.Add(this.textBox_normalnum);
            this.tabPage_run.Controls.Add(this.label8);
            this.tabPage_run.Controls.Add(this.textBox_paraadr);
            this.tabPage_run.Controls.Add(this.label9);
            this.tabPage_run.Controls.Add(this.textBox_paranum);
            this.tabPage_run.Location = new System.Drawing.Point(4, 22);
            this.tabPage_run.Name = "tabPage_run";
            this.tabPage_run.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_run.Size = new System.Drawing.Size(348, 374);
            this.tabPage_run.Text = "运行参数";
            this.tabPage_run.UseVisualStyleBackColor = true;
            // 
            // dataGridView_ext
            // 
            this.dataGridView_ext.Location = new System.Drawing.Point(20, 16);
            this.dataGridView_ext.Name = "dataGridView_ext";
            this.dataGridView_ext.TabIndex = 0;
            this.dataGridView_ext.AllowUserToAddRows = false;
            this.dataGridView_ext.RowHeadersVisible = false;
            this.dataGridView_ext.Size = new System.Drawing.Size(320, 330);
            this.dataGridView_ext.ColumnCount = 2;
            // 
            // tabPage_ext
            // 
            this.tabPage_ext.Controls.Add(this.dataGridView_ext);
            this.tabPage_ext.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ext.Name = "tabPage_ext";
            this.tabPage_ext.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ext.Size = new System.Drawing.Size(348, 374);
            this.tabPage_ext.Text = "扩展参数";
            this.tabPage_ext.UseVisualStyleBackColor = true;
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(80, 422);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(81, 30);
            this.button_read.Text = "读取";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(220, 422);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(81, 30);
            this.button_write.Text = "写入";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // YBPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 470);
            this.Controls.Add(this.button_read);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YBPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仪表设置";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_run;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_grop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_sleep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_normaladr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_normalnum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_paraadr;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_paranum;
        private System.Windows.Forms.TabPage tabPage_ext;
        private System.Windows.Forms.DataGridView dataGridView_ext;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.Button button_write;
        YBParaInterface yb = new YBParaInterface();
    }
}
