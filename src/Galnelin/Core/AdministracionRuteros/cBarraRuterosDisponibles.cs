/*
 * Fills a tile panel with one cDatosRapidosRutero per courier of the branch in PSucursal, with
 * couriers reported available listed first. PPsConnection and PSucursal must be set before
 * CargarDatos is called. The loader opens its own connection from PPsConnection's connection
 * string and password. That connection serves the branch query, every ResumeRutero lookup and the
 * created controls. All date arguments use a single server time taken from Tools.Now.
 */
using Administracion_de_Ruteros;
using Administracion_de_Ruteros.Clases;
using Core.Clases;
using Core.Clases.CajaDialogo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.AdministracionRuteros
{
    public partial class cBarraRuterosDisponibles : UserControl
    {
        string sSucursal;
        PgSqlConnection obConnection;

        public cBarraRuterosDisponibles()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();

        }
        /// <summary>
        /// Only its connection string and password are read by the loader, so this connection does
        /// not have to be open.
        /// </summary>
        public PgSqlConnection PPsConnection
        {
            get { return obConnection; }
            set { obConnection = value; }
        }
        public string PSucursal
        {
            get { return sSucursal; }
            set { sSucursal = value; }
        }
        private void ClicEnRutero(object sender, EventArgs e)
        {
            cDatosRapidosRutero UControl = (cDatosRapidosRutero)sender;
        }
        public void CargarDatos()
        {
            ThreadCargarDatos();
        }
        private void ThreadCargarDatos()
        {
            PgSqlConnection connection = new PgSqlConnection(PPsConnection.ConnectionString);
            connection.Password = PPsConnection.Password;
            connection.Open();

            try
            {

                // Cleared first so that a repeated call replaces the tiles instead of adding to
                // them. The old courier controls are disposed.
                foreach (Infragistics.Win.Misc.UltraTile t in TileRuteros.Tiles) t.Control.Dispose();
                TileRuteros.Tiles.Clear();
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero (:p_sucursal);", connection);
                psCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                PgSqlDataAdapter psAdapter = new PgSqlDataAdapter(psCommand);
                DataTable dt = new DataTable();
                // The columns are predefined without a type, so they hold strings. The later
                // "estado" values are therefore stored as the text "True" or "False".
                dt.Columns.Add("rutero_id");
                dt.Columns.Add("nombre");
                dt.Columns.Add("sucursal");
                dt.Columns.Add("fecha_posteo");
                dt.Columns.Add("activo");
                dt.Columns.Add("telefono");
                dt.Columns.Add("codigoempleado");
                dt.Columns.Add("estado");///esta columna sera ordenada

                psAdapter.Fill(dt);

                // One server timestamp is used for every courier, so all statuses are computed for
                // the same instant.
                DateTime datetimeServer = Tools.Now(connection);

                foreach (DataRow row in dt.Rows)
                {
                    ResumeRutero resume = new ResumeRutero(connection);
                    row["estado"] = resume.IsDisponible(Convert.ToInt32(row["rutero_id"]), datetimeServer);
                }
                DataView view = dt.DefaultView;
                // Sorting strings descending puts "True" before "False", so available couriers
                // come first. ToTable copies the rows in that order.
                view.Sort = "estado desc";
                DataTable dtOrdenado = view.ToTable();
                // dt is emptied and refilled from the sorted copy, so the tile loop below walks dt
                // in sorted order.
                dt.Clear();
                foreach (DataRow row in dtOrdenado.Rows)
                {

                    dt.ImportRow(row);
                }

                foreach (DataRow row in dt.Rows)
                {
                    Int32 iRuteroID = Convert.ToInt32(row["rutero_id"]);

                    cDatosRapidosRutero control = new cDatosRapidosRutero();
                    control.psConnection = connection;
                    control.RuteroID = iRuteroID;
                    control.MostrarControlSizeSmall = true;
                    control.FechaControlRutero = datetimeServer;

                    ResumeRutero InfoRutero = new ResumeRutero(connection);

                    control.VinoATrabajar = InfoRutero.VinoATrabajar(control.RuteroID, datetimeServer);
                    control.Disponible = InfoRutero.IsDisponible(control.RuteroID, datetimeServer);
                    control.TotalTareasAsignadas = InfoRutero.TotalTareasAsignadasPendientes(datetimeServer, control.RuteroID);
                    control.TotalTareasTeminadas = InfoRutero.TotalTareasAsignadasTerminadas(datetimeServer, control.RuteroID);


                    // The lunch-time image is only updated for couriers who came to work. Others
                    // keep the control's default.
                    if (control.VinoATrabajar)
                    {
                        control.HabilitarImagenAndaAlmorzando(control.EstaEnHoraDeAlmuerzo);

                    }

                    control.RuteroSeleccionado += new EventHandler(ClicEnRutero);
                    // The tile key is the courier id as text.
                    Infragistics.Win.Misc.UltraTile t = new Infragistics.Win.Misc.UltraTile(control.RuteroID.ToString());
                    t.Control = control;
                    t.Control.Dock = DockStyle.Fill;
                    TileRuteros.Tiles.Add(t);
                }
            }
            catch (Exception ex)
            {
                // Tiles added before the failing courier stay in the panel.
                CajaDialogo.Error("¡No se pudo cargar el detalle de tareas!\n frmMonitorDeRuteros, Función: CargarDatos", ex);
            }

            // Runs after the try/catch finishes, whether the load succeeded or an error was
            // reported.
            connection.Close();
            connection.Dispose();
            connection = null;
        }
    }
}
