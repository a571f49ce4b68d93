/*
 * Dialog where the user picks UDP or one of the serial ports found on the machine, opens a Comm on
 * it and hands that Comm back through getConnect. The constructor fills the port list first, then
 * restores the earlier choice either from a live Comm's GetConnectType text or from a saved
 * "type:value" string. The single button toggles between connecting and disconnecting, using its
 * own caption as the state, and sets DialogResult to OK when either action succeeds. On a connect
 * attempt the delay box is written into the shared TransData.TIMEDELAY value.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using SelveTor;
using System.Net.Sockets;

namespace A11_RTU_Wireless
{
    public partial class Connect : Form
    {
        Comm comm;
        public Connect(Comm com,string comInfo)
        {
            InitializeComponent();            
            // Must run before the restore code below, because the Items.Contains checks there can
            // only find ports that this call added.
            GetPortName();           

            comm = com;
         


            // Defaults that either restore branch below may overwrite.
            comboBox_type.SelectedItem = "UDP/IP连接";
            ipBox.Text = "192.168.100.75";
            textBox_timedelay.Text = TransData.TIMEDELAY.ToString();
            if (comm != null)
            {
                string connectType = comm.GetConnectType();
                if (connectType.Contains("UDP/IP"))
                {
                    comboBox_type.Text = "UDP/IP连接";
                    this.ipBox.Text = connectType.Substring("UDP/IP".Length + 1);
                    this.button_open.Text = "断开";
                }
                else if (connectType.Contains("COM"))
                {
                    // Example: "COM:COM3" gives "COM3". It is selected only if that port is still
                    // in the list.
                    string portname = connectType.Substring("COM".Length + 1);
                    if (this.comboBox_type.Items.Contains(portname))
                    {
                        comboBox_type.Text = portname;//当串口易变化时会有问题（要重新获取）
                        button_open.Text = "断开";
                    }
                }
            }
            else if (comInfo != string.Empty)
            {
                // comInfo is expected in the same "type:value" form that GetConnectType returns. A
                // null value or one without a colon throws here, because splits[1] is read without
                // a check.
                string[] splits = comInfo.Split(':');
                if (splits[0].Contains("UDP/IP"))
                {
                    comboBox_type.Text = "UDP/IP连接";
                    this.ipBox.Text = splits[1];
                }
                else if (splits[0].Contains("COM"))
                {
                    if (this.comboBox_type.Items.Contains(splits[1]))
                    {
                        comboBox_type.Text = splits[1];//GetPortName方法会将可用的串口全部加到列表中里
                    }
                }
            }
                                        
        }

        void GetPortName()
        {
            string[] ports=SerialPort.GetPortNames();
            foreach(string p in ports)
            {
                // Ports are added after the designer's single UDP entry, so index 0 is always UDP.
                // comboBox_type_SelectedIndexChanged depends on this.
                comboBox_type.Items.Add(p);
            }            
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the only connection flag in this form. "连接" means no open
                // connection.
                if (button_open.Text == "连接")
                {
                    // With nothing selected, the click does nothing.
                    if (comboBox_type.SelectedIndex >= 0)
                    {
                        if (comboBox_type.SelectedItem.ToString() == "UDP/IP连接")
                        {
                            // A new UdpClient is created on each connect, since a closed one
                            // cannot be reused. The device port is fixed at 1503.
                            comm = new Comm(new UdpClient());
                            comm.ConnectComm(ipBox.Text, 1503);
                        }
                        else
                        {
                            serialPort.Encoding = Encoding.Default;
                            serialPort.PortName = comboBox_type.Text;
                            serialPort.RtsEnable = true;
                            // Serial links use the CRC-checked Comm. The designer sets ReadTimeout
                            // to 1000 ms, so each serial read waits at most one second.
                            comm = new Comm(serialPort, true);
                            comm.ConnectComm();
                        }
                        // This parse runs after the connect attempt. Text that is not a number
                        // throws into the catch, which shows the error box.
                        TransData.TIMEDELAY = Convert.ToInt32(textBox_timedelay.Text);
                        if (comm.IsConnect())
                        {
                            button_open.Text = "断开";
                            // Setting OK before Close lets the caller know a Comm is ready to
                            // fetch.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            button_open.Text = "连接";
                        }
                    }
                }
                else
                {
                    // On success comm is cleared, so getConnect then returns null. Setting
                    // DialogResult closes a dialog shown modally.
                    comm.CloseComm();
                    if (comm.IsConnect())
                    {
                        button_open.Text = "断开";
                    }
                    else
                    {
                        button_open.Text = "连接";
                        comm = null;                        
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch
            {
                // Every failure in either branch ends here, including a bad delay value or a
                // disconnect with no Comm.
                MessageBox.Show("操作有误！");
            }
        }
        

        public Comm getConnect()
        {
            // May return null (before any connect or after a disconnect) or a Comm whose IsConnect
            // is false after a failed attempt, so callers should check both.
            return comm;
        }

        private void textBox_timedelay_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_timedelay_Leave(object sender, EventArgs e)
        {
           
        }

        private void textBox_timedelay_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The delay can only be kept or raised. Example: with TIMEDELAY at 200, typing 100
                // or "abc" puts 200 back, and typing 300 is kept.
                if (Convert.ToInt32(textBox_timedelay.Text) < TransData.TIMEDELAY)
                {
                    textBox_timedelay.Text = TransData.TIMEDELAY.ToString();
                }
            }
            catch
            {
                textBox_timedelay.Text = TransData.TIMEDELAY.ToString();
            }
        }

        private void comboBox_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the UDP entry, so choosing any serial port disables the IP box.
            if (comboBox_type.SelectedIndex != 0)
            {
                this.ipBox.Enabled = false;
            }
            else
            {
                this.ipBox.Enabled = true;
            }
        }
    }
}
