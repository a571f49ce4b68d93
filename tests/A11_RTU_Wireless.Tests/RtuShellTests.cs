using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelveTor;
using Xunit;
using static A11_RTU_Wireless.Tests.ShellHarness;

namespace A11_RTU_Wireless.Tests
{
    /// <summary>
    /// The shell's RTU jobs through Form1 and its Connect dialog as the program joins them, against
    /// the RTU stand-in (stubs/RTU) over UDP 127.0.0.1:1503/1504 or the serial line ttyS98.
    /// </summary>
    [Collection("A11 shell")]
    public class RtuShellTests
    {
        [Fact]
        public void Udp_connect_shows_the_rtu_builds_monitor_menu_and_io_grids_and_disconnect_clears_them()
        {
            // With no arguments the StandIn serves UDP with rtu.conf unchanged; the using disposes
            // it only after OnForm has closed the form.
            using (new Rtu.StandIn())
                Rtu.OnForm(form =>
                {
                    // The delay typed into the dialog is checked again below as
                    // TransData.TIMEDELAY, which shows the dialog carries it through.
                    Rtu.ConnectUdp(form, "80");
                    var status = Get<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text;
                    Assert.StartsWith("UDP/IP:127.0.0.1 型号代码:A11", status);
                    Assert.Contains("软件版本:2.03", status);
                    Assert.Equal(80, TransData.TIMEDELAY);
                    var monitor = Get<ContextMenuStrip>(form, "contextMenuStrip_mt").Items.Cast<ToolStripItem>().Select(i => i.Text);
                    // The whole item list is compared in order, so a channel that the connection
                    // adds, drops or reorders fails here.
                    Assert.Equal(new[] { "清空", "导出", "DEBUG", "COM0", "COM1", "ZIGBEE0", "LORA0" }, monitor);
                    Assert.Equal(5, Get<DataGridView>(form, "dataGridView_di").ColumnCount);
                    Assert.Equal(3, Get<DataGridView>(form, "dataGridView_ao").ColumnCount);
                    // The cell holds a boxed ushort, and Assert.Equal on objects would not match
                    // an int 1, so the expected value is cast.
                    Assert.Equal((ushort)1, Get<DataGridView>(form, "dataGridView_di").Rows[0].Cells[1].Value);
                    Assert.True(Get<TabControl>(form, "tabControl_info").Enabled);
                    Assert.False(Rtu.Hidden(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_ioPara")));
                    Assert.True(Rtu.Hidden(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_onoff")));

                    // Reopening Connect while connected offers the disconnect button; pressing it
                    // is the path that should reset the form.
                    Assert.True(WithDialog<Form>(() => Raise(form, "toolStripMenuItem_connect_Click"), f =>
                    {
                        Assert.Equal("断开", Get<Button>(f, "button_open").Text);
                        Raise(f, "button_open_Click");
                    }));
                    // After disconnecting, the status text, comm, the tab control and the monitor
                    // timer must all be back to their unconnected state.
                    Assert.Equal("未连接", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text);
                    Assert.Null(Get<Comm>(form, "comm"));
                    Assert.False(Get<TabControl>(form, "tabControl_info").Enabled);
                    Assert.False(Get<System.Windows.Forms.Timer>(form, "timer_mt").Enabled);
                });
        }

        [Fact]
        public void Udp_connect_with_nothing_answering_shows_connect_failed_and_keeps_the_tabs_off()
        {
            Rtu.OnForm(form =>
            {
                Rtu.ConnectUdp(form, "50");
                Assert.Equal("UDP/IP:127.0.0.1 连接失败！", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text);
                Assert.Null(Get<Comm>(form, "comm"));
                Assert.False(Get<TabControl>(form, "tabControl_info").Enabled);
                Assert.False(Get<ToolStripMenuItem>(form, "toolStripMenuItem_para").Enabled);
            });
        }

        [Fact]
        public void Serial_connect_reads_the_de2517_qinghai_rtu_over_the_crc_line_and_shows_start_stop_settings()
        {
            // Passing true selects the serial line; the MODEL and AREA entries override the values
            // in rtu.conf.
            using (new Rtu.StandIn(true, "MODEL=DE2517", "AREA=QINGHAI"))
                Rtu.OnForm(form =>
                {
                    Assert.True(WithDialog<Form>(() => Raise(form, "toolStripMenuItem_connect_Click"), f =>
                    {
                        // Choosing the line's path in the type box, instead of the UDP entry,
                        // makes the dialog open the serial line.
                        Get<ComboBox>(f, "comboBox_type").SelectedItem = Rtu.Line;
                        Raise(f, "button_open_Click");
                    }));
                    Assert.StartsWith("COM:" + Rtu.Line + " 型号代码:DE2517", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text);
                    Assert.False(Rtu.Hidden(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_onoff")));
                    // Over the serial line the form is expected to open no monitor link, so
                    // mt_comm stays null.
                    Assert.Null(Get<Comm>(form, "mt_comm"));
                    Rtu.Select(form, "tabPage_block");
                    Assert.Equal("1", Get<TextBox>(form, "textBox_runstate").Text);
                });
        }

        [Fact]
        public void Meter_tab_lists_the_group_meters_by_name_and_opens_their_data_and_information()
        {
            using (new Rtu.StandIn())
                Rtu.OnForm(form =>
                {
                    Rtu.ConnectUdp(form, "50");
                    Rtu.Select(form, "tabPage_yb");
                    var grid = Get<DataGridView>(form, "dataGridView_YB");
                    // The form is expected to show two meters for the group.
                    Assert.Equal(2, grid.RowCount);
                    Assert.Equal(new object[] { "1A01", "厂家一", "无线压力变送器" }, new[] { 1, 2, 3 }.Select(c => grid.Rows[0].Cells[c].Value));
                    Assert.Equal("无线温度变送器", grid.Rows[1].Cells[3].Value);
                    // The type and the two button columns are wide enough to read (Mono shrank them to a few pixels).
                    Assert.All(new[] { 3, 11, 12 }, c => Assert.True(grid.Columns[c].Width >= TextRenderer.MeasureText(grid.Columns[c].HeaderText, grid.Font).Width));

                    string title = null, text = null;
                    // read captures the dialog's title and text and then closes it; WithDialog
                    // closes a dialog only if it is still visible.
                    Action<Form> read = f => { title = f.Text; text = Get<TextBox>(f, "textBox_para").Text; f.Close(); };
                    // Column 11 is the data button, clicked in row 0 for meter 1A01. Column 12
                    // below is the information button, clicked in row 1 for 1A02. The sender is
                    // null.
                    Assert.True(WithDialog<Form>(() => Call(form, "dataGridView_YB_CellContentClick", null, new DataGridViewCellEventArgs(11, 0)), read));
                    Assert.Equal("常规数据", title);
                    Assert.StartsWith("压力:", text);
                    Assert.EndsWith("MPa\r\n", text);
                    Assert.True(WithDialog<Form>(() => Call(form, "dataGridView_YB_CellContentClick", null, new DataGridViewCellEventArgs(12, 1)), read));
                    Assert.Equal("1A02的仪表信息", title);
                    Assert.Contains("型号代码:YB002", text);
                    Assert.Contains("软件版本:1.02", text);
                });
        }

        [Fact]
        public void Well_tab_switches_a_well_collects_and_draws_its_block_and_clears_the_day()
        {
            // The RUN override sets the well state this test starts from, on UDP.
            using (new Rtu.StandIn(false, "RUN=2,3.5,0,10"))
                Rtu.OnForm(form =>
                {
                    Rtu.ConnectUdp(form, "50");
                    Rtu.Select(form, "tabPage_block");
                    Get<TextBox>(form, "textBox_grop").Text = "2";
                    // Setting Text raises no Leave event, so the handler is raised by hand to take
                    // well 2 before its status is read.
                    Raise(form, "textBox_grop_Leave");
                    Raise(form, "button_rpcstat_Click");
                    Assert.Equal("0", Get<TextBox>(form, "textBox_runstate").Text);

                    // MessageOf answers the confirmation with Yes and returns its text, so both
                    // the prompt and the start command are checked.
                    Assert.Equal("请确认是否开机", MessageOf(() => Raise(form, "button_rpcOn_Click"), DialogResult.Yes));
                    MessageOf(() => Raise(form, "button_blockcj_Click"), DialogResult.Yes);
                    Raise(form, "button_rpcstat_Click");
                    // The four fields are read after start and collection have both been confirmed
                    // and the status refreshed.
                    Assert.Equal(new[] { "1", "1", "3", "1" }, new[] { "runstate", "runcmd", "cjcmd", "gtnum" }.Select(n => Get<TextBox>(form, "textBox_" + n).Text));

                    Raise(form, "button_blockread_Click");
                    Assert.Equal(new[] { "200", "3.000", "12.00", "正常数据", "100" }, new[] { "num", "cch", "circle", "mode", "upnum" }.Select(n => Get<TextBox>(form, "textBox_" + n).Text));
                    foreach (var c in new[] { "chart_gtu", "chart_dltu", "chart_gltu" })
                        Assert.Equal(202, Get<Chart>(form, c).Series.Sum(s => s.Points.Count));
                    // The largest X across the series must equal the stroke shown in textBox_cch,
                    // to three decimals.
                    Assert.Equal(3.0, Get<Chart>(form, "chart_gtu").Series.Max(s => s.Points.Max(p => p.XValue)), 3);

                    string title = null;
                    Assert.True(WithDialog<Form>(() => Raise(form, "chart_gtu_DoubleClick"), f => { title = f.Text; f.Close(); }));
                    Assert.Equal("功图相关曲线", title);

                    Assert.Equal("3.5h", Get<TextBox>(form, "textBox_dayruntime").Text);
                    // The day's runtime is cleared only on Yes, and the next status read must show
                    // it at zero.
                    MessageOf(() => Raise(form, "button_clearRT_Click"), DialogResult.Yes);
                    Raise(form, "button_rpcstat_Click");
                    Assert.Equal("0h", Get<TextBox>(form, "textBox_dayruntime").Text);

                    // Answering No must leave the well running, which is why the state is read
                    // again before the stop is confirmed.
                    MessageOf(() => Raise(form, "button_rpcOff_Click"), DialogResult.No);
                    Raise(form, "button_rpcstat_Click");
                    Assert.Equal("1", Get<TextBox>(form, "textBox_runstate").Text);
                    MessageOf(() => Raise(form, "button_rpcOff_Click"), DialogResult.Yes);
                    Raise(form, "button_rpcstat_Click");
                    Assert.Equal(new[] { "0", "2" }, new[] { "runstate", "runcmd" }.Select(n => Get<TextBox>(form, "textBox_" + n).Text));
                });
        }

        [Fact]
        public void Io_tab_reads_all_four_kinds_and_writes_a_do_and_both_ao_values_through_ioset()
        {
            using (var rtu = new Rtu.StandIn())
                Rtu.OnForm(form =>
                {
                    Rtu.ConnectUdp(form, "50");
                    Rtu.Select(form, "tabPage_io");
                    // The grids' double-clicks as the designer wires them (Mono raises no CellContentDoubleClick).
                    var ai = Get<DataGridView>(form, "dataGridView_ai");
                    Assert.Equal((ushort)43000, ai.Rows[0].Cells[2].Value);
                    // Row 1 holds a float, not a raw ushort, so it is compared to three decimal
                    // places.
                    Assert.Equal(65.614, (float)ai.Rows[1].Cells[2].Value, 3);

                    // Calling the grid's protected OnCellDoubleClick raises its CellDoubleClick
                    // event, so the handler the designer wired runs just as a user's double-click
                    // would run it.
                    Assert.True(WithDialog<Form>(() => Call(Get<DataGridView>(form, "dataGridView_do"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0)), f =>
                    {
                        // The write goes to channel index 3 of the dialog's list, with value 1.
                        Get<ComboBox>(f, "comboBox_chl").SelectedIndex = 3;
                        Get<TextBox>(f, "textBox_value").Text = "1";
                        Raise(f, "button_ok_Click");
                    }));
                    Assert.True(WithDialog<Form>(() => Call(Get<DataGridView>(form, "dataGridView_ao"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0)), f =>
                    {
                        Get<TextBox>(f, "textBox_value").Text = "32768";
                        Raise(f, "button_ok_Click");
                    }));
                    Assert.True(WithDialog<Form>(() => Call(Get<DataGridView>(form, "dataGridView_ao"), "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 1)), f =>
                    {
                        Get<TextBox>(f, "textBox_value").Text = "25";
                        Raise(f, "button_ok_Click");
                    }));
                    // Raising the tab handler rereads the I/O grids, so the checks below see what
                    // the RTU reports after the three writes, not the values typed.
                    Raise(form, "tabControl_info_SelectedIndexChanged");
                    Assert.Equal((ushort)1, Get<DataGridView>(form, "dataGridView_do").Rows[0].Cells[4].Value);
                    var ao = Get<DataGridView>(form, "dataGridView_ao");
                    Assert.Equal(50.0, (float)ao.Rows[1].Cells[1].Value, 2);
                    Assert.Equal(25.0, (float)ao.Rows[1].Cells[2].Value, 2);
                    Assert.Equal((ushort)16384, ao.Rows[0].Cells[2].Value);
                });
        }

        [Fact]
        public void Monitor_tab_polls_the_rtu_shows_only_checked_channels_clears_and_exports()
        {
            using (new Rtu.StandIn())
                Rtu.OnForm(form =>
                {
                    Rtu.ConnectUdp(form, "50");
                    var text = Get<RichTextBox>(form, "richTextBox");
                    Rtu.Select(form, "tabPage_yb");
                    // Selecting the meter tab makes the form poll the meters; the monitor text is
                    // passed as the failure message so a timeout shows what did arrive.
                    Assert.True(Rtu.WaitFor(() => text.Text.Contains("ZIGBEE0 meter 1A02")), text.Text);
                    Rtu.Select(form, "tabPage_mt");
                    // DEBUG starts unchecked, so none of its traffic appears in the text yet.
                    Assert.DoesNotContain("DEBUG", text.Text);

                    // The shared menu handler is called with the DEBUG item as sender, which
                    // switches that channel on.
                    Call(form, "toolStripMenuItem_mt_Click", Get<ToolStripMenuItem>(form, "toolStripMenuItem_mtDebug"), EventArgs.Empty);
                    Raise(form, "button_rpcstat_Click");
                    Assert.True(Rtu.WaitFor(() => text.Text.Contains("DEBUG type 0x02 group 1")), text.Text);

                    // A fresh GUID name keeps the export from colliding with any existing file in
                    // the temporary folder.
                    var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                    // The save dialog is Mono's own form, so ChooseFile fills it through its
                    // private fields.
                    Assert.True(WithDialog<Form>(() => Raise(form, "toolStripMenuItem_mtSave_Click"), f => Rtu.ChooseFile(f, file)));
                    Assert.Equal(text.Text, File.ReadAllText(file));
                    File.Delete(file);

                    // After the text is cleared, the monitor box must be empty.
                    Raise(form, "toolStripMenuItem_mtClear_Click");
                    Assert.Equal("", text.Text);
                });
        }

        [Fact]
        public void Timer_refreshes_the_selected_tab_every_scan_interval_of_at_least_five_seconds()
        {
            using (var rtu = new Rtu.StandIn())
                Rtu.OnForm(form =>
                {
                    Rtu.ConnectUdp(form, "50");
                    Rtu.Select(form, "tabPage_io");
                    // The form's timer is stopped so that only the ticks raised below count.
                    Get<System.Windows.Forms.Timer>(form, "timer").Stop();
                    Get<TextBox>(form, "textBox_scan").Text = "2";
                    var cell = Get<DataGridView>(form, "dataGridView_do").Rows[0].Cells[2];
                    var seen = new List<object>();
                    // The test's own UDP link writes to the RTU without going through the form.
                    var other = rtu.Link();
                    for (var tick = 0; tick <= 5; tick++)
                    {
                        // Before each tick, DO channel 1 is set to the tick number plus 1, which
                        // gives the values 1 to 6 in turn.
                        new RTUIOInterface().do_write(other, 1, (byte)(tick + 1));
                        Raise(form, "timer_Tick");
                        seen.Add(cell.Value);
                    }
                    Assert.Equal("5", Get<TextBox>(form, "textBox_scan").Text);
                    // Ticks 0 to 4 still show 1 while the RTU holds 2 to 5, and only tick 5 picks
                    // up 6. The grid is therefore reread once in these six ticks, matching an
                    // interval of five.
                    Assert.Equal(new object[] { (ushort)1, (ushort)1, (ushort)1, (ushort)1, (ushort)1, (ushort)6 }, seen);
                });
        }
    }

    /// <summary>What the RTU tests share besides ShellHarness: the stand-in on its links, the form with its timers stopped after.</summary>
    internal static class Rtu
    {
        /// <summary>
        /// socat creates this path for the form's side of the line, and the Connect dialog's type
        /// box offers it as a choice.
        /// </summary>
        public const string Line = "/dev/ttyS98";

        /// <summary>The RTU stand-in with rtu.conf and these overrides, on UDP or on the line ttyS98.</summary>
        public sealed class StandIn : IDisposable
        {
            private readonly RTU.Links links;
            /// <summary>
            /// socat stays null for UDP, and Dispose checks that to decide whether a process has to
            /// be ended.
            /// </summary>
            private readonly Process socat;
            /// <summary>
            /// These are links opened by tests through Link(); Dispose closes them before it
            /// disposes the Links they talk to.
            /// </summary>
            private readonly List<Comm> comms = new List<Comm>();

            public StandIn(bool serial = false, params string[] config)
            {
                // rtu.conf is read from the folder that holds init.ini, with the config strings
                // laid over it.
                var device = new RTU.Device(RTU.Config.Load(Path.Combine(Path.GetDirectoryName(ShellHarness.Ini), "rtu.conf"), config));
                if (!serial)
                {
                    links = new RTU.Links(device, "127.0.0.1", null);
                    return;
                }
                // socat joins two raw ptys with echo off; the form opens Line, and Links opens
                // /tmp/ttyS98.device.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Line + " pty,raw,echo=0,link=/tmp/ttyS98.device") { UseShellExecute = false });
                // The loop waits at most 100 × 50 ms, about 5 s, for both symlinks to exist, then
                // goes on even if they are still missing.
                for (var i = 0; i < 100 && !(File.Exists(Line) && File.Exists("/tmp/ttyS98.device")); i++) Thread.Sleep(50);
                links = new RTU.Links(device, null, "/tmp/ttyS98.device");
            }

            /// <summary>A UDP link of the test's own to the stand-in, closed with it.</summary>
            public Comm Link()
            {
                var comm = Udp();
                comms.Add(comm);
                return comm;
            }

            public void Dispose()
            {
                comms.ForEach(c => c.CloseComm());
                links.Dispose();
                if (socat == null) return;
                // The kill command sends SIGTERM and is waited for; socat itself then gets up to
                // 3000 ms to exit.
                Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
                socat.WaitForExit(3000);
            }
        }

        public static Comm Udp()
        {
            var comm = new Comm(new UdpClient());
            comm.ConnectComm("127.0.0.1", 1503);
            return comm;
        }

        /// <summary>Form1 through the shell's harness (its start folder, init.ini kept), timers stopped after.</summary>
        public static void OnForm(Action<Form1> body)
        {
            // Both timers are stopped in finally, even when an assertion fails, and before
            // ShellHarness disposes the form.
            ShellHarness.OnForm(form =>
            {
                try { body(form); }
                finally { Get<System.Windows.Forms.Timer>(form, "timer_mt").Stop(); Get<System.Windows.Forms.Timer>(form, "timer").Stop(); }
            });
        }

        /// <summary>The Connect dialog from the menu: UDP to 127.0.0.1 with this delay.</summary>
        public static void ConnectUdp(Form1 form, string delay)
        {
            // WithDialog returns true only if the step ran, so this fails when no Connect dialog
            // appears.
            Assert.True(WithDialog<Form>(() => Raise(form, "toolStripMenuItem_connect_Click"), f =>
            {
                Get<ComboBox>(f, "comboBox_type").SelectedItem = "UDP/IP连接";
                // ipBox is read as a plain Control because only its Text is set.
                Get<Control>(f, "ipBox").Text = "127.0.0.1";
                Get<TextBox>(f, "textBox_timedelay").Text = delay;
                Raise(f, "button_open_Click");
            }));
        }

        /// <summary>Picks a file in Mono's file dialog and presses its OK button.</summary>
        public static void ChooseFile(Form dialog, string file)
        {
            // Mono's file dialog form keeps its FileDialog in a private owner field, and the file
            // name box and the button handler live on that object.
            var owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            Get<ComboBox>(owner, "fileNameComboBox").Text = file;
            // The open/save button handler is invoked directly with a null sender, as if OK had
            // been pressed.
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        public static void Select(Form1 form, string page)
        {
            var tabs = Get<TabControl>(form, "tabControl_info");
            // Assigning the tab that is already selected raises no change event, so the handler is
            // raised by hand; otherwise the assignment below raises it.
            if (tabs.SelectedTab == Get<TabPage>(form, page)) Raise(form, "tabControl_info_SelectedIndexChanged");
            tabs.SelectedTab = Get<TabPage>(form, page);
            // DoEvents lets the form handle the messages queued by the tab change before the test
            // reads any control.
            Application.DoEvents();
        }

        /// <summary>The item's own Visible setting (Mono's getter also asks whether its menu is shown).</summary>
        public static bool Hidden(ToolStripItem item)
        {
            // This reads the private visible field, so the result does not depend on whether the
            // item's menu is open.
            return !(bool)typeof(ToolStripItem).GetField("visible", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
        }

        /// <summary>
        /// The loop polls every 20 ms and runs DoEvents each pass so the form can handle its
        /// messages. It returns as soon as done is true, or gives done one last check after ms
        /// elapse (5000 by default).
        /// </summary>
        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(20);
            }
            return done();
        }
    }
}
