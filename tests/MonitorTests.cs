/*
 * Tests the V1 rutero monitor as Program builds it: Program.Principal creates the main form, which
 * holds the monitor as its only MDI child. Tarea and Rutero insert branch-01 rows and record their
 * ids in shared static lists. Dispose uses those lists to delete the tasks and deactivate the
 * ruteros, after disposing every open form and closing the monitor's connection. Most tests insert
 * data, press cmdActualizar to reload, then act on a grid cell through Pulsar or DobleClic, which
 * call protected grid handlers through Llamar. Dialogs opened along the way are answered by
 * Responder callbacks such as Elegir, and Timbres counts how often the Timbre sound is fetched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// El monitor de ruteros V1 como lo arma Program: hija MDI de la ventana principal del ERP, en la
    /// sucursal 01 y el día del servidor. Cada prueba pone sus propias tareas y ruteros.
    /// </summary>
    public class MonitorTests : IDisposable
    {
        /// <summary>
        /// Whole seconds from Ticks taken modulo 1,000,000, times 10; if that count ends in 123456,
        /// codes start at 1234560, and Rutero increments from there within the run.
        /// </summary>
        static int codigos = (int)(DateTime.Now.Ticks / 10000000 % 1000000) * 10;
        /// <summary>
        /// Not readonly because Regla_LaPrimeraCargaNoSuena replaces the main form mid-test.
        /// </summary>
        frmPrincipal Host;
        frmMonitorDeRuteros M;

        public MonitorTests()
        {
            Host = Program.Principal();
            Host.Show();
            Application.DoEvents();
            // Single asserts the main form opened exactly one MDI child, the monitor.
            M = (frmMonitorDeRuteros)Host.MdiChildren.Single();
        }

        // Las tareas y ruteros de la prueba salen del monitor al terminar, para que no crezca con cada prueba.
        static readonly List<int> Tareas = new List<int>(), Ruteros = new List<int>();

        public void Dispose()
        {
            // ToList copies OpenForms first, because disposing a form removes it from that
            // collection during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Campo<Devart.Data.PostgreSql.PgSqlConnection>(M, "psConnection").Close();
            // The ids go as an array literal such as "{12,13}" cast to int[]; an empty list gives
            // "{}", which matches no row. The lists keep ids from earlier tests too, and repeating
            // the delete or update has no further effect.
            Escalar("delete from administracion_ruteros.tareas_rutero where id = any(:ids::int[])", ("ids", "{" + string.Join(",", Tareas) + "}"));
            // Deactivating takes the rutero out of the active-rutero count that J1 compares with
            // the tiles.
            Escalar("update administracion_ruteros.ruteros set activo = false where rutero_id = any(:ids::int[])", ("ids", "{" + string.Join(",", Ruteros) + "}"));
        }

        /// <summary>Una tarea de hoy de la sucursal 01 en la cola pCola.</summary>
        static int Tarea(int pCola, string pCampos = "", string pValores = "", params (string Nombre, object Valor)[] pParametros)
        {
            // pCampos and pValores are spliced into the SQL text and each starts with a comma,
            // e.g. ", rutero_id" with ", :r"; tarea_id is always 3 and the cola is added as the
            // last parameter.
            Tareas.Add(Convert.ToInt32(Escalar($"insert into administracion_ruteros.tareas_rutero (tarea_id, tipo_cola, sucursal{pCampos}) values (3, :cola, '01'{pValores}) returning id",
                                               pParametros.Append(("cola", (object)pCola)).ToArray())));
            return Tareas.Last();
        }

        /// <summary>Un rutero nuevo de la sucursal 01; ocupado = con una salida de hoy sin entrada.</summary>
        static int Rutero(bool pOcupado = false)
        {
            // Post-increment uses the current value, which is why J2 reads codigos - 1 for the
            // name.
            string c = (codigos++).ToString();
            // The employee row with the same code goes in first, its values given by position.
            Escalar("insert into planilla.empleados values (:c, 'Rutero', :n, '', '01', 2)", ("c", c), ("n", "M" + c));
            int id = Convert.ToInt32(Escalar("insert into administracion_ruteros.ruteros (nombre, sucursal, codigoempleado) values (:n, '01', :c) returning rutero_id",
                                             ("n", "Rutero M" + c), ("c", c)));
            // A busy rutero gets a cola-1 task in estado 3 with a check-out of now and no
            // check-in.
            if (pOcupado) Tarea(1, ", rutero_id, estado, hora_check_out", ", :r, 3, now()", ("r", id));
            Ruteros.Add(id);
            return id;
        }

        /// <summary>
        /// pCampo is interpolated into the query; the result is null when the task row is gone,
        /// which J10 relies on.
        /// </summary>
        static object Valor(string pCampo, int pId) => Escalar($"select {pCampo} from administracion_ruteros.tareas_rutero where id = :id", ("id", pId));

        UltraGrid Grid(string pNombre) => Campo<UltraGrid>(M, pNombre);
        /// <summary>
        /// FirstOrDefault gives null when the task is not in the grid, so tests can assert it was
        /// not yet loaded.
        /// </summary>
        UltraGridRow Fila(string pGrid, int pId) => Grid(pGrid).Rows.FirstOrDefault(r => Convert.ToInt32(r.Cells["id"].Value) == pId);
        T Control<T>(string pNombre) => Campo<T>(M, pNombre);

        void Pulsar(string pGrid, int pId, string pColumna)
        {
            UltraGrid g = Grid(pGrid);
            // The UltraGrid is cast to DataGridView for the column index; the handler gets a left
            // click at (1, 1) on that column and row.
            Llamar(g, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(((DataGridView)g).Columns[pColumna].Index, Fila(pGrid, pId).Index, 1, 1,
                                                                            new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            // Runs any messages the click handler posted before the test checks results.
            Application.DoEvents();
        }

        /// <summary>Hace activa la fila de la tarea y da doble clic en el grid.</summary>
        void DobleClic(string pGrid, int pId)
        {
            DataGridView g = Grid(pGrid);
            // A hidden cell cannot become the current cell, so the first visible one is used.
            g.CurrentCell = g.Rows[Fila(pGrid, pId).Index].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Llamar(g, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// The selector gets the rutero id and an OK result; any other form that opens is just
        /// closed.
        /// </summary>
        static Action<Form> Elegir(int pRutero) => f =>
        {
            if (f is frmSeleccionarRutero s) { s.RuteroSeleccionadoID = pRutero; f.DialogResult = DialogResult.OK; } else f.Close();
        };

        /// <summary>
        /// Single throws unless exactly one form of that type is open.
        /// </summary>
        Form Abierta<T>() => Application.OpenForms.OfType<T>().Cast<Form>().Single();

        /// <summary>Cuenta las veces que se toma el sonido Timbre de los recursos (cada vez que suena).</summary>
        class Timbres : ResourceManager
        {
            /// <summary>
            /// Read when Timbres is built, before Escuchar swaps the field, so it is the project's
            /// own manager.
            /// </summary>
            readonly ResourceManager Real = Properties.Resources.ResourceManager;
            public int Veces;
            /// <summary>
            /// Every culture request is answered with a counting wrapper around the real manager's
            /// invariant set.
            /// </summary>
            protected override ResourceSet InternalGetResourceSet(CultureInfo c, bool crear, bool padres)
                => new Conteo(this, Real.GetResourceSet(CultureInfo.InvariantCulture, true, true));

            class Conteo : ResourceSet
            {
                readonly Timbres t; readonly ResourceSet r;
                public Conteo(Timbres pT, ResourceSet pR) { t = pT; r = pR; }
                /// <summary>
                /// Counts each lookup of "Timbre" and still returns the real object, so the sound
                /// plays as usual.
                /// </summary>
                public override object GetObject(string n, bool i) { if (n == "Timbre") t.Veces++; return r.GetObject(n, i); }
            }
        }

        static Timbres Escuchar()
        {
            var t = new Timbres();
            // Setting the private static resourceMan field makes the Resources properties read
            // through Timbres; it stays in place for later tests in the process.
            typeof(Properties.Resources).GetField("resourceMan", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, t);
            return t;
        }

        [Fact]
        public void J1_AbreConLaFechaDelServidorYLaColaDeCallCenter()
        {
            Assert.Same(Host, M.MdiParent);
            Assert.Equal(Convert.ToDateTime(Escalar("select current_date")), Convert.ToDateTime(Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>("dtFechaActual").Value).Date);
            // Index 1 is the Call Center tab, going by the button-to-tab order in J8.
            Assert.Equal(1, Control<TabControl>("tabControl1").SelectedIndex);
            // timer1 is the one-minute reload and Cronometro a second clock; both must run from
            // the start.
            Assert.True(Control<Timer>("timer1").Enabled && Control<Timer>("Cronometro").Enabled);
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from administracion_ruteros.ruteros where sucursal = '01' and activo")),
                         Control<UltraTilePanel>("TileRuteros").Tiles.Count);
        }

        [Fact]
        public void J2_CadaMosaicoLlevaLaTarjetaDelRuteroParaElDia()
        {
            int r = Rutero();
            Control<Button>("cmdActualizar").PerformClick();
            // Each tile's caption is its rutero id.
            UltraTile t = Control<UltraTilePanel>("TileRuteros").Tiles.Single(x => x.Caption == r.ToString());
            var c = (cDatosRapidosRutero)t.Control;
            Assert.Equal(r, c.RuteroID);
            Assert.Equal("Rutero M" + (codigos - 1), Campo<Label>(c, "lblRuteroNombre").Text);
            Assert.Equal(DateTime.Today, c.FechaControlRutero.Date);
        }

        [Fact]
        public void J3_LasColasMuestranEstrellasCuentasYRequisicion()
        {
            // Star rating 4 must show as an image in the clasificacion cell.
            int normal = Tarea(1, ", clasificacion_estrellas_id", ", 4");
            // A call-center task with a requisition number gets a coral ver_requisicion cell; one
            // without keeps an empty back color.
            int cc = Tarea(2, ", tipo_documento, requisicion_num", ", 2, 501"), ccSin = Tarea(2);
            int req = Tarea(3), ruta = Tarea(4, ", rutero_id", ", 1");
            Control<Button>("cmdActualizar").PerformClick();

            Assert.IsType<Bitmap>(Fila("grNormal", normal).Cells["clasificacion"].Appearance.Image);
            Assert.Equal(Color.Coral, Fila("grCallCenter", cc).Cells["ver_requisicion"].Appearance.BackColor);
            Assert.True(Fila("grCallCenter", ccSin).Cells["ver_requisicion"].Appearance.BackColor.IsEmpty);
            Assert.NotNull(Fila("grRequisiciones", req));
            // The test expects rutero 1 to be "Carlos Mejía" in the shared data.
            Assert.Equal("Carlos Mejía", Fila("grTareasRutaFisica", ruta).Cells["asignado"].Value);
            // Each label count is compared with the row count of the same database function for
            // that cola; "Normales" uses three spaces before the parenthesis and the rest use two.
            string Cuenta(int cola) => Escalar("select count(*) from administracion_ruteros.ft_carga_tareas_pendientes_y_no_asignadas_prueba2(current_date, :cola, '01')", ("cola", cola)).ToString();
            Assert.Equal(new[] { "Normales   (" + Cuenta(1) + ")", "Call Center  (" + Cuenta(2) + ")", "Requisiciones  (" + Cuenta(3) + ")", "Ruta Fisica  (" + Cuenta(4) + ")" },
                         new[] { "cmdTareasNormales", "cmdCallCenter", "cmdRequisiciones", "cmdRutaFisica" }.Select(b => Control<Button>(b).Text));
        }

        [Fact]
        public void J3_UnaColaQueCreceParpadeaYSuenaDosVeces()
        {
            // The counter is installed before both reloads, so every Timbre fetch in them is seen.
            var t = Escuchar();
            // Clicking the Normales button first stops timerParpadeoCero, as J8 shows, so blinking
            // starts off.
            Control<Button>("cmdTareasNormales").PerformClick();
            Control<Button>("cmdActualizar").PerformClick();
            Assert.False(Control<Timer>("timerParpadeoCero").Enabled);
            Assert.Equal(0, t.Veces);

            Tarea(1);
            Control<Button>("cmdActualizar").PerformClick();

            Assert.True(Control<Timer>("timerParpadeoCero").Enabled);
            // One new cola-1 task must start the blink timer and fetch Timbre twice.
            Assert.Equal(2, t.Veces);
        }

        [Fact]
        public void Regla_LaPrimeraCargaNoSuena()
        {
            // Tasks in all four colas exist before the monitor is built again.
            Tarea(1); Tarea(2); Tarea(3); Tarea(4);
            var t = Escuchar();
            // Disposing the main form takes the monitor with it, so a new pair is built and M is
            // read again.
            Host.Dispose();
            Host = Program.Principal();
            Host.Show();
            M = (frmMonitorDeRuteros)Host.MdiChildren.Single();

            Assert.Equal(0, t.Veces);
            // The first load plays no sound yet still starts the blink timers checked here.
            Assert.True(Control<Timer>("timerParpadeoCero").Enabled && Control<Timer>("timerParpadeoTres").Enabled);
        }

        [Fact]
        public void J4_ActualizarTraeLasTareasNuevas()
        {
            int id = Tarea(1);
            // A freshly inserted task stays out of the grid until a reload.
            Assert.Null(Fila("grNormal", id));
            Control<Button>("cmdActualizar").PerformClick();
            Assert.NotNull(Fila("grNormal", id));
        }

        [Fact]
        public void J5_LaRecargaDeCadaMinutoSePausaConCkBloqueoUser()
        {
            // 60000 ms is the one-minute reload interval.
            Assert.Equal(60000, Control<Timer>("timer1").Interval);
            int id = Tarea(1);
            Campo<CheckBox>(Host, "ckBloqueoUser").Checked = true;
            // The tick handler is called directly instead of waiting a minute; with ckBloqueoUser
            // checked on the main form it must not reload.
            Llamar(M, "timer1_Tick", M, EventArgs.Empty);
            Assert.Null(Fila("grNormal", id));

            Campo<CheckBox>(Host, "ckBloqueoUser").Checked = false;
            Llamar(M, "timer1_Tick", M, EventArgs.Empty);
            Assert.NotNull(Fila("grNormal", id));
        }

        [Fact]
        public void J6_DobleClicEnLaTarjetaAbreLaHojaDelRuteroYRecarga()
        {
            var c = (cDatosRapidosRutero)Control<UltraTilePanel>("TileRuteros").Tiles.First().Control;
            int id = Tarea(1);
            Form Hoja = null;
            // The callback keeps the form that opened and closes it; the new task appearing
            // afterwards shows the monitor reloads once the sheet closes.
            Responder(() => Llamar(c, "lblRuteroNombre_DoubleClick", c, EventArgs.Empty), f => { Hoja = f; f.Close(); });

            Assert.IsType<frmMantenimientoDeListaDeTareas>(Hoja);
            Assert.Equal(Campo<Label>(c, "lblRuteroNombre").Text, Campo<Label>(Hoja, "lblRuteroNombre").Text);
            Assert.NotNull(Fila("grNormal", id));
        }

        [Fact]
        public void J7_DiaSiguienteYAnterior()
        {
            var Fecha = Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>("dtFechaActual");
            DateTime Hoy = Convert.ToDateTime(Fecha.Value);
            Control<Button>("cmdNextDay").PerformClick();
            Assert.Equal(Hoy.AddDays(1), Convert.ToDateTime(Fecha.Value));
            Control<Button>("cmdPreviousDay").PerformClick();
            Control<Button>("cmdPreviousDay").PerformClick();
            // One step forward and two back land on yesterday: Hoy + 1 - 2 = Hoy - 1.
            Assert.Equal(Hoy.AddDays(-1), Convert.ToDateTime(Fecha.Value));
        }

        [Fact]
        public void J8_LosBotonesDeColaEligenSuPestanaYParanElParpadeo()
        {
            var Botones = new[] { ("cmdTareasNormales", "timerParpadeoCero", Color.LightSalmon), ("cmdCallCenter", "timerParpadeoUno", Color.LightSkyBlue),
                                  ("cmdRequisiciones", "timerParpadeoDos", Color.MediumSeaGreen), ("cmdRutaFisica", "timerParpadeoTres", Color.LightPink) };
            // For each cola button, starting its blink timer and clicking must select tab i, stop
            // that timer and restore the button's resting color.
            for (int i = 0; i < 4; i++)
            {
                var (Boton, Reloj, Color) = Botones[i];
                Control<Timer>(Reloj).Start();
                Control<Button>(Boton).PerformClick();
                Assert.Equal(i, Control<TabControl>("tabControl1").SelectedIndex);
                Assert.False(Control<Timer>(Reloj).Enabled);
                Assert.Equal(Color, Control<Button>(Boton).BackColor);
            }
        }

        [Fact]
        public void J9_ReasignarMueveLaTareaEscribeElTrackingYLaAprueba()
        {
            int r = Rutero();
            // codigos has already moved past the new rutero's code, so these document numbers do
            // not match any employee code.
            int normal = Tarea(1), cc = Tarea(2, ", tipo_documento, factura_num", ", 1, :f", ("f", "F-M" + codigos)),
                req = Tarea(3, ", tipo_documento, requisicion_num", ", 2, :n", ("n", codigos));
            Control<Button>("cmdActualizar").PerformClick();

            foreach (var (Grid, Id) in new[] { ("grNormal", normal), ("grCallCenter", cc), ("grRequisiciones", req) })
            {
                // The selector is the only dialog for each task; Elegir picks the new rutero.
                Assert.Equal(new[] { "Seleccionar Rutero" }, Responder(() => Pulsar(Grid, Id, "reasignar"), Elegir(r)));
                // concat_ws joins the rutero id with aprobado_set, which must be 't' after
                // reassigning.
                Assert.Equal($"{r}|t", Escalar("select concat_ws('|', rutero_id, aprobado_set) from administracion_ruteros.tareas_rutero where id = :id", ("id", Id)));
            }
            // Only the factura and the requisition match these document numbers, giving one
            // tracking row each in id order, both with estado 15.
            Assert.Equal($"1|F-M{codigos}|15|1001|María López;2|{codigos}|15|1001|María López", Escalar(
                @"select string_agg(concat_ws('|', tipo_documento, num_documento, estado_id, codigo_empleado, nombre), ';' order by id)
                     from administracion_ruteros.log_tracking where num_documento in (:f, :n)", ("f", "F-M" + codigos), ("n", codigos.ToString())));
        }

        [Fact]
        public void J9_UnaRequisicionConSalidaDelRuteroNoSeReasigna()
        {
            int r = Rutero();
            // The database function sets up the rutero's check-out, which the expected error below
            // refers to.
            Escalar("select administracion_ruteros.ft_insert_lote(now()::timestamp, :r)", ("r", r));
            int req = Tarea(3, ", rutero_id", ", :r", ("r", r));
            Control<Button>("cmdActualizar").PerformClick();

            Assert.Equal(new[] { "Error: ¡Una vez el rutero marco el Check Out para una tarea de requisicion no se puede reasignar!" },
                         Responder(() => Pulsar("grRequisiciones", req, "reasignar")));
            // The requisition keeps its original rutero.
            Assert.Equal(r, Valor("rutero_id", req));
        }

        [Fact]
        public void Regla_ElEstadoDelTrackingSegunDocumentoYDisponibilidad()
        {
            // n starts at codigos * 10 and rises by one per case, so each case uses its own
            // document number.
            int Libre = Rutero(), Ocupado = Rutero(true), n = codigos * 10;
            // Each case is (tipo_documento, rutero, expected estado): a factura gives 15 free and
            // 16 busy, a requisition 15 free and 14 busy, and type 0 writes no tracking row, so
            // coalesce yields 0.
            var Casos = new[] { (1, Libre, 15), (1, Ocupado, 16), (2, Libre, 15), (2, Ocupado, 14), (0, Libre, 0) };
            foreach (var (Tipo, Rut, Estado) in Casos)
            {
                n++;
                // factura_num and requisicion_num both get n, so the lookup by num_documento works
                // for either type.
                int id = Tarea(1, ", tipo_documento, factura_num, requisicion_num", ", :t, :f, :n", ("t", Tipo), ("f", n.ToString()), ("n", n));
                // ReasignarTarea is called directly, skipping the grid and the selector.
                Llamar(M, "ReasignarTarea", id, Rut);
                Assert.Equal(Estado, Convert.ToInt32(Escalar("select coalesce(max(estado_id), 0) from administracion_ruteros.log_tracking where num_documento = :f", ("f", n.ToString()))));
            }
        }

        [Fact]
        public void J10_EliminarTrasLaConfirmacion()
        {
            int id = Tarea(2);
            Control<Button>("cmdActualizar").PerformClick();
            Assert.Equal(new[] { "Pregunta: ¿Desea Eliminar ésta tarea?" }, Responder(() => Pulsar("grCallCenter", id, "eliminar"), Si));
            // Valor returns null once the task row is deleted.
            Assert.Null(Valor("id", id));
            Assert.Null(Fila("grCallCenter", id));
        }

        [Fact]
        public void J9_ReasignarConLaRecargaDelMinutoDuranteElSelector()
        {
            int r = Rutero(), req = Tarea(3);
            Control<Button>("cmdActualizar").PerformClick();
            Control<Button>("cmdRequisiciones").PerformClick();
            // The one-minute reload runs while the selector is open, and the choice must still
            // land on the same task.
            Responder(() => Clic(Grid("grRequisiciones"), "reasignar", Fila("grRequisiciones", req).Index),
                      f => { Llamar(M, "timer1_Tick", M, EventArgs.Empty); Elegir(r)(f); });
            Assert.Equal(r, Valor("rutero_id", req));
        }

        [Fact]
        public void J11_TrackingDeFacturaYRequisicion()
        {
            int cc = Tarea(2, ", factura_num", ", 'F-0001'"), req = Tarea(3, ", requisicion_num", ", 501");
            Control<Button>("cmdActualizar").PerformClick();
            Pulsar("grCallCenter", cc, "tracking");
            Assert.Equal("Factura F-0001", Campo<Label>(Abierta<Galnelin.Core.Tracking.frmTrackingResumen>(), "lblDocumento").Text);
            // The first summary is disposed so Abierta finds only the second one.
            Abierta<Galnelin.Core.Tracking.frmTrackingResumen>().Dispose();
            Pulsar("grRequisiciones", req, "tracking");
            Assert.Equal("Requisición 501", Campo<Label>(Abierta<Galnelin.Core.Tracking.frmTrackingResumen>(), "lblDocumento").Text);
        }

        [Fact]
        public void J12_ElMapaDelTallerDeLaTarea()
        {
            int taller = Convert.ToInt32(Escalar("insert into administracion_ruteros.talleres (nombre, latitud, longitud) values ('Taller Monitor', 15.5, -88.01) returning taller_id"));
            int id = Tarea(2, ", taller_id", ", :t", ("t", taller));
            Control<Button>("cmdActualizar").PerformClick();
            Pulsar("grCallCenter", id, "mapa");
            // Coordinates are shown with six decimals.
            Assert.Equal("Taller Monitor    Latitud: 15.500000    Longitud: -88.010000",
                         Campo<Label>(Abierta<MapaTalleres.frmDetectarCoordenadasEnMapaTaller>(), "lblTaller").Text);
        }

        [Fact]
        public void J13_ElPanelDeLaRequisicionAbreYCierra()
        {
            int id = Tarea(2, ", requisicion_num", ", 501");
            Control<Button>("cmdActualizar").PerformClick();
            var Panel = Control<DevExpress.Utils.FlyoutPanel>("flyoutPanel1");
            Pulsar("grCallCenter", id, "ver_requisicion");
            Assert.True(Panel.Visible);
            // The requisition detail grid is expected to show two lines for number 501.
            Assert.Equal(2, Campo<DataGridView>(Control<ReporteTareasRuteros.ctl_requisicion>("ctl_requisicion1"), "dgvDetalle").Rows.Count);

            Campo<Button>(Control<ReporteTareasRuteros.ctl_requisicion>("ctl_requisicion1"), "btnCerrar").PerformClick();
            Assert.False(Panel.Visible);
        }

        [Fact]
        public void J14_J15_DobleClicImprimeRequisicionYFacturaEnSuImpresora()
        {
            // One second is taken off so files written at the very start of the test still count.
            DateTime Inicio = DateTime.Now.AddSeconds(-1);
            int req = Tarea(3, ", requisicion_num", ", 501"), cc = Tarea(2, ", factura_num", ", 'F-0001'");
            Control<Button>("cmdActualizar").PerformClick();
            foreach (var (Boton, Grid, Id, Documento) in new[] { ("cmdRequisiciones", "grRequisiciones", req, "rptRequisicion"), ("cmdCallCenter", "grCallCenter", cc, "rptFacturacionDinamico3plg2") })
            {
                Control<Button>(Boton).PerformClick();
                DobleClic(Grid, Id);
                // The report viewer opens as an MDI child of the main form.
                var Visor = (MapaTalleres.frmReporteCarnet)Host.MdiChildren.Single(f => f is MapaTalleres.frmReporteCarnet);
                Assert.Equal(Documento, Visor.viewer1.Document.Printer.DocumentName);
                Assert.Equal("PDF", Visor.viewer1.Document.Printer.PrinterName);
                Visor.viewer1.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(b => b.Text == "Print").PerformClick();
                Visor.Dispose();
            }
            // Las hojas de esta prueba en ~/PDF: la requisición en carta (612 puntos de ancho) y la factura en ticket (226).
            string Carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // A PDF counts only if written since Inicio and its text holds a MediaBox of the given
            // width: 612 points is letter width, 226 the ticket.
            bool Impreso(int pAncho) => Directory.Exists(Carpeta) && new DirectoryInfo(Carpeta).GetFiles("*.pdf")
                .Any(f => f.LastWriteTime >= Inicio && File.ReadAllText(f.FullName).Contains($"/MediaBox [0 0 {pAncho} "));
            // Polls up to 60 times at 500 ms, about 30 seconds, for both files to appear.
            for (int i = 0; i < 60 && !(Impreso(612) && Impreso(226)); i++) System.Threading.Thread.Sleep(500);
            Assert.True(Impreso(612) && Impreso(226));
        }

        [Fact]
        public void J16_J18_MantenimientoYPantallaDelRuteroAbrenEnLaVentanaPrincipal()
        {
            Control<Button>("cmdAdministrarTareasRuteros").PerformClick();
            Control<Button>("cmdAbrirPantallaRutero").PerformClick();
            Assert.Contains(Host.MdiChildren, f => f is frmMantenimientoTareas_y_Rutero);
            Assert.Contains(Host.MdiChildren, f => f is frmPantallaParaRutero);
        }

        [Fact]
        public void J17_AgregarTareaYRecarga()
        {
            int id = 0;
            // The task is inserted while the add dialog is open; after OK the monitor must reload
            // and show it.
            Responder(() => Control<Button>("cmdAgregarTareaACola").PerformClick(), f =>
            {
                Assert.IsType<frmAgregarTareaRutero>(f);
                id = Tarea(1);
                f.DialogResult = DialogResult.OK;
            });
            Assert.NotNull(Fila("grNormal", id));
        }

        [Fact]
        public void J17_AgregarTareaAbreEnPmConElRelojDelServidorEnLaTarde()
        {
            // El reloj del servidor a las 15 h: la sesión del monitor toma la zona horaria que lo pone allí.
            int Zona = (15 - DateTime.UtcNow.Hour + 36) % 24 - 12;
            PgSqlCommand Sesion = new PgSqlCommand("select set_config('TimeZone', :zona, false)", Campo<PgSqlConnection>(M, "psConnection"));
            // Etc/GMT names carry the opposite sign, so -Zona is written with an explicit sign:
            // Zona -5 becomes "Etc/GMT+5".
            Sesion.Parameters.Add("zona", PgSqlType.VarChar).Value = $"Etc/GMT{-Zona:+0;-0}";
            // false in set_config keeps the setting for the whole session.
            Sesion.ExecuteScalar();
            string Hora = null;
            Responder(() => Control<Button>("cmdAgregarTareaACola").PerformClick(), f => { Hora = Campo<Label>(f, "lblHora").Text; f.Close(); });
            // Hour 4 is also accepted, so the check still passes if the hour turns between
            // computing Zona and opening the dialog.
            Assert.Matches(@"^0 [34] : \d \d p\.m\.$", Hora);
        }

        [Fact]
        public void J19_J20_MapaDeMisionYReportes()
        {
            Control<Button>("cmdVerMapaMision").PerformClick();
            Control<Button>("ultraButton1").PerformClick();
            // The mission map must open with point painting turned off.
            Assert.False(((Core.Mapas.frmMapaRutero)Abierta<Core.Mapas.frmMapaRutero>()).Habilitado_Para_PintarPunto);
            Assert.Null(Abierta<ReporteTareasRuteros.Frm_Reporte_Tareas>().MdiParent);
        }

        [Fact]
        public void T1_LosBotonesParpadean()
        {
            Button b = Control<Button>("cmdCallCenter");
            Llamar(M, "timerParpadeoUno_Tick", M, EventArgs.Empty);
            // The first tick turns the button navy and the second restores LightSkyBlue.
            Assert.Equal(Color.Navy, b.BackColor);
            Llamar(M, "timerParpadeoUno_Tick", M, EventArgs.Empty);
            Assert.Equal(Color.LightSkyBlue, b.BackColor);
        }

        [Fact]
        public void T2_ElContadorTSSumaUnSegundo()
        {
            // Posted 1 h 2 min ago, so the TS text shows 1 hr 2 min plus seconds.
            int id = Tarea(2, ", fecha_posteo", ", now() - interval '1 hour 2 minutes'");
            Control<Button>("cmdActualizar").PerformClick();
            TimeSpan Antes = (TimeSpan)Fila("grCallCenter", id).Cells["tiempo_de_vida"].Value;
            // One tick must add exactly one second to the stored TimeSpan.
            Llamar(M, "Cronometro2_Tick", M, EventArgs.Empty);
            Assert.Equal(Antes.Add(TimeSpan.FromSeconds(1)), Fila("grCallCenter", id).Cells["tiempo_de_vida"].Value);
            Assert.Equal($"TS:  1 hr 2 min {Antes.Seconds + 1} seg ", Fila("grCallCenter", id).Cells["tiempo_de_vida_s"].Value);
        }

        [Fact]
        public void T3_ElContadorTEDeUnaTareaEnRuta()
        {
            // Estado 3 with a check-out 3 h 4 min ago and no check-in, so TE runs from the
            // check-out to now.
            int id = Tarea(3, ", rutero_id, estado, hora_check_out", ", 1, 3, now() - interval '3 hours 4 minutes'");
            Control<Button>("cmdActualizar").PerformClick();
            Llamar(M, "timerRangoCheckRequisiciones_Tick", M, EventArgs.Empty);
            Assert.Matches(@"^TE:  3 horas 4 min \d+ seg $", (string)Fila("grRequisiciones", id).Cells["interval_check_s"].Value);
        }

        [Fact]
        public void Regla_TEDeUnaTareaTerminadaEsElTiempoEntreSalidaYEntrada()
        {
            // Out 2 h ago and in 56 min 57 s ago: 2:00:00 - 0:56:57 = 1:03:03, with "hora"
            // singular.
            int id = Tarea(4, ", rutero_id, estado, hora_check_out, hora_check_in", ", 1, 3, now() - interval '2 hours', now() - interval '56 minutes 57 seconds'");
            Control<Button>("cmdActualizar").PerformClick();
            Llamar(M, "timerRangoCheckRutaFisica_Tick", M, EventArgs.Empty);
            Assert.Equal("TE:  1 hora 3 min 3 seg ", Fila("grTareasRutaFisica", id).Cells["interval_check_s"].Value);
        }

        [Fact]
        public void J22_CerrarParaLosRelojes()
        {
            Host.Close();
            // Closing the main form must dispose the monitor; its timer fields can still be read
            // afterwards.
            Assert.True(M.IsDisposed);
            Assert.False(Control<Timer>("timer1").Enabled || Control<Timer>("Cronometro").Enabled || Control<Timer>("timerRangoCheckNormales").Enabled);
        }

        [Fact]
        public void J9_UnaReasignacionQueFallaNoApruebaLaTarea()
        {
            int r = Rutero(), id = Tarea(1);
            Control<Button>("cmdActualizar").PerformClick();
            // El rutero elegido ya no existe cuando se guarda: la base rechaza la reasignación.
            Escalar("delete from administracion_ruteros.ruteros where rutero_id = :r", ("r", r));
            // Elegir picks the deleted rutero, so the save fails.
            var Textos = Responder(() => Pulsar("grNormal", id, "reasignar"), Elegir(r));

            Assert.Contains(Textos, t => t.StartsWith("Error: ¡No se pudo reasignar la tarea!"));
            // coalesce turns the null rutero into an empty string, and aprobado_set must stay 'f'.
            Assert.Equal("|f", Escalar("select concat_ws('|', coalesce(rutero_id::text, ''), aprobado_set) from administracion_ruteros.tareas_rutero where id = :id", ("id", id)));
        }

        [Fact]
        public void J9_SiElTrackingNoSeGuardaLaTareaNoSeReasignaNiSeAprueba()
        {
            int r = Rutero();
            string Factura = "T-M" + codigos;
            int id = Tarea(2, ", tipo_documento, factura_num", ", 1, :f", ("f", Factura));
            Control<Button>("cmdActualizar").PerformClick();
            // Una regla de la base, solo durante la prueba, rechaza el tracking de esta factura.
            Escalar($"alter table administracion_ruteros.log_tracking add constraint prueba_sin_tracking check (num_documento <> '{Factura}') not valid");
            // finally drops the constraint even if Responder throws, so later tests can write
            // tracking rows again.
            try { Responder(() => Pulsar("grCallCenter", id, "reasignar"), Elegir(r)); }
            finally { Escalar("alter table administracion_ruteros.log_tracking drop constraint prueba_sin_tracking"); }

            // With the tracking rejected, the task must stay without a rutero and unapproved.
            Assert.Equal("|f", Escalar("select concat_ws('|', coalesce(rutero_id::text, ''), aprobado_set) from administracion_ruteros.tareas_rutero where id = :id", ("id", id)));
        }
    }
}
