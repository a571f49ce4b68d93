/*
 * Edits the data-collection block lists of a device, one list per channel, and moves them between
 * the device, a grid on each tab and an xlsx workbook. The constructor reads the channel counts
 * from the info string and builds one tab, one grid and one list per channel, keyed "copy", "COMn"
 * or "CANn", which is the tab's Name with its "tabPage_" prefix removed. The iom dictionary is the
 * working copy: the context menu changes it and its grid row for row, the read and write buttons
 * walk the tabs in order and exchange blocks with the device through com, and import and export
 * map each list to a worksheet named by its key. Handlers find a tab's grid by the control name
 * set in createPanel. The edit, delete and insert items act on the row recorded by the last cell
 * mouse-down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelveTor;
using OfficeOpenXml;
using System.IO;

namespace A11_RTU_Wireless {
    public partial class IOMPara : Form {
        /// <summary>
        /// Device link handed in by the constructor. The form only passes it on to each block read
        /// and write.
        /// </summary>
        private Comm com = null;

        /// <summary>
        /// Upper limit on blocks per channel. Add, insert and import enforce it, and reading stops
        /// at it.
        /// </summary>
        private const int MAX_IOMNUM = 128;

        /// <summary>
        /// Signal type codes. The shown code uses them only to choose the label in the signal
        /// column. A SignalType not listed here, other than 0, leaves that cell unchanged.
        /// </summary>
        private const byte READ_COIL = 0x01;
        private const byte READ_STATE = 0x02;
        private const byte READ_HOLD = 0x03;
        private const byte READ_INPUT = 0x04;
        private const byte WRITE_1_COIL = 0x05;
        private const byte WRITE_1_HOLD = 0x06;
        private const byte WRITE_N_COIL = 0x0F;
        private const byte WRITE_N_HOLD = 0x10;

        /// <summary>
        /// Module type codes. SCAN, TRIG and MAP choose the label in the block type column.
        /// NO_MODULE is written after the last block of a channel, and a block read back with it
        /// ends the read loop.
        /// </summary>
        private const byte SCAN_MODULE = 0x01;
        private const byte TRIG_MODULE = 0x10;
        private const byte MAP_MODULE = 0xFE;
        private const byte NO_MODULE = 0xFF;

        /// <summary>
        /// Channel counts parsed from the info string, and the grid row hit by the last cell
        /// mouse-down. -1 means no row is pending, and the edit, delete and insert handlers reset
        /// it to -1 once used.
        /// </summary>
        private int canNum = 0, usNum = 0, eventRow = -1;

        /// <summary>
        /// Block lists by channel key. Row i of a tab's grid shows element i of that key's list, so
        /// every change to a list is mirrored on the grid at the same index.
        /// </summary>
        private Dictionary<string, List<IOMParaInterface>> iom = new Dictionary<string, List<IOMParaInterface>>();

        //构造函数
        public IOMPara(SelveTor.Comm comm, string info) {
            // Designer setup must run first, because the copy tab and tabControl_iom it creates
            // receive the panel and the new pages below.
            InitializeComponent();
            com = comm;

            //获取通道数目
            string[] info_strs = info.Split(new char[] { ' ' });
            // Tokens are split on spaces. A token holding "US:" sets the serial count and one
            // holding "CAN:" sets the CAN count, the number taken from the fourth or fifth
            // character on. For "US:2 CAN:1" the form gets the copy tab plus COM0, COM1 and CAN0.
            // A missing token leaves its count at 0 and creates no tabs. A non-numeric count makes
            // Convert.ToInt32 throw out of the constructor.
            foreach (string elem in info_strs) {
                if (elem.Contains("US:"))
                    usNum = Convert.ToInt32(elem.Substring(3));
                else if (elem.Contains("CAN:"))
                    canNum = Convert.ToInt32(elem.Substring(4));
            }

            //内部搬移
            this.tabPage_copy.Controls.Add(createPanel());
            // The "copy" key equals the designer name "tabPage_copy" minus its prefix, and the
            // handlers rely on that to find this list from the tab.
            iom.Add("copy", new List<IOMParaInterface>());

            //485模块
            for (int i = 0; i < usNum; i++) {
                // Pages are numbered from 0, so the channel number that the read and write
                // handlers parse back from the name runs from 0 to usNum-1.
                createPage("COM" + i.ToString());
                iom.Add("COM" + i.ToString(), new List<IOMParaInterface>());
            }

            //CAN模块
            for (int i = 0; i < canNum; i++) {
                // CAN pages follow the serial pages. The tab order, and with it the order in which
                // the read and write buttons handle channels, is copy, then COM0 onward, then CAN0
                // onward.
                createPage("CAN" + i.ToString());
                iom.Add("CAN" + i.ToString(), new List<IOMParaInterface>());
            }

        }

        //创建datagridview
        private Panel createPanel() {
            // 
            // panel_iom
            // 
            Panel pl = new Panel();
            // 
            // button_write
            // 
            Button btn_write = new Button();
            // Each page gets its own set of buttons, but the read and write handlers loop over
            // every tab. Pressing them on any page acts on all channels, and import and export
            // likewise work on the whole dictionary.
            btn_write.Location = new System.Drawing.Point(388, 342);
            btn_write.Name = "button_write";
            btn_write.Size = new System.Drawing.Size(81, 41);
            btn_write.TabIndex = 14;
            btn_write.Text = "写采集块";
            btn_write.UseVisualStyleBackColor = true;
            btn_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // button_read
            // 
            Button btn_read = new Button();
            btn_read.Location = new System.Drawing.Point(289, 342);
            btn_read.Name = "button_read";
            btn_read.Size = new System.Drawing.Size(81, 41);
            btn_read.TabIndex = 13;
            btn_read.Text = "读采集块";
            btn_read.UseVisualStyleBackColor = true;
            btn_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_import
            // 
            Button btn_import = new Button();
            btn_import.Location = new System.Drawing.Point(608, 342);
            btn_import.Name = "button_import";
            btn_import.Size = new System.Drawing.Size(81, 41);
            btn_import.TabIndex = 14;
            btn_import.Text = "导入采集块";
            btn_import.UseVisualStyleBackColor = true;
            btn_import.Click += new System.EventHandler(this.button_import_Click);
            // 
            // button_export
            // 
            Button btn_export = new Button();
            btn_export.Location = new System.Drawing.Point(709, 342);
            btn_export.Name = "button_export";
            btn_export.Size = new System.Drawing.Size(81, 41);
            btn_export.TabIndex = 13;
            btn_export.Text = "导出采集块";
            btn_export.UseVisualStyleBackColor = true;
            btn_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // dataGridView_iom
            // 
            DataGridView dgv_iom = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewTextBoxColumn Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_iom)).BeginInit();
            // 
            // panel_iom
            // 
            pl.Controls.Add(btn_write);
            pl.Controls.Add(btn_read);
            pl.Controls.Add(btn_import);
            pl.Controls.Add(btn_export);
            pl.Controls.Add(dgv_iom);
            // The panel is the page's only control, so handlers reach it as Controls[0] and reach
            // the grid by the name "dataGridView_iom". Renaming either one stops every handler
            // from finding the grid.
            pl.Dock = System.Windows.Forms.DockStyle.Fill;
            pl.Location = new System.Drawing.Point(3, 3);
            pl.Name = "panel_iom";
            pl.Size = new System.Drawing.Size(827, 399);
            pl.TabIndex = 0;

            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgv_iom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // With no new-row line for the user, RowCount equals the number of blocks. The
            // MAX_IOMNUM checks, the title for add and the renumbering loops all depend on this.
            dgv_iom.AllowUserToAddRows = false;
            dgv_iom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv_iom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_iom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10 });
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_iom.DefaultCellStyle = dataGridViewCellStyle4;
            // The grid docks to the top at 332 pixels high, which leaves the strip below it, from
            // y 342, for the four buttons.
            dgv_iom.Dock = System.Windows.Forms.DockStyle.Top;
            dgv_iom.Location = new System.Drawing.Point(0, 0);
            dgv_iom.Name = "dataGridView_iom";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv_iom.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgv_iom.RowHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgv_iom.RowsDefaultCellStyle = dataGridViewCellStyle11;
            dgv_iom.RowTemplate.Height = 23;
            dgv_iom.Size = new System.Drawing.Size(827, 332);
            dgv_iom.TabIndex = 0;
            // Mouse-down records the row for the menu items, and double-click calls the edit
            // handler, which uses that same recorded row. Enter and leave attach and detach the
            // context menu, so it opens with the items that suit the spot under the pointer.
            dgv_iom.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.cell_MouseDown);
            dgv_iom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseClick);
            dgv_iom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.toolStripMenuItem_edit_Click);
            dgv_iom.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.cell_MouseLeave);
            dgv_iom.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.cell_MouseEnter);
            // 
            // Column1
            // 
            Column1.HeaderText = "";
            // Column 0 holds the 1-based block number and is rewritten after inserts and deletes.
            // All columns are read-only, so values change only through the IOMCfg dialog, a read
            // or an import.
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 40;
            // 
            // Column2
            // 
            Column2.HeaderText = "采集块类型";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 90;
            // 
            // Column3
            // 
            Column3.HeaderText = "信号类型";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 80;
            // 
            // Column4
            // 
            Column4.HeaderText = "主站站号";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 80;
            // 
            // Column5
            // 
            Column5.HeaderText = "主站寄存器";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 90;
            // 
            // Column6
            // 
            Column6.HeaderText = "从站站号";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 80;
            // 
            // Column7
            // 
            Column7.HeaderText = "从站寄存器";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.Width = 90;
            // 
            // Column8
            // 
            Column8.HeaderText = "寄存器个数";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.Width = 90;
            // 
            // Column9
            // 
            Column9.HeaderText = "错误计数";
            Column9.Name = "Column9";
            Column9.ReadOnly = true;
            Column9.Width = 80;
            // 
            // Column10
            // 
            Column10.HeaderText = "错误状态";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            Column10.Width = 80;

            return pl;
        }

        //创建tabpage
        private void createPage(string name) {
            // The page Name gets the "tabPage_" prefix that the handlers strip to find the
            // dictionary key. So name must equal the key the constructor adds beside it.
            TabPage tabPage_temp = new TabPage(name);
            tabPage_temp.Name = "tabPage_" + name;
            tabPage_temp.Controls.Add(createPanel());
            this.tabControl_iom.Controls.Add(tabPage_temp);
            return;
        }

        //全部写按键
        private void button_write_Click(object sender, EventArgs e) {
            // Writes each channel's blocks at indexes 0 to Count-1, then a block whose ModuleType
            // is NO_MODULE at index Count to mark the end. For example, three copy blocks go to
            // indexes 0, 1 and 2 and the end marker to 3. A return other than 1 from any write
            // shows an error and stops. Channels already written stay written, and later tabs are
            // neither written nor redrawn.
            DataGridView dgv;
            string name;
            IOMParaInterface DisableCfg;
            foreach (TabPage itm in this.tabControl_iom.TabPages) {
                dgv = itm.Controls[0].Controls["dataGridView_iom"] as DataGridView;
                name = itm.Name;
                name = name.Substring("tabPage_".Length);
                // A fresh end marker is made for each tab. Only ModuleType is set, and the other
                // fields keep whatever IOMParaInterface starts them with.
                DisableCfg = new IOMParaInterface();
                DisableCfg.ModuleType = NO_MODULE;
                if (name.Contains("copy")) {
                    // The index is a byte because the device calls take a byte index. Add, insert
                    // and import cap each list at MAX_IOMNUM (128), which keeps indexes 0..127 and
                    // the end marker at 128 inside the byte range.
                    for (byte i = 0; i < this.iom[name].Count; i++) {
                        if (this.iom[name][i].write_copyiom(com, i) != 1) {
                            MessageBox.Show("写采集块失败!");
                            return;
                        }
                    }
                    if (DisableCfg.write_copyiom(com, (byte)this.iom[name].Count) != 1) {
                        MessageBox.Show("写采集块失败!");
                        return;
                    }
                } else if (name.Contains("COM")) {
                    // The channel number comes from the tab name, so COM1 is written as channel 1.
                    // The copy branch passes no channel.
                    byte ch = Convert.ToByte(name.Substring("COM".Length));
                    for (byte i = 0; i < this.iom[name].Count; i++) {
                        if (this.iom[name][i].write_usiom(com, ch, i) != 1) {
                            MessageBox.Show("写采集块失败!");
                            return;
                        }
                    }
                    if (DisableCfg.write_usiom(com, ch, (byte)this.iom[name].Count) != 1) {
                        MessageBox.Show("写采集块失败!");
                        return;
                    }
                } else if (name.Contains("CAN")) {
                    byte ch = Convert.ToByte(name.Substring("CAN".Length));
                    for (byte i = 0; i < this.iom[name].Count; i++) {
                        if (this.iom[name][i].write_caniom(com, ch, i) != 1) {
                            MessageBox.Show("写采集块失败!");
                            return;
                        }

                    }
                    if (DisableCfg.write_caniom(com, ch, (byte)this.iom[name].Count) != 1) {
                        MessageBox.Show("写采集块失败!");
                        return;
                    }
                }
                // The tab is redrawn from its list only after the whole channel and its end marker
                // were written.
                update_dgv(iom[name], dgv);
            }

        }

        //读数据块按键
        private void button_read_Click(object sender, EventArgs e) {
            // Reads each channel from index 0 until a block comes back with ModuleType NO_MODULE
            // or MAX_IOMNUM blocks were read, whichever comes first. For example, if index 2
            // returns NO_MODULE, the list holds blocks 0 and 1 and the grid shows two rows. The
            // end-marker block itself is not kept.
            DataGridView dgv;
            string name;
            IOMParaInterface cfg;
            List<IOMParaInterface> list;

            foreach (TabPage itm in this.tabControl_iom.TabPages) {
                dgv = itm.Controls[0].Controls["dataGridView_iom"] as DataGridView;
                name = itm.Name;
                name = name.Substring("tabPage_".Length);
                // Blocks are read into a new list that replaces the tab's list only when the whole
                // channel was read. If a read fails, the method returns with this tab's list and
                // grid as they were. Tabs after it are not touched.
                list = new List<IOMParaInterface>();
                if (name.Contains("copy")) {
                    for (int i = 0; i < MAX_IOMNUM; i++) {
                        cfg = new IOMParaInterface();
                        if (cfg.read_copyiom(com, (byte)i) != 1) {
                            MessageBox.Show("读采集块失败!");
                            return;
                        }

                        // The marker is checked only after a successful read. The loop therefore
                        // ends on the device's marker, which matches the one the write handler
                        // places after the last block.
                        if (cfg.ModuleType == NO_MODULE)
                            break;

                        list.Add(cfg);
                    }
                } else if (name.Contains("COM")) {
                    byte ch = Convert.ToByte(name.Substring("COM".Length));
                    for (int i = 0; i < MAX_IOMNUM; i++) {
                        cfg = new IOMParaInterface();
                        if (cfg.read_usiom(com, ch, (byte)i) != 1) {
                            MessageBox.Show("读采集块失败!");
                            return;
                        }

                        if (cfg.ModuleType == NO_MODULE)
                            break;

                        list.Add(cfg);
                    }
                } else if (name.Contains("CAN")) {
                    byte ch = Convert.ToByte(name.Substring("CAN".Length));
                    for (int i = 0; i < MAX_IOMNUM; i++) {
                        cfg = new IOMParaInterface();
                        if (cfg.read_caniom(com, ch, (byte)i) != 1) {
                            MessageBox.Show("读采集块失败!");
                            return;
                        }

                        if (cfg.ModuleType == NO_MODULE)
                            break;

                        list.Add(cfg);
                    }
                }

                // The old list is replaced rather than merged, so the grid is rebuilt from exactly
                // the blocks the device returned.
                this.iom[name] = list;
                update_dgv(iom[name], dgv); //显示实际配置的IOM块
            }

        }

        /*--------------------------------datagridview右键菜单处理函数-begin--------------------------------*/

        //右键菜单显示
        private void dataGridView_MouseClick(object sender, MouseEventArgs e) {
            // Adds one template height to the height of every row to find the bottom of the filled
            // rows. For example, a start of 23 plus three rows of 23 gives 92, so a click at Y 100
            // lands below the rows. There only add is enabled, and the menu is attached again
            // because cell_MouseLeave detached it.
            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);
            int visibleHeight = dgv.RowTemplate.Height;

            for (int i = 0; i < dgv.RowCount; i++)
                visibleHeight += dgv.Rows[i].Height;

            //如果鼠标没有点击在单元格上，那么只能添加
            if (e.Y > visibleHeight) {
                dgv.ContextMenuStrip = this.contextMenuStrip;
                toolStripMenuItem_edit.Enabled = false;
                toolStripMenuItem_delete.Enabled = false;
                toolStripMenuItem_insert.Enabled = false;
            }

        }

        //获取行索引
        private void cell_MouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // RowIndex is -1 on the column header, which makes the edit, delete and insert items
            // return without acting.
            eventRow = e.RowIndex;
        }

        //取消右键菜单
        private void cell_MouseLeave(object sender, DataGridViewCellEventArgs e) {
            // Detaching here keeps the menu from opening away from the cells unless the click
            // handler attaches it again.
            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);
            dgv.ContextMenuStrip = null;
        }

        //添加右键菜单
        private void cell_MouseEnter(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);
            dgv.ContextMenuStrip = this.contextMenuStrip;

            //如果鼠标没有点击在单元格上，那么只能添加
            if (e.RowIndex < 0) {
                toolStripMenuItem_edit.Enabled = false;
                toolStripMenuItem_delete.Enabled = false;
                toolStripMenuItem_insert.Enabled = false;
            } else {
                toolStripMenuItem_edit.Enabled = true;
                toolStripMenuItem_delete.Enabled = true;
                toolStripMenuItem_insert.Enabled = true;
            }
        }

        //编辑右键菜单
        private void toolStripMenuItem_edit_Click(object sender, EventArgs e) {
            // No recorded row, as after a header click or a finished action, means there is
            // nothing to edit.
            if (eventRow < 0)
                return;

            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);
            string name = this.tabControl_iom.SelectedTab.Name;
            name = name.Substring("tabPage_".Length);

            // The dialog title is the tab text and the 1-based number, for example "COM0 序号 3" for
            // row index 2.
            string title = this.tabControl_iom.SelectedTab.Text + " 序号 " + (eventRow + 1).ToString();
            // IOMCfg receives the current block. The list entry is replaced by getIOMCfg only when
            // the dialog returns OK, so cancel leaves the list and the grid as they were.
            IOMCfg iomcfg = new IOMCfg(this.iom[name][eventRow], title);
            if (iomcfg.ShowDialog() == DialogResult.OK) {
                this.iom[name][eventRow] = iomcfg.getIOMCfg();
                update_dgv(eventRow, iom[name][eventRow], dgv);
            }

            // Reset after OK and cancel alike, so a later menu use needs a new mouse-down.
            eventRow = -1;
        }

        //删除右键菜单
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e) {
            if (eventRow < 0)
                return;

            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);
            string name = this.tabControl_iom.SelectedTab.Name;
            name = name.Substring("tabPage_".Length);

            // The list and the grid remove the same index, which keeps row i matched to block i.
            // Renumbering then closes the gap in column 0: deleting row 2 of 4 leaves the numbers
            // 1, 2, 3.
            this.iom[name].RemoveAt(eventRow);
            dgv.Rows.RemoveAt(eventRow);

            for (int i = 0; i < dgv.RowCount; i++)
                dgv.Rows[i].Cells[0].Value = i + 1;

            eventRow = -1;
        }

        //插入右键菜单
        private void toolStripMenuItem_insert_Click(object sender, EventArgs e) {
            if (eventRow < 0)
                return;

            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);

            // Same cap as add and import. With 128 rows the insert is refused before the dialog
            // opens.
            if (dgv.RowCount >= MAX_IOMNUM) {
                MessageBox.Show("已采集" + MAX_IOMNUM.ToString() + "块采集块，不可添加新采集块！！！");
                return;
            }

            string title = this.tabControl_iom.SelectedTab.Text + " 序号 " + (eventRow + 1).ToString();
            IOMCfg iomcfg = new IOMCfg(title);
            if (iomcfg.ShowDialog() == DialogResult.OK) {
                //如果今后不实时显示到dataGridView，那么插入排队，最后统一显示即可
                string name = this.tabControl_iom.SelectedTab.Name;
                name = name.Substring("tabPage_".Length);
                // The new block goes before the clicked row and takes its index. The clicked block
                // and those after it shift down by one, and update_dgv renumbers them.
                this.iom[name].Insert(eventRow, iomcfg.getIOMCfg());
                dgv.Rows.Insert(eventRow);
                update_dgv(eventRow, iom[name][eventRow], dgv);
            }

            eventRow = -1;
        }

        //添加右键菜单
        private void toolStripMenuItem_add_Click(object sender, EventArgs e) {
            DataGridView dgv = (tabControl_iom.SelectedTab.Controls[0].Controls["dataGridView_iom"] as DataGridView);

            // Adding appends at the end. The grid row count stands for the list count because both
            // change together.
            if (dgv.RowCount >= MAX_IOMNUM) {
                MessageBox.Show("已采集" + MAX_IOMNUM.ToString() + "块采集块，不可添加新采集块！！！");
                return;
            }

            // The title shows the number the new block will get, RowCount + 1.
            string title = this.tabControl_iom.SelectedTab.Text + " 序号 " + (dgv.RowCount + 1).ToString();
            IOMCfg iomcfg = new IOMCfg(title);
            if (iomcfg.ShowDialog() == DialogResult.OK) {
                //如果今后不实时显示到dataGridView，那么插入排队，最后统一显示即可
                string name = this.tabControl_iom.SelectedTab.Name;
                name = name.Substring("tabPage_".Length);
                this.iom[name].Add(iomcfg.getIOMCfg());
                dgv.Rows.Add();
                // The new row is the last one, so its index, RowCount - 1, is also the list index
                // of the block just added.
                int row = dgv.RowCount - 1;
                update_dgv(row, iom[name][row], dgv);
            }
        }

        /*--------------------------------datagridview右键菜单处理函数-end--------------------------------*/
        //显示数据块信息
        private void update_dgv(int row, IOMParaInterface cfg, DataGridView dgv) {
            //序号
            dgv.Rows[row].Cells[0].Value = row + 1;
            //数据块类型
            if (cfg.ModuleType == SCAN_MODULE) {
                // Fills one grid row from one block. A ModuleType other than the three mapped
                // codes, NO_MODULE included, leaves the type cell as it was, which is empty for a
                // fresh row. The state column shows State in lowercase hex, so 26 appears as 1a.
                dgv.Rows[row].Cells[1].Value = "定时采集";
            } else if (cfg.ModuleType == TRIG_MODULE) {
                dgv.Rows[row].Cells[1].Value = "触发采集";
            } else if (cfg.ModuleType == MAP_MODULE) {
                dgv.Rows[row].Cells[1].Value = "无效模块";
            }
            //信号类型
            if (cfg.SignalType == READ_COIL) {
                dgv.Rows[row].Cells[2].Value = "Read_Coil";
            } else if (cfg.SignalType == READ_STATE) {
                dgv.Rows[row].Cells[2].Value = "Read_State";
            } else if (cfg.SignalType == READ_HOLD) {
                dgv.Rows[row].Cells[2].Value = "Read_Hold";
            } else if (cfg.SignalType == READ_INPUT) {
                dgv.Rows[row].Cells[2].Value = "Read_Input";
            } else if (cfg.SignalType == WRITE_1_COIL) {
                dgv.Rows[row].Cells[2].Value = "Write_1_Coil";
            } else if (cfg.SignalType == WRITE_N_COIL) {
                dgv.Rows[row].Cells[2].Value = "Write_N_Coil";
            } else if (cfg.SignalType == WRITE_1_HOLD) {
                dgv.Rows[row].Cells[2].Value = "Write_1_Hold";
            } else if (cfg.SignalType == WRITE_N_HOLD) {
                dgv.Rows[row].Cells[2].Value = "Write_N_Hold";
            } else if (cfg.SignalType == 0) {
                dgv.Rows[row].Cells[2].Value = "内部搬移";
            }
            //主站站号
            dgv.Rows[row].Cells[3].Value = cfg.LModuleStation;
            //主站寄存器
            dgv.Rows[row].Cells[4].Value = cfg.LRegAddr;
            //从站站号
            dgv.Rows[row].Cells[5].Value = cfg.RModuleStation;
            //从站寄存器
            dgv.Rows[row].Cells[6].Value = cfg.RRegAddr;
            //寄存器个数
            dgv.Rows[row].Cells[7].Value = cfg.RegNum;
            //错误计数
            dgv.Rows[row].Cells[8].Value = cfg.ErrCount;
            //状态
            dgv.Rows[row].Cells[9].Value = Convert.ToString(cfg.State, 16);

            // Rows after this one are renumbered because an insert shifts them down. For an edit
            // the loop rewrites the same numbers, and for an append it runs zero times.
            for (int i = row + 1; i < dgv.RowCount; i++)
                dgv.Rows[i].Cells[0].Value = i + 1;

        } //显示块信息

        /// <summary>
        /// Rebuilds the whole grid from a list, using the same cell mapping as the single-row
        /// version. An empty list leaves an empty grid.
        /// </summary>
        private void update_dgv(List<IOMParaInterface> cfg, DataGridView dgv) {
            dgv.Rows.Clear();
            // Update repaints the form with the cleared grid, and then the UI thread sleeps for 50
            // ms. The form does not respond during that pause.
            this.Update();
            System.Threading.Thread.Sleep(50);
            for (int row = 0; row < cfg.Count; row++) {
                dgv.Rows.Add();
                //序号
                dgv.Rows[row].Cells[0].Value = row + 1;
                //数据块类型
                if (cfg[row].ModuleType == SCAN_MODULE) {
                    dgv.Rows[row].Cells[1].Value = "定时采集";
                } else if (cfg[row].ModuleType == TRIG_MODULE) {
                    dgv.Rows[row].Cells[1].Value = "触发采集";
                } else if (cfg[row].ModuleType == MAP_MODULE) {
                    dgv.Rows[row].Cells[1].Value = "无效模块";
                }
                //信号类型
                if (cfg[row].SignalType == READ_COIL) {
                    dgv.Rows[row].Cells[2].Value = "Read_Coil";
                } else if (cfg[row].SignalType == READ_STATE) {
                    dgv.Rows[row].Cells[2].Value = "Read_State";
                } else if (cfg[row].SignalType == READ_HOLD) {
                    dgv.Rows[row].Cells[2].Value = "Read_Hold";
                } else if (cfg[row].SignalType == READ_INPUT) {
                    dgv.Rows[row].Cells[2].Value = "Read_Input";
                } else if (cfg[row].SignalType == WRITE_1_COIL) {
                    dgv.Rows[row].Cells[2].Value = "Write_1_Coil";
                } else if (cfg[row].SignalType == WRITE_N_COIL) {
                    dgv.Rows[row].Cells[2].Value = "Write_N_Coil";
                } else if (cfg[row].SignalType == WRITE_1_HOLD) {
                    dgv.Rows[row].Cells[2].Value = "Write_1_Hold";
                } else if (cfg[row].SignalType == WRITE_N_HOLD) {
                    dgv.Rows[row].Cells[2].Value = "Write_N_Hold";
                } else if (cfg[row].SignalType == 0) {
                    dgv.Rows[row].Cells[2].Value = "内部搬移";
                }
                //主站站号
                dgv.Rows[row].Cells[3].Value = cfg[row].LModuleStation;
                //主站寄存器
                dgv.Rows[row].Cells[4].Value = cfg[row].LRegAddr;
                //从站站号
                dgv.Rows[row].Cells[5].Value = cfg[row].RModuleStation;
                //从站寄存器
                dgv.Rows[row].Cells[6].Value = cfg[row].RRegAddr;
                //寄存器个数
                dgv.Rows[row].Cells[7].Value = cfg[row].RegNum;
                //错误计数
                dgv.Rows[row].Cells[8].Value = cfg[row].ErrCount;
                //状态
                dgv.Rows[row].Cells[9].Value = Convert.ToString(cfg[row].State, 16);
            }
        }

        //导出xlsx文档按钮
        private void button_export_Click(object sender, EventArgs e) {
            // Any exception in the dialog, the package or the save shows the failure message.
            // Export reads iom and never changes it.
            try {
                saveFileDialog.InitialDirectory = Application.StartupPath;
                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    // ExcelPackage on an existing file loads that workbook, so sheets that match
                    // no channel key are kept and saved again.
                    FileInfo file = new FileInfo(saveFileDialog.FileName);
                    using (ExcelPackage package = new ExcelPackage(file)) {
                        int sheetIndex = 0;
                        ExcelWorksheet worksheet;

                        // Each key gets one sheet: the first sheet whose name contains the key is
                        // cleared and reused, otherwise a sheet named after the key is added. The
                        // search treats worksheet indexes as starting at 1, and 0 means no match.
                        foreach (string key in this.iom.Keys) {
                            sheetIndex = 0;
                            for (int i = 1; i <= package.Workbook.Worksheets.Count; i++) {
                                if (package.Workbook.Worksheets[i].Name.Contains(key)) {
                                    sheetIndex = i;
                                    break;
                                }
                            }

                            if (sheetIndex > 0) {
                                worksheet = package.Workbook.Worksheets[sheetIndex];
                                worksheet.Cells.Clear();
                            } else {
                                worksheet = package.Workbook.Worksheets.Add(key);
                            }

                            // Block n goes to sheet row n+1 with no header row, in ten columns:
                            // ModuleType, SignalType, LModuleStation, RModuleStation, LRegAddr,
                            // RRegAddr, RegNum, ScanTime, TrigStation, TrigAddr. This order
                            // differs from the grid's, and it is the order import reads back.
                            for (int row = 0; row < iom[key].Count; row++) {
                                worksheet.Cells[1 + row, 1].Value = iom[key][row].ModuleType;
                                worksheet.Cells[1 + row, 2].Value = iom[key][row].SignalType;
                                worksheet.Cells[1 + row, 3].Value = iom[key][row].LModuleStation;
                                worksheet.Cells[1 + row, 4].Value = iom[key][row].RModuleStation;
                                worksheet.Cells[1 + row, 5].Value = iom[key][row].LRegAddr;
                                worksheet.Cells[1 + row, 6].Value = iom[key][row].RRegAddr;
                                worksheet.Cells[1 + row, 7].Value = iom[key][row].RegNum;
                                worksheet.Cells[1 + row, 8].Value = iom[key][row].ScanTime;
                                worksheet.Cells[1 + row, 9].Value = iom[key][row].TrigStation;
                                worksheet.Cells[1 + row, 10].Value = iom[key][row].TrigAddr;
                            }
                        }
                        package.Save();
                        MessageBox.Show("导出成功");
                    }
                }
            } catch {
                MessageBox.Show("导出失败");
            }
        } //导出

        //导入xlsx文档按钮
        private void button_import_Click(object sender, EventArgs e) {
            // Parses the workbook first and changes iom only if every matching sheet was read. Any
            // exception shows the failure message.
            try {
                openFileDialog.InitialDirectory = Application.StartupPath;
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    FileInfo file = new FileInfo(openFileDialog.FileName);
                    Dictionary<string, List<IOMParaInterface>> imported = new Dictionary<string, List<IOMParaInterface>>();
                    using (ExcelPackage package = new ExcelPackage(file)) {
                        for (int i = 1; i <= package.Workbook.Worksheets.Count; i++) {
                            ExcelWorksheet worksheet = package.Workbook.Worksheets[i];
                            // Empty sheets, and sheets whose name is not exactly a channel key,
                            // are skipped, so their channels keep their blocks.
                            if (worksheet.Dimension == null)
                                continue;
                            if (!iom.ContainsKey(worksheet.Name))
                                continue;

                            //修改工作表对应寄存器到工作表
                            int rows = worksheet.Dimension.End.Row;
                            // A channel takes at most MAX_IOMNUM blocks, as add and insert allow.
                            if (rows > MAX_IOMNUM) {
                                MessageBox.Show(worksheet.Name + " 超过" + MAX_IOMNUM.ToString() + "块采集块，不可导入！！！");
                                return;
                            }
                            // Rows are parsed into a new list, and the channels take the new lists
                            // only after every sheet was parsed. If a cell fails to convert, the
                            // catch shows the error and every channel keeps its current blocks.
                            List<IOMParaInterface> list = new List<IOMParaInterface>();
                            // Rows run from 1 to the last used row, and each row is one block in
                            // the export's ten-column order. A value that Convert cannot turn into
                            // the field type, such as 300 in a byte column, throws and ends in the
                            // failure message.
                            for (int row = 1; row <= rows; row++) {
                                IOMParaInterface cfg = new IOMParaInterface();
                                cfg.ModuleType = Convert.ToByte(worksheet.GetValue(row, 1).ToString());
                                cfg.SignalType = Convert.ToByte(worksheet.GetValue(row, 2).ToString());
                                cfg.LModuleStation = Convert.ToByte(worksheet.GetValue(row, 3).ToString());
                                cfg.RModuleStation = Convert.ToByte(worksheet.GetValue(row, 4).ToString());
                                cfg.LRegAddr = Convert.ToUInt16(worksheet.GetValue(row, 5).ToString());
                                cfg.RRegAddr = Convert.ToUInt16(worksheet.GetValue(row, 6).ToString());
                                cfg.RegNum = Convert.ToUInt16(worksheet.GetValue(row, 7).ToString());
                                cfg.ScanTime = Convert.ToUInt16(worksheet.GetValue(row, 8).ToString());
                                cfg.TrigStation = Convert.ToUInt16(worksheet.GetValue(row, 9).ToString());
                                cfg.TrigAddr = Convert.ToUInt16(worksheet.GetValue(row, 10).ToString());
                                list.Add(cfg);
                            }
                            imported[worksheet.Name] = list;
                        }
                    }
                    // Only channels that had a matching sheet are replaced. The other channels
                    // keep their lists.
                    foreach (string key in imported.Keys)
                        iom[key] = imported[key];
                    // Every tab is redrawn, including channels the file did not touch, so each
                    // grid again matches its list.
                    for (int i = 0; i < this.tabControl_iom.TabPages.Count; i++) {
                        string name = this.tabControl_iom.TabPages[i].Name;
                        name = name.Substring("tabPage_".Length);
                        DataGridView dgv = (tabControl_iom.TabPages[i].Controls[0].Controls["dataGridView_iom"] as DataGridView);
                        update_dgv(iom[name], dgv);
                    }
                }
            } catch {
                MessageBox.Show("导入失败");
            }
        }
    }

}
