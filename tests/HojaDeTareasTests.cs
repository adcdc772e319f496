/*
 * Exercises one rutero's task sheet against the live database. Each test seeds its own employee,
 * rutero and tasks with SQL, then opens the form non-modally. It acts through the grids, buttons
 * and private handlers by reflection, and checks both what the form shows and the rows it wrote.
 * Modal dialogs opened by an action are answered in order through Responder, and the title and
 * message it records for each dialog become assertions. All tests share one connection and run one
 * at a time, so queries that depend on the latest row, such as max(lote_id), see only what the
 * current test inserted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// La hoja de tareas de un rutero (frmMantenimientoDeListaDeTareas), abierta como la abre el monitor,
    /// y su salida y entrada con el diálogo de huella. Cada prueba usa su propio rutero.
    /// </summary>
    public class HojaDeTareasTests
    {
        /// <summary>Un rutero nuevo de la sucursal 01; vino = con marca de hoy; salio = con salida (lote) abierta.</summary>
        static (int Id, string Codigo) Rutero(bool vino = true, bool salio = false)
        {
            // The next employee code is one past the highest all-digit code, and never below
            // 40000. The regex keeps non-numeric codes away from the bigint cast. If the highest
            // code is 40012, the result is 40013. If there are no numeric codes, max is NULL;
            // greatest ignores NULLs, so the result is 40000.
            string c = Convert.ToString(Escalar("select greatest(max(codigoempleado::bigint) + 1, 40000) from planilla.empleados where codigoempleado ~ '^[0-9]+$'"));
            // The insert has no column list, so the values must follow the table's column order.
            Escalar("insert into planilla.empleados values (:c, 'Rutero', :n, '', '01', 2)", ("c", c), ("n", "R" + c));
            // The name and phone are built from the code, so tests can assert the exact header
            // labels shown for this rutero.
            int id = Convert.ToInt32(Escalar("insert into administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado) values (:n, '01', :t, :c) returning rutero_id",
                                              ("n", "Rutero R" + c), ("t", "555-" + c), ("c", c)));
            // A mark stamped now() counts as the rutero having come in today. Without it, both the
            // salida and entrada buttons stay disabled.
            if (vino) Escalar("insert into planilla.marcas (codigoempleado, fecha_hora) values (:c, now())", ("c", c));
            // Opens a lote for the rutero through the database function. This puts the rutero in
            // salida before the sheet opens.
            if (salio) Escalar("select administracion_ruteros.ft_insert_lote(now()::timestamp, :id)", ("id", id));
            return (id, c);
        }

        /// <summary>
        /// This local Tarea takes precedence over the statically imported Ayudantes.Tarea. extra
        /// and valores are matching SQL fragments that each start with a comma. For example, (",
        /// estado", ", 3") produces "(tarea_id, rutero_id, sucursal, estado) values (3, :rutero,
        /// '01', 3)". Any named parameters that valores uses come in through pValores, and :rutero
        /// is appended last; a null rutero leaves the task unassigned.
        /// </summary>
        static int Tarea(int? rutero, string extra = "", string valores = "", params (string Nombre, object Valor)[] pValores)
        {
            return Convert.ToInt32(Escalar($"insert into administracion_ruteros.tareas_rutero (tarea_id, rutero_id, sucursal{extra}) values (3, :rutero, '01'{valores}) returning id",
                                           pValores.Append(("rutero", (object)rutero)).ToArray()));
        }

        /// <summary>
        /// ExecuteScalar returns null when the row no longer exists and DBNull.Value when the
        /// column is SQL NULL. The tests rely on this to tell a deleted task apart from a cleared
        /// column.
        /// </summary>
        static object Valor(string campo, int id) => Escalar($"select {campo} from administracion_ruteros.tareas_rutero where id = :id", ("id", id));

        /// <summary>
        /// The form takes the shared connection, the program's user, branch 01 and today's date, as
        /// the monitor passes them.
        /// </summary>
        static frmMantenimientoDeListaDeTareas Hoja(int rutero)
        {
            var f = new frmMantenimientoDeListaDeTareas(Conexion, Program.Usuario(), "01", DateTime.Today, rutero);
            // Show rather than ShowDialog, so the test keeps control while the form loads and
            // stays open.
            f.Show();
            return f;
        }

        /// <summary>
        /// The grids are private fields of the form, read by field name through reflection.
        /// </summary>
        static UltraGrid Grid(Form f, string nombre) => Campo<UltraGrid>(f, nombre);
        /// <summary>
        /// Finds the row whose id cell matches the task. First throws if the task is not in the
        /// grid. Convert copes with whatever numeric type the id column holds.
        /// </summary>
        static UltraGridRow Fila(Form f, string grid, int id) => Grid(f, grid).Rows.First(r => Convert.ToInt32(r.Cells["id"].Value) == id);

        /// <summary>Un clic en el botón de la celda, por el grid.</summary>
        static void Pulsar(Form f, string grid, int id, string columna)
        {
            // Calls the grid's protected OnCellMouseClick directly with a left single click. This
            // reaches the form's cell-click handling without depending on where the cell is drawn.
            UltraGrid g = Grid(f, grid);
            int c = ((DataGridView)g).Columns[columna].Index;
            // The event gets the column index by name and the row index of the task's row, so it
            // hits the button cell of that row.
            Llamar(g, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(c, Fila(f, grid, id).Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            // DoEvents runs any work the click handler queued on the message loop before the test
            // asserts.
            Application.DoEvents();
        }

        /// <summary>Contesta el diálogo de huella escribiendo el código en el lector, dentro del diálogo, y pulsando Leer.</summary>
        static Action<Form> Huella(string codigo) => f =>
        {
            // Single throws unless the dialog has exactly one reader box and one Leer button.
            f.Controls.Find("txtHuella", true).Single().Text = codigo;
            ((Button)f.Controls.Find("cmdLeer", true).Single()).PerformClick();
        };

        [Fact]
        public void AbrirMuestraEncabezadoPlantillasColaYTareasAsignadas()
        {
            var r = Rutero();
            // Two unassigned tasks rated 2 and 5, used to check the queue's order and its rating
            // images.
            int dos = Tarea(null, ", clasificacion_estrellas_id", ", 2"), cinco = Tarea(null, ", clasificacion_estrellas_id", ", 5");
            // Two tasks assigned to the rutero. One has estado 3 and a check-out time, and the
            // test expects its check-out cell to be purple.
            int pendiente = Tarea(r.Id), salida = Tarea(r.Id, ", estado, hora_check_out", ", 3, now()");
            var f = Hoja(r.Id);

            Assert.Equal("Rutero R" + r.Codigo, Campo<Label>(f, "lblRuteroNombre").Text);
            Assert.Equal("555-" + r.Codigo, Campo<Label>(f, "lblRuteroTelefono").Text);
            // The rutero has today's mark and assigned tasks, and the header is expected to read
            // Ocupado.
            Assert.Equal("Ocupado", Campo<Label>(f, "lblRuteroEstado").Text);
            Assert.Equal("2 Tareas Asignadas", Campo<Label>(f, "lblRuteroCantidadTareasAsignadas").Text);
            // There must be one tile for each enabled task template in the tareas table.
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from administracion_ruteros.tareas where habilitada")),
                         Campo<Infragistics.Win.Misc.UltraTilePanel>(f, "tlOpciones").Tiles.Count);
            var cola = Grid(f, "gr_cola_tareas_sin_asignar").Rows.ToList();
            // Only the relative order is checked: the task rated 5 must come before the one rated
            // 2.
            Assert.True(cola.FindIndex(x => Convert.ToInt32(x.Cells["id"].Value) == cinco) < cola.FindIndex(x => Convert.ToInt32(x.Cells["id"].Value) == dos));
            Assert.All(cola, x => Assert.NotNull(x.Cells["clasificacion"].Appearance.Image));
            Assert.Equal(Color.Purple, Fila(f, "gr_administrador_de_tareas", salida).Cells["hora_check_out"].Appearance.BackColor);
            Assert.Equal(2, Grid(f, "gr_administrador_de_tareas").Rows.Count);

            // Fires the stopwatch timer handler once, with a null sender, instead of waiting for
            // the timer.
            Llamar(f, "timer_Cronometro_Tick", null, EventArgs.Empty);
            Assert.StartsWith("TS: ", (string)Fila(f, "gr_administrador_de_tareas", pendiente).Cells["tiempo_de_vida_s"].Value);
            f.Dispose();
        }

        [Fact]
        public void ElBotonDeSalidaOEntradaSigueLaAsistenciaYLaSalida()
        {
            // Each combination gets a fresh rutero and a fresh sheet. The result is (salida
            // enabled, entrada enabled).
            Func<bool, bool, (bool, bool)> Botones = (vino, salio) =>
            {
                var f = Hoja(Rutero(vino, salio).Id);
                var b = (Campo<Button>(f, "cmdMarcarSalida").Enabled, Campo<Button>(f, "cmdMarcarEntrada").Enabled);
                f.Dispose();
                return b;
            };
            // With no mark today, neither button is enabled, even though no lote exists.
            Assert.Equal((false, false), Botones(false, false));
            Assert.Equal((true, false), Botones(true, false));
            // With a lote open, only entrada is enabled.
            Assert.Equal((false, true), Botones(true, true));
        }

        [Fact]
        public void UnaPlantillaAgregaLaTareaAlRutero()
        {
            var r = Rutero();
            var f = Hoja(r.Id);
            // The tile captioned 3 is the template whose added task is expected to be described as
            // "Depósito bancario - ...".
            var tile = Campo<Infragistics.Win.Misc.UltraTilePanel>(f, "tlOpciones").Tiles.First(t => t.Caption == "3");
            // The template's dialog gets txtValor filled and is accepted. The typed text becomes
            // descripcion_alternativa.
            Responder(() => ((Button)tile.Control.Controls["cmdTarea"]).PerformClick(), Llenar(("txtValor", "Banco central")));

            Assert.Equal(1L, Escalar("select count(*) from administracion_ruteros.tareas_rutero where rutero_id = :r and tarea_id = 3 and descripcion_alternativa = 'Banco central'", ("r", r.Id)));
            Assert.Contains(Grid(f, "gr_administrador_de_tareas").Rows, x => (string)x.Cells["descripcion"].Value == "Depósito bancario - Banco central");
            f.Dispose();
        }

        [Fact]
        public void UnaTareaDeLaColaPasaAlRuteroConDobleClicOReasignar()
        {
            var r = Rutero();
            int a = Tarea(null), b = Tarea(null);
            var f = Hoja(r.Id);
            UltraGrid cola = Grid(f, "gr_cola_tareas_sin_asignar");
            // A double click on any cell of a queued row, here column 0, is expected to assign
            // that task to this rutero.
            Llamar(cola, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, Fila(f, "gr_cola_tareas_sin_asignar", a).Index));
            // The reasignar button is the second way a queued task moves to the rutero.
            Pulsar(f, "gr_cola_tareas_sin_asignar", b, "reasignar");

            Assert.Equal(r.Id, Valor("rutero_id", a));
            Assert.Equal(r.Id, Valor("rutero_id", b));
            // Both moved tasks must appear in the rutero's grid right away, without reopening the
            // sheet.
            Assert.Equal(2, Grid(f, "gr_administrador_de_tareas").Rows.Count);
            Assert.DoesNotContain(cola.Rows, x => Convert.ToInt32(x.Cells["id"].Value) == a);
            f.Dispose();
        }

        [Fact]
        public void EliminarDeLaColaBorraLaTareaTrasConfirmar()
        {
            var r = Rutero();
            int a = Tarea(null);
            var f = Hoja(r.Id);
            // Si answers the confirmation. The recorded texts show that exactly one dialog opened.
            var textos = Responder(() => Pulsar(f, "gr_cola_tareas_sin_asignar", a, "eliminar"), Si);

            Assert.Equal(new[] { "Pregunta: ¿Desea eliminar esta tarea?" }, textos);
            Assert.Null(Valor("id", a));
            // The deleted task was never assigned, so the rutero's grid had nothing to begin with
            // and still has nothing.
            Assert.Empty(Grid(f, "gr_administrador_de_tareas").Rows);
            f.Dispose();
        }

        [Fact]
        public void LosFiltrosCambianLasTareasMostradas()
        {
            var r = Rutero();
            // The expected arrays below list tasks in creation order. Ids sorts the grid's ids, so
            // these checks assume ids grow with each insert.
            int pendiente = Tarea(r.Id), activa = Tarea(r.Id, ", estado", ", 3"), fin = Tarea(r.Id, ", estado", ", 2");
            int ruta = Tarea(r.Id, ", tipo_cola", ", 4");
            var f = Hoja(r.Id);
            Func<int[]> Ids = () => Grid(f, "gr_administrador_de_tareas").Rows.Select(x => Convert.ToInt32(x.Cells["id"].Value)).OrderBy(i => i).ToArray();

            // The initial view omits the estado 2 task. Finalizadas shows only that task,
            // Pendientes drops the estado 3 task, and Ruta Física keeps only the tipo_cola 4 task.
            Assert.Equal(new[] { pendiente, activa, ruta }, Ids());
            Campo<RadioButton>(f, "rdFinalizadas").Checked = true;
            Assert.Equal(new[] { fin }, Ids());
            Campo<RadioButton>(f, "rdPendientes").Checked = true;
            Assert.Equal(new[] { pendiente, ruta }, Ids());
            Campo<RadioButton>(f, "rdRutaFisica").Checked = true;
            Assert.Equal(new[] { ruta }, Ids());
            Campo<RadioButton>(f, "rdTodas").Checked = true;
            Assert.Equal(new[] { pendiente, activa, ruta }, Ids());
            f.Dispose();
        }

        [Fact]
        public void PendienteYFinalizadaSoloConElRuteroEnSalida()
        {
            // A rutero in salida, for which the finish button is expected to work.
            var fuera = Rutero(true, true);
            int a = Tarea(fuera.Id), b = Tarea(fuera.Id, ", estado", ", 2");
            var f = Hoja(fuera.Id);
            Pulsar(f, "gr_administrador_de_tareas", a, "boton_finalizada");
            // After the click, the finished task is stored with estado 2 and drawn struck through.
            Assert.Equal(2, Valor("estado", a));
            Assert.Equal(Infragistics.Win.DefaultableBoolean.True, Fila(f, "gr_administrador_de_tareas", a).CellAppearance.FontData.Strikeout);
            f.Dispose();

            var dentro = Rutero();
            int c = Tarea(dentro.Id);
            f = Hoja(dentro.Id);
            // No answers are given, so Responder only records the error dialog and closes it.
            var textos = Responder(() => Pulsar(f, "gr_administrador_de_tareas", c, "boton_pendiente"));
            Assert.Equal(new[] { "Error: ¡Para poner como pendiente ésta tarea el rutero debe Marcar Salida primero!" }, textos);
            f.Dispose();
        }

        [Fact]
        public void EliminarUnaTareaAsignadaTrasConfirmar()
        {
            var r = Rutero();
            int a = Tarea(r.Id);
            var f = Hoja(r.Id);
            Responder(() => Pulsar(f, "gr_administrador_de_tareas", a, "boton_eliminar"), Si);
            Assert.Null(Valor("id", a));
            Assert.Empty(Grid(f, "gr_administrador_de_tareas").Rows);
            f.Dispose();
        }

        [Fact]
        public void BajarYSubirIntercambianElOrden()
        {
            var r = Rutero();
            // Two tasks with orden 1 and 2. Moving a down swaps the two values in the database and
            // puts b in the first grid row; moving a up swaps them back.
            int a = Tarea(r.Id, ", orden", ", 1"), b = Tarea(r.Id, ", orden", ", 2");
            var f = Hoja(r.Id);
            Pulsar(f, "gr_administrador_de_tareas", a, "boton_bajar");
            Assert.Equal((2, 1), ((int)Valor("orden", a), (int)Valor("orden", b)));
            Assert.Equal(b, Convert.ToInt32(Grid(f, "gr_administrador_de_tareas").Rows[0].Cells["id"].Value));
            Pulsar(f, "gr_administrador_de_tareas", a, "boton_subir");
            Assert.Equal((1, 2), ((int)Valor("orden", a), (int)Valor("orden", b)));
            f.Dispose();
        }

        [Fact]
        public void ReasignarAOtroRuteroConElSelector()
        {
            var r = Rutero();
            int a = Tarea(r.Id);
            var f = Hoja(r.Id);
            // The reassign dialog is answered by finding, among all its nested controls, the
            // rutero card whose RuteroID is 2. The test then calls the dialog's private Cerrar
            // with that card as sender, so rutero 2 must exist in the database.
            Responder(() => Pulsar(f, "gr_administrador_de_tareas", a, "reasignar_rutero"),
                      s => Llamar(s, "Cerrar", Todos(s).OfType<cDatosRapidosRutero>().First(c => c.RuteroID == 2), EventArgs.Empty));
            Assert.Equal(2, Valor("rutero_id", a));
            // The task now belongs to another rutero, so it leaves this sheet's grid.
            Assert.Empty(Grid(f, "gr_administrador_de_tareas").Rows);
            f.Dispose();
        }

        [Fact]
        public void UnClicEnElBotonDeLaUltimaFilaDejaLaHojaAbierta()
        {
            var r = Rutero();
            int a = Tarea(r.Id);
            var f = Hoja(r.Id);
            // Clic goes through the grid's window messages instead of the event method, so the
            // real mouse path is tested. The task is the only row, and clearing it must still
            // leave the form visible.
            Clic(Grid(f, "gr_administrador_de_tareas"), "set_null", Fila(f, "gr_administrador_de_tareas", a).Index);
            Assert.Equal(DBNull.Value, Valor("rutero_id", a));
            Assert.Empty(Grid(f, "gr_administrador_de_tareas").Rows);
            Assert.True(f.Visible);
            f.Dispose();
        }

        [Fact]
        public void MarcarAprobadoSetColoreaLaFila()
        {
            var r = Rutero();
            int a = Tarea(r.Id);
            var f = Hoja(r.Id);
            // Clicking the approval cell is expected to color the row light sky blue.
            Clic(Grid(f, "gr_administrador_de_tareas"), "aprobado_set", Fila(f, "gr_administrador_de_tareas", a).Index);
            Assert.Equal(Color.LightSkyBlue, Fila(f, "gr_administrador_de_tareas", a).CellAppearance.BackColor);
            f.Dispose();
        }

        /// <summary>
        /// Each control is followed by all of its descendants at any depth. Controls.Find is not
        /// used here because the match is by type and property, not by name.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));

        [Fact]
        public void UnaRequisicionNoSeReasignaTrasLaSalida()
        {
            var r = Rutero(true, true);
            // tipo_cola 3 on a rutero already in salida, which the sheet must refuse to reassign.
            int a = Tarea(r.Id, ", tipo_cola", ", 3");
            var f = Hoja(r.Id);
            var textos = Responder(() => Pulsar(f, "gr_administrador_de_tareas", a, "reasignar_rutero"));
            Assert.Equal(new[] { "Error: ¡Una vez el rutero hizo check out y la tarea es una requisicion no se puede reasignar!" }, textos);
            // The refusal leaves rutero_id unchanged in the database.
            Assert.Equal(r.Id, Valor("rutero_id", a));
            f.Dispose();
        }

        [Fact]
        public void DesasignarDejaLaTareaSinRutero()
        {
            var r = Rutero();
            int a = Tarea(r.Id);
            var f = Hoja(r.Id);
            // The set_null button unassigns the task. The column becomes SQL NULL, not a deleted
            // row.
            Pulsar(f, "gr_administrador_de_tareas", a, "set_null");
            Assert.Equal(DBNull.Value, Valor("rutero_id", a));
            Assert.Empty(Grid(f, "gr_administrador_de_tareas").Rows);
            f.Dispose();
        }

        [Fact]
        public void TrackingAbreLaFacturaOLaRequisicion()
        {
            var r = Rutero();
            string n = r.Codigo;
            // A factura task and a requisition task. The requisition number is the employee code
            // parsed as an int, so its expected title is "Requisición " plus the code.
            int fac = Tarea(r.Id, ", tipo_cola, tipo_documento, factura_num", ", 2, 1, :f", ("f", "F-" + n));
            int req = Tarea(r.Id, ", tipo_cola, tipo_documento, requisicion_num", ", 3, 2, :n", ("n", int.Parse(n)));
            // Logs one tracking state for the factura only. So the factura's summary shows one row
            // and the requisition's shows none.
            Escalar("select administracion_ruteros.ft_guarda_log_tracking_documento_check_rutero('01', :id, 7)", ("id", fac));
            var f = Hoja(r.Id);
            foreach (var (id, titulo, filas) in new[] { (fac, "Factura F-" + n, 1), (req, "Requisición " + n, 0) })
            {
                Pulsar(f, "gr_administrador_de_tareas", id, "Tracking");
                // OpenForms looks the summary up by Name. Disposing it at the end of each pass
                // makes the next lookup find the form that the next click opened.
                Form t = Application.OpenForms["frmTrackingResumen"];
                Assert.Equal(titulo, t.Controls["lblDocumento"].Text);
                Assert.Equal(filas, ((DataGridView)t.Controls["grTracking"]).Rows.Count);
                if (filas > 0) Assert.Equal("Factura: salió con el rutero", ((DataGridView)t.Controls["grTracking"]).Rows[0].Cells["colEstado"].Value);
                t.Dispose();
            }
            f.Dispose();
        }

        [Fact]
        public void AsignarTrabajoGuardaLasTareasMarcadas()
        {
            var r = Rutero();
            int a = Tarea(r.Id), b = Tarea(r.Id, ", aprobado_set", ", true");
            var f = Hoja(r.Id);
            // Flips the approval values in the grid only: a from false to true, and b from true to
            // false. The save must write both.
            Fila(f, "gr_administrador_de_tareas", a).Cells["aprobado_set"].Value = true;
            Fila(f, "gr_administrador_de_tareas", b).Cells["aprobado_set"].Value = false;
            // Aceptar closes the success message. The sheet itself is then expected to end with
            // DialogResult.OK.
            var textos = Responder(() => Campo<Button>(f, "cmdAsignarTrabajo").PerformClick(), Aceptar);

            Assert.Equal(new[] { "Información: ¡Tareas Guardadas con éxito!" }, textos);
            Assert.Equal((true, false), ((bool)Valor("aprobado_set", a), (bool)Valor("aprobado_set", b)));
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        /// <summary>
        /// Counts the PDF files in the PDF folder under HOME, or 0 if that folder is missing.
        /// </summary>
        static int Pdfs() => Directory.Exists(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"))
                             ? Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"), "*.pdf").Length : 0;

        [Fact]
        public void ImprimirSacaLaHojaPorLaImpresoraPdf()
        {
            var r = Rutero();
            Tarea(r.Id);
            var f = Hoja(r.Id);
            int antes = Pdfs();
            Campo<Button>(f, "cmdImprimir").PerformClick();
            // Polls every half second, up to 60 times (30 seconds), until a new PDF appears.
            for (int i = 0; i < 60 && Pdfs() == antes; i++) System.Threading.Thread.Sleep(500);
            Assert.True(Pdfs() > antes);
            f.Dispose();
        }

        [Fact]
        public void MarcarSalidaCreaElLoteYRegistraElTracking()
        {
            var r = Rutero();
            // A factura task and a task with estado 2. Only the first is expected to get a
            // check-out time and a tracking entry with state 7.
            int fac = Tarea(r.Id, ", tipo_documento, factura_num", ", 1, :f", ("f", "S-" + r.Codigo)), fin = Tarea(r.Id, ", estado", ", 2");
            var f = Hoja(r.Id);
            // The first dialog is the fingerprint reader, answered with the rutero's own code. The
            // second is the success message. The reader dialog has no lblMensaje, so only its
            // title is recorded.
            var textos = Responder(() => Llamar(f, "cmdMarcarSalida_Click", null, EventArgs.Empty), Huella(r.Codigo), Aceptar);

            Assert.Equal(new[] { "Marcar Salida - Rutero", "Información: ¡Marco Salida Exitosamente!" }, textos);
            Assert.NotEqual(DBNull.Value, Valor("hora_check_out", fac));
            Assert.Equal(DBNull.Value, Valor("hora_check_out", fin));
            Assert.Equal(true, Escalar("select administracion_ruteros.ft_esta_en_check_out(current_date, :r)", ("r", r.Id)));
            Assert.Equal(7, Escalar("select estado_id from administracion_ruteros.log_tracking where tarea_rutero_id = :id", ("id", fac)));
        }

        [Fact]
        public void MarcarEntradaCierraElLote()
        {
            var r = Rutero(true, true);
            int a = Tarea(r.Id);
            // Attaches the task to the most recent lote, which is the one Rutero(true, true) just
            // opened, because tests do not run in parallel.
            Escalar("select administracion_ruteros.ft_inserta_detalle_tareas_lote((select max(lote_id) from administracion_ruteros.lotes), :a)", ("a", a));
            var f = Hoja(r.Id);
            var textos = Responder(() => Llamar(f, "cmdMarcarEntrada_Click", null, EventArgs.Empty), Huella(r.Codigo), Aceptar);

            Assert.Equal(new[] { "Marcar Entrada - Rutero", "Información: ¡Marco Entrada Exitosamente!" }, textos);
            Assert.NotEqual(DBNull.Value, Valor("hora_check_in", a));
            Assert.Equal(false, Escalar("select administracion_ruteros.ft_esta_en_check_out(current_date, :r)", ("r", r.Id)));
        }

        [Fact]
        public void OtroEmpleadoEnElLectorNoEsElRutero()
        {
            var r = Rutero();
            var otro = Rutero();
            Tarea(r.Id);
            var f = Hoja(r.Id);
            // A valid employee who is not this rutero. The last dialog must name the expected
            // rutero, and no salida may be recorded.
            var textos = Responder(() => Llamar(f, "cmdMarcarSalida_Click", null, EventArgs.Empty), Huella(otro.Codigo));
            Assert.Equal("Error: ¡Usted no es Rutero R" + r.Codigo, textos.Last());
            Assert.Equal(false, Escalar("select administracion_ruteros.ft_esta_en_check_out(current_date, :r)", ("r", r.Id)));
            f.Dispose();
        }

        [Fact]
        public void ElTrackingDeSalidaYEntradaUsaElEstadoDeCadaDocumento()
        {
            var r = Rutero();
            int fac = Tarea(r.Id, ", tipo_documento", ", 1"), req = Tarea(r.Id, ", tipo_documento", ", 2"), otra = Tarea(r.Id);
            var f = Hoja(r.Id);
            // The private nested enum is found by name, so the test can pass its CheckOut and
            // CheckIn values to the private method.
            Type check = f.GetType().GetNestedType("CheckInCheckOutEstadoID", System.Reflection.BindingFlags.NonPublic);
            foreach (int id in new[] { fac, req, otra })
                foreach (string c in new[] { "CheckOut", "CheckIn" })
                    Llamar(f, "InsertaEstadoLogTrackinCheckInCheckOut", id, Enum.Parse(check, c));
            // Joins a task's logged states in log order. With no rows, string_agg gives NULL,
            // which arrives as DBNull, and Convert.ToString turns it into "". That is the expected
            // value for the task with no document type.
            Func<int, string> Estados = id => Convert.ToString(Escalar("select string_agg(estado_id::text, ',' order by id) from administracion_ruteros.log_tracking where tarea_rutero_id = :id", ("id", id)));
            Assert.Equal("7,9", Estados(fac));
            // For a requisition, the two calls log three states: 18, 17 and 19, in that order.
            Assert.Equal("18,17,19", Estados(req));
            Assert.Equal("", Estados(otra));
            f.Dispose();
        }

        [Fact]
        public void ElDialogoDeHuellaCierraAlDesecharseLaConexionQueAbrio()
        {
            var d = new Planillass.frmCheckInCheckOut(Conexion, "01", Planillass.frmCheckInCheckOut.TipoCheck.CheckOut);
            // The dialog's own connection, kept separate from the shared one passed to it.
            var c = Campo<Devart.Data.PostgreSql.PgSqlConnection>(d, "pscConnection");
            d.Dispose();
            Assert.Equal(System.Data.ConnectionState.Closed, c.State);
            // Disposing the dialog closes only its own connection; the shared connection must stay
            // open.
            Assert.Equal(System.Data.ConnectionState.Open, Conexion.State);

            // La hoja desecha el diálogo de salida y el de entrada al cerrarse.
            foreach (var (salio, boton) in new[] { (false, "cmdMarcarSalida_Click"), (true, "cmdMarcarEntrada_Click") })
            {
                var r = Rutero(true, salio);
                Tarea(r.Id);
                var f = Hoja(r.Id);
                // The answer captures the connection of the fingerprint dialog that the sheet
                // opened, then closes that dialog unanswered.
                Responder(() => Llamar(f, boton, null, EventArgs.Empty), x => { c = Campo<Devart.Data.PostgreSql.PgSqlConnection>(x, "pscConnection"); x.Close(); });
                // After the handler returns, the sheet must have disposed the dialog, which closed
                // its connection.
                Assert.Equal(System.Data.ConnectionState.Closed, c.State);
                f.Dispose();
            }
        }

        [Fact]
        public void UnaEntradaQueLaBaseRechazaNoSeDaPorHecha()
        {
            var r = Rutero(true, true);
            int fac = Tarea(r.Id, ", tipo_documento, factura_num", ", 1, :f", ("f", "E-" + r.Codigo));
            var f = Hoja(r.Id);
            // Otra estación marca la entrada del rutero mientras la hoja está abierta: ya no hay lote abierto.
            Escalar("update administracion_ruteros.lotes set fecha_hora_check_in = now() where rutero_id = :r", ("r", r.Id));
            // The fingerprint is valid, but the database no longer has an open lote. Any later
            // dialog is closed unanswered.
            var textos = Responder(() => Llamar(f, "cmdMarcarEntrada_Click", null, EventArgs.Empty), Huella(r.Codigo));

            Assert.DoesNotContain("Información: ¡Marco Entrada Exitosamente!", textos);
            Assert.Contains(textos, t => t.StartsWith("Error: ¡No se pudo guardar la informacion!"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // No tracking rows for the factura show that nothing from the failed entrada was kept.
            Assert.Equal(0L, Escalar("select count(*) from administracion_ruteros.log_tracking where tarea_rutero_id = :id", ("id", fac)));
            f.Dispose();
        }

        [Fact]
        public void UnaSalidaQueLaBaseRechazaNoSeDaPorHecha()
        {
            var r = Rutero();
            int a = Tarea(r.Id), b = Tarea(r.Id);
            var f = Hoja(r.Id);
            // Otro despachador borra una de las tareas mientras la hoja está abierta.
            Escalar("delete from administracion_ruteros.tareas_rutero where id = :id", ("id", b));
            // The removed task makes the salida fail after the fingerprint is read.
            var textos = Responder(() => Llamar(f, "cmdMarcarSalida_Click", null, EventArgs.Empty), Huella(r.Codigo));

            Assert.DoesNotContain("Información: ¡Marco Salida Exitosamente!", textos);
            Assert.Contains(textos, t => t.StartsWith("Error: ¡No se pudo guardar la informacion!"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // Neither the lote nor the remaining task's check-out time may exist, so the failure
            // leaves no partial salida.
            Assert.Equal(false, Escalar("select administracion_ruteros.ft_esta_en_check_out(current_date, :r)", ("r", r.Id)));
            Assert.Equal(DBNull.Value, Valor("hora_check_out", a));
            f.Dispose();
        }

        [Fact]
        public void AsignarTrabajoQueLaBaseRechazaNoSeDaPorGuardado()
        {
            var r = Rutero();
            int a = Tarea(r.Id), b = Tarea(r.Id);
            var f = Hoja(r.Id);
            Fila(f, "gr_administrador_de_tareas", a).Cells["aprobado_set"].Value = true;
            Fila(f, "gr_administrador_de_tareas", b).Cells["aprobado_set"].Value = true;
            // Una regla de la base, solo durante la prueba, rechaza aprobar la tarea b.
            Escalar($"alter table administracion_ruteros.tareas_rutero add constraint prueba_sin_aprobar check (id <> {b} or not aprobado_set) not valid");
            System.Collections.Generic.List<string> textos;
            // The finally drops the constraint even if the action throws. Otherwise it would stay
            // and make later tests fail.
            try { textos = Responder(() => Campo<Button>(f, "cmdAsignarTrabajo").PerformClick()); }
            finally { Escalar("alter table administracion_ruteros.tareas_rutero drop constraint prueba_sin_aprobar"); }

            Assert.DoesNotContain("Información: ¡Tareas Guardadas con éxito!", textos);
            Assert.Contains(textos, t => t.StartsWith("Error: ¡No se pudieron guardar las tareas!"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            // a must stay unapproved too, so the test expects none of the marked tasks to be saved
            // when one is rejected.
            Assert.Equal((false, false), ((bool)Valor("aprobado_set", a), (bool)Valor("aprobado_set", b)));
            f.Dispose();
        }
    }
}
