/*
 * Defines the typed DataSet for the V2 task grid. Unlike dsRuteros, the table is its own subclass
 * of TablaTipada, so its constructor can adjust a column after the base constructor has built the
 * columns from the spec. Row properties read through Leer. The ones with setters (selection,
 * priority, conforme, inconforme and the image columns) also write through Poner.
 */
using System;
using System.Data;
using System.Drawing;

namespace Administracion_de_Ruteros.V2.DataSets
{
    /// <summary>
    /// DataSet tipado de la grilla de tareas V2 (ctlDetalleTareasRuteros): dtDetalleTareas se llena con
    /// ft_view_detalle_tareas_rutero_vnew; las columnas de imagen, es_seleccionado y prioridad_tarea son locales.
    /// Las demás columnas que devuelva la función las agrega el Fill.
    /// </summary>
    public partial class dsTareasRuteroV2 : DataSet
    {
        public dtDetalleTareasDataTable dtDetalleTareas { get; private set; }

        public dsTareasRuteroV2()
        {
            DataSetName = "dsTareasRuteroV2";
            // The table is created once here and exposed through the property; it is the only
            // table in this set.
            Tables.Add(dtDetalleTareas = new dtDetalleTareasDataTable());
        }

        /// <summary>
        /// Subclassing lets the constructor body run after the base constructor has created the
        /// columns, which the DefaultValue assignment below depends on.
        /// </summary>
        public class dtDetalleTareasDataTable : TablaTipada<dtDetalleTareasRow>
        {
            /// <summary>
            /// The spec joins three string literals, and each piece ends with a space so that the
            /// last name of one piece stays apart from the first name of the next, as in "num_req:i
            /// " + "clasificacion_opb:i".
            /// </summary>
            public dtDetalleTareasDataTable()
                : base("dtDetalleTareas",
                       "id_detalle_tarea:i es_seleccionado:b prioridad_tarea:s tarea_completada:b rutero_id:i nombre_rutero:s num_req:i " +
                       "clasificacion_opb:i finalizada_a_tiempo:b tiempo_vencido_salida:b inicio_tarea:s conforme:b inconforme:b " +
                       "nombre_cliente:s telefono_contacto:s direccion_entrega:s descripcion_cola:s hora_orden:d hora_salida:d " +
                       "hora_tarea_completada:d comentarios:s order_field:m es_leido:b iconEstrella:o img_hora_orden:o " +
                       "img_hora_salida:o img_hora_tarea_completada:o img_conforme:o img_inconfome:o img_req:o",
                       b => new dtDetalleTareasRow(b))
            {
                // With DefaultValue set to false, a row added without a value for es_seleccionado
                // holds false instead of DBNull. The name must match the spec exactly: if the
                // column is missing, the Columns indexer returns null and this line throws a
                // NullReferenceException.
                Columns["es_seleccionado"].DefaultValue = false;
            }
        }

        public class dtDetalleTareasRow : FilaTipada
        {
            internal dtDetalleTareasRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            public int id_detalle_tarea { get { return Leer<int>("id_detalle_tarea"); } }
            /// <summary>
            /// This is a writable column: the setter stores through Poner, the write counterpart of
            /// Leer, under the same literal name.
            /// </summary>
            public bool es_seleccionado { get { return Leer<bool>("es_seleccionado"); } set { Poner("es_seleccionado", value); } }
            public string prioridad_tarea { get { return Leer<string>("prioridad_tarea"); } set { Poner("prioridad_tarea", value); } }
            public bool tarea_completada { get { return Leer<bool>("tarea_completada"); } }
            public int rutero_id { get { return Leer<int>("rutero_id"); } }
            public string nombre_rutero { get { return Leer<string>("nombre_rutero"); } }
            public int num_req { get { return Leer<int>("num_req"); } }
            public int clasificacion_opb { get { return Leer<int>("clasificacion_opb"); } }
            public bool finalizada_a_tiempo { get { return Leer<bool>("finalizada_a_tiempo"); } }
            public bool tiempo_vencido_salida { get { return Leer<bool>("tiempo_vencido_salida"); } }
            public string inicio_tarea { get { return Leer<string>("inicio_tarea"); } }
            /// <summary>
            /// conforme and inconforme have setters, even though the class summary lists only the
            /// image, selection and priority columns as local.
            /// </summary>
            public bool conforme { get { return Leer<bool>("conforme"); } set { Poner("conforme", value); } }
            public bool inconforme { get { return Leer<bool>("inconforme"); } set { Poner("inconforme", value); } }
            public string nombre_cliente { get { return Leer<string>("nombre_cliente"); } }
            public string telefono_contacto { get { return Leer<string>("telefono_contacto"); } }
            public string direccion_entrega { get { return Leer<string>("direccion_entrega"); } }
            public string descripcion_cola { get { return Leer<string>("descripcion_cola"); } }
            /// <summary>
            /// The three DateTime properties read the columns declared with the d letter in the
            /// spec: hora_orden, hora_salida and hora_tarea_completada.
            /// </summary>
            public DateTime hora_orden { get { return Leer<DateTime>("hora_orden"); } }
            public DateTime hora_salida { get { return Leer<DateTime>("hora_salida"); } }
            public DateTime hora_tarea_completada { get { return Leer<DateTime>("hora_tarea_completada"); } }
            public string comentarios { get { return Leer<string>("comentarios"); } }
            /// <summary>
            /// The Image properties read the columns declared with the o letter, and each has a
            /// setter so an image can be assigned row by row.
            /// </summary>
            public Image iconEstrella { get { return Leer<Image>("iconEstrella"); } set { Poner("iconEstrella", value); } }
            public Image img_hora_orden { get { return Leer<Image>("img_hora_orden"); } set { Poner("img_hora_orden", value); } }
            public Image img_hora_salida { get { return Leer<Image>("img_hora_salida"); } set { Poner("img_hora_salida", value); } }
            public Image img_hora_tarea_completada { get { return Leer<Image>("img_hora_tarea_completada"); } set { Poner("img_hora_tarea_completada", value); } }
            public Image img_conforme { get { return Leer<Image>("img_conforme"); } set { Poner("img_conforme", value); } }
            /// <summary>
            /// img_inconfome uses the same spelling in the spec and in both of its literals here,
            /// so all of them must change together.
            /// </summary>
            public Image img_inconfome { get { return Leer<Image>("img_inconfome"); } set { Poner("img_inconfome", value); } }
            public Image img_req { get { return Leer<Image>("img_req"); } set { Poner("img_req", value); } }
        }
    }
}
