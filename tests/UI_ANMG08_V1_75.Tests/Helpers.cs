/*
 * Test helpers. Jig starts socat, which makes a pseudo-terminal linked at a temp path and runs
 * JigStandIn.exe on a private copy of values.txt. Ui reaches private fields and handlers by
 * reflection, and polls conditions while pumping the WinForms message loop. DialogHook acts on a
 * modal dialog from a timer that ticks inside that dialog's own loop. Session resets Define's
 * static settings, logs in, and can connect and switch the relays on. A hook must exist before the
 * click that shows its dialog, because that click blocks until the dialog closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OBNOREN;
using PelneMex;
using Xunit;

namespace UI_ANMG08_V1_75.Tests
{
    /// <summary>The jig stand-in on a fresh socat pty pair, with its own copy of values.txt.</summary>
    sealed class Jig : IDisposable
    {
        /// <summary>
        /// A random 8-hex-digit suffix gives each Jig its own pty link path. The values file name
        /// is derived from it.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "anmg08-jig-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public readonly string ValuesFile;
        private readonly Process m_socat;

        public Jig()
        {
            string dir = Path.GetDirectoryName(typeof(Jig).Assembly.Location);
            ValuesFile = Port + ".txt";
            // A private copy means SetChannel's edits never reach other tests or the original
            // values.txt.
            File.Copy(Path.Combine(dir, "values.txt"), ValuesFile);
            // socat makes a raw pty with echo off, links it at Port, and runs the jig under mono.
            // The program under test opens Port as its serial port.
            m_socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={Port} \"EXEC:mono {dir}/JigStandIn.exe {ValuesFile}\"") { UseShellExecute = false });
            // The link appears only once socat is running. If it is not there after 8 s, the
            // constructor fails.
            Assert.True(Ui.WaitFor(() => File.Exists(Port)), "socat made no pty");
        }

        /// <summary>Rewrites the line of one channel in the values file.</summary>
        public void SetChannel(string ch, string touch, string raw)
        {
            // Replaces the whole line that starts with the channel key, such as "CH1 ", and keeps
            // the MFM field at a fixed value. The jig rereads the file every interval, so its next
            // packets carry the new values.
            string[] lines = File.ReadAllLines(ValuesFile)
                .Select(l => l.StartsWith(ch + " ") ? $"{ch} {touch} {raw} 40201008" : l).ToArray();
            File.WriteAllLines(ValuesFile, lines);
        }

        /// <summary>Stops (STOP) or resumes (CONT) socat and the stand-in: a jig that does not answer.</summary>
        public void Signal(string sig) => Process.Start("pkill", $"-{sig} -f {ValuesFile}").WaitForExit();

        /// <summary>
        /// pkill -f matches the values file path in the command lines of both socat and the jig.
        /// </summary>
        public void Dispose()
        {
            // A process halted by Signal("STOP") acts on TERM only after it is resumed, so CONT
            // must come first.
            Signal("CONT");
            Signal("TERM");
            // Waits at most 5 s, then deletes the values file either way.
            m_socat.WaitForExit(5000);
            File.Delete(ValuesFile);
        }
    }

    /// <summary>Reaches the forms' designer controls and handlers, and pumps the message loop.</summary>
    static class Ui
    {
        /// <summary>
        /// Binding flags that match both private and public instance members, so tests can reach
        /// designer controls and event handlers.
        /// </summary>
        const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static Ui()
        {
            // Makes exceptions from handlers run under DoEvents reach the test as failures instead
            // of going to the thread exception dialog. The static constructor runs before any Ui
            // member is used.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field surfaces as a
        /// NullReferenceException.
        /// </summary>
        public static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, ANY).GetValue(owner);

        public static void Call(object owner, string method, params object[] args) => owner.GetType().GetMethod(method, ANY).Invoke(owner, args);

        public static void Click(Form form, string item) => Get<ToolStripItem>(form, item).PerformClick();

        /// <summary>
        /// Checks every 5 ms and pumps messages in between, so the forms' timers and handlers run
        /// on the test thread while it waits. Returns false after ms, 8000 by default.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// The condition is never true, so Pump always pumps for the full ms.
        /// </summary>
        public static void Pump(int ms) => WaitFor(() => false, ms);
    }

    /// <summary>Acts on the dialog of type T once it shows (inside its modal loop); Verify rethrows what failed there.</summary>
    sealed class DialogHook<T> where T : Form
    {
        private Exception m_error;
        private bool m_ran;

        public DialogHook(Action<T> act, Func<T, bool> which = null)
        {
            // A WinForms timer ticks through whichever message loop is running, including
            // ShowDialog's own loop. That lets it reach the dialog while the click that opened it
            // is still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // which narrows the match, for example to a dialog whose btnOk has become visible.
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dlg == null) return;
                // Disposing first stops further ticks, so act runs once even when it pumps
                // messages itself.
                timer.Dispose();
                try { act(dlg); }
                catch (Exception ex) { m_error = ex; dlg.Close(); }
                m_ran = true;
            };
            timer.Start();
        }

        public void Verify()
        {
            // Call Verify after the click that showed the dialog. It pumps for up to 8 s until the
            // hook has run.
            Assert.True(Ui.WaitFor(() => m_ran), typeof(T).Name + " did not show");
            // Rethrows with the original stack trace kept.
            if (m_error != null) ExceptionDispatchInfo.Capture(m_error).Throw();
        }
    }

    /// <summary>A user's session: FormLogin, the chosen ID, FormMain; connected to a jig, relays on, as asked.</summary>
    sealed class Session : IDisposable
    {
        public readonly Jig Jig;
        public FormMain Main;

        public Session(Define.ELoginIds id, bool connect = true, bool relays = true)
        {
            // Define is static and lives for the whole test run, so each session deletes the saved
            // options and resets the globals the tests depend on.
            File.Delete(Application.StartupPath + @"\settings\options.dat");
            Define.AvgCnt = 2;
            Define.PercentFilter = false;
            Define.GV.gMonLogType = OBNOREN.Class.GlobalVariables.EMonLogType.Disabled;
            Define.GV.Relay.Clear();
            Define.I2cAddr = 0;
            Define.MonInterval = 0;
            SystemLog.SysLogEnabled = false;

            Login(new FormLogin(), id);
            if (connect)
            {
                // A jig process exists only when connect is true, so Jig is null otherwise.
                Jig = new Jig();
                // The port dialog is modal, so the hook must be set up before the click that opens
                // it.
                DialogHook<FormPort> hook = new DialogHook<FormPort>(p =>
                {
                    Ui.Get<ComboBox>(p, "cbbPort").Text = Jig.Port;
                    Ui.Get<Button>(p, "btnOk").PerformClick();
                });
                Ui.Click(Main, "tsmiConnect");
                hook.Verify();
                // Waits for Define.GV.Relay.NewJig, which the session uses as the sign that the
                // jig has answered.
                Assert.True(Ui.WaitFor(() => Define.GV.Relay.NewJig), "the jig did not answer");
            }
            if (relays)
            {
                // Turns on the VDD and I2C items. The session counts the relays as on once
                // tsmiReadReg becomes enabled.
                Ui.Click(Main, "tsmiVdd");
                Ui.Click(Main, "tsmiI2c");
                Assert.True(Ui.WaitFor(() => Ui.Get<ToolStripMenuItem>(Main, "tsmiReadReg").Enabled), "relays did not switch on");
            }
        }

        public void Login(FormLogin login, Define.ELoginIds id)
        {
            login.Show();
            // Selects the login ID by its enum name in the combo box.
            Ui.Get<ComboBox>(login, "cbbId").SelectedItem = id.ToString();
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            // FrmMain is read after the login click, which is expected to have created the main
            // window.
            Main = Define.FrmMain;
            // Also waits for m_formShown, so the work done when the form is shown has finished
            // before the test acts.
            Assert.True(Ui.WaitFor(() => Main.Visible && Ui.Get<bool>(Main, "m_formShown")));
        }

        public void Logout()
        {
            // Calls the handler directly, with Main as the sender. The pump lets the close finish.
            Ui.Call(Main, "FM_Logout_Click", Main, EventArgs.Empty);
            Ui.Pump(100);
        }

        public T Get<T>(string field) => Ui.Get<T>(Main, field);

        public void Click(string item) => Ui.Click(Main, item);

        public string Status => Get<ToolStripStatusLabel>("slblStatus").Text;

        public void Dispose()
        {
            // ToList takes a snapshot first, because closing a form changes OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is FormMain) && !(f is FormLogin)).ToList()) f.Close();
            // Skips the logout when the test has already logged out and Main is disposed.
            if (!Main.IsDisposed) Logout();
            Define.FrmLogin.Close();
            Jig?.Dispose();
        }
    }
}
