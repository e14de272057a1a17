using System;
using System.Windows.Forms;

namespace mellaZo
{
    internal static class Program
    {
        /// <summary>The program's start: the main window (mellaZo.Main) runs until it is closed.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mellaZo.Main());
        }
    }
}
