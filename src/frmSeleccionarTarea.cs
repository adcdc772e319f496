/*
 * Shows one tile per enabled task, each a cTareaSeleccion control, and works as a picker dialog.
 * The constructor loads the tiles over the caller's open connection. When a tile raises
 * TareaSeleccionada, Cerrar copies the task ID and alternate description from that tile and looks
 * up the task's description through TareaRutero. It then closes the dialog with DialogResult OK.
 * Callers read TareaSeleccionadaID, DescripcionAlterna and TareaDescripcion afterwards.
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
    public partial class frmSeleccionarTarea : Form
    {
        PgSqlConnection psConnection;
        String sSucursal;
        UsersLogin UserActual;
        string vDescripcionAlterna;
        /// <summary>
        /// A value of 0 means no task was picked, for example when the window is closed without
        /// clicking a tile.
        /// </summary>
        int Tareap = 0;
        string vDescripcionTarea;


        public frmSeleccionarTarea(PgSqlConnection pConnection, String pSucursal, UsersLogin pUserActual)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            UserActual = pUserActual;
            CargarDatos();
        }

        private void CargarDatos()
        {
            PgSqlDataReader vResultado = null;
            try
            {
                TileSeleccionTarea.Tiles.Clear();


                // The query takes no parameter, so the task list is the same for every branch;
                // sSucursal is only passed on to each tile.
                PgSqlCommand vComando = new PgSqlCommand("select * from administracion_ruteros.ft_carga_set_de_tareas_rutero_habilitadas();", psConnection);

                vResultado = vComando.ExecuteReader();
                while (vResultado.Read())
                {
                    cTareaSeleccion cTarea = new cTareaSeleccion();
                    cTarea.psConnection = psConnection;
                    // Column 0 of each row is the task ID, and it is also used as the tile key.
                    cTarea.TareaID = vResultado.GetInt32(0);
                    cTarea.UsuerActual = UserActual;
                    cTarea.Sucursal = sSucursal;
                    cTarea.TareaSeleccionada += Cerrar;
                    UltraTile un = new UltraTile(cTarea.TareaID.ToString());
                    un.Control = cTarea;
                    TileSeleccionTarea.Tiles.Add(un);
                }
            }
            catch (Exception ex)
            {

                // The error is not rethrown, so tiles loaded before the failure stay and the form
                // still opens.
                CajaDialogo.Error("¡No se pudo cargar el detalle de tareas!\n frmSeleccionarTarea, Función: CargarDatos", ex);
            }
            finally
            {
                // Closed here only, also when a row fails, so the shared connection is free again.
                if (vResultado != null)
                    vResultado.Close();
            }



        }

        void Cerrar(object sender, EventArgs e)
        {
            cTareaSeleccion cTarea = (cTareaSeleccion)sender;
            TareaSeleccionadaID = cTarea.TareaID;
            DescripcionAlterna = cTarea.DescripcionAlterna;

            TareaRutero cTareaRutero = new TareaRutero(psConnection);
            // If RecuperarRegistro returns false, TareaDescripcion keeps its previous value, which
            // is null on a new form. The ID and alternate description are still set, and the
            // dialog still returns OK.
            if (cTareaRutero.RecuperarRegistro(cTarea.TareaID)) {
                TareaDescripcion = cTareaRutero.TareaDescripcion;

            }


            this.DialogResult = DialogResult.OK;
            Close();
        }

        public string DescripcionAlterna
        {
            get { return vDescripcionAlterna; }
            set { vDescripcionAlterna = value; }
        }

        public int TareaSeleccionadaID
        {
            get { return Tareap; }
            set { Tareap = value; }
        }

        public String TareaDescripcion
        {
            get { return vDescripcionTarea; }
            set { vDescripcionTarea = value; }

        }


    }
}
