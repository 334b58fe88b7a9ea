using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using LoadStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalnoNix.Tests
{
    /// <summary>
    /// What the tests share: the load stand-in on 127.0.0.1:502, and one UI thread that shows FrmMain
    /// as Program.Main does and pumps its messages while a test waits.
    /// </summary>
    static class TestHost
    {
        public static readonly ElectronicLoad Load = new ElectronicLoad();
        public const string PtyLink = "/dev/ttyUSB9";
        static readonly LoadServer server = new LoadServer(Load, 502);
        static bool ptyStarted;
        static FrmMain main;

        static TestHost()
        {
            server.Start();
        }

        /// <summary>
        /// The serial pty bridged to the stand-in.
        /// </summary>
        public static void StartPty()
        {
            if (!ptyStarted)
            {
                server.StartPty(PtyLink);
                ptyStarted = true;
            }
            WaitFor(() => System.IO.File.Exists(PtyLink));
        }

        /// <summary>
        /// The main window, loaded once on its own UI thread.
        /// </summary>
        public static FrmMain Main
        {
            get
            {
                if (main == null)
                {
                    ManualResetEvent shown = new ManualResetEvent(false);
                    Thread ui = new Thread(() =>
                    {
                        main = new FrmMain();
                        main.Shown += (s, e) => shown.Set();
                        Application.Run(main);
                    });
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    Assert.True(shown.WaitOne(60000), "FrmMain did not show");
                }
                return main;
            }
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public static void Ui(Action a)
        {
            Main.Invoke(a);
        }

        /// <summary>
        /// Polls cond (on the UI thread when the window is up) until it holds.
        /// </summary>
        public static void WaitFor(Func<bool> cond, int timeoutMs = 10000, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!(main != null ? Ui(cond) : cond()))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException(System.IO.Path.GetFileName(file) + ":" + line + ": condition not met in " + timeoutMs + " ms");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// A private field of obj (a control of the window, say).
        /// </summary>
        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static T Field<T>(string name)
        {
            return Field<T>(Main, name);
        }

        /// <summary>
        /// Calls a private method of obj, as its control's event does.
        /// </summary>
        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>
        /// Raises a control's Click (or another On... event method) on the UI thread.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            Ui(() => control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e }));
        }

        public static void Click(string controlName)
        {
            Control control = Field<Control>(controlName);
            if (control is Button)
            {
                Ui(() => ((Button)control).PerformClick());
            }
            else
            {
                Raise(control, "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs open on the UI thread without waiting, as a click that shows a modal dialog, and
        /// returns the dialog once it is up.
        /// </summary>
        public static T Dialog<T>(Action open) where T : Form
        {
            Main.BeginInvoke(open);
            T dialog = null;
            WaitFor(() => (dialog = Application.OpenForms.OfType<T>().FirstOrDefault()) != null && dialog.Visible);
            return dialog;
        }

        /// <summary>
        /// Links the window to the stand-in over TCP, as a Link click does, and waits for the
        /// first readings.
        /// </summary>
        public static void Connect()
        {
            FrmMain form = Main;
            if (!Ui(() => ConfigVal.PortHelper.IsLink))
            {
                ConfigVal.LinkType = "NET";
                ConfigVal.IP = "127.0.0.1";
                Ui(() => Field<ToolStripStatusLabel>("stxtModel").Text = "");
                Ui(() => Field<ToolStripButton>("btnLink").PerformClick());
                WaitFor(() => ConfigVal.PortHelper.IsLink && Field<ToolStripStatusLabel>("stxtModel").Text.StartsWith("[Model]"));
                // Lets the link's one-second watchdog pass before a test may unlink.
                Thread.Sleep(1200);
            }
        }

        /// <summary>
        /// Sets the stand-in's state directly, and waits until the window's poll has read its mode.
        /// </summary>
        public static void LoadState(string mode, params string[] lines)
        {
            Load.Execute("MODE " + mode);
            foreach (string line in lines)
            {
                Load.Execute(line);
            }
            WaitFor(() => ConfigVal.modeType.ToString() == mode);
        }
    }
}
