/*
 * Turns on visual styles, then runs the main window only when MyApplication.CheckMultipleStart
 * returns true. Otherwise it exits without showing anything.
 */
using System;
using System.Windows.Forms;

namespace RalviFen
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!MyApplication.CheckMultipleStart())
            {
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
