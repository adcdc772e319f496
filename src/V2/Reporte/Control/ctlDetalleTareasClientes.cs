/*
 * A user control that loads per-branch client task statistics from PostgreSQL stored functions
 * into a DevExpress grid grouped by branch, with footer and group sums. ConstruirControl has to be
 * called first: it stores the connection, branch and report type, sets both dates to today and
 * runs the first load for that type. Each first load refills the branch combos through
 * LlenarSucursal before querying. The CONSULTAR button then reruns the same function for the
 * current type, taking the branch from the combos and the range from the date editors. EXPORTAR
 * writes the grid to an .xlsx file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Administracion_de_Ruteros.V2.Reporte.DataSet;
using DevExpress.XtraEditors;
using System.Diagnostics;

namespace Administracion_de_Ruteros.V2.Reporte.Control
{
    public partial class ctlDetalleTareasClientes : System.Windows.Forms.UserControl
    {
        public ctlDetalleTareasClientes()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by every query. It is assigned only in ConstruirControl and opened on demand by
        /// VerificarConexion, so before that call it is null and the button handler ends in its
        /// catch block.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        /// <summary>
        /// Branch id used by the first load and to preselect the combos. Later loads read the combo
        /// text instead.
        /// </summary>
        public string Pro_Sucursal { get; set; }
        /// <summary>
        /// Compared against TipoReporte. A value other than 1 or 2 loads nothing, and the button
        /// then only checks the connection.
        /// </summary>
        public int Pro_tipo { get; set; }

        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, int pTipo)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            // Both editors start at the current moment, so the first load covers a single day.
            dateDesde.EditValue = DateTime.Now;
            DateHasta.EditValue = DateTime.Now;
            Pro_tipo = pTipo;
            // The clients report hides the four amount columns before loading. The assignment
            // report keeps them and relabels the client column.
            if (Pro_tipo == (int)TipoReporte.Clientes)
            {
                gridView1.Columns["monto"].Visible = false;
                gridView1.Columns["monto_call_center"].Visible = false;
                gridView1.Columns["monto_devoluciones"].Visible = false;
                gridView1.Columns["monto_mostrador"].Visible = false;
                LlenarDatos();
            }
            if(pTipo == (int)TipoReporte.Asignado)
            {
                gridView1.Columns["cliente"].Caption = "NOMBRE";
                LlenarDatosAsignacion();
                // LlenarDatosAsignacion expands groups before this grouping exists, so this later
                // ExpandAllGroups is the one that opens the branch groups on the first load.
                colsucursal.Group();               
                gridView1.ExpandAllGroups();

            }
        }
        /// <summary>
        /// Clears the whole dataset, both branches and results, refills the branch combos, then
        /// fills dtClientes from the assignment function using Pro_Sucursal and the two date texts.
        /// Any error is shown in a message box instead of propagating.
        /// </summary>
        void LlenarDatosAsignacion()
        {
            try
            {
                dsReporteTareasClientesxsd.Clear();
                VerificarConexion();
                LlenarSucursal();

                PgSqlCommand cmdEstadis = new PgSqlCommand(string.Format(@"SELECT * FROM administracion_ruteros.ft_consultar_estadistica_tareas_asignacion(:p_sucursal,
                                                                                                                        :p_desde,
                                                                                                                        :p_hasta)"), Pro_Conexion);
                cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                // The date parameters receive the editor text rather than the DateTime value, so
                // the provider converts the displayed text into a date.
                cmdEstadis.Parameters.Add("p_desde", PgSqlType.Date).Value = dateDesde.Text;
                cmdEstadis.Parameters.Add("p_hasta", PgSqlType.Date).Value = DateHasta.Text;
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmdEstadis);
                da.Fill(dsReporteTareasClientesxsd.dtClientes);
                grdTareasClientes.DataSource = dsReporteTareasClientesxsd.dtClientes;
                // Orders rows by the total amount, highest first.
                colmonto.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView1.ExpandAllGroups();
                Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal al cargar los datos. \n" + ex);
            }
        }
        void VerificarConexion()
        {
            // Any state other than Open leads to an Open call on the shared connection.
            if (Pro_Conexion.State != ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }
        }
        /// <summary>
        /// Rebuilds both combos from dtSucursales in step, so index i in cmbSucursal (description)
        /// and index i in cmbIdSucursal (id) describe the same branch.
        /// cmbSucursal_SelectedIndexChanged relies on that pairing. The row whose id equals
        /// Pro_Sucursal becomes the shown selection; if no row matches, the texts are not set here.
        /// </summary>
        private void LlenarSucursal()
        {
            dsReporteTareasClientesxsd.dtSucursales.Clear();

            PgSqlCommand cmdSucursal = new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_devuelve_sucursales_ruteros_descripcion()", Pro_Conexion);
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmdSucursal);
            da.Fill(dsReporteTareasClientesxsd.dtSucursales);

            cmbSucursal.Properties.Items.Clear();
            cmbIdSucursal.Properties.Items.Clear();

            foreach (var item in dsReporteTareasClientesxsd.dtSucursales)
            {
                cmbSucursal.Properties.Items.Add(item.descripcion);
                cmbIdSucursal.Properties.Items.Add(item.sucursal);
                if (item.sucursal == Pro_Sucursal)
                {
                    cmbIdSucursal.Text = item.sucursal;
                    cmbSucursal.Text = item.descripcion;
                }
            }
            // Appended last and only to the description combo, so it has no paired id. The button
            // handler checks for this exact text and sends a null branch.
            cmbSucursal.Properties.Items.Add("VER TODOS");
        }

        /// <summary>
        /// Same steps as LlenarDatosAsignacion, but it calls the deliveries function and groups by
        /// branch before expanding.
        /// </summary>
        void LlenarDatos()
        {
            try
            {
                dsReporteTareasClientesxsd.Clear();
                VerificarConexion();
                LlenarSucursal();
                PgSqlCommand cmdEstadis = new PgSqlCommand(string.Format(@"SELECT * FROM administracion_ruteros.ft_consultar_estadistica_clientes_entregas(:p_sucursal,
                                                                                                                        :p_desde,
                                                                                                                        :p_hasta)"), Pro_Conexion);
                cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                cmdEstadis.Parameters.Add("p_desde", PgSqlType.Date).Value = dateDesde.Text;
                cmdEstadis.Parameters.Add("p_hasta", PgSqlType.Date).Value = DateHasta.Text;
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmdEstadis);
                da.Fill(dsReporteTareasClientesxsd.dtClientes);
                grdTareasClientes.DataSource = dsReporteTareasClientesxsd.dtClientes;
                colsucursal.Group();
                gridView1.ExpandAllGroups();
                Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Algo salió mal al cargar los datos. \n" + ex);
            }
        }
        /// <summary>
        /// Values are the pTipo integers passed to ConstruirControl.
        /// </summary>
        private enum TipoReporte
        {
            Clientes = 1,
            Asignado = 2

        }
        /// <summary>
        /// Clears only dtClientes, so the branch list and the current combo selection survive a
        /// reload. The wait cursor is reset on both the success and the error path.
        /// </summary>
        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                VerificarConexion();

                if (Pro_tipo == (int)TipoReporte.Clientes)
                {
                    dsReporteTareasClientesxsd.dtClientes.Clear();
                    PgSqlCommand cmdEstadis = new PgSqlCommand(string.Format(@"SELECT * FROM administracion_ruteros.ft_consultar_estadistica_clientes_entregas(:p_sucursal,
                                                                                                                            :p_desde,
                                                                                                                            :p_hasta)"), Pro_Conexion);


                    if (cmbSucursal.Text == "VER TODOS")
                    {
                        cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = null;

                    }
                    else
                    {
                        cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = cmbIdSucursal.Text;
                    }
                    cmdEstadis.Parameters.Add("p_desde", PgSqlType.Date).Value = dateDesde.Text;
                    cmdEstadis.Parameters.Add("p_hasta", PgSqlType.Date).Value = DateHasta.Text;
                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmdEstadis);
                    da.Fill(dsReporteTareasClientesxsd.dtClientes);
                    grdTareasClientes.DataSource = dsReporteTareasClientesxsd.dtClientes;

                }
                // Independent of the previous if; a type that is neither 1 nor 2 runs neither
                // block.
                if (Pro_tipo == (int)TipoReporte.Asignado)
                {
                    dsReporteTareasClientesxsd.dtClientes.Clear();
                    PgSqlCommand cmdEstadis = new PgSqlCommand(string.Format(@"SELECT * FROM administracion_ruteros.ft_consultar_estadistica_tareas_asignacion(:p_sucursal,
                                                                                                                        :p_desde,
                                                                                                                        :p_hasta)"), Pro_Conexion);


                    if (cmbSucursal.Text == "VER TODOS")
                    {
                        cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = null;

                    }
                    else
                    {
                        cmdEstadis.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = cmbIdSucursal.Text;
                    }
                    cmdEstadis.Parameters.Add("p_desde", PgSqlType.Date).Value = dateDesde.Text;
                    cmdEstadis.Parameters.Add("p_hasta", PgSqlType.Date).Value = DateHasta.Text;
                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmdEstadis);
                    da.Fill(dsReporteTareasClientesxsd.dtClientes);
                    grdTareasClientes.DataSource = dsReporteTareasClientesxsd.dtClientes;
                    colmonto.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    gridView1.ExpandAllGroups();

                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                MessageBox.Show("Algo salió mal al cargar los datos. \n" + ex);
            }
        }

        /// <summary>
        /// Exports the grid to a path chosen by the user. Cancelling the dialog does nothing.
        /// </summary>
        private void cmd_Exportar_Excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();

            if (save.ShowDialog() == DialogResult.OK)
            {
                // The extension is appended unless the name the dialog returns already has it. The
                // file is then opened with the program associated with .xlsx; with none, a message
                // says so and the file stays written.
                string Ruta = save.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? save.FileName : save.FileName + ".xlsx";
                grdTareasClientes.ExportToXlsx(Ruta);
                try
                {
                    Process.Start(Ruta);
                }
                catch (Exception ex)
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡Se exportó " + Ruta + ", pero no se pudo abrir!", ex);
                }
            }
        }

        private void dateDesde_TextChanged(object sender, EventArgs e)
        {
            // Each change to the start date overwrites the end date with the same text. The range
            // therefore collapses to one day until the end date is picked again, which means the
            // start date has to be chosen first.
            DateHasta.Text = dateDesde.Text;
        }

        private void cmbSucursal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
          
        }

        /// <summary>
        /// cmbIdSucursal sits behind cmbSucursal and is driven only by this index copy, so its text
        /// is the id that matches the chosen description.
        /// </summary>
        private void cmbSucursal_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbIdSucursal.SelectedIndex = cmbSucursal.SelectedIndex;
        }
    }
}
