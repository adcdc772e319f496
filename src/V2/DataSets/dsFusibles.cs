/*
 * Builds one DataSet holding three tables whose columns come from TablaTipada's "nombre:tipo"
 * strings. Only dtTareasRealizadas gets a row class of its own, through the factory passed to its
 * table, while the other two tables use plain DataRow.
 */
using System;
using System.Data;

namespace Administracion_de_Ruteros.V2.DataSets
{
    /// <summary>
    /// DataSet tipado de las listas emergentes de V2 (Popus): ruteros sin regresar, tareas realizadas y
    /// entregas con tiempo vencido.
    /// </summary>
    public partial class dsFusibles : DataSet
    {
        public TablaTipada<DataRow> dtRuteroSinRegresar { get; private set; }
        public TablaTipada<dtTareasRealizadasRow> dtTareasRealizadas { get; private set; }
        public TablaTipada<DataRow> dtTiempoVencidoEntregaCliente { get; private set; }

        public dsFusibles()
        {
            DataSetName = "dsFusibles";
            // With a null factory, NewRowFromBuilder falls back to the base implementation, so
            // rows here are plain DataRow.
            Tables.Add(dtRuteroSinRegresar = new TablaTipada<DataRow>("dtRuteroSinRegresar", "nombre:s telefono:s hora_salida:d tiempo:s", null));
            // The lambda makes every new row a dtTareasRealizadasRow, matching GetRowType, so
            // enumerating the table casts cleanly.
            Tables.Add(dtTareasRealizadas = new TablaTipada<dtTareasRealizadasRow>("dtTareasRealizadas",
                "nombre_rutero:s nombre_cliente:s hora_salida:d hora_tarea_completa:d tiempo_transcurrido:s tarea:s telefono:s id_tarea:i marcado:b",
                b => new dtTareasRealizadasRow(b)));
            Tables.Add(dtTiempoVencidoEntregaCliente = new TablaTipada<DataRow>("dtTiempoVencidoEntregaCliente",
                "nombre_rutero:s tarea_descripcion:s direccion_entrega:s nombre_contacto:s nombre_cliente:s tiempo:s descripcion:s", null));
        }

        public class dtTareasRealizadasRow : FilaTipada
        {
            internal dtTareasRealizadasRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            /// <summary>
            /// id_tarea is declared "i", so Leer&lt;int&gt; unboxes an int; a DBNull value throws
            /// StrongTypingException instead of returning 0.
            /// </summary>
            public int id_tarea { get { return Leer<int>("id_tarea"); } }
        }
    }
}
