/*
 * Starts the Windows Forms application, enabling visual styles, and runs the logon window's
 * message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace QIS
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LogonWindow());
        }
    }
}
