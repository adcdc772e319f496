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
            // El ERP abre su ventana principal con el monitor como hija; la aplicación termina
            // cuando ella se cierra.
            Application.Run(Principal());
        }

        /// <summary>
        /// La ventana principal del ERP con frmMonitorDeRuteros como hija MDI.
        /// </summary>
        internal static frmPrincipal Principal()
        {
            return new frmPrincipal(new frmMonitorDeRuteros(Conectar(), Usuario(), Sucursal));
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
