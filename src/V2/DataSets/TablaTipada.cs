using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Administracion_de_Ruteros.V2.DataSets
{
    /// <summary>
    /// Tabla de los DataSets tipados de V2 y de dsAdministracionRuteros: sus columnas salen de una lista
    /// "nombre:tipo" (i int, b bool, d fecha, t intervalo, m decimal, o imagen u objeto, s texto) y sus filas
    /// son del tipo TFila (las crea pCrear, o DataRow cuando es null).
    /// </summary>
    public class TablaTipada<TFila> : DataTable, IEnumerable<TFila> where TFila : DataRow
    {
        readonly Func<DataRowBuilder, TFila> crear;

        public TablaTipada(string pNombre, string pColumnas, Func<DataRowBuilder, TFila> pCrear) : base(pNombre)
        {
            crear = pCrear;
            foreach (string c in pColumnas.Split(' '))
            {
                string[] p = c.Split(':');
                Columns.Add(p[0], p[1] == "i" ? typeof(int) : p[1] == "b" ? typeof(bool) : p[1] == "d" ? typeof(DateTime)
                                : p[1] == "t" ? typeof(TimeSpan) : p[1] == "m" ? typeof(decimal) : p[1] == "o" ? typeof(object) : typeof(string));
            }
        }

        public int Count { get { return Rows.Count; } }

        protected override Type GetRowType() { return typeof(TFila); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder) { return crear != null ? crear(pBuilder) : base.NewRowFromBuilder(pBuilder); }

        public IEnumerator<TFila> GetEnumerator() { return Rows.Cast<TFila>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Fila tipada: un texto nulo se lee como null; un valor nulo de otro tipo lanza StrongTypingException,
    /// como en los DataSets que genera el diseñador.
    /// </summary>
    public class FilaTipada : DataRow
    {
        public FilaTipada(DataRowBuilder pBuilder) : base(pBuilder) { }

        protected T Leer<T>(string pColumna)
        {
            object v = this[pColumna];
            if (!(v is DBNull)) return (T)v;
            if (default(T) == null) return default(T);
            throw new StrongTypingException("La columna '" + pColumna + "' de la tabla '" + Table.TableName + "' es DBNull.");
        }

        protected void Poner(string pColumna, object pValor) { this[pColumna] = pValor ?? DBNull.Value; }
    }
}
