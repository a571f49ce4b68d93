/*
 * Runs SU306_New's jobs through Form1's handlers against the meter on the shared MeterLine
 * fixture. IClassFixture builds one fixture for the whole class, and xUnit runs a class's tests
 * one after another, so all tests use the same line in turn. Each test builds a form through Ui.
 * With no arguments the form starts with menus and all tabs and its port closed until Open is
 * called. With Args it opens the port at start. Tests then raise handlers and set fields by
 * reflection, and assert on control texts, timers, the qx sample lists, the chart and the ordered
 * list of message box texts. The last two tests call Task directly on Port without a form, and the
 * final one writes its own replies through the fixture's Device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static SU306_New.Tests.MeterLine;

namespace SU306_New.Tests
{
    /// <summary>
    /// SU306_New's jobs through Form1, Task and SerialTask as the program joins them, against the
    /// meter stand-in (station 1) on /dev/ttyS96.
    /// </summary>
    public class SU306Tests : IClassFixture<MeterLine>
    {
        /// <summary>
        /// Arguments in the form the program parses: the com= value is port, baud, data bits,
        /// parity and stop bits. Of Zigbee=16,12,11, the tests check the first and third numbers.
        /// </summary>
        private static readonly string[] Args =
            { "com=" + Port + ",9600,8,NONE,1", "station=1", "title=SU306 test", "Zigbee=16,12,11", "MainID=SU306.Test" };
        private readonly MeterLine line;

        public SU306Tests(MeterLine line) { this.line = line; }

        /// <summary>
        /// Adds Port when the form's own port list lacks it, selects it and clicks connect. That
        /// button toggles, so calling this on an open port closes it.
        /// </summary>
        private static void Open(Form1 f)
        {
            var com = F<ComboBox>(f, "comboBox_com");
            if (!com.Items.Contains(Port)) com.Items.Add(Port);
            com.SelectedItem = Port;
            Click(f, "button_connect_Click");
        }

        [Fact]
        public void StartsNormallyAndWithArguments()
        {
            // Without arguments, the menu is shown, all four tabs are present, the port is still
            // closed and the baud box holds its default.
            Ui(new string[0], f =>
            {
                Assert.True(F<MenuStrip>(f, "menuStrip").Visible);
                Assert.Equal(4, F<TabControl>(f, "tabControl").TabPages.Count);
                Assert.False(F<SerialPort>(f, "serialPort").IsOpen);
                Assert.Equal("9600", F<ComboBox>(f, "comboBox_baud").Text);
            });
            // With Args, the menu is hidden, two tabs remain and the port is already open.
            // zigbee_range and zigbee_view take 16 and 11, the first and third Zigbee numbers.
            Ui(Args, f =>
            {
                Assert.False(F<MenuStrip>(f, "menuStrip").Visible);
                Assert.Equal(2, F<TabControl>(f, "tabControl").TabPages.Count);
                Assert.True(F<SerialPort>(f, "serialPort").IsOpen);
                Assert.Equal("SU306 test", f.Text);
                Assert.Equal(16, F<int>(f, "zigbee_range"));
                Assert.Equal(11, F<int>(f, "zigbee_view"));
            });
        }

        [Fact]
        public void ATitleOrIdContainingComIsNotTakenForThePort()
        {
            // Gives the title and MainID values that contain the letters com, to check that only
            // the com= argument picks the port: the menu stays hidden and the port still opens.
            Ui(Args.Select(a => a.StartsWith("title=") ? "title=Company meter" : a.StartsWith("MainID=") ? "MainID=com.calnetix.su306" : a).ToArray(), f =>
            {
                Assert.False(F<MenuStrip>(f, "menuStrip").Visible);
                Assert.True(F<SerialPort>(f, "serialPort").IsOpen);
                Assert.Equal("Company meter", f.Text);
            });
        }

        [Fact]
        public void OpensAndClosesThePort()
        {
            var shown = Ui(new string[0], f =>
            {
                var sp = F<SerialPort>(f, "serialPort");
                var button = F<Button>(f, "button_connect");
                // Connecting before a port is chosen leaves the port closed and raises the one
                // message box asserted at the end.
                Click(f, "button_connect_Click");
                Assert.False(sp.IsOpen);
                Open(f);
                Assert.True(sp.IsOpen);
                // The button's text flips between two labels with the port's state.
                Assert.Equal("关闭", button.Text);
                Click(f, "button_connect_Click");
                Assert.False(sp.IsOpen);
                Assert.Equal("打开", button.Text);
            });
            Assert.Equal(new[] { "请填写串口参数" }, shown);
        }

        [Fact]
        public void ShowsLiveReadingsAtTheScanInterval()
        {
            Ui(Args, f =>
            {
                Select(f, "tabPage_nml");
                var ua = F<TextBox>(f, "textBox_Ady");
                Assert.True(Until(() => ua.Text != "", 3000));
                Assert.InRange(double.Parse(ua.Text), 214, 226);
                Assert.InRange(double.Parse(F<TextBox>(f, "textBox_Spl").Text), 49.9, 50.1);
                // The new interval is expected to reach the timer at once, through the text box's
                // own handler.
                F<TextBox>(f, "textBox_itv").Text = "200";
                Assert.Equal(200, F<Timer>(f, "timer").Interval);
                // qx maps a type index to its list of samples. Five more samples within 2.5 s at
                // 200 ms leaves room for about twelve ticks.
                var qx = F<Dictionary<int, ArrayList>>(f, "qx");
                int n = qx[0].Count;
                Assert.True(Until(() => qx[0].Count >= n + 5, 2500));
            });
        }

        [Fact]
        public void DrawsTheChosenTypeOnTheChart()
        {
            Ui(new string[0], f =>
            {
                Open(f);
                F<ComboBox>(f, "comboBox_type").SelectedIndex = 6;
                var qx = F<Dictionary<int, ArrayList>>(f, "qx");
                Assert.True(Until(() => qx[6].Count >= 2, 4000));
                var points = F<Chart>(f, "chart_dl").Series[0].Points;
                // The chart has exactly one point per sample in qx[6], and its last point is the
                // shown reading times 100, rounded, e.g. 12.34 gives 1234.
                Assert.Equal(qx[6].Count, points.Count);
                Assert.Equal(Math.Round(double.Parse(F<TextBox>(f, "textBox_Awg").Text) * 100), points.Last().YValues[0]);
            });
        }

        [Fact]
        public void DrawsANegativeActivePowerBelowZero()
        {
            Ui(new string[0], f =>
            {
                var qx = F<Dictionary<int, ArrayList>>(f, "qx");
                // Seeds a -50 sample, stored as short, before the port opens, so it is the chart's
                // first point. The Y axis minimum must then reach down to it.
                qx[3].Add((short)-50);
                F<ComboBox>(f, "comboBox_type").SelectedIndex = 3;
                Open(f);
                Assert.True(Until(() => qx[3].Count >= 2, 4000));
                var chart = F<Chart>(f, "chart_dl");
                Assert.Equal(-50, chart.Series[0].Points[0].YValues[0]);
                Assert.True(chart.ChartAreas[0].AxisY.Minimum <= -50);
            });
        }

        [Fact]
        public void PollsEnergyAndRestartsWithTheRefreshButton()
        {
            Ui(new string[0], f =>
            {
                Open(f);
                Select(f, "tabPage_eng");
                var relay = F<TextBox>(f, "dn_timeout_relay");
                Assert.True(Until(() => relay.Text != "", 3000));
                // On the energy page, the live-reading timer stays off.
                Assert.False(F<Timer>(f, "timer").Enabled);
                // timer1 is stopped and the box cleared, so only the refresh button can bring a
                // value back.
                F<Timer>(f, "timer1").Enabled = false;
                relay.Text = "";
                Click(f, "button1_Click");
                Assert.True(Until(() => relay.Text != "", 3000));
            });
        }

        [Fact]
        public void SetsTheMeasurementTimeAndStarts()
        {
            var shown = Ui(new string[0], f =>
            {
                Open(f);
                F<TextBox>(f, "dn_timeout").Text = "7";
                Click(f, "bt_dn_timeout_Click");
                Click(f, "bt_dn_start_Click");
                Assert.True(F<Timer>(f, "timer1").Enabled);
                var relay = F<TextBox>(f, "dn_timeout_relay");
                // Expects the remaining time to read 6 or 5 within 4 s, one or two steps below the
                // 7 written, and a positive value in textBox_WSdn.
                Assert.True(Until(() => relay.Text == "6" || relay.Text == "5", 4000));
                Assert.True(double.Parse(F<TextBox>(f, "textBox_WSdn").Text) > 0);
            });
            // Only the set button shows a box; starting shows none.
            Assert.Equal(new[] { "设置成功" }, shown);
        }

        [Fact]
        public void AnEmptyMeasurementTimeReportsAFailedDownload()
        {
            var shown = Ui(new string[0], f =>
            {
                Open(f);
                F<TextBox>(f, "dn_timeout").Text = "";
                Click(f, "bt_dn_timeout_Click");
            });
            // An empty time gives exactly one box, the failure text.
            Assert.Equal(new[] { "下载失败" }, shown);
        }

        [Fact]
        public void WritesParametersAndReadsThemBack()
        {
            var values = new Dictionary<string, string>
            {
                { "textBox_COM1station", "7" }, { "comboBox_COM2baud", "19200" }, { "comboBox_COM2parity", "偶校验" },
                { "textBox_dybb", "3000" }, { "comboBox_pltc", "C相" }, { "alarmBox", "5" }, { "nameBox", "WELL-7" },
                { "panidBox", "1A2B" }, { "keyBox", "k1" }, { "proto_comboBox", "长庆协仪" },
            };
            var shown = Ui(Args, f =>
            {
                // The first upload reads the meter into the form, including the 64-bit address
                // checked next.
                Click(f, "button_up_Click");
                Assert.Equal("00124B0000000001", F<TextBox>(f, "adr64Box").Text);
                foreach (var v in values)
                {
                    var c = F<Control>(f, v.Key);
                    // Drop-down-list combos are set through SelectedItem, so each value must be
                    // one of their items; other controls take Text.
                    if (c is ComboBox box && box.DropDownStyle == ComboBoxStyle.DropDownList) box.SelectedItem = v.Value;
                    else c.Text = v.Value;
                }
                F<CheckBox>(f, "keyenBox").Checked = true;
                Click(f, "button_down_Click");
                // Reset puts the form back to its defaults (station 1 again) and the key checkbox
                // is then cleared. So the second upload can only match the written values if they
                // came back from the meter.
                Click(f, "resetButton_Click");
                Assert.Equal("1", F<TextBox>(f, "textBox_COM1station").Text);
                F<CheckBox>(f, "keyenBox").Checked = false;
                Click(f, "button_up_Click");
                foreach (var v in values) Assert.Equal(v.Value, F<Control>(f, v.Key).Text);
                Assert.True(F<CheckBox>(f, "keyenBox").Checked);
            });
            // Boxes in order of appearance: upload, download, upload.
            Assert.Equal(new[] { "上载成功", "下载成功", "上载成功" }, shown);
        }

        [Fact]
        public void CalculatesPanIdAndChannelFromAName()
        {
            Ui(Args, f =>
            {
                F<TextBox>(f, "nameBox").Text = "WELL-A1";
                Click(f, "calcButton_Click");
                Assert.Equal("5583", F<TextBox>(f, "panidBox").Text);
                Assert.Equal("14", F<TextBox>(f, "chlBox").Text);
            });
        }

        [Fact]
        public void RestoresFactorySettings()
        {
            Ui(new string[0], f =>
            {
                // Without a connection, reset only fills the form's default values.
                Click(f, "resetButton_Click");
                Assert.Equal("8", F<ComboBox>(f, "comboBox_COM1data").Text);
                Assert.Equal("无校验", F<ComboBox>(f, "comboBox_COM2parity").Text);
                Assert.Equal("2000", F<TextBox>(f, "textBox_dybb").Text);
                Assert.Equal("0x0000AAAA", F<TextBox>(f, "panidBox").Text);
                Assert.Equal("A11协议", F<ComboBox>(f, "proto_comboBox").Text);
            });
        }

        [Fact]
        public void EncryptionEnablesTheKeyBox()
        {
            Ui(new string[0], f =>
            {
                var key = F<TextBox>(f, "keyBox");
                Assert.False(key.Enabled);
                // Setting Checked raises the checkbox's change handler, which enables the key box
                // only while checked.
                F<CheckBox>(f, "keyenBox").Checked = true;
                Assert.True(key.Enabled);
                F<CheckBox>(f, "keyenBox").Checked = false;
                Assert.False(key.Enabled);
            });
        }

        [Fact]
        public void ReportsACommunicationErrorWhenTheMeterDoesNotAnswer()
        {
            // Station 9 has no meter, so every read times out. A 300 ms ReadTimeout keeps each
            // wait short while the test waits for the scan timer to switch itself off after the
            // single error box.
            var shown = Ui(Args.Select(a => a == "station=1" ? "station=9" : a).ToArray(), f =>
            {
                F<SerialPort>(f, "serialPort").ReadTimeout = 300;
                Select(f, "tabPage_nml");
                var timer = F<Timer>(f, "timer");
                Assert.True(Until(() => !timer.Enabled, 5000));
            });
            Assert.Equal(new[] { "通信有误！" }, shown);
        }

        [Fact]
        public void ReadInputChecksTheAddressRange()
        {
            var t = new Task();
            var buf = new ushort[300];
            using (var sp = new SerialPort(Port, 9600) { ReadTimeout = 2000 })
            {
                // Out of range: -1 before the (closed) port is touched.
                Assert.Equal(-1, t.ReadInput(sp, ref buf, 1, 30000, 1));
                // Start addresses 30000 and 40000 are rejected with -1; 30001 and 39900 are read
                // from the meter below.
                Assert.Equal(-1, t.ReadInput(sp, ref buf, 1, 40000, 1));
                sp.Open();
                // Drops bytes left on the shared line by earlier tests.
                sp.DiscardInBuffer();
                Assert.Equal(256, t.ReadInput(sp, ref buf, 1, 30001, 200));
                Assert.Equal(200, t.ReadInput(sp, ref buf, 1, 39900, 200));
            }
        }

        [Fact]
        public void SendReceiveFailsOnAReplyShorterThanTenBytes()
        {
            var t = new Task();
            using (var sp = new SerialPort(Port, 9600) { ReadTimeout = 2000 })
            {
                sp.Open();
                sp.DiscardInBuffer();
                // Station 9 has no meter: the replies below are put on the line by hand.
                foreach (int len in new[] { 7, 8 })
                {
                    // A frame of len bytes plus two CRC bytes, high byte first; bytes after index
                    // 3 stay zero. len 7 gives 9 bytes and -1, len 8 gives 10 bytes and 0, the
                    // ten-byte boundary.
                    var reply = new byte[len + 2];
                    reply[0] = 9; reply[1] = 0x89; reply[2] = 1; reply[3] = 1;
                    ushort crc = SelveTor.CRC.CRC16(reply, (ushort)len);
                    reply[len] = (byte)(crc >> 8); reply[len + 1] = (byte)crc;
                    // Written on the device end, so the port reads it as the answer to the request
                    // that send_receive sends next.
                    line.Device.Write(reply, 0, reply.Length);
                    byte[] data = new byte[112];
                    int got = t.send_receive(sp, 9, 1, 1, ref data, 112, out int n);
                    Assert.Equal(len + 2, n);
                    Assert.Equal(len == 7 ? -1 : 0, got);
                }
            }
        }
    }
}
