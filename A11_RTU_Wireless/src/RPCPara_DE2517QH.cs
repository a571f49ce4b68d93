/*
 * Reads and writes one well group's start/stop and intermittent-pumping parameters on a terminal
 * through a Comm link. The constructor takes well, DI and DO counts from an info string, asks the
 * terminal for its base parameters to size the well-group list, and fills the channel lists.
 * Reading and writing each go through two interface objects, one per parameter block, whose
 * properties carry values between the form fields and the link. clear_input_value blanks the form
 * before either path fills it. Checkbox and combo handlers enable only the fields that the chosen
 * mode uses.
 */
using System.Windows.Forms;
using System;
using SelveTor;
using System.Threading;

namespace A11_RTU_Wireless
{
    public class RPCPara_DE2517QH : Form
    {
        /// <summary>
        /// Link passed in by the caller; the constructor and both button handlers hand it to every
        /// read and write call.
        /// </summary>
        Comm com;
        /// <summary>
        /// Start/stop block. Before a write, its properties are filled from the fields; after a
        /// read or write, the fields are filled back from them. The same instance serves every
        /// click.
        /// </summary>
        DE2517QHOnOffInterface onoffInterface=new DE2517QHOnOffInterface();
        /// <summary>
        /// Intermittent-pumping block, handled the same way; its two schedule times are carried as
        /// text.
        /// </summary>
        DE2517QHJianChouInterface jcInterface=new DE2517QHJianChouInterface();
        /// <summary>
        /// Used only in the constructor, to ask the terminal how many well groups it has.
        /// </summary>
        RTUParaInterface rtu=new RTUParaInterface();

        /// <summary>
        /// Filled from the constructor's info string; a tag that is missing leaves its count at 0,
        /// and the matching lists stay empty.
        /// </summary>
        int wellNum, diNum, doNum;

        #region Designer
        private GroupBox groupBox2;
        private TextBox textBox_avwnum;
        private Label label12;
        private TextBox textBox_onavw;
        private Label label13;
        private ComboBox comboBox_oodi;
        private Label label15;
        private ComboBox comboBox_oostate;
        private Label label16;
        private GroupBox groupBox1;
        private TextBox textBox_alarmtime;
        private Label label17;
        private ComboBox comboBox_alarmdo;
        private Label label11;
        private ComboBox comboBox_offdo;
        private Label label4;
        private ComboBox comboBox_ondo;
        private Label label3;
        private ComboBox comboBox_oocontrol;
        private Label label2;
        private GroupBox groupBox3;
        private ComboBox comboBox_onoffctrl;
        private Label label22;
        private ComboBox comboBox_overctrl;
        private Label label21;
        private GroupBox groupBox_djgjc;
        private Label label20;
        private TextBox textBox_ontime3;
        private Label label18;
        private TextBox textBox_offtime3;
        private Label label19;
        private TextBox textBox_ontime2;
        private Label label10;
        private TextBox textBox_offtime2;
        private Label label14;
        private TextBox textBox_ontime1;
        private Label label9;
        private TextBox textBox_offtime1;
        private Label label8;
        private GroupBox groupBox_dsjc;
        private DateTimePicker dateTimePicker_offtime;
        private DateTimePicker dateTimePicker_ontime;
        private Label label7;
        private Label label6;
        private ComboBox comboBox_jctype;
        private Label label5;
        private Button button_read;
        private Button button_write;
        private ComboBox comboBox_jnum;
        private Label label1;
        private CheckBox checkBox_djgjc;
        private GroupBox groupBox6;
        private CheckBox checkBox_dsjc;
        private ComboBox comboBox_jcnum;
        private Label label23;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label31;
        private Label label30;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of items in each fixed list matters: the button handlers send and receive the
        /// selected index, not the text, so inserting an item shifts every code after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_avwnum = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_onavw = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_oodi = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_oostate = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_alarmtime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_alarmdo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_offdo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_ondo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_oocontrol = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_dsjc = new System.Windows.Forms.CheckBox();
            this.checkBox_djgjc = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox_onoffctrl = new System.Windows.Forms.ComboBox();
            this.comboBox_jctype = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_overctrl = new System.Windows.Forms.ComboBox();
            this.groupBox_djgjc = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_jcnum = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_ontime3 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_offtime3 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_ontime2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_offtime2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_ontime1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_offtime1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_dsjc = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_offtime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ontime = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button_read = new System.Windows.Forms.Button();
            this.button_write = new System.Windows.Forms.Button();
            this.comboBox_jnum = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox_djgjc.SuspendLayout();
            this.groupBox_dsjc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.textBox_avwnum);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBox_onavw);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.comboBox_oodi);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.comboBox_oostate);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 181);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "启停状态";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(162, 144);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 11;
            this.label31.Text = "个";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(165, 105);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 12);
            this.label30.TabIndex = 10;
            this.label30.Text = "0.01A";
            // 
            // textBox_avwnum
            // 
            this.textBox_avwnum.Location = new System.Drawing.Point(79, 141);
            this.textBox_avwnum.Name = "textBox_avwnum";
            this.textBox_avwnum.Size = new System.Drawing.Size(77, 21);
            this.textBox_avwnum.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "采样数量";
            // 
            // textBox_onavw
            // 
            this.textBox_onavw.Location = new System.Drawing.Point(79, 101);
            this.textBox_onavw.Name = "textBox_onavw";
            this.textBox_onavw.Size = new System.Drawing.Size(77, 21);
            this.textBox_onavw.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "启动电流";
            // 
            // comboBox_oodi
            // 
            this.comboBox_oodi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oodi.FormattingEnabled = true;
            this.comboBox_oodi.Location = new System.Drawing.Point(79, 62);
            this.comboBox_oodi.Name = "comboBox_oodi";
            this.comboBox_oodi.Size = new System.Drawing.Size(121, 20);
            this.comboBox_oodi.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(32, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "DI通道";
            // 
            // comboBox_oostate
            // 
            this.comboBox_oostate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oostate.FormattingEnabled = true;
            this.comboBox_oostate.Items.AddRange(new object[] {
            "不采集",
            "DI通道采集",
            "电量采集"});
            this.comboBox_oostate.Location = new System.Drawing.Point(79, 24);
            this.comboBox_oostate.Name = "comboBox_oostate";
            this.comboBox_oostate.Size = new System.Drawing.Size(121, 20);
            this.comboBox_oostate.TabIndex = 1;
            this.comboBox_oostate.SelectedIndexChanged += new System.EventHandler(this.comboBox_oostate_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "采集方式";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.textBox_alarmtime);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.comboBox_alarmdo);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.comboBox_offdo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox_ondo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox_oocontrol);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 181);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "启停控制";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(185, 152);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 9;
            this.label23.Text = "秒";
            // 
            // textBox_alarmtime
            // 
            this.textBox_alarmtime.Location = new System.Drawing.Point(79, 149);
            this.textBox_alarmtime.Name = "textBox_alarmtime";
            this.textBox_alarmtime.Size = new System.Drawing.Size(102, 21);
            this.textBox_alarmtime.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "报警时长";
            // 
            // comboBox_alarmdo
            // 
            this.comboBox_alarmdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarmdo.FormattingEnabled = true;
            this.comboBox_alarmdo.Location = new System.Drawing.Point(79, 115);
            this.comboBox_alarmdo.Name = "comboBox_alarmdo";
            this.comboBox_alarmdo.Size = new System.Drawing.Size(121, 20);
            this.comboBox_alarmdo.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "报警DO通道";
            // 
            // comboBox_offdo
            // 
            this.comboBox_offdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_offdo.FormattingEnabled = true;
            this.comboBox_offdo.Location = new System.Drawing.Point(79, 84);
            this.comboBox_offdo.Name = "comboBox_offdo";
            this.comboBox_offdo.Size = new System.Drawing.Size(121, 20);
            this.comboBox_offdo.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "关井DO通道";
            // 
            // comboBox_ondo
            // 
            this.comboBox_ondo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ondo.FormattingEnabled = true;
            this.comboBox_ondo.Location = new System.Drawing.Point(79, 54);
            this.comboBox_ondo.Name = "comboBox_ondo";
            this.comboBox_ondo.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ondo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "开井DO通道";
            // 
            // comboBox_oocontrol
            // 
            this.comboBox_oocontrol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oocontrol.FormattingEnabled = true;
            this.comboBox_oocontrol.Items.AddRange(new object[] {
            "不控制",
            "DO通道控制",
            "电量控制"});
            this.comboBox_oocontrol.Location = new System.Drawing.Point(79, 24);
            this.comboBox_oocontrol.Name = "comboBox_oocontrol";
            this.comboBox_oocontrol.Size = new System.Drawing.Size(121, 20);
            this.comboBox_oocontrol.TabIndex = 1;
            this.comboBox_oocontrol.SelectedIndexChanged += new System.EventHandler(this.comboBox_oocontrol_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "控制方式";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_dsjc);
            this.groupBox3.Controls.Add(this.checkBox_djgjc);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox_djgjc);
            this.groupBox3.Controls.Add(this.groupBox_dsjc);
            this.groupBox3.Location = new System.Drawing.Point(243, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 432);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "间抽控制";
            // 
            // checkBox_dsjc
            // 
            this.checkBox_dsjc.AutoSize = true;
            this.checkBox_dsjc.Location = new System.Drawing.Point(15, 20);
            this.checkBox_dsjc.Name = "checkBox_dsjc";
            this.checkBox_dsjc.Size = new System.Drawing.Size(72, 16);
            this.checkBox_dsjc.TabIndex = 45;
            this.checkBox_dsjc.Text = "定时间抽";
            this.checkBox_dsjc.UseVisualStyleBackColor = true;
            this.checkBox_dsjc.CheckedChanged += new System.EventHandler(this.checkBox_dsjc_CheckedChanged);
            // 
            // checkBox_djgjc
            // 
            this.checkBox_djgjc.AutoSize = true;
            this.checkBox_djgjc.Location = new System.Drawing.Point(15, 106);
            this.checkBox_djgjc.Name = "checkBox_djgjc";
            this.checkBox_djgjc.Size = new System.Drawing.Size(84, 16);
            this.checkBox_djgjc.TabIndex = 6;
            this.checkBox_djgjc.Text = "定间隔间抽";
            this.checkBox_djgjc.UseVisualStyleBackColor = true;
            this.checkBox_djgjc.CheckedChanged += new System.EventHandler(this.checkBox_djgjc_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.comboBox_onoffctrl);
            this.groupBox6.Controls.Add(this.comboBox_jctype);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.comboBox_overctrl);
            this.groupBox6.Location = new System.Drawing.Point(14, 325);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(217, 100);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "间抽制度";
            // 
            // comboBox_onoffctrl
            // 
            this.comboBox_onoffctrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_onoffctrl.FormattingEnabled = true;
            this.comboBox_onoffctrl.Items.AddRange(new object[] {
            "间抽结束后无动作",
            "间抽结束后保持开井",
            "间抽结束后保持关井"});
            this.comboBox_onoffctrl.Location = new System.Drawing.Point(81, 74);
            this.comboBox_onoffctrl.Name = "comboBox_onoffctrl";
            this.comboBox_onoffctrl.Size = new System.Drawing.Size(121, 20);
            this.comboBox_onoffctrl.TabIndex = 8;
            // 
            // comboBox_jctype
            // 
            this.comboBox_jctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jctype.FormattingEnabled = true;
            this.comboBox_jctype.Items.AddRange(new object[] {
            "不间抽",
            "定时间抽",
            "定间隔间抽"});
            this.comboBox_jctype.Location = new System.Drawing.Point(81, 16);
            this.comboBox_jctype.Name = "comboBox_jctype";
            this.comboBox_jctype.Size = new System.Drawing.Size(121, 20);
            this.comboBox_jctype.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 7;
            this.label22.Text = "结束后启停";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "间抽方式";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(22, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 5;
            this.label21.Text = "结束动作";
            // 
            // comboBox_overctrl
            // 
            this.comboBox_overctrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_overctrl.FormattingEnabled = true;
            this.comboBox_overctrl.Items.AddRange(new object[] {
            "无动作，循环进行间抽",
            "立刻停止间抽",
            "执行完本间抽周期停止"});
            this.comboBox_overctrl.Location = new System.Drawing.Point(81, 45);
            this.comboBox_overctrl.Name = "comboBox_overctrl";
            this.comboBox_overctrl.Size = new System.Drawing.Size(121, 20);
            this.comboBox_overctrl.TabIndex = 6;
            // 
            // groupBox_djgjc
            // 
            this.groupBox_djgjc.Controls.Add(this.label29);
            this.groupBox_djgjc.Controls.Add(this.label28);
            this.groupBox_djgjc.Controls.Add(this.label27);
            this.groupBox_djgjc.Controls.Add(this.label26);
            this.groupBox_djgjc.Controls.Add(this.label25);
            this.groupBox_djgjc.Controls.Add(this.label24);
            this.groupBox_djgjc.Controls.Add(this.comboBox_jcnum);
            this.groupBox_djgjc.Controls.Add(this.label20);
            this.groupBox_djgjc.Controls.Add(this.textBox_ontime3);
            this.groupBox_djgjc.Controls.Add(this.label18);
            this.groupBox_djgjc.Controls.Add(this.textBox_offtime3);
            this.groupBox_djgjc.Controls.Add(this.label19);
            this.groupBox_djgjc.Controls.Add(this.textBox_ontime2);
            this.groupBox_djgjc.Controls.Add(this.label10);
            this.groupBox_djgjc.Controls.Add(this.textBox_offtime2);
            this.groupBox_djgjc.Controls.Add(this.label14);
            this.groupBox_djgjc.Controls.Add(this.textBox_ontime1);
            this.groupBox_djgjc.Controls.Add(this.label9);
            this.groupBox_djgjc.Controls.Add(this.textBox_offtime1);
            this.groupBox_djgjc.Controls.Add(this.label8);
            this.groupBox_djgjc.Location = new System.Drawing.Point(14, 107);
            this.groupBox_djgjc.Name = "groupBox_djgjc";
            this.groupBox_djgjc.Size = new System.Drawing.Size(217, 212);
            this.groupBox_djgjc.TabIndex = 4;
            this.groupBox_djgjc.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(183, 159);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 19;
            this.label29.Text = "分";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(183, 78);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 12);
            this.label28.TabIndex = 18;
            this.label28.Text = "分";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(183, 132);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 17;
            this.label27.Text = "分";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(183, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 16;
            this.label26.Text = "分";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(183, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 15;
            this.label25.Text = "分";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(183, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "分";
            // 
            // comboBox_jcnum
            // 
            this.comboBox_jcnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jcnum.FormattingEnabled = true;
            this.comboBox_jcnum.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboBox_jcnum.Location = new System.Drawing.Point(81, 184);
            this.comboBox_jcnum.Name = "comboBox_jcnum";
            this.comboBox_jcnum.Size = new System.Drawing.Size(121, 20);
            this.comboBox_jcnum.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 188);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "工作周期数";
            // 
            // textBox_ontime3
            // 
            this.textBox_ontime3.Location = new System.Drawing.Point(81, 154);
            this.textBox_ontime3.Name = "textBox_ontime3";
            this.textBox_ontime3.Size = new System.Drawing.Size(96, 21);
            this.textBox_ontime3.TabIndex = 11;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 159);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "开机时长3";
            // 
            // textBox_offtime3
            // 
            this.textBox_offtime3.Location = new System.Drawing.Point(81, 127);
            this.textBox_offtime3.Name = "textBox_offtime3";
            this.textBox_offtime3.Size = new System.Drawing.Size(96, 21);
            this.textBox_offtime3.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 132);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "关机时长3";
            // 
            // textBox_ontime2
            // 
            this.textBox_ontime2.Location = new System.Drawing.Point(81, 100);
            this.textBox_ontime2.Name = "textBox_ontime2";
            this.textBox_ontime2.Size = new System.Drawing.Size(96, 21);
            this.textBox_ontime2.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "开机时长2";
            // 
            // textBox_offtime2
            // 
            this.textBox_offtime2.Location = new System.Drawing.Point(81, 73);
            this.textBox_offtime2.Name = "textBox_offtime2";
            this.textBox_offtime2.Size = new System.Drawing.Size(96, 21);
            this.textBox_offtime2.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "关机时长2";
            // 
            // textBox_ontime1
            // 
            this.textBox_ontime1.Location = new System.Drawing.Point(81, 47);
            this.textBox_ontime1.Name = "textBox_ontime1";
            this.textBox_ontime1.Size = new System.Drawing.Size(96, 21);
            this.textBox_ontime1.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "开机时长1";
            // 
            // textBox_offtime1
            // 
            this.textBox_offtime1.Location = new System.Drawing.Point(81, 20);
            this.textBox_offtime1.Name = "textBox_offtime1";
            this.textBox_offtime1.Size = new System.Drawing.Size(96, 21);
            this.textBox_offtime1.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "关机时长1";
            // 
            // groupBox_dsjc
            // 
            this.groupBox_dsjc.Controls.Add(this.dateTimePicker_offtime);
            this.groupBox_dsjc.Controls.Add(this.dateTimePicker_ontime);
            this.groupBox_dsjc.Controls.Add(this.label7);
            this.groupBox_dsjc.Controls.Add(this.label6);
            this.groupBox_dsjc.Location = new System.Drawing.Point(14, 20);
            this.groupBox_dsjc.Name = "groupBox_dsjc";
            this.groupBox_dsjc.Size = new System.Drawing.Size(217, 83);
            this.groupBox_dsjc.TabIndex = 3;
            this.groupBox_dsjc.TabStop = false;
            // 
            // dateTimePicker_offtime
            // 
            this.dateTimePicker_offtime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_offtime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_offtime.Location = new System.Drawing.Point(79, 49);
            this.dateTimePicker_offtime.Name = "dateTimePicker_offtime";
            this.dateTimePicker_offtime.ShowUpDown = true;
            this.dateTimePicker_offtime.Size = new System.Drawing.Size(123, 21);
            this.dateTimePicker_offtime.TabIndex = 44;
            this.dateTimePicker_offtime.Value = new System.DateTime(2023, 9, 19, 0, 0, 0, 0);
            // 
            // dateTimePicker_ontime
            // 
            this.dateTimePicker_ontime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_ontime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_ontime.Location = new System.Drawing.Point(79, 21);
            this.dateTimePicker_ontime.Name = "dateTimePicker_ontime";
            this.dateTimePicker_ontime.ShowUpDown = true;
            this.dateTimePicker_ontime.Size = new System.Drawing.Size(123, 21);
            this.dateTimePicker_ontime.TabIndex = 43;
            this.dateTimePicker_ontime.Value = new System.DateTime(2023, 9, 19, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "关机时间";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "开机时间";
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(118, 458);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(75, 35);
            this.button_read.TabIndex = 44;
            this.button_read.Text = "读参数";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(266, 458);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(75, 35);
            this.button_write.TabIndex = 45;
            this.button_write.Text = "写参数";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // comboBox_jnum
            // 
            this.comboBox_jnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jnum.FormattingEnabled = true;
            this.comboBox_jnum.Location = new System.Drawing.Point(91, 19);
            this.comboBox_jnum.Name = "comboBox_jnum";
            this.comboBox_jnum.Size = new System.Drawing.Size(121, 20);
            this.comboBox_jnum.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "井组号";
            // 
            // RPCPara_DE2517QH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 519);
            this.Controls.Add(this.comboBox_jnum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.button_read);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "RPCPara_DE2517QH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "启停控制参数";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_djgjc.ResumeLayout(false);
            this.groupBox_djgjc.PerformLayout();
            this.groupBox_dsjc.ResumeLayout(false);
            this.groupBox_dsjc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public RPCPara_DE2517QH(Comm comm, string info)
        {
            InitializeComponent();
            com=comm;

            // info is space-separated tags; "WELL:4 DI:8 DO:6" gives wellNum 4, diNum 8 and doNum
            // 6. A non-numeric value makes Convert.ToInt32 throw out of the constructor.
            string[] ss=info.Split(' ');
            foreach(string s in ss)
            {
                // Matching uses Contains, but the value is cut at a fixed tag length, so each tag
                // must start its token.
                if (s.Contains("WELL:"))
                    wellNum = Convert.ToInt32(s.Substring(5));
                else if (s.Contains("DI:"))
                    diNum = Convert.ToInt32(s.Substring(3));
                else if (s.Contains("DO:"))
                    doNum = Convert.ToInt32(s.Substring(3));
            }

            // A result of 1 means the terminal answered, and its WellNum wins; the count from info
            // is used only when that read fails.
            if (rtu.read_rtubasepara(com)==1)
            {
                for (int i = 1; i <= rtu.WellNum; i++)
                    comboBox_jnum.Items.Add(i);
            }
            else
            {
                for (int i = 1; i <= wellNum; i++)
                    comboBox_jnum.Items.Add(i);
            }

            // Items are named from 1, but the handlers send the 0-based index, so choosing "DI3"
            // sends 2.
            for (int i = 0; i < diNum; i++)
                comboBox_oodi.Items.Add("DI" + (i + 1).ToString());

            // The open, close and alarm DO lists share one numbering, so a given index names the
            // same output in all three.
            for (int i = 0; i < doNum; i++)
            {
                comboBox_ondo.Items.Add("DO" + (i + 1).ToString());
                comboBox_offdo.Items.Add("DO" + (i + 1).ToString());
                comboBox_alarmdo.Items.Add("DO" + (i + 1).ToString());
            }

            // Needs at least one well group; with an empty list, setting index 0 throws
            // ArgumentOutOfRangeException.
            comboBox_jnum.SelectedIndex = 0;
            // clear_input_value ends with a half-second sleep, so opening the form pauses by that
            // much.
            clear_input_value();
        }

        /// <summary>
        /// Resets every field to blank or zero, so a failed read never leaves stale values that
        /// look current. Setting SelectedIndex to -1 does not fire the enable handlers'
        /// branches, so field enable states stay as they were.
        /// </summary>
        private void clear_input_value()
        {
            comboBox_oostate.SelectedIndex = -1;
            comboBox_oodi.SelectedIndex = -1;
            textBox_onavw.Text = "0";
            textBox_avwnum.Text = "0";

            comboBox_oocontrol.SelectedIndex = -1;
            comboBox_ondo.SelectedIndex = -1;
            comboBox_offdo.SelectedIndex = -1;
            comboBox_alarmdo.SelectedIndex = -1;
            textBox_alarmtime.Text = "0";

            comboBox_jctype.SelectedIndex = -1;
            // Parses to midnight of the current day; only the time part is shown.
            dateTimePicker_ontime.Value = DateTime.Parse("0:0:0");
            dateTimePicker_offtime.Value = DateTime.Parse("0:0:0");
            comboBox_jcnum.SelectedIndex = -1;
            textBox_offtime1.Text = "0";
            textBox_ontime1.Text = "0";
            textBox_offtime2.Text = "0";
            textBox_ontime2.Text = "0";
            textBox_offtime3.Text = "0";
            textBox_ontime3.Text = "0";
            comboBox_overctrl.SelectedIndex = -1;
            comboBox_onoffctrl.SelectedIndex = -1;

            // Groups are disabled directly because setting Checked to false fires no
            // CheckedChanged when the box is already unchecked.
            groupBox_dsjc.Enabled = false;
            checkBox_dsjc.Checked = false;
            groupBox_djgjc.Enabled = false;
            checkBox_djgjc.Checked = false;

            // Update paints the blanked fields now; the 500 ms sleep then blocks the UI thread, so
            // the blank state stays on screen before the caller refills it.
            this.Update();
            Thread.Sleep(500);
        }

        /// <summary>
        /// Clears the form, then reads both blocks for the chosen group and shows whatever each
        /// successful read returns.
        /// </summary>
        private void button_read_Click(object sender, EventArgs e)
        {
            clear_input_value();

            // List index 0 is group 1.
            byte jnum = (byte)(comboBox_jnum.SelectedIndex + 1);
            try
            {
                // The blocks are read one after the other, so a failed start/stop read still lets
                // the pumping block be read.
                if (onoffInterface.oopara_read(com, jnum) == 1)
                {
                    // The code is used directly as the list index; a value outside 0 to 2 throws,
                    // which jumps to the catch and skips the pumping read.
                    comboBox_oostate.SelectedIndex = onoffInterface.OOSType;
                    // Channel indexes are range-checked, so 255 (the write handler's "no channel")
                    // or a channel beyond the configured count leaves the list blank instead of
                    // throwing.
                    if (onoffInterface.OOSDI >= 0 && onoffInterface.OOSDI < comboBox_oodi.Items.Count)
                        comboBox_oodi.SelectedIndex = onoffInterface.OOSDI;
                    textBox_onavw.Text = onoffInterface.OOSAvwI.ToString();
                    textBox_avwnum.Text = onoffInterface.OOSAvwN.ToString();

                    comboBox_oocontrol.SelectedIndex = onoffInterface.OOCType;
                    if (onoffInterface.OnCDO >= 0 && onoffInterface.OnCDO < comboBox_ondo.Items.Count)
                        comboBox_ondo.SelectedIndex = onoffInterface.OnCDO;
                    if (onoffInterface.OffCDO >= 0 && onoffInterface.OffCDO < comboBox_offdo.Items.Count)
                        comboBox_offdo.SelectedIndex = onoffInterface.OffCDO;
                    if (onoffInterface.AlarmCDO >= 0 && onoffInterface.AlarmCDO < comboBox_alarmdo.Items.Count)
                        comboBox_alarmdo.SelectedIndex = onoffInterface.AlarmCDO;
                    textBox_alarmtime.Text = onoffInterface.AlarmTime.ToString();
                }
                else
                    MessageBox.Show("读启停参数失败！");

                if (jcInterface.jcpara_read(com, jnum) == 1)
                {
                    comboBox_jctype.SelectedIndex = jcInterface.JCType;
                    // The returned time text must parse with DateTime.Parse, or the catch shows
                    // only the general failure.
                    dateTimePicker_ontime.Value = DateTime.Parse(jcInterface.DSJC_On);
                    dateTimePicker_offtime.Value = DateTime.Parse(jcInterface.DSJC_Off);
                    // Selected by item text, not index, because the items are the strings "1" to
                    // "3"; a count of 2 selects "2".
                    comboBox_jcnum.SelectedItem = jcInterface.DJGJC_Num.ToString();
                    textBox_offtime1.Text = jcInterface.DJGJC_Off1.ToString();
                    textBox_ontime1.Text = jcInterface.DJGJC_On1.ToString();
                    textBox_offtime2.Text = jcInterface.DJGJC_Off2.ToString();
                    textBox_ontime2.Text = jcInterface.DJGJC_On2.ToString();
                    textBox_offtime3.Text = jcInterface.DJGJC_Off3.ToString();
                    textBox_ontime3.Text = jcInterface.DJGJC_On3.ToString();
                    comboBox_overctrl.SelectedIndex = jcInterface.JCOverCtrl;
                    comboBox_onoffctrl.SelectedIndex = jcInterface.JCOverOnOff;
                    // Setting Checked fires the CheckedChanged handlers, which enable or disable
                    // the matching group box.
                    if (jcInterface.DSJCEnable == 0)
                        checkBox_dsjc.Checked = false;
                    else
                        checkBox_dsjc.Checked = true;
                    if (jcInterface.DJGJCEnable == 0)
                        checkBox_djgjc.Checked = false;
                    else
                        checkBox_djgjc.Checked = true;
                }
                else
                    MessageBox.Show("读间抽参数失败！");
            }
            catch
            {
                MessageBox.Show("读参数失败！");
            }

        }

        /// <summary>
        /// All fields are converted before anything is sent, so a bad number aborts the whole
        /// write. Once the form is cleared, both blocks are written and the values the terminal
        /// returns are shown, or the values sent when a write fails.
        /// </summary>
        private void button_write_Click(object sender, EventArgs e)
        {
            // Same group numbering as the read: list index 0 is group 1.
            byte jnum = (byte)(comboBox_jnum.SelectedIndex + 1);
            try
            {
                // An unselected list gives -1, and Convert.ToByte(-1) throws OverflowException, so
                // an unset mode aborts the write before anything is sent.
                onoffInterface.OOSType = Convert.ToByte(comboBox_oostate.SelectedIndex);
                // 255 is sent for "no channel"; the read path treats any out-of-range value as
                // blank.
                if (comboBox_oodi.SelectedIndex == -1)
                    onoffInterface.OOSDI = 255;
                else
                    onoffInterface.OOSDI = Convert.ToByte(comboBox_oodi.SelectedIndex);
                // An empty box, a non-number or a value above 65535 throws here and cancels the
                // whole write.
                onoffInterface.OOSAvwI = Convert.ToUInt16(textBox_onavw.Text);
                onoffInterface.OOSAvwN = Convert.ToUInt16(textBox_avwnum.Text);

                onoffInterface.OOCType = Convert.ToByte(comboBox_oocontrol.SelectedIndex);
                if (comboBox_ondo.SelectedIndex == -1)
                    onoffInterface.OnCDO = 255;
                else
                    onoffInterface.OnCDO = Convert.ToByte(comboBox_ondo.SelectedIndex);
                if (comboBox_offdo.SelectedIndex == -1)
                    onoffInterface.OffCDO = 255;
                else
                    onoffInterface.OffCDO = Convert.ToByte(comboBox_offdo.SelectedIndex);
                if (comboBox_alarmdo.SelectedIndex == -1)
                    onoffInterface.AlarmCDO = 255;
                else
                    onoffInterface.AlarmCDO = Convert.ToByte(comboBox_alarmdo.SelectedIndex);
                onoffInterface.AlarmTime = Convert.ToUInt16(textBox_alarmtime.Text);

                jcInterface.JCType = Convert.ToByte(comboBox_jctype.SelectedIndex);
                // With Format set to Time, Text follows the system long time pattern; CustomFormat
                // applies only when Format is Custom.
                jcInterface.DSJC_On = dateTimePicker_ontime.Text;
                jcInterface.DSJC_Off = dateTimePicker_offtime.Text;
                // SelectedItem is the string "1" to "3"; with nothing selected it is null, and
                // Convert.ToByte(null) gives 0.
                jcInterface.DJGJC_Num = Convert.ToByte(comboBox_jcnum.SelectedItem);
                jcInterface.DJGJC_Off1 = Convert.ToUInt16(textBox_offtime1.Text);
                jcInterface.DJGJC_On1 = Convert.ToUInt16(textBox_ontime1.Text);
                jcInterface.DJGJC_Off2 = Convert.ToUInt16(textBox_offtime2.Text);
                jcInterface.DJGJC_On2 = Convert.ToUInt16(textBox_ontime2.Text);
                jcInterface.DJGJC_Off3 = Convert.ToUInt16(textBox_offtime3.Text);
                jcInterface.DJGJC_On3 = Convert.ToUInt16(textBox_ontime3.Text);
                jcInterface.JCOverCtrl = Convert.ToByte(comboBox_overctrl.SelectedIndex);
                jcInterface.JCOverOnOff = Convert.ToByte(comboBox_onoffctrl.SelectedIndex);

                if (checkBox_dsjc.CheckState == CheckState.Checked)
                    jcInterface.DSJCEnable = 1;
                else
                    jcInterface.DSJCEnable = 0;
                if (checkBox_djgjc.CheckState == CheckState.Checked)
                    jcInterface.DJGJCEnable = 1;
                else
                    jcInterface.DJGJCEnable = 0;

                // Clearing happens after every value has been captured into the interfaces, so
                // fields shown after the write come only from the interfaces: what the write call
                // returns, or the values that were sent when it fails.
                clear_input_value();

                // The result is kept while the fields are refilled from the interface first, so
                // the form shows the interface's values whether or not the write succeeded; only
                // then is a failure reported.
                int oo_result = onoffInterface.oopara_write(com, jnum);
                comboBox_oostate.SelectedIndex = onoffInterface.OOSType;
                if (onoffInterface.OOSDI >= 0 && onoffInterface.OOSDI < comboBox_oodi.Items.Count)
                    comboBox_oodi.SelectedIndex = onoffInterface.OOSDI;
                textBox_onavw.Text = onoffInterface.OOSAvwI.ToString();
                textBox_avwnum.Text = onoffInterface.OOSAvwN.ToString();

                comboBox_oocontrol.SelectedIndex = onoffInterface.OOCType;
                if (onoffInterface.OnCDO >= 0 && onoffInterface.OnCDO < comboBox_ondo.Items.Count)
                    comboBox_ondo.SelectedIndex = onoffInterface.OnCDO;
                if (onoffInterface.OffCDO >= 0 && onoffInterface.OffCDO < comboBox_offdo.Items.Count)
                    comboBox_offdo.SelectedIndex = onoffInterface.OffCDO;
                if (onoffInterface.AlarmCDO >= 0 && onoffInterface.AlarmCDO < comboBox_alarmdo.Items.Count)
                    comboBox_alarmdo.SelectedIndex = onoffInterface.AlarmCDO;
                textBox_alarmtime.Text = onoffInterface.AlarmTime.ToString();
                if (oo_result != 1)
                    MessageBox.Show("写启停参数失败！");


                // The pumping block is written even when the start/stop write failed.
                int jc_result = jcInterface.jcpara_write(com, jnum);
                comboBox_jctype.SelectedIndex = jcInterface.JCType;
                dateTimePicker_ontime.Value = DateTime.Parse(jcInterface.DSJC_On);
                dateTimePicker_offtime.Value = DateTime.Parse(jcInterface.DSJC_Off);
                comboBox_jcnum.SelectedItem = jcInterface.DJGJC_Num.ToString();
                textBox_offtime1.Text = jcInterface.DJGJC_Off1.ToString();
                textBox_ontime1.Text = jcInterface.DJGJC_On1.ToString();
                textBox_offtime2.Text = jcInterface.DJGJC_Off2.ToString();
                textBox_ontime2.Text = jcInterface.DJGJC_On2.ToString();
                textBox_offtime3.Text = jcInterface.DJGJC_Off3.ToString();
                textBox_ontime3.Text = jcInterface.DJGJC_On3.ToString();
                comboBox_overctrl.SelectedIndex = jcInterface.JCOverCtrl;
                comboBox_onoffctrl.SelectedIndex = jcInterface.JCOverOnOff;
                if (jcInterface.DSJCEnable == 0)
                    checkBox_dsjc.Checked = false;
                else
                    checkBox_dsjc.Checked = true;
                if (jcInterface.DJGJCEnable == 0)
                    checkBox_djgjc.Checked = false;
                else
                    checkBox_djgjc.Checked = true;
                if (jc_result != 1)
                    MessageBox.Show("写间抽参数失败！");

            }
            catch
            {
                MessageBox.Show("写参数失败！");
            }
        }

        /// <summary>
        /// Runs on user clicks and whenever code sets Checked, so the group's enable state always
        /// follows the checkbox.
        /// </summary>
        private void checkBox_djgjc_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_djgjc.Enabled = checkBox_djgjc.Checked;
        }

        private void checkBox_dsjc_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_dsjc.Enabled = checkBox_dsjc.Checked;
        }

        /// <summary>
        /// Each mode enables only its own inputs: DI collection needs the channel, power collection
        /// needs current and sample count. An index of -1 matches no branch and leaves the states
        /// as they were.
        /// </summary>
        private void comboBox_oostate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_oostate.SelectedIndex == 0)//不采集
            {
                comboBox_oodi.Enabled = false;
                textBox_onavw.Enabled = false;
                textBox_avwnum.Enabled = false;
            }
            else if (comboBox_oostate.SelectedIndex == 1)//DI通道采集
            {
                comboBox_oodi.Enabled = true;
                textBox_onavw.Enabled = false;
                textBox_avwnum.Enabled = false;
            }
            else if (comboBox_oostate.SelectedIndex == 2)//电量采集
            {
                comboBox_oodi.Enabled = false;
                textBox_onavw.Enabled = true;
                textBox_avwnum.Enabled = true;
            }
        }

        /// <summary>
        /// Any index except 1, including the -1 set during clearing, disables all four DO fields.
        /// </summary>
        private void comboBox_oocontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_oocontrol.SelectedIndex == 1)//DO通道控制
            {
                comboBox_ondo.Enabled = true;
                comboBox_offdo.Enabled = true;
                comboBox_alarmdo.Enabled = true;
                textBox_alarmtime.Enabled = true;
            }
            else
            {
                comboBox_ondo.Enabled = false;
                comboBox_offdo.Enabled = false;
                comboBox_alarmdo.Enabled = false;
                textBox_alarmtime.Enabled = false;
            }
        }

        
    }
}
