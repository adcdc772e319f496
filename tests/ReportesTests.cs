/*
 * Drives report and map screens against seeded database rows. Each test builds a report or form on
 * the shared connection and shows or runs it. It then reads the rendered text, grid rows, map
 * points or labels through the reflection helpers imported from Ayudantes. Report text is gathered
 * by flattening the controls of every page, so the assertions check whether a text is present and
 * in what order, not where it sits on the page. Tests that need extra rows insert them before
 * constructing the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Administracion_de_Ruteros.MapaTalleres;
using Administracion_de_Ruteros.ReporteTareasRuteros;
using GrapeCity.ActiveReports;
using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// Reportes, visor, reporte de tareas y mapas (datos de
    /// db/95_datos_reportes.sql: requisición 501, factura F-0001 y posiciones GPS de hoy).
    /// </summary>
    public class ReportesTests
    {
        /// <summary>
        /// Collects the Text of every ControlDeTexto found in the Elementos member of each rendered
        /// page, page by page and in element order. Other control kinds are dropped by OfType, so
        /// callers can test exact membership with Contains or compare positions with IndexOf.
        /// </summary>
        static List<string> Textos(SectionReport pReporte) =>
            pReporte.Document.Pages.SelectMany(p => Campo<IEnumerable<GrapeCity.ActiveReports.SectionReportModel.ARControl>>(p, "Elementos"))
                    .OfType<GrapeCity.ActiveReports.SectionReportModel.ControlDeTexto>().Select(t => t.Text).ToList();

        /// <summary>
        /// pSet holds an extra column list and its SQL value list separated by one '|'. For example
        /// "estado|2" yields (tarea_id, sucursal, estado) VALUES (1, '01', 2). The values are
        /// spliced in as raw SQL, and a string without '|' throws on index 1. The new row id is
        /// returned.
        /// </summary>
        static int NuevaTarea(string pSet) => Convert.ToInt32(Escalar(
            "INSERT INTO administracion_ruteros.tareas_rutero (tarea_id, sucursal, " + pSet.Split('|')[0] + ") VALUES (1, '01', " + pSet.Split('|')[1] + ") RETURNING id"));

        [Fact]
        public void MapaT_CorreEnUnaPaginaConTituloYFoto_ElVisorLaMuestra()
        {
            // The picture is written to a fixed temp file that each run overwrites, and a solid
            // red bitmap keeps the sampled pixel below unambiguous.
            string Ruta = Path.Combine(Path.GetTempPath(), "mapa_prueba.png");
            using (Bitmap b = new Bitmap(40, 30)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(Ruta); }
            rptMapaT rpt = new rptMapaT(Conexion, Ruta);
            frmReporteCarnet frm = new frmReporteCarnet(rpt);
            frm.Show();
            // The map report must fit on exactly one page and include its title text.
            Assert.Single(rpt.Document.Pages);
            Assert.Contains("GALNELIN", Textos(rpt));
            // The viewer holds one PictureBox per rendered page inside its private paginas panel,
            // and Single fails if more than one was created.
            PictureBox Hoja = (PictureBox)Campo<Panel>(frm.viewer1, "paginas").Controls.Cast<Control>().Single();
            // Sampled 384 pixels across: 384 pixels down must be the red photo and 672 pixels down
            // must be white page, so the photo fills its area and stops above that point.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Hoja.Image).GetPixel(4 * 96, 4 * 96).ToArgb());
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)Hoja.Image).GetPixel(4 * 96, 7 * 96).ToArgb());
            frm.Close();
        }

        [Fact]
        public void Requisicion_SeAbreEnElVisorConSusLineas()
        {
            var rpt = new Galnelin.Reportes.rptRequisicion(Conexion, "01", 501);
            // The printer name is taken from the application setting laser_printer1 and assigned
            // before the viewer shows the document.
            rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"];
            frmReporteCarnet frm = new frmReporteCarnet(rpt);
            frm.Show();
            List<string> t = Textos(rpt);
            // Each expected string must equal one whole text element, including the quantities
            // formatted with two decimals.
            foreach (string s in new[] { "REQUISICIÓN", "501", "01", "Bodega Central", "P-100", "Papel bond carta", "10.00", "Tóner negro", "2.00" })
                Assert.Contains(s, t);
            Assert.Single(Campo<Panel>(frm.viewer1, "paginas").Controls.Cast<Control>());
            frm.Close();
        }

        [Fact]
        public void Factura_TicketConLineasTotalYOriginal()
        {
            var rpt = new Galnelin.CuentasxCobrar.Reporte.rptFacturacionDinamico3plg2("01", Conexion, "F-0001", Galnelin.Core.Utilidades.Caja.Original_Copia_Documento_Caja.Original);
            // Run renders the pages without a viewer, which Textos needs because it reads
            // Document.Pages.
            rpt.Run();
            List<string> t = Textos(rpt);
            // The last value is the total, the sum of the two line amounts: 300.00 + 102.50 =
            // 402.50.
            foreach (string s in new[] { "ORIGINAL", "F-0001", "Ferretería El Clavo", "Martillo", "300.00", "Clavos 2\"", "102.50", "402.50" })
                Assert.Contains(s, t);
            // Detail lines must come before the total label in the rendered sequence.
            Assert.True(t.IndexOf("Martillo") < t.IndexOf("TOTAL:"));
        }

        [Fact]
        public void ReporteTareas_MuestraLasTareasDelDiaPorRutero()
        {
            // A fresh template gives the task a unique description to find in the grid.
            int Plantilla = Convert.ToInt32(Escalar("INSERT INTO administracion_ruteros.tareas (descripcion) VALUES ('Tarea del reporte') RETURNING tarea_id"));
            // Adds a task for the rutero with employee code 2002: estado 2, checked out an hour
            // ago and checked in now. NuevaTarea always writes tarea_id 1, so the next statement
            // points the row at the new template.
            int id = NuevaTarea("rutero_id, estado, hora_check_out, hora_check_in|(SELECT rutero_id FROM administracion_ruteros.ruteros WHERE codigoempleado = '2002'), 2, now() - interval '1 hour', now()");
            Escalar("UPDATE administracion_ruteros.tareas_rutero SET tarea_id = :t WHERE id = :id", ("t", Plantilla), ("id", id));
            Frm_Reporte_Tareas frm = new Frm_Reporte_Tareas(Conexion, "01");
            frm.Show();
            // Single fails unless exactly one grid row carries the template description.
            DataGridViewRow Fila = Campo<DataGridView>(frm, "dgvTareas").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["tarea"].Value.ToString() == "Tarea del reporte");
            Assert.Equal("Luis Fernández", Fila.Cells["rutero"].Value);
            // Estado 2 appears in the grid as Finalizada.
            Assert.Equal("Finalizada", Fila.Cells["estado"].Value);
            // FormattedValue is checked, so a missing check-in time would show up as empty text.
            Assert.NotEqual("", Fila.Cells["hora_check_in"].FormattedValue);
            frm.Close();
        }

        [Fact]
        public void PantallaRutero_MuestraLasTarjetasDelTablero()
        {
            // The rutero screen is opened for today; its board must list two of the seeded ruteros
            // and leave out the third.
            frmPantallaParaRutero frm = new frmPantallaParaRutero(Conexion, Program.Usuario(), "01", DateTime.Today);
            frm.Show();
            var Tablero = Campo<Galnelin.Core.AdministracionRuteros.cBarraRuterosDisponibles>(frm, "cBarraRuterosDisponibles1");
            var Tarjetas = Campo<Infragistics.Win.Misc.UltraTilePanel>(Tablero, "TileRuteros").Tiles.Select(t => (cDatosRapidosRutero)t.Control);
            List<string> Nombres = Tarjetas.Select(c => Campo<Label>(c, "lblRuteroNombre").Text).ToList();
            Assert.Contains("Carlos Mejía", Nombres);
            Assert.Contains("Luis Fernández", Nombres);
            Assert.DoesNotContain("Ana Pérez", Nombres);
            frm.Close();
        }

        [Fact]
        public void MapaRutero_PintaLaUltimaPosicionDeCadaRutero()
        {
            // El último tick de Carlos es el de las 09:00 de db/95 o, desde esa hora, el de db/98 (localtimestamp).
            int Carlos = Convert.ToInt32(Escalar("SELECT rutero_id FROM administracion_ruteros.ruteros WHERE codigoempleado = '2001'"));
            // The column name is filled into this query so that latitude and longitude are read
            // from the same newest tick.
            string Ultimo = "SELECT {0} FROM administracion_ruteros.gps_ticks WHERE rutero_id = :r ORDER BY fecha_hora DESC LIMIT 1";
            double Latitud = Convert.ToDouble(Escalar(string.Format(Ultimo, "latitud"), ("r", Carlos)));
            double Longitud = Convert.ToDouble(Escalar(string.Format(Ultimo, "longitud"), ("r", Carlos)));
            var frm = new Core.Mapas.frmMapaRutero(Conexion, "01");
            frm.Habilitado_Para_PintarPunto = false;
            frm.Show();
            var Mapa = Campo<Core.Mapas.cMapa>(frm, "cMapa1");
            // Each map point is turned into "name latitude longitude" text so it can be matched
            // against values converted the same way.
            List<string> Puntos = Mapa.Puntos.Select(p => p.Nombre + " " + p.Latitud + " " + p.Longitud).ToList();
            // Both sides use the default double-to-string conversion, so the expected text matches
            // whatever precision the stored tick has.
            Assert.Contains("Carlos Mejía " + Latitud + " " + Longitud, Puntos);
            Assert.Contains("Luis Fernández 15.495 -88.033", Puntos);
            Assert.DoesNotContain(Puntos, p => p.StartsWith("Ana Pérez"));
            frm.Close();
        }

        [Fact]
        public void MapaRutero_MisionDelRuteroConSusTicks()
        {
            int Rutero = Convert.ToInt32(Escalar("SELECT rutero_id FROM administracion_ruteros.ruteros WHERE codigoempleado = '2001'"));
            var frm = new Core.Mapas.frmMapaRutero(Conexion, "01");
            // Loading a mission replaces the map points with the ticks of that rutero, each named
            // by its time in hh:mm AM/PM form.
            frm.CargarMisionRutero(Rutero);
            var Mapa = Campo<Core.Mapas.cMapa>(frm, "cMapa1");
            List<string> Ticks = Mapa.Puntos.Select(p => p.Nombre + " " + p.Latitud).ToList();
            Assert.Contains("08:00 AM 15.504", Ticks);
            Assert.Contains("09:00 AM 15.512", Ticks);
            // 15.495 is the last position of the other rutero checked in the previous test, so no
            // point of another rutero may remain on the map.
            Assert.DoesNotContain(Mapa.Puntos, p => p.Latitud == 15.495);
            Assert.Equal("Misión de hoy: Carlos Mejía", Campo<Label>(frm, "lblTitulo").Text);
        }

        [Fact]
        public void DetectarCoordenadas_MuestraElTaller()
        {
            var frm = new frmDetectarCoordenadasEnMapaTaller("Taller Norte", 15.5, -88.02, Conexion, "01");
            frm.Show();
            // The label shows the name, then latitude and longitude with six decimals, separated
            // by runs of four spaces.
            Assert.Equal("Taller Norte    Latitud: 15.500000    Longitud: -88.020000", Campo<Label>(frm, "lblTaller").Text);
            frm.Close();
        }
    }
}
