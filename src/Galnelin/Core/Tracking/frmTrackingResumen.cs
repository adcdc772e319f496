using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Tracking
{
    /// <summary>
    /// Resumen del seguimiento de una factura o de una requisición: las entradas de la bitácora de
    /// tracking de ese documento, en orden de tiempo.
    /// </summary>
    public partial class frmTrackingResumen : Form
    {
        /// <summary>
        /// Los valores son el tipo_documento que guarda la bitácora.
        /// </summary>
        public enum TipoDocumento
        {
            Factura     = 1,
            Requisicion = 2
        }

        public frmTrackingResumen(PgSqlConnection pConnection, TipoDocumento pTipoDocumento, string pNumDocumento)
        {
            InitializeComponent();
            lblDocumento.Text = (pTipoDocumento == TipoDocumento.Factura ? "Factura " : "Requisición ") + pNumDocumento;

            PgSqlCommand pCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_log_tracking_documento (:p_tipo_documento, :p_num_documento);", pConnection);
            pCommand.Parameters.Add("p_tipo_documento", PgSqlType.Int).Value = (int)pTipoDocumento;
            pCommand.Parameters.Add("p_num_documento", PgSqlType.VarChar).Value = pNumDocumento;

            DataTable Bitacora = new DataTable("log_tracking");
            new PgSqlDataAdapter(pCommand).Fill(Bitacora);
            grTracking.DataSource = Bitacora;
        }
    }
}
