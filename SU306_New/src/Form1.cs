/*
 * Lets a user open a serial port to a metering device and read or write its parameter block
 * through the 参数配置 tab. The constructor either takes port, station and title from command-line
 * arguments, shows a reduced two-tab view and opens the port at once, or falls back to init.ini,
 * the list of local ports and fixed defaults. The connect handler sets up serialPort from the
 * combo boxes, stores the device address in station and starts the polling timer. Both transfers
 * pass that port and station to Task.send_receive. 上载 copies the reply into cfgPara and fills the
 * controls, while 下载 rebuilds a copy of cfgPara from the controls and keeps it only when the write
 * is answered.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;


namespace SU306_New
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows shell call that sets the process's explicit AppUserModelID, which the taskbar
        /// uses to group windows; setArg calls it for a MainID argument.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Unicode)]
        public static extern void SetCurrentProcessExplicitAppUserModelID(
            [MarshalAs(UnmanagedType.LPWStr)]
            string AppID);

        #region Controls
        /// <summary>
        /// The one port this form uses: the connect handler configures and opens it, and both
        /// parameter transfers hand it to Task.send_receive.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Enabled only when the port opens successfully, with its Interval read from textBox_itv
        /// in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private Label label47;
        /// <summary>
        /// Interval in milliseconds for both timers, preset to "1000" by Default; it must parse as
        /// a whole number and be at least 1, or opening the port fails and the port is closed
        /// again.
        /// </summary>
        private TextBox textBox_itv;
        private Label label46;
        /// <summary>
        /// Port settings panel; button_cancle_Click hides it and shows tabControl.
        /// </summary>
        private Panel panel_port;
        private TextBox textBox_station;
        private Button button_cancle;
        /// <summary>
        /// Its caption, "打开" or "关闭", is the state the click handler branches on, so the two
        /// captions must stay exactly these strings.
        /// </summary>
        private Button button_connect;
        /// <summary>
        /// Index 0 maps to Parity.None, 1 to Odd, and any other index to Even when the port opens.
        /// </summary>
        private ComboBox comboBox_parity;
        private Label label40;
        /// <summary>
        /// Index 0 gives one stop bit; any other index gives two.
        /// </summary>
        private ComboBox comboBox_stop;
        private Label label41;
        private ComboBox comboBox_data;
        private Label label42;
        private ComboBox comboBox_baud;
        private Label label43;
        private Label label44;
        private ComboBox comboBox_com;
        private Label label45;
        private TabPage tabPage_para;
        private Button resetButton;
        private GroupBox groupBox10;
        private CheckBox checkBox_zb;
        /// <summary>
        /// Disabled by Default; its text goes into the 16-byte link_key field through SetText.
        /// </summary>
        private TextBox keyBox;
        private Label label57;
        private CheckBox keyenBox;
        private TextBox snumBox;
        private TextBox grpBox;
        private TextBox pwrBox;
        /// <summary>
        /// Display only: 下载 does not read this box, so the adr64 bytes written back are those in
        /// cfgPara.
        /// </summary>
        private TextBox adr64Box;
        /// <summary>
        /// Hexadecimal text of the 8-byte zb_panid; 下载 parses it back with base 16, so any non-hex
        /// character makes the write fail.
        /// </summary>
        private TextBox panidBox;
        private TextBox chlBox;
        private Label label56;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Button calcButton;
        private TextBox nameBox;
        private Label label49;
        private GroupBox groupBox7;
        private ComboBox comboBox_COM2parity;
        private TextBox textBox_COM2station;
        private Label label26;
        private Label label32;
        private ComboBox comboBox_COM2baud;
        private ComboBox comboBox_COM2stop;
        private Label label33;
        private Label label34;
        private ComboBox comboBox_COM2data;
        private Label label35;
        private Button button_down;
        private Button button_up;
        private GroupBox groupBox8;
        private TextBox alarmBox;
        private Label label61;
        private TextBox nloadBox;
        private Label label60;
        private Label label59;
        private Label label58;
        private TextBox ioverBox;
        private TextBox voverBox;
        /// <summary>
        /// Its SelectedIndex is stored directly as the per_phase byte, so the item order must match
        /// the device's numbering.
        /// </summary>
        private ComboBox comboBox_pltc;
        /// <summary>
        /// Its SelectedIndex is stored directly as the link_mode byte, so the item order must match
        /// the device's numbering.
        /// </summary>
        private ComboBox comboBox_jxmode;
        private Label label36;
        private Label label37;
        private TextBox textBox_dybb;
        private TextBox textBox_dlbb;
        private Label label38;
        private Label label39;
        private GroupBox groupBox6;
        private ComboBox comboBox_COM1parity;
        private TextBox textBox_COM1station;
        private Label label31;
        private Label label27;
        private ComboBox comboBox_COM1baud;
        private ComboBox comboBox_COM1stop;
        private Label label30;
        private Label label28;
        private ComboBox comboBox_COM1data;
        private Label label29;
        private TabPage tabPage_chart;
        private ComboBox comboBox_type;
        private Label label48;
        private Chart chart_dl;
        private TabPage tabPage_nml;
        private GroupBox groupBox5;
        private TextBox textBox_Spl;
        private Label label20;
        private TextBox textBox_Sgy;
        private Label label21;
        private TextBox textBox_Ssg;
        private Label label25;
        private TextBox textBox_Swg;
        private Label label24;
        private Label label22;
        private TextBox textBox_Sdx;
        private TextBox textBox_Syg;
        private Label label23;
        private GroupBox groupBox4;
        private TextBox textBox_Cxw;
        private Label label14;
        private TextBox textBox_Cgy;
        private Label label15;
        private TextBox textBox_Cwg;
        private Label label16;
        private TextBox textBox_Cyg;
        private Label label17;
        private TextBox textBox_Cdy;
        private Label label18;
        private TextBox textBox_Cdl;
        private Label label19;
        private GroupBox groupBox3;
        private TextBox textBox_Bxw;
        private Label label8;
        private TextBox textBox_Bgy;
        private Label label9;
        private TextBox textBox_Bwg;
        private Label label10;
        private TextBox textBox_Byg;
        private Label label11;
        private TextBox textBox_Bdy;
        private Label label12;
        private TextBox textBox_Bdl;
        private Label label13;
        private GroupBox groupBox2;
        private TextBox textBox_Axw;
        private Label label7;
        private TextBox textBox_Agy;
        private Label label6;
        private TextBox textBox_Awg;
        private Label label5;
        private TextBox textBox_Ayg;
        private Label label4;
        private TextBox textBox_Ady;
        private Label label3;
        private TextBox textBox_Adl;
        private Label label2;
        private TabControl tabControl;
        private TextBox textBox_Adn;
        private Label label55;
        private Label label68;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label72;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private Label label74;
        private Label label73;
        private TextBox textBox_Bdn;
        private TextBox textBox_Cdn;
        private Label label64;
        private Label label62;
        private Label label63;
        private Label label67;
        private Label label66;
        private Label label65;
        private Label label83;
        private Label label82;
        private Label label81;
        private Label label80;
        private TextBox textBox_Sdn;
        private Label label79;
        private Label label84;
        private TextBox textBox_Cds;
        private Label label87;
        private Label label88;
        private TextBox textBox_Cdq;
        private Label label85;
        private Label label86;
        private Label label91;
        private TextBox textBox_Ads;
        private Label label92;
        private Label label89;
        private TextBox textBox_Adq;
        private Label label90;
        private Label label95;
        private TextBox textBox_Sds;
        private Label label96;
        private Label label93;
        private TextBox textBox_Sdq;
        private Label label94;
        private Label label97;
        private TextBox textBox_Bds;
        private Label label98;
        private Label label99;
        private TextBox textBox_Bdq;
        private Label label100;
        private TabPage tabPage_eng;
        private GroupBox groupBox17;
        private TextBox textBox_WCds;
        private Label label245;
        private Label label246;
        private TextBox textBox_WCdq;
        private Label label247;
        private Label label248;
        private TextBox textBox_WCdn;
        private Label label252;
        private Label label253;
        private GroupBox groupBox16;
        private Label label213;
        private Label label214;
        private TextBox textBox_WBds;
        private Label label216;
        private Label label218;
        private TextBox textBox_WBdq;
        private Label label220;
        private Label label222;
        private TextBox textBox_WBdn;
        private GroupBox groupBox15;
        private Label label165;
        private TextBox textBox_WAds;
        private Label label166;
        private Label label167;
        private TextBox textBox_WAdq;
        private Label label168;
        private Label label169;
        private TextBox textBox_WAdn;
        private Label label174;
        private GroupBox groupBox11;
        private Label label101;
        private TextBox textBox1;
        private Label label102;
        private Label label103;
        private TextBox textBox2;
        private Label label104;
        private Label label105;
        private Label label106;
        private Label label107;
        private Label label108;
        private Label label109;
        private TextBox textBox3;
        private Label label110;
        private TextBox textBox4;
        private Label label111;
        private TextBox textBox5;
        private Label label112;
        private TextBox textBox6;
        private Label label113;
        private TextBox textBox7;
        private Label label114;
        private Label label115;
        private TextBox textBox8;
        private TextBox textBox9;
        private Label label116;
        private GroupBox groupBox12;
        private TextBox textBox10;
        private Label label117;
        private Label label118;
        private TextBox textBox11;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private TextBox textBox12;
        private Label label124;
        private Label label125;
        private Label label126;
        private TextBox textBox13;
        private Label label127;
        private TextBox textBox14;
        private Label label128;
        private TextBox textBox15;
        private Label label129;
        private TextBox textBox16;
        private Label label130;
        private TextBox textBox17;
        private Label label131;
        private TextBox textBox18;
        private Label label132;
        private GroupBox groupBox13;
        private Label label133;
        private Label label134;
        private TextBox textBox19;
        private Label label135;
        private Label label136;
        private Label label137;
        private Label label138;
        private Label label139;
        private TextBox textBox20;
        private Label label140;
        private Label label141;
        private Label label142;
        private TextBox textBox21;
        private TextBox textBox22;
        private Label label143;
        private TextBox textBox23;
        private Label label144;
        private TextBox textBox24;
        private Label label145;
        private TextBox textBox25;
        private Label label146;
        private TextBox textBox26;
        private Label label147;
        private TextBox textBox27;
        private Label label148;
        private GroupBox groupBox14;
        private Label label149;
        private TextBox textBox28;
        private Label label150;
        private Label label151;
        private TextBox textBox29;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private Label label156;
        private Label label157;
        private TextBox textBox30;
        private Label label158;
        private TextBox textBox31;
        private Label label159;
        private TextBox textBox32;
        private Label label160;
        private TextBox textBox33;
        private Label label161;
        private TextBox textBox34;
        private Label label162;
        private TextBox textBox35;
        private Label label163;
        private TextBox textBox36;
        private Label label164;
        private Label label181;
        private Label label182;
        private TextBox textBox46;
        private Label label183;
        private Label label184;
        private Label label185;
        private Label label186;
        private Label label187;
        private TextBox textBox47;
        private Label label188;
        private Label label189;
        private Label label190;
        private TextBox textBox48;
        private TextBox textBox49;
        private Label label191;
        private TextBox textBox50;
        private Label label192;
        private TextBox textBox51;
        private Label label193;
        private TextBox textBox52;
        private Label label194;
        private TextBox textBox53;
        private Label label195;
        private TextBox textBox54;
        private Label label196;
        private Label label197;
        private Label label198;
        private TextBox textBox55;
        private Label label199;
        private Label label200;
        private Label label201;
        private Label label202;
        private Label label203;
        private TextBox textBox56;
        private Label label204;
        private Label label205;
        private Label label206;
        private TextBox textBox57;
        private TextBox textBox58;
        private Label label207;
        private TextBox textBox59;
        private Label label208;
        private TextBox textBox60;
        private Label label209;
        private TextBox textBox61;
        private Label label210;
        private TextBox textBox62;
        private Label label211;
        private TextBox textBox63;
        private Label label212;
        private TextBox textBox73;
        private Label label229;
        private Label label230;
        private TextBox textBox74;
        private Label label231;
        private Label label232;
        private Label label233;
        private Label label234;
        private Label label235;
        private TextBox textBox75;
        private Label label236;
        private Label label237;
        private Label label238;
        private TextBox textBox76;
        private Label label239;
        private TextBox textBox77;
        private Label label240;
        private TextBox textBox78;
        private Label label241;
        private TextBox textBox79;
        private Label label242;
        private TextBox textBox80;
        private Label label243;
        private TextBox textBox81;
        private Label label244;
        private GroupBox groupBox18;
        private Label label261;
        private TextBox textBox_WSds;
        private Label label262;
        private Label label263;
        private TextBox textBox_WSdq;
        private Label label264;
        private Label label266;
        private TextBox textBox_WSdn;
        private Label label270;
        private Button bt_dn_timeout;
        private Button bt_dn_start;
        private Label label171;
        private TextBox dn_timeout;
        private Label label170;
        /// <summary>
        /// Gets the same interval as timer when the port opens but is not enabled there, and the
        /// argument path turns it off.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label label172;
        private TextBox dn_timeout_relay;
        private Label label173;
        private Button button1;
        private Label label175;
        /// <summary>
        /// Its SelectedIndex is the proto byte, read and written as is.
        /// </summary>
        private ComboBox proto_comboBox;
        private MenuStrip menuStrip;
        private ToolStripMenuItem ToolStripMenuItem_com;
        /// <summary>
        /// Hidden when the form is started with port, station or title arguments.
        /// </summary>
        private GroupBox groupBox_scan;
        private IContainer components = null;
        #endregion

        #region Fields
        /// <summary>
        /// 计量站编号
        /// </summary>
        private byte station = 1;

        /// <summary>
        /// Keys 0 to 8, each with its own ArrayList, are added once by Default; a second call to
        /// Default would throw on the duplicate keys.
        /// </summary>
        private Dictionary<int, ArrayList> qx = new Dictionary<int, ArrayList>();

        private SerialTask st = new SerialTask();

        private ushort[] dl_data = new ushort[400];

        /// <summary>
        /// The meter's parameter block as last read (上载) or written (下载); fields the tab does
        /// not show are written back as they were.
        /// </summary>
        private Task.EleCfgPara cfgPara;

        
        #region zigbee
        /// <summary>
        /// These three defaults are the same values GetZigbeeInfo restores when the setting cannot
        /// be parsed.
        /// </summary>
        private int zigbee_range = 11;
        private int zigbee_start = 12;
        private int zigbee_view = 0;
        /// <summary>
        /// Comma-separated "range,start,view" text taken from a Zigbee argument or an init.ini
        /// line; empty makes GetZigbeeInfo use the defaults.
        /// </summary>
        private String zigbeeAuto=String.Empty;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Startup order matters: Default fills qx and clears the parameter tab before setArg can
        /// overwrite the port controls, and the chart series is added last in every case.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();

            // Must run before setArg, because it sets textBox_itv, which the connect handler reads
            // when the argument path opens the port.
            Default();
            // True when a com, station or title argument was applied without an exception; a
            // Zigbee or MainID argument alone leaves it false.
            if(setArg(args))
            {
                this.menuStrip.Visible = false;
                this.tabControl.TabPages.Clear();
                this.tabControl.TabPages.Add(tabPage_para);
                this.tabControl.TabPages.Add(tabPage_nml);

                this.groupBox_scan.Visible = false;
                // Opens the port straight away with the argument values; passing null is fine
                // because the handler only forwards sender and e to button_cancle_Click.
                button_connect_Click(null, null);
                // The connect handler enables timer on success, so it is switched off again here,
                // leaving the argument view without polling.
                this.timer.Enabled = false;
                this.timer1.Enabled = false;
            }
            else
            {
                // Runs after setArg, so on this path a Zigbee line in init.ini replaces a Zigbee
                // argument, and a missing file empties it.
                GetInit();
                GetPortName();
                defaultCom();
            }
            // Runs on both paths, with whatever zigbeeAuto holds after the arguments and init.ini.
            GetZigbeeInfo(zigbeeAuto);
            // Needs the chart to have at least one ChartArea, as initdraw indexes ChartAreas[0].
            initdraw(chart_dl);
        }
        #endregion

        #region Method
        /// <summary>
        /// Sets zigbeeAuto from init.ini in the program's start-up folder; when several lines
        /// mention Zigbee, the last one wins.
        /// </summary>
        private void GetInit()
        { 
            try
            {
                // A missing or unreadable file throws here and ends in the catch, which empties
                // zigbeeAuto.
                String[] lines = File.ReadAllLines(Application.StartupPath + "\\init.ini");
                foreach (string var in lines)
                {
                    // The match is case-sensitive and may sit anywhere in the line, yet the value
                    // is always cut from the eighth character on.
                    if (var.Contains("Zigbee"))
                    {
                        // Skips the first seven characters, the key and one separator character,
                        // keeping the rest of the line.
                        zigbeeAuto = var.Substring(7);
                    }
                }
            }
            catch
            {
                // Empty text makes GetZigbeeInfo fall back to 11, 12 and 0.
                zigbeeAuto = String.Empty;
            }
        
        }

        /// <summary>
        /// 取得最大最小地址 当前值
        /// </summary>
        private void GetZigbeeInfo(String zigbeeInfo)
        {
            try
            {
                // Needs at least three comma-separated integers; for "11,12,0" range becomes 11,
                // start 12 and view 0, and any extra items are ignored.
                String[] pStrArray = zigbeeInfo.Split(',');
                zigbee_range = Convert.ToInt32(pStrArray[0]) ;
                zigbee_start = Convert.ToInt32( pStrArray[1]);
                zigbee_view = Convert.ToInt32(pStrArray[2]);
            }
            catch 
            {
                // Resets all three, so if the first value parsed but a later one failed, no mix of
                // parsed and default values remains.
                zigbee_range = 11;
                zigbee_start = 12;
                zigbee_view = 0;
            }
        }
        /// <summary>
        /// 取得计算机的端口号
        /// </summary>
        private void GetPortName()
        {
            // Appends every port name the system reports; the combo box is not cleared first, so a
            // second call would list each name twice.
            String[] portNames = SerialPort.GetPortNames();
            foreach (String var in portNames)
            {
                comboBox_com.Items.Add(var);
            }
        }

        /// <summary>
        /// Applies each argument in order, matching com, station and title case-insensitively at
        /// the start, Zigbee case-sensitively at the start, and MainID anywhere in the text.
        /// </summary>
        private bool setArg(string[] args)
        {
            bool flag = false;
            try
            {
                foreach (var item in  args)
                {
                    string temp;
                    // Each key is matched at the start of the argument, com, station and title
                    // case-insensitively. A malformed port argument ends in the catch.
                    if (item.ToLower().StartsWith("com"))
                    {
                        // Drops the first four characters, the key and one separator, leaving five
                        // comma-separated values: port, baud, data bits, parity and stop bits.
                        temp = item.Substring(4);
                        // Fewer than five items throws IndexOutOfRangeException, which ends in the
                        // catch and returns false, after which the constructor's fallback resets
                        // the port values with defaultCom.
                        string[] setValue = temp.Split(',');//COM,BAUD,DATA BITS,PARITY,STOP BITS
                        comboBox_com.Items.Add(setValue[0]);
                        comboBox_com.Text = setValue[0];
                        comboBox_baud.Text = setValue[1];
                        comboBox_data.Text = setValue[2];
                        // Checked in this order and case-sensitively: text containing NONE gives
                        // index 0, ODD gives 1, and anything else gives 2, which opens with even
                        // parity; for the values COM3,9600,8,EVEN,2 the port is COM3, parity index
                        // 2 and stop index 1.
                        if (setValue[3].Contains("NONE"))
                            comboBox_parity.SelectedIndex = 0;
                        else if (setValue[3].Contains("ODD"))
                            comboBox_parity.SelectedIndex = 1;
                        else
                            comboBox_parity.SelectedIndex = 2;
                        // A stop value of 1 selects index 0; any other number from 0 to 255
                        // selects index 1, and non-numeric text throws into the catch.
                        if (Convert.ToByte(setValue[4]) == 1)
                            comboBox_stop.SelectedIndex = 0;
                        else
                            comboBox_stop.SelectedIndex = 1;
                        // Any one recognised port, station or title argument is enough to pick the
                        // reduced view.
                        flag = true;
                    }
                    else if (item.ToLower().StartsWith("station"))
                    {
                        // Drops the key and one separator character; the rest must later parse as
                        // a byte, or opening the port fails.
                        temp = item.Substring(8);
                        textBox_station.Text = temp;
                        flag = true;
                    }
                    else if (item.ToLower().StartsWith("title"))
                    {
                        temp = item.Substring(6);
                        this.Text = temp;
                        flag = true;
                    }
                    else if (item.StartsWith("Zigbee"))
                    {
                        // Kept for GetZigbeeInfo but does not change the flag, so the constructor
                        // still takes the init.ini path.
                        zigbeeAuto = item.Substring(7);
                    }
                    else if (item.Contains("MainID"))
                    {
                        // Takes the text from the eighth character on, no matter where MainID
                        // appears in the argument.
                        string mainID = item.Substring(7);
                         // Must run before the window is shown for the taskbar to group this
                         // process under that ID.
                         SetCurrentProcessExplicitAppUserModelID(mainID);
                    }
                }
            }
            catch
            {
                // Any exception makes the result false, even if earlier arguments had already been
                // applied to the controls.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Station 1, 9600 baud, 8 data bits, no parity and one stop bit; the port name is left for
        /// the user to choose.
        /// </summary>
        private void defaultCom()
        {
            textBox_station.Text = "1";
            comboBox_baud.Text = "9600";
            comboBox_data.Text = "8";
            comboBox_parity.SelectedIndex = 0;
            comboBox_stop.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置默认状态
        /// </summary>
        private void Default()
        {
            // Read by the connect handler for both timer intervals.
            textBox_itv.Text = "1000";
            // One list for each key from 0 to 8; keys are added with Add, so this method must only
            // run once per form.
            qx.Add(0, new ArrayList());
            qx.Add(1, new ArrayList());
            qx.Add(2, new ArrayList());
            qx.Add(3, new ArrayList());
            qx.Add(4, new ArrayList());
            qx.Add(5, new ArrayList());
            qx.Add(6, new ArrayList());
            qx.Add(7, new ArrayList());
            qx.Add(8, new ArrayList());

            // Needs at least one item in comboBox_type, or setting index 0 throws.
            comboBox_type.SelectedIndex = 0;

            textBox_COM1station.Text = "";
            comboBox_COM1baud.Text = "";
            comboBox_COM1data.Text = "";
            // Index -1 clears the selection, so these boxes show nothing until 上载 fills them.
            comboBox_COM1parity.SelectedIndex = -1;
            comboBox_COM1stop.SelectedIndex = -1;
            textBox_COM2station.Text = "";
            comboBox_COM2baud.Text = "";
            comboBox_COM2data.Text = "";
            comboBox_COM2parity.SelectedIndex = -1;
            comboBox_COM2stop.SelectedIndex = -1;
            textBox_dlbb.Text = "";
            textBox_dybb.Text = "";
            comboBox_jxmode.SelectedIndex = -1;
            comboBox_pltc.SelectedIndex = -1;

            checkBox_zb.Checked = false;
            voverBox.Text = "";
            ioverBox.Text = "";
            nloadBox.Text = "";
            alarmBox.Text = "";
            chlBox.Text = "";
            pwrBox.Text = "";
            panidBox.Text = "";
            grpBox.Text = "";
            snumBox.Text = "";
            keyenBox.Checked = false;
            keyBox.Text = "";
            // Stays disabled until the key-enable check box enables it.
            keyBox.Enabled = false;
        }
        /// <summary>
        /// 初始化图表
        /// </summary>
        /// <param name="c"></param>
        private void initdraw(Chart c)
        {
            // One spline series with a single point at (200, 2000); both axes are pinned to start
            // at 0.
            Series qxes = new Series();
            qxes.ChartType = SeriesChartType.Spline;
            qxes.Points.AddXY(200, 2000);
            c.ChartAreas[0].AxisX.Minimum = 0;
            c.ChartAreas[0].AxisY.Minimum = 0;
            c.Series.Add(qxes);
        }
        #endregion

        #region Events
        #region MainForm
        /// <summary>
        /// 隐藏打开面板
        /// </summary>
        private void button_cancle_Click(object sender, EventArgs e)
        {
            tabControl.Enabled = true;
            tabControl.Visible = true;
            panel_port.Visible = false;
        }

        /// <summary>
        /// 打开或关闭串口
        /// </summary>
        private void button_connect_Click(object sender, EventArgs e)
        {
            // The caption decides whether this click opens or closes the port.
            if (button_connect.Text == "打开")
            {
                try
                {
                    // Any empty field stops here before the port is touched, and the early return
                    // also skips button_cancle_Click, so the port panel stays visible.
                    if (comboBox_com.Text == "" ||
                        textBox_station.Text == "" || 
                        comboBox_baud.Text == "" ||
                        comboBox_data.Text == "" ||
                        comboBox_stop.Text == "" ||
                        comboBox_parity.Text == "")
                    {
                        MessageBox.Show("请填写串口参数");
                        return;
                    }

                    //设置串口参数
                    serialPort.Encoding = System.Text.Encoding.Default;
                    // The text must name a port that exists and is free, or Open throws into the
                    // catch.
                    serialPort.PortName = comboBox_com.Text;
                    serialPort.BaudRate = Convert.ToInt32(comboBox_baud.Text);
                    serialPort.DataBits = Convert.ToInt32(comboBox_data.Text);
                    // Uses SelectedIndex rather than the shown text, so typed text does not change
                    // the mapping.
                    if (comboBox_stop.SelectedIndex == 0)
                        serialPort.StopBits = StopBits.One;
                    else
                        serialPort.StopBits = StopBits.Two;
                    // Same mapping as comboBox_parity: 0 None, 1 Odd, any other index Even.
                    if (comboBox_parity.SelectedIndex == 0)
                        serialPort.Parity = Parity.None;
                    else if (comboBox_parity.SelectedIndex == 1)
                        serialPort.Parity = Parity.Odd;
                    else
                        serialPort.Parity = Parity.Even;

                    //发送设备计量站地址
                    station = Convert.ToByte(textBox_station.Text);

                    // Set before Open so that RTS is already raised when the port opens.
                    serialPort.RtsEnable = true;
                    serialPort.Open();
                    // Drops any bytes that arrived before this point, so the first reply is not
                    // mixed with old input.
                    serialPort.DiscardInBuffer();
                    if (serialPort.IsOpen)
                    {
                        button_connect.Text = "关闭";
                        // Interval must be at least 1; zero or non-numeric text throws after the
                        // port is already open, and the catch closes it.
                        timer.Interval = Convert.ToInt32(textBox_itv.Text);
                        // Only the interval is set; timer1 stays disabled here.
                        timer1.Interval = Convert.ToInt32(textBox_itv.Text);
                        timer.Enabled = true;
                    }
                    else
                    {
                        button_connect.Text = "打开";
                        timer.Enabled = false;
                    }
                }
                catch
                {
                    // A failure after Open, such as a non-numeric scan interval, closes the port
                    // again, so the caption and the message agree.
                    serialPort.Close();
                    button_connect.Text = "打开";
                    timer.Enabled = false;
                    MessageBox.Show("串口打开失败");
                }
            }
            else
            {
                try
                {
                    // Nothing is changed when the port is not open.
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                        // Checked again after Close so the caption and timer follow the port's
                        // real state.
                        if (serialPort.IsOpen)
                        {
                            button_connect.Text = "关闭";
                            timer.Interval = Convert.ToInt32(textBox_itv.Text);
                            timer.Enabled = true;
                        }
                        else
                        {
                            button_connect.Text = "打开";
                            timer.Enabled = false;
                        }
                    }
                }
                catch
                {
                    // Stops polling even though the state of the port is unknown after a failed
                    // close.
                    timer.Enabled = false;
                    MessageBox.Show("串口关闭失败");
                }
            }

            // Runs after open and close attempts alike, hiding the port panel and showing the
            // tabs.
            button_cancle_Click(sender, e);
        }
        #endregion

        #region Parameters
        /// <summary>
        /// 上载: reads the meter's parameter block into the 参数配置 tab.
        /// </summary>
        private unsafe void button_up_Click(object sender, EventArgs e)
        {
            // A new Task is made for every transfer, so nothing is carried over from earlier
            // calls.
            Task t = new Task();
            // The buffer is exactly the size of the struct, which is also the length sent to
            // send_receive.
            byte[] data = new byte[sizeof(Task.EleCfgPara)];
            int response_num;
            // Reads the CFG_SYS_PARA block with the read command; the reply comes back in data,
            // result carries the length checked below, and response_num must be positive.
            int result = t.send_receive(serialPort, station, Task.CFG_SYS_PARA, Task.CFG_READ_COM, ref data, (ushort)data.Length, out response_num);
            // A reply shorter than the struct is refused, so the pointer copy below never reads
            // past the received bytes.
            if (response_num <= 0 || result < sizeof(Task.EleCfgPara))
            {
                MessageBox.Show("上载失败");
                return;
            }
            // Pins data and copies its bytes straight into the struct, using the reply's byte
            // order and layout as the struct's own memory layout with no conversion.
            fixed (byte* p = data) cfgPara = *(Task.EleCfgPara*)p;
            // b is a local copy, so its fixed buffers can be read through pointers without
            // pinning.
            Task.EleBasePara b = cfgPara.ele_config;

            // The two serial channel settings go to the COM1 and COM2 group boxes in this order.
            ShowUsart(cfgPara.us0_config, textBox_COM1station, comboBox_COM1baud, comboBox_COM1data, comboBox_COM1parity, comboBox_COM1stop);
            ShowUsart(cfgPara.us1_config, textBox_COM2station, comboBox_COM2baud, comboBox_COM2data, comboBox_COM2parity, comboBox_COM2stop);
            textBox_dybb.Text = b.vol_K.ToString();
            textBox_dlbb.Text = b.amp_K.ToString();
            // The stored byte is used as the index directly; a value at or past the item count
            // makes the combo box throw, and the message below is not shown.
            comboBox_jxmode.SelectedIndex = b.link_mode;
            comboBox_pltc.SelectedIndex = b.per_phase;
            voverBox.Text = b.vol_over.ToString();
            ioverBox.Text = b.amp_over.ToString();
            nloadBox.Text = b.amp_nload.ToString();
            alarmBox.Text = b.alarm_mask.ToString();

            checkBox_zb.Checked = b.zb_enable != 0;
            // Decodes all 16 bytes with the system default encoding and trims only trailing zero
            // characters.
            nameBox.Text = new string((sbyte*)b.name, 0, 16, Encoding.Default).TrimEnd('\0');
            chlBox.Text = b.zb_chanel.ToString();
            // Reads the 8 bytes as one ulong in machine byte order and prints it in upper-case hex
            // without leading zeros; 0x1A2B shows as "1A2B".
            panidBox.Text = Convert.ToString((long)*(ulong*)b.zb_panid, 16).ToUpper();
            pwrBox.Text = b.zb_pwr.ToString();
            grpBox.Text = b.zb_group.ToString();
            snumBox.Text = b.zb_snum.ToString();
            keyenBox.Checked = b.key_en != 0;
            keyBox.Text = new string((sbyte*)b.link_key, 0, 16, Encoding.Default).TrimEnd('\0');
            byte[] adr = new byte[8];
            // Copies the 8 bytes out of the fixed buffer into a managed array for formatting.
            Marshal.Copy((IntPtr)b.adr64, adr, 0, 8);
            adr64Box.Text = ByteToString(adr);
            proto_comboBox.SelectedIndex = b.proto;
            MessageBox.Show("上载成功");
        }

        /// <summary>
        /// 下载: writes the tab's values to the meter.
        /// </summary>
        private unsafe void button_down_Click(object sender, EventArgs e)
        {
            Task t = new Task();
            // The struct is copied, so cfgPara stays unchanged unless the device accepts the
            // write; before any 上载, the fields this tab does not show are all zero.
            Task.EleCfgPara c = cfgPara;
            byte[] data = new byte[sizeof(Task.EleCfgPara)];
            // These starting values mean that any exception before send_receive returns is
            // reported as a failed download.
            int response_num = 0, result = -1;
            try
            {
                // ReadUsart starts from the current channel settings and replaces only the fields
                // the tab shows.
                c.us0_config = ReadUsart(c.us0_config, textBox_COM1station, comboBox_COM1baud, comboBox_COM1data, comboBox_COM1parity, comboBox_COM1stop);
                c.us1_config = ReadUsart(c.us1_config, textBox_COM2station, comboBox_COM2baud, comboBox_COM2data, comboBox_COM2parity, comboBox_COM2stop);
                c.ele_config.vol_K = Convert.ToUInt16(textBox_dybb.Text);
                c.ele_config.amp_K = Convert.ToUInt16(textBox_dlbb.Text);
                c.ele_config.link_mode = Convert.ToByte(comboBox_jxmode.SelectedIndex);
                c.ele_config.per_phase = Convert.ToByte(comboBox_pltc.SelectedIndex);
                c.ele_config.vol_over = Convert.ToUInt16(voverBox.Text);
                c.ele_config.amp_over = Convert.ToUInt16(ioverBox.Text);
                c.ele_config.amp_nload = Convert.ToUInt16(nloadBox.Text);
                c.ele_config.alarm_mask = Convert.ToUInt16(alarmBox.Text);

                c.ele_config.zb_enable = (byte)(checkBox_zb.Checked ? 1 : 0);
                // c is a local variable, so its fixed buffers can be passed as pointers without
                // pinning.
                SetText(c.ele_config.name, nameBox.Text);
                c.ele_config.zb_chanel = Convert.ToUInt16(chlBox.Text);
                *(ulong*)c.ele_config.zb_panid = Convert.ToUInt64(panidBox.Text, 16);
                c.ele_config.zb_pwr = Convert.ToByte(pwrBox.Text);
                c.ele_config.zb_group = Convert.ToByte(grpBox.Text);
                c.ele_config.zb_snum = Convert.ToByte(snumBox.Text);
                c.ele_config.key_en = (byte)(keyenBox.Checked ? 1 : 0);
                SetText(c.ele_config.link_key, keyBox.Text);
                c.ele_config.proto = Convert.ToByte(proto_comboBox.SelectedIndex);

                // Pins data and copies the struct into it byte for byte, the reverse of the copy
                // in 上载.
                fixed (byte* p = data) *(Task.EleCfgPara*)p = c;
                // Writes the block with the write command; here any non-negative result with a
                // positive response_num counts as success.
                result = t.send_receive(serialPort, station, Task.CFG_SYS_PARA, Task.CFG_WRITE_COM, ref data, (ushort)data.Length, out response_num);
            }
            catch
            {
            }
            // Also reached after a conversion error, since the empty catch leaves result at -1 and
            // response_num at 0.
            if (response_num <= 0 || result < 0)
            {
                MessageBox.Show("下载失败");
                return;
            }
            // Only a confirmed write replaces cfgPara, so the next download starts from what the
            // device accepted.
            cfgPara = c;
            MessageBox.Show("下载成功");
        }

        /// <summary>
        /// Data and stop bits are found by the text of their number in the combo box items; the
        /// parity byte is used as the index directly.
        /// </summary>
        private void ShowUsart(Task.UsartConfig u, TextBox st, ComboBox baud, ComboBox data, ComboBox parity, ComboBox stop)
        {
            st.Text = u.station.ToString();
            baud.Text = u.baud.ToString();
            // A value that is not among the items gives IndexOf -1, which clears the selection.
            data.SelectedIndex = data.Items.IndexOf(u.data_bits.ToString());
            // A parity byte at or past the item count makes the combo box throw.
            parity.SelectedIndex = u.parity;
            stop.SelectedIndex = stop.Items.IndexOf(u.stop_bits.ToString());
        }

        /// <summary>
        /// Returns a modified copy of u; any field that fails to convert throws to the caller,
        /// where 下载 reports the failure.
        /// </summary>
        private Task.UsartConfig ReadUsart(Task.UsartConfig u, TextBox st, ComboBox baud, ComboBox data, ComboBox parity, ComboBox stop)
        {
            u.station = Convert.ToByte(st.Text);
            u.baud = Convert.ToInt32(baud.Text);
            u.data_bits = Convert.ToByte(data.Text);
            // No selection gives SelectedIndex -1, and Convert.ToByte(-1) throws
            // OverflowException.
            u.parity = Convert.ToByte(parity.SelectedIndex);
            // Stop bits come from the shown text, so it must be a number from 0 to 255.
            u.stop_bits = Convert.ToByte(stop.Text);
            return u;
        }

        /// <summary>
        /// Puts text into a 16-byte field, cut to 16 bytes and padded with zeros.
        /// </summary>
        private unsafe void SetText(byte* field, string text)
        {
            // Encodes with the system default encoding, so a character of several bytes can be cut
            // in half at the 16-byte limit.
            byte[] a = Encoding.Default.GetBytes(text);
            // The field must have room for 16 bytes; in an ASCII-compatible encoding "AB" becomes
            // 0x41 and 0x42 followed by 14 zeros, and a 20-byte text keeps only its first 16
            // bytes.
            for (int i = 0; i < 16; i++)
                field[i] = i < a.Length ? a[i] : (byte)0;
        }
        #endregion
        #endregion
    }
}
