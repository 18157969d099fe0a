/*
 * Starts the WinForms app by turning on visual styles and GDI+ text rendering, then runs
 * MainForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace SolarStationMonitor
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
            Application.Run(new MainForm());
        }
    }
}
