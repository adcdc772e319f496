/*
 * Tests the task-template and rutero maintenance form through its two grids, checking each visible
 * change against the database with Escalar. The constructor opens and shows a fresh form for every
 * test, and Dispose closes and disposes it. Tests that insert a row first close that form and open
 * their own instance afterwards, so the new row exists before the grid loads. Agregar selects a
 * tab, clicks the add button and answers each dialog through Responder. Grid edits are checked
 * straight after the cell value changes, with no save button involved.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Xunit;
using static Administracion_de_Ruteros.Tests.Ayudantes;

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>Mantenimiento de Tareas y Ruteros, abierto como lo abre Program.</summary>
    public class MantenimientoTests : IDisposable
    {
        /// <summary>
        /// The form every test starts with; some tests close it and work on their own instance
        /// instead.
        /// </summary>
        readonly frmMantenimientoTareas_y_Rutero frm;

        public MantenimientoTests()
        {
            frm = new frmMantenimientoTareas_y_Rutero(Conexion, Program.Sucursal, Program.Usuario());
            frm.Show();
            // Lets queued window messages from Show run before a test reads the grids.
            Application.DoEvents();
        }

        /// <summary>
        /// Closing and then disposing also holds when a test has already closed frm itself.
        /// </summary>
        public void Dispose() { frm.Close(); frm.Dispose(); }

        /// <summary>
        /// Find with true searches nested containers such as tab pages; [0] throws if no control
        /// has that name.
        /// </summary>
        DataGridView Grid(string pNombre) { return (DataGridView)frm.Controls.Find(pNombre, true)[0]; }

        DataGridViewRow Fila(DataGridView pGrid, string pColumna, string pValor)
        {
            // Single throws on zero or several matches, so test data needs unique values in the
            // column; Convert.ToString lets an int id such as 42 match "42".
            return pGrid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[pColumna].Value) == pValor);
        }

        /// <summary>
        /// pTab picks the tab before the click, since tests pass 0 to add a template and 1 to add a
        /// rutero; the returned list holds the captured message texts in order.
        /// </summary>
        System.Collections.Generic.List<string> Agregar(int pTab, params Action<Form>[] pRespuestas)
        {
            Campo<TabControl>(frm, "tabControl1").SelectedIndex = pTab;
            return Responder(() => ((Button)frm.Controls.Find("cmdAgregar", true)[0]).PerformClick(), pRespuestas);
        }

        [Fact]
        public void ListaLasPlantillasConSuTipoDeCola()
        {
            DataGridView Tareas = Grid("grTareas");
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from administracion_ruteros.tareas")), Tareas.Rows.Count);
            DataGridViewCell Tipo = Fila(Tareas, "descripcion", "Depósito bancario").Cells["tipo_cola"];
            Assert.Equal("Normal", Tipo.FormattedValue);
            Assert.False(Tareas.Columns["tarea_id"].Visible);
        }

        [Fact]
        public void EditarUnaPlantillaLaGuarda()
        {
            // The template is inserted through the database function before the second form loads,
            // so its row is in the grid.
            int Id = Convert.ToInt32(Escalar("select administracion_ruteros.ft_inserta_nueva_tarea_rutero('Plantilla a editar', 1)"));
            frm.Close();
            using (var f = new frmMantenimientoTareas_y_Rutero(Conexion, Program.Sucursal, Program.Usuario()))
            {
                f.Show();
                DataGridView Tareas = (DataGridView)f.Controls.Find("grTareas", true)[0];
                DataGridViewRow Fila = this.Fila(Tareas, "tarea_id", Id.ToString());
                Fila.Cells["descripcion"].Value = "Plantilla editada";
                Fila.Cells["habilitada"].Value = false;

                // El tipo se elige por su nombre en el combo, como lo hace el usuario.
                Tareas.CurrentCell = Fila.Cells["tipo_cola"];
                // BeginEdit(true) creates the combo editing control the next lines drive.
                Tareas.BeginEdit(true);
                ComboBox Combo = (ComboBox)Tareas.EditingControl;
                Combo.SelectedIndex = Combo.FindStringExact("Requisiciones");
                // Marking the cell dirty commits the combo choice, so EndEdit writes it back;
                // "Requisiciones" is expected to be stored as tipo_cola 3.
                Tareas.NotifyCurrentCellDirty(true);
                Tareas.EndEdit();

                // initcap turns the boolean text "false" into "False" to match the expected
                // string.
                Assert.Equal("Plantilla editada|False|3", Escalar(
                    "select descripcion || '|' || initcap(habilitada::text) || '|' || tipo_cola from administracion_ruteros.tareas where tarea_id = :id", ("id", Id)));
            }
        }

        [Fact]
        public void AgregarUnaPlantillaLaInsertaYLaMuestra()
        {
            // Combo index 1 is expected to store tipo_cola 2 and show as "Call Center";
            // Mensajes[1] is the second captured text, the confirmation after Aceptar.
            var Mensajes = Agregar(0, Llenar(("txtDescripcion", "Cobro a domicilio"), ("cbxTipoTarea", 1)), Aceptar);

            Assert.Equal("Información: ¡Tarea agregada con exito!", Mensajes[1]);

            Assert.Equal(2, Convert.ToInt32(Escalar("select tipo_cola from administracion_ruteros.tareas where descripcion = 'Cobro a domicilio'")));
            Assert.Equal("Call Center", Fila(Grid("grTareas"), "descripcion", "Cobro a domicilio").Cells["tipo_cola"].FormattedValue);
        }

        [Fact]
        public void ListaSoloLosRuterosDeLaSucursal()
        {
            DataGridView Ruteros = Grid("grRuteros");
            // Only branch '01' rows are counted, the branch the test expects the form to filter
            // on.
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from administracion_ruteros.ruteros where sucursal = '01'")), Ruteros.Rows.Count);
            Assert.DoesNotContain(Ruteros.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["nombre"].Value == "Ana Pérez");
        }

        [Fact]
        public void EditarUnRuteroLoGuardaSoloConNombreSucursalYCodigo()
        {
            int Id = Convert.ToInt32(Escalar("select administracion_ruteros.ft_inserta_nuevo_rutero('Pedro Díaz', '01', '9999-0100', '2100')"));
            frm.Close();
            using (var f = new frmMantenimientoTareas_y_Rutero(Conexion, Program.Sucursal, Program.Usuario()))
            {
                f.Show();
                DataGridViewRow Fila = this.Fila((DataGridView)f.Controls.Find("grRuteros", true)[0], "rutero_id", Id.ToString());
                Fila.Cells["telefono"].Value = "8888-0100";
                Fila.Cells["activo"].Value = false;
                string Sql = "select telefono || '|' || activo::text || '|' || codigoempleado from administracion_ruteros.ruteros where rutero_id = :id";
                // activo::text gives lowercase "false", unlike the initcap in the template test.
                Assert.Equal("8888-0100|false|2100", Escalar(Sql, ("id", Id)));

                // Sin código de empleado la fila ya no se guarda.
                Fila.Cells["codigoempleado"].Value = DBNull.Value;
                Fila.Cells["telefono"].Value = "7777-0100";
                // The telefono change after the code was cleared must leave the stored values as
                // they were.
                Assert.Equal("8888-0100|false|2100", Escalar(Sql, ("id", Id)));
            }
        }

        [Fact]
        public void UnCodigoVaciadoEnElGridNoSeGuarda()
        {
            int Id = Convert.ToInt32(Escalar("select administracion_ruteros.ft_inserta_nuevo_rutero('Luis Vega', '01', '9999-0300', '2300')"));
            frm.Close();
            using (var f = new frmMantenimientoTareas_y_Rutero(Conexion, Program.Sucursal, Program.Usuario()))
            {
                f.Show();
                // Tab 1 is selected so grRuteros is on the shown page before editing starts.
                Campo<TabControl>(f, "tabControl1").SelectedIndex = 1;
                DataGridView Ruteros = (DataGridView)f.Controls.Find("grRuteros", true)[0];
                Ruteros.CurrentCell = Fila(Ruteros, "rutero_id", Id.ToString()).Cells["codigoempleado"];
                Ruteros.BeginEdit(true);
                Ruteros.EditingControl.Text = "";
                Ruteros.EndEdit();
                // The emptied code text must leave 2300 in the database.
                Assert.Equal("2300", Escalar("select codigoempleado from administracion_ruteros.ruteros where rutero_id = :id", ("id", Id)));
            }
        }

        [Fact]
        public void AgregarUnRuteroLoInsertaYLoMuestra()
        {
            var Mensajes = Agregar(1, Llenar(("txtNombre", "Rosa Gómez"), ("txtTelefono", "9999-0200"), ("txtCodigoEmpleado", "2200")), Aceptar);

            Assert.Equal("Información: ¡Transacción exitosa!", Mensajes[1]);

            // The user never types a branch, yet the row is expected to be stored with sucursal
            // '01'.
            Assert.Equal("01|9999-0200|2200", Escalar("select sucursal || '|' || telefono || '|' || codigoempleado from administracion_ruteros.ruteros where nombre = 'Rosa Gómez'"));
            Assert.Contains(Grid("grRuteros").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["nombre"].Value == "Rosa Gómez");
        }
    }
}
