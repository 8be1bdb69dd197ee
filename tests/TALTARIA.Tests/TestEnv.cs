using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCaseOrderer("TALTARIA.Tests.ByUserOrderer", "TALTARIA.Tests")]

namespace TALTARIA.Tests
{
    /// <summary>Runs a class's cases that name the same user one after another (in xunit's own order otherwise), so that
    /// TestEnv.Login logs in once per user rather than once per case.</summary>
    public class ByUserOrderer : ITestCaseOrderer
    {
        static readonly string[] users = { "ZB001", "CW001", "SQ001", "ZX001", "WD001", "WD002" };

        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => (t.TestMethodArguments ?? new object[0]).OfType<string>().FirstOrDefault(users.Contains) ?? "", StringComparer.Ordinal)
                .ThenBy(t => t.UniqueID, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// Shared test environment: the stand-in server in-process (temp db from the seeds), a temp local cache
    /// (Utility.dataPath), one UI thread for every form, and answers to the message boxes and dialogs the
    /// code shows. Forms are used only inside Ui(...).
    /// </summary>
    public static class TestEnv
    {
        public static string Dir;
        public static int Port;
        public static TransServer.Server Server;
        /// <summary>Texts of the message boxes shown so far (cleared by Ui).</summary>
        public static List<string> Messages = new List<string>();
        /// <summary>Button pressed in a message box that offers it (Yes/OK/...), else its first button.</summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Called for any other modal dialog; it returns true when it handled (closed) the dialog.
        /// Other dialogs are cancelled after 20 s.</summary>
        public static Func<Form, bool> OnDialog;
        public static FrmMain Main;

        private static Form uiForm;
        private static Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        private static string loggedIn;

        /// <summary>Starts the server and the UI thread once.</summary>
        public static void Start()
        {
            if (Server != null) return;
            Dir = Path.Combine(Path.GetTempPath(), "taltaria-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Server = new TransServer.Server(Path.Combine(Dir, "TransServer.db"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), Port);
            Server.Start();
            GlobalVariable.GlobalSystem.IpAddress = "127.0.0.1";
            GlobalVariable.GlobalSystem.Port = Port.ToString();
            BussHelper.ipAddress = "127.0.0.1";
            BussHelper.port = Port.ToString();
            Utility.dataPath = Dir + Path.DirectorySeparatorChar;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                uiForm = new Form { ShowInTaskbar = false, Opacity = 0 };
                uiForm.Load += (s, e) => { uiForm.Visible = false; ready.Set(); };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                Application.Run(uiForm);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                try
                {
                    // the main windows' popups (消息通知, 急件) close themselves; their RightBottomTip threads throw if the
                    // end of the run destroys the forms first, and the test process then hangs
                    for (int i = 0; i < 150 && Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && (f is FrmMessageBox || f is FrmEmergencyBillMsg))); i++)
                        Thread.Sleep(100);
                    uiForm.Invoke(new MethodInvoker(Application.ExitThread)); Server.Stop();
                }
                catch (Exception) { }
            };
        }

        /// <summary>Runs the action on the UI thread; its exception is rethrown here.</summary>
        public static void Ui(Action action)
        {
            Start();
            Messages.Clear();
            Exception error = null;
            uiForm.Invoke(new MethodInvoker(() =>
            {
                try { action(); } catch (Exception ex) { error = ex; }
            }));
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Runs a statement on the stand-in server's own db connection: a second connection's schema change beside
        /// a save that the server rolled back may leave its later saves waiting on the db's lock.</summary>
        public static void ServerSql(string sql)
        {
            typeof(TransServer.Server).GetMethod("Exec", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Server, new object[] { sql, new object[0] });
        }

        public static T Ui<T>(Func<T> func)
        {
            T result = default(T);
            Ui(() => { result = func(); });
            return result;
        }

        /// <summary>Logs in through the program's login code and fills the local cache as the program's start does.</summary>
        public static void Login(string code = "ZB001")
        {
            Start();
            if (loggedIn == code) return;
            Ui(() =>
            {
                string msg = FrmLogin.Login(code, "888888");
                if (msg != null) throw new Exception("login failed: " + msg);
                SQLiteBusiness sqlite = new SQLiteBusiness();
                sqlite.CreateDB();
                new SQLiteBusiness(true).CreateDB();
                using (FrmProcessData frm = new FrmProcessData(sqlite, new List<string>()))
                {
                    frm.ShowDialog();
                }
                // the seeded upload/download addresses name the stand-in's usual port; here it runs on Port
                sqlite.sh.ExecuteSql("update TAB_SHARE_SET set SHARE_VALUE = replace(SHARE_VALUE, '127.0.0.1:8350', '127.0.0.1:" + Port + "')");
                sqlite.sh.ExecuteSql("update T_BASE_SYSPARAM set SM_VALUE = replace(SM_VALUE, '127.0.0.1:8350', '127.0.0.1:" + Port + "')");
                if (Main != null)
                {
                    foreach (Form f in Main.OwnedForms) f.Owner = null;    // its popups live on and close themselves
                    Main.Dispose();
                }
                Main = new FrmMain();
                Main.Show();
            });
            loggedIn = code;
        }

        /// <summary>Opens a screen from the main window as its menu does, and returns it.</summary>
        public static T Open<T>(string user = "ZB001") where T : Form
        {
            Login(user);
            return Ui(() =>
            {
                foreach (Form f in Main.MdiChildren.Where(f => f is T)) f.Close();
                Main.OpenForm(typeof(T).FullName, typeof(T).Assembly.GetName().Name, typeof(T).Name);
                return (T)Main.MdiChildren.First(f => f is T);
            });
        }

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || f.IsDisposed) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    MessageBoxButtons kind = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    DialogResult[] offered = kind == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                        : kind == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                        : kind == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                        : kind == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                        : kind == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }
                        : new[] { DialogResult.OK };
                    f.DialogResult = offered.Contains(Answer) ? Answer : offered[0];
                }
                else if (OnDialog == null || !OnDialog(f))
                {
                    // a dialog the test does not handle (the cache download closes itself) is cancelled after 20 s
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    else if ((DateTime.Now - seen[f]).TotalSeconds > 20) f.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
