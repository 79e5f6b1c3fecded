using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SEC25_01.Properties;
using Xunit;

namespace SEC25_01.Tests
{
    public class LogTests
    {
        [Fact]
        public void LoggedContactIsSavedWhenTheRowEnds()
        {
            Ui.NewDatabase(Ui.Lookups);
            Settings.Default._setupSECCall = "HB9ME";
            Settings.Default._setupMyZIP = "8000";
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Type("hb9cc");
                Ui.Press(Keys.Tab);
                Ui.Type("59");
                Ui.Press(Keys.Enter);
                Ui.Type("59");
                Ui.Press(Keys.Enter);
                Ui.Type("300");
                Ui.Press(Keys.Enter);
                Ui.Press(Keys.Enter);
                Assert.Equal("QSO 2 of 2", Ui.Find<GridControl>(form, "gridControl1").EmbeddedNavigator.Controls.OfType<Label>().Single().Text);
            });
            Assert.Equal("80m|HB9X Relay|HB9CC|59|59|3000|8000|HB9ME|1|1|1\n", Ui.Sql("SELECT BandUsed, TrXRoute, LogCall, Report, MyReport, LogZIP, MyZip, MyCall, BandId, PointsBand, ZIPLocId FROM Logs WHERE Id = 2"));
        }

        [Fact]
        public void EditedContactIsChangedInTheDatabase()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Type("\t\t\thb9zz");
                Ui.Navigator(form, "EndEdit");
            });
            Assert.Equal("HB9ZZ\n", Ui.Sql("SELECT LogCall FROM Logs"));
        }

        [Fact]
        public void RemovedContactIsGoneFromTheDatabaseAlsoRightAfterItWasLogged()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Type("hb9cc\t59\t59\t8000\r\r");
                Assert.Equal("1|HB9AA\n2|HB9CC\n", Ui.Sql("SELECT Id, LogCall FROM Logs"));
                Ui.Navigator(form, "Remove");
                Ui.Navigator(form, "First");
                Ui.Navigator(form, "Remove");
            });
            Assert.Equal("", Ui.Sql("SELECT Id, LogCall FROM Logs"));
        }

        [Fact]
        public void RowWithAnEmptyRequiredFieldIsKeptForCorrectionOrDropped()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Answer("Yes");
                Ui.Navigator(form, "EndEdit");
                Assert.Equal(GridControl.NewItemRowHandle, view.FocusedRowHandle);
                Ui.Answer("No");
                Ui.Navigator(form, "EndEdit");
                Assert.Equal(0, view.FocusedRowHandle);
            });
            Assert.Equal("1\n", Ui.Sql("SELECT COUNT(*) FROM Logs"));
        }

        [Fact]
        public void DupeCallIsShownAtOnceAndRefused()
        {
            Ui.NewDatabase(Ui.Lookups, "INSERT INTO Logs (BandUsed, TrXRoute, LogCall, Report, LogZIP) VALUES ('2m', 'HB9X Relay', 'HB9CC', '59', '8000'), ('80m', 'HB9X Relay', 'HB9BB', '59', '8000')");
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                LabelControl dupe = Ui.Find<LabelControl>(form, "labelControl1");
                Ui.Type("\t\t\thb9cc");
                Assert.False(dupe.Visible);
                Ui.Press(Keys.Escape);
                Ui.Type("hb9aa\t5");
                Assert.True(dupe.Visible);
                Ui.Answer("No");
                Ui.Navigator(form, "EndEdit");
            });
            Assert.Equal("HB9AA\nHB9CC\nHB9BB\n", Ui.Sql("SELECT LogCall FROM Logs"));
        }

        [Fact]
        public void ScoreIsBandPointsTimesDistinctZipsAndFollowsRemovals()
        {
            Ui.NewDatabase(Ui.Lookups, "INSERT INTO Logs (LogCall, PointsBand, LogZIP) VALUES ('HB9BB', 2, '3000'), ('HB9CC', 1, '8000')");
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Assert.Equal(new object[] { 4m, 2, 8 }, new[] { "PointsBand", "LogZIP", "MyCall" }.Select(c => view.Columns[c].SummaryItem.SummaryValue));
                Ui.Navigator(form, "Remove");
                Assert.Equal(new object[] { 3m, 1, 3 }, new[] { "PointsBand", "LogZIP", "MyCall" }.Select(c => view.Columns[c].SummaryItem.SummaryValue));
            });
        }

        [Fact]
        public void ContestModeLocksTheOtherControlsUntilTheNewRowEnds()
        {
            Ui.NewDatabase(Ui.Lookups);
            Settings.Default._setupSECExportFileName = "log.csv";
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                LabelControl mode = Ui.Find<LabelControl>(form, "labelControl2");
                Control[] locked = { Ui.Find<Control>(form, "tileBar1"), Ui.Find<Control>(form, "simpleButton1"), Ui.Find<NavigatorButton>(form, "Append"), Ui.Find<NavigatorButton>(form, "Next") };
                Ui.Navigator(form, "Append");
                Assert.True(mode.Visible && mode.Text.Contains("Contest  Mode...") && mode.ForeColor == Color.Gold);
                Assert.DoesNotContain(locked, c => c.Enabled);
                Ui.Type("a");
                Ui.Press(Keys.Escape);
                Assert.DoesNotContain(locked, c => c.Enabled);
                Ui.Press(Keys.Escape);
                Assert.False(mode.Visible);
                Assert.All(locked, c => Assert.True(c.Enabled));
                Ui.Navigator(form, "Append");
                Ui.Type("hb9cc\t59\t59\t8000\r\r");
                Assert.False(mode.Visible);
                Assert.All(locked, c => Assert.True(c.Enabled));
                Ui.Type("\t\t\tx");
                Assert.True(mode.Visible && mode.Text.Contains("QSO Edit Mode...") && mode.ForeColor != Color.Gold);
            });
        }

        [Fact]
        public void EnterPastesTheLastRowsValueIntoAnEmptyCell()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Type("hb9cc\r\r\r\r\r");
            });
            Assert.Equal("HB9CC|57|55|3000\n", Ui.Sql("SELECT LogCall, Report, MyReport, LogZIP FROM Logs WHERE Id = 2"));
        }

        [Fact]
        public void QuickNewRowOpensTheNextRowOnceAContactWithZipIsSaved()
        {
            Ui.NewDatabase(Ui.Lookups);
            Settings.Default.currLogQuickNewRow = true;
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Type("hb9cc\t59\t59\t8000\r\r");
                Assert.Equal(GridControl.NewItemRowHandle, view.FocusedRowHandle);
            });
            Assert.Equal("2\n", Ui.Sql("SELECT COUNT(*) FROM Logs"));
        }

        [Fact]
        public void ExportWritesTheLogInTheExportLayoutIntoTheHomeFolder()
        {
            string folder = Ui.NewDatabase(Ui.Lookups);
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetFileName(folder) + ".csv");
            Settings.Default.currDebugMode = true;
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                SimpleButton export = Ui.Find<SimpleButton>(form, "simpleButton1");
                Assert.False(export.Enabled);
                Settings.Default._setupSECExportFileName = Path.GetFileName(file);
                form.Refresh();
                Ui.Click(export);
                Assert.True(view.Columns["Id"].Visible);
            });
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(new[] { new DateTime(2026, 12, 14).ToString("d") + ";10:00;80m;HB9X Relay;HB9AA;57;;55;3000;1;HB9ME" }, lines);
            Assert.Equal(new[] { "gridView1_Layout_Export.XML", "SEC25.db" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
        }
    }
}
