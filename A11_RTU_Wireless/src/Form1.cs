/*
 * Main window of an RTU debug tool: it loads saved link strings from init.ini, opens an RTU link
 * through the Connect dialog, reads the device description, and then enables the parameter menus
 * and the data tabs. A one-second timer counts ticks in scant and refreshes whichever tab is
 * selected every textBox_scan seconds. The space-separated device configuration string held in
 * deviceInfo sizes the monitor context menu and the IO grids. A network link also opens a UDP
 * monitor channel that timer_mt polls. Plugin menus are built once at construction. Clicking a
 * plugin launches an external program with link arguments and waits for it to exit. Every modal
 * dialog that shares comm runs with the refresh timer stopped.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using SelveTor;

namespace A11_RTU_Wireless
{
    public partial class Form1 : Form
    {
        //***set connect***
        private Comm comm = null;
        /// <summary>
        /// Second link, over UDP, used only for monitor polling. mt_connect creates it and
        /// mt_disconnect closes it. The main RTU traffic goes through comm.
        /// </summary>
        private Comm mt_comm = null;
        /// <summary>
        /// Lookup tables of vendor codes and meter types. md_nml_read and nmldata_tooltip use them
        /// to turn raw codes into names, and YBPara receives them.
        /// </summary>
        private Wireless_Meter wm = new Wireless_Meter();
        /// <summary>
        /// Group number sent with status reads, block reads and well commands. textBox_grop_Leave
        /// sets it and keeps it at 1 or more.
        /// </summary>
        private byte grop = 1;
        /// <summary>
        /// Tick counter driving the refresh period; timer_Tick refreshes when scant % period == 0.
        /// A tab change resets it to 0, so the first tick after the change refreshes again.
        /// </summary>
        private int scant = 0;
        /// <summary>
        /// Process id as text. It is used as this process's shell app user model ID and is passed
        /// to every argument-taking plugin launch as MainID=.
        /// </summary>
        private String MainId = Process.GetCurrentProcess().Id.ToString();
        /// <summary>
        /// RTU link description, taken from the OwnCom= line or from comm.GetConnectType(). Plugin
        /// launch code tests it for "IP" or "COM" and cuts off its first 7 or 4 characters
        /// respectively.
        /// </summary>
        private String rtuCom = String.Empty;
        /// <summary>
        /// DeviceCfg text read from the RTU: space-separated tokens such as "DI:4" or "ZIGBEE:2".
        /// get_rtu_info rebuilds the monitor menu and the IO grids only when this text changes.
        /// </summary>
        private String deviceInfo = String.Empty;
        /// <summary>
        /// Together with deviceType, decides whether the start/stop settings menu is shown.
        /// </summary>
        private String useArea = String.Empty;
        private String deviceType = String.Empty;
        /// <summary>
        /// Value after Zigbee= in init.ini. It is passed to RTUPara and appended as Zigbee= to
        /// plugins that declare a zigbee field.
        /// </summary>
        private String zigbeeAuto = String.Empty;
        /// <summary>
        /// Monitor filter: keys are "DEBUG", "COMn", "ZIGBEEn" and "LORAn"; true means packets
        /// containing that key are shown. Keys must equal the menu item Text, because
        /// toolStripMenuItem_mt_Click uses Text as the key.
        /// </summary>
        private Dictionary<String, bool> monitorDictionary = new Dictionary<String, bool>();
        /// <summary>
        /// Offset in richTextBox where the next appended block begins, so viewSerial can select
        /// just the new text. It resets to 0 when the log is cleared.
        /// </summary>
        private int textStart = 0;
        /// <summary>
        /// Whole plugin link string, "link station", split on its first space. It comes from the
        /// PluginCom= line or from the Plugins_Connect dialog.
        /// </summary>
        private String pluginPara = String.Empty;
        /// <summary>
        /// First part of pluginPara. It is empty until the plugin link dialog is confirmed, even
        /// when init.ini held a PluginCom line.
        /// </summary>
        private String pluginCom = String.Empty;
        /// <summary>
        /// Second part of pluginPara. It is appended to plugin arguments when the plugin declares a
        /// station.
        /// </summary>
        private String pluginStation = String.Empty;
        /// <summary>
        /// True only while an RTU link opened by the dialog passed the info read.
        /// downloadPluginEnable uses it for plugins that share the RTU port.
        /// </summary>
        private bool rtuComFlag = false;
        /// <summary>
        /// Set to true only when the plugin link dialog is confirmed. It gates plugins that need
        /// the separate plugin link.
        /// </summary>
        private bool pluginComFlag = false;

        //***set plugin***
        private ToolStripMenuItem meterMenuItem = new ToolStripMenuItem();
        /// <summary>
        /// Top-level "固件下载" menu filled by plugin_download_init. It is added to the menu strip only
        /// when it has entries.
        /// </summary>
        private ToolStripMenuItem downloadMenuItem = new ToolStripMenuItem();
        /// <summary>
        /// Lets viewSerial re-invoke itself on the UI thread when called from another thread.
        /// </summary>
        delegate void ViewDataCallback(byte[] buf);
        delegate void ViewDataStringCallback(String str);
        /// <summary>
        /// Shell32 call that gives this process an explicit app user model ID. Using the process id
        /// makes the ID differ per running instance.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Shell32")]
        public static extern void SetCurrentProcessExplicitAppUserModelID(String AppID);

        #region *init window form*
        /// <summary>
        /// Builds the controls, sets the shell ID, and builds the plugin menus. It then loads saved
        /// settings, sets the default refresh period of 60 seconds and group 1, and puts a
        /// placeholder curve into all three charts.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            SetCurrentProcessExplicitAppUserModelID(MainId);

            plugins_init();

            GetInit();
            toolStripStatusLabel.Text = "未连接";
            textBox_scan.Text = "60";
            textBox_grop.Text = "1";
            // Field set directly because textBox_grop_Leave only fires after the user edits the
            // box.
            grop = 1;
            initdraw(chart_gtu);
            initdraw(chart_dltu);
            initdraw(chart_gltu);
        }
        #endregion

        #region *connect comm port*
        /// <summary>
        /// Reads init.ini line by line. A key is found by Contains and its value is cut by the
        /// key's length plus '=': "OwnCom=" is 7 characters, so "OwnCom=COM3" gives "COM3". A
        /// missing file, or a line too short for its Substring, throws into the catch. That return
        /// leaves the remaining lines unread and those fields at their defaults.
        /// </summary>
        private void GetInit()
        {
            try
            {
                String[] lines = System.IO.File.ReadAllLines(Application.StartupPath + "\\init.ini");
                foreach (String line in lines)
                {
                    if (line.Contains("OwnCom"))
                    {
                        rtuCom = line.Substring(7);
                    }
                    else if(line.Contains("PluginCom"))
                    {
                        pluginPara = line.Substring(10);
                    }
                    else if(line.Contains("Zigbee"))
                    {
                        zigbeeAuto = line.Substring(7);
                    }
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Rewrites only lines already present in init.ini; a key missing from the file is not
        /// added. OwnCom is written when rtuCom is set. PluginCom is written from the full
        /// pluginPara, but only once pluginCom is set. The file is rewritten only if at least one
        /// line changed, and any IO error is swallowed.
        /// </summary>
        private void SetInit()
        {
            try
            {
                String[] lines = System.IO.File.ReadAllLines(Application.StartupPath + "\\init.ini");
                int flag = 0;
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].Contains("OwnCom") && rtuCom != String.Empty)
                    {
                        lines[i] = "OwnCom=" + rtuCom;
                        flag++;
                    }
                    else if (lines[i].Contains("PluginCom") && pluginCom != String.Empty)
                    {
                        lines[i] = "PluginCom=" + pluginPara;
                        flag++;
                    }
                }
                if (flag > 0)
                {
                    System.IO.File.WriteAllLines(Application.StartupPath + "\\init.ini", lines);
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Attached directly to the connect menu only when no plugins were found. Otherwise it is
        /// reached through toolStripMenuItem_rtuconnect_Click. The Connect dialog receives the
        /// current link and description so it can offer them again.
        /// </summary>
        private void toolStripMenuItem_connect_Click(object sender, EventArgs e)
        {
            Connect c = new Connect(comm,rtuCom);
            if(c.ShowDialog() == DialogResult.OK)
            {
                // getConnect can return null, for example when the dialog produced no usable link.
                // That case falls into the else branch below.
                comm = c.getConnect();
                if (comm != null)
                {
                    rtuCom = comm.GetConnectType();
                    rtuComFlag = true;
                    // The description is saved before the info read, so it is kept even if the
                    // read then fails.
                    SetInit();
                    toolStripStatusLabel.Text = comm.GetConnectType();
                    // On a failed read this closes comm and sets it to null. That is why the next
                    // test checks comm again instead of reusing the first test.
                    get_rtu_info();
                }
                if (comm != null)
                {
                    // A network connection also opens a UDP monitor channel to the same host,
                    // in place of any earlier one.
                    // Everything after the first ':' of the description is taken as that address.
                    mt_disconnect();
                    if (comm.GetConnectType().Contains("IP:"))
                    {
                        int point = comm.GetConnectType().IndexOf(":") + 1;
                        String ip = comm.GetConnectType().Substring(point);
                        // The monitor channel always uses UDP port 1504 on that host.
                        mt_connect(ip);
                    }
                }
                else
                {
                    // A failed info read has already shown 连接失败！; only a link the dialog closed shows 未连接.
                    if (c.getConnect() == null) toolStripStatusLabel.Text = "未连接";
                    // Disables everything that needs a live RTU link and stops the monitor
                    // channel.
                    rtuComFlag = false;
                    timer.Enabled = false;
                    toolStripMenuItem_para.Enabled = false;
                    tabControl_info.Enabled = false;
                    mt_disconnect();
                }
                // Runs in both outcomes, so plugins that share the RTU port follow the new
                // rtuComFlag.
                downloadPluginEnable();
            }
        }
        #endregion

        #region *set rtu para*
        /// <summary>
        /// A WinForms timer keeps ticking inside ShowDialog's modal loop. Stopping it keeps
        /// periodic reads off comm while the dialog uses the same link.
        /// </summary>
        private void toolStripMenuItem_rtupara_Click(object sender, EventArgs e)
        {
            timer.Stop();
            RTUPara rtupara = new RTUPara(comm, deviceInfo, zigbeeAuto);
            rtupara.ShowDialog();
            timer.Start();
        }
        /// <summary>
        /// Same stop/start pattern; the dialog also gets the meter lookup tables.
        /// </summary>
        private void toolStripMenuItem_wireless_Click(object sender, EventArgs e)
        {
            timer.Stop();
            YBPara ybpara = new YBPara(comm, wm);
            ybpara.ShowDialog();
            timer.Start();
        }
        #endregion

        #region *read modem*
        /// <summary>
        /// Stops the timer and reads the newly selected tab at once. The timer restarts only for
        /// the meter, well and IO tabs. Selecting the monitor tab leaves the refresh timer stopped
        /// until another tab is chosen.
        /// </summary>
        private void tabControl_info_SelectedIndexChanged(object sender, EventArgs e)
        {
            timer.Stop();
            scant = 0;
            if (tabControl_info.SelectedTab == tabPage_yb)
            {
                md_nml_read();
                timer.Start();
            }
            else if (tabControl_info.SelectedTab == tabPage_block)
            {
                rpc_state_read();
                timer.Start();
            }
            else if (tabControl_info.SelectedTab == tabPage_io)
            {
                get_rtu_io();
                timer.Start();
            }
        }
        /// <summary>
        /// Rebuilds the meter grid. It reads entries with an index starting at 0 and stops at the
        /// first read that does not return 1, so an RTU with no meters leaves the grid empty. The
        /// index is passed by reference. Its value after the call is stored in the row's Tag and
        /// then incremented for the next read.
        /// </summary>
        private void md_nml_read()
        {
            dataGridView_YB.Rows.Clear();
            byte i = 0;
            while (true)
            {
                YBNmlInterface ybnml = new YBNmlInterface();
                if (ybnml.read_ybnml(comm, grop, ref i) == 1)
                {
                    int j = 0;
                    for (j = 0; j < dataGridView_YB.RowCount; j++)
                    {
                        // Type is matched through the tooltip, because the cell Value holds the
                        // display name or "未知". An entry with the same type, group and serial as
                        // an earlier row of this pass overwrites that row instead of adding a new
                        // one.
                        if (dataGridView_YB.Rows[j].Cells[3].ToolTipText == ybnml.YBType.ToString()
                            && dataGridView_YB.Rows[j].Cells[4].Value.ToString() == ybnml.YBGrop.ToString()
                            && dataGridView_YB.Rows[j].Cells[5].Value.ToString() == ybnml.YBSnum.ToString())
                        {
                            break;
                        }
                    }
                    // No match: j now equals the old RowCount, which is the index of the row just
                    // added.
                    if (j >= dataGridView_YB.RowCount)
                    {
                        dataGridView_YB.Rows.Add();
                    }
                    // Column 0 shows the 1-based row number. Its Tag keeps the meter index that
                    // dataGridView_YB_CellContentClick passes to read_ybinfo.
                    dataGridView_YB.Rows[j].Cells[0].Value = j + 1;
                    dataGridView_YB.Rows[j].Cells[0].Tag = i;
                    // Address 0 marks an offline meter. The click handler refuses rows whose
                    // address cell reads "离线".
                    if (ybnml.YBAdr == 0)
                    {
                        dataGridView_YB.Rows[j].Cells[1].Value = "离线";
                    }
                    else
                    {
                        // Four hex digits, for example 4779 shows as "12AB".
                        dataGridView_YB.Rows[j].Cells[1].Value = ybnml.YBAdr.ToString("X4");
                    }
                    // The raw vendor code stays in the tooltip. The first matching WMFact entry
                    // supplies the name, and "未知" remains when none matches.
                    dataGridView_YB.Rows[j].Cells[2].ToolTipText = ybnml.YBCode.ToString();
                    dataGridView_YB.Rows[j].Cells[2].Value = "未知";
                    for (int l = 0; l < wm.WMFact.Count; l++)
                    {
                        if (wm.WMFact[l].Type == ybnml.YBCode)
                        {
                            dataGridView_YB.Rows[j].Cells[2].Value = wm.WMFact[l].Fact;
                            break;
                        }
                    }
                    dataGridView_YB.Rows[j].Cells[3].ToolTipText = ybnml.YBType.ToString();
                    dataGridView_YB.Rows[j].Cells[3].Value = "未知";
                    for (int l = 0; l < wm.WirelessMeter.Count; l++)
                    {
                        if (wm.WirelessMeter[l].Type == ybnml.YBType)
                        {
                            dataGridView_YB.Rows[j].Cells[3].Value = wm.WirelessMeter[l].Name;
                            break;
                        }
                    }
                    dataGridView_YB.Rows[j].Cells[4].Value = ybnml.YBGrop;
                    dataGridView_YB.Rows[j].Cells[5].Value = ybnml.YBSnum;
                    dataGridView_YB.Rows[j].Cells[6].Value = ybnml.YBSleep;
                    dataGridView_YB.Rows[j].Cells[7].Value = ybnml.YBRxdn;
                    dataGridView_YB.Rows[j].Cells[8].Value = ybnml.YBRtxab;
                    // Voltage arrives in tenths, for example 36 shows as "3.6".
                    dataGridView_YB.Rows[j].Cells[9].Value = (ybnml.YBBtw * 0.1).ToString("F1");
                    // State word shown as four hex digits, for example 5 shows as "0005".
                    dataGridView_YB.Rows[j].Cells[10].Value = ybnml.YBState.ToString("X4");
                    dataGridView_YB.Rows[j].Cells[11].Value = "数据";
                    // Normal data text is built now and kept in the tooltip. Clicking the "数据"
                    // button shows this stored text without a new read.
                    dataGridView_YB.Rows[j].Cells[11].ToolTipText = nmldata_tooltip(ybnml);
                    dataGridView_YB.Rows[j].Cells[12].Value = "参数";
                    i++;
                    continue;
                }
                else
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Fills the well information boxes from one status read for the current group. On a failed
        /// read every box keeps its previous text.
        /// </summary>
        private void rpc_state_read()
        {
            RTUStatusInterface rtustatus = new RTUStatusInterface();
            if (rtustatus.read_rtustatus(comm, grop) == 1)
            {
                textBox_runstate.Text = rtustatus.RPCST.ToString();
                textBox_runcmd.Text = rtustatus.RPCCmd.ToString();
                textBox_cjcmd.Text = rtustatus.BlockCJCmd.ToString();
                textBox_cjst.Text = rtustatus.BlockCJST.ToString();
                textBox_cjtime.Text = rtustatus.BlockCJTime.ToString();
                textBox_gtnum.Text = rtustatus.GtuNum.ToString();
                textBox_atunum.Text = rtustatus.AtuNum.ToString();
                textBox_gtucjtime.Text = rtustatus.GtuTime;
                // Run times arrive in hundredths of an hour, for example 1234 shows as "12.34h".
                textBox_dayruntime.Text = (rtustatus.TodayRunTime / 100.0f) + "h";
                textBox_yesterdayruntime.Text = (rtustatus.YesterdayRunTime / 100.0f) + "h";
                textBox_currentruntime.Text = (rtustatus.CurrentRunTime / 100.0f) + "h";
                textBox_totalruntime.Text = (rtustatus.TotalRunTime / 100.0f) + "h";
                textBox_jcstate.Text = rtustatus.JCState.ToString();
            }
        }
        /// <summary>
        /// Ticks once a second, per the designer interval. Non-numeric period text falls back to
        /// 60, and anything below 5 becomes 5 and is written back. With period 60 the selected tab
        /// refreshes at scant 0, 60, 120 and so on. If the period changes mid-run, the phase
        /// follows the new modulus: at scant 61 with a new period of 5, the next refresh is at 65.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            int time;
            try
            {
                time = Convert.ToInt32(textBox_scan.Text);
            }
            catch
            {
                time = 60;
            }
            if (time < 5)
            {
                time = 5;
                textBox_scan.Text = "5";
            }
            if (scant % time == 0)
            {
                if (tabControl_info.SelectedTab == tabPage_yb)
                {
                    md_nml_read();
                }
                else if (tabControl_info.SelectedTab == tabPage_block)
                {
                    rpc_state_read();
                }
                else if (tabControl_info.SelectedTab == tabPage_io)
                {
                    get_rtu_io();
                }
            }
            scant++;
        }

        #endregion

        #region *init data unit and para window*
        /// <summary>
        /// Builds one "name:value unit" line per normal data definition of the meter's type,
        /// pairing definition j with YBData[j] to four decimals, for example 1.23456 shows as
        /// "1.2346". It returns an empty string for an unknown type. YBData must have at least as
        /// many entries as the type's Normaldata list.
        /// </summary>
        private String nmldata_tooltip(YBNmlInterface ybnml)
        {
            String str = "";
            for (int i = 0; i < wm.WirelessMeter.Count; i++)
            {
                if (wm.WirelessMeter[i].Type == ybnml.YBType)
                {
                    for (int j = 0; j < wm.WirelessMeter[i].Normaldata.Count; j++)
                    {
                        str += wm.WirelessMeter[i].Normaldata[j].Data + ":" 
                            + ybnml.YBData[j].ToString("F4") + wm.WirelessMeter[i].Normaldata[j].Unit + "\r\n";

                    }
                    break;
                }
            }
            return str;
        }
        /// <summary>
        /// Ignores header clicks (row -1) and offline rows. Column 11 shows the stored normal data
        /// text. Column 12 reads the meter's information using the index kept in column 0's Tag,
        /// with the timer stopped during the read and the dialog.
        /// </summary>
        private void dataGridView_YB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && dataGridView_YB.Rows[e.RowIndex].Cells[1].Value.ToString() != "离线")
            {
                if (e.ColumnIndex == 11)
                {
                    String str = dataGridView_YB.Rows[e.RowIndex].Cells[11].ToolTipText;
                    ExtendPara expara = new ExtendPara("常规数据", str, true);
                    expara.ShowDialog();
                }
                else if (e.ColumnIndex == 12)
                {
                    timer.Stop();
                    YBInfoInterface ybinfo = new YBInfoInterface();
                    if (ybinfo.read_ybinfo(comm, Convert.ToByte(dataGridView_YB.Rows[e.RowIndex].Cells[0].Tag)) == 1)
                    {
                        // Title uses the address returned by this read, in four hex digits.
                        String title = ybinfo.YBAdr.ToString("X4") + "的仪表信息";
                        String text = "";
                        // Byte fields are decoded with the system default ANSI code page.
                        text += "型号代码:" + Encoding.Default.GetString(ybinfo.YBModelNum) + "\r\n";
                        text += "产品序列号:" + Encoding.Default.GetString(ybinfo.YBSerialNum) + "\r\n";
                        // Versions and range values arrive in hundredths, for example 123 shows as
                        // "1.23".
                        text += "固件版本:" + (ybinfo.YBHDVer * 0.01).ToString("F2") + "\r\n";
                        text += "软件版本:" + (ybinfo.YBSFVer * 0.01).ToString("F2") + "\r\n";
                        text += "量程上限:" + (ybinfo.YBFSUP * 0.01).ToString("F2") + "\r\n";
                        text += "量程下限:" + (ybinfo.YBFSDN * 0.01).ToString("F2") + "\r\n";
                        text += "测量精度:" + (ybinfo.YBFR * 0.01).ToString("F2") + "\r\n";
                        text += "防护等级:" + Encoding.Default.GetString(ybinfo.YBIP) + "\r\n";
                        text += "防爆等级:" + Encoding.Default.GetString(ybinfo.YBEX) + "\r\n";
                        text += "仪表说明:" + Encoding.Default.GetString(ybinfo.YBMAN) + "\r\n";
                        // Caches the text on the cell, but the next click reads the meter again.
                        dataGridView_YB.Rows[e.RowIndex].Cells[12].ToolTipText = text;
                        ExtendPara expara = new ExtendPara(title, text, true);
                        expara.ShowDialog();
                    }
                    timer.Start();
                }
            }
        }
        /// <summary>
        /// Reads RTU identity and appends it, after a leading space, to the status text that
        /// already holds the link description. Monitor menu and IO grids are rebuilt only when
        /// DeviceCfg differs from the last one, so reconnecting to the same device keeps the
        /// monitor selections. On failure it shows 连接失败！, disables the UI, and closes and clears
        /// comm for the caller to detect.
        /// </summary>
        private void get_rtu_info()
        {
            String info = " ";
            RTUInfoInterface rtuinfo = new RTUInfoInterface();
            if (rtuinfo.read_rtuinfo(comm) == 1)
            {
                info += "型号代码:" + Encoding.Default.GetString(rtuinfo.ModelNum) + " ";
                info += "出厂编号:" + Encoding.Default.GetString(rtuinfo.SerialNum) + " ";
                info += "固件版本:" + (rtuinfo.HDVer * 0.01).ToString("F2") + " ";
                info += "软件版本:" + (rtuinfo.SFVer * 0.01).ToString("F2") + " ";
                if (!deviceInfo.Equals(Encoding.Default.GetString(rtuinfo.DeviceCfg)))
                {
                    deviceInfo = Encoding.Default.GetString(rtuinfo.DeviceCfg);
                    add_com_mt();
                    viewIO();
                }
                deviceType = Encoding.Default.GetString(rtuinfo.ModelNum);
                useArea = Encoding.Default.GetString(rtuinfo.UseArea);
                // The start/stop settings menu appears only for a model containing "DE2517" whose
                // area contains "QINGHAI".
                if (deviceType.Contains("DE2517") && useArea.Contains("QINGHAI"))
                {
                    ToolStripMenuItem_onoff.Visible = true;
                }
                else
                {
                    ToolStripMenuItem_onoff.Visible = false;
                }
                toolStripStatusLabel.Text += info;
                timer.Enabled = true;
                toolStripMenuItem_para.Enabled = true;
                tabControl_info.Enabled = true;
            }
            else
            {
                info += "连接失败！";
                toolStripStatusLabel.Text += info;
                timer.Enabled = false;
                toolStripMenuItem_para.Enabled = false;
                tabControl_info.Enabled = false;
                comm.CloseComm();
                comm = null;
            }
        }
        /// <summary>
        /// Manual refresh of the well status, independent of the timer.
        /// </summary>
        private void button_rpcstat_Click(object sender, EventArgs e)
        {
            rpc_state_read();
        }
        #endregion

        #region *read block data*
        /// <summary>
        /// Asks for confirmation, then sends the block collection command for the current group
        /// with the timer stopped.
        /// </summary>
        private void button_blockcj_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确认是否采集块数据", "提示",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            timer.Stop();
            RTUCMDInterface rtucmd = new RTUCMDInterface();
            rtucmd.rtu_block_ctl(comm, grop);
            timer.Start();
        }
        /// <summary>
        /// Reads block data for the current group. On success it fills the fields and charts. A
        /// return other than 1 leaves the previous values. Any exception clears every field and
        /// puts the placeholder back in all three charts.
        /// </summary>
        private void button_blockread_Click(object sender, EventArgs e)
        {
            try
            {
                BlockReadInterface blockread = new BlockReadInterface();
                if (blockread.read_block(comm, grop) == 1)
                {
                    textBox_syst.Text = blockread.SYST.ToString();
                    textBox_s0pt.Text = blockread.S0PT.ToString();
                    textBox_num.Text = blockread.BlockNum.ToString();
                    // Stroke length arrives in thousandths, for example 3000 shows as "3.000".
                    textBox_cch.Text = (blockread.SLen / 1000.0).ToString("0.000");
                    // Cycle arrives in hundredths, for example 650 shows as "6.50".
                    textBox_circle.Text = (blockread.SCircle / 100.0).ToString("0.00");
                    // Only the modes 16, 1 and 0 are named. Any other value leaves the previous
                    // mode text in place.
                    if (blockread.BlockMode == 16)
                    {
                        textBox_mode.Text = "模拟数据";
                    }
                    else if (blockread.BlockMode == 1)
                    {
                        textBox_mode.Text = "原始数据";
                    }
                    else if (blockread.BlockMode == 0)
                    {
                        textBox_mode.Text = "正常数据";
                    }
                    textBox_sf.Text = blockread.BlockCalm.ToString();
                    textBox_upnum.Text = blockread.BlockUpNum.ToString();
                    // Loads and balance figures arrive in hundredths, for example 4567 shows as
                    // "45.67".
                    textBox_lmin.Text = (blockread.BlockLmin / 100.0).ToString("0.00");
                    textBox_lmax.Text = (blockread.BlockLmax / 100.0).ToString("0.00");
                    textBox_dlphd.Text = (blockread.BlockDLPhd / 100.0).ToString("0.00");
                    textBox_glphd.Text = (blockread.BlockGLPhd / 100.0).ToString("0.00");
                    // All three charts share the displacement array as X. With zero points the
                    // placeholder is drawn instead, because draw reads element 0.
                    if (blockread.BlockNum > 0)
                    {
                        draw(chart_gtu, blockread.WYData, blockread.ZHData, false);
                        draw(chart_dltu, blockread.WYData, blockread.DLData, false);
                        draw(chart_gltu, blockread.WYData, blockread.GLData, false);
                    }
                    else
                    {
                        initdraw(chart_gtu);
                        initdraw(chart_dltu);
                        initdraw(chart_gltu);
                    }
                }
            }
            catch
            {
                textBox_syst.Text = "";
                textBox_s0pt.Text = "";
                textBox_num.Text = "";
                textBox_cch.Text = "";
                textBox_circle.Text = "";
                textBox_mode.Text = "";
                textBox_sf.Text = "";
                textBox_upnum.Text = "";
                textBox_lmin.Text = "";
                textBox_lmax.Text = "";
                textBox_dlphd.Text = "";
                textBox_glphd.Text = "";
                initdraw(chart_gtu);
                initdraw(chart_dltu);
                initdraw(chart_gltu);
            }
        }

        #endregion

        #region *photo about draw*
        /// <summary>
        /// Replaces all series with one spline holding the single point (200, 2000) and pins both
        /// axis minimums to 0. It keeps the existing chart area. chart_drawClick's point-count test
        /// rejects this placeholder, or throws into its catch on the missing second series.
        /// </summary>
        private void initdraw(Chart chart)
        {
            chart.Series.Clear();
            Series dtu = new Series();
            dtu.ChartType = SeriesChartType.Spline;
            dtu.Points.AddXY(200, 2000);
            chart.ChartAreas[0].AxisX.Minimum = 0;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.Series.Add(dtu);
        }
        /// <summary>
        /// With flag false the chart area is recreated, so axis limits start unset. Tag is read
        /// only when flag is true, because of the short-circuit. With no X values it plots Y by
        /// index and adds a tooltip per point. Otherwise it splits a closed X/Y loop into two
        /// colored series at the largest X. Both arrays must have at least one element, and yPoints
        /// must be at least as long as xPoints.
        /// </summary>
        public void draw(Chart chart, float[] xPoints, float[] yPoints, bool flag)
        {
            if (!flag || chart.Tag.ToString() == "init")
            {
                chart.Series.Clear();
                chart.ChartAreas.Clear();
                chart.ChartAreas.Add("chart");
            }
            if (xPoints == null)
            {
                float miny, maxy;
                miny = maxy = yPoints[0];
                Series dtu = new Series();
                dtu.ChartType = SeriesChartType.Spline;
                foreach (float ypoint in yPoints)
                {
                    dtu.Points.AddY(ypoint);
                    miny = miny > ypoint ? ypoint : miny;
                    maxy = maxy < ypoint ? ypoint : maxy;
                }
                chart.Series.Add(dtu);
                // A fresh area's minimum is NaN, so the comparison is false and miny - 1.5 is
                // used. For Y from 2.4 to 7.9 the axis runs from (int)0.9 = 0 to (int)9.2 = 9.
                chart.ChartAreas[0].AxisY.Minimum = (int)(chart.ChartAreas[0].AxisY.Minimum < miny ? chart.ChartAreas[0].AxisY.Minimum : miny - 1.5);
                chart.ChartAreas[0].AxisY.Maximum = (int)(maxy + 1.3);
                for (int i = 0; i < yPoints.Length; i++)
                {
                    chart.Series[0].Points[i].ToolTip = "点数：" + (i + 1) + " 数值：" + yPoints[i];
                }
            }
            else
            {
                float minx, maxx, miny, maxy;
                float maxxs;
                minx = maxx = xPoints[0];
                miny = maxy = yPoints[0];
                maxxs = xPoints[0];
                Series dtu = new Series();
                dtu.Color = Color.Red;
                dtu.ChartType = SeriesChartType.Spline;
                Series dtus = new Series();
                dtus.Color = Color.Blue;
                dtus.ChartType = SeriesChartType.Spline;

                int j = 0;
                for (int i = 0; i < xPoints.Length; i++)
                {
                    // The >= makes the last occurrence of the largest X win, so j marks the
                    // turning point of the stroke.
                    if (xPoints[i] >= maxxs)
                    {
                        maxxs = xPoints[i];
                        j = i;
                    }
                    minx = minx > xPoints[i] ? xPoints[i] : minx;
                    miny = miny > yPoints[i] ? yPoints[i] : miny;
                    maxx = maxx < xPoints[i] ? xPoints[i] : maxx;
                    maxy = maxy < yPoints[i] ? yPoints[i] : maxy;
                }
                // Red holds points 0..j; blue starts at point j, takes the rest, then returns to
                // point 0 to close the loop. For X = {0, 1, 2, 1.5, 0.5}, j = 2: red gets 0, 1, 2
                // and blue gets 2, 1.5, 0.5, 0.
                dtus.Points.AddXY(xPoints[j], yPoints[j]);
                for (int i = 0; i < xPoints.Length; i++)
                {
                    if(i <= j)
                        dtu.Points.AddXY(xPoints[i], yPoints[i]);
                    else
                        dtus.Points.AddXY(xPoints[i], yPoints[i]);
                }
                dtus.Points.AddXY(xPoints[0], yPoints[0]);
                chart.Series.Add(dtu);
                chart.Series.Add(dtus);
                // Limits are padded and truncated to two decimals through an int. Minimum X 0.05
                // gives (0.05 - 0.2) * 100 = -15, so the axis starts at -0.15. The maximum X comes
                // from the turning point plus 0.6.
                int temp = (int)(((chart.ChartAreas[0].AxisX.Minimum < minx ? chart.ChartAreas[0].AxisX.Minimum : minx) - 0.2) * 100);
                chart.ChartAreas[0].AxisX.Minimum = temp / 100.0;
                temp = (int)(((chart.ChartAreas[0].AxisY.Minimum < miny ? chart.ChartAreas[0].AxisY.Minimum : miny) - 0.3) * 100);
                chart.ChartAreas[0].AxisY.Minimum = temp / 100.0;
                temp = (int)((maxxs + 0.6) * 100);
                chart.ChartAreas[0].AxisX.Maximum = temp / 100.0;
                temp = (int)((maxy + 1.2) * 100);
                chart.ChartAreas[0].AxisY.Maximum = temp / 100.0;
            }

        }
        private void chart_gtu_DoubleClick(object sender, EventArgs e)
        {
            chart_drawClick(chart_gtu, "功图相关曲线", "载荷曲线");
        }
        private void chart_dltu_DoubleClick(object sender, EventArgs e)
        {
            chart_drawClick(chart_dltu, "电流图相关曲线", "电流曲线");
        }
        private void chart_gltu_DoubleClick(object sender, EventArgs e)
        {
            chart_drawClick(chart_gltu, "功率图相关曲线", "功率曲线");
        }
        /// <summary>
        /// Rebuilds one loop from the two series drawn by draw. It takes every red point, and every
        /// blue point except the first and last, which repeat the turning point and point 0. X
        /// values are multiplied by 1000 before opening ChartXY. With red 3 and blue 5 points the
        /// arrays hold 3 + 3 = 6 points. Fewer than 10 red points, or a chart with a single series,
        /// ends without a dialog.
        /// </summary>
        private void chart_drawClick(Chart chart, String name, String sname)
        {
            try
            {
                int maxnum = chart.Series[0].Points.Count;
                int minnum = chart.Series[1].Points.Count - 2;
                if (maxnum < 10)
                {
                    return;
                }
                float[] xp = new float[maxnum + minnum];
                float[] yp = new float[maxnum + minnum];
                for (int i = 0; i < maxnum; i++)
                {
                    xp[i] = (float)chart.Series[0].Points[i].XValue * 1000.0f;
                    yp[i] = (float)chart.Series[0].Points[i].YValues[0];
                }
                for (int i = 0; i < minnum; i++)
                {
                    xp[i + maxnum] = (float)chart.Series[1].Points[i + 1].XValue * 1000.0f;
                    yp[i + maxnum] = (float)chart.Series[1].Points[i + 1].YValues[0];
                }
                ChartXY chartxy = new ChartXY(name, sname, xp, yp);
                chartxy.ShowDialog();
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region *mt_connect*
        /// <summary>
        /// Opens a new UDP Comm to the host on port 1504 and starts the poll timer. The designer
        /// leaves that timer at the WinForms default interval of 100 ms.
        /// </summary>
        private void mt_connect(String ip)
        {
            mt_comm = new Comm(new UdpClient());
            mt_comm.ConnectComm(ip, 1504);
            timer_mt.Start();
        }
        /// <summary>
        /// Does nothing when no monitor link was ever opened.
        /// </summary>
        private void mt_disconnect()
        {
            if (mt_comm != null)
            {
                mt_comm.CloseComm();
                timer_mt.Stop();
            }
        }
        /// <summary>
        /// Marshals to the UI thread through the form's blocking Invoke when needed. It then
        /// appends the decoded bytes and selects just the new block, starting at textStart.
        /// </summary>
        private void viewSerial(byte[] buf)
        {
            if (richTextBox.InvokeRequired)
            {
                ViewDataCallback call = new ViewDataCallback(viewSerial);
                this.Invoke(call, new object[] { buf });
            }
            else
            {
                String str = Encoding.Default.GetString(buf);
                richTextBox.AppendText(str);
                richTextBox.Select(textStart, str.Length);
                textStart = richTextBox.TextLength;
            }
        }
        /// <summary>
        /// String form of the same append-and-select step, used by the monitor poll.
        /// </summary>
        private void viewSerial(String str)
        {
            if (richTextBox.InvokeRequired)
            {
                ViewDataStringCallback call = new ViewDataStringCallback(viewSerial);
                this.Invoke(call, new object[] { str });
            }
            else
            {
                richTextBox.AppendText(str);
                richTextBox.Select(textStart, str.Length);
                textStart = richTextBox.TextLength;
            }
        }
        /// <summary>
        /// Fires inside AppendText, before viewSerial's Select. It moves the caret to the end and
        /// scrolls, so the log follows new text.
        /// </summary>
        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            richTextBox.SelectionStart = richTextBox.Text.Length;
            richTextBox.SelectionLength = 0;
            richTextBox.ScrollToCaret();
        }
        #endregion

        #region *RTU control*
        /// <summary>
        /// Confirms, then sends the start command for the current group with the timer stopped.
        /// </summary>
        private void button_rpcOn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确认是否开机", "提示",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            timer.Stop();
            RTUCMDInterface rtucmd = new RTUCMDInterface();
            rtucmd.rtu_on_ctl(comm, grop);
            timer.Start();
        }

        /// <summary>
        /// Confirms, then sends the stop command for the current group with the timer stopped.
        /// </summary>
        private void button_rpcOff_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确认是否关机", "提示",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            timer.Stop();
            RTUCMDInterface rtucmd = new RTUCMDInterface();
            rtucmd.rtu_off_ctl(comm, grop);
            timer.Start();
        }

        #endregion

        /// <summary>
        /// Parses the group as a byte. Text that is not a number, or above 255 such as "300", gives
        /// 1. "0" gives 1 and the box is rewritten to "1".
        /// </summary>
        private void textBox_grop_Leave(object sender, EventArgs e)
        {
            try
            {
                grop = Convert.ToByte(textBox_grop.Text);
            }
            catch
            {
                grop = 1;
            }
            if (grop < 1)
            {
                grop = 1;
                textBox_grop.Text = "1";
            }
        }

        /// <summary>
        /// Takes the number after "WELL:" in deviceInfo as the well type, for example "WELL:2"
        /// gives 2, and 0 when the token is absent. A non-numeric value makes Convert.ToInt32 throw
        /// out of this handler before the timer restarts.
        /// </summary>
        private void toolStripMenuItem_rpcpara_Click(object sender, EventArgs e)
        {
            timer.Stop();
            String[] infos = deviceInfo.Split(' ');
            int wellType = 0;
            foreach (String info in infos)
            {
                if (info.Contains("WELL:"))
                {
                    wellType = Convert.ToInt32(info.Substring(5));
                    break;
                }
            }
            RPCPara rpcpara = new RPCPara(comm,wellType);
            rpcpara.ShowDialog();
            timer.Start();
        }

        /// <summary>
        /// Gives the acquisition block dialog the link and the device description, with the timer
        /// stopped.
        /// </summary>
        private void ToolStripMenuItem_IOMPara_Click(object sender, EventArgs e)
        {
            timer.Stop();
            IOMPara iompara = new IOMPara(comm,deviceInfo);
            iompara.ShowDialog();
            timer.Start();
        }

        #region *monitoring*
        /// <summary>
        /// Each poll sends the text "monitor" and takes one reply. A non-null reply is shown once
        /// if it contains any enabled key; the break stops a second match from printing it again.
        /// For example, a reply containing "ZIGBEE0" appears while ZIGBEE0 is checked.
        /// </summary>
        private void timer_mt_Tick(object sender, EventArgs e)
        {
            byte[] buf = Encoding.Default.GetBytes("monitor");
            mt_comm.Send(buf, buf.Length);
            mt_comm.Receive(out buf);
            if(buf != null)
            {
                String str = Encoding.Default.GetString(buf);
                foreach(String key in monitorDictionary.Keys)
                {
                    if(monitorDictionary[key] && str.Contains(key))
                    {
                        viewSerial(str);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Sizes the monitor menu from the US:, ZIGBEE: and LORA: counts in deviceInfo, for example
        /// "US:2 ZIGBEE:1" gives COM0, COM1 and ZIGBEE0. Menu and dictionary are cleared first, so
        /// a rebuild does not hit Add's duplicate-key exception. DEBUG and COM entries start off;
        /// ZIGBEE and LORA entries start checked and enabled.
        /// </summary>
        private void add_com_mt()
        {
            String[] infos = deviceInfo.Split(' ');
            int usnum = 0, zigbeenum = 0, loranum = 0;
            foreach (String info in infos)
            {
                if (info.Contains("US:"))
                {
                    // Substring(3) drops "US:". A non-numeric count throws out to get_rtu_info's
                    // caller.
                    usnum = Convert.ToInt32(info.Substring(3));
                }
                else if (info.Contains("ZIGBEE:"))
                {
                    zigbeenum = Convert.ToInt32(info.Substring(7));
                }
                else if (info.Contains("LORA:"))
                {
                    loranum = Convert.ToInt32(info.Substring(5));
                }
            }
            contextMenuStrip_mt.Items.Clear();
            monitorDictionary.Clear();
            contextMenuStrip_mt.Items.AddRange(new ToolStripItem[]{toolStripMenuItem_mtClear,toolStripMenuItem_mtSave,toolStripMenuItem_mtDebug});
            monitorDictionary.Add("DEBUG", false);
            for (int i = 0; i < usnum; i++)
            {
                System.Windows.Forms.ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "toolStripMenuItem_mtCom" + i;
                item.Size = new System.Drawing.Size(152, 22);
                item.Text = "COM" + i;
                item.Click += this.toolStripMenuItem_mt_Click;
                contextMenuStrip_mt.Items.Add(item);
                monitorDictionary.Add("COM" + i, false);
            }
            for (int i = 0; i < zigbeenum; i++)
            {
                System.Windows.Forms.ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "toolStripMenuItem_mtZigbee" + i;
                item.Size = new System.Drawing.Size(152, 22);
                item.Text = "ZIGBEE" + i;
                item.Checked = true;
                item.Click += this.toolStripMenuItem_mt_Click;
                contextMenuStrip_mt.Items.Add(item);
                monitorDictionary.Add("ZIGBEE" + i, true);
            }
            for (int i = 0; i < loranum; i++)
            {
                System.Windows.Forms.ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "toolStripMenuItem_mtLora" + i;
                item.Size = new System.Drawing.Size(152, 22);
                item.Text = "LORA" + i;
                item.Checked = true;
                item.Click += this.toolStripMenuItem_mt_Click;
                contextMenuStrip_mt.Items.Add(item);
                monitorDictionary.Add("LORA" + i, true);
            }
        }
        /// <summary>
        /// Clearing the text must also reset textStart, or the next selection would start past the
        /// end.
        /// </summary>
        private void toolStripMenuItem_mtClear_Click(object sender, EventArgs e)
        {
            richTextBox.Text = String.Empty;
            textStart = 0;
        }
        /// <summary>
        /// Writes the whole log to the chosen file, replacing it, with StreamWriter's default UTF-8
        /// encoding.
        /// </summary>
        private void toolStripMenuItem_mtSave_Click(object sender, EventArgs e)
        {
            if(saveFileDialog_mt.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(saveFileDialog_mt.FileName);
                sw.Write(richTextBox.Text);
                sw.Close();
            }
        }
        /// <summary>
        /// Toggles the check by hand, because the items do not use CheckOnClick. The item's Text is
        /// then used as the dictionary key, and the indexer adds the key if it is missing.
        /// </summary>
        private void toolStripMenuItem_mt_Click(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).Checked = !(sender as ToolStripMenuItem).Checked;
            bool flag = (sender as ToolStripMenuItem).Checked;
            String item = (sender as ToolStripMenuItem).Text;
            monitorDictionary[item] = flag;
        }
        #endregion

        #region *io*
        /// <summary>
        /// Reads the DI/DO/AI/AO counts from deviceInfo and shows the IO settings menu when any
        /// analog channel exists. It then rebuilds the layout with only the present kinds, in the
        /// order DI, DO, AI, AO, so absent kinds take no row. Each grid gets a label column plus
        /// one 70-pixel column per channel, and the grids are filled at the end.
        /// </summary>
        private void viewIO()
        {
            String[] infos = deviceInfo.Split(' ');
            int dinum = 0, donum = 0, ainum = 0, aonum = 0;
            foreach (String info in infos)
            {
                if (info.Contains("DI:"))
                {
                    dinum = Convert.ToInt32(info.Substring(3));
                }
                else if (info.Contains("DO:"))
                {
                    donum = Convert.ToInt32(info.Substring(3));
                }
                else if (info.Contains("AI:"))
                {
                    ainum = Convert.ToInt32(info.Substring(3));
                }
                else if (info.Contains("AO:"))
                {
                    aonum = Convert.ToInt32(info.Substring(3));
                }
            }
            if (ainum != 0 || aonum != 0)
            {
                ToolStripMenuItem_ioPara.Visible = true;
            }
            else
            {
                ToolStripMenuItem_ioPara.Visible = false;
            }
            tableLayoutPanel_io.Controls.Clear();
            tableLayoutPanel_io.RowCount = 0;
            if (dinum > 0)
            {
                tableLayoutPanel_io.RowCount += 1;
                tableLayoutPanel_io.RowStyles.Add(new RowStyle());
                dataGridView_di.Columns.Clear();
                dataGridView_di.Rows.Clear();
                DataGridViewTextBoxColumn cl = new DataGridViewTextBoxColumn();
                cl.HeaderText = "序号";
                dataGridView_di.Columns.Add(cl);
                for (int i = 1; i <= dinum; i++)
                {
                    DataGridViewTextBoxColumn clt = new DataGridViewTextBoxColumn();
                    clt.HeaderText = "DI" + i;
                    clt.Width = 70;
                    dataGridView_di.Columns.Add(clt);
                }
                dataGridView_di.Rows.Add();
                dataGridView_di.Rows[0].Cells[0].Value = "状态";
                tableLayoutPanel_io.Controls.Add(dataGridView_di);
                
            }
            if(donum > 0)
            {
                tableLayoutPanel_io.RowCount += 1;
                tableLayoutPanel_io.RowStyles.Add(new RowStyle());
                dataGridView_do.Columns.Clear();
                dataGridView_do.Rows.Clear();
                DataGridViewTextBoxColumn cl = new DataGridViewTextBoxColumn();
                cl.HeaderText = "序号";
                dataGridView_do.Columns.Add(cl);
                for (int i = 1; i <= donum; i++)
                {
                    DataGridViewTextBoxColumn clt = new DataGridViewTextBoxColumn();
                    clt.HeaderText = "DO" + i;
                    clt.Width = 70;
                    dataGridView_do.Columns.Add(clt);
                }
                dataGridView_do.Rows.Add();
                dataGridView_do.Rows[0].Cells[0].Value = "状态";
                for (int i = 1; i <= donum; i++)
                {
                    // Output cells are read-only, so changes go only through the double-click
                    // dialog that also writes to the RTU.
                    dataGridView_do.Rows[0].Cells[i].ReadOnly = true;
                }
                tableLayoutPanel_io.Controls.Add(dataGridView_do);
            }
            if(ainum > 0)
            {
                tableLayoutPanel_io.RowCount += 1;
                tableLayoutPanel_io.RowStyles.Add(new RowStyle());
                dataGridView_ai.Columns.Clear();
                dataGridView_ai.Rows.Clear();
                DataGridViewTextBoxColumn cl = new DataGridViewTextBoxColumn();
                cl.HeaderText = "序号";
                dataGridView_ai.Columns.Add(cl);
                for (int i = 1; i <= ainum; i++)
                {
                    DataGridViewTextBoxColumn clt = new DataGridViewTextBoxColumn();
                    clt.HeaderText = "AI" + i;
                    clt.Width = 70;
                    dataGridView_ai.Columns.Add(clt);
                }
                dataGridView_ai.Rows.Add();
                // Analog grids hold two rows: the standard value, then the engineering value.
                dataGridView_ai.Rows[0].Cells[0].Value = "标准值";
                dataGridView_ai.Rows.Add();
                dataGridView_ai.Rows[1].Cells[0].Value = "工程值";
                tableLayoutPanel_io.Controls.Add(dataGridView_ai);
            }
            if(aonum > 0)
            {
                tableLayoutPanel_io.RowCount += 1;
                tableLayoutPanel_io.RowStyles.Add(new RowStyle());
                dataGridView_ao.Columns.Clear();
                dataGridView_ao.Rows.Clear();
                DataGridViewTextBoxColumn cl = new DataGridViewTextBoxColumn();
                cl.HeaderText = "序号";
                dataGridView_ao.Columns.Add(cl);
                for (int i = 1; i <= aonum; i++)
                {
                    DataGridViewTextBoxColumn clt = new DataGridViewTextBoxColumn();
                    clt.HeaderText = "AO" + i;
                    clt.Width = 70;
                    dataGridView_ao.Columns.Add(clt);
                }
                dataGridView_ao.Rows.Add();
                dataGridView_ao.Rows[0].Cells[0].Value = "标准值";
                dataGridView_ao.Rows.Add();
                dataGridView_ao.Rows[1].Cells[0].Value = "工程值";
                for (int i = 1; i <= aonum; i++)
                {
                    dataGridView_ao.Rows[0].Cells[i].ReadOnly = true;
                    dataGridView_ao.Rows[1].Cells[i].ReadOnly = true;
                }
                tableLayoutPanel_io.Controls.Add(dataGridView_ao);
            }
            get_rtu_io();
        }
        /// <summary>
        /// Reads each channel whose grid has columns. Column i maps to channel i - 1, so column
        /// "DI3" reads channel 2. Only reads returning 1 update a cell. Before viewIO has built any
        /// columns, the designer grids have none and nothing is read.
        /// </summary>
        private void get_rtu_io()
        {
            RTUIOInterface rtuio = new RTUIOInterface();
            for (int i = 1; i < dataGridView_di.ColumnCount; i++)
            {
                byte di = (byte)(i - 1);
                ushort static_di;
                int ret = rtuio.di_read(comm, di, out static_di);
                if (ret == 1)
                {
                    dataGridView_di.Rows[0].Cells[i].Value = static_di;
                }
            }
            for (int i = 1; i < dataGridView_do.ColumnCount; i++)
            {
                byte DO = (byte)(i - 1);
                ushort static_do;
                int ret = rtuio.do_read(comm, DO, out static_do);
                if (ret == 1)
                {
                    dataGridView_do.Rows[0].Cells[i].Value = static_do;
                }
            }
            for (int i = 1; i < dataGridView_ai.ColumnCount; i++)
            {
                byte AI = (byte)(i - 1);
                ushort static_ai;
                float eg_ai;
                int ret = rtuio.ai_read(comm, AI, out static_ai, out eg_ai);
                if (ret == 1)
                {
                    dataGridView_ai.Rows[0].Cells[i].Value = static_ai;
                    dataGridView_ai.Rows[1].Cells[i].Value = eg_ai;
                }
            }
            for (int i = 1; i < dataGridView_ao.ColumnCount; i++)
            {
                byte AO = (byte)(i - 1);
                ushort static_ao;
                float eg_ao;
                int ret = rtuio.ao_read(comm, AO, out static_ao, out eg_ao);
                if (ret == 1)
                {
                    dataGridView_ao.Rows[0].Cells[i].Value = static_ao;
                    dataGridView_ao.Rows[1].Cells[i].Value = eg_ao;
                }
            }
        }
        /// <summary>
        /// Skips the header row and the label column. The dialog receives the channel count, the
        /// clicked channel and its current value; Convert.ToByte turns an empty cell into 0. The
        /// dialog may pick another channel, so both the cell and the write use SelectChl, and
        /// channel SelectChl - 1 is written. The cell is updated before the write, whatever the
        /// write returns.
        /// </summary>
        private void dataGridView_do_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                timer.Stop();
                int max_chl = dataGridView_do.ColumnCount - 1;
                int select_chl = e.ColumnIndex;
                byte doflag = Convert.ToByte(dataGridView_do.Rows[0].Cells[e.ColumnIndex].Value);
                IOSet ioset = new IOSet(max_chl,select_chl,doflag);
                if(ioset.ShowDialog() == DialogResult.OK)
                {
                    dataGridView_do.Rows[0].Cells[ioset.SelectChl].Value = ioset.SetDo;
                    RTUIOInterface rtuio = new RTUIOInterface();
                    rtuio.do_write(comm, (byte)(ioset.SelectChl - 1), ioset.SetDo);
                }
                timer.Start();
            }
        }
        /// <summary>
        /// Row 0 edits the standard value as a ushort and row 1 the engineering value as a float.
        /// Each uses its own IOSet constructor and the matching ao_write overload. SelectChl 2
        /// writes channel 1, the "AO2" column.
        /// </summary>
        private void dataGridView_ao_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                timer.Stop();
                int max_chl = dataGridView_ao.ColumnCount - 1;
                int select_chl = e.ColumnIndex;
                if (e.RowIndex == 0)
                {
                    ushort aostd = Convert.ToUInt16(dataGridView_ao.Rows[0].Cells[e.ColumnIndex].Value);
                    IOSet ioset = new IOSet(max_chl, select_chl, aostd);
                    if (ioset.ShowDialog() == DialogResult.OK)
                    {
                        dataGridView_ao.Rows[0].Cells[ioset.SelectChl].Value = ioset.SetAostd;
                        RTUIOInterface rtuio = new RTUIOInterface();
                        rtuio.ao_write(comm, (byte)(ioset.SelectChl - 1), ioset.SetAostd);                      
                    }
                }
                else
                {
                    float aofac = Convert.ToSingle(dataGridView_ao.Rows[1].Cells[e.ColumnIndex].Value);
                    IOSet ioset = new IOSet(max_chl, select_chl, aofac);
                    if (ioset.ShowDialog() == DialogResult.OK)
                    {
                        dataGridView_ao.Rows[1].Cells[ioset.SelectChl].Value = ioset.SetAofac;
                        RTUIOInterface rtuio = new RTUIOInterface();
                        rtuio.ao_write(comm, (byte)(ioset.SelectChl - 1), ioset.SetAofac);
                    }
                }
                timer.Start();
            }
        }
        #endregion

        /// <summary>
        /// Gives the IO settings dialog the link and the device description, with the timer
        /// stopped.
        /// </summary>
        private void ToolStripMenuItem_ioPara_Click(object sender, EventArgs e)
        {
            timer.Stop();
            IOPara iopara = new IOPara(comm,deviceInfo);
            iopara.ShowDialog();
            timer.Start();
        }

        /// <summary>
        /// Menu shown only for DE2517 in QINGHAI; it opens that model's start/stop dialog with the
        /// timer stopped.
        /// </summary>
        private void ToolStripMenuItem_onoff_Click(object sender, EventArgs e)
        {
            timer.Stop();
            RPCPara_DE2517QH dpara = new RPCPara_DE2517QH(comm,deviceInfo);
            dpara.ShowDialog();
            timer.Start();
        }

        /// <summary>
        /// Confirms, then sends the clear-daily-statistics command for the current group with the
        /// timer stopped.
        /// </summary>
        private void button_clearRT_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确认是否清除日统计信息", "提示",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            timer.Stop();
            RTUCMDInterface rtucmd = new RTUCMDInterface();
            rtucmd.rtu_clearRT_ctl(comm, grop);
            timer.Start();
        }

        #region *plugins*
        /// <summary>
        /// When a meter menu was added, or any download plugin uses the separate plugin link, the
        /// connect menu becomes a dropdown with separate RTU and plugin link entries. Otherwise its
        /// click opens the RTU dialog directly. Download plugins that share the RTU port are not
        /// counted, so with only those the connect menu stays a plain item. RTU plugins go under
        /// the RTU parameter menu, which is enabled only after a successful info read.
        /// </summary>
        private void plugins_init()
        {
            int meterCount = plugin_meter_init();
            int downloadCount = plugin_download_init();
            if (meterCount > 0 || downloadCount > 0)
            {
                toolStripMenuItem_connect.DropDownItems.AddRange(new ToolStripItem[]{toolStripMenuItem_rtuconnect,toolStripMenuItem_pluginconnect});
            }
            else 
            {
                this.toolStripMenuItem_connect.Click += toolStripMenuItem_connect_Click;
            }
            plugin_rtu_init();
        }
        /// <summary>
        /// A group with one plugin becomes a single launching item. A group with several becomes a
        /// submenu with one entry per plugin, labeled by its type. Plugins with an empty link are
        /// skipped, and a submenu left empty is not added. Each launching item carries its PlugItem
        /// in Tag for pluginStripMenuItem_Click.
        /// </summary>
        private int plugin_rtu_init()
        {
            int count = 0;
            PluginsSet pluginsSet = Plugins_Meter.RTUSet();
            foreach (PluginsItem pluginsItem in pluginsSet)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Text = pluginsItem.name;
                if (pluginsItem.plugin.Count == 1)
                {
                    PlugItem plugItem = pluginsItem.plugin[0];
                    if (plugItem.link != String.Empty)
                    {
                        menuItem.Tag = plugItem;
                        menuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                        toolStripMenuItem_para.DropDownItems.Add(menuItem);
                        count++;
                    }
                }
                else if (pluginsItem.plugin.Count > 1)
                {
                    foreach (PlugItem plugItem in pluginsItem.plugin)
                    {
                        if (plugItem.link != String.Empty)
                        {
                            ToolStripMenuItem subMenuItem = new ToolStripMenuItem();
                            subMenuItem.Text = plugItem.type;
                            subMenuItem.Tag = plugItem;
                            subMenuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                            menuItem.DropDownItems.Add(subMenuItem);
                            count++;
                        }
                    }
                    if (menuItem.DropDownItems.Count > 0)
                    {
                        toolStripMenuItem_para.DropDownItems.Add(menuItem);
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Same grouping as for RTU plugins, but into the meter menu. The menu is added to the
        /// strip, disabled, only when it has entries. The result is 1 or 0, telling plugins_init
        /// whether a meter menu exists.
        /// </summary>
        private int plugin_meter_init()
        {
            int count = 0;
            PluginsSet pluginsSet = Plugins_Meter.MeterSet();
            foreach (PluginsItem pluginsItem in pluginsSet)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Text = pluginsItem.name;
                if (pluginsItem.plugin.Count == 1)
                {
                    PlugItem plugItem = pluginsItem.plugin[0];
                    if (plugItem.link != String.Empty)
                    {
                        menuItem.Tag = plugItem;
                        menuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                        meterMenuItem.DropDownItems.Add(menuItem);
                    }
                }
                else if (pluginsItem.plugin.Count > 1)
                {
                    foreach (PlugItem plugItem in pluginsItem.plugin)
                    {
                        if (plugItem.link != String.Empty)
                        {
                            ToolStripMenuItem subMenuItem = new ToolStripMenuItem();
                            subMenuItem.Text = plugItem.type;
                            subMenuItem.Tag = plugItem;
                            subMenuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                            menuItem.DropDownItems.Add(subMenuItem);
                        }
                    }
                    if (menuItem.DropDownItems.Count > 0)
                    {
                        meterMenuItem.DropDownItems.Add(menuItem);
                    }
                }
            }
            meterMenuItem.Text = "仪表参数";
            meterMenuItem.Enabled = false;
            if (meterMenuItem.DropDownItems.Count > 0)
            {
                this.menuStrip.Items.Add(meterMenuItem);
                count = 1;
            }
            else
            {
                count = 0;
            }
            return count;
        }
        /// <summary>
        /// Same grouping into the download menu. Items whose com does not contain "NONE" start
        /// disabled until a link enables them. The count covers only plugins without "own", those
        /// that need the separate plugin link.
        /// </summary>
        private int plugin_download_init()
        {
            int count = 0;
            PluginsSet downloadset = Plugins_Meter.Download();
            foreach (PluginsItem pluginsItem in downloadset)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Text = pluginsItem.name;
                if (pluginsItem.plugin.Count == 1)
                {
                    PlugItem plugItem = pluginsItem.plugin[0];
                    if (plugItem.link != String.Empty)
                    {
                        menuItem.Tag = plugItem;
                        menuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                        if(!plugItem.com.ToUpper().Contains("NONE"))
                        {
                            menuItem.Enabled = false;
                        }
                        downloadMenuItem.DropDownItems.Add(menuItem);
                        if (!plugItem.own.ToLower().Contains("own"))
                        {
                            count++;
                        }
                    }
                }
                else if (pluginsItem.plugin.Count > 1)
                {
                    foreach (PlugItem plugItem in pluginsItem.plugin)
                    {
                        if (plugItem.link != String.Empty)
                        {
                            ToolStripMenuItem subMenuItem = new ToolStripMenuItem();
                            subMenuItem.Text = plugItem.type;
                            subMenuItem.Tag = plugItem;
                            subMenuItem.Click += new EventHandler(pluginStripMenuItem_Click);
                            if (!plugItem.com.ToUpper().Contains("NONE"))
                            {
                                subMenuItem.Enabled = false;
                            }
                            menuItem.DropDownItems.Add(subMenuItem);
                            if (!plugItem.own.ToLower().Contains("own"))
                            {
                                count++;
                            }
                        }
                    }
                    if (menuItem.DropDownItems.Count > 0)
                    {
                        downloadMenuItem.DropDownItems.Add(menuItem);
                    }
                }
            }
            downloadMenuItem.Text = "固件下载";
            if (downloadMenuItem.DropDownItems.Count > 0)
            {
                this.menuStrip.Items.Add(downloadMenuItem);
            }
            return count;
        }
        /// <summary>
        /// Works out the link argument. Plugins marked "own" reuse the RTU link and need the
        /// matching transport. Other plugins use the plugin link when its transport kind matches. A
        /// plugin that needs no link starts without arguments. Anything else shows 通信设置有误. The UI
        /// thread blocks until the launched program exits, so no refresh ticks run meanwhile.
        /// </summary>
        private void pluginStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // The clicked menu is already closed: let it go (unmapped, mouse released) before the
            // wait below, or under Mono the launched program gets no mouse clicks.
            Application.DoEvents();
            PlugItem plugItem = menuItem.Tag as PlugItem;
            String para = String.Empty;
            String station = String.Empty;
            bool flag = false;
            //是否是本机串口
            if (plugItem.own.ToLower().Contains("own"))
            {
                if (rtuCom.Contains("IP"))
                {
                    if (plugItem.com.Contains("TCP/IP"))
                    {
                        // Builds the argument from rtuCom minus its first seven characters, under
                        // the transport the plugin expects.
                        para = "TCP/IP=" + rtuCom.Substring(7);
                    }
                    else if (plugItem.com.Contains("UDP/IP"))
                    {
                        para = "UDP/IP=" + rtuCom.Substring(7);
                    }
                    else
                    {
                        para = String.Empty;
                    }
                }
                else if (rtuCom.Contains("COM"))
                {
                    if (plugItem.com.Contains("COM"))
                    {
                        para = "COM=" + rtuCom.Substring(4);
                    }
                    else
                    {
                        para = String.Empty;
                    }
                }
                // Serial port sharing is detected here. The RTU link is closed before launch and
                // reopened after exit, so the plugin can open the same port.
                flag = (rtuCom.Contains("COM") && plugItem.com.Contains("COM") && (comm != null));
            }
            else
            {
                // The plugin link is used only when it and the plugin name the same transport
                // kind; station goes with it.
                if (pluginCom.Contains("COM") && plugItem.com.Contains("COM") ||
                    pluginCom.Contains("TCP/IP") && plugItem.com.Contains("TCP/IP") ||
                    pluginCom.Contains("UDP/IP") && plugItem.com.Contains("UDP/IP"))
                {
                    para = pluginCom;
                    station = pluginStation;
                }
                else
                {
                    para = String.Empty;
                    station = String.Empty;
                }
            }
            if (para != String.Empty)
            {
                //运行程序
                String fileName = Path.Combine(Application.StartupPath, "plugins", "calnetix", plugItem.link);
                // Argument order: link, then " TITLE=", the station, " Zigbee=", and " MainID=".
                // With link P, title T and station S this gives "P TITLE=T S MainID=1234".
                String arguments = para;
                if (plugItem.title != String.Empty)
                {
                    arguments += " TITLE=" + plugItem.title;
                }
                if (plugItem.station != String.Empty)
                {
                    arguments += " " + station;
                }
                if (plugItem.zigbee != String.Empty)
                {
                    arguments += " Zigbee=" + zigbeeAuto;
                }
                arguments += " MainID=" + MainId;
                if (flag)
                {
                    // Frees the serial port for the plugin.
                    comm.CloseComm();
                }
                Process p = Process.Start(fileName, arguments);
                if (p != null)
                {
                    p.WaitForExit();
                }
                if (flag)
                {
                    // Runs after the plugin has exited or failed to return a process.
                    comm.ConnectComm();
                }
            }
            else if(plugItem.com.ToUpper().Contains("NONE"))
            {
                // Link-free plugins start without any arguments.
                String fileName = Path.Combine(Application.StartupPath, "plugins", "calnetix", plugItem.link);
                Process p = Process.Start(fileName);
                if (p != null)
                {
                    p.WaitForExit();
                }
            }
            else
            {
                MessageBox.Show("通信设置有误");
            }
        }
        /// <summary>
        /// Same dialog as the plain connect menu, reached from the dropdown entry.
        /// </summary>
        private void toolStripMenuItem_rtuconnect_Click(object sender, EventArgs e)
        {
            toolStripMenuItem_connect_Click(sender, e);
        }
        /// <summary>
        /// The dialog's result must contain a space: the first part becomes pluginCom and the
        /// second the station. A value without a space makes paras[1] throw. Menu enabling runs
        /// even when the dialog is cancelled, so states always follow the current flags.
        /// </summary>
        private void toolStripMenuItem_pluginconnect_Click(object sender, EventArgs e)
        {
            Plugins_Connect plugcon = new Plugins_Connect(pluginPara);
            if (plugcon.ShowDialog() == DialogResult.OK)
            {
                pluginPara = plugcon.PComPara();
                String[] paras = pluginPara.Split(' ');
                pluginCom = paras[0];
                pluginStation = paras[1];
                SetInit();
                meterMenuItem.Enabled = true;
                pluginComFlag = true;
            }
            MeterPluginEnable();
            downloadPluginEnable();            
        }
        /// <summary>
        /// A meter item is enabled when its com contains "NONE", or when the plugin link is set and
        /// pluginCom contains the item's com text. Plugin com "TCP/IP" matches any pluginCom
        /// containing "TCP/IP". For items with a submenu, the parent is switched on when any child
        /// is enabled; this loop never switches a parent off.
        /// </summary>
        private void MeterPluginEnable()
        {
            foreach (ToolStripMenuItem meterItem in meterMenuItem.DropDownItems)
            {
                if (meterItem.DropDownItems.Count > 0)
                {
                    foreach (ToolStripMenuItem meterSubItem in meterItem.DropDownItems)
                    {
                        PlugItem plugItem = meterSubItem.Tag as PlugItem;
                        if (plugItem.com.ToUpper().Contains("NONE"))
                        {
                            meterSubItem.Enabled = true;
                        }                        
                        else
                        {
                            if (pluginComFlag && pluginCom.Contains(plugItem.com))
                            {
                                meterSubItem.Enabled = true;
                            }
                            else
                            {
                                meterSubItem.Enabled = false;
                            }
                        }
                        if (meterSubItem.Enabled)
                        {
                            meterItem.Enabled = true;
                        }
                    }
                }
                else
                {
                    PlugItem plugItem = meterItem.Tag as PlugItem;
                    if (plugItem.com.ToUpper().Contains("NONE"))
                    {
                        meterItem.Enabled = true;
                    }                    
                    else
                    {
                        if (pluginComFlag && pluginCom.Contains(plugItem.com))
                        {
                            meterItem.Enabled = true;
                        }
                        else
                        {
                            meterItem.Enabled = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies three rules per item. "NONE" plugins are always enabled. "own" plugins need a
        /// live RTU link of the same kind, where "IP" on both sides counts as a match. Others need
        /// the plugin link with pluginCom containing the item's com. A parent is switched on when
        /// any child is enabled, and this loop never switches it off.
        /// </summary>
        private void downloadPluginEnable()
        {
            foreach (ToolStripMenuItem downloadItem in downloadMenuItem.DropDownItems)
            {
                if (downloadItem.DropDownItems.Count > 0)
                {
                    foreach (ToolStripMenuItem downloadSubItem in downloadItem.DropDownItems)
                    {
                        PlugItem plugItem = downloadSubItem.Tag as PlugItem;
                        if (plugItem.com.ToUpper().Contains("NONE"))
                        {
                            downloadSubItem.Enabled = true;
                        }
                        else if (plugItem.own.ToLower().Contains("own"))
                        {
                            bool ipMatch = rtuCom.Contains("IP") && plugItem.com.Contains("IP");
                            bool comMatch = rtuCom.Contains("COM") && plugItem.com.Contains("COM");
                            if (rtuComFlag && (ipMatch || comMatch))
                            {
                                downloadSubItem.Enabled = true;
                            }
                            else
                            {
                                downloadSubItem.Enabled = false;
                            }
                        }
                        else
                        {
                            if (pluginComFlag && pluginCom.Contains(plugItem.com))
                            {
                                downloadSubItem.Enabled = true;
                            }
                            else
                            {
                                downloadSubItem.Enabled = false;
                            }
                        }
                        if (downloadSubItem.Enabled)
                        {
                            downloadItem.Enabled = true;
                        }
                    }
                }
                else
                {
                    PlugItem plugItem = downloadItem.Tag as PlugItem;
                    if (plugItem.com.ToUpper().Contains("NONE"))
                    {
                        downloadItem.Enabled = true;
                    }
                    else if (plugItem.own.ToLower().Contains("own"))
                    {
                        bool ipMatch = rtuCom.Contains("IP") && plugItem.com.Contains("IP");
                        bool comMatch = rtuCom.Contains("COM") && plugItem.com.Contains("COM");
                        if(rtuComFlag && (ipMatch || comMatch))
                        {
                            downloadItem.Enabled = true;
                        }
                        else
                        {
                            downloadItem.Enabled = false;
                        }
                    }
                    else
                    {
                        if (pluginComFlag && pluginCom.Contains(plugItem.com))
                        {
                            downloadItem.Enabled = true;
                        }
                        else
                        {
                            downloadItem.Enabled = false;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
