using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Utilidades del ERP que usa este módulo.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// La fecha y hora actuales del servidor de base de datos, no las de la estación.
        /// </summary>
        public static DateTime Now(PgSqlConnection pConnection)
        {
            PgSqlCommand pCmd = new PgSqlCommand("select localtimestamp;", pConnection);
            return Convert.ToDateTime(pCmd.ExecuteScalar());
        }
    }
}
