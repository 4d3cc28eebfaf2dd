using System;
using System.Windows.Forms;

namespace RalsaZa
{
    static class Program
    {
        /// <summary>
        /// The program's start: opens MainForm, whose menu opens every other screen.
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
