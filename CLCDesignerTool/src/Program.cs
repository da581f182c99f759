using System;
using System.Windows.Forms;

namespace CLCDesignerTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form's constructor reads both INI files before the window is shown.
            Application.Run(new CLCDesigner());
        }
    }
}
