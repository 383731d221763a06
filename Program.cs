using System;
using System.Windows.Forms;

namespace BELRANIA
{
    public static class Program
    {
        /// <summary>
        /// The model chosen in the main window; a command panel reads it when it is built.
        /// </summary>
        public static object AppModelInstance;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
