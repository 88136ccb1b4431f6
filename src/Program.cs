/*
 * Runs MainForm on an STA thread with visual styles, showing any exception that escapes startup or
 * the message loop in a message box.
 */
using System;

using System.Windows.Forms;

namespace lorrelio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Program.cs" + ex.ToString());
            }

        }
    }
}
