using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// The link the meter plugins use: a serial port in the form the plugins' setArg reads
    /// ("COM=PORT,BAUD,DATA,PARITY,STOP"), or "TCP/IP=ip" / "UDP/IP=ip", and a station
    /// ("STATION=n"). It starts from pluginPara, the text PComPara gave last time.
    /// </summary>
    public partial class Plugins_Connect : Form
    {
        public Plugins_Connect(string pluginPara)
        {
            InitializeComponent();
            foreach (string p in SerialPort.GetPortNames())
            {
                comboBox_com.Items.Add(p);
            }
            comboBox_type.SelectedIndex = 0;
            comboBox_baud.Text = "9600";
            comboBox_data.Text = "8";
            comboBox_parity.SelectedIndex = 0;
            comboBox_stop.SelectedIndex = 0;
            textBox_station.Text = "1";
            foreach (string para in pluginPara.Split(' '))
            {
                if (para.StartsWith("COM="))
                {
                    string[] setValue = para.Substring(4).Split(',');
                    comboBox_type.SelectedIndex = 0;
                    comboBox_com.Text = setValue[0];
                    if (setValue.Length >= 5)
                    {
                        comboBox_baud.Text = setValue[1];
                        comboBox_data.Text = setValue[2];
                        comboBox_parity.Text = setValue[3];
                        comboBox_stop.Text = setValue[4];
                    }
                }
                else if (para.StartsWith("TCP/IP=") || para.StartsWith("UDP/IP="))
                {
                    comboBox_type.Text = para.Substring(0, 6);
                    ipBox.Text = para.Substring(7);
                }
                else if (para.StartsWith("STATION="))
                {
                    textBox_station.Text = para.Substring(8);
                }
            }
        }

        /// <summary>
        /// "link station", e.g. "COM=COM3,9600,8,NONE,1 STATION=1" or "TCP/IP=192.168.1.10
        /// STATION=1"; the caller splits it on the space.
        /// </summary>
        public string PComPara()
        {
            string link;
            if (comboBox_type.SelectedIndex == 0)
            {
                link = "COM=" + comboBox_com.Text + "," + comboBox_baud.Text + "," + comboBox_data.Text
                    + "," + comboBox_parity.Text + "," + comboBox_stop.Text;
            }
            else
            {
                link = comboBox_type.Text + "=" + ipBox.Text;
            }
            return link + " STATION=" + textBox_station.Text;
        }

        private void comboBox_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the serial port; the other two use the IP box.
            groupBox_com.Enabled = comboBox_type.SelectedIndex == 0;
            ipBox.Enabled = comboBox_type.SelectedIndex != 0;
        }
    }
}
