using System;
using System.IO;
using System.Windows.Forms;

namespace SEC25_01
{
    static class Program
    {
        /// <summary>
        /// Separator put between a folder and a file name when paths are built.
        /// </summary>
        public static readonly char _gPathSeparator = Path.DirectorySeparatorChar;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
