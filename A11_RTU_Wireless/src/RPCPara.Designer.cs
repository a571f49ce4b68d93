namespace A11_RTU_Wireless
{
    partial class RPCPara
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
            this.label14 = new System.Windows.Forms.Label();
            this.yj_type = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_jnum = new System.Windows.Forms.ComboBox();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Read = new System.Windows.Forms.Button();
            this.groupBox_block = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_starttime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dltypeBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_gtsf = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_gtmode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_gtunum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_gtut = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_block.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "井类型";
            // 
            // yj_type
            // 
            this.yj_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yj_type.FormattingEnabled = true;
            this.yj_type.Items.AddRange(new object[] {
            "油井RTU",
            "非油井RTU"});
            this.yj_type.Location = new System.Drawing.Point(108, 50);
            this.yj_type.Name = "yj_type";
            this.yj_type.Size = new System.Drawing.Size(89, 20);
            this.yj_type.TabIndex = 30;
            this.yj_type.SelectedIndexChanged += new System.EventHandler(this.yj_type_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "井组号";
            // 
            // comboBox_jnum
            // 
            this.comboBox_jnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jnum.FormattingEnabled = true;
            this.comboBox_jnum.Location = new System.Drawing.Point(108, 17);
            this.comboBox_jnum.Name = "comboBox_jnum";
            this.comboBox_jnum.Size = new System.Drawing.Size(89, 20);
            this.comboBox_jnum.TabIndex = 33;
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(174, 312);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(79, 33);
            this.button_Write.TabIndex = 35;
            this.button_Write.Text = "写参数";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(45, 312);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(79, 33);
            this.button_Read.TabIndex = 34;
            this.button_Read.Text = "读参数";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // groupBox_block
            // 
            this.groupBox_block.Controls.Add(this.dateTimePicker_starttime);
            this.groupBox_block.Controls.Add(this.label2);
            this.groupBox_block.Controls.Add(this.dltypeBox);
            this.groupBox_block.Controls.Add(this.label5);
            this.groupBox_block.Controls.Add(this.textBox_gtsf);
            this.groupBox_block.Controls.Add(this.label8);
            this.groupBox_block.Controls.Add(this.comboBox_gtmode);
            this.groupBox_block.Controls.Add(this.label7);
            this.groupBox_block.Controls.Add(this.textBox_gtunum);
            this.groupBox_block.Controls.Add(this.label6);
            this.groupBox_block.Controls.Add(this.label9);
            this.groupBox_block.Controls.Add(this.textBox_gtut);
            this.groupBox_block.Controls.Add(this.label10);
            this.groupBox_block.Location = new System.Drawing.Point(3, 76);
            this.groupBox_block.Name = "groupBox_block";
            this.groupBox_block.Size = new System.Drawing.Size(299, 217);
            this.groupBox_block.TabIndex = 36;
            this.groupBox_block.TabStop = false;
            this.groupBox_block.Text = "油井数据";
            // 
            // dateTimePicker_starttime
            // 
            this.dateTimePicker_starttime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_starttime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_starttime.Location = new System.Drawing.Point(108, 179);
            this.dateTimePicker_starttime.Name = "dateTimePicker_starttime";
            this.dateTimePicker_starttime.ShowUpDown = true;
            this.dateTimePicker_starttime.Size = new System.Drawing.Size(89, 21);
            this.dateTimePicker_starttime.TabIndex = 44;
            this.dateTimePicker_starttime.Value = new System.DateTime(2023, 9, 19, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 43;
            this.label2.Text = "日时间起点";
            // 
            // dltypeBox
            // 
            this.dltypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dltypeBox.FormattingEnabled = true;
            this.dltypeBox.Items.AddRange(new object[] {
            "一体化载荷+无线电量模块",
            "一体化载荷+有线电量模块",
            "载荷+角位移+无线电量模块",
            "载荷+角位移+有线电量模块"});
            this.dltypeBox.Location = new System.Drawing.Point(108, 20);
            this.dltypeBox.Name = "dltypeBox";
            this.dltypeBox.Size = new System.Drawing.Size(175, 20);
            this.dltypeBox.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 39;
            this.label5.Text = "块数据采集类型";
            // 
            // textBox_gtsf
            // 
            this.textBox_gtsf.Location = new System.Drawing.Point(108, 147);
            this.textBox_gtsf.Name = "textBox_gtsf";
            this.textBox_gtsf.Size = new System.Drawing.Size(89, 21);
            this.textBox_gtsf.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 36;
            this.label8.Text = "块数据算法";
            // 
            // comboBox_gtmode
            // 
            this.comboBox_gtmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gtmode.FormattingEnabled = true;
            this.comboBox_gtmode.Items.AddRange(new object[] {
            "实际块数据",
            "原始数据",
            "仿真数据"});
            this.comboBox_gtmode.Location = new System.Drawing.Point(108, 116);
            this.comboBox_gtmode.Name = "comboBox_gtmode";
            this.comboBox_gtmode.Size = new System.Drawing.Size(89, 20);
            this.comboBox_gtmode.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 35;
            this.label7.Text = "块数据模式";
            // 
            // textBox_gtunum
            // 
            this.textBox_gtunum.Location = new System.Drawing.Point(108, 83);
            this.textBox_gtunum.Name = "textBox_gtunum";
            this.textBox_gtunum.Size = new System.Drawing.Size(89, 21);
            this.textBox_gtunum.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "块数据采集点数";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(203, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 32;
            this.label9.Text = "秒";
            // 
            // textBox_gtut
            // 
            this.textBox_gtut.Location = new System.Drawing.Point(108, 51);
            this.textBox_gtut.Name = "textBox_gtut";
            this.textBox_gtut.Size = new System.Drawing.Size(89, 21);
            this.textBox_gtut.TabIndex = 31;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 30;
            this.label10.Text = "块数据采集时间";
            // 
            // RPCPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 368);
            this.Controls.Add(this.groupBox_block);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.comboBox_jnum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.yj_type);
            this.Name = "RPCPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "井设置";
            this.groupBox_block.ResumeLayout(false);
            this.groupBox_block.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox yj_type;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_jnum;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.GroupBox groupBox_block;
        private System.Windows.Forms.ComboBox dltypeBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_gtsf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_gtmode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_gtunum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_gtut;
        private System.Windows.Forms.Label label10;
        RPCParaInterface rpc = new RPCParaInterface();
        RTUParaInterface rtu = new RTUParaInterface();
        private System.Windows.Forms.DateTimePicker dateTimePicker_starttime;
        private System.Windows.Forms.Label label2;
    }
}
