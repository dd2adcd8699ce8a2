/*
 * Entry point that sets up Windows Forms text rendering and runs Form1 until that window closes.
 */
using System;
using System.Windows.Forms;

namespace memo_plus
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until Form1 closes.
            Application.Run(new Form1());
        }
    }
}
