/*
 * Tests drive the main form through its tile bar, each starting from a fresh database with
 * Ui.NewDatabase and running inside Ui.Run. A tile click opens a child window, which the tests
 * find in Application.OpenForms among the forms other than the main one. They then check the
 * window titles, the rows saved by a table window once it is closed, or the values that setup data
 * puts into the grid.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using SEC25_01.Properties;
using Xunit;

namespace SEC25_01.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// These are the four table tiles plus the setup tile, listed in the same order as the
        /// window titles expected in the first test.
        /// </summary>
        private static readonly string[] Tiles = { "tileBarItem21", "tileBarItem22", "tileBarItem23", "tileBarItem24", "tileBarItem19" };

        [Fact]
        public void EachTileOpensItsWindowOnceAndAgainAfterItClosed()
        {
            Ui.NewDatabase();
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem10"));
                Assert.True(Ui.Find<TileBarDropDownContainer>(form, "tileBarDropDownContainer1").Visible);
                // The second round checks that each tile opens its window again after the first
                // round closed it.
                for (int round = 0; round < 2; round++)
                {
                    // Each tile is clicked twice, and the assertion then expects exactly five
                    // child windows, so a repeated click must not open a duplicate.
                    foreach (string tile in Tiles.Concat(Tiles)) Ui.Click(Ui.Find<TileBarItem>(form, tile));
                    Form[] children = Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray();
                    Assert.Equal(new[] { "Band Data Base", "TRX Route Data Base", "ZIP Location Data Base", "special Call Data Base", "Setup and Debug" }, children.Select(f => f.Text));
                    foreach (Form child in children) child.Close();
                    Ui.Pump();
                }
            });
        }

        [Fact]
        public void DropDownClosesWhenOneOfItsTilesIsClicked()
        {
            Ui.NewDatabase();
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem10"));
                // Clicking one of its own tiles must hide the drop-down that tileBarItem10 opened.
                Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem21"));
                Assert.False(Ui.Find<TileBarDropDownContainer>(form, "tileBarDropDownContainer1").Visible);
            });
        }

        /// <summary>
        /// The keys begin with a tab before each value. The expected result lists each row with its
        /// columns joined by '|' and a newline after it, e.g. "6cm|5|1\n".
        /// </summary>
        [Theory]
        [InlineData("tileBarItem21", "\t6cm\t5\t1", "SELECT BandName, PointZ, OnlyDirect FROM BandPointZs", "6cm|5|1\n")]
        [InlineData("tileBarItem22", "\tHB9Y Relay\tHB9Y\t145", "SELECT RouteName, RouteCall, QRGrx FROM TrxRoutes", "HB9Y Relay|HB9Y|145\n")]
        [InlineData("tileBarItem23", "\t6000\tLuzern", "SELECT ZIP, Town FROM ZIPLocs", "6000|Luzern\n")]
        [InlineData("tileBarItem24", "\tHB9HQ\t10", "SELECT Call, PointZ FROM CallPointZs", "HB9HQ|10\n")]
        public void TableWindowSavesTheRowsEnteredInIt(string tile, string keys, string query, string rows)
        {
            Ui.NewDatabase();
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Click(Ui.Find<TileBarItem>(form, tile));
                Form window = Application.OpenForms.Cast<Form>().Single(f => f != form);
                Ui.Navigator(window, "Append");
                Ui.Type(keys);
                window.Close();
            });
            // This check runs after Ui.Run has finished and the window is closed, so the rows must
            // already be in the database.
            Assert.Equal(rows, Ui.Sql(query));
        }

        [Fact]
        public void OwnCallAndZipFromTheSetupGoIntoTheNextContact()
        {
            Ui.NewDatabase(Ui.Lookups);
            Ui.Run(() =>
            {
                Form1 form = Ui.Start(out GridView view);
                Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem19"));
                Form setup = Application.OpenForms.OfType<SetupForm.Form1>().Single();
                Ui.Click(Ui.Find<TextBox>(setup, "textBox1"));
                Ui.Type("HB9SEC");
                Ui.Click(Ui.Find<TextBox>(setup, "textBox2"));
                Ui.Type("3000");
                setup.Close();
                Ui.Navigator(form, "Append");
                // After Append, the newly focused row must hold the call and ZIP that were typed
                // into the setup form.
                Assert.Equal(new object[] { "HB9SEC", "3000" }, new[] { "MyCall", "MyZip" }.Select(f => view.GetRowCellValue(view.FocusedRowHandle, f)));
            });
            // Once the setup form has been used, this setting must be left false.
            Assert.False(Settings.Default._showSetupForm);
        }
    }
}
