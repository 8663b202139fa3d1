using System;
using System.Windows.Forms;
using Grinder.Forms;

namespace Grinder {
    static class Program {
        /// <summary>
        /// The start: opens the main window.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
