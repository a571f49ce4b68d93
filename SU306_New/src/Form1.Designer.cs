namespace SU306_New
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series1 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel_port = new global::System.Windows.Forms.Panel();
            this.textBox_station = new global::System.Windows.Forms.TextBox();
            this.button_cancle = new global::System.Windows.Forms.Button();
            this.button_connect = new global::System.Windows.Forms.Button();
            this.comboBox_parity = new global::System.Windows.Forms.ComboBox();
            this.label40 = new global::System.Windows.Forms.Label();
            this.comboBox_stop = new global::System.Windows.Forms.ComboBox();
            this.label41 = new global::System.Windows.Forms.Label();
            this.comboBox_data = new global::System.Windows.Forms.ComboBox();
            this.label42 = new global::System.Windows.Forms.Label();
            this.comboBox_baud = new global::System.Windows.Forms.ComboBox();
            this.label43 = new global::System.Windows.Forms.Label();
            this.label44 = new global::System.Windows.Forms.Label();
            this.comboBox_com = new global::System.Windows.Forms.ComboBox();
            this.label45 = new global::System.Windows.Forms.Label();
            this.serialPort = new global::System.IO.Ports.SerialPort(this.components);
            this.timer = new global::System.Windows.Forms.Timer(this.components);
            this.label47 = new global::System.Windows.Forms.Label();
            this.textBox_itv = new global::System.Windows.Forms.TextBox();
            this.label46 = new global::System.Windows.Forms.Label();
            this.tabPage_para = new global::System.Windows.Forms.TabPage();
            this.resetButton = new global::System.Windows.Forms.Button();
            this.groupBox10 = new global::System.Windows.Forms.GroupBox();
            this.proto_comboBox = new global::System.Windows.Forms.ComboBox();
            this.label175 = new global::System.Windows.Forms.Label();
            this.checkBox_zb = new global::System.Windows.Forms.CheckBox();
            this.keyBox = new global::System.Windows.Forms.TextBox();
            this.label57 = new global::System.Windows.Forms.Label();
            this.keyenBox = new global::System.Windows.Forms.CheckBox();
            this.snumBox = new global::System.Windows.Forms.TextBox();
            this.grpBox = new global::System.Windows.Forms.TextBox();
            this.pwrBox = new global::System.Windows.Forms.TextBox();
            this.adr64Box = new global::System.Windows.Forms.TextBox();
            this.panidBox = new global::System.Windows.Forms.TextBox();
            this.chlBox = new global::System.Windows.Forms.TextBox();
            this.label56 = new global::System.Windows.Forms.Label();
            this.label54 = new global::System.Windows.Forms.Label();
            this.label53 = new global::System.Windows.Forms.Label();
            this.label52 = new global::System.Windows.Forms.Label();
            this.label51 = new global::System.Windows.Forms.Label();
            this.label50 = new global::System.Windows.Forms.Label();
            this.calcButton = new global::System.Windows.Forms.Button();
            this.nameBox = new global::System.Windows.Forms.TextBox();
            this.label49 = new global::System.Windows.Forms.Label();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.comboBox_COM2parity = new global::System.Windows.Forms.ComboBox();
            this.textBox_COM2station = new global::System.Windows.Forms.TextBox();
            this.label26 = new global::System.Windows.Forms.Label();
            this.label32 = new global::System.Windows.Forms.Label();
            this.comboBox_COM2baud = new global::System.Windows.Forms.ComboBox();
            this.comboBox_COM2stop = new global::System.Windows.Forms.ComboBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.label34 = new global::System.Windows.Forms.Label();
            this.comboBox_COM2data = new global::System.Windows.Forms.ComboBox();
            this.label35 = new global::System.Windows.Forms.Label();
            this.button_down = new global::System.Windows.Forms.Button();
            this.button_up = new global::System.Windows.Forms.Button();
            this.groupBox8 = new global::System.Windows.Forms.GroupBox();
            this.alarmBox = new global::System.Windows.Forms.TextBox();
            this.label61 = new global::System.Windows.Forms.Label();
            this.nloadBox = new global::System.Windows.Forms.TextBox();
            this.label60 = new global::System.Windows.Forms.Label();
            this.label59 = new global::System.Windows.Forms.Label();
            this.label58 = new global::System.Windows.Forms.Label();
            this.ioverBox = new global::System.Windows.Forms.TextBox();
            this.voverBox = new global::System.Windows.Forms.TextBox();
            this.comboBox_pltc = new global::System.Windows.Forms.ComboBox();
            this.comboBox_jxmode = new global::System.Windows.Forms.ComboBox();
            this.label36 = new global::System.Windows.Forms.Label();
            this.label37 = new global::System.Windows.Forms.Label();
            this.textBox_dybb = new global::System.Windows.Forms.TextBox();
            this.textBox_dlbb = new global::System.Windows.Forms.TextBox();
            this.label38 = new global::System.Windows.Forms.Label();
            this.label39 = new global::System.Windows.Forms.Label();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.comboBox_COM1parity = new global::System.Windows.Forms.ComboBox();
            this.textBox_COM1station = new global::System.Windows.Forms.TextBox();
            this.label31 = new global::System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.comboBox_COM1baud = new global::System.Windows.Forms.ComboBox();
            this.comboBox_COM1stop = new global::System.Windows.Forms.ComboBox();
            this.label30 = new global::System.Windows.Forms.Label();
            this.label28 = new global::System.Windows.Forms.Label();
            this.comboBox_COM1data = new global::System.Windows.Forms.ComboBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.tabPage_chart = new global::System.Windows.Forms.TabPage();
            this.comboBox_type = new global::System.Windows.Forms.ComboBox();
            this.label48 = new global::System.Windows.Forms.Label();
            this.chart_dl = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage_nml = new global::System.Windows.Forms.TabPage();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.label95 = new global::System.Windows.Forms.Label();
            this.textBox_Sds = new global::System.Windows.Forms.TextBox();
            this.label96 = new global::System.Windows.Forms.Label();
            this.label93 = new global::System.Windows.Forms.Label();
            this.textBox_Sdq = new global::System.Windows.Forms.TextBox();
            this.label94 = new global::System.Windows.Forms.Label();
            this.label84 = new global::System.Windows.Forms.Label();
            this.label83 = new global::System.Windows.Forms.Label();
            this.label82 = new global::System.Windows.Forms.Label();
            this.label81 = new global::System.Windows.Forms.Label();
            this.label80 = new global::System.Windows.Forms.Label();
            this.textBox_Sdn = new global::System.Windows.Forms.TextBox();
            this.label79 = new global::System.Windows.Forms.Label();
            this.textBox_Spl = new global::System.Windows.Forms.TextBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.textBox_Sgy = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.textBox_Ssg = new global::System.Windows.Forms.TextBox();
            this.label25 = new global::System.Windows.Forms.Label();
            this.textBox_Swg = new global::System.Windows.Forms.TextBox();
            this.label24 = new global::System.Windows.Forms.Label();
            this.label22 = new global::System.Windows.Forms.Label();
            this.textBox_Sdx = new global::System.Windows.Forms.TextBox();
            this.textBox_Syg = new global::System.Windows.Forms.TextBox();
            this.label23 = new global::System.Windows.Forms.Label();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.textBox_Cds = new global::System.Windows.Forms.TextBox();
            this.label87 = new global::System.Windows.Forms.Label();
            this.label88 = new global::System.Windows.Forms.Label();
            this.textBox_Cdq = new global::System.Windows.Forms.TextBox();
            this.label85 = new global::System.Windows.Forms.Label();
            this.label86 = new global::System.Windows.Forms.Label();
            this.label67 = new global::System.Windows.Forms.Label();
            this.label66 = new global::System.Windows.Forms.Label();
            this.label65 = new global::System.Windows.Forms.Label();
            this.textBox_Cdn = new global::System.Windows.Forms.TextBox();
            this.label64 = new global::System.Windows.Forms.Label();
            this.label62 = new global::System.Windows.Forms.Label();
            this.label63 = new global::System.Windows.Forms.Label();
            this.textBox_Cxw = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.textBox_Cgy = new global::System.Windows.Forms.TextBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.textBox_Cwg = new global::System.Windows.Forms.TextBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.textBox_Cyg = new global::System.Windows.Forms.TextBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.textBox_Cdy = new global::System.Windows.Forms.TextBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.textBox_Cdl = new global::System.Windows.Forms.TextBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.label97 = new global::System.Windows.Forms.Label();
            this.label78 = new global::System.Windows.Forms.Label();
            this.textBox_Bds = new global::System.Windows.Forms.TextBox();
            this.label77 = new global::System.Windows.Forms.Label();
            this.label98 = new global::System.Windows.Forms.Label();
            this.label76 = new global::System.Windows.Forms.Label();
            this.label99 = new global::System.Windows.Forms.Label();
            this.label75 = new global::System.Windows.Forms.Label();
            this.textBox_Bdq = new global::System.Windows.Forms.TextBox();
            this.label100 = new global::System.Windows.Forms.Label();
            this.label74 = new global::System.Windows.Forms.Label();
            this.label73 = new global::System.Windows.Forms.Label();
            this.textBox_Bdn = new global::System.Windows.Forms.TextBox();
            this.textBox_Bxw = new global::System.Windows.Forms.TextBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.textBox_Bgy = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.textBox_Bwg = new global::System.Windows.Forms.TextBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.textBox_Byg = new global::System.Windows.Forms.TextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.textBox_Bdy = new global::System.Windows.Forms.TextBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.textBox_Bdl = new global::System.Windows.Forms.TextBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.label91 = new global::System.Windows.Forms.Label();
            this.textBox_Ads = new global::System.Windows.Forms.TextBox();
            this.label92 = new global::System.Windows.Forms.Label();
            this.label89 = new global::System.Windows.Forms.Label();
            this.textBox_Adq = new global::System.Windows.Forms.TextBox();
            this.label90 = new global::System.Windows.Forms.Label();
            this.label72 = new global::System.Windows.Forms.Label();
            this.label71 = new global::System.Windows.Forms.Label();
            this.label70 = new global::System.Windows.Forms.Label();
            this.label69 = new global::System.Windows.Forms.Label();
            this.label68 = new global::System.Windows.Forms.Label();
            this.textBox_Adn = new global::System.Windows.Forms.TextBox();
            this.label55 = new global::System.Windows.Forms.Label();
            this.textBox_Axw = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.textBox_Agy = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.textBox_Awg = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.textBox_Ayg = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.textBox_Ady = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.textBox_Adl = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tabControl = new global::System.Windows.Forms.TabControl();
            this.tabPage_eng = new global::System.Windows.Forms.TabPage();
            this.button1 = new global::System.Windows.Forms.Button();
            this.label172 = new global::System.Windows.Forms.Label();
            this.dn_timeout_relay = new global::System.Windows.Forms.TextBox();
            this.label173 = new global::System.Windows.Forms.Label();
            this.bt_dn_timeout = new global::System.Windows.Forms.Button();
            this.bt_dn_start = new global::System.Windows.Forms.Button();
            this.label171 = new global::System.Windows.Forms.Label();
            this.dn_timeout = new global::System.Windows.Forms.TextBox();
            this.label170 = new global::System.Windows.Forms.Label();
            this.groupBox18 = new global::System.Windows.Forms.GroupBox();
            this.label261 = new global::System.Windows.Forms.Label();
            this.textBox_WSds = new global::System.Windows.Forms.TextBox();
            this.label262 = new global::System.Windows.Forms.Label();
            this.label263 = new global::System.Windows.Forms.Label();
            this.textBox_WSdq = new global::System.Windows.Forms.TextBox();
            this.label264 = new global::System.Windows.Forms.Label();
            this.label266 = new global::System.Windows.Forms.Label();
            this.textBox_WSdn = new global::System.Windows.Forms.TextBox();
            this.label270 = new global::System.Windows.Forms.Label();
            this.groupBox17 = new global::System.Windows.Forms.GroupBox();
            this.textBox_WCds = new global::System.Windows.Forms.TextBox();
            this.label245 = new global::System.Windows.Forms.Label();
            this.label246 = new global::System.Windows.Forms.Label();
            this.textBox_WCdq = new global::System.Windows.Forms.TextBox();
            this.label247 = new global::System.Windows.Forms.Label();
            this.label248 = new global::System.Windows.Forms.Label();
            this.textBox_WCdn = new global::System.Windows.Forms.TextBox();
            this.label252 = new global::System.Windows.Forms.Label();
            this.label253 = new global::System.Windows.Forms.Label();
            this.groupBox16 = new global::System.Windows.Forms.GroupBox();
            this.label213 = new global::System.Windows.Forms.Label();
            this.label214 = new global::System.Windows.Forms.Label();
            this.textBox_WBds = new global::System.Windows.Forms.TextBox();
            this.label216 = new global::System.Windows.Forms.Label();
            this.label218 = new global::System.Windows.Forms.Label();
            this.textBox_WBdq = new global::System.Windows.Forms.TextBox();
            this.label220 = new global::System.Windows.Forms.Label();
            this.label222 = new global::System.Windows.Forms.Label();
            this.textBox_WBdn = new global::System.Windows.Forms.TextBox();
            this.groupBox15 = new global::System.Windows.Forms.GroupBox();
            this.label165 = new global::System.Windows.Forms.Label();
            this.textBox_WAds = new global::System.Windows.Forms.TextBox();
            this.label166 = new global::System.Windows.Forms.Label();
            this.label167 = new global::System.Windows.Forms.Label();
            this.textBox_WAdq = new global::System.Windows.Forms.TextBox();
            this.label168 = new global::System.Windows.Forms.Label();
            this.label169 = new global::System.Windows.Forms.Label();
            this.textBox_WAdn = new global::System.Windows.Forms.TextBox();
            this.label174 = new global::System.Windows.Forms.Label();
            this.groupBox11 = new global::System.Windows.Forms.GroupBox();
            this.label101 = new global::System.Windows.Forms.Label();
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.label102 = new global::System.Windows.Forms.Label();
            this.label103 = new global::System.Windows.Forms.Label();
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            this.label104 = new global::System.Windows.Forms.Label();
            this.label105 = new global::System.Windows.Forms.Label();
            this.label106 = new global::System.Windows.Forms.Label();
            this.label107 = new global::System.Windows.Forms.Label();
            this.label108 = new global::System.Windows.Forms.Label();
            this.label109 = new global::System.Windows.Forms.Label();
            this.textBox3 = new global::System.Windows.Forms.TextBox();
            this.label110 = new global::System.Windows.Forms.Label();
            this.textBox4 = new global::System.Windows.Forms.TextBox();
            this.label111 = new global::System.Windows.Forms.Label();
            this.textBox5 = new global::System.Windows.Forms.TextBox();
            this.label112 = new global::System.Windows.Forms.Label();
            this.textBox6 = new global::System.Windows.Forms.TextBox();
            this.label113 = new global::System.Windows.Forms.Label();
            this.textBox7 = new global::System.Windows.Forms.TextBox();
            this.label114 = new global::System.Windows.Forms.Label();
            this.label115 = new global::System.Windows.Forms.Label();
            this.textBox8 = new global::System.Windows.Forms.TextBox();
            this.textBox9 = new global::System.Windows.Forms.TextBox();
            this.label116 = new global::System.Windows.Forms.Label();
            this.groupBox12 = new global::System.Windows.Forms.GroupBox();
            this.textBox10 = new global::System.Windows.Forms.TextBox();
            this.label117 = new global::System.Windows.Forms.Label();
            this.label118 = new global::System.Windows.Forms.Label();
            this.textBox11 = new global::System.Windows.Forms.TextBox();
            this.label119 = new global::System.Windows.Forms.Label();
            this.label120 = new global::System.Windows.Forms.Label();
            this.label121 = new global::System.Windows.Forms.Label();
            this.label122 = new global::System.Windows.Forms.Label();
            this.label123 = new global::System.Windows.Forms.Label();
            this.textBox12 = new global::System.Windows.Forms.TextBox();
            this.label124 = new global::System.Windows.Forms.Label();
            this.label125 = new global::System.Windows.Forms.Label();
            this.label126 = new global::System.Windows.Forms.Label();
            this.textBox13 = new global::System.Windows.Forms.TextBox();
            this.label127 = new global::System.Windows.Forms.Label();
            this.textBox14 = new global::System.Windows.Forms.TextBox();
            this.label128 = new global::System.Windows.Forms.Label();
            this.textBox15 = new global::System.Windows.Forms.TextBox();
            this.label129 = new global::System.Windows.Forms.Label();
            this.textBox16 = new global::System.Windows.Forms.TextBox();
            this.label130 = new global::System.Windows.Forms.Label();
            this.textBox17 = new global::System.Windows.Forms.TextBox();
            this.label131 = new global::System.Windows.Forms.Label();
            this.textBox18 = new global::System.Windows.Forms.TextBox();
            this.label132 = new global::System.Windows.Forms.Label();
            this.groupBox13 = new global::System.Windows.Forms.GroupBox();
            this.label133 = new global::System.Windows.Forms.Label();
            this.label134 = new global::System.Windows.Forms.Label();
            this.textBox19 = new global::System.Windows.Forms.TextBox();
            this.label135 = new global::System.Windows.Forms.Label();
            this.label136 = new global::System.Windows.Forms.Label();
            this.label137 = new global::System.Windows.Forms.Label();
            this.label138 = new global::System.Windows.Forms.Label();
            this.label139 = new global::System.Windows.Forms.Label();
            this.textBox20 = new global::System.Windows.Forms.TextBox();
            this.label140 = new global::System.Windows.Forms.Label();
            this.label141 = new global::System.Windows.Forms.Label();
            this.label142 = new global::System.Windows.Forms.Label();
            this.textBox21 = new global::System.Windows.Forms.TextBox();
            this.textBox22 = new global::System.Windows.Forms.TextBox();
            this.label143 = new global::System.Windows.Forms.Label();
            this.textBox23 = new global::System.Windows.Forms.TextBox();
            this.label144 = new global::System.Windows.Forms.Label();
            this.textBox24 = new global::System.Windows.Forms.TextBox();
            this.label145 = new global::System.Windows.Forms.Label();
            this.textBox25 = new global::System.Windows.Forms.TextBox();
            this.label146 = new global::System.Windows.Forms.Label();
            this.textBox26 = new global::System.Windows.Forms.TextBox();
            this.label147 = new global::System.Windows.Forms.Label();
            this.textBox27 = new global::System.Windows.Forms.TextBox();
            this.label148 = new global::System.Windows.Forms.Label();
            this.groupBox14 = new global::System.Windows.Forms.GroupBox();
            this.label149 = new global::System.Windows.Forms.Label();
            this.textBox28 = new global::System.Windows.Forms.TextBox();
            this.label150 = new global::System.Windows.Forms.Label();
            this.label151 = new global::System.Windows.Forms.Label();
            this.textBox29 = new global::System.Windows.Forms.TextBox();
            this.label152 = new global::System.Windows.Forms.Label();
            this.label153 = new global::System.Windows.Forms.Label();
            this.label154 = new global::System.Windows.Forms.Label();
            this.label155 = new global::System.Windows.Forms.Label();
            this.label156 = new global::System.Windows.Forms.Label();
            this.label157 = new global::System.Windows.Forms.Label();
            this.textBox30 = new global::System.Windows.Forms.TextBox();
            this.label158 = new global::System.Windows.Forms.Label();
            this.textBox31 = new global::System.Windows.Forms.TextBox();
            this.label159 = new global::System.Windows.Forms.Label();
            this.textBox32 = new global::System.Windows.Forms.TextBox();
            this.label160 = new global::System.Windows.Forms.Label();
            this.textBox33 = new global::System.Windows.Forms.TextBox();
            this.label161 = new global::System.Windows.Forms.Label();
            this.textBox34 = new global::System.Windows.Forms.TextBox();
            this.label162 = new global::System.Windows.Forms.Label();
            this.textBox35 = new global::System.Windows.Forms.TextBox();
            this.label163 = new global::System.Windows.Forms.Label();
            this.textBox36 = new global::System.Windows.Forms.TextBox();
            this.label164 = new global::System.Windows.Forms.Label();
            this.label181 = new global::System.Windows.Forms.Label();
            this.label182 = new global::System.Windows.Forms.Label();
            this.textBox46 = new global::System.Windows.Forms.TextBox();
            this.label183 = new global::System.Windows.Forms.Label();
            this.label184 = new global::System.Windows.Forms.Label();
            this.label185 = new global::System.Windows.Forms.Label();
            this.label186 = new global::System.Windows.Forms.Label();
            this.label187 = new global::System.Windows.Forms.Label();
            this.textBox47 = new global::System.Windows.Forms.TextBox();
            this.label188 = new global::System.Windows.Forms.Label();
            this.label189 = new global::System.Windows.Forms.Label();
            this.label190 = new global::System.Windows.Forms.Label();
            this.textBox48 = new global::System.Windows.Forms.TextBox();
            this.textBox49 = new global::System.Windows.Forms.TextBox();
            this.label191 = new global::System.Windows.Forms.Label();
            this.textBox50 = new global::System.Windows.Forms.TextBox();
            this.label192 = new global::System.Windows.Forms.Label();
            this.textBox51 = new global::System.Windows.Forms.TextBox();
            this.label193 = new global::System.Windows.Forms.Label();
            this.textBox52 = new global::System.Windows.Forms.TextBox();
            this.label194 = new global::System.Windows.Forms.Label();
            this.textBox53 = new global::System.Windows.Forms.TextBox();
            this.label195 = new global::System.Windows.Forms.Label();
            this.textBox54 = new global::System.Windows.Forms.TextBox();
            this.label196 = new global::System.Windows.Forms.Label();
            this.label197 = new global::System.Windows.Forms.Label();
            this.label198 = new global::System.Windows.Forms.Label();
            this.textBox55 = new global::System.Windows.Forms.TextBox();
            this.label199 = new global::System.Windows.Forms.Label();
            this.label200 = new global::System.Windows.Forms.Label();
            this.label201 = new global::System.Windows.Forms.Label();
            this.label202 = new global::System.Windows.Forms.Label();
            this.label203 = new global::System.Windows.Forms.Label();
            this.textBox56 = new global::System.Windows.Forms.TextBox();
            this.label204 = new global::System.Windows.Forms.Label();
            this.label205 = new global::System.Windows.Forms.Label();
            this.label206 = new global::System.Windows.Forms.Label();
            this.textBox57 = new global::System.Windows.Forms.TextBox();
            this.textBox58 = new global::System.Windows.Forms.TextBox();
            this.label207 = new global::System.Windows.Forms.Label();
            this.textBox59 = new global::System.Windows.Forms.TextBox();
            this.label208 = new global::System.Windows.Forms.Label();
            this.textBox60 = new global::System.Windows.Forms.TextBox();
            this.label209 = new global::System.Windows.Forms.Label();
            this.textBox61 = new global::System.Windows.Forms.TextBox();
            this.label210 = new global::System.Windows.Forms.Label();
            this.textBox62 = new global::System.Windows.Forms.TextBox();
            this.label211 = new global::System.Windows.Forms.Label();
            this.textBox63 = new global::System.Windows.Forms.TextBox();
            this.label212 = new global::System.Windows.Forms.Label();
            this.textBox73 = new global::System.Windows.Forms.TextBox();
            this.label229 = new global::System.Windows.Forms.Label();
            this.label230 = new global::System.Windows.Forms.Label();
            this.textBox74 = new global::System.Windows.Forms.TextBox();
            this.label231 = new global::System.Windows.Forms.Label();
            this.label232 = new global::System.Windows.Forms.Label();
            this.label233 = new global::System.Windows.Forms.Label();
            this.label234 = new global::System.Windows.Forms.Label();
            this.label235 = new global::System.Windows.Forms.Label();
            this.textBox75 = new global::System.Windows.Forms.TextBox();
            this.label236 = new global::System.Windows.Forms.Label();
            this.label237 = new global::System.Windows.Forms.Label();
            this.label238 = new global::System.Windows.Forms.Label();
            this.textBox76 = new global::System.Windows.Forms.TextBox();
            this.label239 = new global::System.Windows.Forms.Label();
            this.textBox77 = new global::System.Windows.Forms.TextBox();
            this.label240 = new global::System.Windows.Forms.Label();
            this.textBox78 = new global::System.Windows.Forms.TextBox();
            this.label241 = new global::System.Windows.Forms.Label();
            this.textBox79 = new global::System.Windows.Forms.TextBox();
            this.label242 = new global::System.Windows.Forms.Label();
            this.textBox80 = new global::System.Windows.Forms.TextBox();
            this.label243 = new global::System.Windows.Forms.Label();
            this.textBox81 = new global::System.Windows.Forms.TextBox();
            this.label244 = new global::System.Windows.Forms.Label();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.menuStrip = new global::System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_com = new global::System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_scan = new global::System.Windows.Forms.GroupBox();
            this.panel_port.SuspendLayout();
            this.tabPage_para.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage_chart.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chart_dl)).BeginInit();
            this.tabPage_nml.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_eng.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.groupBox_scan.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_port
            // 
            this.panel_port.BackColor = global::System.Drawing.SystemColors.MenuHighlight;
            this.panel_port.Controls.Add(this.textBox_station);
            this.panel_port.Controls.Add(this.button_cancle);
            this.panel_port.Controls.Add(this.button_connect);
            this.panel_port.Controls.Add(this.comboBox_parity);
            this.panel_port.Controls.Add(this.label40);
            this.panel_port.Controls.Add(this.comboBox_stop);
            this.panel_port.Controls.Add(this.label41);
            this.panel_port.Controls.Add(this.comboBox_data);
            this.panel_port.Controls.Add(this.label42);
            this.panel_port.Controls.Add(this.comboBox_baud);
            this.panel_port.Controls.Add(this.label43);
            this.panel_port.Controls.Add(this.label44);
            this.panel_port.Controls.Add(this.comboBox_com);
            this.panel_port.Controls.Add(this.label45);
            this.panel_port.Location = new global::System.Drawing.Point(138, 69);
            this.panel_port.Name = "panel_port";
            this.panel_port.Size = new global::System.Drawing.Size(192, 246);
            this.panel_port.TabIndex = 40;
            this.panel_port.Visible = false;
            // 
            // textBox_station
            // 
            this.textBox_station.Location = new global::System.Drawing.Point(70, 47);
            this.textBox_station.Name = "textBox_station";
            this.textBox_station.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_station.TabIndex = 0x10;
            // 
            // button_cancle
            // 
            this.button_cancle.Location = new global::System.Drawing.Point(100, 206);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new global::System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 15;
            this.button_cancle.Text = "取消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new global::System.EventHandler(this.button_cancle_Click);
            // 
            // button_connect
            // 
            this.button_connect.Location = new global::System.Drawing.Point(10, 206);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new global::System.Drawing.Size(75, 23);
            this.button_connect.TabIndex = 14;
            this.button_connect.Text = "打开";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new global::System.EventHandler(this.button_connect_Click);
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.FormattingEnabled = true;
            this.comboBox_parity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.comboBox_parity.Location = new global::System.Drawing.Point(69, 156);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new global::System.Drawing.Size(102, 20);
            this.comboBox_parity.TabIndex = 13;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new global::System.Drawing.Point(23, 159);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(41, 12);
            this.label40.TabIndex = 12;
            this.label40.Text = "校验位";
            // 
            // comboBox_stop
            // 
            this.comboBox_stop.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stop.FormattingEnabled = true;
            this.comboBox_stop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stop.Location = new global::System.Drawing.Point(69, 129);
            this.comboBox_stop.Name = "comboBox_stop";
            this.comboBox_stop.Size = new global::System.Drawing.Size(102, 20);
            this.comboBox_stop.TabIndex = 11;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new global::System.Drawing.Point(23, 132);
            this.label41.Name = "label41";
            this.label41.Size = new global::System.Drawing.Size(41, 12);
            this.label41.TabIndex = 10;
            this.label41.Text = "停止位";
            // 
            // comboBox_data
            // 
            this.comboBox_data.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_data.FormattingEnabled = true;
            this.comboBox_data.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_data.Location = new global::System.Drawing.Point(69, 102);
            this.comboBox_data.Name = "comboBox_data";
            this.comboBox_data.Size = new global::System.Drawing.Size(102, 20);
            this.comboBox_data.TabIndex = 9;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new global::System.Drawing.Point(23, 105);
            this.label42.Name = "label42";
            this.label42.Size = new global::System.Drawing.Size(41, 12);
            this.label42.TabIndex = 8;
            this.label42.Text = "数据位";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.FormattingEnabled = true;
            this.comboBox_baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBox_baud.Location = new global::System.Drawing.Point(69, 75);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new global::System.Drawing.Size(102, 20);
            this.comboBox_baud.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new global::System.Drawing.Point(23, 78);
            this.label43.Name = "label43";
            this.label43.Size = new global::System.Drawing.Size(41, 12);
            this.label43.TabIndex = 6;
            this.label43.Text = "波特率";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new global::System.Drawing.Point(35, 51);
            this.label44.Name = "label44";
            this.label44.Size = new global::System.Drawing.Size(29, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "站号";
            // 
            // comboBox_com
            // 
            this.comboBox_com.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_com.FormattingEnabled = true;
            this.comboBox_com.Location = new global::System.Drawing.Point(69, 20);
            this.comboBox_com.Name = "comboBox_com";
            this.comboBox_com.Size = new global::System.Drawing.Size(102, 20);
            this.comboBox_com.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new global::System.Drawing.Point(35, 24);
            this.label45.Name = "label45";
            this.label45.Size = new global::System.Drawing.Size(29, 12);
            this.label45.TabIndex = 2;
            this.label45.Text = "端口";
            // 
            // serialPort
            // 
            this.serialPort.ReadTimeout = 5000;
            // 
            // timer
            // 
            this.timer.Tick += new global::System.EventHandler(this.timer_Tick);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new global::System.Drawing.Point(139, 11);
            this.label47.Name = "label47";
            this.label47.Size = new global::System.Drawing.Size(17, 12);
            this.label47.TabIndex = 2;
            this.label47.Text = "ms";
            // 
            // textBox_itv
            // 
            this.textBox_itv.Location = new global::System.Drawing.Point(68, 8);
            this.textBox_itv.Name = "textBox_itv";
            this.textBox_itv.Size = new global::System.Drawing.Size(65, 21);
            this.textBox_itv.TabIndex = 1;
            this.textBox_itv.TextChanged += new global::System.EventHandler(this.textBox_itv_TextChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new global::System.Drawing.Point(7, 11);
            this.label46.Name = "label46";
            this.label46.Size = new global::System.Drawing.Size(53, 12);
            this.label46.TabIndex = 0;
            this.label46.Text = "扫描间隔";
            // 
            // tabPage_para
            // 
            this.tabPage_para.Controls.Add(this.resetButton);
            this.tabPage_para.Controls.Add(this.groupBox10);
            this.tabPage_para.Controls.Add(this.groupBox7);
            this.tabPage_para.Controls.Add(this.button_down);
            this.tabPage_para.Controls.Add(this.button_up);
            this.tabPage_para.Controls.Add(this.groupBox8);
            this.tabPage_para.Controls.Add(this.groupBox6);
            this.tabPage_para.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage_para.Name = "tabPage_para";
            this.tabPage_para.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_para.Size = new global::System.Drawing.Size(575, 539);
            this.tabPage_para.TabIndex = 2;
            this.tabPage_para.Text = "参数配置";
            this.tabPage_para.UseVisualStyleBackColor = true;
            // 
            // resetButton
            // 
            this.resetButton.Location = new global::System.Drawing.Point(348, 448);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new global::System.Drawing.Size(91, 23);
            this.resetButton.TabIndex = 0x2a;
            this.resetButton.Text = "恢复出厂设置";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new global::System.EventHandler(this.resetButton_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.proto_comboBox);
            this.groupBox10.Controls.Add(this.label175);
            this.groupBox10.Controls.Add(this.checkBox_zb);
            this.groupBox10.Controls.Add(this.keyBox);
            this.groupBox10.Controls.Add(this.label57);
            this.groupBox10.Controls.Add(this.keyenBox);
            this.groupBox10.Controls.Add(this.snumBox);
            this.groupBox10.Controls.Add(this.grpBox);
            this.groupBox10.Controls.Add(this.pwrBox);
            this.groupBox10.Controls.Add(this.adr64Box);
            this.groupBox10.Controls.Add(this.panidBox);
            this.groupBox10.Controls.Add(this.chlBox);
            this.groupBox10.Controls.Add(this.label56);
            this.groupBox10.Controls.Add(this.label54);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.calcButton);
            this.groupBox10.Controls.Add(this.nameBox);
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Location = new global::System.Drawing.Point(3, 126);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new global::System.Drawing.Size(539, 142);
            this.groupBox10.TabIndex = 0x29;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "无线参数";
            // 
            // proto_comboBox
            // 
            this.proto_comboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.proto_comboBox.FormattingEnabled = true;
            this.proto_comboBox.Items.AddRange(new object[] {
            "A11协议",
            "长庆协仪"});
            this.proto_comboBox.Location = new global::System.Drawing.Point(457, 18);
            this.proto_comboBox.Name = "proto_comboBox";
            this.proto_comboBox.Size = new global::System.Drawing.Size(64, 20);
            this.proto_comboBox.TabIndex = 0x16;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new global::System.Drawing.Point(419, 22);
            this.label175.Name = "label175";
            this.label175.Size = new global::System.Drawing.Size(29, 12);
            this.label175.TabIndex = 0x15;
            this.label175.Text = "协议";
            // 
            // checkBox_zb
            // 
            this.checkBox_zb.AutoSize = true;
            this.checkBox_zb.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_zb.Location = new global::System.Drawing.Point(21, 22);
            this.checkBox_zb.Name = "checkBox_zb";
            this.checkBox_zb.Size = new global::System.Drawing.Size(72, 16);
            this.checkBox_zb.TabIndex = 20;
            this.checkBox_zb.Text = "无线使能";
            this.checkBox_zb.UseVisualStyleBackColor = true;
            // 
            // keyBox
            // 
            this.keyBox.Location = new global::System.Drawing.Point(167, 112);
            this.keyBox.Name = "keyBox";
            this.keyBox.Size = new global::System.Drawing.Size(354, 21);
            this.keyBox.TabIndex = 0x13;
            this.keyBox.TextChanged += new global::System.EventHandler(this.keyBox_TextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new global::System.Drawing.Point(132, 118);
            this.label57.Name = "label57";
            this.label57.Size = new global::System.Drawing.Size(29, 12);
            this.label57.TabIndex = 0x12;
            this.label57.Text = "密码";
            // 
            // keyenBox
            // 
            this.keyenBox.AutoSize = true;
            this.keyenBox.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.keyenBox.Location = new global::System.Drawing.Point(21, 118);
            this.keyenBox.Name = "keyenBox";
            this.keyenBox.Size = new global::System.Drawing.Size(48, 16);
            this.keyenBox.TabIndex = 0x11;
            this.keyenBox.Text = "加密";
            this.keyenBox.UseVisualStyleBackColor = true;
            this.keyenBox.CheckedChanged += new global::System.EventHandler(this.keyenBox_CheckedChanged);
            // 
            // snumBox
            // 
            this.snumBox.Location = new global::System.Drawing.Point(167, 85);
            this.snumBox.Name = "snumBox";
            this.snumBox.Size = new global::System.Drawing.Size(63, 21);
            this.snumBox.TabIndex = 0x10;
            // 
            // grpBox
            // 
            this.grpBox.Location = new global::System.Drawing.Point(54, 85);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new global::System.Drawing.Size(55, 21);
            this.grpBox.TabIndex = 15;
            // 
            // pwrBox
            // 
            this.pwrBox.Location = new global::System.Drawing.Point(457, 52);
            this.pwrBox.Name = "pwrBox";
            this.pwrBox.Size = new global::System.Drawing.Size(65, 21);
            this.pwrBox.TabIndex = 14;
            // 
            // adr64Box
            // 
            this.adr64Box.Location = new global::System.Drawing.Point(296, 85);
            this.adr64Box.Name = "adr64Box";
            this.adr64Box.ReadOnly = true;
            this.adr64Box.Size = new global::System.Drawing.Size(226, 21);
            this.adr64Box.TabIndex = 12;
            // 
            // panidBox
            // 
            this.panidBox.Location = new global::System.Drawing.Point(168, 52);
            this.panidBox.Name = "panidBox";
            this.panidBox.Size = new global::System.Drawing.Size(245, 21);
            this.panidBox.TabIndex = 11;
            // 
            // chlBox
            // 
            this.chlBox.Location = new global::System.Drawing.Point(54, 53);
            this.chlBox.Name = "chlBox";
            this.chlBox.Size = new global::System.Drawing.Size(55, 21);
            this.chlBox.TabIndex = 10;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new global::System.Drawing.Point(236, 90);
            this.label56.Name = "label56";
            this.label56.Size = new global::System.Drawing.Size(53, 12);
            this.label56.TabIndex = 9;
            this.label56.Text = "64位地址";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new global::System.Drawing.Point(133, 90);
            this.label54.Name = "label54";
            this.label54.Size = new global::System.Drawing.Size(29, 12);
            this.label54.TabIndex = 7;
            this.label54.Text = "序号";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new global::System.Drawing.Point(19, 90);
            this.label53.Name = "label53";
            this.label53.Size = new global::System.Drawing.Size(29, 12);
            this.label53.TabIndex = 6;
            this.label53.Text = "组号";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new global::System.Drawing.Point(423, 56);
            this.label52.Name = "label52";
            this.label52.Size = new global::System.Drawing.Size(29, 12);
            this.label52.TabIndex = 5;
            this.label52.Text = "功率";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new global::System.Drawing.Point(115, 56);
            this.label51.Name = "label51";
            this.label51.Size = new global::System.Drawing.Size(47, 12);
            this.label51.TabIndex = 4;
            this.label51.Text = "PANID号";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new global::System.Drawing.Point(7, 55);
            this.label50.Name = "label50";
            this.label50.Size = new global::System.Drawing.Size(41, 12);
            this.label50.TabIndex = 3;
            this.label50.Text = "通道号";
            // 
            // calcButton
            // 
            this.calcButton.Location = new global::System.Drawing.Point(338, 16);
            this.calcButton.Name = "calcButton";
            this.calcButton.Size = new global::System.Drawing.Size(75, 23);
            this.calcButton.TabIndex = 2;
            this.calcButton.Text = "计算";
            this.calcButton.UseVisualStyleBackColor = true;
            this.calcButton.Click += new global::System.EventHandler(this.calcButton_Click);
            // 
            // nameBox
            // 
            this.nameBox.Location = new global::System.Drawing.Point(167, 18);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new global::System.Drawing.Size(167, 21);
            this.nameBox.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new global::System.Drawing.Point(128, 22);
            this.label49.Name = "label49";
            this.label49.Size = new global::System.Drawing.Size(29, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "名称";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox_COM2parity);
            this.groupBox7.Controls.Add(this.textBox_COM2station);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.comboBox_COM2baud);
            this.groupBox7.Controls.Add(this.comboBox_COM2stop);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.comboBox_COM2data);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Location = new global::System.Drawing.Point(281, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new global::System.Drawing.Size(261, 114);
            this.groupBox7.TabIndex = 0x1f;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "COM1参数";
            // 
            // comboBox_COM2parity
            // 
            this.comboBox_COM2parity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM2parity.FormattingEnabled = true;
            this.comboBox_COM2parity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.comboBox_COM2parity.Location = new global::System.Drawing.Point(182, 51);
            this.comboBox_COM2parity.Name = "comboBox_COM2parity";
            this.comboBox_COM2parity.Size = new global::System.Drawing.Size(65, 20);
            this.comboBox_COM2parity.TabIndex = 0x19;
            // 
            // textBox_COM2station
            // 
            this.textBox_COM2station.Location = new global::System.Drawing.Point(51, 20);
            this.textBox_COM2station.Name = "textBox_COM2station";
            this.textBox_COM2station.Size = new global::System.Drawing.Size(75, 21);
            this.textBox_COM2station.TabIndex = 0x1a;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new global::System.Drawing.Point(136, 54);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(41, 12);
            this.label26.TabIndex = 0x18;
            this.label26.Text = "校验位";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new global::System.Drawing.Point(0x10, 0x18);
            this.label32.Name = "label32";
            this.label32.Size = new global::System.Drawing.Size(29, 12);
            this.label32.TabIndex = 0x11;
            this.label32.Text = "站号";
            // 
            // comboBox_COM2baud
            // 
            this.comboBox_COM2baud.FormattingEnabled = true;
            this.comboBox_COM2baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBox_COM2baud.Location = new global::System.Drawing.Point(51, 51);
            this.comboBox_COM2baud.Name = "comboBox_COM2baud";
            this.comboBox_COM2baud.Size = new global::System.Drawing.Size(75, 20);
            this.comboBox_COM2baud.TabIndex = 0x13;
            // 
            // comboBox_COM2stop
            // 
            this.comboBox_COM2stop.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM2stop.FormattingEnabled = true;
            this.comboBox_COM2stop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_COM2stop.Location = new global::System.Drawing.Point(182, 21);
            this.comboBox_COM2stop.Name = "comboBox_COM2stop";
            this.comboBox_COM2stop.Size = new global::System.Drawing.Size(65, 20);
            this.comboBox_COM2stop.TabIndex = 0x17;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new global::System.Drawing.Point(136, 0x18);
            this.label33.Name = "label33";
            this.label33.Size = new global::System.Drawing.Size(41, 12);
            this.label33.TabIndex = 0x16;
            this.label33.Text = "停止位";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new global::System.Drawing.Point(4, 0x36);
            this.label34.Name = "label34";
            this.label34.Size = new global::System.Drawing.Size(0x29, 12);
            this.label34.TabIndex = 0x12;
            this.label34.Text = "波特率";
            // 
            // comboBox_COM2data
            // 
            this.comboBox_COM2data.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM2data.FormattingEnabled = true;
            this.comboBox_COM2data.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_COM2data.Location = new global::System.Drawing.Point(51, 81);
            this.comboBox_COM2data.Name = "comboBox_COM2data";
            this.comboBox_COM2data.Size = new global::System.Drawing.Size(75, 20);
            this.comboBox_COM2data.TabIndex = 0x15;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new global::System.Drawing.Point(4, 0x54);
            this.label35.Name = "label35";
            this.label35.Size = new global::System.Drawing.Size(0x29, 12);
            this.label35.TabIndex = 20;
            this.label35.Text = "数据位";
            // 
            // button_down
            // 
            this.button_down.Location = new global::System.Drawing.Point(0xde, 0x1c0);
            this.button_down.Name = "button_down";
            this.button_down.Size = new global::System.Drawing.Size(0x4b, 0x17);
            this.button_down.TabIndex = 30;
            this.button_down.Text = "下载";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new global::System.EventHandler(this.button_down_Click);
            // 
            // button_up
            // 
            this.button_up.Location = new global::System.Drawing.Point(0x6b, 0x1c0);
            this.button_up.Name = "button_up";
            this.button_up.Size = new global::System.Drawing.Size(0x4b, 0x17);
            this.button_up.TabIndex = 0x1d;
            this.button_up.Text = "上载";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new global::System.EventHandler(this.button_up_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.alarmBox);
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.nloadBox);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Controls.Add(this.ioverBox);
            this.groupBox8.Controls.Add(this.voverBox);
            this.groupBox8.Controls.Add(this.comboBox_pltc);
            this.groupBox8.Controls.Add(this.comboBox_jxmode);
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.textBox_dybb);
            this.groupBox8.Controls.Add(this.textBox_dlbb);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Location = new global::System.Drawing.Point(3, 267);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new global::System.Drawing.Size(0x21b, 0x67);
            this.groupBox8.TabIndex = 0x1c;
            this.groupBox8.TabStop = false;
            // 
            // alarmBox
            // 
            this.alarmBox.Location = new global::System.Drawing.Point(238, 73);
            this.alarmBox.Name = "alarmBox";
            this.alarmBox.Size = new global::System.Drawing.Size(0x60, 21);
            this.alarmBox.TabIndex = 0x1c;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new global::System.Drawing.Point(0xa5, 0x4e);
            this.label61.Name = "label61";
            this.label61.Size = new global::System.Drawing.Size(0x35, 12);
            this.label61.TabIndex = 0x1b;
            this.label61.Text = "报警掩码";
            // 
            // nloadBox
            // 
            this.nloadBox.Location = new global::System.Drawing.Point(0x42, 75);
            this.nloadBox.Name = "nloadBox";
            this.nloadBox.Size = new global::System.Drawing.Size(80, 21);
            this.nloadBox.TabIndex = 0x1a;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new global::System.Drawing.Point(7, 0x4e);
            this.label60.Name = "label60";
            this.label60.Size = new global::System.Drawing.Size(0x35, 12);
            this.label60.TabIndex = 0x19;
            this.label60.Text = "空载阈值";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new global::System.Drawing.Point(0x169, 0x33);
            this.label59.Name = "label59";
            this.label59.Size = new global::System.Drawing.Size(0x35, 12);
            this.label59.TabIndex = 0x18;
            this.label59.Text = "过流阈值";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new global::System.Drawing.Point(0x169, 0x17);
            this.label58.Name = "label58";
            this.label58.Size = new global::System.Drawing.Size(0x35, 12);
            this.label58.TabIndex = 0x17;
            this.label58.Text = "过压阈值";
            // 
            // ioverBox
            // 
            this.ioverBox.Location = new global::System.Drawing.Point(0x1a9, 0x30);
            this.ioverBox.Name = "ioverBox";
            this.ioverBox.Size = new global::System.Drawing.Size(0x60, 21);
            this.ioverBox.TabIndex = 0x16;
            // 
            // voverBox
            // 
            this.voverBox.Location = new global::System.Drawing.Point(0x1a9, 20);
            this.voverBox.Name = "voverBox";
            this.voverBox.Size = new global::System.Drawing.Size(0x60, 21);
            this.voverBox.TabIndex = 0x15;
            // 
            // comboBox_pltc
            // 
            this.comboBox_pltc.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pltc.FormattingEnabled = true;
            this.comboBox_pltc.Items.AddRange(new object[] {
            "A相",
            "B相",
            "C相"});
            this.comboBox_pltc.Location = new global::System.Drawing.Point(238, 0x2f);
            this.comboBox_pltc.Name = "comboBox_pltc";
            this.comboBox_pltc.Size = new global::System.Drawing.Size(0x60, 20);
            this.comboBox_pltc.TabIndex = 20;
            // 
            // comboBox_jxmode
            // 
            this.comboBox_jxmode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jxmode.Enabled = false;
            this.comboBox_jxmode.FormattingEnabled = true;
            this.comboBox_jxmode.Items.AddRange(new object[] {
            "三相四线制",
            "三相三线制"});
            this.comboBox_jxmode.Location = new global::System.Drawing.Point(238, 20);
            this.comboBox_jxmode.Name = "comboBox_jxmode";
            this.comboBox_jxmode.Size = new global::System.Drawing.Size(0x60, 20);
            this.comboBox_jxmode.TabIndex = 0x13;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new global::System.Drawing.Point(0xa5, 0x34);
            this.label36.Name = "label36";
            this.label36.Size = new global::System.Drawing.Size(0x35, 12);
            this.label36.TabIndex = 0x12;
            this.label36.Text = "周期监测";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new global::System.Drawing.Point(0xa5, 0x17);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(0x35, 12);
            this.label37.TabIndex = 0x10;
            this.label37.Text = "接线模式";
            // 
            // textBox_dybb
            // 
            this.textBox_dybb.Location = new global::System.Drawing.Point(0x41, 20);
            this.textBox_dybb.Name = "textBox_dybb";
            this.textBox_dybb.Size = new global::System.Drawing.Size(0x51, 21);
            this.textBox_dybb.TabIndex = 15;
            // 
            // textBox_dlbb
            // 
            this.textBox_dlbb.Location = new global::System.Drawing.Point(0x41, 0x2f);
            this.textBox_dlbb.Name = "textBox_dlbb";
            this.textBox_dlbb.Size = new global::System.Drawing.Size(0x51, 21);
            this.textBox_dlbb.TabIndex = 14;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new global::System.Drawing.Point(6, 0x33);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(0x35, 12);
            this.label38.TabIndex = 13;
            this.label38.Text = "电流变比";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new global::System.Drawing.Point(6, 0x17);
            this.label39.Name = "label39";
            this.label39.Size = new global::System.Drawing.Size(0x35, 12);
            this.label39.TabIndex = 12;
            this.label39.Text = "电压变比";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.comboBox_COM1parity);
            this.groupBox6.Controls.Add(this.textBox_COM1station);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.comboBox_COM1baud);
            this.groupBox6.Controls.Add(this.comboBox_COM1stop);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.comboBox_COM1data);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new global::System.Drawing.Size(0x10d, 0x72);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "COM0参数";
            // 
            // comboBox_COM1parity
            // 
            this.comboBox_COM1parity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM1parity.FormattingEnabled = true;
            this.comboBox_COM1parity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.comboBox_COM1parity.Location = new global::System.Drawing.Point(182, 0x2e);
            this.comboBox_COM1parity.Name = "comboBox_COM1parity";
            this.comboBox_COM1parity.Size = new global::System.Drawing.Size(0x4f, 20);
            this.comboBox_COM1parity.TabIndex = 0x19;
            // 
            // textBox_COM1station
            // 
            this.textBox_COM1station.Location = new global::System.Drawing.Point(51, 20);
            this.textBox_COM1station.Name = "textBox_COM1station";
            this.textBox_COM1station.Size = new global::System.Drawing.Size(75, 21);
            this.textBox_COM1station.TabIndex = 0x1a;
            this.textBox_COM1station.TextChanged += new global::System.EventHandler(this.textBox_COM1station_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new global::System.Drawing.Point(0x87, 0x34);
            this.label31.Name = "label31";
            this.label31.Size = new global::System.Drawing.Size(0x29, 12);
            this.label31.TabIndex = 0x18;
            this.label31.Text = "校验位";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(0x10, 0x18);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label27.TabIndex = 0x11;
            this.label27.Text = "站号";
            // 
            // comboBox_COM1baud
            // 
            this.comboBox_COM1baud.FormattingEnabled = true;
            this.comboBox_COM1baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBox_COM1baud.Location = new global::System.Drawing.Point(51, 0x33);
            this.comboBox_COM1baud.Name = "comboBox_COM1baud";
            this.comboBox_COM1baud.Size = new global::System.Drawing.Size(0x4b, 20);
            this.comboBox_COM1baud.TabIndex = 0x13;
            // 
            // comboBox_COM1stop
            // 
            this.comboBox_COM1stop.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM1stop.FormattingEnabled = true;
            this.comboBox_COM1stop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_COM1stop.Location = new global::System.Drawing.Point(182, 0x13);
            this.comboBox_COM1stop.Name = "comboBox_COM1stop";
            this.comboBox_COM1stop.Size = new global::System.Drawing.Size(0x4f, 20);
            this.comboBox_COM1stop.TabIndex = 0x17;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new global::System.Drawing.Point(0x87, 0x16);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(0x29, 12);
            this.label30.TabIndex = 0x16;
            this.label30.Text = "停止位";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new global::System.Drawing.Point(4, 0x36);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(0x29, 12);
            this.label28.TabIndex = 0x12;
            this.label28.Text = "波特率";
            // 
            // comboBox_COM1data
            // 
            this.comboBox_COM1data.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COM1data.FormattingEnabled = true;
            this.comboBox_COM1data.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_COM1data.Location = new global::System.Drawing.Point(51, 0x51);
            this.comboBox_COM1data.Name = "comboBox_COM1data";
            this.comboBox_COM1data.Size = new global::System.Drawing.Size(0x4b, 20);
            this.comboBox_COM1data.TabIndex = 0x15;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new global::System.Drawing.Point(4, 0x54);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(0x29, 12);
            this.label29.TabIndex = 20;
            this.label29.Text = "数据位";
            // 
            // tabPage_chart
            // 
            this.tabPage_chart.Controls.Add(this.comboBox_type);
            this.tabPage_chart.Controls.Add(this.label48);
            this.tabPage_chart.Controls.Add(this.chart_dl);
            this.tabPage_chart.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage_chart.Name = "tabPage_chart";
            this.tabPage_chart.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_chart.Size = new global::System.Drawing.Size(575, 539);
            this.tabPage_chart.TabIndex = 1;
            this.tabPage_chart.Text = "实时曲线";
            this.tabPage_chart.UseVisualStyleBackColor = true;
            // 
            // comboBox_type
            // 
            this.comboBox_type.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Items.AddRange(new object[] {
            "A相电流",
            "B相电流",
            "C相电流",
            "A相有功",
            "B相有功",
            "C相有功",
            "A相无功",
            "B相无功",
            "C相无功"});
            this.comboBox_type.Location = new global::System.Drawing.Point(88, 10);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new global::System.Drawing.Size(0x79, 20);
            this.comboBox_type.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new global::System.Drawing.Point(0x11, 13);
            this.label48.Name = "label48";
            this.label48.Size = new global::System.Drawing.Size(0x35, 12);
            this.label48.TabIndex = 2;
            this.label48.Text = "曲线类型";
            // 
            // chartArea3
            // 
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 88.4641F;
            chartArea3.InnerPlotPosition.Width = 90.51481F;
            chartArea3.InnerPlotPosition.X = 7.80965F;
            chartArea3.InnerPlotPosition.Y = 2.79255F;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 94F;
            chartArea3.Position.Width = 94F;
            chartArea3.Position.X = 3F;
            chartArea3.Position.Y = 3F;
            this.chart_dl.ChartAreas.Add(chartArea3);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart_dl.Legends.Add(legend1);
            this.chart_dl.Location = new global::System.Drawing.Point(0, 39);
            this.chart_dl.Name = "chart_dl";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_dl.Series.Add(series1);
            this.chart_dl.Size = new global::System.Drawing.Size(550, 0x160);
            this.chart_dl.TabIndex = 1;
            this.chart_dl.Text = "chart1";
            // 
            // tabPage_nml
            // 
            this.tabPage_nml.Controls.Add(this.groupBox5);
            this.tabPage_nml.Controls.Add(this.groupBox4);
            this.tabPage_nml.Controls.Add(this.groupBox3);
            this.tabPage_nml.Controls.Add(this.groupBox2);
            this.tabPage_nml.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage_nml.Name = "tabPage_nml";
            this.tabPage_nml.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_nml.Size = new global::System.Drawing.Size(575, 539);
            this.tabPage_nml.TabIndex = 0;
            this.tabPage_nml.Text = "实时数据";
            this.tabPage_nml.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label95);
            this.groupBox5.Controls.Add(this.textBox_Sds);
            this.groupBox5.Controls.Add(this.label96);
            this.groupBox5.Controls.Add(this.label93);
            this.groupBox5.Controls.Add(this.textBox_Sdq);
            this.groupBox5.Controls.Add(this.label94);
            this.groupBox5.Controls.Add(this.label84);
            this.groupBox5.Controls.Add(this.label83);
            this.groupBox5.Controls.Add(this.label82);
            this.groupBox5.Controls.Add(this.label81);
            this.groupBox5.Controls.Add(this.label80);
            this.groupBox5.Controls.Add(this.textBox_Sdn);
            this.groupBox5.Controls.Add(this.label79);
            this.groupBox5.Controls.Add(this.textBox_Spl);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.textBox_Sgy);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.textBox_Ssg);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.textBox_Swg);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.textBox_Sdx);
            this.groupBox5.Controls.Add(this.textBox_Syg);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Location = new global::System.Drawing.Point(270, 251);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(0xd0, 0xf0);
            this.groupBox5.TabIndex = 0x12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "合相数据";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new global::System.Drawing.Point(0xa7, 0x90);
            this.label95.Name = "label95";
            this.label95.Size = new global::System.Drawing.Size(29, 12);
            this.label95.TabIndex = 0x20;
            this.label95.Text = "VA/H";
            // 
            // textBox_Sds
            // 
            this.textBox_Sds.Location = new global::System.Drawing.Point(0x3e, 0x8d);
            this.textBox_Sds.Name = "textBox_Sds";
            this.textBox_Sds.ReadOnly = true;
            this.textBox_Sds.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Sds.TabIndex = 0x1f;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new global::System.Drawing.Point(1, 0x8e);
            this.label96.Name = "label96";
            this.label96.Size = new global::System.Drawing.Size(0x35, 12);
            this.label96.TabIndex = 30;
            this.label96.Text = "视在电能";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new global::System.Drawing.Point(0xa9, 0x79);
            this.label93.Name = "label93";
            this.label93.Size = new global::System.Drawing.Size(0x23, 12);
            this.label93.TabIndex = 0x1d;
            this.label93.Text = "VAR/H";
            // 
            // textBox_Sdq
            // 
            this.textBox_Sdq.Location = new global::System.Drawing.Point(0x3e, 0x76);
            this.textBox_Sdq.Name = "textBox_Sdq";
            this.textBox_Sdq.ReadOnly = true;
            this.textBox_Sdq.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Sdq.TabIndex = 0x1c;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new global::System.Drawing.Point(3, 0x77);
            this.label94.Name = "label94";
            this.label94.Size = new global::System.Drawing.Size(0x35, 12);
            this.label94.TabIndex = 0x1b;
            this.label94.Text = "无功电能";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new global::System.Drawing.Point(0xa7, 0xbf);
            this.label84.Name = "label84";
            this.label84.Size = new global::System.Drawing.Size(0x11, 12);
            this.label84.TabIndex = 0x1a;
            this.label84.Text = "Hz";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new global::System.Drawing.Point(0xa9, 0x61);
            this.label83.Name = "label83";
            this.label83.Size = new global::System.Drawing.Size(0x17, 12);
            this.label83.TabIndex = 0x19;
            this.label83.Text = "W/H";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new global::System.Drawing.Point(0xa7, 0x49);
            this.label82.Name = "label82";
            this.label82.Size = new global::System.Drawing.Size(0x17, 12);
            this.label82.TabIndex = 0x18;
            this.label82.Text = "KVA";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new global::System.Drawing.Point(0xa7, 50);
            this.label81.Name = "label81";
            this.label81.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label81.TabIndex = 0x17;
            this.label81.Text = "KVar";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new global::System.Drawing.Point(0xa7, 0x1c);
            this.label80.Name = "label80";
            this.label80.Size = new global::System.Drawing.Size(0x11, 12);
            this.label80.TabIndex = 0x16;
            this.label80.Text = "KW";
            // 
            // textBox_Sdn
            // 
            this.textBox_Sdn.Location = new global::System.Drawing.Point(0x3e, 0x5e);
            this.textBox_Sdn.Name = "textBox_Sdn";
            this.textBox_Sdn.ReadOnly = true;
            this.textBox_Sdn.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Sdn.TabIndex = 0x16;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new global::System.Drawing.Point(3, 0x5f);
            this.label79.Name = "label79";
            this.label79.Size = new global::System.Drawing.Size(0x35, 12);
            this.label79.TabIndex = 0x16;
            this.label79.Text = "有功电能";
            // 
            // textBox_Spl
            // 
            this.textBox_Spl.Location = new global::System.Drawing.Point(0x3d, 0xbc);
            this.textBox_Spl.Name = "textBox_Spl";
            this.textBox_Spl.ReadOnly = true;
            this.textBox_Spl.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Spl.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(6, 0xbf);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(0x35, 12);
            this.label20.TabIndex = 10;
            this.label20.Text = "电网频率";
            // 
            // textBox_Sgy
            // 
            this.textBox_Sgy.Location = new global::System.Drawing.Point(0x3e, 0xa3);
            this.textBox_Sgy.Name = "textBox_Sgy";
            this.textBox_Sgy.ReadOnly = true;
            this.textBox_Sgy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Sgy.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new global::System.Drawing.Point(6, 0xa6);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(0x35, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "功率因数";
            // 
            // textBox_Ssg
            // 
            this.textBox_Ssg.Location = new global::System.Drawing.Point(0x3d, 70);
            this.textBox_Ssg.Name = "textBox_Ssg";
            this.textBox_Ssg.ReadOnly = true;
            this.textBox_Ssg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Ssg.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new global::System.Drawing.Point(3, 0x4a);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(0x35, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "视在功率";
            // 
            // textBox_Swg
            // 
            this.textBox_Swg.Location = new global::System.Drawing.Point(0x3e, 0x2e);
            this.textBox_Swg.Name = "textBox_Swg";
            this.textBox_Swg.ReadOnly = true;
            this.textBox_Swg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Swg.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new global::System.Drawing.Point(3, 0xd6);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(0x35, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "报警状态";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new global::System.Drawing.Point(3, 50);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(0x35, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "无功功率";
            // 
            // textBox_Sdx
            // 
            this.textBox_Sdx.Location = new global::System.Drawing.Point(0x3d, 0xd3);
            this.textBox_Sdx.Name = "textBox_Sdx";
            this.textBox_Sdx.ReadOnly = true;
            this.textBox_Sdx.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Sdx.TabIndex = 3;
            // 
            // textBox_Syg
            // 
            this.textBox_Syg.Location = new global::System.Drawing.Point(0x3d, 0x17);
            this.textBox_Syg.Name = "textBox_Syg";
            this.textBox_Syg.ReadOnly = true;
            this.textBox_Syg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Syg.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new global::System.Drawing.Point(6, 0x1a);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(0x35, 12);
            this.label23.TabIndex = 4;
            this.label23.Text = "有功功率";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_Cds);
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.label88);
            this.groupBox4.Controls.Add(this.textBox_Cdq);
            this.groupBox4.Controls.Add(this.label85);
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.label66);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.textBox_Cdn);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.textBox_Cxw);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox_Cgy);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBox_Cwg);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox_Cyg);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBox_Cdy);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBox_Cdl);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new global::System.Drawing.Point(25, 248);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(0xd1, 0xf0);
            this.groupBox4.TabIndex = 0x11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "C相数据";
            // 
            // textBox_Cds
            // 
            this.textBox_Cds.Location = new global::System.Drawing.Point(0x40, 163);
            this.textBox_Cds.Name = "textBox_Cds";
            this.textBox_Cds.ReadOnly = true;
            this.textBox_Cds.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Cds.TabIndex = 0x1b;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new global::System.Drawing.Point(2, 0xa6);
            this.label87.Name = "label87";
            this.label87.Size = new global::System.Drawing.Size(0x35, 12);
            this.label87.TabIndex = 0x19;
            this.label87.Text = "视在电能";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new global::System.Drawing.Point(0xab, 0xa6);
            this.label88.Name = "label88";
            this.label88.Size = new global::System.Drawing.Size(29, 12);
            this.label88.TabIndex = 0x1a;
            this.label88.Text = "VA/H";
            // 
            // textBox_Cdq
            // 
            this.textBox_Cdq.Location = new global::System.Drawing.Point(0x3f, 0x8d);
            this.textBox_Cdq.Name = "textBox_Cdq";
            this.textBox_Cdq.ReadOnly = true;
            this.textBox_Cdq.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Cdq.TabIndex = 0x18;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new global::System.Drawing.Point(3, 0x90);
            this.label85.Name = "label85";
            this.label85.Size = new global::System.Drawing.Size(0x35, 12);
            this.label85.TabIndex = 0x16;
            this.label85.Text = "无功电能";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new global::System.Drawing.Point(0xab, 0x90);
            this.label86.Name = "label86";
            this.label86.Size = new global::System.Drawing.Size(0x23, 12);
            this.label86.TabIndex = 0x17;
            this.label86.Text = "VAR/H";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new global::System.Drawing.Point(0xaa, 0x1c);
            this.label67.Name = "label67";
            this.label67.Size = new global::System.Drawing.Size(11, 12);
            this.label67.TabIndex = 19;
            this.label67.Text = "A";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new global::System.Drawing.Point(0xaa, 50);
            this.label66.Name = "label66";
            this.label66.Size = new global::System.Drawing.Size(11, 12);
            this.label66.TabIndex = 0x13;
            this.label66.Text = "V";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new global::System.Drawing.Point(170, 0x4a);
            this.label65.Name = "label65";
            this.label65.Size = new global::System.Drawing.Size(0x11, 12);
            this.label65.TabIndex = 0x15;
            this.label65.Text = "KW";
            // 
            // textBox_Cdn
            // 
            this.textBox_Cdn.Location = new global::System.Drawing.Point(0x3f, 0x76);
            this.textBox_Cdn.Name = "textBox_Cdn";
            this.textBox_Cdn.ReadOnly = true;
            this.textBox_Cdn.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Cdn.TabIndex = 20;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new global::System.Drawing.Point(2, 0x79);
            this.label64.Name = "label64";
            this.label64.Size = new global::System.Drawing.Size(0x35, 12);
            this.label64.TabIndex = 0x13;
            this.label64.Text = "有功电能";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new global::System.Drawing.Point(170, 0x79);
            this.label62.Name = "label62";
            this.label62.Size = new global::System.Drawing.Size(0x17, 12);
            this.label62.TabIndex = 20;
            this.label62.Text = "W/H";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new global::System.Drawing.Point(170, 0x5f);
            this.label63.Name = "label63";
            this.label63.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label63.TabIndex = 0x13;
            this.label63.Text = "KVar";
            // 
            // textBox_Cxw
            // 
            this.textBox_Cxw.Location = new global::System.Drawing.Point(0x40, 0xd3);
            this.textBox_Cxw.Name = "textBox_Cxw";
            this.textBox_Cxw.ReadOnly = true;
            this.textBox_Cxw.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cxw.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(6, 0xd6);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(0x29, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "相位角";
            // 
            // textBox_Cgy
            // 
            this.textBox_Cgy.Location = new global::System.Drawing.Point(0x40, 0xbb);
            this.textBox_Cgy.Name = "textBox_Cgy";
            this.textBox_Cgy.ReadOnly = true;
            this.textBox_Cgy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cgy.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(2, 0xbf);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(0x35, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "功率因数";
            // 
            // textBox_Cwg
            // 
            this.textBox_Cwg.Location = new global::System.Drawing.Point(0x3f, 0x5e);
            this.textBox_Cwg.Name = "textBox_Cwg";
            this.textBox_Cwg.ReadOnly = true;
            this.textBox_Cwg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cwg.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(3, 0x62);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(0x35, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "无功功率";
            // 
            // textBox_Cyg
            // 
            this.textBox_Cyg.Location = new global::System.Drawing.Point(0x3e, 0x46);
            this.textBox_Cyg.Name = "textBox_Cyg";
            this.textBox_Cyg.ReadOnly = true;
            this.textBox_Cyg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cyg.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(3, 0x49);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(0x35, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "有功功率";
            // 
            // textBox_Cdy
            // 
            this.textBox_Cdy.Location = new global::System.Drawing.Point(0x3e, 0x2f);
            this.textBox_Cdy.Name = "textBox_Cdy";
            this.textBox_Cdy.ReadOnly = true;
            this.textBox_Cdy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cdy.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new global::System.Drawing.Point(0x1b, 50);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "电压";
            // 
            // textBox_Cdl
            // 
            this.textBox_Cdl.Location = new global::System.Drawing.Point(0x3d, 0x17);
            this.textBox_Cdl.Name = "textBox_Cdl";
            this.textBox_Cdl.ReadOnly = true;
            this.textBox_Cdl.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Cdl.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(0x1b, 0x1c);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "电流";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label97);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.textBox_Bds);
            this.groupBox3.Controls.Add(this.label77);
            this.groupBox3.Controls.Add(this.label98);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.label99);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.textBox_Bdq);
            this.groupBox3.Controls.Add(this.label100);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.textBox_Bdn);
            this.groupBox3.Controls.Add(this.textBox_Bxw);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBox_Bgy);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox_Bwg);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox_Byg);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBox_Bdy);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox_Bdl);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new global::System.Drawing.Point(270, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(0xd0, 0xec);
            this.groupBox3.TabIndex = 0x10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "B相数据";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new global::System.Drawing.Point(0xa7, 162);
            this.label97.Name = "label97";
            this.label97.Size = new global::System.Drawing.Size(29, 12);
            this.label97.TabIndex = 30;
            this.label97.Text = "VA/H";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new global::System.Drawing.Point(0xa7, 0x76);
            this.label78.Name = "label78";
            this.label78.Size = new global::System.Drawing.Size(0x17, 12);
            this.label78.TabIndex = 0x13;
            this.label78.Text = "W/H";
            // 
            // textBox_Bds
            // 
            this.textBox_Bds.Location = new global::System.Drawing.Point(0x3d, 0xa1);
            this.textBox_Bds.Name = "textBox_Bds";
            this.textBox_Bds.ReadOnly = true;
            this.textBox_Bds.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bds.TabIndex = 0x1d;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new global::System.Drawing.Point(0xa7, 0x5f);
            this.label77.Name = "label77";
            this.label77.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label77.TabIndex = 0x13;
            this.label77.Text = "KVar";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new global::System.Drawing.Point(-1, 0xa4);
            this.label98.Name = "label98";
            this.label98.Size = new global::System.Drawing.Size(0x35, 12);
            this.label98.TabIndex = 0x1c;
            this.label98.Text = "视在电能";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new global::System.Drawing.Point(0xa7, 70);
            this.label76.Name = "label76";
            this.label76.Size = new global::System.Drawing.Size(0x11, 12);
            this.label76.TabIndex = 20;
            this.label76.Text = "KW";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new global::System.Drawing.Point(0xa8, 140);
            this.label99.Name = "label99";
            this.label99.Size = new global::System.Drawing.Size(0x23, 12);
            this.label99.TabIndex = 0x1b;
            this.label99.Text = "VAR/H";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new global::System.Drawing.Point(0xa9, 0x2f);
            this.label75.Name = "label75";
            this.label75.Size = new global::System.Drawing.Size(11, 12);
            this.label75.TabIndex = 0x13;
            this.label75.Text = "V";
            // 
            // textBox_Bdq
            // 
            this.textBox_Bdq.Location = new global::System.Drawing.Point(0x3e, 0x8a);
            this.textBox_Bdq.Name = "textBox_Bdq";
            this.textBox_Bdq.ReadOnly = true;
            this.textBox_Bdq.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bdq.TabIndex = 0x1a;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new global::System.Drawing.Point(1, 0x8e);
            this.label100.Name = "label100";
            this.label100.Size = new global::System.Drawing.Size(0x35, 12);
            this.label100.TabIndex = 0x19;
            this.label100.Text = "无功电能";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new global::System.Drawing.Point(0xa7, 0x15);
            this.label74.Name = "label74";
            this.label74.Size = new global::System.Drawing.Size(11, 12);
            this.label74.TabIndex = 0x13;
            this.label74.Text = "A";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new global::System.Drawing.Point(1, 0x77);
            this.label73.Name = "label73";
            this.label73.Size = new global::System.Drawing.Size(0x35, 12);
            this.label73.TabIndex = 0x13;
            this.label73.Text = "有功电能";
            // 
            // textBox_Bdn
            // 
            this.textBox_Bdn.Location = new global::System.Drawing.Point(0x3d, 0x74);
            this.textBox_Bdn.Name = "textBox_Bdn";
            this.textBox_Bdn.ReadOnly = true;
            this.textBox_Bdn.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox_Bdn.TabIndex = 0x13;
            // 
            // textBox_Bxw
            // 
            this.textBox_Bxw.Location = new global::System.Drawing.Point(0x3d, 210);
            this.textBox_Bxw.Name = "textBox_Bxw";
            this.textBox_Bxw.ReadOnly = true;
            this.textBox_Bxw.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bxw.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(7, 210);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(0x29, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "相位角";
            // 
            // textBox_Bgy
            // 
            this.textBox_Bgy.Location = new global::System.Drawing.Point(0x3d, 0xba);
            this.textBox_Bgy.Name = "textBox_Bgy";
            this.textBox_Bgy.ReadOnly = true;
            this.textBox_Bgy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bgy.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(3, 0xbc);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(0x35, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "功率因数";
            // 
            // textBox_Bwg
            // 
            this.textBox_Bwg.Location = new global::System.Drawing.Point(0x3e, 0x5c);
            this.textBox_Bwg.Name = "textBox_Bwg";
            this.textBox_Bwg.ReadOnly = true;
            this.textBox_Bwg.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox_Bwg.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(1, 0x5f);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(0x35, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "无功功率";
            // 
            // textBox_Byg
            // 
            this.textBox_Byg.Location = new global::System.Drawing.Point(0x3d, 0x43);
            this.textBox_Byg.Name = "textBox_Byg";
            this.textBox_Byg.ReadOnly = true;
            this.textBox_Byg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Byg.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(1, 70);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(0x35, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "有功功率";
            // 
            // textBox_Bdy
            // 
            this.textBox_Bdy.Location = new global::System.Drawing.Point(0x3d, 0x2c);
            this.textBox_Bdy.Name = "textBox_Bdy";
            this.textBox_Bdy.ReadOnly = true;
            this.textBox_Bdy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bdy.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(0x13, 0x2b);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "电压";
            // 
            // textBox_Bdl
            // 
            this.textBox_Bdl.Location = new global::System.Drawing.Point(0x3d, 0x12);
            this.textBox_Bdl.Name = "textBox_Bdl";
            this.textBox_Bdl.ReadOnly = true;
            this.textBox_Bdl.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Bdl.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(0x17, 0x17);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "电流";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label91);
            this.groupBox2.Controls.Add(this.textBox_Ads);
            this.groupBox2.Controls.Add(this.label92);
            this.groupBox2.Controls.Add(this.label89);
            this.groupBox2.Controls.Add(this.textBox_Adq);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.label71);
            this.groupBox2.Controls.Add(this.label70);
            this.groupBox2.Controls.Add(this.label69);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Controls.Add(this.textBox_Adn);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.textBox_Axw);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_Agy);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_Awg);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_Ayg);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_Ady);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_Adl);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new global::System.Drawing.Point(25, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(0xd1, 0xeb);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "A相数据";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new global::System.Drawing.Point(0xa9, 0xa2);
            this.label91.Name = "label91";
            this.label91.Size = new global::System.Drawing.Size(29, 12);
            this.label91.TabIndex = 0x18;
            this.label91.Text = "VA/H";
            // 
            // textBox_Ads
            // 
            this.textBox_Ads.Location = new global::System.Drawing.Point(0x3f, 0xa1);
            this.textBox_Ads.Name = "textBox_Ads";
            this.textBox_Ads.ReadOnly = true;
            this.textBox_Ads.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Ads.TabIndex = 0x17;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new global::System.Drawing.Point(3, 0xa3);
            this.label92.Name = "label92";
            this.label92.Size = new global::System.Drawing.Size(0x35, 12);
            this.label92.TabIndex = 0x16;
            this.label92.Text = "视在电能";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new global::System.Drawing.Point(170, 140);
            this.label89.Name = "label89";
            this.label89.Size = new global::System.Drawing.Size(0x23, 12);
            this.label89.TabIndex = 0x15;
            this.label89.Text = "Var/H";
            // 
            // textBox_Adq
            // 
            this.textBox_Adq.Location = new global::System.Drawing.Point(0x40, 0x8a);
            this.textBox_Adq.Name = "textBox_Adq";
            this.textBox_Adq.ReadOnly = true;
            this.textBox_Adq.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Adq.TabIndex = 20;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new global::System.Drawing.Point(3, 0x8d);
            this.label90.Name = "label90";
            this.label90.Size = new global::System.Drawing.Size(0x35, 12);
            this.label90.TabIndex = 0x13;
            this.label90.Text = "无功电能";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new global::System.Drawing.Point(170, 0x75);
            this.label72.Name = "label72";
            this.label72.Size = new global::System.Drawing.Size(0x17, 12);
            this.label72.TabIndex = 0x12;
            this.label72.Text = "W/H";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new global::System.Drawing.Point(170, 0x5e);
            this.label71.Name = "label71";
            this.label71.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label71.TabIndex = 0x11;
            this.label71.Text = "KVar";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new global::System.Drawing.Point(0xab, 0x45);
            this.label70.Name = "label70";
            this.label70.Size = new global::System.Drawing.Size(0x11, 12);
            this.label70.TabIndex = 0x10;
            this.label70.Text = "KW";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new global::System.Drawing.Point(0xab, 0x2d);
            this.label69.Name = "label69";
            this.label69.Size = new global::System.Drawing.Size(11, 12);
            this.label69.TabIndex = 15;
            this.label69.Text = "V";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new global::System.Drawing.Point(170, 0x17);
            this.label68.Name = "label68";
            this.label68.Size = new global::System.Drawing.Size(11, 12);
            this.label68.TabIndex = 14;
            this.label68.Text = "A";
            // 
            // textBox_Adn
            // 
            this.textBox_Adn.Location = new global::System.Drawing.Point(0x40, 0x73);
            this.textBox_Adn.Name = "textBox_Adn";
            this.textBox_Adn.ReadOnly = true;
            this.textBox_Adn.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Adn.TabIndex = 13;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new global::System.Drawing.Point(3, 0x75);
            this.label55.Name = "label55";
            this.label55.Size = new global::System.Drawing.Size(0x35, 12);
            this.label55.TabIndex = 12;
            this.label55.Text = "有功电能";
            // 
            // textBox_Axw
            // 
            this.textBox_Axw.Location = new global::System.Drawing.Point(0x40, 0xd1);
            this.textBox_Axw.Name = "textBox_Axw";
            this.textBox_Axw.ReadOnly = true;
            this.textBox_Axw.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Axw.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(12, 0xd1);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(0x29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "相位角";
            // 
            // textBox_Agy
            // 
            this.textBox_Agy.Location = new global::System.Drawing.Point(0x40, 0xb9);
            this.textBox_Agy.Name = "textBox_Agy";
            this.textBox_Agy.ReadOnly = true;
            this.textBox_Agy.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Agy.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(2, 0xbc);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(0x35, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "功率因数";
            // 
            // textBox_Awg
            // 
            this.textBox_Awg.Location = new global::System.Drawing.Point(0x40, 0x5b);
            this.textBox_Awg.Name = "textBox_Awg";
            this.textBox_Awg.ReadOnly = true;
            this.textBox_Awg.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_Awg.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(1, 94);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(0x35, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "无功功率";
            // 
            // textBox_Ayg
            // 
            this.textBox_Ayg.Location = new global::System.Drawing.Point(0x3f, 0x42);
            this.textBox_Ayg.Name = "textBox_Ayg";
            this.textBox_Ayg.ReadOnly = true;
            this.textBox_Ayg.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox_Ayg.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(3, 0x45);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(0x35, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "有功功率";
            // 
            // textBox_Ady
            // 
            this.textBox_Ady.Location = new global::System.Drawing.Point(0x40, 0x2b);
            this.textBox_Ady.Name = "textBox_Ady";
            this.textBox_Ady.ReadOnly = true;
            this.textBox_Ady.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox_Ady.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(0x19, 0x2a);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "电压";
            // 
            // textBox_Adl
            // 
            this.textBox_Adl.Location = new global::System.Drawing.Point(0x3d, 0x13);
            this.textBox_Adl.Name = "textBox_Adl";
            this.textBox_Adl.ReadOnly = true;
            this.textBox_Adl.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_Adl.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(0x1b, 0x17);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "电流";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_nml);
            this.tabControl.Controls.Add(this.tabPage_chart);
            this.tabControl.Controls.Add(this.tabPage_para);
            this.tabControl.Controls.Add(this.tabPage_eng);
            this.tabControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new global::System.Drawing.Point(0, 25);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new global::System.Drawing.Size(583, 565);
            this.tabControl.TabIndex = 2;
            this.tabControl.Selected += new global::System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage_eng
            // 
            this.tabPage_eng.Controls.Add(this.button1);
            this.tabPage_eng.Controls.Add(this.label172);
            this.tabPage_eng.Controls.Add(this.dn_timeout_relay);
            this.tabPage_eng.Controls.Add(this.label173);
            this.tabPage_eng.Controls.Add(this.bt_dn_timeout);
            this.tabPage_eng.Controls.Add(this.bt_dn_start);
            this.tabPage_eng.Controls.Add(this.label171);
            this.tabPage_eng.Controls.Add(this.dn_timeout);
            this.tabPage_eng.Controls.Add(this.label170);
            this.tabPage_eng.Controls.Add(this.groupBox18);
            this.tabPage_eng.Controls.Add(this.groupBox17);
            this.tabPage_eng.Controls.Add(this.groupBox16);
            this.tabPage_eng.Controls.Add(this.groupBox15);
            this.tabPage_eng.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage_eng.Name = "tabPage_eng";
            this.tabPage_eng.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_eng.Size = new global::System.Drawing.Size(575, 539);
            this.tabPage_eng.TabIndex = 3;
            this.tabPage_eng.Text = "电能测量";
            this.tabPage_eng.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(372, 284);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(75, 21);
            this.button1.TabIndex = 49;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new global::System.Drawing.Point(405, 236);
            this.label172.Name = "label172";
            this.label172.Size = new global::System.Drawing.Size(11, 12);
            this.label172.TabIndex = 48;
            this.label172.Text = "S";
            // 
            // dn_timeout_relay
            // 
            this.dn_timeout_relay.Location = new global::System.Drawing.Point(325, 0xea);
            this.dn_timeout_relay.Name = "dn_timeout_relay";
            this.dn_timeout_relay.ReadOnly = true;
            this.dn_timeout_relay.Size = new global::System.Drawing.Size(75, 21);
            this.dn_timeout_relay.TabIndex = 47;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new global::System.Drawing.Point(0x105, 236);
            this.label173.Name = "label173";
            this.label173.Size = new global::System.Drawing.Size(0x35, 12);
            this.label173.TabIndex = 46;
            this.label173.Text = "剩余时长";
            // 
            // bt_dn_timeout
            // 
            this.bt_dn_timeout.Location = new global::System.Drawing.Point(0x76, 0x119);
            this.bt_dn_timeout.Name = "bt_dn_timeout";
            this.bt_dn_timeout.Size = new global::System.Drawing.Size(0x5b, 0x17);
            this.bt_dn_timeout.TabIndex = 0x2d;
            this.bt_dn_timeout.Text = "时长设置";
            this.bt_dn_timeout.UseVisualStyleBackColor = true;
            this.bt_dn_timeout.Click += new global::System.EventHandler(this.bt_dn_timeout_Click);
            // 
            // bt_dn_start
            // 
            this.bt_dn_start.Location = new global::System.Drawing.Point(0xf7, 0x11a);
            this.bt_dn_start.Name = "bt_dn_start";
            this.bt_dn_start.Size = new global::System.Drawing.Size(0x4b, 0x17);
            this.bt_dn_start.TabIndex = 0x2b;
            this.bt_dn_start.Text = "启动测量";
            this.bt_dn_start.UseVisualStyleBackColor = true;
            this.bt_dn_start.Click += new global::System.EventHandler(this.bt_dn_start_Click);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new global::System.Drawing.Point(0xa8, 236);
            this.label171.Name = "label171";
            this.label171.Size = new global::System.Drawing.Size(11, 12);
            this.label171.TabIndex = 0x1d;
            this.label171.Text = "S";
            // 
            // dn_timeout
            // 
            this.dn_timeout.Location = new global::System.Drawing.Point(0x58, 0xea);
            this.dn_timeout.Name = "dn_timeout";
            this.dn_timeout.Size = new global::System.Drawing.Size(75, 21);
            this.dn_timeout.TabIndex = 0x1c;
            this.dn_timeout.Text = "60";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new global::System.Drawing.Point(0x1b, 236);
            this.label170.Name = "label170";
            this.label170.Size = new global::System.Drawing.Size(0x35, 12);
            this.label170.TabIndex = 0x1b;
            this.label170.Text = "测量时长";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label261);
            this.groupBox18.Controls.Add(this.textBox_WSds);
            this.groupBox18.Controls.Add(this.label262);
            this.groupBox18.Controls.Add(this.label263);
            this.groupBox18.Controls.Add(this.textBox_WSdq);
            this.groupBox18.Controls.Add(this.label264);
            this.groupBox18.Controls.Add(this.label266);
            this.groupBox18.Controls.Add(this.textBox_WSdn);
            this.groupBox18.Controls.Add(this.label270);
            this.groupBox18.Location = new global::System.Drawing.Point(263, 126);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new global::System.Drawing.Size(0xd0, 0x62);
            this.groupBox18.TabIndex = 19;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "合相数据";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Location = new global::System.Drawing.Point(0xa7, 0x42);
            this.label261.Name = "label261";
            this.label261.Size = new global::System.Drawing.Size(29, 12);
            this.label261.TabIndex = 0x20;
            this.label261.Text = "VA/H";
            // 
            // textBox_WSds
            // 
            this.textBox_WSds.Location = new global::System.Drawing.Point(0x3e, 0x40);
            this.textBox_WSds.Name = "textBox_WSds";
            this.textBox_WSds.ReadOnly = true;
            this.textBox_WSds.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WSds.TabIndex = 0x1f;
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new global::System.Drawing.Point(1, 0x41);
            this.label262.Name = "label262";
            this.label262.Size = new global::System.Drawing.Size(0x35, 12);
            this.label262.TabIndex = 30;
            this.label262.Text = "视在电能";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Location = new global::System.Drawing.Point(169, 0x2b);
            this.label263.Name = "label263";
            this.label263.Size = new global::System.Drawing.Size(0x23, 12);
            this.label263.TabIndex = 0x1d;
            this.label263.Text = "VAR/H";
            // 
            // textBox_WSdq
            // 
            this.textBox_WSdq.Location = new global::System.Drawing.Point(0x3e, 0x29);
            this.textBox_WSdq.Name = "textBox_WSdq";
            this.textBox_WSdq.ReadOnly = true;
            this.textBox_WSdq.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WSdq.TabIndex = 0x1c;
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Location = new global::System.Drawing.Point(3, 0x2a);
            this.label264.Name = "label264";
            this.label264.Size = new global::System.Drawing.Size(0x35, 12);
            this.label264.TabIndex = 0x1b;
            this.label264.Text = "无功电能";
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Location = new global::System.Drawing.Point(0xa9, 0x13);
            this.label266.Name = "label266";
            this.label266.Size = new global::System.Drawing.Size(0x17, 12);
            this.label266.TabIndex = 0x19;
            this.label266.Text = "W/H";
            // 
            // textBox_WSdn
            // 
            this.textBox_WSdn.Location = new global::System.Drawing.Point(0x3e, 0x11);
            this.textBox_WSdn.Name = "textBox_WSdn";
            this.textBox_WSdn.ReadOnly = true;
            this.textBox_WSdn.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WSdn.TabIndex = 0x16;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new global::System.Drawing.Point(3, 0x12);
            this.label270.Name = "label270";
            this.label270.Size = new global::System.Drawing.Size(0x35, 12);
            this.label270.TabIndex = 0x16;
            this.label270.Text = "有功电能";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.textBox_WCds);
            this.groupBox17.Controls.Add(this.label245);
            this.groupBox17.Controls.Add(this.label246);
            this.groupBox17.Controls.Add(this.textBox_WCdq);
            this.groupBox17.Controls.Add(this.label247);
            this.groupBox17.Controls.Add(this.label248);
            this.groupBox17.Controls.Add(this.textBox_WCdn);
            this.groupBox17.Controls.Add(this.label252);
            this.groupBox17.Controls.Add(this.label253);
            this.groupBox17.Location = new global::System.Drawing.Point(23, 126);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new global::System.Drawing.Size(0xd1, 0x62);
            this.groupBox17.TabIndex = 18;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "C相数据";
            // 
            // textBox_WCds
            // 
            this.textBox_WCds.Location = new global::System.Drawing.Point(0x40, 0x40);
            this.textBox_WCds.Name = "textBox_WCds";
            this.textBox_WCds.ReadOnly = true;
            this.textBox_WCds.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WCds.TabIndex = 0x1b;
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new global::System.Drawing.Point(2, 0x42);
            this.label245.Name = "label245";
            this.label245.Size = new global::System.Drawing.Size(0x35, 12);
            this.label245.TabIndex = 0x19;
            this.label245.Text = "视在电能";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new global::System.Drawing.Point(0xab, 0x42);
            this.label246.Name = "label246";
            this.label246.Size = new global::System.Drawing.Size(29, 12);
            this.label246.TabIndex = 0x1a;
            this.label246.Text = "VA/H";
            // 
            // textBox_WCdq
            // 
            this.textBox_WCdq.Location = new global::System.Drawing.Point(0x3f, 0x2a);
            this.textBox_WCdq.Name = "textBox_WCdq";
            this.textBox_WCdq.ReadOnly = true;
            this.textBox_WCdq.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WCdq.TabIndex = 0x18;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new global::System.Drawing.Point(3, 0x2c);
            this.label247.Name = "label247";
            this.label247.Size = new global::System.Drawing.Size(0x35, 12);
            this.label247.TabIndex = 0x16;
            this.label247.Text = "无功电能";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new global::System.Drawing.Point(0xab, 0x2c);
            this.label248.Name = "label248";
            this.label248.Size = new global::System.Drawing.Size(0x23, 12);
            this.label248.TabIndex = 0x17;
            this.label248.Text = "VAR/H";
            // 
            // textBox_WCdn
            // 
            this.textBox_WCdn.Location = new global::System.Drawing.Point(0x3f, 0x12);
            this.textBox_WCdn.Name = "textBox_WCdn";
            this.textBox_WCdn.ReadOnly = true;
            this.textBox_WCdn.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox_WCdn.TabIndex = 20;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new global::System.Drawing.Point(2, 0x15);
            this.label252.Name = "label252";
            this.label252.Size = new global::System.Drawing.Size(0x35, 12);
            this.label252.TabIndex = 0x13;
            this.label252.Text = "有功电能";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new global::System.Drawing.Point(170, 0x15);
            this.label253.Name = "label253";
            this.label253.Size = new global::System.Drawing.Size(0x17, 12);
            this.label253.TabIndex = 20;
            this.label253.Text = "W/H";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label213);
            this.groupBox16.Controls.Add(this.label214);
            this.groupBox16.Controls.Add(this.textBox_WBds);
            this.groupBox16.Controls.Add(this.label216);
            this.groupBox16.Controls.Add(this.label218);
            this.groupBox16.Controls.Add(this.textBox_WBdq);
            this.groupBox16.Controls.Add(this.label220);
            this.groupBox16.Controls.Add(this.label222);
            this.groupBox16.Controls.Add(this.textBox_WBdn);
            this.groupBox16.Location = new global::System.Drawing.Point(263, 0x13);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new global::System.Drawing.Size(0xd0, 0x61);
            this.groupBox16.TabIndex = 17;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "B相数据";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new global::System.Drawing.Point(0xa9, 0x44);
            this.label213.Name = "label213";
            this.label213.Size = new global::System.Drawing.Size(29, 12);
            this.label213.TabIndex = 30;
            this.label213.Text = "VA/H";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new global::System.Drawing.Point(0xa9, 0x18);
            this.label214.Name = "label214";
            this.label214.Size = new global::System.Drawing.Size(0x17, 12);
            this.label214.TabIndex = 0x13;
            this.label214.Text = "W/H";
            // 
            // textBox_WBds
            // 
            this.textBox_WBds.Location = new global::System.Drawing.Point(0x3f, 0x42);
            this.textBox_WBds.Name = "textBox_WBds";
            this.textBox_WBds.ReadOnly = true;
            this.textBox_WBds.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_WBds.TabIndex = 0x1d;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new global::System.Drawing.Point(1, 70);
            this.label216.Name = "label216";
            this.label216.Size = new global::System.Drawing.Size(0x35, 12);
            this.label216.TabIndex = 0x1c;
            this.label216.Text = "视在电能";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new global::System.Drawing.Point(170, 0x2e);
            this.label218.Name = "label218";
            this.label218.Size = new global::System.Drawing.Size(0x23, 12);
            this.label218.TabIndex = 0x1b;
            this.label218.Text = "VAR/H";
            // 
            // textBox_WBdq
            // 
            this.textBox_WBdq.Location = new global::System.Drawing.Point(0x40, 0x2c);
            this.textBox_WBdq.Name = "textBox_WBdq";
            this.textBox_WBdq.ReadOnly = true;
            this.textBox_WBdq.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_WBdq.TabIndex = 0x1a;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new global::System.Drawing.Point(3, 0x30);
            this.label220.Name = "label220";
            this.label220.Size = new global::System.Drawing.Size(0x35, 12);
            this.label220.TabIndex = 0x19;
            this.label220.Text = "无功电能";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new global::System.Drawing.Point(3, 0x19);
            this.label222.Name = "label222";
            this.label222.Size = new global::System.Drawing.Size(0x35, 12);
            this.label222.TabIndex = 0x13;
            this.label222.Text = "有功电能";
            // 
            // textBox_WBdn
            // 
            this.textBox_WBdn.Location = new global::System.Drawing.Point(0x3f, 0x16);
            this.textBox_WBdn.Name = "textBox_WBdn";
            this.textBox_WBdn.ReadOnly = true;
            this.textBox_WBdn.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox_WBdn.TabIndex = 0x13;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label165);
            this.groupBox15.Controls.Add(this.textBox_WAds);
            this.groupBox15.Controls.Add(this.label166);
            this.groupBox15.Controls.Add(this.label167);
            this.groupBox15.Controls.Add(this.textBox_WAdq);
            this.groupBox15.Controls.Add(this.label168);
            this.groupBox15.Controls.Add(this.label169);
            this.groupBox15.Controls.Add(this.textBox_WAdn);
            this.groupBox15.Controls.Add(this.label174);
            this.groupBox15.Location = new global::System.Drawing.Point(0x17, 0x13);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new global::System.Drawing.Size(0xd1, 0x61);
            this.groupBox15.TabIndex = 16;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "A相数据";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new global::System.Drawing.Point(169, 70);
            this.label165.Name = "label165";
            this.label165.Size = new global::System.Drawing.Size(29, 12);
            this.label165.TabIndex = 0x18;
            this.label165.Text = "VA/H";
            // 
            // textBox_WAds
            // 
            this.textBox_WAds.Location = new global::System.Drawing.Point(64, 0x42);
            this.textBox_WAds.Name = "textBox_WAds";
            this.textBox_WAds.ReadOnly = true;
            this.textBox_WAds.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_WAds.TabIndex = 0x17;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new global::System.Drawing.Point(4, 0x45);
            this.label166.Name = "label166";
            this.label166.Size = new global::System.Drawing.Size(0x35, 12);
            this.label166.TabIndex = 0x16;
            this.label166.Text = "视在电能";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new global::System.Drawing.Point(170, 0x30);
            this.label167.Name = "label167";
            this.label167.Size = new global::System.Drawing.Size(0x23, 12);
            this.label167.TabIndex = 0x15;
            this.label167.Text = "Var/H";
            // 
            // textBox_WAdq
            // 
            this.textBox_WAdq.Location = new global::System.Drawing.Point(0x41, 0x2c);
            this.textBox_WAdq.Name = "textBox_WAdq";
            this.textBox_WAdq.ReadOnly = true;
            this.textBox_WAdq.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_WAdq.TabIndex = 20;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new global::System.Drawing.Point(4, 0x2f);
            this.label168.Name = "label168";
            this.label168.Size = new global::System.Drawing.Size(0x35, 12);
            this.label168.TabIndex = 0x13;
            this.label168.Text = "无功电能";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new global::System.Drawing.Point(170, 0x19);
            this.label169.Name = "label169";
            this.label169.Size = new global::System.Drawing.Size(0x17, 12);
            this.label169.TabIndex = 0x12;
            this.label169.Text = "W/H";
            // 
            // textBox_WAdn
            // 
            this.textBox_WAdn.Location = new global::System.Drawing.Point(0x41, 0x15);
            this.textBox_WAdn.Name = "textBox_WAdn";
            this.textBox_WAdn.ReadOnly = true;
            this.textBox_WAdn.Size = new global::System.Drawing.Size(100, 21);
            this.textBox_WAdn.TabIndex = 13;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new global::System.Drawing.Point(4, 0x17);
            this.label174.Name = "label174";
            this.label174.Size = new global::System.Drawing.Size(0x35, 12);
            this.label174.TabIndex = 12;
            this.label174.Text = "有功电能";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label101);
            this.groupBox11.Controls.Add(this.textBox1);
            this.groupBox11.Controls.Add(this.label102);
            this.groupBox11.Controls.Add(this.label103);
            this.groupBox11.Controls.Add(this.textBox2);
            this.groupBox11.Controls.Add(this.label104);
            this.groupBox11.Controls.Add(this.label105);
            this.groupBox11.Controls.Add(this.label106);
            this.groupBox11.Controls.Add(this.label107);
            this.groupBox11.Controls.Add(this.label108);
            this.groupBox11.Controls.Add(this.label109);
            this.groupBox11.Controls.Add(this.textBox3);
            this.groupBox11.Controls.Add(this.label110);
            this.groupBox11.Controls.Add(this.textBox4);
            this.groupBox11.Controls.Add(this.label111);
            this.groupBox11.Controls.Add(this.textBox5);
            this.groupBox11.Controls.Add(this.label112);
            this.groupBox11.Controls.Add(this.textBox6);
            this.groupBox11.Controls.Add(this.label113);
            this.groupBox11.Controls.Add(this.textBox7);
            this.groupBox11.Controls.Add(this.label114);
            this.groupBox11.Controls.Add(this.label115);
            this.groupBox11.Controls.Add(this.textBox8);
            this.groupBox11.Controls.Add(this.textBox9);
            this.groupBox11.Controls.Add(this.label116);
            this.groupBox11.Location = new global::System.Drawing.Point(0x10c, 0x10d);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new global::System.Drawing.Size(0xd0, 260);
            this.groupBox11.TabIndex = 0x12;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "合相数据";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new global::System.Drawing.Point(167, 0x9c);
            this.label101.Name = "label101";
            this.label101.Size = new global::System.Drawing.Size(29, 12);
            this.label101.TabIndex = 0x20;
            this.label101.Text = "VA/H";
            // 
            // textBox1
            // 
            this.textBox1.Location = new global::System.Drawing.Point(0x3e, 0x99);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox1.TabIndex = 0x1f;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new global::System.Drawing.Point(1, 0x9a);
            this.label102.Name = "label102";
            this.label102.Size = new global::System.Drawing.Size(0x35, 12);
            this.label102.TabIndex = 30;
            this.label102.Text = "视在电能";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new global::System.Drawing.Point(169, 0x83);
            this.label103.Name = "label103";
            this.label103.Size = new global::System.Drawing.Size(0x23, 12);
            this.label103.TabIndex = 0x1d;
            this.label103.Text = "VAR/H";
            // 
            // textBox2
            // 
            this.textBox2.Location = new global::System.Drawing.Point(0x3e, 0x80);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox2.TabIndex = 0x1c;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new global::System.Drawing.Point(3, 0x81);
            this.label104.Name = "label104";
            this.label104.Size = new global::System.Drawing.Size(0x35, 12);
            this.label104.TabIndex = 0x1b;
            this.label104.Text = "无功电能";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new global::System.Drawing.Point(167, 0xcf);
            this.label105.Name = "label105";
            this.label105.Size = new global::System.Drawing.Size(0x11, 12);
            this.label105.TabIndex = 0x1a;
            this.label105.Text = "Hz";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new global::System.Drawing.Point(0xa9, 0x69);
            this.label106.Name = "label106";
            this.label106.Size = new global::System.Drawing.Size(0x17, 12);
            this.label106.TabIndex = 0x19;
            this.label106.Text = "W/H";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new global::System.Drawing.Point(0xa7, 0x4f);
            this.label107.Name = "label107";
            this.label107.Size = new global::System.Drawing.Size(0x17, 12);
            this.label107.TabIndex = 0x18;
            this.label107.Text = "KVA";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new global::System.Drawing.Point(0xa7, 0x36);
            this.label108.Name = "label108";
            this.label108.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label108.TabIndex = 0x17;
            this.label108.Text = "KVar";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new global::System.Drawing.Point(0xa7, 30);
            this.label109.Name = "label109";
            this.label109.Size = new global::System.Drawing.Size(0x11, 12);
            this.label109.TabIndex = 0x16;
            this.label109.Text = "KW";
            // 
            // textBox3
            // 
            this.textBox3.Location = new global::System.Drawing.Point(0x3e, 0x66);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox3.TabIndex = 0x16;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new global::System.Drawing.Point(3, 0x67);
            this.label110.Name = "label110";
            this.label110.Size = new global::System.Drawing.Size(0x35, 12);
            this.label110.TabIndex = 0x16;
            this.label110.Text = "有功电能";
            // 
            // textBox4
            // 
            this.textBox4.Location = new global::System.Drawing.Point(0x3d, 0xcc);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new global::System.Drawing.Size(100, 21);
            this.textBox4.TabIndex = 11;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new global::System.Drawing.Point(6, 0xcf);
            this.label111.Name = "label111";
            this.label111.Size = new global::System.Drawing.Size(0x35, 12);
            this.label111.TabIndex = 10;
            this.label111.Text = "电网频率";
            // 
            // textBox5
            // 
            this.textBox5.Location = new global::System.Drawing.Point(0x3e, 0xb1);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new global::System.Drawing.Size(100, 21);
            this.textBox5.TabIndex = 9;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new global::System.Drawing.Point(6, 180);
            this.label112.Name = "label112";
            this.label112.Size = new global::System.Drawing.Size(0x35, 12);
            this.label112.TabIndex = 8;
            this.label112.Text = "功率因数";
            // 
            // textBox6
            // 
            this.textBox6.Location = new global::System.Drawing.Point(0x3d, 0x4c);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new global::System.Drawing.Size(100, 21);
            this.textBox6.TabIndex = 1;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new global::System.Drawing.Point(3, 80);
            this.label113.Name = "label113";
            this.label113.Size = new global::System.Drawing.Size(0x35, 12);
            this.label113.TabIndex = 0;
            this.label113.Text = "视在功率";
            // 
            // textBox7
            // 
            this.textBox7.Location = new global::System.Drawing.Point(0x3e, 50);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new global::System.Drawing.Size(100, 21);
            this.textBox7.TabIndex = 7;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new global::System.Drawing.Point(3, 0xe8);
            this.label114.Name = "label114";
            this.label114.Size = new global::System.Drawing.Size(0x35, 12);
            this.label114.TabIndex = 2;
            this.label114.Text = "报警状态";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new global::System.Drawing.Point(3, 0x36);
            this.label115.Name = "label115";
            this.label115.Size = new global::System.Drawing.Size(0x35, 12);
            this.label115.TabIndex = 6;
            this.label115.Text = "无功功率";
            // 
            // textBox8
            // 
            this.textBox8.Location = new global::System.Drawing.Point(0x3d, 0xe5);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new global::System.Drawing.Size(100, 21);
            this.textBox8.TabIndex = 3;
            // 
            // textBox9
            // 
            this.textBox9.Location = new global::System.Drawing.Point(0x3d, 0x19);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new global::System.Drawing.Size(100, 21);
            this.textBox9.TabIndex = 5;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new global::System.Drawing.Point(6, 0x1c);
            this.label116.Name = "label116";
            this.label116.Size = new global::System.Drawing.Size(0x35, 12);
            this.label116.TabIndex = 4;
            this.label116.Text = "有功功率";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox10);
            this.groupBox12.Controls.Add(this.label117);
            this.groupBox12.Controls.Add(this.label118);
            this.groupBox12.Controls.Add(this.textBox11);
            this.groupBox12.Controls.Add(this.label119);
            this.groupBox12.Controls.Add(this.label120);
            this.groupBox12.Controls.Add(this.label121);
            this.groupBox12.Controls.Add(this.label122);
            this.groupBox12.Controls.Add(this.label123);
            this.groupBox12.Controls.Add(this.textBox12);
            this.groupBox12.Controls.Add(this.label124);
            this.groupBox12.Controls.Add(this.label125);
            this.groupBox12.Controls.Add(this.label126);
            this.groupBox12.Controls.Add(this.textBox13);
            this.groupBox12.Controls.Add(this.label127);
            this.groupBox12.Controls.Add(this.textBox14);
            this.groupBox12.Controls.Add(this.label128);
            this.groupBox12.Controls.Add(this.textBox15);
            this.groupBox12.Controls.Add(this.label129);
            this.groupBox12.Controls.Add(this.textBox16);
            this.groupBox12.Controls.Add(this.label130);
            this.groupBox12.Controls.Add(this.textBox17);
            this.groupBox12.Controls.Add(this.label131);
            this.groupBox12.Controls.Add(this.textBox18);
            this.groupBox12.Controls.Add(this.label132);
            this.groupBox12.Location = new global::System.Drawing.Point(0x18, 0x10d);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new global::System.Drawing.Size(0xd1, 260);
            this.groupBox12.TabIndex = 0x11;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "C相数据";
            // 
            // textBox10
            // 
            this.textBox10.Location = new global::System.Drawing.Point(0x40, 0xb1);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox10.TabIndex = 0x1b;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new global::System.Drawing.Point(2, 180);
            this.label117.Name = "label117";
            this.label117.Size = new global::System.Drawing.Size(0x35, 12);
            this.label117.TabIndex = 0x19;
            this.label117.Text = "视在电能";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new global::System.Drawing.Point(0xab, 180);
            this.label118.Name = "label118";
            this.label118.Size = new global::System.Drawing.Size(29, 12);
            this.label118.TabIndex = 0x1a;
            this.label118.Text = "VA/H";
            // 
            // textBox11
            // 
            this.textBox11.Location = new global::System.Drawing.Point(0x3f, 0x99);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox11.TabIndex = 0x18;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new global::System.Drawing.Point(3, 0x9c);
            this.label119.Name = "label119";
            this.label119.Size = new global::System.Drawing.Size(0x35, 12);
            this.label119.TabIndex = 0x16;
            this.label119.Text = "无功电能";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new global::System.Drawing.Point(0xab, 0x9c);
            this.label120.Name = "label120";
            this.label120.Size = new global::System.Drawing.Size(0x23, 12);
            this.label120.TabIndex = 0x17;
            this.label120.Text = "VAR/H";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new global::System.Drawing.Point(170, 30);
            this.label121.Name = "label121";
            this.label121.Size = new global::System.Drawing.Size(11, 12);
            this.label121.TabIndex = 19;
            this.label121.Text = "A";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new global::System.Drawing.Point(170, 0x36);
            this.label122.Name = "label122";
            this.label122.Size = new global::System.Drawing.Size(11, 12);
            this.label122.TabIndex = 19;
            this.label122.Text = "V";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new global::System.Drawing.Point(170, 80);
            this.label123.Name = "label123";
            this.label123.Size = new global::System.Drawing.Size(0x11, 12);
            this.label123.TabIndex = 21;
            this.label123.Text = "KW";
            // 
            // textBox12
            // 
            this.textBox12.Location = new global::System.Drawing.Point(0x3f, 0x80);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox12.TabIndex = 20;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new global::System.Drawing.Point(2, 0x83);
            this.label124.Name = "label124";
            this.label124.Size = new global::System.Drawing.Size(0x35, 12);
            this.label124.TabIndex = 19;
            this.label124.Text = "有功电能";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new global::System.Drawing.Point(0xaa, 0x83);
            this.label125.Name = "label125";
            this.label125.Size = new global::System.Drawing.Size(0x17, 12);
            this.label125.TabIndex = 20;
            this.label125.Text = "W/H";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new global::System.Drawing.Point(170, 0x67);
            this.label126.Name = "label126";
            this.label126.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label126.TabIndex = 19;
            this.label126.Text = "KVar";
            // 
            // textBox13
            // 
            this.textBox13.Location = new global::System.Drawing.Point(64, 0xe5);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new global::System.Drawing.Size(100, 21);
            this.textBox13.TabIndex = 11;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new global::System.Drawing.Point(6, 0xe8);
            this.label127.Name = "label127";
            this.label127.Size = new global::System.Drawing.Size(0x29, 12);
            this.label127.TabIndex = 10;
            this.label127.Text = "相位角";
            // 
            // textBox14
            // 
            this.textBox14.Location = new global::System.Drawing.Point(64, 0xcb);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new global::System.Drawing.Size(100, 21);
            this.textBox14.TabIndex = 9;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new global::System.Drawing.Point(2, 0xcf);
            this.label128.Name = "label128";
            this.label128.Size = new global::System.Drawing.Size(0x35, 12);
            this.label128.TabIndex = 8;
            this.label128.Text = "功率因数";
            // 
            // textBox15
            // 
            this.textBox15.Location = new global::System.Drawing.Point(0x3f, 0x66);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new global::System.Drawing.Size(100, 21);
            this.textBox15.TabIndex = 7;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new global::System.Drawing.Point(3, 0x6a);
            this.label129.Name = "label129";
            this.label129.Size = new global::System.Drawing.Size(0x35, 12);
            this.label129.TabIndex = 6;
            this.label129.Text = "无功功率";
            // 
            // textBox16
            // 
            this.textBox16.Location = new global::System.Drawing.Point(0x3e, 0x4c);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new global::System.Drawing.Size(100, 21);
            this.textBox16.TabIndex = 5;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new global::System.Drawing.Point(3, 0x4f);
            this.label130.Name = "label130";
            this.label130.Size = new global::System.Drawing.Size(0x35, 12);
            this.label130.TabIndex = 4;
            this.label130.Text = "有功功率";
            // 
            // textBox17
            // 
            this.textBox17.Location = new global::System.Drawing.Point(0x3e, 0x33);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new global::System.Drawing.Size(100, 21);
            this.textBox17.TabIndex = 3;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new global::System.Drawing.Point(0x1b, 0x36);
            this.label131.Name = "label131";
            this.label131.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label131.TabIndex = 2;
            this.label131.Text = "电压";
            // 
            // textBox18
            // 
            this.textBox18.Location = new global::System.Drawing.Point(0x3d, 0x19);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new global::System.Drawing.Size(100, 21);
            this.textBox18.TabIndex = 1;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new global::System.Drawing.Point(0x1b, 30);
            this.label132.Name = "label132";
            this.label132.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label132.TabIndex = 0;
            this.label132.Text = "电流";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label133);
            this.groupBox13.Controls.Add(this.label134);
            this.groupBox13.Controls.Add(this.textBox19);
            this.groupBox13.Controls.Add(this.label135);
            this.groupBox13.Controls.Add(this.label136);
            this.groupBox13.Controls.Add(this.label137);
            this.groupBox13.Controls.Add(this.label138);
            this.groupBox13.Controls.Add(this.label139);
            this.groupBox13.Controls.Add(this.textBox20);
            this.groupBox13.Controls.Add(this.label140);
            this.groupBox13.Controls.Add(this.label141);
            this.groupBox13.Controls.Add(this.label142);
            this.groupBox13.Controls.Add(this.textBox21);
            this.groupBox13.Controls.Add(this.textBox22);
            this.groupBox13.Controls.Add(this.label143);
            this.groupBox13.Controls.Add(this.textBox23);
            this.groupBox13.Controls.Add(this.label144);
            this.groupBox13.Controls.Add(this.textBox24);
            this.groupBox13.Controls.Add(this.label145);
            this.groupBox13.Controls.Add(this.textBox25);
            this.groupBox13.Controls.Add(this.label146);
            this.groupBox13.Controls.Add(this.textBox26);
            this.groupBox13.Controls.Add(this.label147);
            this.groupBox13.Controls.Add(this.textBox27);
            this.groupBox13.Controls.Add(this.label148);
            this.groupBox13.Location = new global::System.Drawing.Point(0x10c, 7);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new global::System.Drawing.Size(0xd0, 0x100);
            this.groupBox13.TabIndex = 0x10;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "B相数据";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new global::System.Drawing.Point(0xa7, 0xb0);
            this.label133.Name = "label133";
            this.label133.Size = new global::System.Drawing.Size(29, 12);
            this.label133.TabIndex = 30;
            this.label133.Text = "VA/H";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new global::System.Drawing.Point(0xa7, 0x80);
            this.label134.Name = "label134";
            this.label134.Size = new global::System.Drawing.Size(0x17, 12);
            this.label134.TabIndex = 0x13;
            this.label134.Text = "W/H";
            // 
            // textBox19
            // 
            this.textBox19.Location = new global::System.Drawing.Point(0x3d, 0xae);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new global::System.Drawing.Size(100, 21);
            this.textBox19.TabIndex = 0x1d;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new global::System.Drawing.Point(0xa7, 0x67);
            this.label135.Name = "label135";
            this.label135.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label135.TabIndex = 0x13;
            this.label135.Text = "KVar";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new global::System.Drawing.Point(-1, 0xb2);
            this.label136.Name = "label136";
            this.label136.Size = new global::System.Drawing.Size(0x35, 12);
            this.label136.TabIndex = 0x1c;
            this.label136.Text = "视在电能";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new global::System.Drawing.Point(0xa7, 0x4c);
            this.label137.Name = "label137";
            this.label137.Size = new global::System.Drawing.Size(0x11, 12);
            this.label137.TabIndex = 20;
            this.label137.Text = "KW";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new global::System.Drawing.Point(0xa8, 0x98);
            this.label138.Name = "label138";
            this.label138.Size = new global::System.Drawing.Size(0x23, 12);
            this.label138.TabIndex = 0x1b;
            this.label138.Text = "VAR/H";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new global::System.Drawing.Point(0xa9, 0x33);
            this.label139.Name = "label139";
            this.label139.Size = new global::System.Drawing.Size(11, 12);
            this.label139.TabIndex = 0x13;
            this.label139.Text = "V";
            // 
            // textBox20
            // 
            this.textBox20.Location = new global::System.Drawing.Point(0x3e, 150);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new global::System.Drawing.Size(100, 21);
            this.textBox20.TabIndex = 0x1a;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new global::System.Drawing.Point(1, 0x9a);
            this.label140.Name = "label140";
            this.label140.Size = new global::System.Drawing.Size(0x35, 12);
            this.label140.TabIndex = 0x19;
            this.label140.Text = "无功电能";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new global::System.Drawing.Point(0xa7, 0x17);
            this.label141.Name = "label141";
            this.label141.Size = new global::System.Drawing.Size(11, 12);
            this.label141.TabIndex = 0x13;
            this.label141.Text = "A";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new global::System.Drawing.Point(1, 0x81);
            this.label142.Name = "label142";
            this.label142.Size = new global::System.Drawing.Size(0x35, 12);
            this.label142.TabIndex = 0x13;
            this.label142.Text = "有功电能";
            // 
            // textBox21
            // 
            this.textBox21.Location = new global::System.Drawing.Point(0x3d, 0x7e);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox21.TabIndex = 0x13;
            // 
            // textBox22
            // 
            this.textBox22.Location = new global::System.Drawing.Point(0x3d, 0xe3);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new global::System.Drawing.Size(100, 21);
            this.textBox22.TabIndex = 11;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new global::System.Drawing.Point(7, 0xe3);
            this.label143.Name = "label143";
            this.label143.Size = new global::System.Drawing.Size(0x29, 12);
            this.label143.TabIndex = 10;
            this.label143.Text = "相位角";
            // 
            // textBox23
            // 
            this.textBox23.Location = new global::System.Drawing.Point(0x3d, 0xc9);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new global::System.Drawing.Size(100, 21);
            this.textBox23.TabIndex = 9;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new global::System.Drawing.Point(3, 0xcc);
            this.label144.Name = "label144";
            this.label144.Size = new global::System.Drawing.Size(0x35, 12);
            this.label144.TabIndex = 8;
            this.label144.Text = "功率因数";
            // 
            // textBox24
            // 
            this.textBox24.Location = new global::System.Drawing.Point(0x3e, 100);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox24.TabIndex = 7;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new global::System.Drawing.Point(1, 0x67);
            this.label145.Name = "label145";
            this.label145.Size = new global::System.Drawing.Size(0x35, 12);
            this.label145.TabIndex = 6;
            this.label145.Text = "无功功率";
            // 
            // textBox25
            // 
            this.textBox25.Location = new global::System.Drawing.Point(0x3d, 0x49);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new global::System.Drawing.Size(100, 21);
            this.textBox25.TabIndex = 5;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new global::System.Drawing.Point(1, 0x4c);
            this.label146.Name = "label146";
            this.label146.Size = new global::System.Drawing.Size(0x35, 12);
            this.label146.TabIndex = 4;
            this.label146.Text = "有功功率";
            // 
            // textBox26
            // 
            this.textBox26.Location = new global::System.Drawing.Point(0x3d, 0x30);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new global::System.Drawing.Size(100, 21);
            this.textBox26.TabIndex = 3;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new global::System.Drawing.Point(0x13, 0x2f);
            this.label147.Name = "label147";
            this.label147.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label147.TabIndex = 2;
            this.label147.Text = "电压";
            // 
            // textBox27
            // 
            this.textBox27.Location = new global::System.Drawing.Point(0x3d, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new global::System.Drawing.Size(100, 21);
            this.textBox27.TabIndex = 1;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new global::System.Drawing.Point(0x17, 0x19);
            this.label148.Name = "label148";
            this.label148.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label148.TabIndex = 0;
            this.label148.Text = "电流";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label149);
            this.groupBox14.Controls.Add(this.textBox28);
            this.groupBox14.Controls.Add(this.label150);
            this.groupBox14.Controls.Add(this.label151);
            this.groupBox14.Controls.Add(this.textBox29);
            this.groupBox14.Controls.Add(this.label152);
            this.groupBox14.Controls.Add(this.label153);
            this.groupBox14.Controls.Add(this.label154);
            this.groupBox14.Controls.Add(this.label155);
            this.groupBox14.Controls.Add(this.label156);
            this.groupBox14.Controls.Add(this.label157);
            this.groupBox14.Controls.Add(this.textBox30);
            this.groupBox14.Controls.Add(this.label158);
            this.groupBox14.Controls.Add(this.textBox31);
            this.groupBox14.Controls.Add(this.label159);
            this.groupBox14.Controls.Add(this.textBox32);
            this.groupBox14.Controls.Add(this.label160);
            this.groupBox14.Controls.Add(this.textBox33);
            this.groupBox14.Controls.Add(this.label161);
            this.groupBox14.Controls.Add(this.textBox34);
            this.groupBox14.Controls.Add(this.label162);
            this.groupBox14.Controls.Add(this.textBox35);
            this.groupBox14.Controls.Add(this.label163);
            this.groupBox14.Controls.Add(this.textBox36);
            this.groupBox14.Controls.Add(this.label164);
            this.groupBox14.Location = new global::System.Drawing.Point(0x19, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new global::System.Drawing.Size(0xd1, 0xff);
            this.groupBox14.TabIndex = 15;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "A相数据";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new global::System.Drawing.Point(0xa9, 0xb0);
            this.label149.Name = "label149";
            this.label149.Size = new global::System.Drawing.Size(29, 12);
            this.label149.TabIndex = 0x18;
            this.label149.Text = "VA/H";
            // 
            // textBox28
            // 
            this.textBox28.Location = new global::System.Drawing.Point(0x3f, 0xae);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new global::System.Drawing.Size(100, 21);
            this.textBox28.TabIndex = 0x17;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new global::System.Drawing.Point(3, 0xb1);
            this.label150.Name = "label150";
            this.label150.Size = new global::System.Drawing.Size(0x35, 12);
            this.label150.TabIndex = 0x16;
            this.label150.Text = "视在电能";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new global::System.Drawing.Point(170, 0x98);
            this.label151.Name = "label151";
            this.label151.Size = new global::System.Drawing.Size(0x23, 12);
            this.label151.TabIndex = 0x15;
            this.label151.Text = "Var/H";
            // 
            // textBox29
            // 
            this.textBox29.Location = new global::System.Drawing.Point(0x40, 150);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new global::System.Drawing.Size(100, 21);
            this.textBox29.TabIndex = 20;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new global::System.Drawing.Point(3, 0x99);
            this.label152.Name = "label152";
            this.label152.Size = new global::System.Drawing.Size(0x35, 12);
            this.label152.TabIndex = 0x13;
            this.label152.Text = "无功电能";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new global::System.Drawing.Point(170, 0x7f);
            this.label153.Name = "label153";
            this.label153.Size = new global::System.Drawing.Size(0x17, 12);
            this.label153.TabIndex = 0x12;
            this.label153.Text = "W/H";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new global::System.Drawing.Point(170, 100);
            this.label154.Name = "label154";
            this.label154.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label154.TabIndex = 0x11;
            this.label154.Text = "KVar";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new global::System.Drawing.Point(0xab, 0x4b);
            this.label155.Name = "label155";
            this.label155.Size = new global::System.Drawing.Size(0x11, 12);
            this.label155.TabIndex = 0x10;
            this.label155.Text = "KW";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new global::System.Drawing.Point(0xab, 0x31);
            this.label156.Name = "label156";
            this.label156.Size = new global::System.Drawing.Size(11, 12);
            this.label156.TabIndex = 15;
            this.label156.Text = "V";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new global::System.Drawing.Point(170, 0x19);
            this.label157.Name = "label157";
            this.label157.Size = new global::System.Drawing.Size(11, 12);
            this.label157.TabIndex = 14;
            this.label157.Text = "A";
            // 
            // textBox30
            // 
            this.textBox30.Location = new global::System.Drawing.Point(0x40, 0x7d);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new global::System.Drawing.Size(100, 21);
            this.textBox30.TabIndex = 13;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new global::System.Drawing.Point(3, 0x7f);
            this.label158.Name = "label158";
            this.label158.Size = new global::System.Drawing.Size(0x35, 12);
            this.label158.TabIndex = 12;
            this.label158.Text = "有功电能";
            // 
            // textBox31
            // 
            this.textBox31.Location = new global::System.Drawing.Point(0x40, 0xe2);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox31.TabIndex = 11;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new global::System.Drawing.Point(12, 0xe2);
            this.label159.Name = "label159";
            this.label159.Size = new global::System.Drawing.Size(0x29, 12);
            this.label159.TabIndex = 10;
            this.label159.Text = "相位角";
            // 
            // textBox32
            // 
            this.textBox32.Location = new global::System.Drawing.Point(0x40, 200);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new global::System.Drawing.Size(100, 21);
            this.textBox32.TabIndex = 9;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new global::System.Drawing.Point(2, 0xcc);
            this.label160.Name = "label160";
            this.label160.Size = new global::System.Drawing.Size(0x35, 12);
            this.label160.TabIndex = 8;
            this.label160.Text = "功率因数";
            // 
            // textBox33
            // 
            this.textBox33.Location = new global::System.Drawing.Point(0x40, 0x63);
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new global::System.Drawing.Size(100, 21);
            this.textBox33.TabIndex = 7;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new global::System.Drawing.Point(1, 0x66);
            this.label161.Name = "label161";
            this.label161.Size = new global::System.Drawing.Size(0x35, 12);
            this.label161.TabIndex = 6;
            this.label161.Text = "无功功率";
            // 
            // textBox34
            // 
            this.textBox34.Location = new global::System.Drawing.Point(0x3f, 0x48);
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox34.TabIndex = 5;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new global::System.Drawing.Point(3, 0x4b);
            this.label162.Name = "label162";
            this.label162.Size = new global::System.Drawing.Size(0x35, 12);
            this.label162.TabIndex = 4;
            this.label162.Text = "有功功率";
            // 
            // textBox35
            // 
            this.textBox35.Location = new global::System.Drawing.Point(0x40, 0x2f);
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox35.TabIndex = 3;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new global::System.Drawing.Point(0x19, 0x2e);
            this.label163.Name = "label163";
            this.label163.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label163.TabIndex = 2;
            this.label163.Text = "电压";
            // 
            // textBox36
            // 
            this.textBox36.Location = new global::System.Drawing.Point(0x3d, 0x15);
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox36.TabIndex = 1;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new global::System.Drawing.Point(0x1b, 0x19);
            this.label164.Name = "label164";
            this.label164.Size = new global::System.Drawing.Size(0x1d, 12);
            this.label164.TabIndex = 0;
            this.label164.Text = "电流";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new global::System.Drawing.Point(167, 176);
            this.label181.Name = "label181";
            this.label181.Size = new global::System.Drawing.Size(34, 13);
            this.label181.TabIndex = 30;
            this.label181.Text = "VA/H";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new global::System.Drawing.Point(167, 128);
            this.label182.Name = "label182";
            this.label182.Size = new global::System.Drawing.Size(31, 13);
            this.label182.TabIndex = 19;
            this.label182.Text = "W/H";
            // 
            // textBox46
            // 
            this.textBox46.Location = new global::System.Drawing.Point(61, 174);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Size = new global::System.Drawing.Size(100, 21);
            this.textBox46.TabIndex = 0x1d;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new global::System.Drawing.Point(167, 103);
            this.label183.Name = "label183";
            this.label183.Size = new global::System.Drawing.Size(30, 13);
            this.label183.TabIndex = 0x13;
            this.label183.Text = "KVar";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new global::System.Drawing.Point(-1, 178);
            this.label184.Name = "label184";
            this.label184.Size = new global::System.Drawing.Size(55, 13);
            this.label184.TabIndex = 0x1c;
            this.label184.Text = "视在电能";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new global::System.Drawing.Point(167, 76);
            this.label185.Name = "label185";
            this.label185.Size = new global::System.Drawing.Size(25, 13);
            this.label185.TabIndex = 20;
            this.label185.Text = "KW";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new global::System.Drawing.Point(168, 152);
            this.label186.Name = "label186";
            this.label186.Size = new global::System.Drawing.Size(42, 13);
            this.label186.TabIndex = 0x1b;
            this.label186.Text = "VAR/H";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new global::System.Drawing.Point(169, 51);
            this.label187.Name = "label187";
            this.label187.Size = new global::System.Drawing.Size(14, 13);
            this.label187.TabIndex = 0x13;
            this.label187.Text = "V";
            // 
            // textBox47
            // 
            this.textBox47.Location = new global::System.Drawing.Point(62, 150);
            this.textBox47.Name = "textBox47";
            this.textBox47.ReadOnly = true;
            this.textBox47.Size = new global::System.Drawing.Size(100, 21);
            this.textBox47.TabIndex = 0x1a;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new global::System.Drawing.Point(1, 154);
            this.label188.Name = "label188";
            this.label188.Size = new global::System.Drawing.Size(55, 13);
            this.label188.TabIndex = 0x19;
            this.label188.Text = "无功电能";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new global::System.Drawing.Point(167, 23);
            this.label189.Name = "label189";
            this.label189.Size = new global::System.Drawing.Size(14, 13);
            this.label189.TabIndex = 0x13;
            this.label189.Text = "A";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new global::System.Drawing.Point(1, 129);
            this.label190.Name = "label190";
            this.label190.Size = new global::System.Drawing.Size(55, 13);
            this.label190.TabIndex = 0x13;
            this.label190.Text = "有功电能";
            // 
            // textBox48
            // 
            this.textBox48.Location = new global::System.Drawing.Point(0x3d, 126);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox48.TabIndex = 0x13;
            // 
            // textBox49
            // 
            this.textBox49.Location = new global::System.Drawing.Point(0x3d, 227);
            this.textBox49.Name = "textBox49";
            this.textBox49.ReadOnly = true;
            this.textBox49.Size = new global::System.Drawing.Size(100, 21);
            this.textBox49.TabIndex = 11;
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new global::System.Drawing.Point(7, 227);
            this.label191.Name = "label191";
            this.label191.Size = new global::System.Drawing.Size(0x2b, 13);
            this.label191.TabIndex = 10;
            this.label191.Text = "相位角";
            // 
            // textBox50
            // 
            this.textBox50.Location = new global::System.Drawing.Point(0x3d, 201);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new global::System.Drawing.Size(100, 21);
            this.textBox50.TabIndex = 9;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new global::System.Drawing.Point(3, 204);
            this.label192.Name = "label192";
            this.label192.Size = new global::System.Drawing.Size(0x37, 13);
            this.label192.TabIndex = 8;
            this.label192.Text = "功率因数";
            // 
            // textBox51
            // 
            this.textBox51.Location = new global::System.Drawing.Point(0x3e, 100);
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox51.TabIndex = 7;
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new global::System.Drawing.Point(1, 103);
            this.label193.Name = "label193";
            this.label193.Size = new global::System.Drawing.Size(55, 13);
            this.label193.TabIndex = 6;
            this.label193.Text = "无功功率";
            // 
            // textBox52
            // 
            this.textBox52.Location = new global::System.Drawing.Point(0x3d, 0x49);
            this.textBox52.Name = "textBox52";
            this.textBox52.ReadOnly = true;
            this.textBox52.Size = new global::System.Drawing.Size(100, 21);
            this.textBox52.TabIndex = 5;
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new global::System.Drawing.Point(1, 0x4c);
            this.label194.Name = "label194";
            this.label194.Size = new global::System.Drawing.Size(0x37, 13);
            this.label194.TabIndex = 4;
            this.label194.Text = "有功功率";
            // 
            // textBox53
            // 
            this.textBox53.Location = new global::System.Drawing.Point(0x3d, 0x30);
            this.textBox53.Name = "textBox53";
            this.textBox53.ReadOnly = true;
            this.textBox53.Size = new global::System.Drawing.Size(100, 21);
            this.textBox53.TabIndex = 3;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new global::System.Drawing.Point(0x13, 0x2f);
            this.label195.Name = "label195";
            this.label195.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label195.TabIndex = 2;
            this.label195.Text = "电压";
            // 
            // textBox54
            // 
            this.textBox54.Location = new global::System.Drawing.Point(0x3d, 20);
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.Size = new global::System.Drawing.Size(100, 21);
            this.textBox54.TabIndex = 1;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new global::System.Drawing.Point(0x17, 0x19);
            this.label196.Name = "label196";
            this.label196.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label196.TabIndex = 0;
            this.label196.Text = "电流";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new global::System.Drawing.Point(167, 176);
            this.label197.Name = "label197";
            this.label197.Size = new global::System.Drawing.Size(34, 13);
            this.label197.TabIndex = 30;
            this.label197.Text = "VA/H";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new global::System.Drawing.Point(167, 128);
            this.label198.Name = "label198";
            this.label198.Size = new global::System.Drawing.Size(31, 13);
            this.label198.TabIndex = 19;
            this.label198.Text = "W/H";
            // 
            // textBox55
            // 
            this.textBox55.Location = new global::System.Drawing.Point(0x3d, 174);
            this.textBox55.Name = "textBox55";
            this.textBox55.ReadOnly = true;
            this.textBox55.Size = new global::System.Drawing.Size(100, 21);
            this.textBox55.TabIndex = 0x1d;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new global::System.Drawing.Point(167, 103);
            this.label199.Name = "label199";
            this.label199.Size = new global::System.Drawing.Size(30, 13);
            this.label199.TabIndex = 0x13;
            this.label199.Text = "KVar";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new global::System.Drawing.Point(-1, 178);
            this.label200.Name = "label200";
            this.label200.Size = new global::System.Drawing.Size(55, 13);
            this.label200.TabIndex = 0x1c;
            this.label200.Text = "视在电能";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new global::System.Drawing.Point(167, 76);
            this.label201.Name = "label201";
            this.label201.Size = new global::System.Drawing.Size(25, 13);
            this.label201.TabIndex = 20;
            this.label201.Text = "KW";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new global::System.Drawing.Point(168, 152);
            this.label202.Name = "label202";
            this.label202.Size = new global::System.Drawing.Size(42, 13);
            this.label202.TabIndex = 0x1b;
            this.label202.Text = "VAR/H";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new global::System.Drawing.Point(169, 51);
            this.label203.Name = "label203";
            this.label203.Size = new global::System.Drawing.Size(14, 13);
            this.label203.TabIndex = 0x13;
            this.label203.Text = "V";
            // 
            // textBox56
            // 
            this.textBox56.Location = new global::System.Drawing.Point(0x3e, 150);
            this.textBox56.Name = "textBox56";
            this.textBox56.ReadOnly = true;
            this.textBox56.Size = new global::System.Drawing.Size(100, 21);
            this.textBox56.TabIndex = 0x1a;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new global::System.Drawing.Point(1, 154);
            this.label204.Name = "label204";
            this.label204.Size = new global::System.Drawing.Size(55, 13);
            this.label204.TabIndex = 0x19;
            this.label204.Text = "无功电能";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new global::System.Drawing.Point(167, 23);
            this.label205.Name = "label205";
            this.label205.Size = new global::System.Drawing.Size(14, 13);
            this.label205.TabIndex = 0x13;
            this.label205.Text = "A";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new global::System.Drawing.Point(1, 129);
            this.label206.Name = "label206";
            this.label206.Size = new global::System.Drawing.Size(55, 13);
            this.label206.TabIndex = 0x13;
            this.label206.Text = "有功电能";
            // 
            // textBox57
            // 
            this.textBox57.Location = new global::System.Drawing.Point(0x3d, 126);
            this.textBox57.Name = "textBox57";
            this.textBox57.ReadOnly = true;
            this.textBox57.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox57.TabIndex = 0x13;
            // 
            // textBox58
            // 
            this.textBox58.Location = new global::System.Drawing.Point(0x3d, 227);
            this.textBox58.Name = "textBox58";
            this.textBox58.ReadOnly = true;
            this.textBox58.Size = new global::System.Drawing.Size(100, 21);
            this.textBox58.TabIndex = 11;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new global::System.Drawing.Point(7, 227);
            this.label207.Name = "label207";
            this.label207.Size = new global::System.Drawing.Size(0x2b, 13);
            this.label207.TabIndex = 10;
            this.label207.Text = "相位角";
            // 
            // textBox59
            // 
            this.textBox59.Location = new global::System.Drawing.Point(0x3d, 201);
            this.textBox59.Name = "textBox59";
            this.textBox59.ReadOnly = true;
            this.textBox59.Size = new global::System.Drawing.Size(100, 21);
            this.textBox59.TabIndex = 9;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new global::System.Drawing.Point(3, 204);
            this.label208.Name = "label208";
            this.label208.Size = new global::System.Drawing.Size(0x37, 13);
            this.label208.TabIndex = 8;
            this.label208.Text = "功率因数";
            // 
            // textBox60
            // 
            this.textBox60.Location = new global::System.Drawing.Point(0x3e, 100);
            this.textBox60.Name = "textBox60";
            this.textBox60.ReadOnly = true;
            this.textBox60.Size = new global::System.Drawing.Size(0x63, 21);
            this.textBox60.TabIndex = 7;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new global::System.Drawing.Point(1, 103);
            this.label209.Name = "label209";
            this.label209.Size = new global::System.Drawing.Size(55, 13);
            this.label209.TabIndex = 6;
            this.label209.Text = "无功功率";
            // 
            // textBox61
            // 
            this.textBox61.Location = new global::System.Drawing.Point(0x3d, 0x49);
            this.textBox61.Name = "textBox61";
            this.textBox61.ReadOnly = true;
            this.textBox61.Size = new global::System.Drawing.Size(100, 21);
            this.textBox61.TabIndex = 5;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new global::System.Drawing.Point(1, 0x4c);
            this.label210.Name = "label210";
            this.label210.Size = new global::System.Drawing.Size(0x37, 13);
            this.label210.TabIndex = 4;
            this.label210.Text = "有功功率";
            // 
            // textBox62
            // 
            this.textBox62.Location = new global::System.Drawing.Point(0x3d, 0x30);
            this.textBox62.Name = "textBox62";
            this.textBox62.ReadOnly = true;
            this.textBox62.Size = new global::System.Drawing.Size(100, 21);
            this.textBox62.TabIndex = 3;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new global::System.Drawing.Point(0x13, 0x2f);
            this.label211.Name = "label211";
            this.label211.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label211.TabIndex = 2;
            this.label211.Text = "电压";
            // 
            // textBox63
            // 
            this.textBox63.Location = new global::System.Drawing.Point(0x3d, 20);
            this.textBox63.Name = "textBox63";
            this.textBox63.ReadOnly = true;
            this.textBox63.Size = new global::System.Drawing.Size(100, 21);
            this.textBox63.TabIndex = 1;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new global::System.Drawing.Point(0x17, 0x19);
            this.label212.Name = "label212";
            this.label212.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label212.TabIndex = 0;
            this.label212.Text = "电流";
            // 
            // textBox73
            // 
            this.textBox73.Location = new global::System.Drawing.Point(0x40, 0xb1);
            this.textBox73.Name = "textBox73";
            this.textBox73.ReadOnly = true;
            this.textBox73.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox73.TabIndex = 0x1b;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new global::System.Drawing.Point(2, 180);
            this.label229.Name = "label229";
            this.label229.Size = new global::System.Drawing.Size(0x37, 13);
            this.label229.TabIndex = 0x19;
            this.label229.Text = "视在电能";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new global::System.Drawing.Point(0xab, 180);
            this.label230.Name = "label230";
            this.label230.Size = new global::System.Drawing.Size(34, 13);
            this.label230.TabIndex = 0x1a;
            this.label230.Text = "VA/H";
            // 
            // textBox74
            // 
            this.textBox74.Location = new global::System.Drawing.Point(0x3f, 0x99);
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox74.TabIndex = 0x18;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new global::System.Drawing.Point(3, 0x9c);
            this.label231.Name = "label231";
            this.label231.Size = new global::System.Drawing.Size(0x37, 13);
            this.label231.TabIndex = 0x16;
            this.label231.Text = "无功电能";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new global::System.Drawing.Point(0xab, 0x9c);
            this.label232.Name = "label232";
            this.label232.Size = new global::System.Drawing.Size(42, 13);
            this.label232.TabIndex = 0x17;
            this.label232.Text = "VAR/H";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new global::System.Drawing.Point(170, 30);
            this.label233.Name = "label233";
            this.label233.Size = new global::System.Drawing.Size(14, 13);
            this.label233.TabIndex = 19;
            this.label233.Text = "A";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new global::System.Drawing.Point(170, 0x36);
            this.label234.Name = "label234";
            this.label234.Size = new global::System.Drawing.Size(14, 13);
            this.label234.TabIndex = 19;
            this.label234.Text = "V";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new global::System.Drawing.Point(170, 80);
            this.label235.Name = "label235";
            this.label235.Size = new global::System.Drawing.Size(25, 13);
            this.label235.TabIndex = 21;
            this.label235.Text = "KW";
            // 
            // textBox75
            // 
            this.textBox75.Location = new global::System.Drawing.Point(0x3f, 0x80);
            this.textBox75.Name = "textBox75";
            this.textBox75.ReadOnly = true;
            this.textBox75.Size = new global::System.Drawing.Size(0x65, 21);
            this.textBox75.TabIndex = 20;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new global::System.Drawing.Point(2, 0x83);
            this.label236.Name = "label236";
            this.label236.Size = new global::System.Drawing.Size(0x37, 13);
            this.label236.TabIndex = 19;
            this.label236.Text = "有功电能";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new global::System.Drawing.Point(0xaa, 0x83);
            this.label237.Name = "label237";
            this.label237.Size = new global::System.Drawing.Size(31, 13);
            this.label237.TabIndex = 20;
            this.label237.Text = "W/H";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new global::System.Drawing.Point(170, 0x67);
            this.label238.Name = "label238";
            this.label238.Size = new global::System.Drawing.Size(30, 13);
            this.label238.TabIndex = 19;
            this.label238.Text = "KVar";
            // 
            // textBox76
            // 
            this.textBox76.Location = new global::System.Drawing.Point(64, 0xe5);
            this.textBox76.Name = "textBox76";
            this.textBox76.ReadOnly = true;
            this.textBox76.Size = new global::System.Drawing.Size(100, 21);
            this.textBox76.TabIndex = 11;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new global::System.Drawing.Point(6, 0xe8);
            this.label239.Name = "label239";
            this.label239.Size = new global::System.Drawing.Size(0x2b, 13);
            this.label239.TabIndex = 10;
            this.label239.Text = "相位角";
            // 
            // textBox77
            // 
            this.textBox77.Location = new global::System.Drawing.Point(64, 0xcb);
            this.textBox77.Name = "textBox77";
            this.textBox77.ReadOnly = true;
            this.textBox77.Size = new global::System.Drawing.Size(100, 21);
            this.textBox77.TabIndex = 9;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new global::System.Drawing.Point(2, 0xcf);
            this.label240.Name = "label240";
            this.label240.Size = new global::System.Drawing.Size(0x37, 13);
            this.label240.TabIndex = 8;
            this.label240.Text = "功率因数";
            // 
            // textBox78
            // 
            this.textBox78.Location = new global::System.Drawing.Point(0x3f, 0x66);
            this.textBox78.Name = "textBox78";
            this.textBox78.ReadOnly = true;
            this.textBox78.Size = new global::System.Drawing.Size(100, 21);
            this.textBox78.TabIndex = 7;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new global::System.Drawing.Point(3, 0x6a);
            this.label241.Name = "label241";
            this.label241.Size = new global::System.Drawing.Size(0x37, 13);
            this.label241.TabIndex = 6;
            this.label241.Text = "无功功率";
            // 
            // textBox79
            // 
            this.textBox79.Location = new global::System.Drawing.Point(0x3e, 0x4c);
            this.textBox79.Name = "textBox79";
            this.textBox79.ReadOnly = true;
            this.textBox79.Size = new global::System.Drawing.Size(100, 21);
            this.textBox79.TabIndex = 5;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new global::System.Drawing.Point(3, 0x4f);
            this.label242.Name = "label242";
            this.label242.Size = new global::System.Drawing.Size(0x37, 13);
            this.label242.TabIndex = 4;
            this.label242.Text = "有功功率";
            // 
            // textBox80
            // 
            this.textBox80.Location = new global::System.Drawing.Point(0x3e, 0x33);
            this.textBox80.Name = "textBox80";
            this.textBox80.ReadOnly = true;
            this.textBox80.Size = new global::System.Drawing.Size(100, 21);
            this.textBox80.TabIndex = 3;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new global::System.Drawing.Point(0x1b, 0x36);
            this.label243.Name = "label243";
            this.label243.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label243.TabIndex = 2;
            this.label243.Text = "电压";
            // 
            // textBox81
            // 
            this.textBox81.Location = new global::System.Drawing.Point(0x3d, 0x19);
            this.textBox81.Name = "textBox81";
            this.textBox81.ReadOnly = true;
            this.textBox81.Size = new global::System.Drawing.Size(100, 21);
            this.textBox81.TabIndex = 1;
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new global::System.Drawing.Point(0x1b, 30);
            this.label244.Name = "label244";
            this.label244.Size = new global::System.Drawing.Size(0x1f, 13);
            this.label244.TabIndex = 0;
            this.label244.Text = "电流";
            // 
            // timer1
            // 
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_com});
            this.menuStrip.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new global::System.Drawing.Size(583, 25);
            this.menuStrip.TabIndex = 0x2a;
            this.menuStrip.Text = "menuStrip1";
            // 
            // ToolStripMenuItem_com
            // 
            this.ToolStripMenuItem_com.Name = "ToolStripMenuItem_com";
            this.ToolStripMenuItem_com.Size = new global::System.Drawing.Size(0x44, 0x15);
            this.ToolStripMenuItem_com.Text = "通信设置";
            this.ToolStripMenuItem_com.Click += new global::System.EventHandler(this.ToolStripMenuItem_com_Click);
            // 
            // groupBox_scan
            // 
            this.groupBox_scan.Controls.Add(this.label47);
            this.groupBox_scan.Controls.Add(this.textBox_itv);
            this.groupBox_scan.Controls.Add(this.label46);
            this.groupBox_scan.Location = new global::System.Drawing.Point(0x1a3, -6);
            this.groupBox_scan.Name = "groupBox_scan";
            this.groupBox_scan.Size = new global::System.Drawing.Size(160, 0x1f);
            this.groupBox_scan.TabIndex = 0x29;
            this.groupBox_scan.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(583, 590);
            this.Controls.Add(this.panel_port);
            this.Controls.Add(this.groupBox_scan);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SU306CQ调试工具";
            this.panel_port.ResumeLayout(false);
            this.panel_port.PerformLayout();
            this.tabPage_para.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage_chart.ResumeLayout(false);
            this.tabPage_chart.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chart_dl)).EndInit();
            this.tabPage_nml.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_eng.ResumeLayout(false);
            this.tabPage_eng.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.groupBox_scan.ResumeLayout(false);
            this.groupBox_scan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
