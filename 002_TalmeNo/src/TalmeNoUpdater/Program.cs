/*
 * Starts the updater's Windows Forms message loop under an UpdaterApplicationContext instead of a
 * main form, so that context decides when the application exits.
 */
using System;
using System.Windows.Forms;

namespace TalmeNoUpdater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UpdaterApplicationContext());
        }
    }
}
