/*
 * Maintenance form for route workers (ruteros) and their tasks (tareas), backed by PostgreSQL
 * functions in the administracion_ruteros schema. The main constructor fills a fixed list of task
 * types for the grid's type dropdown, then loads both tables of the shared dataset that the two
 * grids are bound to. Every cell edit in a grid sends the whole row to an update function. The
 * Agregar button opens an entry dialog for the active tab, inserts the new record and reloads that
 * table only when the insert succeeds. Each write opens its own transaction on the shared
 * connection, commits on success and rolls back and shows an error dialog on failure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

using Core.Clases.CajaDialogo;

using Infragistics.Win.UltraWinGrid;

namespace Administracion_de_Ruteros
{
    public partial class frmMantenimientoTareas_y_Rutero : Form
    {
        /// <summary>
        /// Connection passed in by the caller and used by every load, update and insert here, and
        /// also handed on to the new-route-worker dialog.
        /// </summary>
        PgSqlConnection  psConnection;
        /// <summary>
        /// Branch code that filters the route-worker load and is passed to the new-route-worker
        /// dialog.
        /// </summary>
        string           sSucursal;
        UsersLogin       UserActual;

        /// <summary>
        /// Expects an open connection, because the loads run at the end of this constructor and
        /// each write calls BeginTransaction on it.
        /// </summary>
        public frmMantenimientoTareas_y_Rutero( PgSqlConnection pConnection, string sucursal, UsersLogin pUserActual )
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal    = sucursal;
            UserActual   = pUserActual;

            //CARGA LISTADO DE TIPO DE TAREA
            DataTable TipoCola = new DataTable();
            // In-memory lookup of task types; Id matches the tipo_cola value stored on each task,
            // and Descripcion is the text the grid shows.
            TipoCola.Columns.Add("Id", typeof(int));
            TipoCola.Columns.Add("Descripcion", typeof(string));
            DataRow NewRow = TipoCola.NewRow();
            NewRow[0] = 1;
            NewRow[1] = "Normal";
            TipoCola.Rows.Add( NewRow );
            NewRow = TipoCola.NewRow();
            NewRow[0] = 2;
            NewRow[1] = "Call Center";
            TipoCola.Rows.Add(NewRow);
            NewRow = TipoCola.NewRow();
            NewRow[0] = 3;
            NewRow[1] = "Requisiciones";
            TipoCola.Rows.Add(NewRow);
            NewRow = TipoCola.NewRow();
            NewRow[0] = 4;
            NewRow[1] = "Ruta Virtual";
            TipoCola.Rows.Add(NewRow);

            // cbxTipoCola is the EditorComponent of the tipo_cola column in grTareas, so binding
            // it here makes that column show and pick these descriptions instead of raw numbers,
            // for example 2 shows as "Call Center".
            cbxTipoCola.DataSource    = TipoCola;
            cbxTipoCola.DisplayMember = TipoCola.Columns[1].ColumnName;
            cbxTipoCola.ValueMember   = TipoCola.Columns[0].ColumnName;
            // Hides the Id column in the dropdown so the user only sees the descriptions.
            cbxTipoCola.DisplayLayout.Bands[0].Columns[0].Hidden = true;

            // Both loads run after the lookup is bound, so task rows already find their type
            // descriptions when they reach the grid.
            CargarRuteros();
            CargarTareas();
        }

        /// <summary>
        /// Leaves the connection, branch and user fields unset and loads nothing, so the loads,
        /// updates and inserts in this class have no connection to use when the form is built this
        /// way.
        /// </summary>
        public frmMantenimientoTareas_y_Rutero()
        {
            InitializeComponent();
        }

        private void CargarRuteros()
        {
            try
            {
                // Clears first so a reload replaces the rows instead of adding duplicates; if the
                // query then fails, the table is left with whatever the fill put in before the
                // error, possibly nothing.
                dsAdministracionRuteros1.ruteros.Clear();
                PgSqlCommand Comm = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero_mantenimiento (:p_sucursal);", psConnection);
                // Only route workers returned for this branch are listed.
                Comm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value    = sSucursal;
                PgSqlDataAdapter Adapter = new PgSqlDataAdapter( Comm );
                Adapter.Fill( dsAdministracionRuteros1.ruteros );
            }
            catch( Exception Ex )
            {
                CajaDialogo.Error("¡No se pudo cargar la lista de Ruteros! ", Ex);
            }
        }

        private void CargarTareas()
        {
            try
            {
                // Loads the full task set; unlike the route-worker load it takes no branch filter.
                dsAdministracionRuteros1.tareas.Clear();
                PgSqlCommand Comm = new PgSqlCommand("select * from administracion_ruteros.ft_carga_set_de_tareas_rutero();", psConnection);
                PgSqlDataAdapter Adapter = new PgSqlDataAdapter( Comm );
                Adapter.Fill( dsAdministracionRuteros1.tareas );
            }
            catch( Exception Ex )
            {
                CajaDialogo.Error("¡No se pudo cargar la lista de Ruteros! ", Ex);
            }
        }

        public void ActualizarTarea( int pTareaID, int pTipoCola, bool pHabilitada, string pDescripcion )
        {
            // Begins a transaction on the connection before the update, so a failure can be rolled
            // back.
            PgSqlTransaction Tran = psConnection.BeginTransaction();

            try
            {
                string Sql = @"select * from administracion_ruteros.ft_actualiza_configuracion_tarea (
                                                                                                      :p_tarea_id,
                                                                                                      :p_tipo_cola,
                                                                                                      :p_habilitada,
                                                                                                      :p_descripcion);";
                PgSqlCommand comm = new PgSqlCommand( Sql, psConnection );

                comm.Parameters.Add("p_tarea_id", PgSqlType.Int).Value    = pTareaID;
                comm.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value     = pTipoCola;
                comm.Parameters.Add("p_habilitada", PgSqlType.Boolean).Value = pHabilitada;
                comm.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = pDescripcion;
            
                comm.ExecuteScalar();

                Tran.Commit();

            }catch (Exception Ex)
            {
                // After a rollback nothing reloads the grid, so it keeps showing the edited value
                // even though it was not saved.
                Tran.Rollback();
                CajaDialogo.Error("¡No se pudo guardar los cambios en la tarea!", Ex);
            }
        }

        public void ActualizarRutero( string pNombre, string pSucursal, bool pActivo, string pTelefono, string pCodigoEmpleado, int pRuteroID )
        {
            PgSqlTransaction Tran = psConnection.BeginTransaction();

            try
            {
                string Sql = @"select * from administracion_ruteros.ft_actualiza_datos_rutero (
                                                                                              :pnombre,
                                                                                              :psucursal,
                                                                                              :pactivo,
                                                                                              :ptelefono,
                                                                                              :pcodigoempleado,
                                                                                              :prutero_id);";

                PgSqlCommand comm = new PgSqlCommand(Sql, psConnection);

                comm.Parameters.Add("pnombre", PgSqlType.VarChar).Value          = pNombre;
                comm.Parameters.Add("psucursal", PgSqlType.VarChar).Value        = pSucursal;
                // pActivo and pRuteroID are passed through as they come from the grid, with the
                // parameters declared as VarChar.
                comm.Parameters.Add("pactivo", PgSqlType.VarChar).Value          = pActivo;
                comm.Parameters.Add("ptelefono", PgSqlType.VarChar).Value        = pTelefono;
                comm.Parameters.Add("pcodigoempleado", PgSqlType.VarChar).Value  = pCodigoEmpleado;
                comm.Parameters.Add("prutero_id", PgSqlType.VarChar).Value       = pRuteroID;

                comm.ExecuteScalar();

                Tran.Commit();

            }catch (Exception Ex)
            {
                Tran.Rollback();
                CajaDialogo.Error("¡No se pudo guardar los cambios en el rutero!", Ex);
            }
        }


        private void grTareas_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Reads all four columns of the edited row, not only the changed cell, so each edit
            // saves the whole task row through ActualizarTarea.
            int    TareaID     = Convert.ToInt32   ( e.Cell.Row.Cells["tarea_id"].Value   );
            int    TipoCola    = Convert.ToInt32   ( e.Cell.Row.Cells["tipo_cola"].Value  );
            bool   Habilitada  = Convert.ToBoolean ( e.Cell.Row.Cells["habilitada"].Value );
            string Descripcion = e.Cell.Row.Cells["descripcion"].Value.ToString();
            ActualizarTarea( TareaID, TipoCola, Habilitada, Descripcion );
        }

        private void grRuteros_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string Nombre;
            // Name, branch and employee code are required: if any is null or DBNull the handler
            // returns without saving, so a partly filled row is not written until these cells have
            // values.
            if(e.Cell.Row.Cells["nombre"].Value != null && e.Cell.Row.Cells["nombre"].Value != DBNull.Value)
                Nombre = e.Cell.Row.Cells["nombre"].Value.ToString();
            else return;

            string Sucursal;
            if(e.Cell.Row.Cells["sucursal"].Value != null && e.Cell.Row.Cells["sucursal"].Value != DBNull.Value)
                Sucursal = e.Cell.Row.Cells["sucursal"].Value.ToString();
            else return;

            bool Activo = Convert.ToBoolean( e.Cell.Row.Cells["activo"].Value );

            // Phone is optional and is sent as an empty string when the cell is blank.
            string Telefono = "";
            if(e.Cell.Row.Cells["telefono"].Value != null && e.Cell.Row.Cells["telefono"].Value != DBNull.Value)
                Telefono = e.Cell.Row.Cells["telefono"].Value.ToString();

            string CodigoEmpleado;
            if(e.Cell.Row.Cells["codigoempleado"].Value != null && e.Cell.Row.Cells["codigoempleado"].Value != DBNull.Value)
                 CodigoEmpleado = e.Cell.Row.Cells["codigoempleado"].Value.ToString();
            else return;

            int RuteroID = Convert.ToInt32( e.Cell.Row.Cells["rutero_id"].Value ); 
                       
            // The argument order here must match ActualizarRutero's parameters, which differ from
            // the column order in the grid.
            ActualizarRutero
                (
                    Nombre, Sucursal, Activo, Telefono, CodigoEmpleado, RuteroID
                );
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // The tab index chooses what gets added, so it depends on the designer adding
            // tabTareas first (index 0) and tabRuteros second (index 1).
            int Tab = tabControl1.SelectedIndex;

            switch( Tab )
            {
                case 0: //Tareas
                {
                        frmAgregarTarea NewTarea = new frmAgregarTarea();
                        // Anything other than OK, such as closing the dialog, adds nothing.
                        if(NewTarea.ShowDialog() == DialogResult.OK)
                        {
                            string Descripcion = NewTarea.DescripcionTarea;
                            int TipoTarea = NewTarea.TipoTarea;
                            // Reloads the tasks only when the insert reports success, so new rows
                            // come from the database rather than from the dialog.
                            if(InsertarTarea( Descripcion, TipoTarea ))
                                CargarTareas();
                        }
                }
                break;

                case 1: //Ruteros
                {
                        // The dialog receives the connection and current branch.
                        frmAgregarNuevoRutero NewRutero = new frmAgregarNuevoRutero( psConnection, sSucursal );
                        if(NewRutero.ShowDialog() == DialogResult.OK)
                        {
                            // Phone and employee code come straight from the dialog; unlike a grid
                            // edit, no null checks are made here before the insert.
                            if(InsertNewRutero(NewRutero.NombreEmpleado, NewRutero.SucursalEmpleado,
                                               NewRutero.Telefono,       NewRutero.CodigoEmpleado
                                              ))
                            CargarRuteros();
                        }
                }
                break;
            }
        }

        private bool InsertarTarea( string pDescripcion, int pTipo )
        {
            // Stays false unless the commit completes, so the caller reloads only after a saved
            // insert.
            bool Res = false;

            PgSqlTransaction Tran = psConnection.BeginTransaction();

            try
            {
                string Sql = @"select * from administracion_ruteros.ft_inserta_nueva_tarea_rutero (:p_descripcion, :p_tipo_cola);";
                PgSqlCommand Comm = new PgSqlCommand( Sql, psConnection );
                Comm.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = pDescripcion;
                Comm.Parameters.Add("p_tipo_cola", PgSqlType.Int).Value       = pTipo;

                Comm.ExecuteScalar();

                Tran.Commit();

                // Set after the commit, so a failure in the insert or in the commit skips this and
                // goes to the rollback.
                Res = true;

                CajaDialogo.Information("¡Tarea agregada con exito!");
            }
            catch (Exception Ex)
            {
                Tran.Rollback();
                CajaDialogo.Error("¡No se pudo agregar la tarea!", Ex);
            }

            return Res;
        }

        private bool InsertNewRutero( string pNombre, string pSucursal, string pTelefono, string pCodigo )
        {
            // Returns true only when the insert and commit both succeed; cmdAgregar_Click uses
            // this to decide whether to reload the route workers.
            bool Res = false;

            PgSqlTransaction Tran = psConnection.BeginTransaction();

            try
            {
                string Sql = @"select * from administracion_ruteros.ft_inserta_nuevo_rutero (:p_nombre,
                                                                                             :p_sucursal,
                                                                                             :p_telefono,
                                                                                             :p_codigoempleado);";

                PgSqlCommand Comm = new PgSqlCommand( Sql, psConnection );
                Comm.Parameters.Add("p_nombre", PgSqlType.VarChar).Value           = pNombre;
                Comm.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value         = pSucursal;
                Comm.Parameters.Add("p_telefono", PgSqlType.VarChar).Value         = pTelefono;
                Comm.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value   = pCodigo;

                Comm.ExecuteScalar();

                Tran.Commit();

                // The success message is shown before Res is set, after the commit has already
                // succeeded.
                CajaDialogo.Information("¡Transacción exitosa!");

                Res = true;
            }
            catch (Exception Ex)
            {
                // A failure rolls back, shows the error and returns false, so the grid is not
                // reloaded.
                Tran.Rollback();
                CajaDialogo.Error("¡No se pudo guardar el registro!", Ex);
            }

            return Res;
        }
    }
}
