using System;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.MapaTalleres
{
    /// <summary>
    /// Muestra el taller o cliente de una tarea con sus coordenadas, sobre el mapa.
    /// </summary>
    public partial class frmDetectarCoordenadasEnMapaTaller : Form
    {
        public frmDetectarCoordenadasEnMapaTaller(string pNombreTaller, double pLatitud, double pLongitud, PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            lblTaller.Text = string.Format("{0}    Latitud: {1:0.000000}    Longitud: {2:0.000000}", pNombreTaller, pLatitud, pLongitud);
            cMapa1.Agregar(pNombreTaller, pLatitud, pLongitud);
        }
    }
}
