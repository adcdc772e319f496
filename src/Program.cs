using System;
using System.Configuration;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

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
            Application.Run(new frmMantenimientoTareas_y_Rutero(Conectar(), Sucursal, Usuario()));
        }

        internal static string Sucursal
        {
            get { return ConfigurationManager.AppSettings["sucursal"]; }
        }

        /// <summary>
        /// Abre la conexión a PostgreSQL que indican los ajustes.
        /// </summary>
        internal static PgSqlConnection Conectar()
        {
            PgSqlConnection Conexion = new PgSqlConnection(ConfigurationManager.AppSettings["conexion"]);
            Conexion.Password = ConfigurationManager.AppSettings["clave"];
            Conexion.Open();
            return Conexion;
        }

        /// <summary>
        /// El usuario que entró al ERP; aquí solo lleva su código de empleado.
        /// </summary>
        internal static UsersLogin Usuario()
        {
            return new UsersLogin { CodigoEmpleado = ConfigurationManager.AppSettings["codigo_empleado"] };
        }
    }
}
