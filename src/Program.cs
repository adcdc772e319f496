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
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // El ERP abre su ventana principal con el monitor como hija; la aplicación termina
            // cuando ella se cierra. Con el argumento v2 la hija es el tablero V2.
            Application.Run(Principal(args.Length > 0 && args[0] == "v2"));
        }

        /// <summary>
        /// La ventana principal del ERP con frmMonitorDeRuteros, o con frmMonitorRuterosV2, como hija MDI.
        /// </summary>
        internal static frmPrincipal Principal(bool pV2 = false)
        {
            if (pV2)
                return new frmPrincipal(new V2.Pantallas.frmMonitorRuterosV2(Conectar(), Sucursal, Usuario()));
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
