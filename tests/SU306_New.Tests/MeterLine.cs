/*
 * Sets up a serial line for the tests: it starts the line script, which links /dev/ttyS96 to a
 * device end, opens that device end, and serves a station-1 meter on it from a background thread.
 * Dispose tears the line down again. Static helpers drive Form1 from a test. Ui runs a body on an
 * STA thread with a shown form and uses a Forms timer to record and close message boxes. F reads
 * private fields by reflection, and Call invokes methods and rethrows the handler's own exception.
 * Click and Select raise handlers as their controls would, and Until pumps the calling thread's
 * message loop while it waits.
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
using SU306_New;

namespace SU306_New.Tests
{
    /// <summary>
    /// The serial line /dev/ttyS96 (stubs/serialline/line.sh) with the meter stand-in, station 1,
    /// serving its device end in this process.
    /// </summary>
    public sealed class MeterLine : IDisposable
    {
        /// <summary>
        /// The path handed to the program under test; the meter itself is served on
        /// /tmp/ttyS96.device, which the constructor waits for after starting the script.
        /// </summary>
        public const string Port = "/dev/ttyS96";
        /// <summary>
        /// Public so a test can put raw bytes on the line itself, next to the meter's own thread.
        /// </summary>
        public readonly SerialPort Device;
        /// <summary>
        /// The process started for the line script; Dispose kills it.
        /// </summary>
        private readonly Process socat;

        public MeterLine()
        {
            // Walks up from the test binary folder until RTUTools.sln is found, so the script path
            // resolves from the repository root; with no such folder, GetDirectoryName ends at
            // null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "RTUTools.sln"))) root = Path.GetDirectoryName(root);
            // Clears links left by an earlier fixture so the wait below sees the new device file;
            // File.Delete does nothing when a file is absent.
            File.Delete(Port);
            File.Delete("/tmp/ttyS96.device");
            socat = Process.Start("sh", Path.Combine(root, "stubs/serialline/line.sh") + " ttyS96");
            // Polls at most 50 times 100 ms, about 5 s; if the device file never shows up, the
            // loop just ends and Open below is reached anyway.
            for (int i = 0; i < 50 && !File.Exists("/tmp/ttyS96.device"); i++) Thread.Sleep(100);
            Device = new SerialPort("/tmp/ttyS96.device", 9600) { ReadTimeout = 300 };
            Device.Open();
            var meter = new SU306Meter.Meter(1);
            // A background thread keeps the meter answering while tests run and does not hold the
            // process open at exit.
            new Thread(() => meter.Serve(Device)) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            Device.Close();
            socat.Kill();
            File.Delete(Port);
            File.Delete("/tmp/ttyS96.device");
        }

        /// <summary>
        /// Runs body on an STA thread with a Form1 made from args and shown; message boxes are
        /// recorded and closed. Returns their texts.
        /// </summary>
        public static List<string> Ui(string[] args, Action<Form1> body)
        {
            // Filled on the UI thread by the timer and read here only after Join, which orders
            // those writes before the read.
            var seen = new List<string>();
            Exception err = null;
            var th = new Thread(() =>
            {
                // A Forms timer ticks on this thread's message loop, so boxes are only caught
                // while something pumps messages, such as a modal box's own loop or Until.
                var watch = new System.Windows.Forms.Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    // Copies OpenForms to an array because closing a form inside the loop changes
                    // the collection; message boxes are found by type name and their text read
                    // from a private field.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                };
                watch.Start();
                try
                {
                    // The using block disposes the form even when body throws; Close is then
                    // skipped and the exception is kept in err.
                    using (var form = new Form1(args))
                    {
                        form.Show();
                        body(form);
                        form.Close();
                    }
                }
                catch (Exception e) { err = e; }
                watch.Dispose();
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            // Waits at most 60 s for the body.
            if (!th.Join(60000)) throw new TimeoutException("UI thread");
            // Rethrows on the test thread with the original stack trace, unwrapping a
            // TargetInvocationException to its inner exception.
            if (err != null) ExceptionDispatchInfo.Capture(err is TargetInvocationException ? err.InnerException : err).Throw();
            return seen;
        }

        public static T F<T>(object o, string name)
        {
            // Finds only instance fields declared on the runtime type; a wrong name makes GetField
            // return null and GetValue throw, and a wrong T makes the cast throw.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Raises a handler of the form as its control would (sender and EventArgs).</summary>
        public static void Click(Form1 f, string handler)
        {
            Call(f, handler, null, EventArgs.Empty);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                // Finds a public or private instance method by name; an overloaded name makes
                // GetMethod throw AmbiguousMatchException.
                return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
            }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Runs the message loop (timers included) until cond holds or ms pass.</summary>
        public static bool Until(Func<bool> cond, int ms)
        {
            var sw = Stopwatch.StartNew();
            // The condition is checked first, so it returns true at once if it already holds;
            // otherwise it pumps and sleeps 10 ms per round, e.g. about 300 rounds for 3000 ms.
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Select(Form1 f, string page)
        {
            var p = F<TabPage>(f, page);
            // Passes tab index 0 whatever the page's position, with the form as sender.
            Call(f, "tabControl1_Selected", f, new TabControlEventArgs(p, 0, TabControlAction.Selected));
        }
    }
}
