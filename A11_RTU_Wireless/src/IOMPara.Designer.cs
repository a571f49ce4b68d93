namespace A11_RTU_Wireless {
    partial class IOMPara {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的<see langword="资源."/>
        /// </summary>
        /// <param name="disposing">如果 值为 disposing，则为 True；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl_iom = new System.Windows.Forms.TabControl();
            this.tabPage_copy = new System.Windows.Forms.TabPage();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl_iom.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_iom
            // 
            this.tabControl_iom.Controls.Add(this.tabPage_copy);
            this.tabControl_iom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_iom.Location = new System.Drawing.Point(0, 0);
            this.tabControl_iom.Name = "tabControl_iom";
            this.tabControl_iom.SelectedIndex = 0;
            this.tabControl_iom.Size = new System.Drawing.Size(841, 431);
            this.tabControl_iom.TabIndex = 0;
            // 
            // tabPage_copy
            // 
            this.tabPage_copy.Location = new System.Drawing.Point(4, 22);
            this.tabPage_copy.Name = "tabPage_copy";
            this.tabPage_copy.Size = new System.Drawing.Size(833, 405);
            this.tabPage_copy.TabIndex = 0;
            this.tabPage_copy.Text = "内部搬移";
            this.tabPage_copy.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_edit,
            this.toolStripMenuItem_delete,
            this.toolStripMenuItem_insert,
            this.toolStripMenuItem_add});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 92);
            // 
            // toolStripMenuItem_edit
            // 
            this.toolStripMenuItem_edit.Name = "toolStripMenuItem_edit";
            this.toolStripMenuItem_edit.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_edit.Text = "编辑该采集块";
            this.toolStripMenuItem_edit.Click += new System.EventHandler(this.toolStripMenuItem_edit_Click);
            // 
            // toolStripMenuItem_delete
            // 
            this.toolStripMenuItem_delete.Name = "toolStripMenuItem_delete";
            this.toolStripMenuItem_delete.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_delete.Text = "删除该采集块";
            this.toolStripMenuItem_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            // 
            // toolStripMenuItem_insert
            // 
            this.toolStripMenuItem_insert.Name = "toolStripMenuItem_insert";
            this.toolStripMenuItem_insert.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_insert.Text = "插入新采集块";
            this.toolStripMenuItem_insert.Click += new System.EventHandler(this.toolStripMenuItem_insert_Click);
            // 
            // toolStripMenuItem_add
            // 
            this.toolStripMenuItem_add.Name = "toolStripMenuItem_add";
            this.toolStripMenuItem_add.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_add.Text = "添加新采集块";
            this.toolStripMenuItem_add.Click += new System.EventHandler(this.toolStripMenuItem_add_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "(*.xlsx)|*.xlsx";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "(*.xlsx)|*.xlsx";
            // 
            // IOMPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 431);
            this.Controls.Add(this.tabControl_iom);
            this.Name = "IOMPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采集数据块";
            this.tabControl_iom.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_iom;
        private System.Windows.Forms.TabPage tabPage_copy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_insert;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;




    }
}
