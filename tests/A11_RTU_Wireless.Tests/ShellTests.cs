/*
 * Drives the A11 shell's Form1 through its own private fields and handlers, reached by the
 * ShellHarness helpers, to check what the start builds and that each new parameter dialog opens
 * from its menu. The dialog test sets the form's device information string first, because the
 * dialogs' contents are expected to follow it. It also stops the form's timer after each dialog.
 * The Zigbee test builds RTUPara on its own, with no form. The collection attribute keeps these
 * tests from running in parallel with others in the same xUnit collection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static A11_RTU_Wireless.Tests.ShellHarness;

namespace A11_RTU_Wireless.Tests
{
    /// <summary>
    /// The shell's start and its new dialogs, through Form1's own handlers (no RTU: the dialogs'
    /// reads and writes against it are tested with the RTU stand-in).
    /// </summary>
    [Collection("A11 shell")]
    public class ShellTests
    {
        [Fact]
        public void Start_shows_未连接_and_builds_the_plugin_menus_from_the_list()
        {
            OnForm(form =>
            {
                Assert.Equal("未连接", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text);
                // A meter plugin makes the connect menu a drop-down of the RTU and plugin links.
                Assert.Equal(2, Get<ToolStripMenuItem>(form, "toolStripMenuItem_connect").DropDownItems.Count);

                // The parameter menu starts disabled, but its entries are already built: each
                // plugin entry keeps its PlugItem in Tag, and the test reads the link field from
                // there.
                var para = Get<ToolStripMenuItem>(form, "toolStripMenuItem_para");
                Assert.False(para.Enabled);
                var init = para.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "RTU初始化");
                Assert.Equal("LinuxInit.exe", ((PlugItem)init.Tag).link);

                // The meter menu must sit at the top level of the menu strip, not nested in
                // another menu, and must start disabled.
                var meter = Get<ToolStripMenuItem>(form, "meterMenuItem");
                Assert.Contains(meter, Get<MenuStrip>(form, "menuStrip").Items.Cast<ToolStripItem>());
                Assert.False(meter.Enabled);
                Assert.Equal("SU306_New.exe", ((PlugItem)meter.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "电表").Tag).link);

                // Single() requires the download menu to hold exactly one entry, and that entry
                // must also start disabled.
                var download = Get<ToolStripMenuItem>(form, "downloadMenuItem").DropDownItems.Cast<ToolStripItem>().Single();
                Assert.Equal("RTU文件下载", download.Text);
                Assert.Equal("New_download.exe", ((PlugItem)download.Tag).link);
                Assert.False(download.Enabled);
            });
        }

        [Fact]
        public void The_new_dialogs_open_from_their_menus()
        {
            OnForm(form =>
            {
                // The test expects US:2 to give the serial combo COM0 and COM1, and AI:2 AO:1 to
                // give the I/O rows AI1, AI2 and AO1.
                Set(form, "deviceInfo", "DI:4 DO:4 AI:2 AO:1 US:2 ZIGBEE:1 LORA:0 WELL:2");
                var timer = Get<Timer>(form, "timer");

                Assert.True(WithDialog<RTUPara>(() => Raise(form, "toolStripMenuItem_rtupara_Click"), d =>
                {
                    Assert.Equal(new[] { "基本", "网络", "串口", "Zigbee" },
                        Get<TabControl>(d, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Equal(new object[] { "COM0", "COM1" }, Get<ComboBox>(d, "comboBox_us").Items.Cast<object>());
                }));
                // The form's timer is stopped after each dialog, so no tick runs between one
                // dialog and the next.
                timer.Stop();

                Assert.True(WithDialog<YBPara>(() => Raise(form, "toolStripMenuItem_wireless_Click"), d =>
                {
                    var type = Get<ComboBox>(d, "comboBox_type");
                    // The type combo must list the wireless meter names in the order the form's
                    // Wireless_Meter holds them. Picking the third one (index 2) must refill the
                    // extension grid, whose first row then begins with 采样间隔.
                    Assert.Equal(Get<Wireless_Meter>(form, "wm").WirelessMeter.Select(m => m.Name), type.Items.Cast<string>());
                    type.SelectedIndex = 2;
                    Assert.Equal("采样间隔", Get<DataGridView>(d, "dataGridView_ext").Rows[0].Cells[0].Value);
                }));
                timer.Stop();

                Assert.True(WithDialog<IOPara>(() => Raise(form, "ToolStripMenuItem_ioPara_Click"), d =>
                    Assert.Equal(new[] { "AI1", "AI2", "AO1" },
                        Get<DataGridView>(d, "dataGridView_io").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value))));
                timer.Stop();
            });
        }

        [Fact]
        public void Zigbee_PAN_id_and_channel_come_from_the_name_as_SU306_New_computes_them()
        {
            // 0x4168 is 16744. With "16,12,11" the channel is 16744 % 16 + 11 = 8 + 11 = 19, and
            // with "not set" it is 16744 % 11 + 0 = 2. The PAN id 4168 is expected in both cases.
            OnSta(() =>
            {
                // PAN id: the CRC16 of the name in hex; channel: CRC modulo range plus view.
                foreach (var (auto, channel) in new[] { ("16,12,11", 0x4168 % 16 + 11), ("not set", 0x4168 % 11 + 0) })
                    using (var d = new RTUPara(null, "ZIGBEE:1", auto))
                    {
                        Get<TextBox>(d, "textBox_name").Text = "RTU-1";
                        Raise(d, "button_calc_Click");
                        Assert.Equal("4168", Get<TextBox>(d, "textBox_zbid").Text);
                        Assert.Equal(channel.ToString(), Get<TextBox>(d, "textBox_zbch").Text);
                    }
            });
        }
    }
}
