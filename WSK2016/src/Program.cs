using System;
using System.Windows.Forms;

namespace WSK2016
{
    static class Program
    {
        /// <summary>
        /// Starts the curve viewer. MainForm reads /NOCOM, /INVERT, /DEBUG and file paths from args.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
