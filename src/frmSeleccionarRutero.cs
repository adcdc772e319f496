/*
 * Shows one tile per rutero of the branch and works as a picker dialog. Each tile holds a
 * cDatosRapidosRutero control filled from ResumeRutero queries for the current date. The
 * constructor stores the connection, branch and user, then loads the tiles at once. Clicking a
 * tile raises RuteroSeleccionado, and Cerrar handles it by storing that rutero's ID, setting
 * DialogResult to OK and closing. The caller reads RuteroSeleccionadoID after the dialog closes;
 * it stays 0 if the form is closed any other way.
 */
using System;
using Administracion_de_Ruteros.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Galnelin.Core;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;
using System.Net.Mail;
using Core.Clases;
using Core;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;

namespace Administracion_de_Ruteros
{
    public partial class frmSeleccionarRutero : Form
    {
        /// <summary>
        /// The connection comes from the caller; this form runs all its queries on it and never
        /// closes it.
        /// </summary>
        PgSqlConnection psConnection;
        String sSucursal;
        UsersLogin UserActual;
        /// <summary>
        /// Backing field of RuteroSeleccionadoID; 0 until a tile or a button picks a rutero.
        /// </summary>
        int Ruterop = 0;


        public frmSeleccionarRutero(PgSqlConnection pConnection, String pSucursal, UsersLogin pUserActual)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            psConnection = pConnection;
            sSucursal = pSucursal;
            UserActual = pUserActual;
            // The tiles are loaded during construction, so the connection must already be open
            // when the form is created.
            CargarDatos();

        }
        public int RuteroSeleccionadoID
        {
            get { return Ruterop; }
            set { Ruterop = value; }

        }

        private void CargarDatos()
        {
            PgSqlDataReader vResultado = null;
            try
            {
                // Clearing first means a second call to CargarDatos replaces the tiles instead of
                // adding duplicates.
                TileRuteros.Tiles.Clear();


                PgSqlCommand vComando = new PgSqlCommand("select * from administracion_ruteros.ft_carga_detalle_rutero(:p_sucursal);", psConnection);
                vComando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                vResultado = vComando.ExecuteReader();
                while (vResultado.Read())
                {
                    cDatosRapidosRutero cDatosRutero = new cDatosRapidosRutero();
                    cDatosRutero.psConnection = psConnection;
                    // Column 0 of each row from the branch query is the rutero ID, and it is also
                    // used as the tile key.
                    cDatosRutero.RuteroID = vResultado.GetInt32(0);
                    cDatosRutero.UserActual = UserActual;
                    cDatosRutero.Sucursal = sSucursal;
                    cDatosRutero.TipoDeSeleccion = cDatosRapidosRutero.TipoSeleccionAControl.Simple_Click;
                    ResumeRutero RR = new ResumeRutero(psConnection);
                    // The date comes from the database and is read again for each row. That one
                    // value feeds attendance, availability and both task counts, so they all refer
                    // to the same moment.
                    DateTime fHoy = Tools.Now(psConnection);
                    cDatosRutero.VinoATrabajar = RR.VinoATrabajar(cDatosRutero.RuteroID, fHoy);
                    cDatosRutero.FechaControlRutero = fHoy;
                    cDatosRutero.Disponible = RR.IsDisponible(cDatosRutero.RuteroID, fHoy);
                    cDatosRutero.TotalTareasAsignadas = RR.TotalTareasAsignadasPendientes(fHoy, cDatosRutero.RuteroID);
                    cDatosRutero.TotalTareasTeminadas = RR.TotalTareasAsignadasTerminadas(fHoy, cDatosRutero.RuteroID);
                    // The lunch image is only toggled for ruteros who came to work today; the
                    // others keep the control's default.
                    if (cDatosRutero.VinoATrabajar)
                    {
                        cDatosRutero.HabilitarImagenAndaAlmorzando(cDatosRutero.EstaEnHoraDeAlmuerzo);
                    }
                    cDatosRutero.RuteroSeleccionado += Cerrar;
                    UltraTile un = new UltraTile(cDatosRutero.RuteroID.ToString());
                    un.Control = cDatosRutero;
                    TileRuteros.Tiles.Add(un);
                }
            }
            catch (Exception ex)
            {

                // The error is shown but not rethrown, so tiles added before the failure stay and
                // the dialog opens with a partial list.
                CajaDialogo.Error("¡No se pudo cargar el detalle de tareas!\n frmSeleccionarTarea, Función: CargarDatos", ex);
            }
            finally
            {
                // Closed here only, also when a row fails, so the shared connection is free again.
                if (vResultado != null)
                    vResultado.Close();
            }



        }


        private void Button_Click(object sender, EventArgs e)
        {

            // The button's Tag must hold a boxed int rutero ID; any other Tag value makes this
            // cast throw.
            RuteroSeleccionadoID = (int)((Button)sender).Tag;
            this.DialogResult = DialogResult.OK;
            Close();
        }


        void Cerrar(object sender, EventArgs e)
        {
            // The sender is the cDatosRapidosRutero that raised RuteroSeleccionado, as wired in
            // CargarDatos.
            cDatosRapidosRutero cDatosRutero = (cDatosRapidosRutero)sender;
            RuteroSeleccionadoID = cDatosRutero.RuteroID;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
