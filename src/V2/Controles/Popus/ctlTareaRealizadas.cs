/*
 * Loads a branch's completed tasks from a PostgreSQL function into a typed DataSet table shown as
 * cards, and marks a task as read when its card is edited. CargarControl stores the connection in
 * Conexion, opens it and fills the table. The edit handler then reuses that connection without
 * reopening it, so CargarControl must run first. Only the marcado column is editable, so only it
 * can raise the handler.
 */
using Administracion_de_Ruteros.V2.DataSets;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Controles.Popus
{
    public partial class ctlTareaRealizadas : UserControl
    {
        

        public ctlTareaRealizadas()
        {
            InitializeComponent();
        }

        public PgSqlConnection Conexion { get; set; }

        public String Pro_sucursal { get; set; }

        public void CargarControl(PgSqlConnection conexion, String Sucursal)
        {
            Conexion = conexion;

            try
            {
                VerificarConexion();
                // Clearing first keeps rows from an earlier load from staying when the control is
                // reloaded.
                dsFusibles.dtTareasRealizadas.Clear();

                PgSqlCommand CMD = new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_consultar_tareas_realizadas_v2(:p_sucursal)", conexion);

                CMD.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Sucursal;

                PgSqlDataAdapter DA = new PgSqlDataAdapter(CMD);

                DA.Fill(dsFusibles.dtTareasRealizadas);

                // Binds the grid straight to the table, replacing the designer's binding source.
                gridTareasRealizadas.DataSource = dsFusibles.dtTareasRealizadas;
            }
            catch (Exception error)
            {
                // Errors are only shown; after a failed query the grid stays empty.
                MessageBox.Show("EEROR \n" + error);
            }

        }

        public void VerificarConexion()
        {

            if (Conexion.State != ConnectionState.Open)
            {
                Conexion.Open();
            }

        }

        private void layoutView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // The focused row is the card whose cell is being changed.
            dsFusibles.dtTareasRealizadasRow row = this.layoutView1.GetFocusedDataRow() as dsFusibles.dtTareasRealizadasRow;
            PgSqlTransaction transaccion = null;

            try
            {
                // The update runs inside the transaction, so the rollback below undoes it.
                transaccion = Conexion.BeginTransaction();
                PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_marcar_como_leido(:p_id_tarea, :p_estado)", Conexion);

                cmd.Parameters.Add("p_id_tarea", PgSqlType.Int).Value = row.id_tarea;
                // Always true, whatever value the user set.
                cmd.Parameters.Add("p_estado", PgSqlType.Boolean).Value = true;

                cmd.ExecuteNonQuery();
                transaccion.Commit();

                // Runs only after the commit, so the card disappears only once the database is
                // updated.
                layoutView1.DeleteRow(layoutView1.FocusedRowHandle);
            }
            catch (Exception error)
            {
                // Null when the transaction could not even start, e.g. on a dropped connection.
                if (transaccion != null) transaccion.Rollback();
                MessageBox.Show("ERROR EN ACTUALIZAR COMO LEIDO \n" + error);
            }


        }
    }
}
