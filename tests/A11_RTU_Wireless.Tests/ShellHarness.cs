using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace A11_RTU_Wireless.Tests
{
    /// <summary>The shell's test classes share one collection: one Form1 at a time.</summary>
    [CollectionDefinition("A11 shell", DisableParallelization = true)]
    public class ShellCollection { }

    /// <summary>
    /// Form1 (or a dialog) on an STA thread, its private parts by reflection, and watchers for
    /// the modal dialogs and the plugin programs it starts.
    /// </summary>
    public static class ShellHarness
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The shell finds init.ini, its lists and plugins\calnetix in Application.StartupPath, which
        /// Mono takes from the command line's first word: here that of the test host, in the SDK.
        /// The first word becomes the shell's exe in this output folder, as when it is started.
        /// </summary>
        static ShellHarness()
        {
            var args = Environment.GetCommandLineArgs();
            args[0] = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ShellHarness).Assembly.CodeBase).LocalPath), "A11_RTU_Wireless.exe");
            mono_runtime_set_main_args(args.Length, args);
        }

        public static string Ini => Path.Combine(Application.StartupPath, "init.ini");

        /// <summary>Runs body on a fresh, shown Form1; init.ini is put back afterwards.</summary>
        public static void OnForm(Action<Form1> body)
        {
            string ini = File.ReadAllText(Ini);
            try
            {
                OnSta(() =>
                {
                    using (var form = new Form1())
                    {
                        form.Show();
                        Application.DoEvents();
                        body(form);
                    }
                });
            }
            finally
            {
                File.WriteAllText(Ini, ini);
            }
        }

        public static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the form thread hung");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Field(o, name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Field(o, name).SetValue(o, value);
        }

        private static FieldInfo Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return f;
            }
            return null;
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Raises a handler as its menu or button does (sender, EventArgs).</summary>
        public static void Raise(object o, string handler, object sender = null)
        {
            Call(o, handler, sender, EventArgs.Empty);
        }

        /// <summary>
        /// Runs trigger, which shows modal T's one after another; each step gets the next one once it
        /// is up (to read it, fill it, press its buttons or close it). Returns whether every step ran;
        /// a step's failure is thrown here.
        /// </summary>
        public static bool WithDialog<T>(Action trigger, params Action<T>[] steps) where T : Form
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (dialog == null || next == steps.Length) return;
                seen.Add(dialog);
                try { steps[next++](dialog); }
                catch (Exception x) { error = error ?? (x is TargetInvocationException ? x.InnerException : x); }
                finally { if (!dialog.IsDisposed && dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            try { trigger(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return next == steps.Length;
        }

        /// <summary>Runs trigger and answers the MessageBox it shows (closes it, or presses answer);
        /// gives back the box's text.</summary>
        public static string MessageOf(Action trigger, DialogResult answer = DialogResult.None)
        {
            string shown = null;
            WithDialog<Form>(trigger, box =>
            {
                shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                box.DialogResult = answer;
            });
            return shown;
        }

        /// <summary>
        /// Runs trigger (a plugin launch that waits for its program) while a watcher finds the
        /// program this process started, calls whileRunning, then ends it. Gives back the
        /// program's command line.
        /// </summary>
        public static string[] Launch(Action trigger, Action whileRunning = null)
        {
            string[] cmdline = null;
            Exception error = null;
            var watcher = new Thread(() =>
            {
                var clock = Stopwatch.StartNew();
                while (cmdline == null && clock.ElapsedMilliseconds < 20000)
                {
                    foreach (var child in Children())
                    {
                        var args = File.ReadAllText("/proc/" + child + "/cmdline").Split('\0');
                        if (!args.Any(a => a.Contains("plugins/calnetix/"))) continue;
                        try { whileRunning?.Invoke(); }
                        catch (Exception e) { error = e; }
                        cmdline = args.SkipWhile(a => !a.Contains("plugins/calnetix/")).Where(a => a != "").ToArray();
                        try { Process.GetProcessById(child).Kill(); } catch (ArgumentException) { }
                        break;
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            watcher.Start();
            trigger();
            watcher.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return cmdline;
        }

        private static int[] Children()
        {
            int me = Process.GetCurrentProcess().Id;
            return Directory.GetDirectories("/proc").Select(Path.GetFileName)
                .Where(d => d.All(char.IsDigit)).Select(int.Parse)
                .Where(pid =>
                {
                    try
                    {
                        string stat = File.ReadAllText("/proc/" + pid + "/stat");
                        return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]) == me;
                    }
                    catch (IOException) { return false; }
                    catch (UnauthorizedAccessException) { return false; }
                }).ToArray();
        }
    }
}
