namespace A11_RTU_Wireless
{
    partial class RTUPara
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
            this.tabPage_base = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_wellnum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_time = new System.Windows.Forms.DateTimePicker();
            this.tabPage_net = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ipBox_ip = new IPControl.IpBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ipBox_mask = new IPControl.IpBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ipBox_gateway = new IPControl.IpBox();
            this.tabPage_us = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_us = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_usstation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_usprotocol = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_usstate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_usduplex = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_usbaud = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_usparity = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_usdatabits = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_usstopbits = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_usporttype = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_ustimeout = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_ustimedelay = new System.Windows.Forms.TextBox();
            this.tabPage_zb = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_zb = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_zbch = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_zbpl = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_zbid = new System.Windows.Forms.TextBox();
            this.button_calc = new System.Windows.Forms.Button();
            this.checkBox_keyen = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_key = new System.Windows.Forms.TextBox();
            this.tabPage_lora = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_lora = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_lorapid = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_loralfr = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_loralrs = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_loratpr = new System.Windows.Forms.TextBox();
            this.checkBox_lorarssi = new System.Windows.Forms.CheckBox();
            this.button_read = new System.Windows.Forms.Button();
            this.button_write = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_base);
            this.tabControl.Controls.Add(this.tabPage_net);
            this.tabControl.Controls.Add(this.tabPage_us);
            this.tabControl.Controls.Add(this.tabPage_zb);
            this.tabControl.Controls.Add(this.tabPage_lora);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(356, 410);
            this.tabControl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "名称";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(110, 16);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(200, 21);
            this.textBox_name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "井数";
            // 
            // textBox_wellnum
            // 
            this.textBox_wellnum.Location = new System.Drawing.Point(110, 44);
            this.textBox_wellnum.Name = "textBox_wellnum";
            this.textBox_wellnum.Size = new System.Drawing.Size(200, 21);
            this.textBox_wellnum.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "时钟";
            // 
            // dateTimePicker_time
            // 
            this.dateTimePicker_time.Location = new System.Drawing.Point(110, 72);
            this.dateTimePicker_time.Name = "dateTimePicker_time";
            this.dateTimePicker_time.Size = new System.Drawing.Size(200, 21);
            this.dateTimePicker_time.TabIndex = 2;
            this.dateTimePicker_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            // 
            // tabPage_base
            // 
            this.tabPage_base.Controls.Add(this.label1);
            this.tabPage_base.Controls.Add(this.textBox_name);
            this.tabPage_base.Controls.Add(this.label2);
            this.tabPage_base.Controls.Add(this.textBox_wellnum);
            this.tabPage_base.Controls.Add(this.label3);
            this.tabPage_base.Controls.Add(this.dateTimePicker_time);
            this.tabPage_base.Location = new System.Drawing.Point(4, 22);
            this.tabPage_base.Name = "tabPage_base";
            this.tabPage_base.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_base.Size = new System.Drawing.Size(348, 384);
            this.tabPage_base.Text = "基本";
            this.tabPage_base.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.Text = "端口";
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(110, 16);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(200, 21);
            this.textBox_port.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.Text = "IP地址";
            // 
            // ipBox_ip
            // 
            this.ipBox_ip.Location = new System.Drawing.Point(110, 44);
            this.ipBox_ip.Name = "ipBox_ip";
            this.ipBox_ip.Size = new System.Drawing.Size(200, 21);
            this.ipBox_ip.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.Text = "子网掩码";
            // 
            // ipBox_mask
            // 
            this.ipBox_mask.Location = new System.Drawing.Point(110, 72);
            this.ipBox_mask.Name = "ipBox_mask";
            this.ipBox_mask.Size = new System.Drawing.Size(200, 21);
            this.ipBox_mask.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.Text = "网关";
            // 
            // ipBox_gateway
            // 
            this.ipBox_gateway.Location = new System.Drawing.Point(110, 100);
            this.ipBox_gateway.Name = "ipBox_gateway";
            this.ipBox_gateway.Size = new System.Drawing.Size(200, 21);
            this.ipBox_gateway.TabIndex = 3;
            // 
            // tabPage_net
            // 
            this.tabPage_net.Controls.Add(this.label4);
            this.tabPage_net.Controls.Add(this.textBox_port);
            this.tabPage_net.Controls.Add(this.label5);
            this.tabPage_net.Controls.Add(this.ipBox_ip);
            this.tabPage_net.Controls.Add(this.label6);
            this.tabPage_net.Controls.Add(this.ipBox_mask);
            this.tabPage_net.Controls.Add(this.label7);
            this.tabPage_net.Controls.Add(this.ipBox_gateway);
            this.tabPage_net.Location = new System.Drawing.Point(4, 22);
            this.tabPage_net.Name = "tabPage_net";
            this.tabPage_net.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_net.Size = new System.Drawing.Size(348, 384);
            this.tabPage_net.Text = "网络";
            this.tabPage_net.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.Text = "串口";
            // 
            // comboBox_us
            // 
            this.comboBox_us.Location = new System.Drawing.Point(110, 16);
            this.comboBox_us.Name = "comboBox_us";
            this.comboBox_us.Size = new System.Drawing.Size(200, 21);
            this.comboBox_us.TabIndex = 0;
            this.comboBox_us.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.Text = "站号";
            // 
            // textBox_usstation
            // 
            this.textBox_usstation.Location = new System.Drawing.Point(110, 44);
            this.textBox_usstation.Name = "textBox_usstation";
            this.textBox_usstation.Size = new System.Drawing.Size(200, 21);
            this.textBox_usstation.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.Text = "协议";
            // 
            // textBox_usprotocol
            // 
            this.textBox_usprotocol.Location = new System.Drawing.Point(110, 72);
            this.textBox_usprotocol.Name = "textBox_usprotocol";
            this.textBox_usprotocol.Size = new System.Drawing.Size(200, 21);
            this.textBox_usprotocol.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.Text = "状态";
            // 
            // textBox_usstate
            // 
            this.textBox_usstate.Location = new System.Drawing.Point(110, 100);
            this.textBox_usstate.Name = "textBox_usstate";
            this.textBox_usstate.Size = new System.Drawing.Size(200, 21);
            this.textBox_usstate.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 131);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.Text = "双工";
            // 
            // textBox_usduplex
            // 
            this.textBox_usduplex.Location = new System.Drawing.Point(110, 128);
            this.textBox_usduplex.Name = "textBox_usduplex";
            this.textBox_usduplex.Size = new System.Drawing.Size(200, 21);
            this.textBox_usduplex.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 159);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.Text = "波特率";
            // 
            // textBox_usbaud
            // 
            this.textBox_usbaud.Location = new System.Drawing.Point(110, 156);
            this.textBox_usbaud.Name = "textBox_usbaud";
            this.textBox_usbaud.Size = new System.Drawing.Size(200, 21);
            this.textBox_usbaud.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 187);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.Text = "校验位";
            // 
            // textBox_usparity
            // 
            this.textBox_usparity.Location = new System.Drawing.Point(110, 184);
            this.textBox_usparity.Name = "textBox_usparity";
            this.textBox_usparity.Size = new System.Drawing.Size(200, 21);
            this.textBox_usparity.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.Text = "数据位";
            // 
            // textBox_usdatabits
            // 
            this.textBox_usdatabits.Location = new System.Drawing.Point(110, 212);
            this.textBox_usdatabits.Name = "textBox_usdatabits";
            this.textBox_usdatabits.Size = new System.Drawing.Size(200, 21);
            this.textBox_usdatabits.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 243);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.Text = "停止位";
            // 
            // textBox_usstopbits
            // 
            this.textBox_usstopbits.Location = new System.Drawing.Point(110, 240);
            this.textBox_usstopbits.Name = "textBox_usstopbits";
            this.textBox_usstopbits.Size = new System.Drawing.Size(200, 21);
            this.textBox_usstopbits.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 271);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.Text = "端口类型";
            // 
            // textBox_usporttype
            // 
            this.textBox_usporttype.Location = new System.Drawing.Point(110, 268);
            this.textBox_usporttype.Name = "textBox_usporttype";
            this.textBox_usporttype.Size = new System.Drawing.Size(200, 21);
            this.textBox_usporttype.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 299);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.Text = "超时(ms)";
            // 
            // textBox_ustimeout
            // 
            this.textBox_ustimeout.Location = new System.Drawing.Point(110, 296);
            this.textBox_ustimeout.Name = "textBox_ustimeout";
            this.textBox_ustimeout.Size = new System.Drawing.Size(200, 21);
            this.textBox_ustimeout.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 327);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.Text = "延时(ms)";
            // 
            // textBox_ustimedelay
            // 
            this.textBox_ustimedelay.Location = new System.Drawing.Point(110, 324);
            this.textBox_ustimedelay.Name = "textBox_ustimedelay";
            this.textBox_ustimedelay.Size = new System.Drawing.Size(200, 21);
            this.textBox_ustimedelay.TabIndex = 11;
            // 
            // tabPage_us
            // 
            this.tabPage_us.Controls.Add(this.label8);
            this.tabPage_us.Controls.Add(this.comboBox_us);
            this.tabPage_us.Controls.Add(this.label9);
            this.tabPage_us.Controls.Add(this.textBox_usstation);
            this.tabPage_us.Controls.Add(this.label10);
            this.tabPage_us.Controls.Add(this.textBox_usprotocol);
            this.tabPage_us.Controls.Add(this.label11);
            this.tabPage_us.Controls.Add(this.textBox_usstate);
            this.tabPage_us.Controls.Add(this.label12);
            this.tabPage_us.Controls.Add(this.textBox_usduplex);
            this.tabPage_us.Controls.Add(this.label13);
            this.tabPage_us.Controls.Add(this.textBox_usbaud);
            this.tabPage_us.Controls.Add(this.label14);
            this.tabPage_us.Controls.Add(this.textBox_usparity);
            this.tabPage_us.Controls.Add(this.label15);
            this.tabPage_us.Controls.Add(this.textBox_usdatabits);
            this.tabPage_us.Controls.Add(this.label16);
            this.tabPage_us.Controls.Add(this.textBox_usstopbits);
            this.tabPage_us.Controls.Add(this.label17);
            this.tabPage_us.Controls.Add(this.textBox_usporttype);
            this.tabPage_us.Controls.Add(this.label18);
            this.tabPage_us.Controls.Add(this.textBox_ustimeout);
            this.tabPage_us.Controls.Add(this.label19);
            this.tabPage_us.Controls.Add(this.textBox_ustimedelay);
            this.tabPage_us.Location = new System.Drawing.Point(4, 22);
            this.tabPage_us.Name = "tabPage_us";
            this.tabPage_us.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_us.Size = new System.Drawing.Size(348, 384);
            this.tabPage_us.Text = "串口";
            this.tabPage_us.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.Text = "Zigbee";
            // 
            // comboBox_zb
            // 
            this.comboBox_zb.Location = new System.Drawing.Point(110, 16);
            this.comboBox_zb.Name = "comboBox_zb";
            this.comboBox_zb.Size = new System.Drawing.Size(200, 21);
            this.comboBox_zb.TabIndex = 0;
            this.comboBox_zb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.Text = "信道";
            // 
            // textBox_zbch
            // 
            this.textBox_zbch.Location = new System.Drawing.Point(110, 44);
            this.textBox_zbch.Name = "textBox_zbch";
            this.textBox_zbch.Size = new System.Drawing.Size(200, 21);
            this.textBox_zbch.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.Text = "功率";
            // 
            // textBox_zbpl
            // 
            this.textBox_zbpl.Location = new System.Drawing.Point(110, 72);
            this.textBox_zbpl.Name = "textBox_zbpl";
            this.textBox_zbpl.Size = new System.Drawing.Size(200, 21);
            this.textBox_zbpl.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 103);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.Text = "PAN ID";
            // 
            // textBox_zbid
            // 
            this.textBox_zbid.Location = new System.Drawing.Point(110, 100);
            this.textBox_zbid.Name = "textBox_zbid";
            this.textBox_zbid.Size = new System.Drawing.Size(200, 21);
            this.textBox_zbid.TabIndex = 3;
            // 
            // button_calc
            // 
            this.button_calc.Location = new System.Drawing.Point(20, 128);
            this.button_calc.Name = "button_calc";
            this.button_calc.Size = new System.Drawing.Size(81, 21);
            this.button_calc.TabIndex = 4;
            this.button_calc.Text = "计算";
            this.button_calc.Click += new System.EventHandler(this.button_calc_Click);
            // 
            // checkBox_keyen
            // 
            this.checkBox_keyen.Location = new System.Drawing.Point(20, 156);
            this.checkBox_keyen.Name = "checkBox_keyen";
            this.checkBox_keyen.Size = new System.Drawing.Size(200, 21);
            this.checkBox_keyen.TabIndex = 5;
            this.checkBox_keyen.Text = "加密";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 187);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.Text = "密钥";
            // 
            // textBox_key
            // 
            this.textBox_key.Location = new System.Drawing.Point(110, 184);
            this.textBox_key.Name = "textBox_key";
            this.textBox_key.Size = new System.Drawing.Size(200, 21);
            this.textBox_key.TabIndex = 6;
            // 
            // tabPage_zb
            // 
            this.tabPage_zb.Controls.Add(this.label20);
            this.tabPage_zb.Controls.Add(this.comboBox_zb);
            this.tabPage_zb.Controls.Add(this.label21);
            this.tabPage_zb.Controls.Add(this.textBox_zbch);
            this.tabPage_zb.Controls.Add(this.label22);
            this.tabPage_zb.Controls.Add(this.textBox_zbpl);
            this.tabPage_zb.Controls.Add(this.label23);
            this.tabPage_zb.Controls.Add(this.textBox_zbid);
            this.tabPage_zb.Controls.Add(this.button_calc);
            this.tabPage_zb.Controls.Add(this.checkBox_keyen);
            this.tabPage_zb.Controls.Add(this.label24);
            this.tabPage_zb.Controls.Add(this.textBox_key);
            this.tabPage_zb.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zb.Name = "tabPage_zb";
            this.tabPage_zb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zb.Size = new System.Drawing.Size(348, 384);
            this.tabPage_zb.Text = "Zigbee";
            this.tabPage_zb.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.Text = "LoRa";
            // 
            // comboBox_lora
            // 
            this.comboBox_lora.Location = new System.Drawing.Point(110, 16);
            this.comboBox_lora.Name = "comboBox_lora";
            this.comboBox_lora.Size = new System.Drawing.Size(200, 21);
            this.comboBox_lora.TabIndex = 0;
            this.comboBox_lora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.Text = "PID";
            // 
            // textBox_lorapid
            // 
            this.textBox_lorapid.Location = new System.Drawing.Point(110, 44);
            this.textBox_lorapid.Name = "textBox_lorapid";
            this.textBox_lorapid.Size = new System.Drawing.Size(200, 21);
            this.textBox_lorapid.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.Text = "频率";
            // 
            // textBox_loralfr
            // 
            this.textBox_loralfr.Location = new System.Drawing.Point(110, 72);
            this.textBox_loralfr.Name = "textBox_loralfr";
            this.textBox_loralfr.Size = new System.Drawing.Size(200, 21);
            this.textBox_loralfr.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.Text = "速率";
            // 
            // textBox_loralrs
            // 
            this.textBox_loralrs.Location = new System.Drawing.Point(110, 100);
            this.textBox_loralrs.Name = "textBox_loralrs";
            this.textBox_loralrs.Size = new System.Drawing.Size(200, 21);
            this.textBox_loralrs.TabIndex = 3;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 131);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.Text = "功率";
            // 
            // textBox_loratpr
            // 
            this.textBox_loratpr.Location = new System.Drawing.Point(110, 128);
            this.textBox_loratpr.Name = "textBox_loratpr";
            this.textBox_loratpr.Size = new System.Drawing.Size(200, 21);
            this.textBox_loratpr.TabIndex = 4;
            // 
            // checkBox_lorarssi
            // 
            this.checkBox_lorarssi.Location = new System.Drawing.Point(20, 156);
            this.checkBox_lorarssi.Name = "checkBox_lorarssi";
            this.checkBox_lorarssi.Size = new System.Drawing.Size(200, 21);
            this.checkBox_lorarssi.TabIndex = 5;
            this.checkBox_lorarssi.Text = "RSSI";
            // 
            // tabPage_lora
            // 
            this.tabPage_lora.Controls.Add(this.label25);
            this.tabPage_lora.Controls.Add(this.comboBox_lora);
            this.tabPage_lora.Controls.Add(this.label26);
            this.tabPage_lora.Controls.Add(this.textBox_lorapid);
            this.tabPage_lora.Controls.Add(this.label27);
            this.tabPage_lora.Controls.Add(this.textBox_loralfr);
            this.tabPage_lora.Controls.Add(this.label28);
            this.tabPage_lora.Controls.Add(this.textBox_loralrs);
            this.tabPage_lora.Controls.Add(this.label29);
            this.tabPage_lora.Controls.Add(this.textBox_loratpr);
            this.tabPage_lora.Controls.Add(this.checkBox_lorarssi);
            this.tabPage_lora.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lora.Name = "tabPage_lora";
            this.tabPage_lora.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lora.Size = new System.Drawing.Size(348, 384);
            this.tabPage_lora.Text = "LoRa";
            this.tabPage_lora.UseVisualStyleBackColor = true;
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(80, 432);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(81, 30);
            this.button_read.Text = "读取";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(220, 432);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(81, 30);
            this.button_write.Text = "写入";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // RTUPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 480);
            this.Controls.Add(this.button_read);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RTUPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RTU设置";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_base;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_wellnum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_time;
        private System.Windows.Forms.TabPage tabPage_net;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.Label label5;
        private IPControl.IpBox ipBox_ip;
        private System.Windows.Forms.Label label6;
        private IPControl.IpBox ipBox_mask;
        private System.Windows.Forms.Label label7;
        private IPControl.IpBox ipBox_gateway;
        private System.Windows.Forms.TabPage tabPage_us;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_us;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_usstation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_usprotocol;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_usstate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_usduplex;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_usbaud;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_usparity;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_usdatabits;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_usstopbits;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_usporttype;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_ustimeout;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_ustimedelay;
        private System.Windows.Forms.TabPage tabPage_zb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_zb;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_zbch;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_zbpl;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_zbid;
        private System.Windows.Forms.Button button_calc;
        private System.Windows.Forms.CheckBox checkBox_keyen;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_key;
        private System.Windows.Forms.TabPage tabPage_lora;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox_lora;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_lorapid;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_loralfr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_loralrs;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_loratpr;
        private System.Windows.Forms.CheckBox checkBox_lorarssi;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.Button button_write;
        RTUParaInterface rtu = new RTUParaInterface();
    }
}
