/*
 * Collects a task, an optional address text and a due date and time, then saves them as one
 * pending task through a single database function call. A task is picked in a separate selection
 * dialog, and its ID and alternate description are kept on this form. The time is held as four
 * single-digit spinners plus an a.m./p.m. pair, and every change to them rebuilds the large
 * preview label. On save, the calendar date and the spinner digits are joined into text, parsed
 * back to a DateTime and passed to InsertarTarea, which runs inside its own transaction. The form
 * closes with DialogResult.OK only when that insert succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Core.Clases.CajaDialogo;

namespace Administracion_de_Ruteros
{
    public class frmAgregarTareaRutero : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private Galnelin.Core.Users_Login.UsersLogin UserActual;
        /// <summary>
        /// Alternate description of the last task picked in the selection dialog; it is sent with
        /// the insert, while the visible task name is not.
        /// </summary>
        private string vDescripcionAlterna;

        private System.ComponentModel.IContainer components = null;
        private UltraLabel ultraLabel1;
        private dsAdministracionRuteros dsAdministracionRuteros1;
        private UltraLabel ultraLabel2;
        private UltraNumericEditor txtTareaIDint;
        private UltraTextEditor txtNombreTarea;
        private System.Windows.Forms.Button cmdBuscarTarea;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private UltraLabel ultraLabel3;
        private System.Windows.Forms.Label lblHora;
        /// <summary>
        /// Tens digit of the 12-hour clock; the designer limits it to 0 or 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown iHora;
        /// <summary>
        /// Units digit of the hour, from 0 to 9.
        /// </summary>
        private System.Windows.Forms.NumericUpDown dHora;
        /// <summary>
        /// Units digit of the minutes, from 0 to 9.
        /// </summary>
        private System.Windows.Forms.NumericUpDown dMinutos;
        /// <summary>
        /// Tens digit of the minutes, from 0 to 5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown iMinutos;
        private System.Windows.Forms.RadioButton chkAM;
        private System.Windows.Forms.RadioButton chkPM;
        private UltraButton cmdGuardar;
        private UltraLabel ultraLabel4;
        private UltraTextEditor txtDireccion;

        public string DescripcionAlterna
        {
            get
            {
                return vDescripcionAlterna;
            }
            set
            {
                vDescripcionAlterna = value;
            }
        }

        public frmAgregarTareaRutero(PgSqlConnection pConnection, Galnelin.Core.Users_Login.UsersLogin pUserActual, string Sucursal)
        {
            InitializeComponent();

            psConnection = pConnection;
            UserActual = pUserActual;
            sSucursal = Sucursal;

            // The starting time comes from Tools.Now on the given connection, not from
            // DateTime.Now. Its seconds are carried along but never shown.
            DateTime dtHora = Galnelin.Core.Tools.Now(psConnection);
            TimeSpan time = new TimeSpan(dtHora.Hour, dtHora.Minute, dtHora.Second);

            horaActual(time);
        }

        private void horaActual(TimeSpan hora)
        {
            // Only the hour and minute of this value are read later, so the local date
            // used here does not change what is shown.
            DateTime now = new DateTime(DateTime.Now.Year,
            DateTime.Now.Month, DateTime.Now.Day, hora.Hours, hora.Minutes, hora.Seconds, hora.Milliseconds);

            string hour;
            // Hours 13 to 23 become 01 to 11. Hours 0 to 12 pass through unchanged, so midnight
            // shows as 00 and noon as 12.
            switch (now.Hour)
            {
                case 13: hour = "01"; break;
                case 14: hour = "02"; break;
                case 15: hour = "03"; break;
                case 16: hour = "04"; break;
                case 17: hour = "05"; break;
                case 18: hour = "06"; break;
                case 19: hour = "07"; break;
                case 20: hour = "08"; break;
                case 21: hour = "09"; break;
                case 22: hour = "10"; break;
                case 23:hour = "11";break;
                default: hour = now.Hour.ToString();break;
            }
            string min = now.Minute.ToString();
            if (hour.Length == 1)
                hour = "0" + hour;
            if (min.Length == 1)
                min = "0" + min;

            // Each character goes into its own spinner. For 15:07 the hour is "03" and the minutes
            // are "07", giving 0, 3, 0, 7 with p.m. Each assignment raises ValueChanged, which
            // refreshes the label.
            iHora.Value = Convert.ToInt32(hour.Substring(0, 1));
            dHora.Value = Convert.ToInt32(hour.Substring(1, 1));
            iMinutos.Value = Convert.ToInt32(min.Substring(0, 1));
            dMinutos.Value = Convert.ToInt32(min.Substring(1, 1));
            
            // Hours 12 to 23 select p.m. Any other hour selects a.m.
            if (now.Hour >= 12)
                chkPM.Checked = true;
            else
                chkAM.Checked = true;
        }

        private void CargarDatosCombo()
        {
            try
            {
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(new PgSqlCommand("select * from administracion_ruteros.ft_carga_set_de_tareas_rutero();", psConnection));
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar el detalle de tareas!", ex);
            }
        }

        private void cmdBuscarTarea_Click(object sender, EventArgs e)
        {
            // The picker receives the same connection, branch and user as this form.
            frmSeleccionarTarea frmSeleccionarTareas = new frmSeleccionarTarea(psConnection, sSucursal, UserActual);

            // se abre el formulario
            if (frmSeleccionarTareas.ShowDialog() == DialogResult.OK)
            {
                // se toma el id, la descripcion y la descripcion alterna de la tarea seleccionada
                txtTareaIDint.Value = frmSeleccionarTareas.TareaSeleccionadaID;
                // The name box shows the description and the alternate text joined by " - ", but
                // only the ID and DescripcionAlterna are used when saving.
                txtNombreTarea.Text = frmSeleccionarTareas.TareaDescripcion+" - "+frmSeleccionarTareas.DescripcionAlterna;
                DescripcionAlterna = frmSeleccionarTareas.DescripcionAlterna;
            }
            else
            {
                // se asigna vacio a los textbox de Tarea y descripcion
                txtTareaIDint.Value = 0;    
                // A cancelled pick resets the ID to 0, which blocks saving, but DescripcionAlterna
                // keeps its earlier value.
                txtNombreTarea.Text = "";
            }
            
        }

        private void dMinutos_ValueChanged(object sender, EventArgs e)
        {
            FunctionHora();
        }

        private void iHora_ValueChanged(object sender, EventArgs e)
        {

            // A tens digit of 1 is allowed only with a units digit of 0 to 2. Raising iHora while
            // dHora is 3 or more sets it straight back to 0, so hours above 12 cannot be entered.
            if (dHora.Value > 2)
            {
                iHora.Value = 0;
            }
            FunctionHora();
        }

        private void FunctionHora()
        {
            // The digits are shown separated by spaces, for example "0 3 : 0 7 p.m.".
            lblHora.Text = iHora.Value + " " + dHora.Value + " : " + iMinutos.Value + " " + dMinutos.Value;

            if (chkAM.Checked)
                lblHora.Text = lblHora.Text + " a.m.";
            else
                lblHora.Text = lblHora.Text + " p.m.";
        }

        private void chkAM_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other button here fires its own handler, so the label is rebuilt once
            // per button.
            if (chkAM.Checked)
            {
                chkPM.Checked = false;

            }

            FunctionHora();
        }

        private void chkPM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPM.Checked)
            {

                chkAM.Checked = false;
            }

            FunctionHora();
        }

        private void dHora_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as in iHora_ValueChanged: choosing a units digit of 3 or more while iHora
            // is 1 resets iHora to 0, so 15 becomes 05.
            if (dHora.Value > 2)
            {
                iHora.Value = 0;
            }

            FunctionHora();
        }

        private void iMinutos_ValueChanged(object sender, EventArgs e)
        {
            FunctionHora();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // The ID editor is read-only and is filled only by the picker; it holds null or 0
            // until a task is chosen.
            if (txtTareaIDint.Value != null)
            {
                if (Convert.ToInt32(txtTareaIDint.Value) > 0)
                {
                    System.DateTime dFecha = monthCalendar1.SelectionRange.Start;
                    // ToShortDateString and Convert.ToDateTime both use the current culture, so
                    // the date parses back as it was written.
                    string sFecha = dFecha.ToShortDateString();

                    string sTarde;
                    if (chkAM.Checked)
                        sTarde = "am";
                    else
                        sTarde = "pm";

                    // this.dHora names the spinner. A local DateTime called dHora is declared in
                    // this same block, and its scope covers the whole block.
                    string sHoraCompleta = iHora.Value + "" + this.dHora.Value + ":" + iMinutos.Value + "" + dMinutos.Value + " " + sTarde;
                    // Text such as "03:07 pm" after the date parses to 15:07 on the chosen day.
                    DateTime dHora = Convert.ToDateTime(sFecha + " " + sHoraCompleta);
                    // A courier ID of 0 is sent as NULL, so the task is saved with no courier
                    // assigned. A failed insert has shown its error, and the dialog stays open.
                    if (!InsertarTarea(Convert.ToInt32(txtTareaIDint.Value), 0, UserActual.CodigoEmpleado, DescripcionAlterna, 1, sSucursal, dHora, txtDireccion.Text))
                        return;

                    CajaDialogo.Information("¡Tarea Creada con Exito!");
                    // Setting DialogResult to OK tells the caller that a task was added.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CajaDialogo.Error("¡Debe seleccionar una tarea! Utilice el botón con la imagen de Binoculares");
                }
            }
            else
            {
                CajaDialogo.Error("¡Debe seleccionar una tarea! Utilice el botón con la imagen de Binoculares");
            }
        }

        private bool InsertarTarea(int pTareaID, int pRuteroID, string pAsignadoPor, string pDescripcionAlterna, int pTipoCola, string pSucursal, DateTime fecha_hora_entrega_solicitada, string pDireccion)
        {
            // The transaction begins on the shared connection, which must already be open. Any
            // failure is rolled back and reported here instead of being rethrown, and false is
            // returned.
            PgSqlTransaction psTransaction = psConnection.BeginTransaction();
            try
            {
                // The named :placeholders are filled by the Parameters added below, matched by
                // name and not by position.
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes ("+
                                                                                        @":ptarea_id,
                                                                                        :prutero_id,
                                                                                        :pasignado_por,
                                                                                        :pdescripcion_alternativa,
                                                                                        :ptipo_cola,
                                                                                        :sucursal,
                                                                                        :phora_entrega_solicitada,
                                                                                        :pdireccion);", psConnection);
                psCommand.Parameters.Add("ptarea_id", PgSqlType.Int).Value = pTareaID;
                if (pRuteroID == 0)
                    psCommand.Parameters.Add("prutero_id", PgSqlType.Int).Value = System.DBNull.Value;
                else
                    psCommand.Parameters.Add("prutero_id", PgSqlType.Int).Value = pRuteroID;
                psCommand.Parameters.Add("pasignado_por", PgSqlType.VarChar).Value = pAsignadoPor;
                psCommand.Parameters.Add("pdescripcion_alternativa", PgSqlType.VarChar).Value = pDescripcionAlterna;
                psCommand.Parameters.Add("ptipo_cola", PgSqlType.Int).Value = pTipoCola;
                psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
                psCommand.Parameters.Add("phora_entrega_solicitada", PgSqlType.TimeStamp).Value = fecha_hora_entrega_solicitada;
                psCommand.Parameters.Add("pdireccion", PgSqlType.VarChar).Value = pDireccion;
                // The scalar result is discarded. Success means only that no exception was thrown.
                psCommand.ExecuteScalar();

                // The commit runs only after the function call returns. Any exception skips it and
                // reaches the rollback.
                psTransaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                psTransaction.Rollback();
                CajaDialogo.Error("¡No se pudo guardar la tarea seleccionada! ", ex);
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built by the designer. The spinner Maximum values (1, 9, 5, 9) keep each one to a
        /// single valid digit. chkAM starts checked, and txtTareaIDint is read-only with a
        /// two-digit mask, so its value changes only through cmdBuscarTarea_Click.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.dsAdministracionRuteros1 = new dsAdministracionRuteros();
            this.ultraLabel2 = new UltraLabel();
            this.txtTareaIDint = new UltraNumericEditor();
            this.txtNombreTarea = new UltraTextEditor();
            this.cmdBuscarTarea = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.ultraLabel3 = new UltraLabel();
            this.lblHora = new System.Windows.Forms.Label();
            this.iHora = new System.Windows.Forms.NumericUpDown();
            this.dHora = new System.Windows.Forms.NumericUpDown();
            this.dMinutos = new System.Windows.Forms.NumericUpDown();
            this.iMinutos = new System.Windows.Forms.NumericUpDown();
            this.chkAM = new System.Windows.Forms.RadioButton();
            this.chkPM = new System.Windows.Forms.RadioButton();
            this.cmdGuardar = new UltraButton();
            this.ultraLabel4 = new UltraLabel();
            this.txtDireccion = new UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTareaIDint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMinutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(695, 31);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "AGREGAR NUEVA TAREA";
            // 
            // dsAdministracionRuteros1
            // 
            this.dsAdministracionRuteros1.DataSetName = "dsAdministracionRuteros";
            this.dsAdministracionRuteros1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(12, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 19);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "ELIJA UNA TAREA:";
            // 
            // txtTareaIDint
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Right";
            this.txtTareaIDint.Appearance = appearance2;
            this.txtTareaIDint.BackColor = System.Drawing.Color.White;
            this.txtTareaIDint.Location = new System.Drawing.Point(162, 51);
            this.txtTareaIDint.MaskInput = "##";
            this.txtTareaIDint.Name = "txtTareaIDint";
            this.txtTareaIDint.ReadOnly = true;
            this.txtTareaIDint.Size = new System.Drawing.Size(35, 21);
            this.txtTareaIDint.TabIndex = 2;
            // 
            // txtNombreTarea
            // 
            this.txtNombreTarea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreTarea.Location = new System.Drawing.Point(203, 49);
            this.txtNombreTarea.Multiline = true;
            this.txtNombreTarea.Name = "txtNombreTarea";
            this.txtNombreTarea.Size = new System.Drawing.Size(403, 34);
            this.txtNombreTarea.TabIndex = 9;
            // 
            // cmdBuscarTarea
            // 
            this.cmdBuscarTarea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBuscarTarea.Image = global::Administracion_de_Ruteros.Properties.Resources.search_icon__3_;
            this.cmdBuscarTarea.Location = new System.Drawing.Point(612, 49);
            this.cmdBuscarTarea.Name = "cmdBuscarTarea";
            this.cmdBuscarTarea.Size = new System.Drawing.Size(44, 34);
            this.cmdBuscarTarea.TabIndex = 0;
            this.cmdBuscarTarea.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdBuscarTarea.UseVisualStyleBackColor = true;
            this.cmdBuscarTarea.Click += new System.EventHandler(this.cmdBuscarTarea_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Location = new System.Drawing.Point(12, 199);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowTodayCircle = false;
            this.monthCalendar1.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 168);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(299, 19);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "SU TAREA DEBE COMPLETARSE ANTES DE:";
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.Location = new System.Drawing.Point(331, 221);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(331, 55);
            this.lblHora.TabIndex = 8;
            this.lblHora.Text = "0 9 : 3 0  a.m.";
            // 
            // iHora
            // 
            this.iHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iHora.Location = new System.Drawing.Point(342, 199);
            this.iHora.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.iHora.Name = "iHora";
            this.iHora.Size = new System.Drawing.Size(34, 22);
            this.iHora.TabIndex = 3;
            this.iHora.ValueChanged += new System.EventHandler(this.iHora_ValueChanged);
            // 
            // dHora
            // 
            this.dHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dHora.Location = new System.Drawing.Point(382, 199);
            this.dHora.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.dHora.Name = "dHora";
            this.dHora.Size = new System.Drawing.Size(34, 22);
            this.dHora.TabIndex = 4;
            this.dHora.ValueChanged += new System.EventHandler(this.dHora_ValueChanged);
            // 
            // dMinutos
            // 
            this.dMinutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dMinutos.Location = new System.Drawing.Point(480, 199);
            this.dMinutos.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.dMinutos.Name = "dMinutos";
            this.dMinutos.Size = new System.Drawing.Size(34, 22);
            this.dMinutos.TabIndex = 6;
            this.dMinutos.ValueChanged += new System.EventHandler(this.dMinutos_ValueChanged);
            // 
            // iMinutos
            // 
            this.iMinutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iMinutos.Location = new System.Drawing.Point(440, 199);
            this.iMinutos.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iMinutos.Name = "iMinutos";
            this.iMinutos.Size = new System.Drawing.Size(34, 22);
            this.iMinutos.TabIndex = 5;
            this.iMinutos.ValueChanged += new System.EventHandler(this.iMinutos_ValueChanged);
            // 
            // chkAM
            // 
            this.chkAM.AutoSize = true;
            this.chkAM.Checked = true;
            this.chkAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAM.Location = new System.Drawing.Point(530, 199);
            this.chkAM.Name = "chkAM";
            this.chkAM.Size = new System.Drawing.Size(51, 20);
            this.chkAM.TabIndex = 7;
            this.chkAM.TabStop = true;
            this.chkAM.Text = "a.m.";
            this.chkAM.UseVisualStyleBackColor = true;
            this.chkAM.CheckedChanged += new System.EventHandler(this.chkAM_CheckedChanged);
            // 
            // chkPM
            // 
            this.chkPM.AutoSize = true;
            this.chkPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPM.Location = new System.Drawing.Point(581, 199);
            this.chkPM.Name = "chkPM";
            this.chkPM.Size = new System.Drawing.Size(51, 20);
            this.chkPM.TabIndex = 8;
            this.chkPM.Text = "p.m.";
            this.chkPM.UseVisualStyleBackColor = true;
            this.chkPM.CheckedChanged += new System.EventHandler(this.chkPM_CheckedChanged);
            // 
            // cmdGuardar
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Image = global::Administracion_de_Ruteros.Properties.Resources.Save_icon__2_;
            this.cmdGuardar.Appearance = appearance3;
            this.cmdGuardar.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuardar.Location = new System.Drawing.Point(342, 318);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(314, 43);
            this.cmdGuardar.TabIndex = 9;
            this.cmdGuardar.Text = "Crear Tarea";
            this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(12, 93);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(290, 46);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "AGREGAR INFORMACIÓN ADICIONAL (DIRECCIÓN)";
            // 
            // txtDireccion
            // 
            this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion.Location = new System.Drawing.Point(308, 91);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(348, 39);
            this.txtDireccion.TabIndex = 1;
            // 
            // frmAgregarTareaRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(695, 389);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.chkPM);
            this.Controls.Add(this.chkAM);
            this.Controls.Add(this.dMinutos);
            this.Controls.Add(this.iMinutos);
            this.Controls.Add(this.dHora);
            this.Controls.Add(this.iHora);
            this.Controls.Add(this.lblHora);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cmdBuscarTarea);
            this.Controls.Add(this.txtNombreTarea);
            this.Controls.Add(this.txtTareaIDint);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmAgregarTareaRutero";
            this.Text = "Agregar Tarea";
            ((System.ComponentModel.ISupportInitialize)(this.dsAdministracionRuteros1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTareaIDint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMinutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
