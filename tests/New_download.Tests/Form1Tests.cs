/*
 * Exercises New_download's Form1, LDTask and Comm against DownloadService.Board, which serves the
 * folder ui.Mnt as the board's file system. Each test goes through the Ui helper, which starts the
 * form with the given arguments and, unless board is false, a board on the usual port. A test then
 * selects tree nodes, raises private handlers or clicks menu items, and checks the result in
 * several places: the message boxes gathered in ui.Messages, the grids, the tree, and the files
 * under ui.Mnt and ui.Local. The two Comm serial tests use Ui.Line instead, which gives a serial
 * port on one end of a pty line and a stream on the other.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace New_download.Tests
{
    /// <summary>
    /// New_download's jobs through Form1 and LDTask as the program joins them, against the download
    /// service stand-in on 127.0.0.1:1514 (one test at a time: they share the port); Comm on a serial
    /// port over the pty line ttyS85.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// These are the arguments a launching program passes: the address to connect to at start,
        /// the window title and a MainID. With them the form connects at once and hides its menu.
        /// </summary>
        static readonly string[] Launch = { "TCP/IP=127.0.0.1", "TITLE=下载", "MainID=TestDownload" };

        [Fact]
        public void Start_plain_waits_for_an_address_and_launched_connects_at_once()
        {
            // Without arguments nothing connects: the menu shows, the button reads 未连接 and no
            // message box appears.
            Ui.Run(new string[0], ui =>
            {
                Assert.True(ui.Get<MenuStrip>("menuStrip").Visible);
                Assert.Equal("未连接", ui.Get<Button>("button_LJ").Text);
                Assert.Empty(ui.Messages);
            });
            Ui.Run(Launch, ui =>
            {
                Assert.False(ui.Get<MenuStrip>("menuStrip").Visible);
                Assert.Equal("下载", ui.Form.Text);
                Assert.Equal("已连接", ui.Get<Button>("button_LJ").Text);
                // Finding app/cfg/para.ini shows the tree was already filled from the board during
                // start.
                Assert.NotNull(ui.Select("app/cfg/para.ini"));
            });
        }

        [Fact]
        public void Connect_fills_tree_and_grids_and_disconnect_frees_the_address()
        {
            Ui.Run(new string[0], ui =>
            {
                ui.Get<Control>("ipBox").Text = "127.0.0.1";
                ui.Raise("button_LJ_Click");
                Assert.Equal("已连接", ui.Get<Button>("button_LJ").Text);
                // Folders get image index 0 in the tree and files get 1.
                Assert.Equal(0, ui.Select("app").ImageIndex);
                Assert.Equal(1, ui.Select("log/run.log").ImageIndex);
                // The program grid lists the two files by name, each with a 运行 button in column 3,
                // and the startup grid marks both 未添加.
                Assert.Equal(new[] { "demo.bin", "tool.bin" }, ui.Column("dataGridView_bin", 0));
                Assert.Equal(new[] { "运行", "运行" }, ui.Column("dataGridView_bin", 3));
                Assert.Equal(new[] { "未添加", "未添加" }, ui.Column("dataGridView_run", 2));
                // A second click on the same button disconnects and makes the address box editable
                // again.
                ui.Raise("button_LJ_Click");
                Assert.Equal("未连接", ui.Get<Button>("button_LJ").Text);
                Assert.True(ui.Get<Control>("ipBox").Enabled);
            });
        }

        [Fact]
        public void Connect_with_no_board_says_so()
        {
            Ui.Run(new string[0], ui =>
            {
                ui.Get<Control>("ipBox").Text = "127.0.0.1";
                ui.Raise("button_LJ_Click");
                // With no board listening, the failure must give these two boxes in this order and
                // leave the button at 未连接.
                Assert.Equal(new[] { "通信异常", "无法与RTU建立连接" }, ui.Messages);
                Assert.Equal("未连接", ui.Get<Button>("button_LJ").Text);
            }, board: false);
        }

        [Fact]
        public void Connect_goes_to_the_port_typed()
        {
            Ui.Run(new string[0], ui =>
            {
                // Binding to port 0 lets the system pick a free port; the listener is stopped at
                // once so the board can take that port.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                (ui.Board = new DownloadService.Board(ui.Mnt)).Start(port);
                ui.Get<Control>("ipBox").Text = "127.0.0.1";
                ui.Get<Control>("textBox_port").Text = port.ToString();
                ui.Raise("button_LJ_Click");
                Assert.Equal("已连接", ui.Get<Button>("button_LJ").Text);
                Assert.NotNull(ui.Select("app/cfg/para.ini"));
            }, board: false);
        }

        [Fact]
        public void Download_puts_a_local_file_into_the_selected_folder()
        {
            Ui.Run(Launch, ui =>
            {
                // The content is i * 7 cut to a byte (i = 37 gives 259, stored as 3), so it is not
                // uniform and any lost or misplaced part would change it.
                byte[] bytes = Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray();
                File.WriteAllBytes(Path.Combine(ui.Local, "new.bin"), bytes);
                // The open dialog is pointed at the local file; the target folder on the board is
                // the tree node selected next.
                OpenFileDialog dialog = ui.Get<OpenFileDialog>("openFileDialog");
                dialog.InitialDirectory = ui.Local;
                dialog.FileName = "new.bin";
                ui.Select("app/cfg");
                ui.Raise("button_update_Click");
                Assert.Equal(new[] { "下载成功" }, ui.Messages);
                // The bytes must arrive unchanged under the selected folder, and the tree and the
                // program grid must show the new file without a refresh.
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(ui.Mnt, "app/cfg/new.bin")));
                Assert.NotNull(ui.Select("app/cfg/new.bin"));
                Assert.Contains("new.bin", ui.Column("dataGridView_bin", 0));
            });
        }

        [Fact]
        public void Download_refused_by_the_board_sends_nothing()
        {
            Ui.Run(Launch, ui =>
            {
                File.WriteAllText(Path.Combine(ui.Local, "new.bin"), "x");
                OpenFileDialog dialog = ui.Get<OpenFileDialog>("openFileDialog");
                dialog.InitialDirectory = ui.Local;
                dialog.FileName = "new.bin";
                // The log node is selected first and its folder then removed under Mnt, so the
                // tree still offers it but the board has nowhere to store the file.
                ui.Select("log");
                Directory.Delete(Path.Combine(ui.Mnt, "log"), true);
                ui.Raise("button_update_Click");
                Assert.Equal(new[] { "下载有误" }, ui.Messages);
                // After the refusal the folder must not reappear, which shows no data was written.
                Assert.False(Directory.Exists(Path.Combine(ui.Mnt, "log")));
            });
        }

        [Fact]
        public void A_packet_out_of_turn_fails_and_keeps_its_index()
        {
            Ui.Run(new string[0], ui =>
            {
                // The form started without arguments stays unconnected, so this raw connection is
                // the only one talking to the board.
                using (TcpClient tcp = new TcpClient("127.0.0.1", 1514))
                {
                    Comm comm = new Comm(tcp.GetStream());
                    LDTask task = new LDTask();
                    // request is expected to return 0 when the board accepts app/x.bin.
                    Assert.Equal(0, task.request(comm, "app/x.bin"));
                    ushort index = 1;
                    // index is passed by ref. Sending packet 1 here is out of turn, so down must
                    // return nonzero and leave index at 1 instead of advancing it.
                    Assert.True(task.down(comm, ref index, new byte[1000]) > 0);
                    Assert.Equal(1, index);
                }
            });
        }

        [Fact]
        public void Comm_on_a_serial_port_sends_down_the_line()
        {
            Ui.Line((port, device) =>
            {
                // send is expected to return 1 for a sent frame, not the byte count, and the eight
                // bytes must appear unchanged on the device end.
                Assert.Equal(1, new Comm(port).send(new byte[] { 7, 0, 0, 0, 0, 0, 0, 0 }, 8));
                // A read of 256 goes straight to the pty: Mono's FileStream would buffer a smaller one.
                byte[] got = new byte[256];
                Assert.Equal(8, device.Read(got, 0, got.Length));
                Assert.Equal(new byte[] { 7, 0, 0, 0, 0, 0, 0, 0 }, got.Take(8));
            });
        }

        [Fact]
        public void Comm_on_a_serial_port_receives_from_the_line()
        {
            Ui.Line((port, device) =>
            {
                // Flush pushes the frame into the pty before the port reads. receive must return
                // the count 8 and a buffer whose first eight bytes are the frame.
                device.Write(new byte[] { 3, 0, 0, 0, 0, 0, 0, 0 }, 0, 8);
                device.Flush();
                Assert.Equal(8, new Comm(port).receive(out byte[] data));
                Assert.Equal(new byte[] { 3, 0, 0, 0, 0, 0, 0, 0 }, data.Take(8));
            });
        }

        [Fact]
        public void Upload_saves_the_board_file_with_the_same_bytes()
        {
            Ui.Run(Launch, ui =>
            {
                // The test expects the save to land in ui.Local under the board file's own name.
                ui.Get<SaveFileDialog>("saveFileDialog").InitialDirectory = ui.Local;
                ui.Select("app/tool.bin");
                ui.Raise("toolStripMenuItem_up_Click");
                Assert.Equal(new[] { "上载成功" }, ui.Messages);
                // The saved file must match the board's copy byte for byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(ui.Mnt, "app/tool.bin")), File.ReadAllBytes(Path.Combine(ui.Local, "tool.bin")));
            });
        }

        [Fact]
        public void Upload_of_a_file_the_board_cannot_read_gives_up_and_saves_nothing()
        {
            Ui.Run(Launch, ui =>
            {
                ui.Get<SaveFileDialog>("saveFileDialog").InitialDirectory = ui.Local;
                // The node is selected while the file exists and the file is then removed under
                // Mnt, so the tree still shows it but the board cannot read it.
                ui.Select("app/demo.bin");
                File.Delete(Path.Combine(ui.Mnt, "app/demo.bin"));
                ui.Raise("toolStripMenuItem_up_Click");
                Assert.Equal(new[] { "上载有误" }, ui.Messages);
                // A failed upload must leave no partial file in the local folder.
                Assert.False(File.Exists(Path.Combine(ui.Local, "demo.bin")));
            });
        }

        [Fact]
        public void Delete_removes_a_file_and_a_folder()
        {
            Ui.Run(Launch, ui =>
            {
                // A file is deleted first, then a whole folder with its contents; each deletion
                // must reach both Mnt and the tree.
                ui.Select("app/cfg/para.ini");
                ui.Raise("toolStripMenuItem_del_Click");
                Assert.False(File.Exists(Path.Combine(ui.Mnt, "app/cfg/para.ini")));
                ui.Select("log");
                ui.Raise("toolStripMenuItem_del_Click");
                Assert.False(Directory.Exists(Path.Combine(ui.Mnt, "log")));
                Assert.Null(ui.Select("log"));
                // Deleting log must leave the other branch untouched.
                Assert.NotNull(ui.Select("app/cfg"));
            });
        }

        [Fact]
        public void New_folder_is_made_with_the_name_typed_deletes_at_once_and_a_cancelled_name_leaves_nothing()
        {
            Ui.Run(Launch, ui =>
            {
                TreeView tree = ui.Get<TreeView>("treeView");
                ui.Select("app");
                ui.Raise("toolStripMenuItem_ndir_Click");
                // The new folder is named in the tree's label edit box, found as its only TextBox
                // child control.
                Control edit = tree.Controls.Cast<Control>().Single(c => c is TextBox);
                edit.Text = "data";
                // Enter goes through the box's protected OnKeyDown, as a key press would raise it,
                // and DoEvents lets the edit end and the folder be made.
                Ui.On(edit, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Application.DoEvents();
                Assert.True(Directory.Exists(Path.Combine(ui.Mnt, "app/data")));
                // The new node is left selected, so the delete that follows removes app/data at
                // once.
                Assert.Equal("data", tree.SelectedNode.Text);
                ui.Raise("toolStripMenuItem_del_Click");
                Assert.False(Directory.Exists(Path.Combine(ui.Mnt, "app/data")));

                // An empty path selects the root node, and Escape cancels the edit in both cases.
                foreach (string parent in new[] { "", "app" })
                {
                    ui.Select(parent);
                    ui.Raise("toolStripMenuItem_ndir_Click");
                    Ui.On(tree.Controls.Cast<Control>().Single(c => c is TextBox), "OnKeyDown", new KeyEventArgs(Keys.Escape));
                    Application.DoEvents();
                    // After the cancel the tree is unchanged: the root holds app and log, and app
                    // holds cfg, demo.bin and tool.bin.
                    Assert.Equal(new[] { "app", "log" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(new[] { "cfg", "demo.bin", "tool.bin" }, ui.Select("app").Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                // Mnt must still hold exactly app, app/cfg and log, so no cancelled edit made a
                // folder.
                Assert.Equal(3, Directory.GetDirectories(ui.Mnt, "*", SearchOption.AllDirectories).Length);
                // The form must still be open after the cancels.
                Assert.False(ui.Form.IsDisposed);
            });
        }

        [Fact]
        public void Run_starts_a_program_with_its_run_time_and_stop_ends_it()
        {
            Ui.Run(Launch, ui =>
            {
                DataGridView grid = ui.Get<DataGridView>("dataGridView_bin");
                // A click on column 3 of row 1 (tool.bin) starts the program: its button turns to
                // 停止 and column 2 shows its run time as hh:mm:ss.
                ui.Raise("dataGridView_bin_CellClick", grid, new DataGridViewCellEventArgs(3, 1));
                Assert.Equal("停止", ui.Column("dataGridView_bin", 3)[1]);
                Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d$"), ui.Column("dataGridView_bin", 2)[1]);
                ui.Raise("dataGridView_bin_CellClick", grid, new DataGridViewCellEventArgs(3, 1));
                // A second click stops it; both rows then show run time 0 and a 运行 button.
                Assert.Equal(new[] { "0", "0" }, ui.Column("dataGridView_bin", 2));
                Assert.Equal(new[] { "运行", "运行" }, ui.Column("dataGridView_bin", 3));
            });
        }

        [Fact]
        public void Startup_entries_are_added_moved_down_and_up_and_removed()
        {
            Ui.Run(Launch, ui =>
            {
                DataGridView grid = ui.Get<DataGridView>("dataGridView_run");
                // Clicks in column 3 add rows 0 and 1. ui.Startup is expected to hold the startup
                // list as paths joined by newlines, in the order added.
                ui.Raise("dataGridView_run_CellClick", grid, new DataGridViewCellEventArgs(3, 0));
                ui.Raise("dataGridView_run_CellClick", grid, new DataGridViewCellEventArgs(3, 1));
                Assert.Equal("app/demo.bin\napp/tool.bin", ui.Startup);
                Assert.Equal(new[] { "已添加", "已添加" }, ui.Column("dataGridView_run", 2));

                // A right click on a row, as the grid raises it: MouseDown, then CellMouseDown.
                ui.Get<TabControl>("tabControl1").SelectedIndex = 1;
                // The startup grid's tab is selected and laid out first, because
                // GetCellDisplayRectangle gives an empty rectangle for a cell that is not
                // displayed.
                Application.DoEvents();
                var cell = grid.GetCellDisplayRectangle(0, 0, false);
                // The click lands 5 pixels inside the first cell; on the top row only move-down is
                // offered.
                Ui.On(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
                Assert.True(ui.Get<ToolStripMenuItem>("toolStripMenuItem_mdown").Available);
                Assert.False(ui.Get<ToolStripMenuItem>("toolStripMenuItem_mup").Available);
                // Moving down swaps the two entries in the startup list.
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_mdown").PerformClick();
                Assert.Equal("app/tool.bin\napp/demo.bin", ui.Startup);

                cell = grid.GetCellDisplayRectangle(0, 1, false);
                // A right click on row 1 offers move-up, which restores the first order.
                Ui.On(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
                Assert.True(ui.Get<ToolStripMenuItem>("toolStripMenuItem_mup").Available);
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_mup").PerformClick();
                Assert.Equal("app/demo.bin\napp/tool.bin", ui.Startup);

                // Clicking column 3 on row 0 again removes demo.bin from the list and marks it
                // 未添加.
                ui.Raise("dataGridView_run_CellClick", grid, new DataGridViewCellEventArgs(3, 0));
                Assert.Equal("app/tool.bin", ui.Startup);
                Assert.Equal(new[] { "未添加", "已添加" }, ui.Column("dataGridView_run", 2));
            });
        }

        [Fact]
        public void Move_down_on_the_only_startup_row_leaves_it_in_place()
        {
            Ui.Run(Launch, ui =>
            {
                // With tool.bin removed and the view refreshed, the startup grid has a single row.
                File.Delete(Path.Combine(ui.Mnt, "app/tool.bin"));
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_update").PerformClick();
                DataGridView grid = ui.Get<DataGridView>("dataGridView_run");
                ui.Get<TabControl>("tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                var cell = grid.GetCellDisplayRectangle(0, 0, false);
                Ui.On(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
                // Move-down on that only row must leave the grid as it is and must not end the
                // form.
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_mdown").PerformClick();
                Assert.Equal(new[] { "demo.bin" }, ui.Column("dataGridView_run", 0));
                Assert.False(ui.Form.IsDisposed);
            });
        }

        [Fact]
        public void Refresh_shows_what_the_board_holds_now()
        {
            Ui.Run(Launch, ui =>
            {
                // Changes made under Mnt after connecting must show up once the refresh item
                // rebuilds the tree.
                File.WriteAllText(Path.Combine(ui.Mnt, "log/new.log"), "x");
                File.Delete(Path.Combine(ui.Mnt, "app/cfg/para.ini"));
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_update").PerformClick();
                Assert.NotNull(ui.Select("log/new.log"));
                Assert.Null(ui.Select("app/cfg/para.ini"));
            });
        }

        [Fact]
        public void Reboot_asks_to_reconnect_and_the_board_starts_its_startup_list()
        {
            Ui.Run(Launch, ui =>
            {
                // The startup list is written straight into Mnt, where the board keeps it, before
                // the reboot.
                File.WriteAllText(Path.Combine(ui.Mnt, ".startup"), "app/tool.bin\n");
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_reboot").PerformClick();
                Assert.Equal(new[] { "系统已重启，请重新连接" }, ui.Messages);
                ui.Get<ToolStripMenuItem>("toolStripMenuItem_update").PerformClick();
                // demo.bin stays stopped, while tool.bin, the program on the list, shows 停止 and so
                // is running.
                Assert.Equal(new[] { "运行", "停止" }, ui.Column("dataGridView_bin", 3));
            });
        }
    }
}
