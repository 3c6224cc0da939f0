/*
 * Starts the Windows Forms app, running FormMain's message loop on an STA thread until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace AV_USB_RS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
