using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AC_PRO_MP.Tests
{
    /// <summary>
    /// The stand-in unit (stubs/TripUnit) on a pty linked at /dev/ttyUSB0, through socat, as the
    /// start script runs it. Its standard error (the commands it got) is collected.
    /// </summary>
    public sealed class StandInUnit : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";

        /// <summary>
        /// A commissioned STR 58U unit at 800 A with three trips, newest first: long time, quick
        /// trip instantaneous (phase A above range, a slow and a stuck clearing time), ground fault.
        /// </summary>
        public const string State =
            "5 800 1 0 60 640 120 2 1920 2 0 1 160 1 0 1 240 2400 6400 1 512 1 320 1 1 0 1 0 1 0 1 0 1 1\n" +
            "1 0 1 0 0 1 0 0 0 0 0 2 1 3\n" +
            "8 36 3 33 32 69 5 700 690 710 0 0 250 260 255\n" +
            "2 36 2 5 9 48 0 4294967295 9000 8800 0 0 340 9999 300\n" +
            "6 35 18 24 20 53 0 300 310 305 0 150 120 130 125\n";
        public static readonly string Root = FindRoot();

        private readonly Process socat;
        private readonly List<string> log = new List<string>();

        public StandInUnit(string serial = "5001234", string revision = "V1.07.021", string state = null)
        {
            string args = serial + " " + revision;
            if (state != null)
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, state);
                args += " " + file;
            }
            string exe = Path.Combine(Root, "stubs/TripUnit/bin/Debug/net48/TripUnit.exe");
            socat = new Process();
            socat.StartInfo = new ProcessStartInfo("socat", string.Format("pty,link={0},raw,echo=0 \"EXEC:mono {1} {2}\"", Port, exe, args))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            socat.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            socat.Start();
            socat.BeginErrorReadLine();
            Wait(() => File.Exists(Port), 5000);
            Thread.Sleep(1000); // let the stand-in start before the program's 150 ms probe
        }

        /// <summary>The commands the unit got, and what else it wrote on its standard error.</summary>
        public string[] Log
        {
            get { lock (log) return log.ToArray(); }
        }

        public string[] Commands
        {
            get { return Log.Where(l => l.StartsWith("command: ")).Select(l => l.Substring(9)).ToArray(); }
        }

        public void Dispose()
        {
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(5000);
            Wait(() => !File.Exists(Port), 5000);
        }

        public static void Wait(Func<bool> done, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(StandInUnit).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }
    }

    /// <summary>
    /// The program's main window, shown as Program.Main shows it, with its private members reached
    /// through reflection. Every modal dialog it opens is passed to Answer, which closes it; the
    /// texts of the message boxes are kept in Messages.
    /// </summary>
    public sealed class ProgramWindow : IDisposable
    {
        public readonly frmMPAPP Form = new frmMPAPP();
        public readonly List<string> Messages = new List<string>();
        /// <summary>Gets each dialog first; returns true when it closed it.</summary>
        public Func<Form, bool> Answer = form => false;
        /// <summary>What a message box is answered when Answer leaves it.</summary>
        public DialogResult MessageBoxAnswer = DialogResult.Cancel;

        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public ProgramWindow()
        {
            bool shown = false;
            Form.Shown += (s, e) => shown = true; // runs after the form's own formShown
            dialogTimer.Interval = 100;
            dialogTimer.Tick += (s, e) => AnswerDialogs();
            dialogTimer.Start();
            Form.Show();
            StandInUnit.Wait(() => shown, 30000);
            Assert.True(shown);
        }

        private void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
            {
                seen.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                }
                if (!Answer(dialog) && text != null)
                {
                    dialog.DialogResult = MessageBoxAnswer;
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(frmMPAPP).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(frmMPAPP).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(Form, args);
        }

        public string Text(string label)
        {
            return Get<Label>(label).Text;
        }

        public ComboBox Combo(string name)
        {
            return Get<ComboBox>(name);
        }

        public string[] Items(string combo)
        {
            return Combo(combo).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>Clicks a menu item or toolbar button as a user does.</summary>
        public void Click(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Fills in a dialog's first control of type T and closes the dialog with OK.</summary>
        public static bool Fill<T>(Form dialog, Action<T> fill) where T : Control
        {
            T control = dialog.Controls.OfType<T>().FirstOrDefault();
            if (control == null) return false;
            fill(control);
            dialog.DialogResult = DialogResult.OK;
            return true;
        }

        public void Dispose()
        {
            dialogTimer.Stop();
            Form.Close();
            Form.Dispose();
        }
    }
}
