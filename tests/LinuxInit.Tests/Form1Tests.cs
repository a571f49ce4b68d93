/*
 * Runs LinuxInit's Form1 against LinuxBoard.Board over a pseudo-terminal pair: socat links
 * /dev/ttyS91 for the form and /tmp/ttyS91.device for the board, which runs on a background
 * thread. xUnit builds a new instance for each test, so every test gets a fresh line and board,
 * and Dispose ends socat. OnForm shows the form on an STA thread with a timer that closes any
 * message box and records its text in boxes. Tests then set controls, raise private handlers by
 * reflection and poll the rich text box with WaitFor until the board's replies appear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LinuxInit;
using Xunit;

namespace LinuxInit.Tests
{
    /// <summary>
    /// Each job through LinuxInit's own Form1 (shown on an STA thread, handlers raised as the
    /// designer wires them) against the board stand-in on the device end of a fresh line ttyS91.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// This is the end the form opens; the board works on the second socat link.
        /// </summary>
        private const string Port = "/dev/ttyS91";
        private readonly Process socat;
        /// <summary>
        /// Holds the texts of the message boxes closed by CloseBoxes, in order. Every OnForm call
        /// in one test shares it, so a test that starts two forms clears it between them.
        /// </summary>
        private readonly List<string> boxes = new List<string>();

        public Form1Tests()
        {
            // Links two raw pseudo-terminals with echo off, so bytes pass unchanged in both
            // directions.
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=/tmp/ttyS91.device") { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about five seconds, until socat has made both links;
            // the device open below needs its link to exist.
            for (var i = 0; i < 100 && !(File.Exists(Port) && File.Exists("/tmp/ttyS91.device")); i++) Thread.Sleep(50);
            // A buffer size of 1 leaves the stream unbuffered, so each reply the board writes
            // reaches the line at once.
            var device = new FileStream("/tmp/ttyS91.device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            // The background flag keeps this thread from holding the test process open, and using
            // closes the device end when Run returns.
            new Thread(() => { using (device) new LinuxBoard.Board().Run(device); }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Sends TERM to socat and waits for kill itself, then gives socat up to three seconds
            // to exit before the next test starts its own.
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            socat.WaitForExit(3000);
        }

        [Fact]
        public void Normal_start_lists_the_line_and_opens_the_chosen_port()
        {
            OnForm(new string[0], form =>
            {
                Assert.True(Get<MenuStrip>(form, "menuStrip").Visible);
                // The normal start shows the menu; the COM item reveals the port panel, whose
                // combo must list the socat link.
                Raise(form, "ToolStripMenuItem_com_Click");
                Assert.True(Get<Panel>(form, "panel_com").Visible);
                var combo = Get<ComboBox>(form, "comboBox_com");
                Assert.Contains(Port, combo.Items.Cast<string>());
                combo.SelectedItem = Port;
                // Opening must turn the caption to 关闭, enable the control panel and hide the port
                // panel.
                Raise(form, "button_connect_Click");
                Assert.Equal("关闭", Get<Button>(form, "button_connect").Text);
                Assert.True(Get<SerialPort>(form, "serialPort").IsOpen);
                Assert.True(Get<Panel>(form, "panel_control").Enabled);
                Assert.False(Get<Panel>(form, "panel_com").Visible);
            });
        }

        [Fact]
        public void Argument_start_hides_the_menu_sets_the_title_and_opens_the_port_at_once()
        {
            // With com= set, the form opens the port while it starts, so no click is needed before
            // the assertions.
            OnForm(new[] { "com=" + Port, "title=Init 1", "MainID=RTUTools.Tests" }, form =>
            {
                Assert.False(Get<MenuStrip>(form, "menuStrip").Visible);
                Assert.Equal("Init 1", form.Text);
                Assert.Equal(Port, Get<SerialPort>(form, "serialPort").PortName);
                Assert.True(Get<SerialPort>(form, "serialPort").IsOpen);
                Assert.True(Get<Panel>(form, "panel_control").Enabled);
            });
        }

        [Fact]
        public void Open_and_close_toggle_the_port_the_caption_and_the_control_panel()
        {
            OnForm(new[] { "com=" + Port }, form =>
            {
                // The form starts with the port open, so the first click closes it and the second
                // reopens it.
                Raise(form, "button_connect_Click");
                Assert.Equal("打开", Get<Button>(form, "button_connect").Text);
                Assert.False(Get<SerialPort>(form, "serialPort").IsOpen);
                Assert.False(Get<Panel>(form, "panel_control").Enabled);

                Raise(form, "button_connect_Click");
                Assert.Equal("关闭", Get<Button>(form, "button_connect").Text);
                Assert.True(Get<SerialPort>(form, "serialPort").IsOpen);
                Assert.True(Get<Panel>(form, "panel_control").Enabled);
            });
        }

        [Fact]
        public void Connect_box_loops_the_handshake_with_the_replies_shown_and_unchecking_stops_the_sends()
        {
            OnForm(new[] { "com=" + Port }, form =>
            {
                var text = Get<RichTextBox>(form, "richTextBox");
                Get<CheckBox>(form, "checkBox_connect").Checked = true;
                // At least three handshake lines prove the loop repeats; the text is passed as the
                // failure message, so the log shows if the wait fails.
                Assert.True(WaitFor(() => Count(text, "handshake") >= 3), text.Text);
                Assert.Contains("board: handshake 1 seen", text.Text);

                Get<CheckBox>(form, "checkBox_connect").Checked = false;
                // WaitFor with a condition that is never true just pumps the message loop for the
                // given time. The 600 ms let any send in flight and its reply land before the
                // count, and the next 800 ms must add no handshake line.
                WaitFor(() => false, 600);
                var seen = Count(text, "handshake");
                WaitFor(() => false, 800);
                Assert.Equal(seen, Count(text, "handshake"));
            });
        }

        [Fact]
        public void Unchecking_the_connect_box_stops_the_receive_thread_and_rechecking_starts_it_again()
        {
            OnLoop(form =>
            {
                var text = Get<RichTextBox>(form, "richTextBox");
                // The thread object is taken before unchecking, so the wait checks that very
                // thread.
                var receive = Get<Thread>(form, "threadReceive");
                Get<CheckBox>(form, "checkBox_connect").Checked = false;
                Assert.True(WaitFor(() => !receive.IsAlive));

                var seen = Count(text, "handshake");
                Get<CheckBox>(form, "checkBox_connect").Checked = true;
                // Rechecking must start the loop and reception again: three handshake lines more
                // than before are required.
                Assert.True(WaitFor(() => Count(text, "handshake") >= seen + 3), text.Text);
            });
        }

        [Fact]
        public void Connect_box_with_the_port_closed_says_so_and_stays_unchecked()
        {
            OnForm(new string[0], form =>
            {
                // With no com= argument the port is closed. Checking the box must raise exactly
                // one message box, uncheck the box again and create no send thread.
                Get<CheckBox>(form, "checkBox_connect").Checked = true;
                Assert.Equal(new[] { "端口未打开！！！" }, boxes);
                Assert.False(Get<CheckBox>(form, "checkBox_connect").Checked);
                Assert.Null(Get<Thread>(form, "threadSend"));
            });
        }

        [Fact]
        public void Run_sends_the_run_frame_and_the_board_reply_is_shown()
        {
            OnLoop(form =>
            {
                Raise(form, "button_run_Click");
                var text = Get<RichTextBox>(form, "richTextBox");
                // The board's reply names the run value it received; the text is shown if the wait
                // fails.
                Assert.True(WaitFor(() => text.Text.Contains("board: run command, value 0x01")), text.Text);
            });
        }

        [Fact]
        public void Set_with_all_four_state_boxes_sends_state_0x0F()
        {
            OnLoop(form =>
            {
                // The four state boxes together are expected to give state 0x0F, which the board
                // reports with all four names.
                foreach (var box in new[] { "checkBox_stateCom", "checkBox_stateSystem", "checkBox_stateOpcs", "checkBox_stateReg" })
                    Get<CheckBox>(form, box).Checked = true;
                Raise(form, "button_set_Click");
                var text = Get<RichTextBox>(form, "richTextBox");
                Assert.True(WaitFor(() => text.Text.Contains("board: state 0x000F: communication, system, user program, register")), text.Text);
            });
        }

        [Fact]
        public void Clear_empties_the_message_area()
        {
            OnLoop(form =>
            {
                var text = Get<RichTextBox>(form, "richTextBox");
                // The loop is stopped and 600 ms pumped first, so no late reply refills the area
                // after the clear.
                Get<CheckBox>(form, "checkBox_connect").Checked = false;
                WaitFor(() => false, 600);
                Assert.NotEqual("", text.Text);
                Raise(form, "button_clear_Click");
                Assert.Equal("", text.Text);
            });
        }

        [Fact]
        public void Close_closes_the_port_and_the_window()
        {
            OnForm(new[] { "com=" + Port }, form =>
            {
                // The port is taken before the click, because the click disposes the form.
                var port = Get<SerialPort>(form, "serialPort");
                Raise(form, "button_close_Click");
                Assert.False(port.IsOpen);
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void Open_without_a_chosen_port_or_with_a_missing_port_says_so_and_stays_closed()
        {
            OnForm(new string[0], form =>
            {
                // Without com= no port is chosen, so opening must give the 请选择端口 box and keep the
                // caption 打开.
                Raise(form, "button_connect_Click");
                Assert.Equal(new[] { "请选择端口" }, boxes);
                Assert.Equal("打开", Get<Button>(form, "button_connect").Text);
            });
            // boxes serves both forms of this test, so it is emptied before the second start.
            boxes.Clear();
            // A com= path that does not exist makes the open during start fail. That must show
            // 端口未打开 once and leave the control panel disabled.
            OnForm(new[] { "com=/dev/ttyS91.missing" }, form =>
            {
                Assert.Equal(new[] { "端口未打开" }, boxes);
                Assert.Equal("打开", Get<Button>(form, "button_connect").Text);
                Assert.False(Get<Panel>(form, "panel_control").Enabled);
            });
        }

        // Argument start, then the handshake loop running until a first reply is shown.
        private void OnLoop(Action<Form1> body)
        {
            OnForm(new[] { "com=" + Port }, form =>
            {
                // Waiting for the first handshake line makes sure the loop and the board are
                // talking before body runs.
                Get<CheckBox>(form, "checkBox_connect").Checked = true;
                Assert.True(WaitFor(() => Get<RichTextBox>(form, "richTextBox").Text.Contains("handshake")));
                body(form);
            });
        }

        // Runs body on a shown Form1 on an STA thread; any message box is closed at once and its
        // text kept in boxes.
        private void OnForm(string[] args, Action<Form1> body)
        {
            // An exception on the form thread is kept here and rethrown on the test thread,
            // because xUnit only sees failures thrown there.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // A WinForms timer ticks through this thread's message loop, which keeps
                    // running inside a modal message box. That lets it close boxes that would
                    // otherwise block body.
                    using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        closer.Tick += (s, e) => CloseBoxes();
                        closer.Start();
                        using (var form = new Form1(args))
                        {
                            // The form is shown, and one DoEvents lets its load handlers run
                            // before body.
                            form.Show();
                            Application.DoEvents();
                            body(form);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Raise calls handlers by reflection, which wraps their exceptions, assertion
                    // failures included, in TargetInvocationException. The inner exception is kept
                    // so the real failure is reported.
                    error = e is TargetInvocationException ? e.InnerException : e;
                }
            });
            // WinForms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A form that blocks, for example on a box left open, fails the test after 30 seconds
            // instead of hanging the run.
            Assert.True(thread.Join(30000), "the form thread hung");
            // ExceptionDispatchInfo rethrows with the original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void CloseBoxes()
        {
            // The message box form is found by its type name, and its text is read from a private
            // field by reflection. ToList takes a copy first, because closing a form changes
            // Application.OpenForms.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        }

        private static bool WaitFor(Func<bool> done, int ms = 3000)
        {
            // Polls every 20 ms and pumps the message loop each time, so the form's handlers keep
            // running. The final check after the deadline still counts a condition met at the very
            // end.
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(20);
            }
            return done();
        }

        private static int Count(RichTextBox box, string word)
        {
            // Counts lines, not occurrences: a line holding the word twice counts once.
            return box.Lines.Count(l => l.Contains(word));
        }

        private static T Get<T>(Form1 form, string name)
        {
            // Reads a private instance field of Form1 by name; the cast must match the field's
            // type.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(Form1 form, string handler)
        {
            // Calls a private handler the way the designer wiring would, but with a null sender
            // and empty event args, so the handler must not depend on either.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
