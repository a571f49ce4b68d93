namespace A11_RTU_Wireless
{
    partial class IOPara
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
            this.dataGridView_io = new System.Windows.Forms.DataGridView();
            this.Column_chl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_read = new System.Windows.Forms.Button();
            this.button_write = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_io)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_io
            // 
            this.dataGridView_io.AllowUserToAddRows = false;
            this.dataGridView_io.AllowUserToDeleteRows = false;
            this.dataGridView_io.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_io.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_chl,
            this.Column_max,
            this.Column_min});
            this.dataGridView_io.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_io.Name = "dataGridView_io";
            this.dataGridView_io.RowHeadersVisible = false;
            this.dataGridView_io.RowTemplate.Height = 23;
            this.dataGridView_io.Size = new System.Drawing.Size(304, 220);
            this.dataGridView_io.TabIndex = 0;
            // 
            // Column_chl
            // 
            this.Column_chl.HeaderText = "通道";
            this.Column_chl.Name = "Column_chl";
            this.Column_chl.ReadOnly = true;
            this.Column_chl.Width = 80;
            // 
            // Column_max
            // 
            this.Column_max.HeaderText = "工程上限";
            this.Column_max.Name = "Column_max";
            this.Column_max.Width = 100;
            // 
            // Column_min
            // 
            this.Column_min.HeaderText = "工程下限";
            this.Column_min.Name = "Column_min";
            this.Column_min.Width = 100;
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(60, 245);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(81, 30);
            this.button_read.TabIndex = 1;
            this.button_read.Text = "读取";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(185, 245);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(81, 30);
            this.button_write.TabIndex = 2;
            this.button_write.Text = "写入";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // IOPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 287);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.button_read);
            this.Controls.Add(this.dataGridView_io);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IOPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IO设置";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_io)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_io;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_chl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_max;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_min;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.Button button_write;
    }
}
