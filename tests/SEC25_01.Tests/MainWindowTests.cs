/*
 * Starts the main window against fresh databases and checks what a user finds on opening it: the
 * contacts already stored and the settings kept from earlier runs. Each window runs inside Ui.Run,
 * which closes it at the end, so every pass of the settings loop is one full start and shutdown.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SEC25_01.Properties;
using Xunit;

namespace SEC25_01.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheLoggedContacts()
        {
            Ui.NewDatabase("INSERT INTO Logs (BandUsed, TrXRoute, LogCall, Report, LogZIP) VALUES ('80m', 'DIRECT', 'HB9AA', '59', '3000'), ('2m', 'DIRECT', 'HB9BB', '57', '8000')");
            Ui.Run(() =>
            {
                Form1 form = Ui.Show<Form1>();
                GridView view = (GridView)Ui.Find<GridControl>(form, "gridControl1").MainView;
                // Rows must list the inserted contacts in insertion order, read by row handle from
                // 0 up to DataRowCount.
                Assert.Equal(new[] { "HB9AA", "HB9BB" }, Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, "LogCall")));
            });
        }

        [Fact]
        public void SettingsSetInAnEarlierRunOrLeftAtTheirDefaultComeBackAtEachStart()
        {
            Ui.NewDatabase();
            // The test database's connection is kept aside because the Reload below drops the
            // values NewDatabase set.
            string connection = Settings.Default._connStr;
            string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (Directory.Exists(home)) Directory.Delete(home, true);                      // a fresh home folder
            // With the saved-settings folder gone, Reload leaves every setting at its default; the
            // connection is set again only so the runs open the test database.
            Settings.Default.Reload();
            Settings.Default._newConnStr = true;
            Settings.Default._connStr = connection;
            for (int run = 0; run < 3; run++)
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(out GridView view);
                    // Only the first run clicks the tile, and later runs must carry its saved
                    // value forward; Run waits for its steps, so the captured loop variable still
                    // holds this pass's value.
                    if (run == 0) Ui.Click(Ui.Find<TileBarItem>(form, "tileBarItem2"));
                });                                                 // closing the main window saves the settings
                Settings.Default.Reload();                          // as the next start reads them
            }
            // _dbPath was never changed and must still read its default, while the tile's mode and
            // the connection must survive three saves and loads.
            Assert.Equal(new object[] { "data", true, connection }, new object[] { Settings.Default._dbPath, Settings.Default.currLogFieldCpyPasteMode, Settings.Default._connStr });
        }
    }
}
