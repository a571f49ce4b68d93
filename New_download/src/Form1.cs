/*
 * Implements a desktop tool that manages files and programs on a remote device over TCP. The IP
 * and port come from the connection panel or from command-line arguments. LDTask is called with a
 * Comm object wrapped around the current NetworkStream for every request. Nearly every action
 * first calls state(), which closes the connection and opens a new one, so each operation runs on
 * its own TCP session. update() rebuilds the folder tree (rooted at a "mnt" node) and the two
 * grids from the device's file and folder listings. It then fills in run times and start-list
 * status. File transfers are split into packets of at most 1000 bytes, and an empty packet marks
 * the end of a file.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace New_download
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Full local path of the chosen file, then reused to hold the slash-joined device path
        /// that is sent in the request.
        /// </summary>
        string fileName;
        /// <summary>
        /// Carries out every device request used here, such as listing, transfer, run, delete,
        /// run-file access and reboot. Each method takes the current comm and, when the result is
        /// compared, returns 0 on success.
        /// </summary>
        LDTask ldTask = new LDTask();
        /// <summary>
        /// Rebuilt on each successful connect() and set to null by disconnect(), so it only holds a
        /// value while a session is open.
        /// </summary>
        Comm comm;
        /// <summary>
        /// Stream of the current TcpClient, with a 1000 ms read timeout set in connect().
        /// </summary>
        NetworkStream net;
        /// <summary>
        /// Replaced on every connect() by the client that TimeOutSocket.Connect returns.
        /// </summary>
        TcpClient tcp = new TcpClient();
        /// <summary>
        /// Row of dataGridView_run that was last right-clicked, which the move-up and move-down
        /// handlers act on. It is -1 until the first right-click, and a header right-click can also
        /// set it to -1.
        /// </summary>
        int selectRow = -1;
        TreeView fileTree = new TreeView();
        /// <summary>
        /// Replaced by the number parsed from textBox_port on each connect().
        /// </summary>
        ushort port = 1514;
        /// <summary>
        /// Set after a successful reboot request and cleared after the next successful connect.
        /// While it is set, a failed connect shows a "restarting" message instead of a general
        /// communication error.
        /// </summary>
        bool rebootFlag = false;

        /// <summary>
        /// Shell32 import used by setArg to give the process the AppUserModelID taken from a MainID
        /// argument.
        /// </summary>
        [DllImport("Shell32")]
        public static extern void SetCurrentProcessExplicitAppUserModelID(String AppID);

        /// <summary>
        /// Fills in default address and port values and sets both grids to fill their width. It
        /// then applies the command-line arguments. When setArg reports a usable argument, the menu
        /// strip is hidden and a connection is attempted at once, as if the connect button had been
        /// clicked.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();
            //windows console test :and:MainID=TestDownload:and:title=TestDownload
            //linux test :mian:IP=127.0.0.1:and:TCP/IP=192.168.0.117,1514
            //MainID=TestDownload
            //test parameter
            ipBox.Text = "192.168.100.75";
            textBox_port.Text = "1514";

            //set
            dataGridView_bin.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_run.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_bin.RowHeadersWidth = 65;
            dataGridView_run.RowHeadersWidth = 65;

            // Must run after InitializeComponent and the defaults, because setArg overwrites
            // ipBox.Text and the window title.
            if (setArg(args))
            {
                menuStrip.Visible = false;
                button_LJ_Click(null, null);
            }
        }

        private bool setArg(string[] args)
        {
            bool ret = false;
            //:and:TCP/IP=192.168.0.117,1514
            try
            {
                foreach (string arg in args)
                {
                    string value;
                    if (arg.Contains("TCP/IP"))
                    {
                        // Skips "TCP/IP=" (7 characters). Only the part before the first comma is
                        // used, so a port given after the comma is ignored and textBox_port keeps
                        // its value.
                        value = arg.Substring(7);
                        string[] para = value.Split(new Char[] { ',' });
                        ipBox.Text = para[0];
                        ret = true;//确认可正常连接
                    }
                    else if (arg.ToLower().Contains("title"))
                    {
                        // Skips "title=" (6 characters) and uses the rest as the window caption.
                        value = arg.Substring(6);
                        this.Text = value;
                        ret = true;//确认可正常连接
                    }
                    else if (arg.Contains("MainID"))
                    {
                        // Skips "MainID=" (7 characters). Unlike the other two keys, this one does
                        // not set ret, so it alone does not trigger an automatic connection.
                        value = arg.Substring(7);
                        SetCurrentProcessExplicitAppUserModelID(value);
                    }
                }
            }
            catch
            {
                // Any parse error cancels the automatic connection, even if an earlier argument
                // had set ret.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sends a local file to the folder selected in the tree; the context menu item labelled
        /// for download is wired here. The file is read whole, cut into packets, announced to the
        /// device with request, and then sent one packet at a time with down. Any exception,
        /// including having no tree node selected, ends in the catch block's "file not found"
        /// message.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e)
        {
            // Does nothing unless a fresh connection can be opened.
            if (state())
            {
                progressBar.Value = 0;
                ArrayList alist = new ArrayList();
                try
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK)//If user select a file
                    {
                        fileName = openFileDialog.FileName;
                        byte[] bytes = GetFileData(fileName);//read file

                        int length = bytes.Length;//file length
                        // Cuts the file into 1000-byte packets, with a shorter last one. For
                        // example, 2500 bytes gives packets of 1000, 1000 and 500.
                        for (int i = 0; length > 0; ++i)//separate file pack 
                        {
                            int size = (length > 1000) ? 1000 : (length);
                            byte[] data = new byte[size];
                            Array.Copy(bytes, i * 1000, data, 0, size);
                            alist.Add(data);
                            length -= size;
                        }
                        // A full-length final packet does not show where the file ends, so an
                        // empty packet is added. For 2000 bytes, filepack = 2 equals the two
                        // packets, so a third, empty packet is sent. For 2500 bytes, filepack = 2
                        // but there are three packets, so nothing is added. An empty file gives 0
                        // == 0 and is sent as one empty packet.
                        int filepack = bytes.Length / 1000;
                        if (filepack == alist.Count)//If the file length is an integral multiple of 1000, add a 0-length packet to ensure that the file is downloaded correctly
                        {
                            byte[] data = new byte[0];
                            alist.Add(data);
                        }
                        //get select tree node
                        TreeNode tmptreeNode = treeView.SelectedNode;
                        // Keeps only the file name, after the last separator. Builds the device path
                        // from the selected node up to the root, skipping the "mnt" title node.
                        // For example, a file a.bin dropped on mnt/app/cfg becomes
                        // "app/cfg/a.bin".
                        fileName = Path.GetFileName(openFileDialog.FileName); ;
                        if (tmptreeNode.Text != "mnt")//filter title node
                        {
                            fileName = tmptreeNode.Text + "/" + fileName;
                        }
                        //split path
                        while (tmptreeNode.Parent != null)
                        {
                            tmptreeNode = tmptreeNode.Parent;
                            if (tmptreeNode.Text != "mnt")//filter title node
                            {
                                fileName = tmptreeNode.Text + "/" + fileName;
                            }
                        }
                        // A non-zero result means the device refused the transfer, and no packets
                        // are sent.
                        if (ldTask.request(comm, fileName) > 0)
                        {
                            MessageBox.Show("下载有误");
                            timer.Stop();
                            progressBar.Value = 0;
                            return;
                        }

                        //pack index is file.length/1000, allway loop from 0,end this loop will send some little packet witch length is 0
                        ushort index = 0;
                        // Packets go out in file order. index is passed by reference, so
                        // ldTask.down controls the packet numbering between calls. The first
                        // failed packet aborts the rest.
                        foreach (var item in alist)
                        {
                            byte[] data = (byte[])item;
                            if (ldTask.down(comm, ref index, data) > 0)
                            {
                                MessageBox.Show("下载有误");
                                progressBar.Value = 0;
                                return;
                            }

                            // The bar wraps to zero when it reaches its maximum, so it shows
                            // activity rather than a true percentage.
                            progressBar.Value += progressBar.Step;//progress bar add
                            if (progressBar.Value >= progressBar.Maximum)
                            {
                                progressBar.Value = 0;
                            }
                        }
                        // The tree and grids are refreshed so the new file appears before the
                        // success message.
                        progressBar.Value = progressBar.Maximum;
                        update();
                        MessageBox.Show("下载成功");
                    }
                }
                catch
                {
                    MessageBox.Show("该路径下未发现目标文件");
                    timer.Stop();
                    progressBar.Value = 0;
                }
            }

        }
        //read file 
        public static byte[] GetFileData(string filename)
        {
            // Checks existence first, so a missing path always raises FileNotFoundException. In
            // button_update_Click that exception lands in the generic catch.
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("File " + filename + " is not present.");
            }
            byte[] bytes;
            try
            {
                bytes = File.ReadAllBytes(filename);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                throw ex;
            }
            return bytes;
        }

        /// <summary>
        /// Advances and wraps the progress bar in the same way as the packet loops. The two error
        /// paths in button_update_Click stop the timer.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            progressBar.Value += progressBar.Step;
            if (progressBar.Value >= progressBar.Maximum)
            {
                progressBar.Value = 0;
            }
        }

        /// <summary>
        /// Sends the reboot command on a fresh connection. On success, the flag changes the message
        /// a later failed connect shows while the device is restarting.
        /// </summary>
        private void button_reboot_Click(object sender, EventArgs e)
        {
            if (state())
            {
                if (ldTask.reboot(comm) > 0)
                {
                    MessageBox.Show("远程重启有误");
                }
                else
                {
                    rebootFlag = true;
                    MessageBox.Show("系统已重启，请重新连接");
                }
            }
        }



        /// <summary>
        /// Opens a new TCP session from the address and port in the text boxes. Only when the
        /// client reports Connected does it create the stream and the Comm object and return true.
        /// Any exception (a bad IP text, a port outside 0 to 65535, or a failed connect) returns
        /// false and shows a message box, so callers need not show their own.
        /// </summary>
        private bool connect()
        {
            bool ret;
            try
            {
                // IPAddress.Parse accepts IPv4 and IPv6 text and throws on anything else, which
                // leads to the catch.
                IPAddress keyIP = IPAddress.Parse(ipBox.Text);

                if (keyIP.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    tcp = new TcpClient(AddressFamily.InterNetworkV6);
                }
                else
                {
                    tcp = new TcpClient(AddressFamily.InterNetwork);
                }

                port = ushort.Parse(textBox_port.Text);
                IPEndPoint iep = new IPEndPoint(keyIP, port);
                // The client used from here on is the one returned by TimeOutSocket.Connect. The
                // client created just above for the address family is replaced.
                tcp = TimeOutSocket.Connect(iep, 1000);
                if (tcp.Connected)
                {
                    net = tcp.GetStream();
                    // A read that waits longer than 1000 ms throws an IOException on this stream.
                    net.ReadTimeout = 1000;
                    comm = new Comm(net);
                    ret = true;
                    rebootFlag = false;
                }
                else
                {
                    ret = false;
                }
            }
            catch
            {
                ret = false;
                if (rebootFlag)
                {
                    MessageBox.Show("系统正在重启，请稍候");
                }
                else
                {
                    MessageBox.Show("通信异常");
                }
            }
            return ret;
        }

        /// <summary>
        /// Closes the stream and client and clears comm. It returns true once the client no longer
        /// reports Connected. If net is still null because there was never a session, the Close
        /// call throws and a communication error is shown.
        /// </summary>
        private bool disconnect()
        {
            bool ret = false;
            try
            {
                // comm is cleared first so that no later call can use the wrapper of a closed
                // stream.
                comm = null;
                net.Close();
                tcp.Close();
                if (!tcp.Connected)
                {
                    ret = true;
                }
            }
            catch
            {
                ret = false;
                MessageBox.Show("通信异常");
            }
            return ret;
        }

        /// <summary>
        /// Acts as the connection guard for every device action. When the button shows the
        /// connected text, it drops the old session and opens a new one, returning whether that
        /// worked. When the user has not connected, it returns false and the caller silently does
        /// nothing.
        /// </summary>
        private bool state()
        {
            bool ret = false;

            if (button_LJ.Text == "已连接")
            {
                this.disconnect();
                ret = this.connect();
            }

            return ret;
        }

        /// <summary>
        /// Toggles the session using the button caption as the only state. The two captions, "未连接"
        /// and "已连接", are compared here and in state(), so changing the text breaks both. A
        /// successful connect locks the address fields, hides the connection panel and loads the
        /// device contents.
        /// </summary>
        private void button_LJ_Click(object sender, EventArgs e)
        {
            if (button_LJ.Text == "未连接")
            {
                if (this.connect())
                {
                    button_LJ.Text = "已连接";
                    button_LJ.ForeColor = Color.Black;
                    ipBox.Enabled = false;
                    textBox_port.Enabled = false;
                    // Shows the download panel and hides the connection panel, like the cancel
                    // button does.
                    button_cancel_Click(sender, e);
                    update();
                }
                else
                {
                    button_LJ.ForeColor = Color.Blue;
                    MessageBox.Show("无法与RTU建立连接");
                }
            }
            else
            {
                if (this.disconnect())
                {
                    button_LJ.Text = "未连接";
                    button_LJ.ForeColor = Color.Black;
                    ipBox.Enabled = true;
                    textBox_port.Enabled = true;
                }
                else
                {
                    button_LJ.ForeColor = Color.Blue;
                }
            }
        }
        //路径框右键菜单
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts with every optional item hidden, then shows only those that fit the clicked
            // node. The refresh and reboot items are never hidden here, so they stay in the menu.
            hideMenuItems();
            if (e.Button == MouseButtons.Right)//鼠标右键事件
            {
                if (treeView.GetNodeAt(e.X, e.Y) != null)
                {
                    treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
                    TreeNode tmptreeNode = treeView.GetNodeAt(e.X, e.Y);
                    // The only node with no parent is the "mnt" root, which can receive a file or
                    // a new folder but cannot be uploaded or deleted.
                    if (tmptreeNode.Parent == null)
                    {
                        toolStripMenuItem_down.Visible = true;
                        toolStripMenuItem_ndir.Visible = true;
                    }
                    else//如果是文件夹节点
                    {
                        // update() gives image index 1 to file nodes and 0 to folder nodes. That
                        // is the only signal used here to tell a file from a folder.
                        if (tmptreeNode.ImageIndex == 1)//如果是bin文件
                        {
                            toolStripMenuItem_up.Visible = true;
                            toolStripMenuItem_del.Visible = true;
                        }
                        else
                        {
                            toolStripMenuItem_down.Visible = true;
                            toolStripMenuItem_del.Visible = true;
                            toolStripMenuItem_ndir.Visible = true;
                        }
                    }
                    // The menu is attached to the node itself, so it opens for the node under the
                    // cursor, which was just made the selected node.
                    tmptreeNode.ContextMenuStrip = contextMenuStrip;
                }
            }
        }
        /// <summary>
        /// Hides the six context-specific items but leaves refresh and reboot visible. Every mouse
        /// handler calls it before choosing what to show.
        /// </summary>
        private void hideMenuItems()
        {
            toolStripMenuItem_down.Visible = false;
            toolStripMenuItem_up.Visible = false;
            toolStripMenuItem_del.Visible = false;
            toolStripMenuItem_ndir.Visible = false;
            toolStripMenuItem_mdown.Visible = false;
            toolStripMenuItem_mup.Visible = false;
        }
        //非右键选项关闭
        private void dataGridView_bin_MouseDown(object sender, MouseEventArgs e)
        {
            // Also handles MouseDown on dataGridView_run. A right-click on a non-empty grid
            // attaches the shared menu with only refresh and reboot left visible. Because it calls
            // state(), every mouse press on either grid reopens the connection.
            if (state())
            {
                hideMenuItems();
                if (e.Button == MouseButtons.Right)
                {
                    if (dataGridView_bin.RowCount != 0)
                    {
                        dataGridView_bin.ContextMenuStrip = contextMenuStrip;
                    }
                }
            }
        }
        //启动项右键菜单
        private void dataGridView_run_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Records the right-clicked row and shows only the moves that row allows: the first
            // row can only move down, the last only up, and others both. With a single row, row 0
            // shows "move down", but the move-down handler then does nothing because no row
            // follows it.
            if (state())
            {
                hideMenuItems();
                if (e.Button == MouseButtons.Right)
                {
                    // A right-click on the column header row gives -1. Neither the first-row nor
                    // the last-row case matches, so both items appear, but both move handlers
                    // reject -1.
                    selectRow = e.RowIndex;

                    if (selectRow == 0)
                    {
                        toolStripMenuItem_mdown.Visible = true;
                    }
                    else if (selectRow == (dataGridView_run.RowCount - 1))
                    {
                        toolStripMenuItem_mup.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem_mdown.Visible = true;
                        toolStripMenuItem_mup.Visible = true;
                    }
                    dataGridView_run.ContextMenuStrip = contextMenuStrip;
                }
            }
        }
        //启动项上移
        private void toolStripMenuItem_mup_Click(object sender, EventArgs e)
        {
            // Swaps the selected start-up row with the one above it and renumbers the two header
            // cells. It then writes the new order of added entries back to the device's run file.
            if (state())
            {
                // Row 0 has nothing above it, so the move is skipped.
                if (selectRow > 0)
                {
                    DataGridViewRow tmpRow = dataGridView_run.Rows[selectRow];
                    dataGridView_run.Rows.RemoveAt(selectRow);
                    dataGridView_run.Rows.InsertRange(selectRow - 1, tmpRow);
                    dataGridView_run.Rows[selectRow - 1].HeaderCell.Value = selectRow.ToString();
                    dataGridView_run.Rows[selectRow].HeaderCell.Value = (selectRow + 1).ToString();
                    // The run file is the newline-separated list of rows whose status is "已添加", in
                    // grid order. Each entry is written as "path/name", or as just the name when
                    // the path is empty. For example, rows (a.bin, app, added) and (b.bin, "",
                    // added) give "app/a.bin\nb.bin" once the trailing newline is removed.
                    string runlist = "";
                    foreach (DataGridViewRow row in dataGridView_run.Rows)
                    {
                        if ("已添加" == row.Cells[2].Value.ToString())
                        {
                            if (row.Cells[1].Value.ToString() != "")
                            {
                                runlist = runlist + row.Cells[1].Value.ToString() + "/" + row.Cells[0].Value.ToString() + "\n";
                            }
                            else
                            {
                                runlist = runlist + row.Cells[0].Value.ToString() + "\n";
                            }
                        }
                    }
                    if (runlist != string.Empty)
                    {
                        runlist = runlist.Remove(runlist.Length - 1);
                    }
                    ldTask.writeRunFile(comm, runlist);
                }
            }
        }
        //启动项下移
        private void toolStripMenuItem_mdown_Click(object sender, EventArgs e)
        {
            if (state())
            {
                // The last row has nothing below it, and -1 from a header click is rejected too.
                // The list rebuild below follows the same rules as in the move-up handler.
                if (selectRow >= 0 && selectRow < dataGridView_run.RowCount - 1)
                {
                    DataGridViewRow tmpRow = dataGridView_run.Rows[selectRow];
                    dataGridView_run.Rows.RemoveAt(selectRow);
                    dataGridView_run.Rows.InsertRange(selectRow + 1, tmpRow);
                    dataGridView_run.Rows[selectRow].HeaderCell.Value = (selectRow + 1).ToString();
                    dataGridView_run.Rows[selectRow + 1].HeaderCell.Value = (selectRow + 2).ToString();
                    string runlist = "";
                    foreach (DataGridViewRow row in dataGridView_run.Rows)
                    {
                        if ("已添加" == row.Cells[2].Value.ToString())
                        {
                            if (row.Cells[1].Value.ToString() != "")
                            {
                                runlist = runlist + row.Cells[1].Value.ToString() + "/" + row.Cells[0].Value.ToString() + "\n";
                            }
                            else
                            {
                                runlist = runlist + row.Cells[0].Value.ToString() + "\n";
                            }
                        }
                    }
                    if (runlist != string.Empty)
                    {
                        runlist = runlist.Remove(runlist.Length - 1);
                    }
                    ldTask.writeRunFile(comm, runlist);
                }
            }
        }
        //datatable
        private void dataGridView_run_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the button in column 3 adds a program to the start-up list or removes it.
            // The new list is built from every row whose button will read "移除" and written to the
            // device. The run file is then read back, and the status of every row is reset from
            // what the device returns, so the grid shows the device's state rather than the local
            // toggle. Any exception is swallowed with no message.
            if (state())
            {
                try
                {
                    string runlist = string.Empty;
                    if (e.RowIndex >= 0 && e.ColumnIndex == 3)//set bin as service
                    {
                        // The button caption is flipped first so the loop below treats this row as
                        // already changed. "移除" means the row is, or now should be, in the list.
                        if (dataGridView_run.Rows[e.RowIndex].Cells[3].Value.ToString() == "添加")
                        {
                            dataGridView_run.Rows[e.RowIndex].Cells[3].Value = "移除";
                        }
                        else
                        {
                            dataGridView_run.Rows[e.RowIndex].Cells[3].Value = "添加";
                        }
                        foreach (DataGridViewRow row in dataGridView_run.Rows)
                        {
                            if ("移除" == row.Cells[3].Value.ToString())
                            {
                                if (row.Cells[1].Value.ToString() != "")
                                {
                                    runlist = runlist + row.Cells[1].Value.ToString() + "/" + row.Cells[0].Value.ToString() + "\n";
                                }
                                else
                                {
                                    runlist = runlist + row.Cells[0].Value.ToString() + "\n";
                                }
                            }

                        }
                        if (runlist != string.Empty)
                        {
                            runlist = runlist.Remove(runlist.Length - 1);
                        }
                        // The read-back below runs even when the write fails; the user sees one
                        // combined error message, and the grid is still refreshed from whatever
                        // was read.
                        bool written = ldTask.writeRunFile(comm, runlist) == 0;
                        //start service
                        if (ldTask.readRunFile(comm, out runlist) > 0 || !written)
                        {
                            MessageBox.Show("通信异常");
                        }
                        // Every row starts as "not added" and is marked added only if one of the
                        // entries read back matches both its name and its path.
                        string[] status = runlist.Split('\n');
                        foreach (DataGridViewRow row in dataGridView_run.Rows)
                        {
                            row.Cells[2].Value = "未添加";
                            row.Cells[3].Value = "添加";
                            foreach (var item in status)
                            {
                                // Entries after the first empty line are never compared.
                                if (item == string.Empty)//stop at empty row
                                {
                                    break;
                                }
                                // Each entry is split at its last slash into the path and the file
                                // name, matching the two grid columns. For example,
                                // "app/sub/a.bin" gives path "app/sub" and name "a.bin", while
                                // "a.bin" gives an empty path.
                                int slash = item.LastIndexOf("/");
                                string path, bname;
                                if (slash >= 0)
                                {
                                    path = item.Substring(0, slash);
                                    bname = item.Substring(slash + 1);
                                }
                                else
                                {
                                    path = "";
                                    bname = item;
                                }
                                if (bname == row.Cells[0].Value.ToString() && path == row.Cells[1].Value.ToString())
                                {
                                    row.Cells[2].Value = "已添加";
                                    row.Cells[3].Value = "移除";
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
        //任务项管理菜单
        private void dataGridView_bin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the button in column 3 starts or stops the program in that row. The handler
            // then asks the device for its run time and sets the time cell and the button caption
            // from the answer. Exceptions are swallowed.
            if (state())
            {
                try
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == 3)//set bin as service
                    {
                        string name, path;
                        ushort exec_flag;
                        name = dataGridView_bin.Rows[e.RowIndex].Cells[0].Value.ToString();
                        path = dataGridView_bin.Rows[e.RowIndex].Cells[1].Value.ToString();
                        // Starting sends flag 1 with "path/name". Stopping sends flag 0 with the
                        // bare name. For a.bin in app, the start request names "app/a.bin" and the
                        // stop request names "a.bin".
                        if (dataGridView_bin.Rows[e.RowIndex].Cells[3].Value.ToString() == "运行")
                        {
                            exec_flag = 1;
                            name = path + "/" + name;
                        }
                        else
                        {
                            exec_flag = 0;
                        }
                        // The result is kept rather than acted on here, so the run time is still
                        // read and shown after a failed command.
                        bool done = ldTask.run(comm, name, exec_flag) == 0;
                        // Blocks the UI thread for one second so the device has time to start or
                        // stop the program before its run time is queried.
                        System.Threading.Thread.Sleep(1000);
                        name = dataGridView_bin.Rows[e.RowIndex].Cells[0].Value.ToString();
                        if (ldTask.readRunTime(comm, name, out string runTime) > 0 || !done)
                        {
                            MessageBox.Show("通信异常");
                        }

                        // An empty answer is shown as a stopped program with time "0" and a start
                        // button. Any other answer is shown as running.
                        if (runTime == "")
                        {
                            dataGridView_bin.Rows[e.RowIndex].Cells[2].Value = "0";
                            dataGridView_bin.Rows[e.RowIndex].Cells[3].Value = "运行";
                        }
                        else
                        {
                            // Only the text after the last space is shown. For example, an answer
                            // "a b c" displays "c", and an answer with no space is shown whole.
                            int index = runTime.LastIndexOf(" ");
                            runTime = runTime.Substring(index + 1);
                            dataGridView_bin.Rows[e.RowIndex].Cells[2].Value = runTime;
                            dataGridView_bin.Rows[e.RowIndex].Cells[3].Value = "停止";
                        }

                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree and both grids on a fresh connection.
        /// </summary>
        private void toolStripMenuItem_update_Click(object sender, EventArgs e)
        {
            if (state())
            {
                update();
            }
        }
        //bin文件右键菜单
        private void toolStripMenuItem_up_Click(object sender, EventArgs e)
        {
            // Copies the selected file from the device to a local file. The device path is built
            // from the tree, like the path in button_update_Click, and packets are requested one
            // by one until an empty packet arrives. They are collected in memory and written to
            // the chosen file only after the whole transfer succeeds.
            progressBar.Value = 0;
            TreeNode tmptreeNode = treeView.SelectedNode;
            string name = tmptreeNode.Text;
            saveFileDialog.FileName = name;//save the file name
            if (state())
            {
                // The selected node's own name was already taken above. This loop only adds its
                // ancestors, leaving out the "mnt" root. For example, a.bin under mnt/app gives
                // "app/a.bin".
                while (tmptreeNode.Parent != null)
                {
                    tmptreeNode = tmptreeNode.Parent;
                    if (tmptreeNode.Text != "mnt")//filter title node
                    {
                        name = tmptreeNode.Text + "/" + name;
                    }
                }

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    //pack index is 0,init
                    ushort index = 0;
                    // The count covers the whole transfer and is never reset. The fourth missing
                    // packet anywhere in the file aborts the transfer, and no local file is
                    // written in that case.
                    ushort retry_times = 0;

                    ArrayList alist = new ArrayList();


                    //get file data
                    while (true)
                    {
                        byte[] data;
                        //request transmit file
                        ldTask.readFile(comm, name, index, out data);

                        // A null packet means this read failed, so the same index is requested
                        // again. Any non-null packet, even an empty one, moves on to the next
                        // index.
                        if (data != null)
                        {
                            index++;//pack index add

                            // An empty packet ends the file, matching the empty end packet used
                            // when sending.
                            if (data.Length == 0)
                            {
                                break;//break when receive a none data pack
                            }
                            alist.Add(data);//add to alist 
                        }
                        else
                        {
                            retry_times++;
                            if (retry_times > 3)//if upload error 3 times
                            {
                                progressBar.Value = 0;
                                MessageBox.Show("上载有误");
                                return;
                            }
                        }

                        //test progress bar
                        progressBar.Value += progressBar.Step;
                        if (progressBar.Value >= progressBar.Maximum)
                        {
                            progressBar.Value = 0;
                        }

                    }

                    //create file and save
                    using (var fs = new FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        // The packets are written in the order they were received, which is the
                        // order of the packet index.
                        foreach (var item in alist)
                        {
                            byte[] data = (byte[])item;
                            fs.Write(data, 0, data.Length);
                        }
                        fs.Flush();
                        fs.Dispose();
                    }
                    progressBar.Value = progressBar.Maximum;
                    MessageBox.Show("上载成功");
                }
            }

        }

        /// <summary>
        /// Creates a placeholder child folder under the selected node and opens its label for
        /// editing. Nothing is sent to the device yet. The folder is created in
        /// treeView_AfterLabelEdit once the user finishes the name.
        /// </summary>
        private void toolStripMenuItem_ndir_Click(object sender, EventArgs e)
        {
            TreeNode tmptreeNode = treeView.SelectedNode.Nodes.Add("新建文件夹");
            tmptreeNode.ImageIndex = tmptreeNode.SelectedImageIndex = 0;//a folder, as update() marks them
            // Label editing is switched on only for this node and switched off again in
            // AfterLabelEdit, so other nodes cannot be renamed.
            treeView.LabelEdit = true;
            tmptreeNode.BeginEdit();
            treeView.SelectedNode = tmptreeNode;
        }

        /// <summary>
        /// Deletes the selected node's path on the device, then reloads everything. A folder node
        /// is sent delete type 2 and a file node type 1. The result of the delete call is not
        /// checked, so a failed delete shows no message and simply reappears after the refresh.
        /// </summary>
        private void toolStripMenuItem_del_Click(object sender, EventArgs e)
        {
            TreeNode tmptreeNode = treeView.SelectedNode;
            ushort delType;
            if (state())
            {
                // Image index 0 marks a folder, as set by update() and by the new-folder handler.
                if (tmptreeNode.ImageIndex == 0)
                {
                    delType = 2;
                }
                else
                {
                    delType = 1;
                }
                string path = tmptreeNode.Text;
                while (tmptreeNode.Parent != null)
                {
                    tmptreeNode = tmptreeNode.Parent;
                    if (tmptreeNode.Text != "mnt")
                    {
                        path = tmptreeNode.Text + "/" + path;
                    }
                }
                ldTask.delFileOrDir(comm, path, delType);
                update();
            }
        }

        /// <summary>
        /// Runs when the user finishes naming a new folder. It builds the device path from the
        /// label and the node's ancestors (without "mnt") and asks the device to create it. If the
        /// device reports failure, the node is removed from the tree.
        /// </summary>
        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // When the user cancels the edit, e.Label is null. The path guard below then keeps
            // path null, so no parent names are added.
            treeView.SelectedNode.Text = e.Label;
            TreeNode tmptreeNode = e.Node;
            string path = e.Label;
            e.Node.EndEdit(true);//treeView node name endEdit
            treeView.LabelEdit = false;
            if (state())
            {
                while (tmptreeNode.Parent != null)
                {
                    tmptreeNode = tmptreeNode.Parent;
                    if (tmptreeNode.Text != "mnt" && path != null)
                    {
                        path = tmptreeNode.Text + "/" + path;
                    }
                }

                // Only a non-zero result removes the node. If no fresh connection could be opened,
                // this step is skipped and the node stays in the tree even though the device has
                // no such folder.
                if (ldTask.createNewDir(comm, path) != 0)
                {
                    e.Node.Remove();
                }
            }
        }

        /// <summary>
        /// Switches the window back to the download view. After a successful connect,
        /// button_LJ_Click calls this directly.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            panel_download.Visible = true;
            panel_com.Visible = false;
        }

        /// <summary>
        /// The only menu-bar entry. It swaps the download view for the connection panel. The menu
        /// strip is hidden when command-line arguments connected automatically.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            panel_download.Visible = false;
            panel_com.Visible = true;
        }



        /// <summary>
        /// Fetches the device's file list and folder list and rebuilds the tree and grids from
        /// them. The tree root is a "mnt" node. Every .bin file not starting with "." gets one row
        /// in each grid, and both grids use the same row order. If either request fails or the file
        /// list is empty, nothing on screen is changed.
        /// </summary>
        private void BaseInfoUpdate()
        {
            string[] fileNames;//save the update file name
            string info;
            string dirs;
            if (((ldTask.readFileName(comm, out info)) == 0) && ((ldTask.readDirName(comm, out dirs)) == 0))//Request file name
            {

                // An empty file list skips the rebuild entirely, so folders without files are not
                // shown in that case.
                if (info != string.Empty)
                {
                    info.Remove(info.Length - 1);
                    // The old content is cleared only when the tree already has nodes, which is
                    // the case on every refresh after the first.
                    if (treeView.TopNode != null)//clean content first refresh
                    {
                        treeView.Nodes.Clear();
                        dataGridView_bin.Rows.Clear();
                        dataGridView_run.Rows.Clear();
                    }
                    fileNames = info.Split('\n');

                    treeView.ImageList = imageList;
                    TreeNode title = new TreeNode();
                    title.Text = "mnt";

                    foreach (var item in fileNames)//set tree node and datagridview
                    {
                        if (item != string.Empty)
                        {
                            // Each file path is walked segment by segment under the root. Existing
                            // children are found by their key, which is the segment text, and
                            // missing ones are added. So "app/cfg/a.bin" and "app/b.bin" share one
                            // "app" node.
                            string[] str = item.Split('/');
                            TreeNode tmpNode = title;
                            for (int i = 0; i < str.Length; i++)
                            {
                                if (tmpNode.Nodes.ContainsKey(str[i]))
                                {
                                    tmpNode = tmpNode.Nodes[str[i]];
                                }
                                else
                                {
                                    // A segment starting with "." gets no node, and the walk stays
                                    // on the current node for that segment.
                                    if (!str[i].StartsWith("."))
                                    {
                                        tmpNode = tmpNode.Nodes.Add(str[i], str[i]);
                                    }

                                }
                                // Every node along a file path, including its folders, first gets
                                // the file icon. The folder pass below then gives folders the
                                // folder icon. It must run second, or folders would keep index 1
                                // and be treated as files by the menus and the delete handler.
                                tmpNode.ImageIndex = 1;
                                tmpNode.SelectedImageIndex = 1;
                                tmpNode.StateImageIndex = 1;
                            }

                            //move file to datagridview
                            if (item.EndsWith(".bin") && !item.StartsWith("."))
                            {
                                // The grid columns hold the name after the last slash and the path
                                // before it. A file at the top level gets an empty path.
                                string path;
                                string binname;
                                int slash = item.LastIndexOf("/");
                                if (slash >= 0)
                                {
                                    path = item.Substring(0, slash);
                                    binname = item.Substring(slash + 1);
                                }
                                else
                                {
                                    path = "";
                                    binname = item;
                                }
                                dataGridView_bin.Rows.Add();
                                int index = dataGridView_bin.Rows.Count - 1;
                                dataGridView_bin.Rows[index].Cells[0].Value = binname;
                                dataGridView_bin.Rows[index].Cells[1].Value = path;
                                // Row headers are numbered from 1 and are later renumbered by the
                                // move handlers.
                                dataGridView_bin.Rows[index].HeaderCell.Value = (index + 1).ToString();

                                dataGridView_run.Rows.Add();
                                index = dataGridView_run.Rows.Count - 1;
                                dataGridView_run.Rows[index].Cells[0].Value = binname;
                                dataGridView_run.Rows[index].Cells[1].Value = path;
                                dataGridView_run.Rows[index].HeaderCell.Value = (index + 1).ToString();
                            }
                        }


                    }



                    //add node directory
                    string[] dirList = dirs.Split('\n');
                    foreach (var item in dirList)
                    {
                        if (item != "")
                        {
                            // The first five characters of each folder entry are dropped before it
                            // is split into segments in the same way as the file paths.
                            string dirPath = item.Substring(5);
                            string[] str = dirPath.Split('/');
                            TreeNode tmpNode = title;
                            for (int i = 0; i < str.Length; i++)
                            {
                                if (tmpNode.Nodes.ContainsKey(str[i]))
                                {
                                    tmpNode = tmpNode.Nodes[str[i]];
                                }
                                else
                                {
                                    if (!str[i].StartsWith("."))
                                    {
                                        tmpNode = tmpNode.Nodes.Add(str[i], str[i]);
                                    }

                                }
                                tmpNode.ImageIndex = 0;
                                tmpNode.SelectedImageIndex = 0;
                                tmpNode.StateImageIndex = 0;
                            }

                        }
                    }
                    // The root is attached only after both passes, so the tree is never shown
                    // half-built.
                    treeView.Nodes.Add(title);//add title node to tree
                    treeView.ExpandAll();
                }
            }
        }
        /// <summary>
        /// Queries the run time of each program in the task grid by its bare name and sets the time
        /// and button columns. The display rule is the same as in dataGridView_bin_CellClick. The
        /// result code of readRunTime is not checked, so each row is set from whatever runtime
        /// comes back.
        /// </summary>
        private void BinUpdate()
        {
            for (int row = 0; row < dataGridView_bin.RowCount; row++)
            {
                string name = dataGridView_bin.Rows[row].Cells[0].Value.ToString();
                string path = dataGridView_bin.Rows[row].Cells[1].Value.ToString();
                string runtime;
                ldTask.readRunTime(comm, name, out runtime);
                if (runtime == string.Empty)
                {
                    dataGridView_bin.Rows[row].Cells[2].Value = "0";
                    dataGridView_bin.Rows[row].Cells[3].Value = "运行";
                }
                else
                {
                    // Only the last space-separated token of the answer is shown as the run time.
                    int index = runtime.LastIndexOf(" ");
                    runtime = runtime.Substring(index + 1);
                    dataGridView_bin.Rows[row].Cells[2].Value = runtime;
                    dataGridView_bin.Rows[row].Cells[3].Value = "停止";
                }
            }
        }

        /// <summary>
        /// Reads the device's run file and marks each row of the start-up grid as added if its full
        /// "path/name" appears exactly as one line. If the read fails or returns an empty list,
        /// status stays null and every row is shown as not added.
        /// </summary>
        private void RunUpdate()
        {
            string runlist;
            string[] status = null;
            if (ldTask.readRunFile(comm, out runlist) == 0)
            {
                if (runlist != string.Empty)//logo of no data from Request
                {
                    status = runlist.Split('\n');
                }
            }
            for (int row = 0; row < dataGridView_run.RowCount; row++)
            {
                // The name is taken from the task grid at the same row index. This works because
                // BaseInfoUpdate fills both grids with the same files in the same order.
                string name = dataGridView_bin.Rows[row].Cells[0].Value.ToString();
                string path = dataGridView_bin.Rows[row].Cells[1].Value.ToString();
                if (path != string.Empty)
                {
                    name = path + "/" + name;
                }

                dataGridView_run.Rows[row].Cells[2].Value = "未添加";
                dataGridView_run.Rows[row].Cells[3].Value = "添加";
                //set datagridview run muneu
                if (status != null)
                {
                    foreach (var item in status)
                    {
                        // The match is on the whole string, so "app/a.bin" in the run file does
                        // not match a row whose path is empty.
                        if (item == name)
                        {
                            dataGridView_run.Rows[row].Cells[2].Value = "已添加";
                            dataGridView_run.Rows[row].Cells[3].Value = "移除";
                            break;
                        }
                    }
                }
            }
        }

        //refresh datagridview
        private void update()
        {
            // The order matters: BaseInfoUpdate creates the rows that BinUpdate and RunUpdate then
            // fill in. An exception in any step ends the refresh there and shows a single failure
            // message.
            try
            {
                BaseInfoUpdate();
                BinUpdate();
                RunUpdate();
            }
            catch
            {
                MessageBox.Show("刷新失败");
            }
        }

    }
}
