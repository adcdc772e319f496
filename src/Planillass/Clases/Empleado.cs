using System;
using Devart.Data.PostgreSql;

namespace Planillass.Clases
{
    /// <summary>
    /// Un empleado de la planilla, leído por su código.
    /// </summary>
    public class Empleado
    {
        PgSqlConnection psConnection;

        public string Primernombre { get; private set; }
        public string Primerapellido { get; private set; }

        public Empleado(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>
        /// Carga el empleado; devuelve false si el código no existe.
        /// </summary>
        public bool CargarDatosEmpleado(string pCodigoEmpleado)
        {
            PgSqlCommand pComm = new PgSqlCommand("select * from planilla.ft_carga_datos_empleado(:p_codigo_empleado);", psConnection);
            pComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            PgSqlDataReader dr = pComm.ExecuteReader();
            if (!dr.Read()) return false;
            Primernombre = dr.GetString(1);
            Primerapellido = dr.GetString(2);
            return true;
        }
    }
}
