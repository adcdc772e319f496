/*
 * Shows one task as a full-size button and, when clicked, adds that task to a pending list through
 * a PostgreSQL function. The host has to set psConnection before TareaID, because the TareaID
 * setter looks up the description for the button text only when a connection is already present. A
 * click reads the task record again and asks for an optional extra description. It then passes the
 * task, the rutero, the current user's employee code, the queue type and the branch to
 * InsertarTarea, and finally raises TareaSeleccionada. The event fires after InsertarTarea
 * returns, even when the insert failed and the error was only shown in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Administracion_de_Ruteros.Clases;
using GrapeCity.ActiveReports.Extensibility.Barcode;
using Galnelin.Core.InputBoxD;
using Galnelin.Core.Users_Login;

namespace Administracion_de_Ruteros
{
    public partial class cTareaRutero : UserControl
    {

        #region Variables


        PgSqlConnection pConnection { get; set; }
        string vSucursal;
        int tarea_id;
        int vRuteroID;
        UsersLogin vUserActual;



        #endregion

        #region Constructor

        public cTareaRutero()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos

        public event EventHandler TareaSeleccionada;

        #endregion

        #region Propiedades

        public PgSqlConnection psConnection
        {
            get { return pConnection; }
            set { pConnection = value; }
        }

        public string Sucursal
        {
            set { vSucursal = value; }
            get { return vSucursal; }
        }

        /// <summary>
        /// Setting the id also refreshes the button caption from the database; if no record is
        /// found, the previous caption stays.
        /// </summary>
        public int TareaID
        {
            get { return tarea_id; }
            set 
            { 
                tarea_id = value;
                // Without a connection only the id is stored and the caption stays unchanged;
                // assigning TareaID again after psConnection is set loads it.
                if (psConnection != null)
                {
                    var oTareaOERuteroDB = new TareaRutero(psConnection);
                    if(oTareaOERuteroDB.RecuperarRegistro(tarea_id))
                        {
                        cmdTarea.Text = oTareaOERuteroDB.TareaDescripcion;  
                        }
                }
            }
        }

        public int RuteroID
        {
            get { return vRuteroID; }
            set { vRuteroID = value; }
        }

        public UsersLogin UsuerActual
        {
            get { return vUserActual; }
            set { vUserActual = value; }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The record is read again here because the insert needs its TipoCola; if the task is not
        /// found, nothing is inserted and no event fires.
        /// </summary>
        private void cmdTarea_Click(object sender, EventArgs e)
        {
            var oOeTareaRutero = new TareaRutero(psConnection);

            if(oOeTareaRutero.RecuperarRegistro(tarea_id))
            {
                string textoADesplegar = "";
                frmInputBoxD frmInputBoxD1 = new frmInputBoxD("Descripción Alterna", "Ingrese una Descripción adicional", 12,10);
                // Cancelling the dialog does not abort: the description stays empty and the task
                // is still inserted.
                if(frmInputBoxD1.ShowDialog() == DialogResult.OK)
                {
                    textoADesplegar = frmInputBoxD1.ValorDigitado;
                }
                frmInputBoxD1.Dispose();
                // UsuerActual must be set before any click, since its CodigoEmpleado is read here.
                InsertarTarea(tarea_id,RuteroID,vUserActual.CodigoEmpleado,textoADesplegar, oOeTareaRutero.TipoCola,Sucursal);
                // The sender passed on is the button that raised Click, forwarded through
                // cmdTarea_Click_1.
                TareaSeleccionada?.Invoke(sender, e);
            }
      
        }

        /// <summary>
        /// Runs the insert function inside a transaction started on psConnection. On any exception
        /// the transaction is rolled back and an error dialog is shown instead of rethrowing, so
        /// the caller gets no signal of success or failure.
        /// </summary>
        private void InsertarTarea(int pTareaID, int pRuteroID, string pAsignadoPor, string pDescripcionAlterna, int pTipoCola, string pSucursal)
        {
            var oSqlTran = psConnection.BeginTransaction();
            try
            {
                var oSelect = new PgSqlCommand(@"select * from administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes (
                                                                                                            :ptarea_id,
                                                                                                            :prutero_id,
                                                                                                            :pasignado_por,
                                                                                                            :pdescripcion_alternativa,
                                                                                                            :ptipo_cola,
                                                                                                            :sucursal);", psConnection);

                oSelect.Parameters.Add("ptarea_id", PgSqlType.Integer).Value = pTareaID;
                // A RuteroID of 0 means no rutero and is sent as SQL NULL; for example, RuteroID 0
                // gives prutero_id NULL and RuteroID 7 gives 7.
                if(pRuteroID == 0)
                {
                    oSelect.Parameters.Add("prutero_id", PgSqlType.Integer).Value = DBNull.Value;
                }
                else
                {
                    oSelect.Parameters.Add("prutero_id", PgSqlType.Integer).Value = pRuteroID;
                }
                
                oSelect.Parameters.Add("pasignado_por", PgSqlType.VarChar).Value = pAsignadoPor;
                oSelect.Parameters.Add("pdescripcion_alternativa", PgSqlType.VarChar).Value = pDescripcionAlterna;
                oSelect.Parameters.Add("ptipo_cola", PgSqlType.Integer).Value = pTipoCola;
                oSelect.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
                
                // The function's result is discarded; it is called only for what it does in the
                // database.
                oSelect.ExecuteScalar();

                oSqlTran.Commit();
            }
            catch (Exception ex)
            {

                oSqlTran.Rollback();
                CajaDialogo.Error("¡No se pudo guardar la tarea seleccionada! " , ex);
            }
        }

        #endregion

        /// <summary>
        /// The designer wires the button's Click event to this handler, which only delegates to
        /// cmdTarea_Click.
        /// </summary>
        private void cmdTarea_Click_1(object sender, EventArgs e)
        {

            cmdTarea_Click(sender,e);
        }
    }
}
