/*
 * Tests the RTU settings dialogs against a Rtu.StandIn device reached through the Comm from its
 * Link. Most tests come in pairs: one dialog reads, changes and writes, then a new dialog reads
 * again, so the device must have kept the write. The failure tests replace the device with a
 * loopback UDP responder on 1503 whose answer function shapes each reply from the request header.
 * That lets a bad id, a short payload or a length byte that overstates the payload be forced.
 * Handlers are raised by name inside OnSta, and Import builds its sheet with EPPlus first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using SelveTor;
using Xunit;
using static A11_RTU_Wireless.Tests.ShellHarness;

namespace A11_RTU_Wireless.Tests
{
    /// <summary>
    /// The RTU settings dialogs (each reads what the RTU stand-in holds and writes changes that a new
    /// read shows) and the error paths the jobs rest on: a rejected frame, a wrong echo, a short reply.
    /// </summary>
    [Collection("A11 shell")]
    public class RtuDialogTests
    {
        /// <summary>
        /// Channel counts handed to each dialog. The tests expect two COM entries (COM0, COM1) and
        /// one CAN0 tab from it.
        /// </summary>
        private const string Info = "DI:4 DO:4 AI:2 AO:2 US:2 CAN:1 ZIGBEE:1 LORA:1 WELL:2";

        [Fact]
        public void Rtu_settings_read_and_write_the_base_clock_serial_and_zigbee_parts()
        {
            // Disposing at the end of the using frees the device's port for the next test.
            using (var rtu = new Rtu.StandIn())
            {
                // Both dialogs share this one Comm, so the second dialog's reads reach the same
                // device state the first one wrote.
                var comm = rtu.Link();
                OnSta(() =>
                {
                    // Written through the time picker. The reread may be 0 to 5 s past it,
                    // allowing for the time between the write and the read.
                    var clock = new DateTime(2024, 5, 6, 7, 8, 9);
                    using (var dlg = new RTUPara(comm, Info, "11,12,0"))
                    {
                        dlg.Show();
                        // A fresh device reads as name RTU-1 with well count 2.
                        Raise(dlg, "button_read_Click");
                        Assert.Equal(new[] { "RTU-1", "2" }, new[] { "name", "wellnum" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                        Get<TextBox>(dlg, "textBox_name").Text = "WELLSITE";
                        Get<DateTimePicker>(dlg, "dateTimePicker_time").Value = clock;
                        Raise(dlg, "button_write_Click");

                        var tabs = Get<TabControl>(dlg, "tabControl");
                        Assert.Equal(new[] { "COM0", "COM1" }, Get<ComboBox>(dlg, "comboBox_us").Items.Cast<string>());
                        // Read and write act on the selected tab, so the tab is switched before
                        // each. Index 1 of comboBox_us picks COM1, whose station reads 2.
                        tabs.SelectedTab = Get<TabPage>(dlg, "tabPage_us");
                        Get<ComboBox>(dlg, "comboBox_us").SelectedIndex = 1;
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("2", Get<TextBox>(dlg, "textBox_usstation").Text);
                        Get<TextBox>(dlg, "textBox_usbaud").Text = "115200";
                        Raise(dlg, "button_write_Click");

                        tabs.SelectedTab = Get<TabPage>(dlg, "tabPage_zb");
                        Raise(dlg, "button_read_Click");
                        // calc sets the Zigbee fields before the write; the second dialog checks
                        // what it derived from the name.
                        Raise(dlg, "button_calc_Click");
                        Raise(dlg, "button_write_Click");
                    }
                    // A new dialog, so no value cached in the first one can make these asserts
                    // pass.
                    using (var dlg = new RTUPara(comm, Info, "11,12,0"))
                    {
                        dlg.Show();
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("WELLSITE", Get<TextBox>(dlg, "textBox_name").Text);
                        Assert.InRange((Get<DateTimePicker>(dlg, "dateTimePicker_time").Value - clock).TotalSeconds, 0, 5);
                        var tabs = Get<TabControl>(dlg, "tabControl");
                        tabs.SelectedTab = Get<TabPage>(dlg, "tabPage_us");
                        Get<ComboBox>(dlg, "comboBox_us").SelectedIndex = 1;
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("115200", Get<TextBox>(dlg, "textBox_usbaud").Text);
                        tabs.SelectedTab = Get<TabPage>(dlg, "tabPage_zb");
                        Raise(dlg, "button_read_Click");
                        // The expected PAN id is CRC16 over the 8 bytes of WELLSITE, shown in
                        // upper-case hex. The expected channel is that same number modulo 11.
                        var pan = CRC.CRC16(System.Text.Encoding.Default.GetBytes("WELLSITE"), 8);
                        Assert.Equal(Convert.ToString(pan, 16).ToUpper(), Get<TextBox>(dlg, "textBox_zbid").Text);
                        Assert.Equal((pan % 11).ToString(), Get<TextBox>(dlg, "textBox_zbch").Text);
                    }
                });
            }
        }

        [Fact]
        public void Meter_settings_name_the_type_and_its_extended_words_and_write_a_slot_that_reads_back()
        {
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    // Each dialog gets its own new Wireless_Meter, so only the device carries the
                    // written slot from one dialog to the next.
                    using (var dlg = new YBPara(comm, new Wireless_Meter()))
                    {
                        dlg.Show();
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("无线压力变送器", Get<ComboBox>(dlg, "comboBox_type").SelectedItem);
                        // The first slot read on a fresh device holds group 1, id 1 and sleep 60,
                        // and its type lists the two extended words asserted next.
                        Assert.Equal(new[] { "1", "1", "60" }, new[] { "grop", "id", "sleep" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                        var ext = Get<DataGridView>(dlg, "dataGridView_ext");
                        Assert.Equal(new object[] { "量程上限", "量程下限" }, ext.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                        // Entry 5 of comboBox_num is an empty slot (id 0). It gets type index 2,
                        // id 3, sleep 30 and a first extended word of 5, and the second dialog
                        // must read all four back.
                        Get<ComboBox>(dlg, "comboBox_num").SelectedIndex = 5;
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("0", Get<TextBox>(dlg, "textBox_id").Text);
                        Get<ComboBox>(dlg, "comboBox_type").SelectedIndex = 2;
                        Get<TextBox>(dlg, "textBox_id").Text = "3";
                        Get<TextBox>(dlg, "textBox_sleep").Text = "30";
                        ext.Rows[0].Cells[1].Value = "5";
                        Raise(dlg, "button_write_Click");
                    }
                    using (var dlg = new YBPara(comm, new Wireless_Meter()))
                    {
                        dlg.Show();
                        Get<ComboBox>(dlg, "comboBox_num").SelectedIndex = 5;
                        Raise(dlg, "button_read_Click");
                        Assert.Equal("无线载荷位移一体化传感器", Get<ComboBox>(dlg, "comboBox_type").SelectedItem);
                        Assert.Equal(new[] { "3", "30" }, new[] { "id", "sleep" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                        // The grid holds the read word as a ushort, not the string typed in, so
                        // the compare is against (ushort)5.
                        Assert.Equal((ushort)5, Get<DataGridView>(dlg, "dataGridView_ext").Rows[0].Cells[1].Value);
                    }
                });
            }
        }

        [Fact]
        public void Well_settings_read_the_well_count_from_the_rtu_and_write_block_parameters_that_read_back()
        {
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    // RPCPara is given 5, yet comboBox_jnum lists two wells, so the list does not
                    // come from this argument.
                    using (var dlg = new RPCPara(comm, 5))
                    {
                        dlg.Show();
                        Assert.Equal(2, Get<ComboBox>(dlg, "comboBox_jnum").Items.Count);
                        Get<ComboBox>(dlg, "comboBox_jnum").SelectedIndex = 1;
                        Raise(dlg, "button_Read_Click");
                        // Well index 1 starts at 600 and 200. The second value and the mode index
                        // are changed and then checked by the next dialog.
                        Assert.Equal(new[] { "600", "200" }, new[] { "gtut", "gtunum" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                        Get<TextBox>(dlg, "textBox_gtunum").Text = "150";
                        Get<ComboBox>(dlg, "comboBox_gtmode").SelectedIndex = 2;
                        Raise(dlg, "button_Write_Click");
                    }
                    using (var dlg = new RPCPara(comm, 5))
                    {
                        dlg.Show();
                        Get<ComboBox>(dlg, "comboBox_jnum").SelectedIndex = 1;
                        Raise(dlg, "button_Read_Click");
                        Assert.Equal("150", Get<TextBox>(dlg, "textBox_gtunum").Text);
                        Assert.Equal(2, Get<ComboBox>(dlg, "comboBox_gtmode").SelectedIndex);
                    }
                });
            }
        }

        [Fact]
        public void Io_settings_write_channel_ranges_that_read_back()
        {
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    using (var dlg = new IOPara(comm, Info))
                    {
                        dlg.Show();
                        var grid = Get<DataGridView>(dlg, "dataGridView_io");
                        Raise(dlg, "button_read_Click");
                        // Row 2, column 1 starts at 100 on the device. The test then writes 20 and
                        // 4 into columns 1 and 2.
                        Assert.Equal(100f, grid.Rows[2].Cells[1].Value);
                        grid.Rows[2].Cells[1].Value = "20";
                        grid.Rows[2].Cells[2].Value = "4";
                        Raise(dlg, "button_write_Click");
                        // Blanking the cell before the read shows that the 20 asserted next came
                        // from the device, not from the grid.
                        grid.Rows[2].Cells[1].Value = "";
                        Raise(dlg, "button_read_Click");
                        Assert.Equal(new object[] { 20f, 4f }, new[] { 1, 2 }.Select(c => grid.Rows[2].Cells[c].Value));
                    }
                });
            }
        }

        [Fact]
        public void Start_stop_settings_read_and_write_both_blocks_of_a_well()
        {
            // The flag and the two KEY=value words configure the device that RPCPara_DE2517QH
            // talks to.
            using (var rtu = new Rtu.StandIn(false, "MODEL=DE2517", "AREA=QINGHAI"))
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    using (var dlg = new RPCPara_DE2517QH(comm, Info))
                    {
                        dlg.Show();
                        Raise(dlg, "button_read_Click");
                        Assert.Equal(0, Get<ComboBox>(dlg, "comboBox_jctype").SelectedIndex);
                        Get<ComboBox>(dlg, "comboBox_oostate").SelectedIndex = 1;
                        Get<ComboBox>(dlg, "comboBox_oodi").SelectedIndex = 2;
                        Get<TextBox>(dlg, "textBox_alarmtime").Text = "15";
                        Get<ComboBox>(dlg, "comboBox_jctype").SelectedIndex = 2;
                        Get<ComboBox>(dlg, "comboBox_jcnum").SelectedIndex = 1;
                        Get<TextBox>(dlg, "textBox_ontime2").Text = "45";
                        // Only the time of day is checked after the reread, so today plus 8.5 h is
                        // expected back as 8:30.
                        Get<DateTimePicker>(dlg, "dateTimePicker_ontime").Value = DateTime.Today.AddHours(8.5);
                        Raise(dlg, "button_write_Click");
                    }
                    using (var dlg = new RPCPara_DE2517QH(comm, Info))
                    {
                        dlg.Show();
                        Raise(dlg, "button_read_Click");
                        // Both blocks of the well come back: state 1, DI 2, type 2 and number 1.
                        Assert.Equal(new[] { 1, 2, 2, 1 }, new[] { "oostate", "oodi", "jctype", "jcnum" }.Select(n => Get<ComboBox>(dlg, "comboBox_" + n).SelectedIndex));
                        Assert.Equal(new[] { "15", "45" }, new[] { "alarmtime", "ontime2" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                        Assert.Equal(new TimeSpan(8, 30, 0), Get<DateTimePicker>(dlg, "dateTimePicker_ontime").Value.TimeOfDay);
                    }
                });
            }
        }

        [Fact]
        public void Collection_blocks_read_edit_insert_add_write_and_go_through_excel()
        {
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    // A unique temporary file used for the export and the later import; it is
                    // deleted at the end.
                    var xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                    using (var dlg = new IOMPara(comm, Info))
                    {
                        dlg.Show();
                        var tabs = Get<TabControl>(dlg, "tabControl_iom");
                        // The copy tab comes first, so index 1 below selects COM0.
                        Assert.Equal(new[] { "tabPage_copy", "tabPage_COM0", "tabPage_COM1", "tabPage_CAN0" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                        Raise(dlg, "button_read_Click");
                        tabs.SelectedIndex = 1;
                        var grid = Grid(tabs);
                        Assert.Equal(1, grid.RowCount);
                        // COM0 holds one Read_Hold block whose register count (column 7) is 10.
                        Assert.Equal("Read_Hold", grid.Rows[0].Cells[2].Value);

                        // Traced from [10], the edits go like this. add gives [10, 40]. Insert at
                        // eventRow 0 gives [30, 10, 40]. Edit at eventRow 2 gives [30, 10, 41],
                        // which is what is written and reread.
                        Assert.True(WithDialog<Form>(() => Raise(dlg, "toolStripMenuItem_add_Click"), f => Block(f, "40")));
                        Set(dlg, "eventRow", 0);
                        Assert.True(WithDialog<Form>(() => Raise(dlg, "toolStripMenuItem_insert_Click"), f => Block(f, "30")));
                        Set(dlg, "eventRow", 2);
                        Assert.True(WithDialog<Form>(() => Raise(dlg, "toolStripMenuItem_edit_Click"), f => Block(f, "41")));
                        Raise(dlg, "button_write_Click");
                        // ChooseFile answers the file dialog with xlsx, and the message box that
                        // follows is closed with OK.
                        Assert.True(WithDialog<Form>(() => Raise(dlg, "button_export_Click"), f => Rtu.ChooseFile(f, xlsx), box => box.DialogResult = DialogResult.OK));
                    }
                    using (var dlg = new IOMPara(comm, Info))
                    {
                        dlg.Show();
                        var tabs = Get<TabControl>(dlg, "tabControl_iom");
                        Raise(dlg, "button_read_Click");
                        tabs.SelectedIndex = 1;
                        Assert.Equal(new object[] { (ushort)30, (ushort)10, (ushort)41 }, Grid(tabs).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value));

                        Set(dlg, "eventRow", 1);
                        // Deleting row 1 leaves two rows. Importing the file then gives 30, 10, 41
                        // again, so the import replaces the channel's blocks rather than adding to
                        // them.
                        Raise(dlg, "toolStripMenuItem_delete_Click");
                        Assert.Equal(2, Grid(tabs).RowCount);
                        Assert.True(WithDialog<Form>(() => Raise(dlg, "button_import_Click"), f => Rtu.ChooseFile(f, xlsx)));
                        Assert.Equal(new object[] { (ushort)30, (ushort)10, (ushort)41 }, Grid(tabs).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value));
                    }
                    File.Delete(xlsx);
                });
            }
        }

        [Fact]
        public void A_rejected_frame_a_wrong_echo_and_a_short_reply_fail_the_read_or_action()
        {
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                var status = new RTUStatusInterface();
                // -1 is the failure result of both calls for these arguments on a fresh device.
                Assert.Equal(-1, status.read_rtustatus(comm, 3));
                Assert.Equal(-1, new RTUCMDInterface().rtu_block_ctl(comm, 2));
            }
            // A device whose every reply is cut to its header plus two bytes.
            Device(req => Reply(req, req[5], req[6], 2, 2), comm => OnSta(() =>
            {
                using (var dlg = new IOMPara(comm, Info))
                {
                    dlg.Show();
                    // The second argument to MessageOf closes the box with OK. The read fails
                    // because two payload bytes are too few for a block.
                    Assert.Equal("读采集块失败!", MessageOf(() => Raise(dlg, "button_read_Click"), DialogResult.OK));
                }
            }));
        }

        [Fact]
        public void Block_editor_cancelled_after_an_ok_with_a_bad_field_leaves_the_block_as_it_was()
        {
            OnSta(() =>
            {
                // The block starts at type 1, signal 3 and 10 registers. OK with a non-number in
                // textBox_trigaddr shows the input error; Cancel must then leave all three values
                // unchanged, so OK must not copy fields in before the bad one is found.
                var block = new IOMParaInterface { ModuleType = 1, SignalType = 3, RegNum = 10 };
                using (var dlg = new IOMCfg(block, "COM0 序号 1"))
                {
                    dlg.Show();
                    Get<ComboBox>(dlg, "comboBox_type").SelectedIndex = 1;
                    Get<ComboBox>(dlg, "comboBox_signal").SelectedIndex = 0;
                    Get<TextBox>(dlg, "textBox_regnum").Text = "20";
                    Get<TextBox>(dlg, "textBox_trigaddr").Text = "x";
                    Assert.Equal("输入有误，请重新填写", MessageOf(() => Raise(dlg, "button_OK_Click")));
                    Raise(dlg, "button_Cancel_Click");
                }
                Assert.Equal(new[] { 1, 3, 10 }, new int[] { block.ModuleType, block.SignalType, block.RegNum });
            });
        }

        [Fact]
        public void Block_editor_closed_by_its_window_gives_no_block()
        {
            OnSta(() =>
            {
                // Built with only a title and no block. When the window closes without OK,
                // getIOMCfg must give null.
                using (var dlg = new IOMCfg("COM0 序号 1"))
                {
                    Assert.True(WithDialog<Form>(() => dlg.ShowDialog(), f => { }));
                    Assert.Null(dlg.getIOMCfg());
                }
            });
        }

        [Fact]
        public void Collection_block_read_that_fails_keeps_the_shown_blocks_and_a_row_can_be_deleted()
        {
            // No device answers this Comm yet.
            var comm = Rtu.Udp();
            OnSta(() =>
            {
                using (var dlg = new IOMPara(comm, Info))
                {
                    dlg.Show();
                    // The first read runs while a device is up. After the using disposes it, the
                    // second read gets no reply.
                    using (new Rtu.StandIn())
                        Raise(dlg, "button_read_Click");
                    var grid = Grid(Get<TabControl>(dlg, "tabControl_iom"));
                    Assert.Equal(1, grid.RowCount);
                    // The failed read must leave the one row from the first read in place, and
                    // delete must still work on it.
                    Assert.Equal("读采集块失败!", MessageOf(() => Raise(dlg, "button_read_Click"), DialogResult.OK));
                    Set(dlg, "eventRow", 0);
                    Raise(dlg, "toolStripMenuItem_delete_Click");
                    Assert.Equal(0, grid.RowCount);
                }
            });
            // Closed after OnSta because this Comm was not created in a using.
            comm.CloseComm();
        }

        [Fact]
        public void Collection_block_import_with_an_empty_cell_says_so_and_keeps_the_channel()
        {
            // Three rows with column 5 of row 3 empty make the import fail.
            Assert.Equal("导入失败", Import(3, 3));
        }

        [Fact]
        public void Collection_block_import_of_more_blocks_than_a_channel_takes_is_refused()
        {
            // 300 rows is more than the 128 blocks the message allows for one channel.
            Assert.Equal("COM0 超过128块采集块，不可导入！！！", Import(300, 0));
        }

        // Reads the stand-in's blocks, then imports a COM0 sheet of rows blocks, row hole with an
        // empty cell; the channel must keep its one block. Gives back the message shown.
        private static string Import(int rows, int hole)
        {
            var xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(xlsx)))
            {
                var sheet = package.Workbook.Worksheets.Add("COM0");
                // Every cell in columns 1 to 10 is 1 except column 5 of the hole row, which stays
                // null. A hole of 0 matches no row and so gives a full sheet.
                for (int row = 1; row <= rows; row++)
                    for (int col = 1; col <= 10; col++)
                        sheet.Cells[row, col].Value = row == hole && col == 5 ? null : (object)1;
                package.Save();
            }
            string shown = null;
            using (var rtu = new Rtu.StandIn())
            {
                var comm = rtu.Link();
                OnSta(() =>
                {
                    using (var dlg = new IOMPara(comm, Info))
                    {
                        dlg.Show();
                        var tabs = Get<TabControl>(dlg, "tabControl_iom");
                        Raise(dlg, "button_read_Click");
                        tabs.SelectedIndex = 1;
                        // The file dialog gets xlsx, and the text of the following box is read
                        // from its msgbox_text field.
                        WithDialog<Form>(() => Raise(dlg, "button_import_Click"), f => Rtu.ChooseFile(f, xlsx), box => shown = Get<string>(box, "msgbox_text"));
                        // Both the grid and the dialog's iom dictionary must still hold only the
                        // one 10-register COM0 block read from the device, so a refused import
                        // changes neither.
                        Assert.Equal(new object[] { (ushort)10 }, Grid(tabs).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value));
                        Assert.Equal(new[] { 10 }, Get<Dictionary<string, List<IOMParaInterface>>>(dlg, "iom")["COM0"].Select(b => (int)b.RegNum));
                    }
                });
            }
            File.Delete(xlsx);
            return shown;
        }

        [Fact]
        public void A_reply_shorter_than_its_header_length_fails_the_request()
        {
            // Every reply says 20 payload bytes and holds 2.
            Device(req => Reply(req, req[5], req[6], 20, 2), comm =>
            {
                // Group and id are passed by ref, so the call may replace them from the reply.
                byte grop = 1, did = 0;
                // The length byte claims 20 bytes but only 2 follow. send2recv gives -1 and leaves
                // data null instead of taking the short payload.
                Assert.Equal(-1, TransData.send2recv(comm, null, 0x02, ref grop, ref did, out byte[] data));
                Assert.Null(data);
            });
        }

        [Fact]
        public void A_collection_block_read_whose_reply_sets_only_the_id_to_0xFF_fails()
        {
            // The reply echoes the request's group byte but puts 0xFF in the id byte. Its 20
            // payload bytes match the length byte, so only the id is wrong.
            Device(req => Reply(req, req[5], 0xFF, 20, 20), comm =>
                Assert.Equal(-1, new IOMParaInterface().read_copyiom(comm, 0)));
        }

        [Fact]
        public void Meter_and_rtu_reads_whose_payload_is_too_short_fail()
        {
            // A well-formed frame with a 10-byte payload, shorter than any of these records.
            Device(req => Reply(req, req[5], req[6], 10, 10), comm =>
            {
                // The same 10-byte payload goes to each of these four reads, and each must give
                // -1.
                Assert.Equal(-1, new YBInfoInterface().read_ybinfo(comm, 0));
                Assert.Equal(-1, new RTUInfoInterface().read_rtuinfo(comm));
                Assert.Equal(-1, new RTUStatusInterface().read_rtustatus(comm, 1));
                byte id = 0;
                Assert.Equal(-1, new YBNmlInterface().read_ybnml(comm, 1, ref id));
            });
        }

        [Fact]
        public void Well_settings_keep_the_entered_values_when_the_write_gets_no_answer()
        {
            // No device is started, so the write below gets no answer.
            var comm = Rtu.Udp();
            OnSta(() =>
            {
                using (var dlg = new RPCPara(comm, 2))
                {
                    dlg.Show();
                    // Every combo and text box the write uses is filled, so the write is sent and
                    // fails only for lack of a reply.
                    foreach (var n in new[] { "yj_type", "dltypeBox", "comboBox_gtmode" }) Get<ComboBox>(dlg, n).SelectedIndex = 0;
                    Get<TextBox>(dlg, "textBox_gtut").Text = "600";
                    Get<TextBox>(dlg, "textBox_gtunum").Text = "150";
                    Get<TextBox>(dlg, "textBox_gtsf").Text = "0";
                    Assert.Equal("写RPC参数失败！", MessageOf(() => Raise(dlg, "button_Write_Click"), DialogResult.OK));
                    // After the failure box, the entered values and the type index must still be
                    // shown, not reset.
                    Assert.Equal(new[] { "600", "150" }, new[] { "gtut", "gtunum" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                    Assert.Equal(0, Get<ComboBox>(dlg, "yj_type").SelectedIndex);
                }
            });
            comm.CloseComm();
        }

        [Fact]
        public void Start_stop_settings_keep_the_entered_values_when_the_write_gets_no_answer()
        {
            var comm = Rtu.Udp();
            OnSta(() =>
            {
                using (var dlg = new RPCPara_DE2517QH(comm, Info))
                {
                    dlg.Show();
                    foreach (var n in new[] { "oocontrol", "jctype", "overctrl", "onoffctrl" }) Get<ComboBox>(dlg, "comboBox_" + n).SelectedIndex = 0;
                    Get<ComboBox>(dlg, "comboBox_oostate").SelectedIndex = 1;
                    Get<TextBox>(dlg, "textBox_alarmtime").Text = "15";
                    Get<TextBox>(dlg, "textBox_ontime2").Text = "45";
                    // The write with no answer brings up two boxes in turn, and each is answered
                    // with OK.
                    Assert.True(WithDialog<Form>(() => Raise(dlg, "button_write_Click"), box => box.DialogResult = DialogResult.OK, box => box.DialogResult = DialogResult.OK));
                    Assert.Equal(1, Get<ComboBox>(dlg, "comboBox_oostate").SelectedIndex);
                    Assert.Equal(new[] { "15", "45" }, new[] { "alarmtime", "ontime2" }.Select(n => Get<TextBox>(dlg, "textBox_" + n).Text));
                }
            });
            comm.CloseComm();
        }

        // The request's header with this group, id and length byte, followed by n zero bytes.
        private static byte[] Reply(byte[] req, byte grop, byte id, byte len, int n)
        {
            // Bytes 0 to 7 of the request are its header; byte 5 is the group, byte 6 the id and
            // byte 7 the length. For example, Reply(req, req[5], req[6], 20, 2) gives a 10-byte
            // frame whose length byte says 20.
            var reply = req.Take(8).Concat(new byte[n]).ToArray();
            reply[5] = grop;
            reply[6] = id;
            reply[7] = len;
            return reply;
        }

        // Runs body with a link to a device on UDP 1503 that answers every request with answer(request).
        private static void Device(Func<byte[], byte[]> answer, Action<Comm> body)
        {
            // Bound to loopback 1503, the port this link's Comm sends to, for the whole of body.
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1503)))
            {
                var comm = Rtu.Udp();
                // A background thread cannot keep the process alive. Disposing device at the end
                // of the using makes Receive throw, which ends the loop through the catches.
                new Thread(() =>
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        while (true)
                        {
                            // Every request gets a reply. answer must not give null, because Send
                            // reads its Length.
                            var reply = answer(device.Receive(ref from));
                            device.Send(reply, reply.Length, from);
                        }
                    }
                    catch (ObjectDisposedException) { }
                    catch (SocketException) { }
                }) { IsBackground = true }.Start();
                // comm is closed before the device socket is disposed, whether body passes or
                // throws.
                try { body(comm); }
                finally { comm.CloseComm(); }
            }
        }

        private static DataGridView Grid(TabControl tabs)
        {
            // The grid is looked up by name in the selected tab's first control, so it must sit
            // directly inside that control.
            return (DataGridView)tabs.SelectedTab.Controls[0].Controls["dataGridView_iom"];
        }

        // Fills the open IOMCfg with register count n and presses OK.
        private static void Block(Form f, string n)
        {
            // Handler for the IOMCfg window opened by add, insert and edit. n becomes the block's
            // register count, read back from column 7.
            Get<TextBox>(f, "textBox_regnum").Text = n;
            Raise(f, "button_OK_Click");
        }
    }
}
