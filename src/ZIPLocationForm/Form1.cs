using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using SEC25_01.Properties;

namespace SEC25_01.ZIPLocationForm
{
    /// <summary>
    /// Edits the ZIPLocs table: rows are added, changed and removed in the grid and written to
    /// the database as soon as a row is saved or left.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            // The same connection as the main window, see Form1._setAppPathConnStr.
            if (Settings.Default._newConnStr)
            {
                zIPLocsTableAdapter.Connection.ConnectionString = Settings.Default._connStr.ToString();
            }
            zIPLocsTableAdapter.Fill(dataSet11.ZIPLocs);
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            zIPLocsTableAdapter.Adapter.Update(dataSet11);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            zIPLocsTableAdapter.Adapter.Update(dataSet11);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridView1.UpdateCurrentRow();
            zIPLocsTableAdapter.Adapter.Update(dataSet11);
        }

        /// <summary>
        /// Clears the open flag, so the main window's tile opens a new window again.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default._showZIPLocationForm = false;
        }
    }
}
