using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace Administracion_de_Ruteros.Tests
{
    /// <summary>
    /// Lo que las pruebas comparten: la conexión como la abre Program, los campos privados de los
    /// formularios y la respuesta a los diálogos modales que abre una acción.
    /// </summary>
    static class Ayudantes
    {
        static PgSqlConnection conexion;

        public static PgSqlConnection Conexion
        {
            get { return conexion ?? (conexion = Program.Conectar()); }
        }

        /// <summary>Corre pSql con los valores como parámetros: ("id", 5) es el :id del texto.</summary>
        public static object Escalar(string pSql, params (string Nombre, object Valor)[] pValores)
        {
            PgSqlCommand Comando = new PgSqlCommand(pSql, Conexion);
            foreach (var v in pValores)
                Comando.Parameters.Add(v.Nombre, v.Valor is int ? PgSqlType.Int : v.Valor is long ? PgSqlType.BigInt
                    : v.Valor is bool ? PgSqlType.Boolean : v.Valor is DateTime ? PgSqlType.TimeStamp : PgSqlType.VarChar).Value = v.Valor;
            return Comando.ExecuteScalar();
        }

        /// <summary>Una tarea de la sucursal (pruebas de V2): cola, rutero (null sin asignar), finalizada y columnas extra "col = valor".</summary>
        public static int Tarea(string pSucursal, int pCola, int? pRutero = null, bool pCompletada = false, string pExtra = "")
        {
            int id = Convert.ToInt32(Escalar(@"INSERT INTO administracion_ruteros.tareas_rutero (tarea_id, tipo_cola, sucursal, rutero_id,
                tarea_completada, nombre_cliente, direccion, telefono_contacto) VALUES (1, :cola, :s, :r, :c, :cliente, :direccion, :telefono) RETURNING id",
                ("cola", pCola), ("s", pSucursal), ("r", pRutero), ("c", pCompletada),
                ("cliente", "Cliente " + pSucursal), ("direccion", "Dirección " + pSucursal), ("telefono", "2222-" + pSucursal)));
            if (pExtra != "") Escalar($"UPDATE administracion_ruteros.tareas_rutero SET {pExtra} WHERE id = :id", ("id", id));
            return id;
        }

        public static T Campo<T>(object pObjeto, string pNombre)
        {
            return (T)pObjeto.GetType().GetField(pNombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                             .GetValue(pObjeto);
        }

        public static object Llamar(object pObjeto, string pMetodo, params object[] pArgs)
        {
            return pObjeto.GetType().GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                          .Invoke(pObjeto, pArgs);
        }

        /// <summary>Un clic del ratón en el centro de la celda, por los mensajes de ventana del grid; corre lo que deja en cola.</summary>
        public static void Clic(DataGridView pGrid, string pColumna, int pFila)
        {
            System.Drawing.Rectangle c = pGrid.GetCellDisplayRectangle(pGrid.Columns[pColumna].Index, pFila, false);
            IntPtr Punto = (IntPtr)((c.Y + c.Height / 2) << 16 | (c.X + c.Width / 2));
            foreach (int m in new[] { 0x201, 0x202 }) Llamar(pGrid, "WndProc", Message.Create(pGrid.Handle, m, (IntPtr)(m == 0x201 ? 1 : 0), Punto));
            Application.DoEvents();
        }

        /// <summary>
        /// Corre pAccion y contesta, en orden, cada diálogo modal que se abra mientras tanto; uno sin
        /// respuesta se cierra. Devuelve el título y el mensaje de cada diálogo.
        /// </summary>
        public static List<string> Responder(Action pAccion, params Action<Form>[] pRespuestas)
        {
            List<Form> Vistos = new List<Form>();
            List<string> Textos = new List<string>();
            Queue<Action<Form>> Cola = new Queue<Action<Form>>(pRespuestas);
            Timer Reloj = new Timer { Interval = 50 };
            Reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || Vistos.Contains(f) || !f.Visible) continue;
                    Vistos.Add(f);
                    Control Mensaje = f.Controls.Find("lblMensaje", true).FirstOrDefault();
                    Textos.Add(f.Text + (Mensaje != null ? ": " + Mensaje.Text : ""));
                    if (Cola.Count > 0) Cola.Dequeue()(f); else f.Close();
                }
            };
            Reloj.Start();
            try { pAccion(); }
            finally { Reloj.Stop(); Reloj.Dispose(); }
            return Textos;
        }

        public static readonly Action<Form> Aceptar = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Si      = f => f.DialogResult = DialogResult.Yes;

        /// <summary>Llena los controles nombrados del diálogo y lo acepta.</summary>
        public static Action<Form> Llenar(params (string Control, object Valor)[] pValores)
        {
            return f =>
            {
                foreach (var v in pValores)
                {
                    Control c = f.Controls.Find(v.Control, true)[0];
                    if (c is ComboBox cb) cb.SelectedIndex = (int)v.Valor; else c.Text = (string)v.Valor;
                }
                f.DialogResult = DialogResult.OK;
            };
        }
    }
}
