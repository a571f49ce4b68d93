/*
 * Drives Form1's plugin menu entries from inside the test process through the ShellHarness
 * helpers. The plugin connection dialog writes a PluginCom line to the ini file and stores the
 * station; the enabling checks read rtuCom and rtuComFlag; and each entry's click hands Launch a
 * command line whose words the tests compare. Form fields are set by name before a handler is
 * raised, so each test fixes the connection state it needs without a real connect. The serial test
 * relies on socat to pair two ptys, one end linked at /dev/ttyS93.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelveTor;
using Xunit;
using static A11_RTU_Wireless.Tests.ShellHarness;

namespace A11_RTU_Wireless.Tests
{
    /// <summary>
    /// The plugin jobs through Form1 as the program joins them: the list's menus, the plugin
    /// connection dialog, the enabling rules and the launches of the real programs from
    /// plugins/calnetix (each ended by the test once its command line is read).
    /// </summary>
    [Collection("A11 shell")]
    public class PluginTests
    {
        /// <summary>
        /// Every expected launch line ends with this word. It is built from this process's id
        /// because the form under test runs inside the test process.
        /// </summary>
        private static readonly string MainID = "MainID=" + Process.GetCurrentProcess().Id;

        /// <summary>
        /// Finds the one item with this text under the named menu. Single throws when there is none
        /// or more than one, so a renamed or duplicated entry fails here.
        /// </summary>
        private static ToolStripMenuItem Entry(Form1 form, string menu, string text)
        {
            return Get<ToolStripMenuItem>(form, menu).DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
        }

        [Fact]
        public void Plugin_connection_is_saved_as_PluginCom_and_enables_the_entries_of_its_kind()
        {
            OnForm(form =>
            {
                // Taken once before any dialog, so the same item object is checked for Enabled
                // after each of the two connections.
                var meter = Entry(form, "meterMenuItem", "电表");
                // WithDialog gets the click that opens Plugins_Connect and the body that fills its
                // fields; its true result is asserted.
                Assert.True(WithDialog<Plugins_Connect>(() => Raise(form, "toolStripMenuItem_pluginconnect_Click"), d =>
                {
                    // It starts from init.ini's PluginCom line.
                    Assert.Equal("/dev/ttyS90", Get<ComboBox>(d, "comboBox_com").Text);
                    Assert.Equal("9600", Get<ComboBox>(d, "comboBox_baud").Text);
                    Get<ComboBox>(d, "comboBox_parity").Text = "EVEN";
                    Get<TextBox>(d, "textBox_station").Text = "3";
                    Get<Button>(d, "button_ok").PerformClick();
                }));
                // The saved line holds port, baud, data bits, parity and stop bits, then the
                // station. Here that is COM=/dev/ttyS90,9600,8,EVEN,1 followed by STATION=3 from
                // the text box.
                Assert.Contains("PluginCom=COM=/dev/ttyS90,9600,8,EVEN,1 STATION=3", File.ReadAllLines(Ini));
                Assert.Equal("STATION=3", Get<string>(form, "pluginStation"));
                Assert.True(Get<ToolStripMenuItem>(form, "meterMenuItem").Enabled);
                Assert.True(meter.Enabled);

                // A network link leaves the serial meter entry off.
                Assert.True(WithDialog<Plugins_Connect>(() => Raise(form, "toolStripMenuItem_pluginconnect_Click"), d =>
                {
                    // Index 1 of the type box gives the network form. The station is not set
                    // again, yet the line below still ends in STATION=3.
                    Get<ComboBox>(d, "comboBox_type").SelectedIndex = 1;
                    Get<IPControl.IpBox>(d, "ipBox").Text = "127.0.0.1";
                    Get<Button>(d, "button_ok").PerformClick();
                }));
                Assert.Contains("PluginCom=TCP/IP=127.0.0.1 STATION=3", File.ReadAllLines(Ini));
                Assert.False(meter.Enabled);
            });
        }

        [Fact]
        public void Own_link_entries_are_enabled_only_after_an_RTU_connection_of_their_kind()
        {
            OnForm(form =>
            {
                var download = Entry(form, "downloadMenuItem", "RTU文件下载");
                // Each tuple gives the link text, rtuComFlag and the expected Enabled. UDP without
                // the flag gives off, serial with the flag gives off, and only UDP with the flag
                // gives on.
                foreach (var (rtuCom, flag, enabled) in new[] { ("UDP/IP:127.0.0.1", false, false), ("COM:/dev/ttyS93", true, false), ("UDP/IP:127.0.0.1", true, true) })
                {
                    Set(form, "rtuCom", rtuCom);
                    Set(form, "rtuComFlag", flag);
                    // downloadPluginEnable is called by name after the two fields are set, so the
                    // rule is checked without any open link.
                    Call(form, "downloadPluginEnable");
                    Assert.Equal(enabled, download.Enabled);
                }
            });
        }

        [Fact]
        public void Each_plugin_entry_launches_its_program_with_the_arguments_the_shell_builds()
        {
            OnForm(form =>
            {
                // The plugin link and station are set directly. The meter entry passes them as its
                // first and third words, with the title and the Zigbee word in between.
                Set(form, "pluginCom", "COM=/dev/ttyS94,9600,8,NONE,1");
                Set(form, "pluginStation", "STATION=3");
                var su306 = Launch(() => Raise(form, "pluginStripMenuItem_Click", Entry(form, "meterMenuItem", "电表")));
                Assert.EndsWith("plugins/calnetix/SU306_New.exe", su306[0]);
                Assert.Equal(new[] { "COM=/dev/ttyS94,9600,8,NONE,1", "TITLE=SU306电表参数", "STATION=3", "Zigbee=11,12,0", MainID }, su306.Skip(1));

                // New_download over the RTU's own IP link: the address of the RTU connection.
                Set(form, "rtuCom", "UDP/IP:127.0.0.1");
                var download = Launch(() => Raise(form, "pluginStripMenuItem_Click", Entry(form, "downloadMenuItem", "RTU文件下载")));
                Assert.EndsWith("plugins/calnetix/New_download.exe", download[0]);
                Assert.Equal(new[] { "TCP/IP=127.0.0.1", "TITLE=RTU文件下载", MainID }, download.Skip(1));
            });
        }

        [Fact]
        public void A_serial_RTU_link_is_closed_while_a_plugin_sharing_it_runs_and_reopened_after()
        {
            // Pairs two ptys so that /dev/ttyS93 and /tmp/ttyS93.device are the two ends of one
            // line, which gives Comm a real port to open.
            var socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=/dev/ttyS93 pty,raw,echo=0,link=/tmp/ttyS93.device") { UseShellExecute = false });
            try
            {
                // Waits at most 100 × 50 ms = 5 s for the link to appear. If it never does, the
                // loop goes on anyway and ConnectComm's assert fails.
                for (var i = 0; i < 100 && !File.Exists("/dev/ttyS93"); i++) Thread.Sleep(50);
                OnForm(form =>
                {
                    var comm = new Comm(new SerialPort("/dev/ttyS93"), true);
                    Assert.True(comm.ConnectComm());
                    Set(form, "comm", comm);
                    // rtuCom is taken from the open Comm itself, so the form's link text names the
                    // same port the entry will pass as COM=/dev/ttyS93.
                    Set(form, "rtuCom", comm.GetConnectType());
                    bool openWhileRunning = true;
                    // The second action records whether the port is open at the point Launch calls
                    // it. The asserts below need it closed then and open again once the launch is
                    // over.
                    var args = Launch(() => Raise(form, "pluginStripMenuItem_Click", Entry(form, "toolStripMenuItem_para", "RTU初始化")),
                        () => openWhileRunning = comm.IsConnect());
                    Assert.EndsWith("plugins/calnetix/LinuxInit.exe", args[0]);
                    Assert.Equal(new[] { "COM=/dev/ttyS93", "TITLE=RTU初始化", MainID }, args.Skip(1));
                    Assert.False(openWhileRunning);
                    Assert.True(comm.IsConnect());
                    // Closed before the finally block ends socat.
                    comm.CloseComm();
                });
            }
            finally
            {
                // Sends SIGTERM through kill, then waits up to 3 s for socat to exit.
                Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
                socat.WaitForExit(3000);
            }
        }

        [Fact]
        public void An_entry_whose_connection_is_not_set_shows_通信设置有误()
        {
            OnForm(form =>
            {
                // The RTU's own link is not a serial one, and no plugin link is set.
                Set(form, "rtuCom", "UDP/IP:127.0.0.1");
                // MessageOf gives back the text of the box shown. The serial-only RTU entry and
                // the plugin meter entry must both report the same text when their link is not
                // set.
                Assert.Equal("通信设置有误", MessageOf(() => Raise(form, "pluginStripMenuItem_Click", Entry(form, "toolStripMenuItem_para", "RTU初始化"))));
                Assert.Equal("通信设置有误", MessageOf(() => Raise(form, "pluginStripMenuItem_Click", Entry(form, "meterMenuItem", "电表"))));
            });
        }
    }
}
