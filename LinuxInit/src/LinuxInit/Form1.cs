/*
 * Drives a controller over a serial port. The user, or a com= command-line argument, picks a port,
 * and button_connect_Click opens it as a SelveTor.Comm and enables panel_control. Setting, running
 * and connecting all share that one comm field, so they work only after the port is open. Checking
 * the connect box starts two threads: a sender that repeats a fixed text every 200 ms, and a
 * receiver that polls comm and appends each reply to the info box through viewStatus, which hands
 * the text to the UI thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO.Ports;

namespace LinuxInit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the Windows Shell application user model ID for the process, which the taskbar uses
        /// to group windows; setArg calls it for a MainID argument.
        /// </summary>
        [DllImport("Shell32", EntryPoint = "SetCurrentProcessExplicitAppUserModelID")]
        public static extern void SetCurrentProcessExplicitAppUserModelID(string AppID);

        /// <summary>
        /// Null until a port is first opened and replaced on each open;
        /// checkBox_connect_CheckedChanged tests it before starting the threads.
        /// </summary>
        SelveTor.Comm comm;
        
        /// <summary>
        /// The latest sender and receiver threads, kept so that unchecking the connect box can stop
        /// them.
        /// </summary>
        Thread threadSend;
        Thread threadReceive;

        public Form1(string[] args)
        {
            InitializeComponent();
            // When the command line set a port, the menu is hidden and the port opens at once,
            // without the user picking one.
            if (setArg(args))
            {
                menuStrip.Visible = false;
                // setArg already added the port and set the combo's Text to it, which selects that
                // item, so the SelectedIndex check passes. The null sender and args are never read
                // by the handlers this reaches.
                button_connect_Click(null, null);
            }
            else
            {
                // The list is read once, so ports added later appear only in a new run.
                GetPortName();
            }
        }

        private void GetPortName()
        {
            string[] PortList = SerialPort.GetPortNames();
            foreach (string Name in PortList)
            {
                comboBox_com.Items.Add(Name);
            }
        }

        /// <summary>
        /// Arguments are of the form "com=COM3" and "title=Text". The value starts at a fixed
        /// offset after the key and its separator. Returns true only if a com argument was seen,
        /// and false if any argument throws.
        /// </summary>
        private bool setArg(string[] args)
        {
            bool commandSet = false;
            try
            {
                foreach (string arg in args)
                {
                    string argData;
                    // The key is matched at the start of the argument. The text after any comma
                    // is ignored.
                    if (arg.ToLower().StartsWith("com"))
                    {
                        argData = arg.Substring(4);
                        // For "com=COM3,x", argData is "COM3,x" and comParts[0] is "COM3".
                        string[] comParts = argData.Split(',');
                        comboBox_com.Items.Add(comParts[0]);
                        comboBox_com.Text = comParts[0];
                        commandSet = true;
                    }
                    else if (arg.ToLower().StartsWith("title"))
                    {
                        argData = arg.Substring(6);
                        Text = argData;
                    }
                    else if (arg.Contains("MainID"))
                    {
                        // MainID is matched anywhere in the argument, yet its value is read from
                        // offset 7, right after a leading "MainID=".
                        argData = arg.Substring(7);
                        SetCurrentProcessExplicitAppUserModelID(argData);
                    }
                }
            }
            catch
            {
                // An argument too short for its Substring, such as a bare "com", lands here and
                // cancels any com seen before it, so the constructor fills the port list from the
                // system instead of opening a port.
                commandSet = false;
            }
            return commandSet;
        }

        private void make_connect_rtu()
        {
            byte[] tx_buffer;
            // Encoded with the system's default encoding; this comm was built without CRC, so Send
            // adds no check bytes.
            tx_buffer = Encoding.Default.GetBytes("XXXXXXXX");
            comm.Send(tx_buffer, tx_buffer.Length);
        }

        /// <summary>
        /// Frame: 0x05, 0x01, then the CRC16 of those two bytes, high byte first.
        /// </summary>
        private void make_run_rtu()
        {
            byte[] tx_buffer = new byte[4];
            tx_buffer[0] = 0x05;
            tx_buffer[1] = 0x01;
            ushort crc16 = SelveTor.CRC.CRC16(tx_buffer, 2); 
            tx_buffer[2] = (byte)(crc16 >> 8);
            tx_buffer[3] = (byte)(crc16);
            comm.Send(tx_buffer, tx_buffer.Length);
        }

        /// <summary>
        /// Frame: 0x0A, the two bytes of state in BitConverter's machine order, then the CRC16 of
        /// those three bytes, high byte first. With state 0x0009 on little-endian hardware the body
        /// is 0x0A 0x09 0x00.
        /// </summary>
        private void make_state_rtu(UInt16 state)
        {
            byte[] tx_buffer = new byte[5];
            tx_buffer[0] = 0x0A;
            Array.Copy(BitConverter.GetBytes(state), 0, tx_buffer, 1, 2);
            ushort crc16 = SelveTor.CRC.CRC16(tx_buffer, 3);
            tx_buffer[3] = (byte)(crc16 >> 8);
            tx_buffer[4] = (byte)(crc16);
            comm.Send(tx_buffer, tx_buffer.Length);
        }

        /// <summary>
        /// Reachable only while panel_control is enabled, which is after a port opened, so comm is
        /// set here.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            comm.CloseComm();
            Close();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            richTextBox.Clear();
        }

        private void button_run_Click(object sender, EventArgs e)
        {
            make_run_rtu();
        }

        private void button_set_Click(object sender, EventArgs e)
        {
            // Each box sets one bit: checkBox_stateCom 0x01, checkBox_stateSystem 0x02,
            // checkBox_stateOpcs 0x04 and checkBox_stateReg 0x08. With Com and Reg checked, state
            // is 0x09.
            UInt16 state = 0;
            if (checkBox_stateCom.Checked)
            {
               state |= 0x01;
            }
            if (checkBox_stateSystem.Checked)
            {
               state |= 0x02;
            }
            if (checkBox_stateOpcs.Checked)
            {
               state |= 0x04;
            }
            if (checkBox_stateReg.Checked)
            {
                 state |= 0x08;
            }
    
            make_state_rtu(state);
        }

        private void checkBox_connect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_connect.Checked)
                {
                    // IsConnect is false after button_connect closed the port, so a comm left from
                    // that closed port is refused too.
                    if (comm == null || !comm.IsConnect())
                    {
                        // Unchecking here raises this handler again, which then runs the else
                        // branch.
                        checkBox_connect.CheckState = CheckState.Unchecked;
                        MessageBox.Show("端口未打开！！！");
                        return;
                    }
                    // Started with no argument, so parameter is null; both threads are background
                    // threads and end with the process.
                    threadSend = new Thread(new ParameterizedThreadStart(ThreadSend));
                    threadSend.IsBackground = true;
                    threadSend.Start();

                    threadReceive = new Thread(new ParameterizedThreadStart(ThreadReceive));
                    threadReceive.IsBackground = true;
                    threadReceive.Start();
                }
                else
                {
                    // Unchecking the box stops both threads; checking it again starts both anew.
                    if (threadSend != null)
                    {
                        threadSend.Abort();   
                    }
                    if (threadReceive != null)
                    {
                        threadReceive.Abort();
                    }
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Keeps the newest text in view by moving the caret to the end and scrolling to it after
        /// each change.
        /// </summary>
        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            richTextBox.SelectionStart = this.richTextBox.Text.Length;
            richTextBox.SelectionLength = 0;
            richTextBox.ScrollToCaret();
        }

        private delegate void viewStatusCallback(string status);

        /// <summary>
        /// Called from the receiver thread; Invoke re-enters this method on the UI thread and
        /// blocks the caller until the text is appended. Exceptions, such as Invoke after the form
        /// is disposed, are swallowed.
        /// </summary>
        private void viewStatus(string status)
        {
            try
            {
                if (richTextBox.InvokeRequired)
                {
                    viewStatusCallback vsb = new viewStatusCallback(viewStatus);
                    Invoke(vsb, new object[] { status });
                }
                else
                {
                    // Appending through Text raises TextChanged, which scrolls to the end; Update
                    // repaints at once.
                    richTextBox.Text += status;
                    richTextBox.Update();
                }
            }
            catch
            { 
            }
        }

        private void ThreadSend(object parameter)
        {
            // Runs until aborted. A failed write makes Send return 0, and the loop goes on.
            while (true)
            {
                make_connect_rtu();
                System.Threading.Thread.Sleep(200);             
            }
        }

        private void ThreadReceive(object parameter)
        {
            while (true)
            {
                byte[] rx_buffer;
                // The designer leaves the port's read timeout at its default, so this blocks until
                // bytes arrive. A null result is skipped.
                comm.Receive(out rx_buffer);
                if (rx_buffer != null)
                {
                    // Each read is shown as it came, with no framing, so one reply can appear in
                    // pieces.
                    viewStatus(Encoding.Default.GetString(rx_buffer));
                }
                System.Threading.Thread.Sleep(200);                
            }
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            // The button's text doubles as the open/closed state: "打开" until a port opens, "关闭"
            // after.
            if (button_connect.Text == "打开")
            {
                if (comboBox_com.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择端口");
                }
                else
                {
                    // The one designer SerialPort, at 57600 baud, is reused; a new Comm wraps it
                    // on each open.
                    serialPort.PortName = comboBox_com.Text;                 
                    comm = new SelveTor.Comm(serialPort);
                    comm.ConnectComm(); 

                    if (comm.IsConnect())
                    {
                        button_connect.Text = "关闭";
                        panel_control.Enabled = true;
                        // Reuses the cancel handler to hide the port panel and show the controls.
                        button_cancel_Click(sender, e);
                    }
                    else
                    {
                        MessageBox.Show("端口未打开");
                    }
                }
            }
            else 
            {
                // comm stays non-null after closing; only IsConnect tells the check box handler
                // that the port is shut.
                comm.CloseComm();
                if (!comm.IsConnect())
                {
                    button_connect.Text = "打开";
                    this.panel_control.Enabled = false;
                }
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.panel_control.Visible = true;
            this.panel_com.Visible = false;
        }

        /// <summary>
        /// Swaps the port panel in over the controls; button_cancel_Click swaps back.
        /// </summary>
        private void ToolStripMenuItem_com_Click(object sender, EventArgs e)
        {
            panel_control.Visible = false;
            panel_com.Visible = true;
        }
    }
}
