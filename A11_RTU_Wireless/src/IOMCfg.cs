/*
 * Edits one acquisition block of type IOMParaInterface in a modal WinForms dialog and keeps the
 * edited values in the private iomCfg. One constructor starts a blank block with every box set to
 * 1. The other copies a given block field by field and loads its values into the controls. The
 * port name decides which Modbus function codes the signal list offers. Two list change handlers
 * show the scan or trigger panel and reset the default addresses. The OK handler parses every
 * control back into iomCfg and sets the dialog result, and getIOMCfg returns a block only after
 * that has happened.
 */
using System;
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// Dialog that edits one acquisition block. After OK the caller reads the result through
    /// getIOMCfg; after Cancel that returns null.
    /// </summary>
    public class IOMCfg : Form
    {
        /// <summary>
        /// SignalType holds these standard Modbus function codes: 0x01 read coils, 0x02 read
        /// discrete inputs, 0x03 read holding registers and 0x04 read input registers.
        /// button_OK_Click maps the list text to them, and the second constructor maps them back to
        /// list positions.
        /// </summary>
        private const byte READ_COIL = 0x01;
        private const byte READ_STATE = 0x02;
        private const byte READ_HOLD = 0x03;
        private const byte READ_INPUT = 0x04;

        /// <summary>
        /// These are the Modbus write codes: 0x05 single coil, 0x06 single register, 0x0F multiple
        /// coils and 0x10 multiple registers. The COM list shows Write_N_Coil before Write_1_Hold,
        /// so list positions do not follow the numeric order.
        /// </summary>
        private const byte WRITE_1_COIL = 0x05;
        private const byte WRITE_1_HOLD = 0x06;
        private const byte WRITE_N_COIL = 0x0F;
        private const byte WRITE_N_HOLD = 0x10;

        /// <summary>
        /// Stored in ModuleType; comboBox_type index 0 maps to SCAN_MODULE and index 1 to
        /// TRIG_MODULE.
        /// </summary>
        private const byte SCAN_MODULE = 0x01;
        private const byte TRIG_MODULE = 0x10;

        /// <summary>
        /// This is the dialog's own block. Each constructor creates a fresh one, OK writes into it
        /// and Cancel drops it, so the caller gets a new object rather than the one it passed in.
        /// </summary>
        IOMParaInterface iomCfg;

        private Label label1;
        private ComboBox comboBox_signal;
        private Label label2;
        private ComboBox comboBox_type;
        private Panel panel_type;
        private Panel panel_scan;
        private Panel panel_trig;
        private Label label3;
        private TextBox textBox_scantime;
        private Label label4;
        private TextBox textBox_trigstation;
        private Label label5;
        private Label label6;
        private GroupBox groupBox1;
        private TextBox textBox_regnum;
        private Label label11;
        private TextBox textBox_slaveadr;
        private Label label9;
        private TextBox textBox_slavestation;
        private Label label10;
        private TextBox textBox_masteradr;
        private Label label8;
        private TextBox textBox_masterstation;
        private Label label7;
        private TextBox textBox_trigaddr;
        private Button button_OK;
        private Button button_Cancel;

        public IOMCfg(string name)
        {
            InitializeComponent();
            // name feeds both the title and the Contains tests below; a null name gets through
            // this concatenation but throws at the first Contains.
            this.Text = name + " 的采集功能块";
            iomCfg = new IOMParaInterface();
            // The port name picks the signal list: a name containing "COM" gets all eight function
            // codes, one containing "CAN" lacks the single-write codes, and any other name only
            // allows an internal move, stored as signal type 0.
            if (name.Contains("COM"))
            {
                // The order of these eight entries fixes the positions the second constructor uses
                // when it reloads a stored code.
                this.comboBox_signal.Items.AddRange(
                   new object[] {"Read_Coil",
                                 "Read_State",
                                 "Read_Hold",
                                 "Read_Input",
                                 "Write_1_Coil",
                                 "Write_N_Coil",
                                 "Write_1_Hold",
                                 "Write_N_Hold"});
            }
            else if (name.Contains("CAN"))
            {
                // CAN leaves out both single-write codes, so a block stored as 0x05 or 0x06 and
                // reopened under a CAN name shows no signal selection.
                this.comboBox_signal.Items.AddRange(
                   new object[] {"Read_Coil",
                                 "Read_State",
                                 "Read_Hold",
                                 "Read_Input",                                 
                                  "Write_N_Coil",                                 
                                  "Write_N_Hold"});
            }
            else
                comboBox_signal.Items.Add("内部搬移");

            // Setting the type index raises comboBox_type_SelectedIndexChanged, which shows the
            // scan panel.
            comboBox_type.SelectedIndex = 0;
            // Setting the signal index raises comboBox_signal_SelectedIndexChanged, which writes
            // address defaults; the two address boxes are then set to "1" after it, so their final
            // value is 1.
            comboBox_signal.SelectedIndex = 0;
            textBox_masterstation.Text = "1";
            textBox_masteradr.Text = "1";
            textBox_slavestation.Text = "1";
            textBox_slaveadr.Text = "1";
            textBox_regnum.Text = "1";
            // The scan and trigger boxes both get a number even though one panel is hidden,
            // because OK parses all eight boxes whatever the type, and a blank hidden box would
            // block it.
            textBox_scantime.Text = "1";
            textBox_trigstation.Text = "1";
            textBox_trigaddr.Text = "1";

        }

        /// <summary>
        /// Edits a copy of the given block: the caller's object stays as it was, and after OK
        /// getIOMCfg returns the edited copy.
        /// </summary>
        public IOMCfg(IOMParaInterface iom, string name)
        {
            InitializeComponent();
            this.Text = name + "的采集功能块";
            iomCfg = new IOMParaInterface();
            iomCfg.ModuleType = iom.ModuleType;
            iomCfg.SignalType = iom.SignalType;
            iomCfg.RModuleStation = iom.RModuleStation;
            iomCfg.LModuleStation = iom.LModuleStation;
            iomCfg.RRegAddr = iom.RRegAddr;
            iomCfg.LRegAddr = iom.LRegAddr;
            iomCfg.RegNum = iom.RegNum;
            // State and ErrCount have no control in this dialog; copying them keeps them unchanged
            // in the block that OK returns.
            iomCfg.State = iom.State;
            iomCfg.ErrCount = iom.ErrCount;
            iomCfg.ScanTime = iom.ScanTime;
            iomCfg.TrigStation = iom.TrigStation;
            iomCfg.TrigAddr = iom.TrigAddr;
            // A name containing both COM and CAN takes this branch, since COM is tested first.
            if (name.Contains("COM"))
            {
                this.comboBox_signal.Items.AddRange(
                   new object[] {"Read_Coil",
                                 "Read_State",
                                 "Read_Hold",
                                 "Read_Input",
                                 "Write_1_Coil",
                                 "Write_N_Coil",
                                 "Write_1_Hold",
                                 "Write_N_Hold"});
                // List positions must follow the AddRange order above; an unknown code leaves
                // nothing selected.
                if (iom.SignalType == READ_COIL)
                    comboBox_signal.SelectedIndex = 0;
                else if (iom.SignalType == READ_STATE)
                    comboBox_signal.SelectedIndex = 1;
                else if (iom.SignalType == READ_HOLD)
                    comboBox_signal.SelectedIndex = 2;
                else if (iom.SignalType == READ_INPUT)
                    comboBox_signal.SelectedIndex = 3;
                else if (iom.SignalType == WRITE_1_COIL)
                    comboBox_signal.SelectedIndex = 4;
                else if (iom.SignalType == WRITE_N_COIL)
                    comboBox_signal.SelectedIndex = 5;
                else if (iom.SignalType == WRITE_1_HOLD)
                    comboBox_signal.SelectedIndex = 6;
                else if (iom.SignalType == WRITE_N_HOLD)
                    comboBox_signal.SelectedIndex = 7;
                else
                    comboBox_signal.SelectedIndex = -1;
            }
            else if (name.Contains("CAN"))
            {
                this.comboBox_signal.Items.AddRange(
                   new object[] {"Read_Coil",
                                 "Read_State",
                                 "Read_Hold",
                                 "Read_Input",                                 
                                 "Write_N_Coil",                                 
                                 "Write_N_Hold"});
                // The CAN list is shorter, so write codes sit at 4 and 5 here, not at the COM
                // positions.
                if (iom.SignalType == READ_COIL)
                    comboBox_signal.SelectedIndex = 0;
                else if (iom.SignalType == READ_STATE)
                    comboBox_signal.SelectedIndex = 1;
                else if (iom.SignalType == READ_HOLD)
                    comboBox_signal.SelectedIndex = 2;
                else if (iom.SignalType == READ_INPUT)
                    comboBox_signal.SelectedIndex = 3;
                else if (iom.SignalType == WRITE_N_COIL)
                    comboBox_signal.SelectedIndex = 4;
                else if (iom.SignalType == WRITE_N_HOLD)
                    comboBox_signal.SelectedIndex = 5;               
                else
                    comboBox_signal.SelectedIndex = -1;
            }
            else
            {
                // The only item is selected here, since the internal move list ignores
                // iom.SignalType.
                comboBox_signal.Items.Add("内部搬移");
                comboBox_signal.SelectedIndex = 0;
            }

            // An unknown ModuleType leaves nothing selected, and OK then keeps the copied
            // ModuleType because neither of its branches matches.
            if (iom.ModuleType == SCAN_MODULE)
                comboBox_type.SelectedIndex = 0;
            else if (iom.ModuleType == TRIG_MODULE)
                comboBox_type.SelectedIndex = 1;
            else
                comboBox_type.SelectedIndex = -1;
            // These assignments run after the signal index was set, so they replace the address
            // defaults the change handler wrote with the stored values.
            textBox_masterstation.Text = iom.LModuleStation.ToString();
            textBox_masteradr.Text = iom.LRegAddr.ToString();
            textBox_slavestation.Text = iom.RModuleStation.ToString();
            textBox_slaveadr.Text = iom.RRegAddr.ToString();
            textBox_regnum.Text = iom.RegNum.ToString();
            // Scan time and trigger values are loaded whatever the type, so switching the type
            // list in the dialog shows the stored values for the other mode.
            textBox_scantime.Text = iom.ScanTime.ToString();
            textBox_trigstation.Text = iom.TrigStation.ToString();
            textBox_trigaddr.Text = iom.TrigAddr.ToString();

        } 

        // 确认
        private void button_OK_Click(object sender, EventArgs e)
        {
            // One try covers every parse, so the first bad field skips the remaining fields and
            // the result assignment, and the dialog stays open.
            try
            {
                // With no selection neither branch runs and ModuleType keeps its previous value.
                if (comboBox_type.SelectedIndex == 0)
                    iomCfg.ModuleType = SCAN_MODULE;
                else if (comboBox_type.SelectedIndex == 1)
                    iomCfg.ModuleType = TRIG_MODULE;

                // A null SelectedItem, for instance after an unknown stored code, throws here and
                // shows the input error message.
                if (comboBox_signal.SelectedItem.ToString().Contains("Read_Coil"))
                    iomCfg.SignalType = READ_COIL;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Read_State"))
                    iomCfg.SignalType = READ_STATE;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Read_Hold"))
                    iomCfg.SignalType = READ_HOLD;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Read_Input"))
                    iomCfg.SignalType = READ_INPUT;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Write_1_Coil"))
                    iomCfg.SignalType = WRITE_1_COIL;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Write_N_Coil"))
                    iomCfg.SignalType = WRITE_N_COIL;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Write_1_Hold"))
                    iomCfg.SignalType = WRITE_1_HOLD;
                else if (comboBox_signal.SelectedItem.ToString().Contains("Write_N_Hold"))
                    iomCfg.SignalType = WRITE_N_HOLD;
                else if (comboBox_signal.SelectedItem.ToString().Contains("内部搬移"))
                    iomCfg.SignalType = 0;

                // Station fields take 0..255 and the rest 0..65535; empty, non-numeric or
                // out-of-range text throws and shows the error. Fields assigned before the throw
                // stay changed on the dialog's own block, not on the caller's.
                iomCfg.LModuleStation = Convert.ToByte(textBox_masterstation.Text);
                // Station boxes convert to a byte, so "256" or "-1" throws and shows the error
                // message.
                iomCfg.RModuleStation = Convert.ToByte(textBox_slavestation.Text);
                iomCfg.LRegAddr = Convert.ToUInt16(textBox_masteradr.Text);
                iomCfg.RRegAddr = Convert.ToUInt16(textBox_slaveadr.Text);
                // Only the UInt16 range limits the register count, so 0 is accepted, and nothing
                // compares the count with the addresses.
                iomCfg.RegNum = Convert.ToUInt16(textBox_regnum.Text);
                iomCfg.ScanTime = Convert.ToUInt16(textBox_scantime.Text);
                // TrigStation is parsed as 16-bit, unlike the two station boxes above, so "300"
                // passes here but would throw in the master or slave station box.
                iomCfg.TrigStation = Convert.ToUInt16(textBox_trigstation.Text);
                iomCfg.TrigAddr = Convert.ToUInt16(textBox_trigaddr.Text);

                // getIOMCfg tests this value, so it must be OK before the dialog closes for the
                // caller to get the block.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // After the message the dialog stays open. iomCfg may hold part of the new values,
                // but a later successful OK overwrites every field it parses.
                MessageBox.Show("输入有误，请重新填写");
                return;
            }
        }

        // 取消
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // After Cancel getIOMCfg returns null, so callers must test for it before use.
            iomCfg = null;
            // The result is Cancel, so getIOMCfg would return null here even without the null
            // assignment above.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 获取采集块赋值
        public IOMParaInterface getIOMCfg()
        {
            // Closing the window without OK counts as Cancel.
            return this.DialogResult == DialogResult.OK ? iomCfg : null;
        }

        /// <summary>
        /// Any index other than 0, including -1 with nothing selected, shows the trigger panel and
        /// hides the scan panel.
        /// </summary>
        private void comboBox_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_type.SelectedIndex == 0)
            {
                // Both panels are docked to the top of panel_type, which is one panel tall, so
                // hiding one lets the visible one move to the top and show.
                panel_scan.Visible = true;
                panel_trig.Visible = false;
            }
            else
            {
                panel_scan.Visible = false;
                panel_trig.Visible = true;
            }
        }

        /// <summary>
        /// Picking a signal resets both addresses to the first address of its Modbus table: 1 for
        /// coils, 10001 for discrete inputs, 30001 for input registers and 40001 for holding
        /// registers. Internal move changes nothing.
        /// </summary>
        private void comboBox_signal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are matched by a substring of their display text, so renaming an entry in the
            // constructors needs the same change here and in button_OK_Click.
            if (comboBox_signal.SelectedItem.ToString().Contains("Read_Coil")
                || comboBox_signal.SelectedItem.ToString().Contains("Write_1_Coil")
                || comboBox_signal.SelectedItem.ToString().Contains("Write_N_Coil"))
            {
                textBox_masteradr.Text = "1";
                textBox_slaveadr.Text = "1";
            }
            else if (comboBox_signal.SelectedItem.ToString().Contains("Read_State"))
            {
                // Every default, up to 40001, fits the UInt16 parse in OK, so an address left
                // unedited never throws.
                textBox_masteradr.Text = "10001";
                textBox_slaveadr.Text = "10001";
            }
            else if (comboBox_signal.SelectedItem.ToString().Contains("Read_Input"))
            {
                textBox_masteradr.Text = "30001";
                textBox_slaveadr.Text = "30001";
            }
            else if (comboBox_signal.SelectedItem.ToString().Contains("Read_Hold")
                 || comboBox_signal.SelectedItem.ToString().Contains("Write_1_Hold")
                    || comboBox_signal.SelectedItem.ToString().Contains("Write_N_Hold"))
            {
                textBox_masteradr.Text = "40001";
                textBox_slaveadr.Text = "40001";
            }

        }


        /// <summary>
        /// 必需项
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
                // InitializeComponent creates no container, so components stays null and only
                // base.Dispose does work here.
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_signal = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.panel_type = new System.Windows.Forms.Panel();
            this.panel_scan = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_scantime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_trig = new System.Windows.Forms.Panel();
            this.textBox_trigaddr = new System.Windows.Forms.TextBox();
            this.textBox_trigstation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_regnum = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_slaveadr = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_slavestation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_masteradr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_masterstation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_type.SuspendLayout();
            this.panel_scan.SuspendLayout();
            this.panel_trig.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "信号类型";
            // 
            // comboBox_signal
            // 
            this.comboBox_signal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_signal.FormattingEnabled = true;
            this.comboBox_signal.Location = new System.Drawing.Point(86, 29);
            this.comboBox_signal.Name = "comboBox_signal";
            this.comboBox_signal.Size = new System.Drawing.Size(118, 20);
            this.comboBox_signal.TabIndex = 1;
            this.comboBox_signal.SelectedIndexChanged += new System.EventHandler(this.comboBox_signal_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "采集块类型";
            // 
            // comboBox_type
            // 
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Items.AddRange(new object[] {
            "定时采集",
            "触发采集"});
            this.comboBox_type.Location = new System.Drawing.Point(86, 59);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new System.Drawing.Size(118, 20);
            this.comboBox_type.TabIndex = 3;
            this.comboBox_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_type_SelectedIndexChanged);
            // 
            // panel_type
            // 
            this.panel_type.Controls.Add(this.panel_scan);
            this.panel_type.Controls.Add(this.panel_trig);
            this.panel_type.Location = new System.Drawing.Point(243, 23);
            this.panel_type.Name = "panel_type";
            this.panel_type.Size = new System.Drawing.Size(200, 58);
            this.panel_type.TabIndex = 4;
            // 
            // panel_scan
            // 
            this.panel_scan.Controls.Add(this.label4);
            this.panel_scan.Controls.Add(this.textBox_scantime);
            this.panel_scan.Controls.Add(this.label3);
            this.panel_scan.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_scan.Location = new System.Drawing.Point(0, 58);
            this.panel_scan.Name = "panel_scan";
            this.panel_scan.Size = new System.Drawing.Size(200, 58);
            this.panel_scan.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "秒";
            // 
            // textBox_scantime
            // 
            this.textBox_scantime.Location = new System.Drawing.Point(75, 16);
            this.textBox_scantime.Name = "textBox_scantime";
            this.textBox_scantime.Size = new System.Drawing.Size(100, 21);
            this.textBox_scantime.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "扫描时间";
            // 
            // panel_trig
            // 
            this.panel_trig.Controls.Add(this.textBox_trigaddr);
            this.panel_trig.Controls.Add(this.textBox_trigstation);
            this.panel_trig.Controls.Add(this.label6);
            this.panel_trig.Controls.Add(this.label5);
            this.panel_trig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_trig.Location = new System.Drawing.Point(0, 0);
            this.panel_trig.Name = "panel_trig";
            this.panel_trig.Size = new System.Drawing.Size(200, 58);
            this.panel_trig.TabIndex = 8;
            // 
            // textBox_trigaddr
            // 
            this.textBox_trigaddr.Location = new System.Drawing.Point(75, 31);
            this.textBox_trigaddr.Name = "textBox_trigaddr";
            this.textBox_trigaddr.Size = new System.Drawing.Size(100, 21);
            this.textBox_trigaddr.TabIndex = 9;
            // 
            // textBox_trigstation
            // 
            this.textBox_trigstation.Location = new System.Drawing.Point(75, 3);
            this.textBox_trigstation.Name = "textBox_trigstation";
            this.textBox_trigstation.Size = new System.Drawing.Size(100, 21);
            this.textBox_trigstation.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "触发寄存器";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "触发站号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_regnum);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBox_slaveadr);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_slavestation);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBox_masteradr);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox_masterstation);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(15, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 105);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // textBox_regnum
            // 
            this.textBox_regnum.Location = new System.Drawing.Point(75, 68);
            this.textBox_regnum.Name = "textBox_regnum";
            this.textBox_regnum.Size = new System.Drawing.Size(100, 21);
            this.textBox_regnum.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "寄存器数量";
            // 
            // textBox_slaveadr
            // 
            this.textBox_slaveadr.Location = new System.Drawing.Point(304, 41);
            this.textBox_slaveadr.Name = "textBox_slaveadr";
            this.textBox_slaveadr.Size = new System.Drawing.Size(100, 21);
            this.textBox_slaveadr.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(233, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "从站寄存器";
            // 
            // textBox_slavestation
            // 
            this.textBox_slavestation.Location = new System.Drawing.Point(304, 14);
            this.textBox_slavestation.Name = "textBox_slavestation";
            this.textBox_slavestation.Size = new System.Drawing.Size(100, 21);
            this.textBox_slavestation.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(245, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "从站站号";
            // 
            // textBox_masteradr
            // 
            this.textBox_masteradr.Location = new System.Drawing.Point(75, 41);
            this.textBox_masteradr.Name = "textBox_masteradr";
            this.textBox_masteradr.Size = new System.Drawing.Size(100, 21);
            this.textBox_masteradr.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "主站寄存器";
            // 
            // textBox_masterstation
            // 
            this.textBox_masterstation.Location = new System.Drawing.Point(75, 14);
            this.textBox_masterstation.Name = "textBox_masterstation";
            this.textBox_masterstation.Size = new System.Drawing.Size(100, 21);
            this.textBox_masterstation.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "主站站号";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(142, 219);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(68, 28);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "确认";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(243, 219);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(68, 28);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // IOMCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 269);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel_type);
            this.Controls.Add(this.comboBox_type);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_signal);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IOMCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采集块编辑";
            this.panel_type.ResumeLayout(false);
            this.panel_scan.ResumeLayout(false);
            this.panel_scan.PerformLayout();
            this.panel_trig.ResumeLayout(false);
            this.panel_trig.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
