/*
 * Drives the V2 monitoring board the way Program builds it. Abrir opens the board on its own
 * connection for a branch code unique to each test, and the static helpers reach the private grid,
 * header, tiles, timers and popups by field name. Tests seed ruteros and tasks first, then act
 * through synthetic clicks, cell presses and direct timer ticks. They check the grid's visible
 * rows, tile visibility and colors, popup state, and the stored rows read back with Escalar. Order
 * matters in several tests: tasks are pressed before a rutero tile is clicked, and badges are read
 * again after a tile refresh.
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
using Administracion_de_Ruteros.V2.CL;
using Administracion_de_Ruteros.V2.Controles;
using Administracion_de_Ruteros.V2.Pantallas;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win.Misc;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// Tablero V2 (frmMonitorRuterosV2 / ctlPrincipal), abierto como lo arma Program. Cada prueba usa su
    /// propia sucursal, así solo ve sus ruteros y sus tareas.
    /// </summary>
    public class TableroV2Tests
    {
        static frmMonitorRuterosV2 Abrir(string pSucursal)
        {
            // Each board gets a fresh connection from Program.Conectar that is closed when the
            // form is disposed, so the using block in each test also releases the connection.
            var c = Program.Conectar();
            var f = new frmMonitorRuterosV2(c, pSucursal, Program.Usuario());
            f.Disposed += (s, e) => c.Close();
            f.Show();
            return f;
        }
        static ctlPrincipal Tablero(Form f) => Campo<ctlPrincipal>(f, "ctlPrincipal1");
        static ctlDetalleTareasRuteros Grilla(ctlPrincipal p) => Campo<ctlDetalleTareasRuteros>(p, "ctlDetalleTareasRuteros1");
        static ctlEncabezado Encabezado(ctlPrincipal p) => Campo<ctlEncabezado>(p, "ctlEncabezado1");
        static ColumnView Vista(ctlDetalleTareasRuteros c) => Campo<ColumnView>(c, "adDetalle_Tareas");
        /// <summary>
        /// Lists id_detalle_tarea for the grid's data rows in display order. DataRowCount counts
        /// only rows that pass the current filter, so the list matches what the grid shows.
        /// </summary>
        static List<int> Ids(ctlPrincipal p) => Enumerable.Range(0, Vista(Grilla(p)).DataRowCount).Select(h => (int)Vista(Grilla(p)).GetDataRow(h)["id_detalle_tarea"]).ToList();
        /// <summary>
        /// Returns the visible data row with the given id; First throws if the row is filtered out.
        /// </summary>
        static DataRow Fila(ctlPrincipal p, int pId) => Enumerable.Range(0, Vista(Grilla(p)).DataRowCount).Select(h => Vista(Grilla(p)).GetDataRow(h)).First(f => (int)f["id_detalle_tarea"] == pId);
        /// <summary>
        /// Presses the cell in the named column on the task's current display row. The row index is
        /// looked up on each call because filters and reloads move rows.
        /// </summary>
        static void Pulsar(ctlPrincipal p, int pId, string pColumna) =>
            Vista(Grilla(p)).PulsarCelda(Ids(p).IndexOf(pId), Campo<GridColumn>(Grilla(p), pColumna));
        /// <summary>
        /// Raises Click by calling the control's protected OnClick, so its handlers run without
        /// mouse input.
        /// </summary>
        static void Clic(Control pControl) => Llamar(pControl, "OnClick", EventArgs.Empty);
        /// <summary>
        /// Popups are FlyoutPanel fields, and a popup counts as open when its panel is visible.
        /// </summary>
        static bool Abierta(ctlPrincipal p, string pPopup) => Campo<FlyoutPanel>(p, pPopup).Visible;
        static string Texto(object pObjeto, string pCampo) => Campo<Control>(pObjeto, pCampo).Text;

        /// <summary>
        /// Tiles with an empty caption are left out; every other tile carries its rutero id as
        /// caption.
        /// </summary>
        static List<UltraTile> Mosaicos(ctlPrincipal p) => Campo<UltraTilePanel>(p, "TileRuteros").Tiles.Where(t => t.Caption != "").ToList();
        static UltraTile Mosaico(ctlPrincipal p, int pRutero) => Mosaicos(p).First(t => t.Caption == pRutero.ToString());
        /// <summary>
        /// A rutero tile is clicked through its name label.
        /// </summary>
        static void ClicRutero(ctlPrincipal p, int pRutero) => Clic(Campo<Label>(Mosaico(p, pRutero).Control, "lblRuteroNombre"));
        /// <summary>
        /// A header badge is clicked through the circle picture inside the named ctlFusibleAlertas.
        /// </summary>
        static void ClicInsignia(ctlPrincipal p, string pInsignia) => Clic(Campo<PictureEdit>(Campo<ctlFusibleAlertas>(Encabezado(p), pInsignia), "pic_circulo"));

        /// <summary>
        /// All ruteros of one branch get the same name, phone and employee code built from the
        /// branch, so tests tell them apart by id only.
        /// </summary>
        static int Rutero(string pSucursal) => Convert.ToInt32(Escalar(
            "INSERT INTO administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado) VALUES (:n, :s, :t, :c) RETURNING rutero_id",
            ("n", "Rutero " + pSucursal), ("s", pSucursal), ("t", "9999-" + pSucursal), ("c", "T" + pSucursal)));

        [Fact]
        public void ElArgumentoV2AbreElTableroEnLaVentanaDelERP()
        {
            // Principal(true) builds the main window in V2 mode, and showing it must open the
            // board as its only MDI child.
            using (Form erp = Program.Principal(true))
            {
                erp.Show();
                Assert.IsType<frmMonitorRuterosV2>(erp.MdiChildren.Single());
                Assert.Equal("Monitor de Ruteros", erp.MdiChildren[0].Text);
            }
        }

        [Fact]
        public void AbrirArmaLaGrillaElEncabezadoUnMosaicoPorRuteroYElReloj()
        {
            // Two ruteros and two tasks. Only the task created with a check-out time of now counts
            // for the ruteros-not-returned badge, which must read 1.
            int r1 = Rutero("V81"), r2 = Rutero("V81"), t = Tarea("V81", 2), fuera = Tarea("V81", 2, r2, pExtra: "hora_check_out = now()");
            using (var f = Abrir("V81"))
            {
                ctlPrincipal p = Tablero(f);
                // Tiles appear in rutero creation order, and grid rows appear in task creation
                // order.
                Assert.Equal(new[] { r1.ToString(), r2.ToString() }, Mosaicos(p).Select(m => m.Caption));
                Assert.Equal("Rutero V81", Texto(Mosaico(p, r1).Control, "lblRuteroNombre"));
                Assert.Equal(new[] { t, fuera }, Ids(p));
                Assert.Equal(1, Campo<ctlFusibleAlertas>(Encabezado(p), "fusRuterosSinRegresar").Pro_Valor);
                // The clock label must already show a time when the board opens.
                Assert.Matches(@"^\d\d:\d\d:\d\d", Texto(Campo<ctlRelojDigitalMonitoRuteros>(p, "ctlRelojDigitalMonitoRuteros1"), "lblHora"));
            }
        }

        [Fact]
        public void ElTemporizadorRefrescaLosMosaicos()
        {
            int r1 = Rutero("V82");
            using (var f = Abrir("V82"))
            {
                ctlPrincipal p = Tablero(f);
                Timer reloj = Campo<Timer>(p, "timerRutero");
                Assert.True(reloj.Enabled);
                // The refresh interval is 60000 ms, one minute, so the test fires OnTick directly
                // instead of waiting.
                Assert.Equal(60000, reloj.Interval);
                // This rutero is created after the board opens, so it can only appear through the
                // tick.
                int r2 = Rutero("V82");
                Llamar(reloj, "OnTick", EventArgs.Empty);
                Assert.Equal(new[] { r1.ToString(), r2.ToString() }, Mosaicos(p).Select(m => m.Caption));
            }
        }

        [Fact]
        public void ClicEnUnMosaicoSinTareasPriorizadasFiltraLaGrillaAlRutero()
        {
            int r1 = Rutero("V83"), r2 = Rutero("V83");
            // Clicking the first rutero must leave only its own task in the grid, hiding the other
            // rutero's task and the third one.
            int a = Tarea("V83", 2, r1);
            Tarea("V83", 2, r2); Tarea("V83", 2);
            using (var f = Abrir("V83"))
            {
                ctlPrincipal p = Tablero(f);
                ClicRutero(p, r1);
                Assert.Equal(new[] { a }, Ids(p));
                // The clicked tile turns yellow, and the assign button stays white because no task
                // was pressed.
                Assert.Equal(Color.LightYellow, Mosaico(p, r1).Control.BackColor);
                Assert.Equal(Color.White, Campo<PictureEdit>(p, "cmdAsignarTarea").BackColor);
            }
        }

        [Fact]
        public void ClicEnUnMosaicoConTareasPriorizadasEligeAlRuteroYPoneVerdeElBotonDeAsignar()
        {
            int r1 = Rutero("V84"), a = Tarea("V84", 2), b = Tarea("V84", 2);
            using (var f = Abrir("V84"))
            {
                ctlPrincipal p = Tablero(f);
                // Pressing a task's client cell marks it for assignment. After that, a tile click
                // selects the rutero instead of filtering, so the button turns green and both rows
                // stay visible.
                Pulsar(p, a, "colnombre_cliente");
                ClicRutero(p, r1);
                Assert.Equal(Color.Green, Campo<PictureEdit>(p, "cmdAsignarTarea").BackColor);
                Assert.Equal(r1, p.Pro_RuteroSeleccionado);
                Assert.Equal(new[] { a, b }, Ids(p));
            }
        }

        [Fact]
        public void AsignarEnviaCadaTareaPriorizadaConSuPrioridadAlRuteroElegido()
        {
            int r1 = Rutero("V85"), x = Tarea("V85", 2), y = Tarea("V85", 6), z = Tarea("V85", 2);
            using (var f = Abrir("V85"))
            {
                ctlPrincipal p = Tablero(f);
                // Press order sets the priority: y, pressed first, gets orden 1 and x, pressed
                // second, gets orden 2. z is never pressed, so it keeps no rutero and orden 0, as
                // in the expected text.
                Pulsar(p, y, "colnombre_cliente");
                Pulsar(p, x, "colnombre_cliente");
                ClicRutero(p, r1);
                Clic(Campo<PictureEdit>(p, "cmdAsignarTarea"));
                // string_agg over the ids lists "id:rutero:orden" for the three tasks, and
                // coalesce turns a missing rutero into an empty field.
                Assert.Equal($"{x}:{r1}:2 {y}:{r1}:1 {z}::0", Escalar(@"SELECT string_agg(id || ':' || coalesce(rutero_id::text, '') || ':' || orden, ' ' ORDER BY id)
                    FROM administracion_ruteros.tareas_rutero WHERE id IN (:x, :y, :z)", ("x", x), ("y", y), ("z", z)));
                // After assigning, the button turns white again, and the reloaded row shows the
                // rutero and is no longer marked as selected.
                Assert.Equal(Color.White, Campo<PictureEdit>(p, "cmdAsignarTarea").BackColor);
                Assert.Equal(r1, (int)Fila(p, x)["rutero_id"]);
                Assert.False((bool)Fila(p, x)["es_seleccionado"]);
            }
        }

        [Fact]
        public void ElIconoGpsDeUnMosaicoAbreElMapaDeSuMision()
        {
            int r1 = Rutero("V86");
            Tarea("V86", 2, r1);
            using (var f = Abrir("V86"))
            {
                ctlPrincipal p = Tablero(f);
                // The GPS icon on a tile opens the form held in the board's frmVerMapa field.
                Clic(Campo<PictureBox>(Mosaico(p, r1).Control, "imgGps"));
                Form mapa = Campo<Form>(p, "frmVerMapa");
                Assert.True(mapa.Visible);
                // Its list shows each task of the rutero as its description followed by its state
                // in parentheses.
                Assert.Equal(new[] { "Entrega de factura (Pendiente)" }, Campo<ListBox>(mapa, "lstTareas").Items.Cast<string>());
                mapa.Close();
            }
        }

        [Fact]
        public void LaInsigniaDeRuterosSinRegresarDejaSoloSusMosaicos()
        {
            int r1 = Rutero("V87"), r2 = Rutero("V87");
            // Only the first rutero has a task checked out ten minutes ago, so the badge must keep
            // that tile visible and hide the other.
            Tarea("V87", 2, r1, pExtra: "hora_check_out = now() - interval '10 min'");
            using (var f = Abrir("V87"))
            {
                ctlPrincipal p = Tablero(f);
                ClicInsignia(p, "fusRuterosSinRegresar");
                Assert.True(Mosaico(p, r1).Visible);
                Assert.False(Mosaico(p, r2).Visible);
            }
        }

        [Fact]
        public void LaInsigniaDeEntregaVencidaDejaSusMosaicosYElClicMuestraLasTareasVencidas()
        {
            int r1 = Rutero("V88"), r2 = Rutero("V88");
            // Checked out two hours ago, this task counts toward the overdue-delivery badge; the
            // other two tasks do not.
            int vencida = Tarea("V88", 2, r1, pExtra: "hora_check_out = now() - interval '2 hours'");
            Tarea("V88", 2, r1); Tarea("V88", 2, r2);
            using (var f = Abrir("V88"))
            {
                ctlPrincipal p = Tablero(f);
                Assert.Equal(1, Campo<ctlFusibleAlertas>(Encabezado(p), "fusTiempoVencidoEntregaCliente").Pro_Valor);
                ClicInsignia(p, "fusTiempoVencidoEntregaCliente");
                Assert.False(Mosaico(p, r2).Visible);
                // With the overdue filter on, clicking the rutero lists only its overdue task and
                // hides its other task.
                ClicRutero(p, r1);
                Assert.Equal(new[] { vencida }, Ids(p));
            }
        }

        [Fact]
        public void CalificarUnaEntregaGuardaLaCalificacionRecargaYCambiaLaCarita()
        {
            int r1 = Rutero("V89");
            // Checked out at 09:00 and in at 09:45 on the same day; the popup must show 09:00 AM,
            // 09:45 AM and a delivery time of 00:45.
            int hecha = Tarea("V89", 2, r1, true, "hora_check_out = '2026-01-05 09:00', hora_check_in = '2026-01-05 09:45'");
            using (var f = Abrir("V89"))
            {
                ctlPrincipal p = Tablero(f);
                Pulsar(p, hecha, "colimg_conforme");
                Assert.True(Abierta(p, "popupInconformidad"));
                Assert.Equal(new[] { hecha.ToString(), "Cliente V89", "09:00 AM", "09:45 AM", "00:45" },
                    new[] { "txtPedido", "txtNombreCliente", "txtHoraSalida", "txtHoraEntrega", "txtTiempoEntrega" }.Select(c => Texto(p, c)));
                Campo<CheckEdit>(p, "checkCalificacion").Checked = true;
                Campo<Control>(p, "txtObservacionesInconformidad").Text = "Todo bien";
                // The finish click runs with tagged images, so the face image written to the row
                // can be identified by name afterwards.
                ConImagenesConNombre(() => Clic(Campo<SimpleButton>(p, "cmdFinalizado")));
                Assert.False(Abierta(p, "popupInconformidad"));
                // PostgreSQL prints booleans as true and false; Replace turns them into True and
                // False for the comparison.
                Assert.Equal("True False Todo bien", Escalar("SELECT conforme || ' ' || inconforme || ' ' || observaciones_conformidad FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", hecha))
                    .ToString().Replace("true", "True").Replace("false", "False"));
                // After saving, the reloaded row's conformity image must be the green happy-face
                // resource, identified by its Tag.
                Assert.Equal("carita_feliz_verde_28", (Fila(p, hecha)["img_conforme"] as Image)?.Tag);
            }
        }

        [Fact]
        public void ElBotonDeInformacionAbreLaVentanaConLosDatosDeLaTarea()
        {
            int t = Tarea("V90", 6);
            using (var f = Abrir("V90"))
            {
                ctlPrincipal p = Tablero(f);
                // The information cell opens a popup filled with the task id, client, phone, queue
                // description and address.
                Pulsar(p, t, "colinformacion_adicional");
                Assert.True(Abierta(p, "popupInformacionAdicional"));
                Assert.Equal(new[] { t.ToString(), "Cliente V90", "2222-V90", "VENTAS MOSTRADOR", "Dirección V90" },
                    new[] { "txtInfPedido", "txtInfCliente", "txtInfTelefono", "txtDescripcionCola", "txtInfDireccion" }.Select(c => Texto(p, c)));
            }
        }

        [Fact]
        public void EditarUnaVentaDeMostradorAbreSusDatosDeContacto()
        {
            int t = Tarea("V91", 6, pExtra: "nombre_contacto = 'Rosa'");
            using (var f = Abrir("V91"))
            {
                ctlPrincipal p = Tablero(f);
                // The edit cell opens the contact form filled from the task, including the contact
                // name set through pExtra.
                Pulsar(p, t, "colEditar");
                Assert.True(Abierta(p, "popupActualizarDatos"));
                Assert.Equal(new[] { "Cliente V91", "Dirección V91", "2222-V91", "Rosa" },
                    new[] { "Cliente", "Direccion", "Telefono", "Contacto" }.Select(c => Texto(p, "popupActualizarDatostxt" + c)));
            }
        }

        [Fact]
        public void ElMenuDeReportesAbreYSusCuatroReportesCorren()
        {
            Rutero("V92");
            using (var f = Abrir("V92"))
            {
                ctlPrincipal p = Tablero(f);
                Clic(Campo<Button>(Encabezado(p), "cmdReportes"));
                Assert.True(Abierta(p, "popupReportes"));
                var menu = Campo<ctlMenuReportesRuteros>(p, "ctlMenuReportesRuteros1");
                Clic(Campo<Button>(menu, "cmdDiario"));
                Assert.True(Abierta(p, "popupSeleccion"));
                // The daily report first asks for a rutero, and the list holds only the single
                // rutero of this branch.
                Assert.Equal(1, Campo<ListBox>(Campo<ctlSeleccionRutero>(p, "ctlSeleccionRutero2"), "lstRuteros").Items.Count);
                // Each of the other three buttons opens a window. Responder records their titles
                // in order, and the last two are the same client report form.
                Assert.Equal(new[] { "Reporte de Tareas por Rutero", "frmReporteTareasClientes", "frmReporteTareasClientes" },
                    Responder(() => { foreach (string b in new[] { "cmdRutero", "cmdClientes", "cmdAsignacion" }) Clic(Campo<Button>(menu, b)); }));
            }
        }

        [Fact]
        public void ElBotonTareasRealizadasMuestraLasFinalizadas()
        {
            int r1 = Rutero("V93");
            int hecha = Tarea("V93", 2, r1, true, "hora_check_out = now() - interval '1 hour', hora_check_in = now()");
            using (var f = Abrir("V93"))
            {
                ctlPrincipal p = Tablero(f);
                Clic(Campo<Button>(Encabezado(p), "cmdTareasRealizadas"));
                Assert.True(Abierta(p, "popupTareasRealizadas"));
                var realizadas = Campo<V2.DataSets.dsFusibles>(Campo<Control>(p, "ctlTareaRealizadas1"), "dsFusibles").dtTareasRealizadas;
                // The finished-tasks popup must list only the task checked out an hour ago and
                // checked in now.
                Assert.Equal(new[] { hecha }, realizadas.Select(r => r.id_tarea));
            }
        }

        [Fact]
        public void DesasignarQuitaElRuteroLimpiaElBuscadorYRecarga()
        {
            int r1 = Rutero("V94"), a = Tarea("V94", 2, r1);
            using (var f = Abrir("V94"))
            {
                ctlPrincipal p = Tablero(f);
                // A search term is typed first so the test can check that unassigning clears it.
                Campo<TextBox>(Encabezado(p), "txtBuscar").Text = "Cliente";
                Pulsar(p, a, "coldesasignar_tarea");
                // The stored rutero becomes NULL and the search box is emptied; the reloaded grid
                // row shows 0 for the missing rutero.
                Assert.Equal(DBNull.Value, Escalar("SELECT rutero_id FROM administracion_ruteros.tareas_rutero WHERE id = :id", ("id", a)));
                Assert.Equal("", Texto(Encabezado(p), "txtBuscar"));
                Assert.Equal(0, (int)Fila(p, a)["rutero_id"]);
            }
        }

        [Fact]
        public void LaBusquedaRapidaFiltraLaGrilla()
        {
            int a = Tarea("V95", 2, pExtra: "nombre_cliente = 'Ferretería Sol'"), b = Tarea("V95", 2);
            using (var f = Abrir("V95"))
            {
                ctlPrincipal p = Tablero(f);
                Campo<TextBox>(Encabezado(p), "txtBuscar").Text = "Ferretería Sol";
                // The search text filters the visible rows, and clearing it brings every row back.
                Assert.Equal(new[] { a }, Ids(p));
                Campo<TextBox>(Encabezado(p), "txtBuscar").Text = "";
                Assert.Equal(new[] { a, b }, Ids(p));
            }
        }

        [Fact]
        public void LaAlertaDeRequisicionMuestraLaRequisicionDeLaTareaYSuBotonCerrarLaEsconde()
        {
            // The task points to requisition 1201 of its branch; the header row and one detail
            // line are inserted next so the alert has something to show.
            int t = Tarea("V12A", 2, pExtra: "tipo_documento = 1, requisicion_num = 1201");
            Escalar("INSERT INTO administracion_ruteros.requisiciones (numero, sucursal) VALUES (:n, :s)", ("n", 1201), ("s", "V12A"));
            Escalar("INSERT INTO administracion_ruteros.requisiciones_detalle (numero, sucursal, producto, descripcion, cantidad) VALUES (:n, :s, 'P-1', 'Papel', 3)",
                ("n", 1201), ("s", "V12A"));
            using (var f = Abrir("V12A"))
            {
                ctlPrincipal p = Tablero(f);
                Pulsar(p, t, "colimg_req");
                Assert.True(Abierta(p, "popupRequisiciones"));
                Control requisicion = Campo<Control>(p, "ctl_requisiciones1");
                Assert.Equal("Requisición No. 1201", Texto(requisicion, "lblTitulo"));
                Assert.Equal("Papel", Campo<DataGridView>(requisicion, "dgvDetalle").Rows[0].Cells["descripcion"].Value);
                // The requisition control's own close button must hide the popup that hosts it.
                Campo<Button>(requisicion, "btnCerrar").PerformClick();
                Assert.False(Abierta(p, "popupRequisiciones"));
            }
        }

        [Fact]
        public void ElComentarioDeDemoraSeMuestraRegistrarGuardaElEscritoYCerrarEsconde()
        {
            int t = Tarea("V12B", 6, pExtra: "fecha_posteo = now() - interval '2 hours'");
            using (var f = Abrir("V12B"))
            {
                ctlPrincipal p = Tablero(f);
                Pulsar(p, t, "colcomentario_demora");
                Assert.True(Abierta(p, "popupComentariosDemora"));
                Assert.Equal(new[] { t.ToString(), "" }, new[] { "txtTareaId_PopupComentarioDemora", "txtComentarioDemora" }.Select(c => Texto(p, c)));
                Assert.False(Campo<PictureBox>(p, "imgComentarioPosteado").Visible);
                // Registering while the comment box is empty stores nothing, so the lookup
                // function still returns NULL.
                Campo<Button>(p, "cmdRegistrarComentario").PerformClick();
                Assert.Equal(DBNull.Value, Escalar("SELECT administracion_ruteros.ft_consultar_comentarios_demora(:id)", ("id", t)));
                Campo<Control>(p, "txtComentarioDemora").Text = "Sin producto";
                Campo<Button>(p, "cmdRegistrarComentario").PerformClick();
                Assert.Equal("Sin producto", Escalar("SELECT administracion_ruteros.ft_consultar_comentarios_demora(:id)", ("id", t)));
                // Closing the popup and pressing the cell again must reload the saved comment and
                // show the posted marker image.
                Clic(Campo<PictureEdit>(p, "cmdCerrarPopupComentarioDemora"));
                Assert.False(Abierta(p, "popupComentariosDemora"));
                Pulsar(p, t, "colcomentario_demora");
                Assert.Equal("Sin producto", Texto(p, "txtComentarioDemora"));
                Assert.True(Campo<PictureBox>(p, "imgComentarioPosteado").Visible);
            }
        }

        [Fact]
        public void ActualizarGuardaLosDatosDeContactoEditadosYLaGrillaLosMuestra()
        {
            int t = Tarea("V12C", 6, pExtra: "nombre_contacto = 'Rosa'");
            using (var f = Abrir("V12C"))
            {
                ctlPrincipal p = Tablero(f);
                Pulsar(p, t, "colEditar");
                Campo<Control>(p, "popupActualizarDatostxtTelefono").Text = "3333-1212";
                Campo<Control>(p, "popupActualizarDatostxtContacto").Text = "Ana";
                // The update button stores the edited phone and contact. The read-back goes
                // through the detail lookup function, and the grid row must then show the new
                // phone.
                Campo<Button>(p, "cmdActualizarDatos").PerformClick();
                Assert.Equal("Cliente V12C|Dirección V12C|3333-1212|Ana", Escalar(@"SELECT concat_ws('|', nombre_cliente, direccion, telefono_contacto, nombre_contacto)
                    FROM administracion_ruteros.ft_consultar_detalle_tarea_ventas_mostrador(:id)", ("id", t)));
                Assert.Equal("3333-1212", Fila(p, t)["telefono_contacto"]);
            }
        }

        [Fact]
        public void LaGrillaSeRecargaSolaConLoQueCambioEnLaBase()
        {
            int t = Tarea("V12D", 2);
            using (var f = Abrir("V12D"))
            {
                ctlPrincipal p = Tablero(f);
                // The grid has its own refresh timer, separate from the tile timer; one tick must
                // pick up a change made directly in the database.
                Timer reloj = Campo<Timer>(Grilla(p), "tmrRefrescaData");
                Assert.True(reloj.Enabled);
                Escalar("UPDATE administracion_ruteros.tareas_rutero SET nombre_cliente = 'Cliente Nuevo' WHERE id = :id", ("id", t));
                Llamar(reloj, "OnTick", EventArgs.Empty);
                Assert.Equal("Cliente Nuevo", Fila(p, t)["nombre_cliente"]);
            }
        }

        [Fact]
        public void VerTodosTrasElConteoDeTallerMuestraTodasLasTareas()
        {
            int r1 = Rutero("V12E"), libre = Tarea("V12E", 7), asignada = Tarea("V12E", 7, r1), otra = Tarea("V12E", 2, r1);
            using (var f = Abrir("V12E"))
            {
                ctlPrincipal p = Tablero(f);
                var verTodos = Campo<ctlFusibleFiltrosTareas>(Grilla(p), "fusible_VerTodos");
                foreach (Control parte in new Control[] { Campo<PictureEdit>(verTodos, "pic_circulo"), Campo<LabelControl>(verTodos, "lblNombreFusible") })
                {
                    Clic(Campo<Label>(Campo<ctlFusibleFiltrosTareas>(Grilla(p), "fusible_Taller"), "lblValor"));
                    Assert.Equal(new[] { libre }, Ids(p));
                    Clic(parte);
                    Assert.Equal(new[] { libre, asignada, otra }, Ids(p));
                }
            }
        }

        [Fact]
        public void ElPrimerClicEnUnMosaicoTrasElConteoDeCallCenterMuestraLasTareasDelRutero()
        {
            int r1 = Rutero("V12F"), a = Tarea("V12F", 2, r1), b = Tarea("V12F", 6, r1), libre = Tarea("V12F", 2);
            using (var f = Abrir("V12F"))
            {
                ctlPrincipal p = Tablero(f);
                // libre is pressed first, so a pressed task already exists when the rutero tile is
                // clicked.
                Pulsar(p, libre, "colnombre_cliente");
                Clic(Campo<Label>(Campo<ctlFusibleFiltrosTareas>(Grilla(p), "fusible_CallCenter"), "lblValor"));
                Assert.Equal(new[] { libre }, Ids(p));
                ClicRutero(p, r1);
                // After the count filter, this first tile click shows the rutero's two tasks, even
                // though a task was pressed.
                Assert.Equal(new[] { a, b }, Ids(p));
            }
        }

        [Fact]
        public void LasAlertasDelEncabezadoSeCuentanDeNuevoAlRefrescarLosMosaicos()
        {
            int r1 = Rutero("V12G"), r2 = Rutero("V12G");
            // The first rutero starts with a task checked out two hours ago, which counts for both
            // badges.
            Tarea("V12G", 2, r1, pExtra: "hora_check_out = now() - interval '2 hours'");
            using (var f = Abrir("V12G"))
            {
                ctlPrincipal p = Tablero(f);
                var alertas = new[] { "fusRuterosSinRegresar", "fusTiempoVencidoEntregaCliente" }.Select(n => Campo<ctlFusibleAlertas>(Encabezado(p), n)).ToList();
                Assert.Equal(new[] { 1, 1 }, alertas.Select(a => a.Pro_Valor));
                // A second such task is added for the other rutero; both badges must read 2 after
                // a tile refresh.
                Tarea("V12G", 2, r2, pExtra: "hora_check_out = now() - interval '2 hours'");
                Llamar(Campo<Timer>(p, "timerRutero"), "OnTick", EventArgs.Empty);
                Assert.Equal(new[] { 2, 2 }, alertas.Select(a => a.Pro_Valor));
            }
        }

        [Fact]
        public void ExportarElReporteDeClientesEscribeElArchivoYElProgramaSigueAbierto()
        {
            Rutero("V12H");
            // A unique temp base name without extension, since the export adds .xlsx itself.
            string ruta = Path.Combine(Path.GetTempPath(), "clientes_" + Guid.NewGuid().ToString("N"));
            using (var f = Abrir("V12H"))
            {
                ctlPrincipal p = Tablero(f);
                Clic(Campo<Button>(Encabezado(p), "cmdReportes"));
                List<string> avisos = null;
                bool reporteAbierto = false;
                // The outer handler receives the client report form, exports from it, and records
                // the dialogs the export raised; then it closes the report.
                Responder(() => Clic(Campo<Button>(Campo<ctlMenuReportesRuteros>(p, "ctlMenuReportesRuteros1"), "cmdClientes")), reporte =>
                {
                    // Handlers apply in order to the windows that come up. The second handler,
                    // Guardar, answers the Save As dialog with the path.
                    avisos = Responder(() => ((Button)reporte.Controls.Find("cmdExportar", true)[0]).PerformClick(), r => { }, Guardar(ruta));
                    reporteAbierto = reporte.Visible;
                    reporte.Close();
                });
                Assert.True(File.Exists(ruta + ".xlsx"));
                // Only the first line of each text is compared: the report, the Save As dialog,
                // and then an error saying the file was exported but could not be opened.
                Assert.Equal(new[] { "frmReporteTareasClientes", "Save As", "Error: ¡Se exportó " + ruta + ".xlsx, pero no se pudo abrir!" }, avisos.Select(a => a.Split('\n')[0]));
                // That error must leave both the report and the board open.
                Assert.True(reporteAbierto && f.Visible);
            }
        }

        /// <summary>Escribe la ruta en el nombre del diálogo Guardar como de Mono y pulsa Save.</summary>
        static Action<Form> Guardar(string pRuta) => d =>
        {
            Label nombre = d.Controls.OfType<Label>().First(l => l.Text == "File name:");
            // The combo box whose top is nearest to the File name: label's top is taken as the
            // name box.
            d.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - nombre.Top)).First().Text = pRuta;
            d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
        };

        /// <summary>Corre pAccion con imágenes de recursos que llevan su nombre en Tag (los marcadores son todos iguales).</summary>
        static void ConImagenesConNombre(Action pAccion)
        {
            // The generated Resources class caches its ResourceManager in the private static
            // resourceMan. Swapping it makes every resource lookup go through RecursosConNombre.
            FieldInfo campo = typeof(Properties.Resources).GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
            object antes = campo.GetValue(null);
            campo.SetValue(null, new RecursosConNombre());
            // The original manager is restored even if the action throws, so later tests see the
            // real images.
            try { pAccion(); } finally { campo.SetValue(null, antes); }
        }

        class RecursosConNombre : ResourceManager
        {
            /// <summary>
            /// Each lookup returns a new 1x1 bitmap carrying the requested resource name in Tag, so
            /// a test can tell which image was assigned.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture) => new Bitmap(1, 1) { Tag = name };
        }
    }
}
