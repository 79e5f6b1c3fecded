using System;
using System.IO;
using System.Windows.Forms;
using SEC25_01.Properties;

namespace SEC25_01.SetupForm
{
    /// <summary>
    /// Setup and debug: own call, own ZIP, export file name, data folder and debug mode, written
    /// to the settings as they are typed, so the main window uses them at once.
    /// </summary>
    public partial class Form1 : Form
    {
        private bool __loaded = false;                                  // fields hold the settings, changes may be written

        public Form1()
        {
            InitializeComponent();

            textBox1.Text = Settings.Default._setupSECCall;
            textBox2.Text = Settings.Default._setupMyZIP;
            textBox3.Text = Settings.Default._setupSECExportFileName;
            textBox4.Text = Settings.Default._dbPath;
            checkBox1.Checked = Settings.Default.currDebugMode;
            textBox5.Text = Settings.Default._expPathCSV;
            __loaded = true;
        }

        /// <summary>
        /// A new data folder also points the connection at that folder's SEC25.db; the windows
        /// opened from then on use it.
        /// </summary>
        private void _setupChanged(object sender, EventArgs e)
        {
            if (!__loaded) return;
            Settings.Default._setupSECCall = textBox1.Text;
            Settings.Default._setupMyZIP = textBox2.Text;
            Settings.Default._setupSECExportFileName = textBox3.Text;
            Settings.Default.currDebugMode = checkBox1.Checked;
            if (textBox4.Text != Settings.Default._dbPath)
            {
                Settings.Default._dbPath = textBox4.Text;
                Settings.Default._connStr = "Data Source=" + Path.Combine(textBox4.Text, "SEC25.db");
                Settings.Default._newConnStr = true;
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default._showSetupForm = false;
            Settings.Default.Save();
        }
    }
}
