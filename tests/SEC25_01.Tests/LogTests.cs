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
        private const string Lookups = "INSERT INTO BandPointZs (BandName, PointZ, OnlyDirect) VALUES ('80m', 1, 0), ('2m', 2, 1);"
            + "INSERT INTO TrxRoutes (RouteName, RouteUniqueId) VALUES ('HB9X Relay', 'R1');"
            + "INSERT INTO ZIPLocs (ZIP, Town) VALUES ('3000', 'Bern'), ('8000', 'Zuerich');"
            + "INSERT INTO Logs (BandUsed, BandId, PointsBand, TrXRoute, TrxRouteId, LogedRouteUniqueId, EntryDateTime, LogCall, Report, MyReport, LogZIP, MyCall)"
            + " VALUES ('80m', 1, 1, 'HB9X Relay', 1, 'R1', '2026-12-14 10:00:00', 'HB9AA', '57', '55', '3000', 'HB9ME')";

        private static Form1 Start(out GridView view)
        {
            Form1 form = Ui.Show<Form1>();
            view = (GridView)Ui.Find<GridControl>(form, "gridControl1").MainView;
            return form;
        }

        private static void Navigator(Form form, string button) => Ui.Click(Ui.Find<NavigatorButton>(form, button));

        [Fact]
        public void LoggedContactIsSavedWhenTheRowEnds()
        {
            Ui.NewDatabase(Lookups);
            Settings.Default._setupSECCall = "HB9ME";
            Settings.Default._setupMyZIP = "8000";
            Ui.Run(() =>
            {
                Form1 form = Start(out GridView view);
                Navigator(form, "Append");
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
            Ui.NewDatabase(Lookups);
            Ui.Run(() =>
            {
                Form1 form = Start(out GridView view);
                view.FocusedColumn = view.Columns["LogCall"];
                Ui.Type("hb9zz");
                Navigator(form, "EndEdit");
            });
            Assert.Equal("HB9ZZ\n", Ui.Sql("SELECT LogCall FROM Logs"));
        }

        [Fact]
        public void RemovedContactIsGoneFromTheDatabaseAlsoRightAfterItWasLogged()
        {
            Ui.NewDatabase(Lookups);
            Ui.Run(() =>
            {
                Form1 form = Start(out GridView view);
                Navigator(form, "Append");
                Ui.Type("hb9cc\t59\t59\t8000\r\r");
                Assert.Equal("1|HB9AA\n2|HB9CC\n", Ui.Sql("SELECT Id, LogCall FROM Logs"));
                Navigator(form, "Remove");
                Navigator(form, "First");
                Navigator(form, "Remove");
            });
            Assert.Equal("", Ui.Sql("SELECT Id, LogCall FROM Logs"));
        }
    }
}
