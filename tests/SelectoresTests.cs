/*
 * Exercises the task and rutero pickers and the add-task form. Each test seeds rows through small
 * SQL helpers, opens a form with Mostrar, and then reads its private tiles and labels or invokes
 * its handlers by name. Every rutero test gives its ruteros a branch code of its own, so a picker
 * opened for that branch sees only the cards created in that test. Modal prompts are answered by
 * passing callbacks such as Llenar or ClicPlantilla to Responder. Responder returns one "Title:
 * message" string per dialog it met, and the tests compare these with the expected messages.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>Selectores de tarea y de rutero, sus tarjetas y "Agregar Tarea" (issue 3).</summary>
    public class SelectoresTests
    {
        /// <summary>
        /// This is SQL text, not a value: it evaluates to midnight of the server's current local
        /// day and can be used wherever a mark or check-out expression is expected.
        /// </summary>
        const string Hoy = "date_trunc('day', localtimestamp)";

        // Un rutero de la sucursal pSucursal con su empleado y sus marcas de hoy (expresiones SQL).
        static int Rutero(string pSucursal, string pCodigo, string pNombre, params string[] pMarcas)
        {
            // The employee row is inserted by position, so the six values must follow the column
            // order of planilla.empleados; pSucursal is the branch the picker is later opened for.
            Escalar("insert into planilla.empleados values (:c, :n, 'Prueba', '', :s, 4)", ("c", pCodigo), ("n", pNombre), ("s", pSucursal));
            // Each mark is an SQL expression spliced into the statement, so callers can pass Hoy
            // or arithmetic on it; marks are inserted in argument order.
            foreach (string m in pMarcas) Escalar($"insert into planilla.marcas (codigoempleado, fecha_hora) values (:c, {m})", ("c", pCodigo));
            // The phone becomes 555- followed by the employee code, which the card tests read
            // back, and the generated rutero id is returned.
            return Convert.ToInt32(Escalar(@"insert into administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado)
                                             values (:n, :s, :t, :c) returning rutero_id", ("n", pNombre), ("s", pSucursal), ("t", "555-" + pCodigo), ("c", pCodigo)));
        }

        /// <summary>
        /// Assigns a task with template 1 to pRutero under branch '93'. pExtra is raw SQL for
        /// hora_check_out and defaults to the literal null.
        /// </summary>
        static void Tarea(int pRutero, int pEstado, string pExtra = "null")
        {
            Escalar($@"insert into administracion_ruteros.tareas_rutero (tarea_id, rutero_id, sucursal, estado, hora_check_out)
                       values (1, :r, '93', :e, {pExtra})", ("r", pRutero), ("e", pEstado));
        }

        static int Plantilla(string pDescripcion, bool pHabilitada = true)
        {
            // Creates a task template, enabled unless told otherwise, and returns its tarea_id.
            return Convert.ToInt32(Escalar("insert into administracion_ruteros.tareas (descripcion, habilitada) values (:d, :h) returning tarea_id", ("d", pDescripcion), ("h", pHabilitada)));
        }

        /// <summary>
        /// Shows the form and pumps pending window messages, so its load-time work has run before
        /// the test reads controls; it returns the same form for the using block.
        /// </summary>
        static T Mostrar<T>(T pForm) where T : Form { pForm.Show(); Application.DoEvents(); return pForm; }

        static cDatosRapidosRutero Tarjeta(frmSeleccionarRutero pForm, int pRutero)
        {
            // The card is found by the tile caption, which holds the rutero id; Single throws if
            // the picker built no tile or several tiles for it.
            return (cDatosRapidosRutero)Campo<UltraTilePanel>(pForm, "TileRuteros").Tiles.Single(t => t.Caption == pRutero.ToString()).Control;
        }

        static string Texto(object pControl, string pLabel) { return Campo<Label>(pControl, pLabel).Text; }

        // Responde un diálogo haciendo clic en el botón de la plantilla pTareaID, después de que abra.
        static Action<Form> ClicPlantilla(int pTareaID)
        {
            // BeginInvoke queues the click on the dialog's own message loop, so it runs once the
            // modal dialog is pumping. It clicks the only button in the tile whose caption equals
            // the template id.
            return f => f.BeginInvoke(new Action(() =>
                Campo<UltraTilePanel>(f, "TileSeleccionTarea").Tiles.Single(t => t.Caption == pTareaID.ToString())
                    .Control.Controls.OfType<Button>().Single().PerformClick()));
        }

        [Fact]
        public void SeleccionarTarea_MuestraLasHabilitadasYDevuelveLaElegidaConSuDescripcionAlterna()
        {
            int Elegida = Plantilla("Retiro de cheque");
            int Apagada = Plantilla("Plantilla apagada", false);
            using (frmSeleccionarTarea f = Mostrar(new frmSeleccionarTarea(Conexion, "01", Program.Usuario())))
            {
                var Tiles = Campo<UltraTilePanel>(f, "TileSeleccionTarea").Tiles;
                // The tile count is compared with every enabled template in the table, not only
                // the ones created here, because other tests add templates too.
                Assert.Equal(Convert.ToInt32(Escalar("select count(*) from administracion_ruteros.tareas where habilitada")), Tiles.Count);
                Assert.DoesNotContain(Tiles, t => t.Caption == Apagada.ToString());
                var Boton = Tiles.Single(t => t.Caption == Elegida.ToString()).Control.Controls.OfType<Button>().Single();
                Assert.Equal("Retiro de cheque", Boton.Text);

                // Clicking the template opens a prompt for an alternate description, and Llenar
                // types the text into its txtValor box.
                var Dialogos = Responder(() => Boton.PerformClick(), Llenar(("txtValor", "Banco Atlántida")));

                Assert.Equal(new[] { "Descripción Alterna: Ingrese una Descripción adicional" }, Dialogos);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The picker closes with OK and exposes the chosen id, the template description
                // and the typed alternate text as separate properties.
                Assert.Equal(Elegida, f.TareaSeleccionadaID);
                Assert.Equal("Retiro de cheque", f.TareaDescripcion);
                Assert.Equal("Banco Atlántida", f.DescripcionAlterna);
            }
        }

        [Fact]
        public void SeleccionarRutero_MuestraUnaTarjetaPorRuteroYUnClicLoDevuelve()
        {
            // Only the first rutero gets a mark for today; both ruteros belong to a branch no
            // other test uses.
            int Carlos = Rutero("93-sel", "3101", "Carlos Prueba", Hoy);
            int Otro = Rutero("93-sel", "3102", "Otro Prueba");
            // One GPS tick with a fixed timestamp. The card must show it as "GPS:" followed by
            // day/month/year and hours:minutes, while the rutero without ticks shows sin señal.
            Escalar("insert into administracion_ruteros.gps_ticks (rutero_id, fecha_hora, latitud, longitud) values (:r, '2026-03-05 10:15', 14.1, -87.2)", ("r", Carlos));
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-sel", Program.Usuario())))
            {
                // The picker builds one tile per rutero of the branch, whether or not the rutero
                // has a mark today.
                Assert.Equal(2, Campo<UltraTilePanel>(f, "TileRuteros").Tiles.Count);
                cDatosRapidosRutero c = Tarjeta(f, Carlos);
                Assert.Equal(new[] { "Carlos Prueba", "555-3101", "GPS: 05/03/2026 10:15" },
                             new[] { Texto(c, "lblRuteroNombre"), Texto(c, "lblRuteroTelefono"), Texto(c, "lbUltimoTick_gps") });
                Assert.Equal("GPS: sin señal", Texto(Tarjeta(f, Otro), "lbUltimoTick_gps"));

                // Calls the card's private click handler directly, as a user click would, which
                // makes the picker close with that rutero selected.
                Llamar(c, "cDatosRapidosRutero_Click", c, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(Carlos, f.RuteroSeleccionadoID);
            }
        }

        [Fact]
        public void Tarjeta_ColorSegunAsistenciaYDisponibilidad()
        {
            // Three ruteros cover the three card states: no mark today; a mark and no task; a mark
            // plus a task with estado 1 checked out at the start of today.
            int Ausente = Rutero("93-col", "3201", "Ausente");
            int Libre = Rutero("93-col", "3202", "Libre", Hoy);
            int EnRuta = Rutero("93-col", "3203", "En ruta", Hoy);
            Tarea(EnRuta, 1, Hoy);
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-col", Program.Usuario())))
            {
                var Vistos = new[] { Ausente, Libre, EnRuta }.Select(r => Tarjeta(f, r)).Select(c => (c.BackColor, Texto(c, "lblRuteroEstado")));
                // Cards are read in creation order, so each color pairs with its status text: pink
                // with Inasistencia, green with Disponible, yellow with Ocupado.
                Assert.Equal(new[] { (Color.LightPink, "Inasistencia"), (Color.LightGreen, "Disponible"), (Color.LightYellow, "Ocupado") }, Vistos);
            }
        }

        [Fact]
        public void Tarjeta_PendientesSonLasAsignadasDelDiaMenosLasTerminadas()
        {
            int Rutero3 = Rutero("93-pen", "3301", "Pendientes", Hoy);
            // Creates tasks with estados 1, 3 and 2; the next statement moves the estado 3 task to
            // yesterday so it drops out of today's counts.
            Tarea(Rutero3, 1); Tarea(Rutero3, 3); Tarea(Rutero3, 2);
            Escalar("update administracion_ruteros.tareas_rutero set fecha_posteo = fecha_posteo - interval '1 day' where rutero_id = :r and estado = 3", ("r", Rutero3));
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-pen", Program.Usuario())))
            {
                cDatosRapidosRutero c = Tarjeta(f, Rutero3);
                // Worked counts: today's tasks are the estado 1 and estado 2 ones, giving 2
                // Asignadas. One of them is finished, giving 1 Terminadas, so pending is 2 - 1 = 1
                // and is shown with a blinking timer.
                Assert.Equal(new[] { "2 Asignadas", "1 Terminadas", "1" },
                             new[] { Texto(c, "lblRuteroCantidadTareasAsignadas"), Texto(c, "lblTareasTerminadas"), Texto(c, "lblTareasPendientes") });
                Assert.True(Campo<Label>(c, "lblTareasPendientes").Visible && Campo<Timer>(c, "timerParpadear").Enabled);

                // Terminada la pendiente, el contador se oculta y deja de parpadear.
                c.TotalTareasTeminadas = 2;
                // With the finished total set to 2, pending becomes 2 - 2 = 0, which must hide the
                // counter and stop its timer right away.
                Assert.False(Campo<Label>(c, "lblTareasPendientes").Visible || Campo<Timer>(c, "timerParpadear").Enabled);
            }
        }

        // Una hora de almuerzo desde la segunda marca; pasada la hora la función da 11:11. (Entre las 0:00
        // y la 1:00 del servidor aún no puede haber almuerzo excedido hoy.)
        [Fact]
        public void Tarjeta_AlmuerzoMuestraCuantoFaltaOTiempoExcedido()
        {
            // The second mark is set five minutes ago, but greatest clamps it to midnight so it
            // never falls on the previous day just after midnight. With one hour of lunch, the
            // card shows fifty-some minutes left.
            int Almorzando = Rutero("93-alm", "3401", "Almorzando", Hoy, $"greatest({Hoy}, localtimestamp - interval '5 minutes')");
            // The second mark is one second after midnight, so the hour of lunch has already run
            // out.
            int Excedido = Rutero("93-alm", "3402", "Excedido", Hoy, $"{Hoy} + interval '1 second'");
            // The employee code is passed as text and the day as a date, and the PostgreSQL time
            // result arrives as a TimeSpan.
            Assert.Equal(new TimeSpan(11, 11, 0), Escalar($"select administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar('3402', {Hoy}::date, false)"));
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-alm", Program.Usuario())))
            {
                // The pattern accepts 50 to 59 minutes, which leaves room for the time that passes
                // between the insert and the card's calculation.
                Assert.Matches(@"^Regresa en: 5\d minutos$", Texto(Tarjeta(f, Almorzando), "lblHoraRegresaAlmorzar"));
                Assert.Equal("Tiempo Excedido\nde Almuerzo", Texto(Tarjeta(f, Excedido), "lblHoraRegresaAlmorzar"));
                // A rutero whose lunch has run over still shows the lunch picture.
                Assert.True(Campo<PictureBox>(Tarjeta(f, Excedido), "pict_AndaAlmorzando").Visible);
            }
        }

        // Con cuatro marcas (entrada, salida y regreso del almuerzo, salida) el almuerzo ya terminó, en la
        // tarjeta del selector y en la del tablero V2 (que antes vio dos marcas).
        [Fact]
        public void Tarjeta_CuatroMarcasEsAlmuerzoTerminado()
        {
            // Four marks at midnight plus 1, 2, 3 and 4 minutes stand for entry, lunch out, lunch
            // back and exit.
            string[] Marcas = Enumerable.Range(1, 4).Select(i => $"{Hoy} + interval '{i} minutes'").ToArray();
            int Cuatro = Rutero("93-ya", "3601", "Cuatro marcas", Marcas);
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-ya", Program.Usuario())))
            {
                Assert.True(Tarjeta(f, Cuatro).YaFinalizoAlmuerzo);
                Assert.True(Campo<PictureBox>(Tarjeta(f, Cuatro), "pictureBoxYaAlmorzo").Visible);
            }

            // The second rutero starts with only the first two marks, which must read as being at
            // lunch.
            int Dos = Rutero("93-ya", "3602", "Dos marcas", Marcas.Take(2).ToArray());
            // A standalone card control, configured only through its properties without a hosting
            // form.
            using (ctlRutero c = new ctlRutero { psConnection = Conexion, RuteroID = Dos, FechaControlRutero = new DateTime(2026, 3, 5) })
            {
                Assert.True(c.EstaEnHoraDeAlmuerzo);
                Assert.False(c.YaFinalizoAlmuerzo);
                // Adds the two remaining marks for employee 3602 without rebuilding the control.
                // The asserts that follow show that its lunch properties read the marks again on
                // each access.
                foreach (string m in Marcas.Skip(2)) Escalar($"insert into planilla.marcas (codigoempleado, fecha_hora) values ('3602', {m})");
                Assert.False(c.EstaEnHoraDeAlmuerzo);
                Assert.True(c.YaFinalizoAlmuerzo);
            }
        }

        [Fact]
        public void Tarjeta_DobleClicEnElRegresoDelAlmuerzoDevuelveElRutero()
        {
            int Rutero5 = Rutero("93-dbl", "3501", "Doble clic", Hoy);
            using (frmSeleccionarRutero f = Mostrar(new frmSeleccionarRutero(Conexion, "93-dbl", Program.Usuario())))
            {
                cDatosRapidosRutero c = Tarjeta(f, Rutero5);
                // Invokes the double-click handler with the return-time label as sender; the
                // picker must then hold that rutero as its selection.
                Llamar(c, "lblHoraRegresaAlmorzar_DoubleClick", Campo<Label>(c, "lblHoraRegresaAlmorzar"), EventArgs.Empty);
                Assert.Equal(Rutero5, f.RuteroSeleccionadoID);
            }
        }

        [Fact]
        public void AgregarTarea_CreaLaTareaSinAsignarConSuHoraYDireccion()
        {
            int Plantilla3 = Plantilla("Entrega de contrato");
            using (frmAgregarTareaRutero f = Mostrar(new frmAgregarTareaRutero(Conexion, Program.Usuario(), "01")))
            {
                // Three steps go through one Responder call: the search button opens the template
                // picker, ClicPlantilla chooses the new template, and Llenar answers the alternate
                // description prompt.
                Responder(() => Campo<Button>(f, "cmdBuscarTarea").PerformClick(), ClicPlantilla(Plantilla3), Llenar(("txtValor", "Oficina central")));
                // The task name is the template description, a dash and the alternate text, all in
                // upper case.
                Assert.Equal("ENTREGA DE CONTRATO - OFICINA CENTRAL", Campo<TextBox>(f, "txtNombreTarea").Text);
                DateTime Manana = DateTime.Today.AddDays(1);
                Campo<MonthCalendar>(f, "monthCalendar1").SetDate(Manana);
                // The hour spinners get 0 and 3 and the minute spinners 3 and 0. With PM this
                // gives 15:30, which is why the expected timestamp adds 15.5 hours to tomorrow's
                // midnight.
                foreach (var (Nombre, Valor) in new[] { ("iHora", 0), ("dHora", 3), ("iMinutos", 3), ("dMinutos", 0) })
                    Campo<NumericUpDown>(f, Nombre).Value = Valor;
                Campo<RadioButton>(f, "chkPM").Checked = true;
                Campo<TextBox>(f, "txtDireccion").Text = "Col. Palmira, casa 12";

                // Saving with every field filled must show exactly one information dialog.
                var Dialogos = Responder(() => Campo<Button>(f, "cmdGuardar").PerformClick());

                Assert.Equal(new[] { "Información: ¡Tarea Creada con Exito!" }, Dialogos);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // concat_ws skips NULL columns, so the expected text has seven fields for eight
                // columns. The alternate description is stored as typed, while the address is
                // stored in upper case.
                Assert.Equal($"1|01|1|1001|Oficina central|{Manana.AddHours(15.5):yyyy-MM-dd HH:mm}|COL. PALMIRA, CASA 12",
                    Escalar(@"select concat_ws('|', rutero_id, tipo_cola, sucursal, estado, asignado_por, descripcion_alternativa,
                                                to_char(fecha_entrega_solicitada, 'YYYY-MM-DD HH24:MI'), direccion)
                               from administracion_ruteros.tareas_rutero where tarea_id = :t", ("t", Plantilla3)));
            }
        }

        [Fact]
        public void AgregarTarea_SinPlantillaAvisaYNoCreaNada()
        {
            // Escalar returns the same boxed type both times, so the final Assert.Equal compares
            // the two counts by value.
            object Antes = Escalar("select count(*) from administracion_ruteros.tareas_rutero");
            using (frmAgregarTareaRutero f = Mostrar(new frmAgregarTareaRutero(Conexion, Program.Usuario(), "01")))
            {
                // Saving before a template is picked must raise only this error dialog.
                var Dialogos = Responder(() => Campo<Button>(f, "cmdGuardar").PerformClick());
                Assert.Equal(new[] { "Error: ¡Debe seleccionar una tarea! Utilice el botón con la imagen de Binoculares" }, Dialogos);
            }
            Assert.Equal(Antes, Escalar("select count(*) from administracion_ruteros.tareas_rutero"));
        }

        [Fact]
        public void AgregarTarea_SiLaBaseNoLaGuardaAvisaYNoSeCierra()
        {
            int Plantilla4 = Plantilla("Plantilla que se borra");
            using (frmAgregarTareaRutero f = Mostrar(new frmAgregarTareaRutero(Conexion, Program.Usuario(), "01")))
            {
                Responder(() => Campo<Button>(f, "cmdBuscarTarea").PerformClick(), ClicPlantilla(Plantilla4), Llenar(("txtValor", "Bodega")));
                // Otro usuario quita la plantilla antes de que se guarde la tarea.
                Escalar("delete from administracion_ruteros.tareas where tarea_id = :t", ("t", Plantilla4));
                // Removing the template after it was picked makes the save fail. The form must
                // report one error and must not close with OK.
                var Dialogos = Responder(() => Campo<Button>(f, "cmdGuardar").PerformClick());

                Assert.Single(Dialogos);
                Assert.StartsWith("Error: ¡No se pudo guardar la tarea seleccionada!", Dialogos[0]);
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
        }
    }
}
