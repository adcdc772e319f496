/*
 * Declares the module's DataSet with plain DataRow rows. The constructor creates seven tables
 * through Agregar, each from a column spec, and exposes each one through a property. Four of the
 * tables share the ColumnasCola spec, so they have identical columns but remain separate DataTable
 * instances. Rows are read by column name, since Tabla gives no typed accessors.
 */
using System.Data;

namespace Administracion_de_Ruteros
{
    /// <summary>
    /// DataSet tipado del módulo: las tablas que llenan las funciones de administracion_ruteros y que
    /// los grids enlazan por DataMember.
    /// </summary>
    public partial class dsAdministracionRuteros : DataSet
    {
        // Columnas de las colas de tareas, en el orden de las bandas de los grids.
        const string ColumnasCola = "tarea_id:i descripcion:s estado:s asignado:s tipo_cola:i tarea_completada:b id:i rutero_id:i " +
                                    "asignado_por:s estado_int:i fecha_entrega_solicitada:d clasificacion_estrellas_id:i clasificacion:s " +
                                    "fecha_inicio_tarea:d reasignar:s tiempo_de_vida_s:s info_adicional:s fecha_posteo:d hora_check_out:d " +
                                    "hora_check_in:d eliminar:s interval_check:s tiempo_de_vida:t interval_check_s:s";

        public Tabla tareas { get; private set; }
        public Tabla ruteros { get; private set; }
        public Tabla tareas_pendientes { get; private set; }
        public Tabla administrador_tareas { get; private set; }
        public Tabla cola_call_center { get; private set; }
        public Tabla cola_requisiciones { get; private set; }
        public Tabla cola_ruta_fisica { get; private set; }

        public dsAdministracionRuteros()
        {
            // The order of the Agregar calls below is the order in which the tables appear in
            // Tables.
            DataSetName          = "dsAdministracionRuteros";
            tareas               = Agregar("tareas", "tarea_id:i descripcion:s habilitada:b tipo_cola:i");
            ruteros              = Agregar("ruteros", "rutero_id:i nombre:s sucursal:s fecha_posteo:d activo:b telefono:s codigoempleado:s");
            // tareas_pendientes and the three cola_ tables further down each get a new Tabla built
            // from the same ColumnasCola string, so editing that constant changes the columns of
            // all four.
            tareas_pendientes    = Agregar("tareas_pendientes", ColumnasCola);
            administrador_tareas = Agregar("administrador_tareas",
                                           "tarea_id:i orden:i descripcion:s boton_subir:s boton_bajar:s boton_eliminar:s boton_finalizada:s " +
                                           "boton_pendiente:s tarea_completada:b id:i rutero_id:i estado:i info_adicional:s tipo_cola:i " +
                                           "asignado_por:s estado_int:i clasificacion_estrellas_id:i clasificacion:s tiempo_de_vida:t " +
                                           "fecha_posteo:d hora_check_out:d hora_check_in:d interval_check:s tiempo_de_vida_s:s aprobado_set:b " +
                                           "reasignar_rutero:s tarea_asignada_en_mision:b hora_entrega_solicitada:d nombre_asigna_tarea:s");
            cola_call_center     = Agregar("cola_call_center", ColumnasCola);
            cola_requisiciones   = Agregar("cola_requisiciones", ColumnasCola);
            cola_ruta_fisica     = Agregar("cola_ruta_fisica", ColumnasCola);
        }

        /// <summary>
        /// Agregar builds the table and adds it to Tables before returning it, so each property
        /// assignment in the constructor also registers its table. Tables.Add throws
        /// DuplicateNameException if a table name is used twice.
        /// </summary>
        Tabla Agregar(string pNombre, string pColumnas)
        {
            Tabla t = new Tabla(pNombre, pColumnas);
            Tables.Add(t);
            return t;
        }

        /// <summary>
        /// Tabla passes null as the row factory, whereas the V2 tables pass a lambda, and fixes
        /// that argument so every table here is built the same way.
        /// </summary>
        public class Tabla : V2.DataSets.TablaTipada<DataRow>
        {
            public Tabla(string pNombre, string pColumnas) : base(pNombre, pColumnas, null) { }
        }
    }
}
