// Test helpers: run the program's windows on one UI thread and use them as a user does, with
// key and mouse messages sent to the control that has the focus or is clicked.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Mono.Data.Sqlite;
using SEC25_01.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SEC25_01.Tests
{
    /// <summary>
    /// Run and the database setup are called from the test thread; every other helper expects to
    /// run on the UI thread inside Run's steps.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Queue of steps for the one UI thread; actions run one at a time in the order added, and
        /// nothing ends the loop, so the thread lives as long as the test process.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        public static readonly string Repo = FindRepo(AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// Runs once, on the first use of Ui, so the settings folder is redirected and the UI
        /// thread started before any test step; the empty catch ignores a missing window manager.
        /// </summary>
        static Ui()
        {
            // Saved settings go to a folder of the tests' own, so the user's stay as they are.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "sec25-tests-settings"));
            // WinForms under Mono raises Activated only under a window manager.
            try { Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false, RedirectStandardError = true }); Thread.Sleep(1000); } catch { }
            // The thread is marked background so its endless loop never keeps the test process
            // from exiting; WinForms controls need the STA apartment set on the next line.
            Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Walks up from the test binaries until a folder holds data/schema.sql. Trimming the
        /// trailing / matters: GetDirectoryName of /r/bin/ gives /r/bin again, while
        /// GetDirectoryName of /r/bin gives /r.
        /// </summary>
        private static string FindRepo(string folder) => File.Exists(Path.Combine(folder, "data", "schema.sql")) ? folder : FindRepo(Path.GetDirectoryName(folder.TrimEnd('/')));

        /// <summary>Runs a test's steps on the UI thread; forms it leaves open are closed.</summary>
        public static void Run(Action steps)
        {
            // The exception is captured on the UI thread and rethrown on the test thread, so xUnit
            // reports the original exception with its stack.
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { steps(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    // Forms are closed even after a failure so the next test starts with no
                    // windows; ToList copies OpenForms because closing removes entries during the
                    // loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                    // Pumping lets the close messages finish before the test thread is released.
                    Pump();
                    done.Set();
                });
                // Blocks the test thread until the steps finish, which makes Run synchronous.
                done.Wait();
            }
            failure?.Throw();
        }

        /// <summary>
        /// Two bands (80m worth 1 point, 2m worth 2 and only direct), one route, two ZIP towns and
        /// one contact on 80m via the relay; the tests expect ids in insert order, with 80m and
        /// 3000 as 1 and 2m and 8000 as 2.
        /// </summary>
        public const string Lookups = "INSERT INTO BandPointZs (BandName, PointZ, OnlyDirect) VALUES ('80m', 1, 0), ('2m', 2, 1);"
            + "INSERT INTO TrxRoutes (RouteName, RouteUniqueId) VALUES ('HB9X Relay', 'R1');"
            + "INSERT INTO ZIPLocs (ZIP, Town) VALUES ('3000', 'Bern'), ('8000', 'Zuerich');"
            + "INSERT INTO Logs (BandUsed, BandId, PointsBand, TrXRoute, TrxRouteId, LogedRouteUniqueId, EntryDateTime, LogCall, Report, MyReport, LogZIP, MyCall)"
            + " VALUES ('80m', 1, 1, 'HB9X Relay', 1, 'R1', '2026-12-14 10:00:00', 'HB9AA', '57', '55', '3000', 'HB9ME')";

        public static Form1 Start(out GridView view)
        {
            Form1 form = Show<Form1>();
            view = (GridView)Find<GridControl>(form, "gridControl1").MainView;
            return form;
        }

        public static void Navigator(Form form, string button) => Click(Find<NavigatorButton>(form, button));

        /// <summary>A fresh database in a folder of its own, with the settings pointed at it.</summary>
        public static string NewDatabase(params string[] sql)
        {
            string folder = Path.Combine(Path.GetTempPath(), "sec25-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Repo, "data", "gridView1_Layout_Export.XML"), Path.Combine(folder, "gridView1_Layout_Export.XML"));
            Settings.Default.Reset();
            Settings.Default._newConnStr = true;
            Settings.Default._connStr = "Data Source=" + Path.Combine(folder, "SEC25.db");
            Settings.Default._dbPath = folder;
            Sql(File.ReadAllText(Path.Combine(Repo, "data", "schema.sql")));
            foreach (string statement in sql) Sql(statement);
            return folder;
        }

        /// <summary>
        /// Returns the result rows as lines with fields joined by |, so two rows of two columns
        /// give a|1 and b|2, each ended by a newline; a statement with no result gives an empty
        /// string.
        /// </summary>
        public static string Sql(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(Settings.Default._connStr))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    string rows = "";
                    while (reader.Read()) rows += string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)) + "\n";
                    return rows;
                }
            }
        }

        /// <summary>
        /// Pumping after Activate lets the load and activation handlers run before the caller looks
        /// at the form.
        /// </summary>
        public static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            form.Activate();
            Pump();
            return form;
        }

        public static void Pump()
        {
            // Five rounds of DoEvents about 20 ms apart, roughly 100 ms in all, so messages posted
            // while one round runs are handled in a later round.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Searches all descendants; Single fails unless exactly one control has the name, and the
        /// cast fails if that control has another type.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// The first open form holding a focused control decides; First throws when nothing has
        /// focus.
        /// </summary>
        private static Control Focused() => Application.OpenForms.Cast<Form>().Select(Focused).First(c => c != null);

        /// <summary>
        /// Children are searched before the root, so the deepest focused control is the one
        /// returned.
        /// </summary>
        private static Control Focused(Control root) => root.Controls.Cast<Control>().Select(Focused).FirstOrDefault(c => c != null) ?? (root.Focused ? root : null);

        private static void Send(Control target, int message, IntPtr wParam, IntPtr lParam)
        {
            Message m = Message.Create(target.Handle, message, wParam, lParam);
            // Key-down and character messages (0x100, 0x102) are first offered to
            // PreProcessMessage, as a message loop would, so that dialog keys such as Tab and
            // Enter reach the controls' key handling; the window procedure gets the message only
            // if it was not consumed there, and it gets every mouse message directly.
            if (message > 0x102 || !target.PreProcessMessage(ref m)) target.WindowTarget.OnMessage(ref m);
            Pump();
        }

        /// <summary>Keys pressed in the active window: text, or a key such as Keys.Enter.</summary>
        public static void Type(string text)
        {
            // Focus is looked up again for each character, so a popup opened by one character
            // receives the next; in 2m followed by a return, the 2 and the m go as characters and
            // the return as an Enter press.
            foreach (char c in text)
            {
                if (c == '\t' || c == '\r') Press(c == '\t' ? Keys.Tab : Keys.Enter);
                else Send(Focused(), 0x102, (IntPtr)c, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sends only the key-down, with no key-up.
        /// </summary>
        public static void Press(Keys key) => Send(Focused(), 0x100, (IntPtr)key, IntPtr.Zero);

        public static void Click(Control target, int x = 5, int y = 5, bool right = false)
        {
            // y goes in the high 16 bits and x in the low ones, so the default 5, 5 packs to
            // 0x50005; the wParam of 1 or 2 marks the left or the right button as held.
            IntPtr at = (IntPtr)((y << 16) | x);
            Send(target, right ? 0x204 : 0x201, (IntPtr)(right ? 2 : 1), at);
            Send(target, right ? 0x205 : 0x202, IntPtr.Zero, at);
        }

        /// <summary>Clicks a cell of the grid's main view.</summary>
        public static void ClickCell(GridControl grid, int rowHandle, string columnName)
        {
            GridView view = (GridView)grid.MainView;
            // Scans down the pixel column x = 1 for the first y that hits the row, then along that
            // y for the first x in the column with the given Name; First fails if the cell is not
            // on screen.
            int y = Enumerable.Range(0, grid.Height).First(at => view.CalcHitInfo(new Point(1, at)).RowHandle == rowHandle);
            int x = Enumerable.Range(0, grid.Width).First(at => view.CalcHitInfo(new Point(at, y)).Column?.Name == columnName);
            Click(grid, x, y);
        }

        /// <summary>Answers the next message box with the button of that text.</summary>
        public static void Answer(string button)
        {
            // Must be set up before the step that shows the box, whose modal loop keeps the timer
            // ticking every 100 ms until a button with that text appears.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Button answer = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == button);
                if (answer == null) return;
                // The timer is disposed before the click so it answers only one box.
                timer.Dispose();
                answer.PerformClick();
            };
            timer.Start();
        }
    }
}
