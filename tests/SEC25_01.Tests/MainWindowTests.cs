using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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
                Assert.Equal(new[] { "HB9AA", "HB9BB" }, Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, "LogCall")));
            });
        }
    }
}
