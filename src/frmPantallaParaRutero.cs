using System;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Administracion_de_Ruteros
{
    /// <summary>
    /// La pantalla para los ruteros: el tablero de ruteros disponibles de la sucursal, para la fecha
    /// elegida en el monitor.
    /// </summary>
    public partial class frmPantallaParaRutero : Form
    {
        PgSqlConnection psConnection;
        string sSucursal;

        public frmPantallaParaRutero(PgSqlConnection pConnection, UsersLogin pUserActual, string pSucursal, DateTime pFecha)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            lblTitulo.Text = "Ruteros de la sucursal " + pSucursal + " - " + pFecha.ToString("dd/MM/yyyy");
            cBarraRuterosDisponibles1.PPsConnection = psConnection;
            cBarraRuterosDisponibles1.PSucursal = sSucursal;
            cBarraRuterosDisponibles1.CargarDatos();
        }
    }
}
