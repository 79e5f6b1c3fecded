/*
 * Drives the main log grid through its lookup popups as a user would. Each test starts from a
 * fresh seeded database and runs its steps on the shared UI thread through Ui.Run. A pick from the
 * band, route or ZIP popup is checked by the id and derived fields it writes into the focused new
 * row. Other tests check that setup choices and mode tiles change the grid and survive a restart.
 * The key sequences depend on the column layout: after Append, the band cell lies two Left presses
 * away and the route cell one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SEC25_01.Properties;
using Xunit;

namespace SEC25_01.Tests
{
    public class LookupTests
    {
        /// <summary>
        /// Reads the given fields of the focused row in the order asked, so an assertion can
        /// compare a whole list of values at once; empty database values come back as DBNull.Value.
        /// </summary>
        private static object[] Cells(GridView view, params string[] fields) => fields.Select(f => view.GetRowCellValue(view.FocusedRowHandle, f)).ToArray();

        [Fact]
        public void BandFromThePopupBringsItsIdAndPointsAndOnlyDirectSkipsTheRoute()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                // The second Left press reaches the band cell from the cell that Append focuses.
                Ui.Press(Keys.Left);
                Ui.Press(Keys.Left);
                // Typing 2m searches the band popup and Enter picks the 2m row, seeded as the
                // second band with 2 points and OnlyDirect set.
                Ui.Type("2m\r");
                // Because 2m is only direct, the pick forces the route to DIRECT with both route
                // ids empty, and focus jumps past the route column straight to LogCall.
                Assert.Equal(new object[] { "2m", 2, 2, "DIRECT", DBNull.Value, DBNull.Value }, Cells(view, "BandUsed", "BandId", "PointsBand", "TrXRoute", "TrxRouteId", "LogedRouteUniqueId"));
                Assert.Equal("LogCall", view.FocusedColumn.FieldName);
            });
        }

        [Fact]
        public void FirstContactOfAnEmptyLogStartsAtTheBand()
        {
            // With every contact deleted there is no earlier row, and the typing goes straight
            // into the cell Append focuses, with no Left presses.
            Ui.NewDatabase(Ui.Lookups, "DELETE FROM Logs");
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Type("80\r\r");
                // 80m is not only direct, so after the two Enters focus stops on the route column
                // instead of skipping it as it does for 2m.
                Assert.Equal(new object[] { "80m", 1, "TrXRoute" }, Cells(view, "BandUsed", "BandId").Concat(new[] { view.FocusedColumn.FieldName }));
            });
        }

        [Fact]
        public void RouteFromThePopupBringsItsIdsAndClearingStoresDirect()
        {
            // The seeded contact is moved to DIRECT with no route id, so relay values in the new
            // row can only come from the popup pick.
            Ui.NewDatabase(Ui.Lookups, "UPDATE Logs SET TrXRoute = 'DIRECT', TrxRouteId = NULL");
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Navigator(form, "Append");
                Ui.Press(Keys.Left);
                // The search text relay matches the single route; the cell is still being edited,
                // hence EditingValue, while id 1 and unique id R1 are already in the row.
                Ui.Type("relay\r");
                Assert.Equal(new object[] { "HB9X Relay", 1, "R1" }, new[] { view.EditingValue }.Concat(Cells(view, "TrxRouteId", "LogedRouteUniqueId")));
                // F4 reopens the popup, whose clear button is captioned DIRECT; clearing must
                // store DIRECT as text and null both ids rather than leave the cell empty.
                Ui.Press(Keys.F4);
                SimpleButtonClear(form, "DIRECT");
                Ui.Press(Keys.Enter);
                Assert.Equal(new object[] { "DIRECT", DBNull.Value, DBNull.Value }, Cells(view, "TrXRoute", "TrxRouteId", "LogedRouteUniqueId"));
                Assert.Equal("DIRECT", view.GetRowCellDisplayText(view.FocusedRowHandle, view.Columns["TrXRoute"]));
            });
        }

        /// <summary>
        /// Finds the one open search popup among the form's child controls, checks the caption of
        /// its clear button and clicks it; Single fails the test if no popup or several are open.
        /// </summary>
        private static void SimpleButtonClear(Form form, string text)
        {
            Button clear = form.Controls.OfType<PopupSearchLookUpEditForm>().Single().ClearButton;
            Assert.Equal(text, clear.Text);
            Ui.Click(clear);
        }

        [Fact]
        public void ZipFromThePopupBringsItsIdIntoTheColumnsOwnIdField()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                GridControl grid = Ui.Find<GridControl>(form, "gridControl1");
                Ui.Navigator(form, "Append");
                // Call, both reports and the ZIP search are typed across the columns with Tab; zue
                // matches the town Zuerich, ZIP 8000, which is the second ZIP row.
                Ui.Type("hb9cc\t59\t59\tzue\r");
                Ui.ClickCell(grid, view.FocusedRowHandle, "colMyZip");
                Ui.ClickCell(grid, view.FocusedRowHandle, "colMyZip");
                Ui.Type("bern\r\r");
                // Each ZIP column writes its own id: LogZIP 8000 goes with ZIPLocId 2, and MyZip
                // 3000 (picked with bern) with MyZIPLocId 1, so one pick never overwrites the
                // other's id.
                Assert.Equal(new object[] { "8000", 2, "3000", 1 }, Cells(view, "LogZIP", "ZIPLocId", "MyZip", "MyZIPLocId"));
            });
        }

        [Fact]
        public void DebugModeSetInTheSetupShowsTheIdColumnsAndThePopupsExtraColumns()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                // Id columns start hidden in a fresh setup.
                Assert.False(view.Columns["Id"].Visible || view.Columns["BandId"].Visible);
                Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem19"));
                Form setup = Application.OpenForms.OfType<SetupForm.Form1>().Single();
                // Ticking checkBox1 turns debug mode on; the main window is activated and pumped
                // afterwards so it can apply the change before the columns are checked.
                Ui.Click(Ui.Find<CheckBox>(setup, "checkBox1"));
                setup.Close();
                form.Activate();
                Ui.Pump();
                Assert.True(view.Columns["Id"].Visible && view.Columns["BandId"].Visible);
                Ui.Navigator(form, "Append");
                Ui.Press(Keys.Left);
                Ui.Press(Keys.Left);
                // One typed character opens the band popup, whose grid in debug mode also shows
                // its Id and OnlyDirect columns.
                Ui.Type("8");
                GridView popup = (GridView)form.Controls.OfType<PopupSearchLookUpEditForm>().Single().Controls.OfType<GridControl>().Single().MainView;
                Assert.True(popup.Columns["Id"].Visible && popup.Columns["OnlyDirect"].Visible);
            });
        }

        [Fact]
        public void ModeTilesToggleAndTheNextStartShowsThemAndEditModeTakesATypedTime()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                // Each of the three mode tiles is clicked once; closing the form saves the modes,
                // and Reload reads them back as a new start would.
                foreach (string tile in new[] { "tileBarItem1", "tileBarItem2", "tileBarItem3" }) Ui.Click(Ui.Find<TileBarItem>(form, tile));
                form.Close();
                Settings.Default.Reload();
                form = Ui.Start(out view);
                // The reopened window must show the toggled captions, which proves the modes came
                // back from the saved settings.
                Assert.Equal(new[] { "Edit Mode", "Enter Keep", "New Row Quick" }, new[] { "tileBarItem1", "tileBarItem2", "tileBarItem3" }.Select(t => Ui.Find<TileBarItem>(form, t).Text));
                Ui.Navigator(form, "Append");
                // The new row starts with the seeded contact's EntryDateTime, at 10:00.
                Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0), view.GetRowCellValue(view.FocusedRowHandle, "EntryDateTime"));
                GridControl grid = Ui.Find<GridControl>(form, "gridControl1");
                Ui.ClickCell(grid, view.FocusedRowHandle, "LoggedTime");
                Ui.ClickCell(grid, view.FocusedRowHandle, "LoggedTime");
                // 14.35 typed into LoggedTime is read as 14 hours 35 minutes and replaces only the
                // time of EntryDateTime, keeping its day: 10:00 becomes 14:35.
                Ui.Type("14.35\r");
                Assert.Equal(new DateTime(2026, 12, 14, 14, 35, 0), view.GetRowCellValue(view.FocusedRowHandle, "EntryDateTime"));
            });
        }
    }
}
