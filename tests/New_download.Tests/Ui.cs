/*
 * Runs Form1 on its own STA thread while a Board is started on a fresh mnt folder seeded with a
 * small file tree. A WinForms timer on that same thread answers modal windows by pressing their
 * accept button and records message box text. Once body returns or throws, Run stops the Board,
 * deletes both temp folders and rethrows the failure on the caller's thread. The other helpers
 * reach Form1's private fields and handlers by reflection, and Line pairs a serial port with a
 * socat pty line.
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
using DownloadService;
using New_download;

namespace New_download.Tests
{
    /// <summary>
    /// Runs New_download's Form1 on an STA thread against the download service stand-in serving a
    /// fresh folder (the board's /mnt). A timer answers every modal window: message boxes are
    /// recorded and closed, file dialogs accepted with the name the code or the test put in them.
    /// </summary>
    sealed class Ui
    {
        /// <summary>
        /// Covers both public and non-public instance members, so private fields, handlers and the
        /// protected On... methods of controls can be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public Form1 Form;
        /// <summary>
        /// Each Ui gets two new, uniquely named folders, and Run deletes both at the end.
        /// </summary>
        public string Mnt = Temp(), Local = Temp();
        public Board Board;
        public readonly List<string> Messages = new List<string>();

        public static void Run(string[] args, Action<Ui> body, bool board = true)
        {
            Ui ui = new Ui();
            ui.Seed();
            // With board false, Board stays null and the null-conditional Stop below is skipped.
            if (board) (ui.Board = new Board(ui.Mnt)).Start();
            ExceptionDispatchInfo failure = null;
            Thread t = new Thread(() =>
            {
                // The timer is made on the STA thread, so its Tick runs in that thread's message
                // loop, which a modal dialog keeps pumping; this lets dialogs opened inside body
                // be answered.
                System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += (s, e) => ui.Answer();
                watcher.Start();
                try
                {
                    ui.Form = new Form1(args);
                    ui.Form.Show();
                    Application.DoEvents();
                    body(ui);
                }
                catch (Exception ex) { failure = ExceptionDispatchInfo.Capture(ex); }
                finally { ui.Form?.Dispose(); watcher.Dispose(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // There is no timeout here, so a body that never returns keeps the test waiting.
            t.Join();
            ui.Board?.Stop();
            Directory.Delete(ui.Mnt, true);
            Directory.Delete(ui.Local, true);
            // Rethrowing through ExceptionDispatchInfo keeps the stack trace from the form thread.
            failure?.Throw();
        }

        /// <summary>
        /// Runs body with a serial port opened on a fresh pty line /dev/ttyS85 (socat) and the line's
        /// device end /tmp/ttyS85.device, as a board's serial cable would join them.
        /// </summary>
        public static void Line(Action<SerialPort, FileStream> body)
        {
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=/dev/ttyS85 pty,raw,echo=0,link=/tmp/ttyS85.device") { UseShellExecute = false });
            try
            {
                // Waits up to 100 × 50 ms = 5 s for socat to create both links; if they never
                // appear, the open below fails.
                for (int i = 0; i < 100 && !(File.Exists("/dev/ttyS85") && File.Exists("/tmp/ttyS85.device")); i++) Thread.Sleep(50);
                // A buffer size of 1 turns off FileStream buffering, so writes reach the line at
                // once.
                using (FileStream device = new FileStream("/tmp/ttyS85.device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                using (SerialPort port = new SerialPort("/dev/ttyS85") { ReadTimeout = 2000 })
                {
                    port.Open();
                    body(port, device);
                }
            }
            finally
            {
                // After sending TERM, socat is given up to 3 s to exit.
                Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
                socat.WaitForExit(3000);
            }
        }

        static string Temp()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "nd4-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        void Seed()
        {
            Directory.CreateDirectory(Path.Combine(Mnt, "app/cfg"));
            Directory.CreateDirectory(Path.Combine(Mnt, "log"));
            File.WriteAllText(Path.Combine(Mnt, "app/demo.bin"), "demo");
            // Bytes run 0..255 and wrap (2500 of them), so the copied content can be checked byte
            // by byte.
            File.WriteAllBytes(Path.Combine(Mnt, "app/tool.bin"), Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray());
            File.WriteAllText(Path.Combine(Mnt, "app/cfg/para.ini"), "[para]");
            File.WriteAllText(Path.Combine(Mnt, "log/run.log"), "started");
        }

        void Answer()
        {
            // The list is copied first, because pressing a button can close a form and change
            // OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                // Only forms with a msgbox_text field are recorded, but every modal form gets its
                // accept button pressed; a form without one stays open.
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                if (text != null) Messages.Add((string)text.GetValue(f));
                f.AcceptButton?.PerformClick();
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Any).GetValue(Form);
        }

        public void Raise(string handler, object sender = null, EventArgs e = null)
        {
            typeof(Form1).GetMethod(handler, Any).Invoke(Form, new[] { sender, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Calls a control's protected On... method, which raises the event as a user would.</summary>
        public static void On(Control c, string method, EventArgs e)
        {
            // The method is looked up by the exact runtime type of e, so e must match the
            // parameter type of that On... overload.
            c.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Selects the tree node at a path under mnt such as "app/demo.bin" (null if absent).</summary>
        public TreeNode Select(string path)
        {
            TreeView tree = Get<TreeView>("treeView");
            // Starts at the first root node; Nodes[part] looks a child up by key, and a missing
            // part leaves null all the way down.
            TreeNode node = tree.Nodes.Count == 0 ? null : tree.Nodes[0];
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                node = node?.Nodes[part];
            if (node != null) tree.SelectedNode = node;
            return node;
        }

        public string[] Column(string grid, int col)
        {
            // Concatenating with "" turns a null cell value into an empty string.
            return Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => "" + r.Cells[col].Value).ToArray();
        }

        /// <summary>
        /// Gives an empty string when mnt has no .startup file.
        /// </summary>
        public string Startup => File.Exists(Path.Combine(Mnt, ".startup")) ? File.ReadAllText(Path.Combine(Mnt, ".startup")) : "";
    }
}
