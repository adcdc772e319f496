using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros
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
            // The dialogs here are opened from this window, and the application ends when it
            // closes.
            Application.Run(new frmMantenimientoTareas_y_Rutero());
        }
    }
}
