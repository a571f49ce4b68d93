/*
 * Edits an RTU's settings in a dialog that talks through one Comm link handed in by the caller.
 * The constructor reads link counts from a space-separated device string and Zigbee calculation
 * numbers from a comma string. It then fills each link picker or drops that picker's tab. Reading
 * pulls the selected tab's part into rtu, and ShowPart copies it into the controls. Writing copies
 * the controls into rtu, sends them, then shows what rtu holds. The picker's index is the link
 * number passed with the serial, Zigbee and LoRa calls.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// The RTU's own settings, part by part through RTUParaInterface: base (name, well count) with
    /// the clock, network, each serial port, each Zigbee link and each LoRa link. 读取 and 写入 act
    /// on the selected tab; the serial, Zigbee and LoRa tabs hold as many links as deviceInfo's
    /// "US:", "ZIGBEE:" and "LORA:" say, and a tab with none is removed.
    /// </summary>
    public partial class RTUPara : Form
    {
        /// <summary>
        /// Kept from the constructor and passed to every read and write call; the form itself never
        /// opens or closes it.
        /// </summary>
        private Comm com;
        /// <summary>
        /// "range,start,view" as SU306_New reads it; these defaults stand when zigbeeAuto cannot
        /// be parsed.
        /// </summary>
        private int zigbee_range = 11;
        private int zigbee_start = 12;
        private int zigbee_view = 0;

        public RTUPara(Comm comm, string deviceInfo, string zigbeeAuto)
        {
            InitializeComponent();
            com = comm;
            int usnum = 0, zigbeenum = 0, loranum = 0;
            // Each token is tested with Contains, and a later token of the same kind overwrites an
            // earlier count. For example, "US:2 ZIGBEE:1" gives 2 serial links, 1 Zigbee link and
            // 0 LoRa links, so the LoRa tab is removed. A count that is not an integer throws out
            // of the constructor, because this loop has no catch.
            foreach (String info in deviceInfo.Split(' '))
            {
                if (info.Contains("US:"))
                    usnum = Convert.ToInt32(info.Substring(3));
                else if (info.Contains("ZIGBEE:"))
                    zigbeenum = Convert.ToInt32(info.Substring(7));
                else if (info.Contains("LORA:"))
                    loranum = Convert.ToInt32(info.Substring(5));
            }
            AddLinks(tabPage_us, comboBox_us, "COM", usnum);
            AddLinks(tabPage_zb, comboBox_zb, "ZIGBEE", zigbeenum);
            AddLinks(tabPage_lora, comboBox_lora, "LORA", loranum);
            // Any failure here lands in the catch, whether a null string, fewer than three fields
            // or a non-number. The catch resets all three values together, so a partial parse is
            // never kept. For example, "16,11" sets range to 16, fails on the missing third field,
            // and range falls back to 11.
            try
            {
                String[] pStrArray = zigbeeAuto.Split(',');
                zigbee_range = Convert.ToInt32(pStrArray[0]);
                zigbee_start = Convert.ToInt32(pStrArray[1]);
                zigbee_view = Convert.ToInt32(pStrArray[2]);
            }
            catch
            {
                zigbee_range = 11;
                zigbee_start = 12;
                zigbee_view = 0;
            }
        }

        /// <summary>
        /// Items are named as name plus a zero-based number, for example "COM0" and "COM1" for num
        /// 2. So an item's SelectedIndex equals the link number that read and write cast to byte.
        /// Selecting the first item means a kept tab always has a selection. A num of 0 or less
        /// removes the tab so it cannot be chosen.
        /// </summary>
        private void AddLinks(TabPage page, ComboBox box, string name, int num)
        {
            for (int i = 0; i < num; i++)
                box.Items.Add(name + i);
            if (num > 0)
                box.SelectedIndex = 0;
            else
                tabControl.TabPages.Remove(page);
        }

        /// <summary>
        /// Shows the selected tab's part from what rtu holds: after a read, or the echo of a write.
        /// </summary>
        private void ShowPart()
        {
            TabPage page = tabControl.SelectedTab;
            if (page == tabPage_base)
            {
                // TrimEnd drops trailing NUL bytes, so a zero-padded name shows without them. The
                // same Encoding.Default turns the text back into bytes in the write and in 计算.
                textBox_name.Text = Encoding.Default.GetString(rtu.Name).TrimEnd('\0');
                textBox_wellnum.Text = rtu.WellNum.ToString();
                dateTimePicker_time.Value = rtu.RTUTime;
            }
            else if (page == tabPage_net)
            {
                textBox_port.Text = rtu.ModbusPort.ToString();
                // new IPAddress throws if rtu holds a byte array whose length is neither 4 nor 16.
                ipBox_ip.Text = new IPAddress(rtu.IPV4_IP).ToString();
                ipBox_mask.Text = new IPAddress(rtu.IPV4_MASK).ToString();
                ipBox_gateway.Text = new IPAddress(rtu.IPV4_GATEWAY).ToString();
            }
            else if (page == tabPage_us)
            {
                textBox_usstation.Text = rtu.USstation.ToString();
                textBox_usprotocol.Text = rtu.USprotocol.ToString();
                textBox_usstate.Text = rtu.USstate.ToString();
                textBox_usduplex.Text = rtu.USduplex.ToString();
                textBox_usbaud.Text = rtu.USbaud.ToString();
                textBox_usparity.Text = rtu.USparity.ToString();
                textBox_usdatabits.Text = rtu.USdatabits.ToString();
                textBox_usstopbits.Text = rtu.USstopbits.ToString();
                textBox_usporttype.Text = rtu.USporttype.ToString();
                textBox_ustimeout.Text = rtu.UStimeout.ToString();
                textBox_ustimedelay.Text = rtu.UStimedelay.ToString();
            }
            else if (page == tabPage_zb)
            {
                textBox_zbch.Text = rtu.ZBCH.ToString();
                textBox_zbpl.Text = rtu.ZBPL.ToString();
                // The id is shown in uppercase hex without leading zeros, for example 0x0A3F as
                // "A3F", which the write parses back with base 16.
                textBox_zbid.Text = Convert.ToString(rtu.ZBID, 16).ToUpper();
                checkBox_keyen.Checked = rtu.KeyEnable != 0;
                textBox_key.Text = Encoding.Default.GetString(rtu.Key).TrimEnd('\0');
            }
            else if (page == tabPage_lora)
            {
                textBox_lorapid.Text = rtu.LoraPID.ToString();
                textBox_loralfr.Text = rtu.LoraLfr.ToString();
                textBox_loralrs.Text = rtu.LoraLrs.ToString();
                textBox_loratpr.Text = rtu.LoraTpr.ToString();
                checkBox_lorarssi.Checked = rtu.LoraRssiEN != 0;
            }
        }

        private void button_read_Click(object sender, EventArgs e)
        {
            TabPage page = tabControl.SelectedTab;
            int ret = -1;
            if (page == tabPage_base)
            {
                // The clock is read only after the base part succeeds, and both reads must return
                // 1 for the tab to count as read.
                ret = rtu.read_rtubasepara(com);
                if (ret == 1)
                    ret = rtu.read_rtutimepara(com);
            }
            else if (page == tabPage_net)
                ret = rtu.read_rtunetpara(com, 0);
            else if (page == tabPage_us)
                ret = rtu.read_rtuuspara(com, (byte)comboBox_us.SelectedIndex);
            else if (page == tabPage_zb)
                ret = rtu.read_rtuzbpara(com, (byte)comboBox_zb.SelectedIndex);
            else if (page == tabPage_lora)
                ret = rtu.read_rtulorapara(com, (byte)comboBox_lora.SelectedIndex);
            // Only 1 counts as success; any other return leaves the controls as they were and
            // shows the failure box.
            if (ret == 1)
                ShowPart();
            else
                MessageBox.Show("读RTU参数失败！");
        }

        private void button_write_Click(object sender, EventArgs e)
        {
            TabPage page = tabControl.SelectedTab;
            int ret = -1;
            // Every field of the tab is converted into rtu before anything is sent. A bad entry,
            // such as text or a value too big for its type like 300 for a byte, jumps to the catch
            // with nothing sent. Fields already assigned in rtu keep their new values.
            try
            {
                if (page == tabPage_base)
                {
                    rtu.Name = Encoding.Default.GetBytes(textBox_name.Text);
                    rtu.WellNum = Convert.ToUInt16(textBox_wellnum.Text);
                    rtu.RTUTime = dateTimePicker_time.Value;
                    ret = rtu.write_rtubasepara(com);
                    // As when reading, the clock is written only after the base write returns 1.
                    if (ret == 1)
                        ret = rtu.write_rtutimepara(com);
                }
                else if (page == tabPage_net)
                {
                    rtu.ModbusPort = Convert.ToUInt16(textBox_port.Text);
                    rtu.IPV4_IP = IPAddress.Parse(ipBox_ip.Text).GetAddressBytes();
                    rtu.IPV4_MASK = IPAddress.Parse(ipBox_mask.Text).GetAddressBytes();
                    rtu.IPV4_GATEWAY = IPAddress.Parse(ipBox_gateway.Text).GetAddressBytes();
                    ret = rtu.write_rtunetpara(com, 0);
                }
                else if (page == tabPage_us)
                {
                    rtu.USstation = Convert.ToByte(textBox_usstation.Text);
                    rtu.USprotocol = Convert.ToByte(textBox_usprotocol.Text);
                    rtu.USstate = Convert.ToByte(textBox_usstate.Text);
                    rtu.USduplex = Convert.ToByte(textBox_usduplex.Text);
                    rtu.USbaud = Convert.ToUInt32(textBox_usbaud.Text);
                    rtu.USparity = Convert.ToByte(textBox_usparity.Text);
                    rtu.USdatabits = Convert.ToByte(textBox_usdatabits.Text);
                    rtu.USstopbits = Convert.ToByte(textBox_usstopbits.Text);
                    rtu.USporttype = Convert.ToByte(textBox_usporttype.Text);
                    rtu.UStimeout = Convert.ToUInt16(textBox_ustimeout.Text);
                    rtu.UStimedelay = Convert.ToUInt16(textBox_ustimedelay.Text);
                    ret = rtu.write_rtuuspara(com, (byte)comboBox_us.SelectedIndex);
                }
                else if (page == tabPage_zb)
                {
                    rtu.ZBCH = Convert.ToByte(textBox_zbch.Text);
                    rtu.ZBPL = Convert.ToByte(textBox_zbpl.Text);
                    // Parsed as hex to match how ShowPart shows the id, so "A3F" gives 0x0A3F.
                    rtu.ZBID = Convert.ToUInt16(textBox_zbid.Text, 16);
                    rtu.KeyEnable = (byte)(checkBox_keyen.Checked ? 1 : 0);
                    rtu.Key = Encoding.Default.GetBytes(textBox_key.Text);
                    ret = rtu.write_rtuzbpara(com, (byte)comboBox_zb.SelectedIndex);
                }
                else if (page == tabPage_lora)
                {
                    rtu.LoraPID = Convert.ToUInt16(textBox_lorapid.Text);
                    rtu.LoraLfr = Convert.ToUInt16(textBox_loralfr.Text);
                    rtu.LoraLrs = Convert.ToUInt16(textBox_loralrs.Text);
                    rtu.LoraTpr = Convert.ToUInt16(textBox_loratpr.Text);
                    rtu.LoraRssiEN = (byte)(checkBox_lorarssi.Checked ? 1 : 0);
                    ret = rtu.write_rtulorapara(com, (byte)comboBox_lora.SelectedIndex);
                }
            }
            catch
            {
                MessageBox.Show("输入有误！");
                return;
            }
            // ShowPart then redisplays from rtu rather than from what was typed.
            if (ret == 1)
                ShowPart();
            else
                MessageBox.Show("写RTU参数失败！");
        }

        /// <summary>
        /// 计算 as SU306_New does it: the PAN id is the CRC16 of the RTU name (base tab), shown in
        /// hex, and the channel is that CRC modulo zigbee_range plus zigbee_view.
        /// </summary>
        private void button_calc_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the name from the base tab's box and only fills the Zigbee id and channel
                // boxes; nothing is sent until 写入 is pressed on the Zigbee tab.
                byte[] name = Encoding.Default.GetBytes(textBox_name.Text);
                ushort panId = CRC.CRC16(name, (ushort)name.Length);
                // With the defaults range 11 and view 0, a CRC of 0x1234 (4660) gives 4660 % 11 =
                // 7, so the channel is 7 and the id shows "1234". A zigbee_range of 0 throws
                // DivideByZeroException, which the empty catch swallows, leaving both boxes
                // unchanged.
                ushort channel = (ushort)(panId % zigbee_range + zigbee_view);
                textBox_zbid.Text = Convert.ToString(panId, 16).ToUpper();
                textBox_zbch.Text = Convert.ToString(channel);
            }
            catch
            {
            }
        }
    }
}
