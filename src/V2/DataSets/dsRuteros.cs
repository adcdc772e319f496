/*
 * Builds the typed DataSet behind the V2 rutero tiles. The constructor creates its single table
 * from a column spec and a row factory. Each dtRuterosRow property then reads its column through
 * Leer, with a type that matches the letter after the column name in the spec (rutero_id:i is read
 * as int, disponible:b as bool). The rows expose getters only.
 */
using System;
using System.Data;

namespace Administracion_de_Ruteros.V2.DataSets
{
    /// <summary>
    /// DataSet tipado de los mosaicos de ruteros del tablero V2: dtRuteros se llena con
    /// ft_carga_detalle_rutero_v4, una fila por rutero de la sucursal.
    /// </summary>
    public partial class dsRuteros : DataSet
    {
        public TablaTipada<dtRuterosRow> dtRuteros { get; private set; }

        public dsRuteros()
        {
            DataSetName = "dsRuteros";
            // The spec is a space-separated list of name:letter pairs. The lambda wraps the
            // DataRowBuilder in a dtRuterosRow through that type's only constructor, which is
            // internal.
            Tables.Add(dtRuteros = new TablaTipada<dtRuterosRow>("dtRuteros",
                "rutero_id:i nombre:s telefono:s disponible:b gps:s vino_trabajar:b esta_en_ruta:b progreso_entrega:s tareas_pre_asignadas:i",
                b => new dtRuterosRow(b)));
        }

        public class dtRuterosRow : FilaTipada
        {
            internal dtRuterosRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            /// <summary>
            /// Each getter names its column as a literal, so renaming a column in the spec also
            /// means changing the literal here.
            /// </summary>
            public int rutero_id { get { return Leer<int>("rutero_id"); } }
            public string nombre { get { return Leer<string>("nombre"); } }
            public string telefono { get { return Leer<string>("telefono"); } }
            public bool disponible { get { return Leer<bool>("disponible"); } }
            public string gps { get { return Leer<string>("gps"); } }
            public bool vino_trabajar { get { return Leer<bool>("vino_trabajar"); } }
            public bool esta_en_ruta { get { return Leer<bool>("esta_en_ruta"); } }
            public string progreso_entrega { get { return Leer<string>("progreso_entrega"); } }
            public int tareas_pre_asignadas { get { return Leer<int>("tareas_pre_asignadas"); } }
        }
    }
}
