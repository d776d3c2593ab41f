/*
 * Enables visual styles and then runs the main window on a single-threaded apartment thread until
 * it closes.
 */
using System;

namespace NCSuite
{
    static class Program
    {
        /// <summary>
        /// Runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new Views.MainForm());
        }
    }
}
