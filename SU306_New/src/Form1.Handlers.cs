/*
 * Polls a meter over the serial port, shows its readings on the form and handles the parameter,
 * energy and port controls. Two timers drive the polling. timer reads 54 input registers from
 * 30001 into the real-time boxes and the qx chart buffers, and timer1 reads 25 registers from
 * 30100 into the W-prefixed energy boxes. tabControl1_Selected enables at most one of them,
 * according to the selected tab. A failed read turns its own timer off and shows a message, so
 * polling stays stopped until a handler enables it again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;

namespace SU306_New
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Registers are shown divided by 100 (two decimals), or by 10 for voltages. A value cast
		/// to short is read as signed, and any other value as unsigned.
		/// </summary>
		void timer_Tick(object sender, EventArgs e)
		{
			try
			{
				Task t = new Task();

				ushort[] data = new ushort[128];
				////时间1/实时数据//////
				if (t.ReadInput(serialPort, ref data, station, 30001, 54) < 0) throw new TimeoutException();
				textBox_Adl.Text = (Convert.ToDouble(data[0]) / 100).ToString("0.00");
				// qx[0..2] hold currents, qx[3..5] active powers (data[6..8]) and qx[6..8] reactive
				// powers (data[9..11]), in the order of comboBox_type's items, whose index picks the buffer.
				qx[0].Add((short)data[0]);
				textBox_Bdl.Text = (Convert.ToDouble(data[1]) / 100).ToString("0.00");
				qx[1].Add((short)data[1]);
				textBox_Cdl.Text = (Convert.ToDouble(data[2]) / 100).ToString("0.00");
				qx[2].Add((short)data[2]);
				textBox_Ady.Text = (Convert.ToDouble(data[3]) / 10).ToString("0.0");
				textBox_Bdy.Text = (Convert.ToDouble(data[4]) / 10).ToString("0.0");
				textBox_Cdy.Text = (Convert.ToDouble(data[5]) / 10).ToString("0.0");
				// The text boxes show registers 6 to 11 in order, while the buffer adds beside
				// them follow the qx layout described above, so each box and its neighbouring add
				// use different registers.
				textBox_Ayg.Text = (Convert.ToDouble((short)data[6]) / 100).ToString("0.00");
				qx[6].Add((short)data[9]);
				textBox_Byg.Text = (Convert.ToDouble((short)data[7]) / 100).ToString("0.00");
				qx[7].Add((short)data[10]);
				textBox_Cyg.Text = (Convert.ToDouble((short)data[8]) / 100).ToString("0.00");
				qx[8].Add((short)data[11]);
				textBox_Awg.Text = (Convert.ToDouble((short)data[9]) / 100).ToString("0.00");
				qx[3].Add((short)data[6]);
				textBox_Bwg.Text = (Convert.ToDouble((short)data[10]) / 100).ToString("0.00");
				qx[4].Add((short)data[7]);
				textBox_Cwg.Text = (Convert.ToDouble((short)data[11]) / 100).ToString("0.00");
				qx[5].Add((short)data[8]);
				textBox_Agy.Text = (Convert.ToDouble((short)data[15]) / 100).ToString("0.00");
				textBox_Bgy.Text = (Convert.ToDouble((short)data[16]) / 100).ToString("0.00");
				textBox_Cgy.Text = (Convert.ToDouble((short)data[17]) / 100).ToString("0.00");
				// A 32-bit value is the low word plus the next word shifted 16. For example, a low
				// word of 34464 and a high word of 1 give 100000, shown as "1000.00".
				textBox_Adn.Text = (Convert.ToDouble(data[18] + (data[19] << 16)) / 100).ToString("0.00");
				textBox_Bdn.Text = (Convert.ToDouble(data[20] + (data[21] << 16)) / 100).ToString("0.00");
				textBox_Cdn.Text = (Convert.ToDouble(data[22] + (data[23] << 16)) / 100).ToString("0.00");
				textBox_Axw.Text = (Convert.ToDouble(data[24]) / 100).ToString("0.00");
				textBox_Bxw.Text = (Convert.ToDouble(data[25]) / 100).ToString("0.00");
				textBox_Cxw.Text = (Convert.ToDouble(data[26]) / 100).ToString("0.00");
				textBox_Adq.Text = (Convert.ToDouble(data[28] + (data[29] << 16)) / 100).ToString("0.00");
				textBox_Bdq.Text = (Convert.ToDouble(data[30] + (data[31] << 16)) / 100).ToString("0.00");
				textBox_Cdq.Text = (Convert.ToDouble(data[32] + (data[33] << 16)) / 100).ToString("0.00");
				textBox_Syg.Text = (Convert.ToDouble((short)data[36]) / 100).ToString("0.00");
				textBox_Swg.Text = (Convert.ToDouble((short)data[37]) / 100).ToString("0.00");
				textBox_Ssg.Text = (Convert.ToDouble((short)data[38]) / 100).ToString("0.00");
				textBox_Sgy.Text = (Convert.ToDouble((short)data[39]) / 100).ToString("0.00");
				textBox_Sdn.Text = (Convert.ToDouble(data[40] + (data[41] << 16)) / 100).ToString("0.00");
				textBox_Sdq.Text = (Convert.ToDouble(data[42] + (data[43] << 16)) / 100).ToString("0.00");
				textBox_Sds.Text = (Convert.ToDouble(data[44] + (data[45] << 16)) / 100).ToString("0.00");
				textBox_Spl.Text = (Convert.ToDouble(data[46]) / 100).ToString("0.00");
				// Shown in binary without leading zeros, so a value of 5 gives "101".
				textBox_Sdx.Text = Convert.ToString((int)data[47], 2);
				/////时间1画图///////
				draw(chart_dl, null, (short[])qx[comboBox_type.SelectedIndex].ToArray(typeof(short)), false);

				////时间5//////
				textBox_Ads.Text = (Convert.ToDouble(data[48] + (data[49] << 16)) / 100).ToString("0.00");
				textBox_Bds.Text = (Convert.ToDouble(data[50] + (data[51] << 16)) / 100).ToString("0.00");
				textBox_Cds.Text = (Convert.ToDouble(data[52] + (data[53] << 16)) / 100).ToString("0.00");



			}
			catch
			{
				// The timer is switched off before the modal message, so no further tick fires
				// while the box is open.
				timer.Enabled = false;
				MessageBox.Show("通信有误！");

			}




		}

		/// <summary>
		/// When flag is false, the chart's existing series are removed first. When it is true, the
		/// new series is added on top of them. A null xPoints plots yPoints by index and sets only
		/// the Y minimum. Otherwise the points are plotted as X/Y pairs and both axis minima are
		/// set.
		/// </summary>
		void draw(Chart c, short[] xPoints, short[] yPoints, bool flag)
		{
			if (flag == false)
			{
				c.Series.Clear();
			}


			if (xPoints == null)
			{
				// The start value is above any short, so the first point always replaces it.
				int m = 65535;

				Series s1 = new Series();
				s1.ChartType = SeriesChartType.Spline;
				foreach (short a in yPoints)
				{
					// Samples are stored as short and plotted signed, as the raw unscaled register
					// value, so a negative power stays below zero.
					s1.Points.AddY(a);
					m = (m > a) ? a : m;
				}
				c.Series.Add(s1);
				// The axis starts at -10 when the smallest value is 0, otherwise at 90% of it (a
				// smallest value of 2000 gives 1800), or at 110% of a negative one (-100 gives
				// -110). With no points m stays 65535, which gives 58981.
				if (m == 0) m -= 10;
				else m = (int)(m * (m > 0 ? 0.9 : 1.1));
				c.ChartAreas[0].AxisY.Minimum = m;
			}
			else
			{
				int m = 65535, n = 65535;
				Series s1 = new Series();
				s1.ChartType = SeriesChartType.Spline;
				// yPoints must be at least as long as xPoints.
				for (int i = 0; i < xPoints.Length; i++)
				{
					s1.Points.AddXY(xPoints[i], yPoints[i]);
					n = (n > xPoints[i]) ? xPoints[i] : n;
					m = (m > yPoints[i]) ? yPoints[i] : m;
				}
				// The first point is added again at the end, so the spline returns to where it
				// began. This needs at least one point.
				s1.Points.AddXY(xPoints[0], yPoints[0]);
				c.Series.Add(s1);
				// This branch scales by 0.9 for any nonzero minimum, so a negative minimum of -100
				// becomes -90.
				if (n == 0) n -= 10;
				else n = (int)(n * 0.9);
				if (m == 0) m -= 10;
				else m = (int)(m * 0.9);
				c.ChartAreas[0].AxisX.Minimum = n;
				c.ChartAreas[0].AxisY.Minimum = m;
			}
		}


		/// <summary>
		/// A new interval takes effect only while real-time polling is running. Text that is not a
		/// positive integer is ignored. Turning the timer off and on restarts its countdown with
		/// the new interval.
		/// </summary>
		void textBox_itv_TextChanged(object sender, EventArgs e)
		{
			if (timer.Enabled)
			{
				int interval;
				if (int.TryParse(textBox_itv.Text, out interval) && interval > 0)
				{
					timer.Enabled = false;
					timer.Interval = interval;
					timer.Enabled = true;
				}

			}

		}

		/// <summary>
		/// Each byte becomes two uppercase hex digits, so {0x0A, 0xFF} gives "0AFF" and an empty
		/// array gives "".
		/// </summary>
		public static string ByteToString(byte[] InBytes)
		{
			string StringOut = "";
			foreach (byte InByte in InBytes)
			{
				StringOut += String.Format("{0:X2}", InByte);
			}
			return StringOut;
		}

		/// <summary>
		/// Counts characters in the range U+4E00 to U+9FA5 by removing them and taking the drop in
		/// length. For example, "你好a" gives 2.
		/// </summary>
		public static int GetResult(string str)
		{
			int result = str.Length;
			str = Regex.Replace(str, @"[\u4e00-\u9fa5]", "");
			result -= str.Length;

			return result;
		}

		/// <summary>
		/// Each call appends one timestamp line, then the values each followed by a comma, with no
		/// line end. The next entry's timestamp therefore continues on the same line.
		/// </summary>
		private void saveLog(ushort[] data)
		{

			string path = Application.StartupPath + "\\log.txt";

			// FileShare.ReadWrite lets other handles open the log while it is being written.
			FileStream fs = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			StreamWriter sw = new StreamWriter(fs);

			sw.Flush();
			sw.WriteLine(DateTime.Now.ToShortDateString().Replace("/", "-").Replace("\\", "-") + " " + DateTime.Now.ToLongTimeString().Replace(":", "-"));
			foreach (ushort a in data)
			{
				sw.Write(a.ToString() + ",");
			}
			sw.Flush();
			sw.Close();
			fs.Close();
		}

		/// <summary>
		/// The PAN ID is the CRC16 of the name's bytes in the system's default encoding. The
		/// channel is that value modulo zigbee_range, offset by zigbee_view. Any exception leaves
		/// both boxes unchanged.
		/// </summary>
		private void calcButton_Click(object sender, EventArgs e)
		{
			try
			{
				byte[] name = System.Text.Encoding.Default.GetBytes(nameBox.Text);
				ushort panid = st.CRC16(name, (ushort)name.Length);


				ushort channel = (ushort)(panid % zigbee_range + zigbee_view);


				// Shown as uppercase hex without a prefix, so 43690 gives "AAAA".
				panidBox.Text = Convert.ToString(panid, 16).ToUpper();
				chlBox.Text = Convert.ToString(channel);
			}
			catch
			{
			}
		}

		private void keyenBox_CheckedChanged(object sender, EventArgs e)
		{
			if (keyenBox.Checked)
			{
				keyBox.Enabled=true;
			}
			else keyBox.Enabled = false;
		}
		/// <summary>
		/// The parameter tab stops both timers, the energy tab runs only timer1, and any other tab
		/// runs only timer.
		/// </summary>
		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{

			if (e.TabPage == tabPage_para)
			{
				timer1.Enabled = false;
				timer.Enabled = false;
			}
			else if (e.TabPage == tabPage_eng)
			{
				timer.Enabled = false;
				timer1.Enabled = true;
			}
			else
			{
				timer1.Enabled = false;
				timer.Enabled = true;
			}
		}

		private void keyBox_TextChanged(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Restores the default values on the parameter controls.
		/// </summary>
		private void resetButton_Click(object sender, EventArgs e)
		{
			///////reset params//


			textBox_COM1station.Text = "1";
			comboBox_COM1baud.Text = "9600";
			comboBox_COM1data.SelectedIndex = 1;
			comboBox_COM1parity.SelectedIndex = 0;
			comboBox_COM1stop.SelectedIndex = 0;

			textBox_COM2station.Text = "1";
			comboBox_COM2baud.Text = "9600";
			comboBox_COM2data.SelectedIndex = 1;
			comboBox_COM2parity.SelectedIndex = 0;
			comboBox_COM2stop.SelectedIndex = 0;

			textBox_dybb.Text = "2000";
			textBox_dlbb.Text = "100";

			comboBox_jxmode.SelectedIndex = 0;
			comboBox_pltc.SelectedIndex = 0;


			voverBox.Text = "2500";
			ioverBox.Text = "1000";
			nloadBox.Text = "1";
			alarmBox.Text = "0";

			chlBox.Text = "11";
			panidBox.Text = "0x0000AAAA";
			grpBox.Text = "1";
			snumBox.Text = "1";

			// Changing this value raises keyenBox_CheckedChanged, which enables keyBox.
			keyenBox.Checked = true;
			keyBox.Text = "11";

			checkBox_zb.Checked = true;

			proto_comboBox.SelectedIndex = 0;
		}

		private void textBox_COM1station_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Reads register 30100 as a single word, then twelve 32-bit values built low word first,
		/// each shown divided by 100.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
        {
			try
			{
				Task t = new Task();

				ushort[] data = new ushort[128];
				if (t.ReadInput(serialPort, ref data, station, 30100, 25) < 0) throw new TimeoutException();
				dn_timeout_relay.Text = Convert.ToUInt16(data[0]).ToString();
				textBox_WAdn.Text = (Convert.ToDouble(data[1] + (data[2] << 16)) / 100).ToString("0.00");
				textBox_WBdn.Text = (Convert.ToDouble(data[3] + (data[4] << 16)) / 100).ToString("0.00");
				textBox_WCdn.Text = (Convert.ToDouble(data[5] + (data[6] << 16)) / 100).ToString("0.00");
				textBox_WAdq.Text = (Convert.ToDouble(data[7] + (data[8] << 16)) / 100).ToString("0.00");
				textBox_WBdq.Text = (Convert.ToDouble(data[9] + (data[10] << 16)) / 100).ToString("0.00");
				textBox_WCdq.Text = (Convert.ToDouble(data[11] + (data[12] << 16)) / 100).ToString("0.00");
				textBox_WAds.Text = (Convert.ToDouble(data[13] + (data[14] << 16)) / 100).ToString("0.00");
				textBox_WBds.Text = (Convert.ToDouble(data[15] + (data[16] << 16)) / 100).ToString("0.00");
				textBox_WCds.Text = (Convert.ToDouble(data[17] + (data[18] << 16)) / 100).ToString("0.00");
				textBox_WSdn.Text = (Convert.ToDouble(data[19] + (data[20] << 16)) / 100).ToString("0.00");
				textBox_WSdq.Text = (Convert.ToDouble(data[21] + (data[22] << 16)) / 100).ToString("0.00");
				textBox_WSds.Text = (Convert.ToDouble(data[23] + (data[24] << 16)) / 100).ToString("0.00");
			}
			catch
            {
				timer1.Enabled = false;
				MessageBox.Show("通信有误！");
            }
		}

		private unsafe void bt_dn_timeout_Click(object sender, EventArgs e)
		{
			Task t = new Task();
			byte[] data = new byte[16];
			// Energy polling stays off after this write, whether or not it succeeds.
			// bt_dn_start_Click or button1_Click turns it back on.
			timer1.Enabled = false;
			int response_num = 0, result = -1;
			// The value goes into the first two payload bytes in machine byte order, which is
			// little-endian on x86. Convert.ToUInt16 accepts only 0 to 65535; other text is
			// caught and nothing is sent.
			try
			{
				fixed (byte* pdata = data)
				{
					ushort* pdata2 = (ushort*)pdata;
					*pdata2 = Convert.ToUInt16(dn_timeout.Text);
				}
				// Sends the two-byte value with the write command. response_num is set by the
				// call.
				result=t.send_receive(serialPort, station, Task.CFG_DN_TIMEOUT, Task.CFG_WRITE_COM, ref data, 2, out response_num);
			}
			catch
			{
			}
			// A send counts as failed when nothing was sent, no response bytes came back or the
			// call returned a negative result.
			if(response_num<=0|| result<0)
            {
				MessageBox.Show("下载失败");
			}
			else
				MessageBox.Show("设置成功");

		}

		/// <summary>
		/// Sends the start command with no payload. Energy polling resumes only if a response comes
		/// back and the result is not negative.
		/// </summary>
		private void bt_dn_start_Click(object sender, EventArgs e)
		{
			Task t = new Task();
			byte[] data = new byte[16];
			timer1.Enabled = false;
			int response_num;
			int result = t.send_receive(serialPort, station, Task.CFG_DN_START, Task.CFG_READ_COM, ref data, 0, out response_num);
			if (response_num <= 0 || result < 0)
			{
				MessageBox.Show("启动失败");
			}
			else
				timer1.Enabled = true;
		}

		private void button1_Click(object sender, EventArgs e)
        {
			timer1.Enabled = true;
		}

        /// <summary>
        /// Hides the tabs and shows the port panel. Nothing in these handlers shows the tabs again.
        /// </summary>
        private void ToolStripMenuItem_com_Click(object sender, EventArgs e)
        {
			tabControl.Enabled = false;
			tabControl.Visible = false;
			panel_port.Visible = true;
        }

        #region init

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases the components container. The base class is
			// disposed in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
