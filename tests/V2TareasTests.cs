/*
 * Drives the V2 task dashboard controls against a live database and checks what a user would see
 * after each action. Each test inserts its rows through the Tarea, Rutero and Escalar helpers and
 * then builds the control for a branch code that no other test uses. It fires clicks, timer ticks
 * and style events by calling the handlers directly, so nothing waits for a message loop. Grid
 * rows are found by their id_detalle_tarea value, which makes every check independent of the
 * grid's row handles. Image cells are checked by resource name by swapping in a resource manager
 * that tags each image with its own name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Administracion_de_Ruteros.V2.Controles;
using Administracion_de_Ruteros.V2.Controles.Popus;
using Administracion_de_Ruteros.V2.Reporte.Control;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;
using Filtro = Administracion_de_Ruteros.V2.Controles.ctlDetalleTareasRuteros.FILTROS_PARA_TAREAS;
using Condicion = Administracion_de_Ruteros.V2.Controles.ctlDetalleTareasRuteros.FILTRO_CONDICIONAL_TAREAS;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// Tablero V2: la grilla de tareas con sus insignias, las listas emergentes, el menú de reportes y el
    /// reporte de clientes y de asignación. Cada prueba usa su propia sucursal, así no ve las filas de otras.
    /// </summary>
    public class V2TareasTests
    {
        /// <summary>
        /// Inserts a route worker whose name and phone carry the branch code and returns the new
        /// rutero_id from the RETURNING clause. Convert.ToInt32 is needed because Escalar hands
        /// back an object. The popup lists below expect the name "Rutero " plus the branch.
        /// </summary>
        static int Rutero(string pSucursal) => Convert.ToInt32(Escalar(
            "INSERT INTO administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado) VALUES (:n, :s, :t, '2001') RETURNING rutero_id",
            ("n", "Rutero " + pSucursal), ("s", pSucursal), ("t", "9999-" + pSucursal)));

        /// <summary>
        /// Returns a dashboard control for one branch with its rows already loaded, because
        /// ConstruirControl runs the first query.
        /// </summary>
        static ctlDetalleTareasRuteros Grilla(string pSucursal)
        {
            var ctl = new ctlDetalleTareasRuteros();
            ctl.ConstruirControl(Conexion, pSucursal, Program.Usuario());
            return ctl;
        }

        /// <summary>
        /// Reads the control's adDetalle_Tareas field as a ColumnView, so the tests can read rows
        /// and raise cell clicks without the grid's layout.
        /// </summary>
        static ColumnView Vista(ctlDetalleTareasRuteros c) => Campo<ColumnView>(c, "adDetalle_Tareas");
        /// <summary>
        /// Scans the data rows in display order and returns the handle of the first row whose id
        /// matches. First throws if the task is not in the grid, which fails the test instead of
        /// clicking the wrong row.
        /// </summary>
        static int Handle(ctlDetalleTareasRuteros c, int pId) => Enumerable.Range(0, Vista(c).DataRowCount).First(h => (int)Vista(c).GetDataRow(h)["id_detalle_tarea"] == pId);
        /// <summary>
        /// Lists the ids in grid order, so tests can assert both which tasks are shown and how they
        /// are sorted.
        /// </summary>
        static List<int> Ids(ctlDetalleTareasRuteros c) => Enumerable.Range(0, Vista(c).DataRowCount).Select(h => (int)Vista(c).GetDataRow(h)["id_detalle_tarea"]).ToList();

        /// <summary>El clic del usuario sobre la celda de esa columna en la fila de la tarea.</summary>
        static void Pulsar(ctlDetalleTareasRuteros c, int pId, string pColumna) => Vista(c).PulsarCelda(Handle(c, pId), Campo<GridColumn>(c, pColumna));

        /// <summary>
        /// Calls the protected OnClick through Llamar, which raises the control's Click handlers
        /// without showing a form or simulating the mouse.
        /// </summary>
        static void Clic(Control pControl) => Llamar(pControl, "OnClick", EventArgs.Empty);

        /// <summary>Corre pAccion con imágenes de recursos que llevan su nombre en Tag (los marcadores son todos iguales).</summary>
        static void ConImagenesConNombre(Action pAccion)
        {
            // The generated Resources class keeps its manager in the private static resourceMan
            // field. Replacing it routes every image lookup through RecursosConNombre, and the
            // finally block puts the original back even when an assertion throws, so later tests
            // see the real images.
            FieldInfo campo = typeof(Properties.Resources).GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
            object antes = campo.GetValue(null);
            campo.SetValue(null, new RecursosConNombre());
            try { pAccion(); } finally { campo.SetValue(null, antes); }
        }

        /// <summary>
        /// A resource manager whose only override is GetObject, which returns a new 1x1 bitmap with
        /// the requested resource name in Tag.
        /// </summary>
        class RecursosConNombre : ResourceManager
        {
            public override object GetObject(string name, CultureInfo culture) => new Bitmap(1, 1) { Tag = name };
        }

        /// <summary>
        /// Yields null when the cell holds no Image, for example DBNull, or when the image has no
        /// string Tag. The tests use null to mean that no icon is shown.
        /// </summary>
        static string Imagen(DataRow f, string pColumna) => (f[pColumna] as Image)?.Tag as string;

        /// <summary>
        /// Three tasks in branch 71. The first expected row carries client class 3, a requisition
        /// number and document type 1. The second carries the check-out, check-in and conforme
        /// values. The queue 6 task only feeds the badge counts. The first two grid rows must be
        /// those two tasks in that order. The expected counts are one for CallCenter, one for
        /// Mostrador and zero for Taller.
        /// </summary>
        [Fact]
        public void CargarLaGrillaMuestraLasTareasConSusImagenesYLosConteosDeLasColas()
        {
            ConImagenesConNombre(() =>
            {
                int oro = Tarea("71", 2, pExtra: "clasificacion_opb = 3, tipo_documento = 1, requisicion_num = 9");
                int hecha = Tarea("71", 2, 1, true, "hora_check_out = now() - interval '20 min', hora_check_in = now(), conforme = true");
                Tarea("71", 6);
                var ctl = Grilla("71");
                Assert.Equal(new[] { oro, hecha }, Ids(ctl).Take(2));
                DataRow f = Vista(ctl).GetDataRow(Handle(ctl, oro)), g = Vista(ctl).GetDataRow(Handle(ctl, hecha));
                Assert.Equal(new[] { "star_gold", "icon_hora_orden_negro_28", "alerta", "carita_feliz_negro_28", null },
                             new[] { Imagen(f, "iconEstrella"), Imagen(f, "img_hora_orden"), Imagen(f, "img_req"), Imagen(f, "img_conforme"), Imagen(f, "img_hora_tarea_completada") });
                Assert.Equal(new[] { "icon_check_verde_28", "icon_hora_salida_verde_28", "carita_feliz_verde_28" },
                             new[] { Imagen(g, "img_hora_tarea_completada"), Imagen(g, "img_hora_salida"), Imagen(g, "img_conforme") });

                // The badge counts are refreshed by a 30 000 ms timer, so the test checks the
                // interval and then calls the tick handler itself.
                Assert.Equal(30000, Campo<Timer>(ctl, "tmrEjecucionFusibleFiltro").Interval);
                ctl.tmrEjecucionFusibleFiltro_Tick(null, EventArgs.Empty);
                Assert.Equal(new[] { 1, 1, 0 }, new[] { "fusible_CallCenter", "fusible_Mostrador", "fusible_Taller" }.Select(n => Campo<ctlFusibleFiltrosTareas>(ctl, n).Pro_Valor));
            });
        }

        /// <summary>
        /// Each case uses its own branch, 60 to 63 from "6" plus pOrden, so the four runs never
        /// share rows. Class 3 maps to gold, 2 to silver, 1 to bronze, and 0 to no star.
        /// </summary>
        [Theory]
        [InlineData(0, "star_gold", 3), InlineData(1, "star_silver", 2), InlineData(2, "star_bronce", 1), InlineData(3, null, 0)]
        public void LaEstrellaSigueLaClaseDelCliente(int pOrden, string pImagen, int pClase)
        {
            ConImagenesConNombre(() =>
            {
                string suc = "6" + pOrden;
                int id = Tarea(suc, 1, pExtra: "clasificacion_opb = " + pClase);
                var ctl = Grilla(suc);
                Assert.Equal(pImagen, Imagen(Vista(ctl).GetDataRow(Handle(ctl, id)), "iconEstrella"));
            });
        }

        [Fact]
        public void LasImagenesDeEstadoSiguenLaTarea()
        {
            ConImagenesConNombre(() =>
            {
                // The first task was posted five hours ago, checked out three hours ago, checked
                // in now and marked inconforme; all three of its icons are expected red. The
                // second was posted two hours ago and has no check-out, so it has no completion
                // image and still gets the red exit icon. The check-out twenty minutes earlier in
                // the first test gives green instead.
                int tarde = Tarea("65", 2, 1, true, "fecha_posteo = now() - interval '5 hours', hora_check_out = now() - interval '3 hours', hora_check_in = now(), inconforme = true");
                int sin_salir = Tarea("65", 2, pExtra: "fecha_posteo = now() - interval '2 hours'");
                var ctl = Grilla("65");
                DataRow f = Vista(ctl).GetDataRow(Handle(ctl, tarde)), g = Vista(ctl).GetDataRow(Handle(ctl, sin_salir));
                Assert.Equal(new[] { "icon_check_rojo_28", "icon_hora_salida_rojo_28", "carita_triste_rojo_28" },
                             new[] { Imagen(f, "img_hora_tarea_completada"), Imagen(f, "img_hora_salida"), Imagen(f, "img_conforme") });
                Assert.Equal(new[] { null, "icon_hora_salida_rojo_28" }, new[] { Imagen(g, "img_hora_tarea_completada"), Imagen(g, "img_hora_salida") });
            });
        }

        /// <summary>
        /// Queue 5 holds one task without a worker and one with a worker; the queue 7 task sits
        /// outside that badge. Clicking the badge circle shows only the unassigned task. Clicking
        /// the badge name shows the whole queue and paints the name light gray. Clicking the
        /// VerTodos name shows all three tasks.
        /// </summary>
        [Fact]
        public void LasInsigniasMuestranSuColaSinAsignarOTodaSuColaYVerTodosTodas()
        {
            int sin_rutero = Tarea("72", 5), con_rutero = Tarea("72", 5, 1), otra = Tarea("72", 7);
            var ctl = Grilla("72");
            var reproceso = Campo<ctlFusibleFiltrosTareas>(ctl, "fusible_Devoluciones");
            Clic(Campo<PictureEdit>(reproceso, "pic_circulo"));
            Assert.Equal(new[] { sin_rutero }, Ids(ctl));
            Clic(Campo<LabelControl>(reproceso, "lblNombreFusible"));
            Assert.Equal(new[] { sin_rutero, con_rutero }, Ids(ctl));
            Assert.Equal(Color.LightGray, Campo<LabelControl>(reproceso, "lblNombreFusible").Appearance.BackColor);
            Clic(Campo<LabelControl>(Campo<ctlFusibleFiltrosTareas>(ctl, "fusible_VerTodos"), "lblNombreFusible"));
            Assert.Equal(new[] { sin_rutero, con_rutero, otra }, Ids(ctl));
        }

        /// <summary>
        /// Branch 70 has no tasks; only the filter properties are checked. For each badge, clicking
        /// the count label must set both its queue and its unassigned condition. Clicking the name
        /// then keeps the queue and resets the condition to NINGUNO. The loop runs the badges in
        /// turn on one control, so each click must overwrite what the previous badge set.
        /// </summary>
        [Fact]
        public void CadaInsigniaMandaSuColaYSuFiltro()
        {
            var ctl = Grilla("70");
            var insignias = new (string Nombre, Filtro Cola, Condicion SinAsignar)[] {
                ("fusible_CallCenter", Filtro.CALL_CENTER, Condicion.CALL_CENTER_SIN_ASIGNAR_RUTERO),
                ("fusible_Mostrador", Filtro.VENTAS_MOSTRADOR, Condicion.VENTAS_MOSTRADOR_SIN_ASIGNAR_RUTERO),
                ("fusible_Devoluciones", Filtro.DEVOLUCIONES, Condicion.DEVOLUCIONES_SIN_ASIGNAR_RUTERO),
                ("fusible_Requisiciones", Filtro.REQUISICIONES, Condicion.REQUISICIONES_SIN_ASIGNAR_RUTERO),
                ("fusible_Mandados", Filtro.NORMAL, Condicion.NORMAL_SIN_ASIGNAR_RUTERO),
                ("fusible_Taller", Filtro.TALLER, Condicion.TALLER_SIN_ASIGNAR_RUTERO) };
            foreach (var i in insignias)
            {
                var insignia = Campo<ctlFusibleFiltrosTareas>(ctl, i.Nombre);
                Clic(Campo<Label>(insignia, "lblValor"));
                Assert.Equal((i.Cola, i.SinAsignar), (ctl.Pro_Filtro_Tareas, ctl.FiltroCondicional));
                Clic(Campo<LabelControl>(insignia, "lblNombreFusible"));
                Assert.Equal((i.Cola, Condicion.NINGUNO), (ctl.Pro_Filtro_Tareas, ctl.FiltroCondicional));
            }
            Clic(Campo<PictureEdit>(Campo<ctlFusibleFiltrosTareas>(ctl, "fusible_VerTodos"), "pic_circulo"));
            Assert.Equal(Filtro.VER_TODOS, ctl.Pro_Filtro_Tareas);
        }

        /// <summary>
        /// With a count of 2, three ticks are expected to alternate red, white and red. After the
        /// count drops to 0, one more tick is expected to leave the label white.
        /// </summary>
        [Fact]
        public void UnaInsigniaParpadeaMientrasSuConteoPasaDeCero()
        {
            var insignia = new ctlFusibleFiltrosTareas { Pro_Valor = 2 };
            var colores = new List<Color>();
            for (int i = 0; i < 3; i++) { Llamar(insignia, "tmrParpadeo_Tick", null, EventArgs.Empty); colores.Add(Campo<Label>(insignia, "lblValor").BackColor); }
            insignia.Pro_Valor = 0;
            Llamar(insignia, "tmrParpadeo_Tick", null, EventArgs.Empty);
            colores.Add(Campo<Label>(insignia, "lblValor").BackColor);
            Assert.Equal(new[] { Color.Red, Color.White, Color.Red, Color.White }, colores);
        }

        /// <summary>
        /// Tasks a and b have no worker. The third task gets a worker and the fourth passes true as
        /// its fourth argument. Clicking a, b, the other two and then a again is expected to leave
        /// a with "3" and b with "2", the other two with no priority, and a counter of 3. That
        /// matches a running count where the second click on a takes the next number.
        /// </summary>
        [Fact]
        public void LasTareasSinRuteroPulsadasTomanPrioridad123YSePintanDeAmarillo()
        {
            int a = Tarea("73", 1), b = Tarea("73", 1), asignada = Tarea("73", 1, 1), hecha = Tarea("73", 1, null, true);
            var ctl = Grilla("73");
            foreach (int id in new[] { a, b, asignada, hecha, a }) Pulsar(ctl, id, "colnombre_cliente");
            Assert.Equal(new[] { "3", "2", null, null }, new[] { a, b, asignada, hecha }.Select(id => Vista(ctl).GetDataRow(Handle(ctl, id))["prioridad_tarea"] as string));
            Assert.Equal(3, ctl.Pro_Asignacion);
            // Select is lazy, so the style handler runs only when Assert.Equal enumerates fondo.
            // The style event is built by hand with a fresh AppearanceObject, and the prioritized
            // unassigned row must come back light yellow. The assigned row's color is left Empty.
            var fondo = new[] { a, asignada }.Select(id =>
            {
                var e = new RowCellStyleEventArgs(Handle(ctl, id), Campo<GridColumn>(ctl, "colnombre_cliente"), new DevExpress.Utils.AppearanceObject());
                Llamar(ctl, "adDetalle_Tareas_RowCellStyle", null, e);
                return e.Appearance.BackColor;
            });
            Assert.Equal(new[] { Color.LightYellow, Color.Empty }, fondo);
        }

        /// <summary>
        /// Branch 83 has no tasks, so moving down from an empty grid must neither throw nor add
        /// rows.
        /// </summary>
        [Fact]
        public void BajarConLaGrillaVaciaNoHaceNada()
        {
            var ctl = Grilla("83");
            Llamar(ctl, "cmdAbajo_Click", null, EventArgs.Empty);
            Assert.Equal(0, Vista(ctl).DataRowCount);
        }

        /// <summary>
        /// Unassigning clears rutero_id to NULL, read back as DBNull, and raises TareaReasignada.
        /// Deleting removes the row, so count(*) returns 0 as a long because PostgreSQL counts as
        /// bigint. Marking as read sets es_leido on the finished task. The pending task keeps
        /// es_leido false and stays as the only row in the grid.
        /// </summary>
        [Fact]
        public void DesasignarAnularYMarcarComoLeidaCambianLaTareaYLaQuitanDeLaGrilla()
        {
            int asignada = Tarea("74", 2, 2), anulada = Tarea("74", 2), hecha = Tarea("74", 2, 1, true), pendiente = Tarea("74", 2, 1);
            var ctl = Grilla("74");
            bool reasignada = false;
            ctl.TareaReasignada += (s, e) => reasignada = true;
            Pulsar(ctl, asignada, "coldesasignar_tarea");
            Pulsar(ctl, anulada, "coleliminar_tarea");
            Pulsar(ctl, hecha, "coles_leido");
            Pulsar(ctl, pendiente, "coles_leido");
            Assert.True(reasignada);
            Assert.Equal(new[] { pendiente }, Ids(ctl));
            Assert.Equal(new object[] { DBNull.Value, 0L, true, false }, new object[] {
                Escalar("SELECT rutero_id FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", asignada)),
                Escalar("SELECT count(*) FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", anulada)),
                Escalar("SELECT es_leido FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", hecha)),
                Escalar("SELECT es_leido FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", pendiente)) });
        }

        /// <summary>
        /// Each click is expected to open a tracking form, found as the last entry of
        /// Application.OpenForms. Whatever Responder returns is also collected, and the expected
        /// list has only the two form strings. Closing each form keeps Last from finding the
        /// previous one on the next pass.
        /// </summary>
        [Fact]
        public void TrackingAbreElSeguimientoDeLaFacturaODeLaRequisicion()
        {
            int factura = Tarea("75", 2, 1, pExtra: "tipo_documento = 1, factura_num = 'F-7501'");
            int requisicion = Tarea("75", 3, 2, pExtra: "tipo_documento = 2, requisicion_num = 7502");
            var ctl = Grilla("75");
            var textos = new List<string>();
            foreach (int id in new[] { factura, requisicion })
            {
                textos.AddRange(Responder(() => Pulsar(ctl, id, "colimgTracking")));
                Form f = Application.OpenForms.Cast<Form>().Last();
                textos.Add(f.Text + ": " + f.Controls.Find("lblDocumento", true)[0].Text);
                f.Close();
            }
            Assert.Equal(new[] { "Tracking del Documento: Factura F-7501", "Tracking del Documento: Requisición 7502" }, textos);
        }

        /// <summary>
        /// The handlers log their arguments in firing order. The expected list covers four cases.
        /// The extra-info event carries the row's id, client, phone, queue name and address.
        /// EditarInformacion passes the id as sender, and the delay-comment event passes the
        /// comment with the id. The conforme click on the finished task passes its id and client.
        /// The same click on the unfinished queue 6 task adds no entry.
        /// </summary>
        [Fact]
        public void LosBotonesDeLaGrillaLevantanSusEventosConLosDatosDeLaFila()
        {
            int mostrador = Tarea("76", 6, pExtra: "fecha_posteo = now() - interval '2 hours', comentario_demora = 'Sin producto'");
            int hecha = Tarea("76", 2, 1, true, "hora_check_out = now() - interval '20 min', hora_check_in = now()");
            var ctl = Grilla("76");
            var vistos = new List<object>();
            ctl.OnSelecciona_InformacionAdicional += d => vistos.Add(string.Join("|", d));
            ctl.EditarInformacion += (s, e) => vistos.Add(s);
            ctl.OnclickComentariosDemora += (s, e) => vistos.Add(string.Join("|", (object[])s));
            ctl.EnviaInformacionAdicional += (s, e) => vistos.Add(((object[])s)[0] + "|" + ((object[])s)[1]);
            Pulsar(ctl, mostrador, "colinformacion_adicional");
            Pulsar(ctl, mostrador, "colEditar");
            Pulsar(ctl, mostrador, "colcomentario_demora");
            Pulsar(ctl, hecha, "colimg_conforme");
            Pulsar(ctl, mostrador, "colimg_conforme");
            Assert.Equal(new object[] { $"{mostrador}|Cliente 76|2222-76|VENTAS MOSTRADOR|Dirección 76", mostrador, $"Sin producto|{mostrador}", $"{hecha}|Cliente 76" }, vistos);
        }

        [Fact]
        public void LasListasEmergentesCarganSusFilas()
        {
            // Both tasks belong to the new worker. primera returns a name only when its grid holds
            // exactly one row, so each popup list must load exactly one row for branch 77.
            int rutero = Rutero("77");
            Tarea("77", 3, rutero, pExtra: "hora_check_out = now() - interval '2 hours'");
            Tarea("77", 2, rutero, true, "hora_check_out = now() - interval '30 min', hora_check_in = now(), nombre_cliente = 'Cliente Hecho'");
            var sin_regresar = new ctlRuterosSinRegresar();
            sin_regresar.CargarControl(Conexion, "77");
            var vencidas = new ctlTiempoVencidoEntregaCliente();
            vencidas.CargarControl(Conexion, "77");
            Func<object, string, string, string> primera = (c, grilla, campo) =>
                Convert.ToString(Campo<GridControl>(c, grilla).MainView is ColumnView v && v.DataRowCount == 1 ? v.GetDataRow(0)[campo] : null);
            Assert.Equal(new[] { "Rutero 77", "Rutero 77" }, new[] {
                primera(sin_regresar, "gridRuteroSinRegresar", "nombre"), primera(vencidas, "gridTiempoVencidoEntregaCliente", "nombre_rutero") });
        }

        /// <summary>
        /// Clicking the marcado cell of the only card must remove it from the list and set es_leido
        /// in the database.
        /// </summary>
        [Fact]
        public void MarcarComoVistoMarcaLaTareaYQuitaSuTarjeta()
        {
            int hecha = Tarea("78", 2, 1, true, "hora_check_in = now()");
            var realizadas = new ctlTareaRealizadas();
            realizadas.CargarControl(Conexion, "78");
            var vista = (ColumnView)Campo<GridControl>(realizadas, "gridTareasRealizadas").MainView;
            vista.PulsarCelda(0, Campo<GridColumn>(realizadas, "colmarcado"));
            Assert.Equal(0, vista.DataRowCount);
            Assert.Equal(true, Escalar("SELECT es_leido FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", hecha)));
        }

        /// <summary>
        /// The control loads over its own connection, which is then closed. Clicking must produce
        /// exactly one message, keep the card and leave es_leido false.
        /// </summary>
        [Fact]
        public void MarcarComoVistoConLaConexionCaidaAvisaYDejaLaTarjeta()
        {
            int hecha = Tarea("82", 2, 1, true, "hora_check_in = now()");
            var caida = Program.Conectar();
            var realizadas = new ctlTareaRealizadas();
            realizadas.CargarControl(caida, "82");
            caida.Close();
            var vista = (ColumnView)Campo<GridControl>(realizadas, "gridTareasRealizadas").MainView;
            Assert.Single(Responder(() => vista.PulsarCelda(0, Campo<GridColumn>(realizadas, "colmarcado"))));
            Assert.Equal(1, vista.DataRowCount);
            Assert.Equal(false, Escalar("SELECT es_leido FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", hecha)));
        }

        /// <summary>
        /// Adds a task with an amount, a client name and asignado_por set to '1001'; the assignment
        /// report groups by that value.
        /// </summary>
        static int Cliente(string pSucursal, int pCola, decimal pMonto, string pCliente) =>
            Tarea(pSucursal, pCola, pExtra: $"monto = {pMonto}, nombre_cliente = '{pCliente}', asignado_por = '1001'");

        [Fact]
        public void ElReporteDeClientesCargaHoyAgrupadoConSumasYConsultarRecarga()
        {
            Rutero("79"); Rutero("80");
            Cliente("79", 2, 100, "Uno"); Cliente("79", 6, 50, "Uno"); Cliente("79", 5, 10, "Dos"); Cliente("80", 2, 1, "Tres");
            Cliente("79", 2, 999, "Viejo");
            Escalar("UPDATE administracion_ruteros.tareas_rutero SET fecha_posteo = now() - interval '3 days' WHERE nombre_cliente = 'Viejo'");
            var frm = new frmReporteTareasClientes(Conexion, "79", 1);
            var ctl = Campo<ctlDetalleTareasClientes>(frm, "ctlDetalleTareasClientes1");
            var vista = Campo<GridView>(ctl, "gridView1");
            Func<string> filas = () => string.Join(";", Enumerable.Range(0, vista.DataRowCount).Select(h => vista.GetDataRow(h)["sucursal"] + " " + vista.GetDataRow(h)["cliente"] + " " + vista.GetDataRow(h)["total"]));
            Assert.Equal("79 Dos 1;79 Uno 2", filas());
            Assert.Equal(0, Campo<GridColumn>(ctl, "colsucursal").GroupIndex);
            Assert.False(Campo<GridColumn>(ctl, "colmonto").Visible);
            var filas_vista = vista.Filas;
            Assert.Equal(new[] { "3", "1" }, new[] { "coltotal", "coldevoluciones" }.Select(c => Campo<GridColumn>(ctl, c).Summary[0].Texto(filas_vista)));

            var desde = Campo<DateEdit>(ctl, "dateDesde");
            desde.EditValue = DateTime.Today.AddDays(-3);
            Assert.Equal(desde.Text, Campo<DateEdit>(ctl, "DateHasta").Text);
            Campo<DateEdit>(ctl, "DateHasta").EditValue = DateTime.Today;
            Campo<ComboBoxEdit>(ctl, "cmbSucursal").Text = "VER TODOS";
            Clic(Campo<SimpleButton>(ctl, "cmdCargarDatos"));
            Assert.Contains("79 Viejo 1", filas());
            Assert.Contains("80 Tres 1", filas());
        }

        /// <summary>
        /// The task date is fixed and the culture switched to es-HN. Querying that single day must
        /// show no message and return the one row. The finally block restores the culture and the
        /// using block disposes the form even when an assertion fails.
        /// </summary>
        [Fact]
        public void ConsultarElReporteDeClientesConFechasEnEspanolTraeElRango()
        {
            Rutero("84");
            Cliente("84", 2, 10, "Enero");
            Escalar("UPDATE administracion_ruteros.tareas_rutero SET fecha_posteo = '2026-01-20 10:00' WHERE sucursal = '84'");
            CultureInfo antes = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-HN");
            try
            {
                using (var frm = new frmReporteTareasClientes(Conexion, "84", 1))
                {
                    var ctl = Campo<ctlDetalleTareasClientes>(frm, "ctlDetalleTareasClientes1");
                    Campo<DateEdit>(ctl, "dateDesde").EditValue = new DateTime(2026, 1, 20);
                    Assert.Empty(Responder(() => Clic(Campo<SimpleButton>(ctl, "cmdCargarDatos"))));
                    var vista = Campo<GridView>(ctl, "gridView1");
                    Assert.Equal(new object[] { 1, "Enero" }, new object[] { vista.DataRowCount, vista.GetDataRow(0)["cliente"] });
                }
            }
            finally { CultureInfo.CurrentCulture = antes; }
        }

        /// <summary>
        /// Report mode 2 groups the two tasks by who assigned them. That gives one row with a count
        /// of 2 and an amount of 300 + 200 = 500, under a column captioned NOMBRE.
        /// </summary>
        [Fact]
        public void ElReporteDeAsignacionAgrupaPorQuienAsignoYSeExportaAXlsx()
        {
            Rutero("81");
            Cliente("81", 2, 300, "A"); Cliente("81", 6, 200, "B");
            var frm = new frmReporteTareasClientes(Conexion, "81", 2);
            var ctl = Campo<ctlDetalleTareasClientes>(frm, "ctlDetalleTareasClientes1");
            var vista = Campo<GridView>(ctl, "gridView1");
            Assert.Equal(1, vista.DataRowCount);
            Assert.Equal(new object[] { "María López", 2, 500m }, new[] { "cliente", "total", "monto" }.Select(c => vista.GetDataRow(0)[c]));
            Assert.Equal("NOMBRE", vista.Columns["cliente"].Caption);

            // EXPORTAR pide el nombre con un SaveFileDialog que la prueba no puede contestar bajo Mono: se llama lo que
            // hace el botón con el nombre elegido.
            string ruta = Path.Combine(Path.GetTempPath(), "reporte_asignacion_" + Guid.NewGuid().ToString("N"));
            // The Guid in the file name keeps parallel or repeated runs from sharing a file.
            // MiniExcel reads the first row as headers, so the exported captions SUCURSAL and
            // NOMBRE become the dictionary keys.
            Campo<GridControl>(ctl, "grdTareasClientes").ExportToXlsx(ruta + ".xlsx");
            var hoja = MiniExcelLibs.MiniExcel.Query(ruta + ".xlsx", useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(new object[] { "81", "María López" }, new[] { "SUCURSAL", "NOMBRE" }.Select(c => hoja.Single()[c]));
        }
    }
}
