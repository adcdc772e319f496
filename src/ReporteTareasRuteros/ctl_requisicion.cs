using System;
using System.Data;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Administracion_de_Ruteros.ReporteTareasRuteros
{
    /// <summary>
    /// El panel con los artículos de la requisición que lleva una tarea; su botón Cerrar avisa con
    /// cerrar_fly para que quien lo muestra lo esconda.
    /// </summary>
    public partial class ctl_requisicion : UserControl
    {
        PgSqlConnection psConnection;
        string sSucursal;

        public event EventHandler cerrar_fly;

        public PgSqlConnection Pro_PgConexion
        {
            set { psConnection = value; }
        }

        public string Pro_Sucursal
        {
            set { sSucursal = value; }
        }

        public ctl_requisicion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga y muestra las líneas de la requisición de la tarea pID.
        /// </summary>
        public void constructor_ctl_requision(PgSqlConnection pConnection, int pID, string pSucursal)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
            try
            {
                PgSqlCommand pComm = new PgSqlCommand("select * from administracion_ruteros.ft_carga_requisicion_tarea(:p_id, :p_sucursal);", psConnection);
                pComm.Parameters.Add("p_id", PgSqlType.Int).Value = pID;
                pComm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                DataTable dtDetalle = new DataTable();
                new PgSqlDataAdapter(pComm).Fill(dtDetalle);
                dgvDetalle.DataSource = dtDetalle;
                lblTitulo.Text = dtDetalle.Rows.Count > 0 ? "Requisición No. " + dtDetalle.Rows[0]["numero"] : "Requisición";
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo cargar la requisición!", ex);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            cerrar_fly?.Invoke(this, EventArgs.Empty);
        }
    }
}
