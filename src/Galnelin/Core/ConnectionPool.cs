using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Reparte conexiones del ERP; aquí solo devuelve (cierra) la que se le entrega.
    /// </summary>
    public class ConnectionPool
    {
        public void Close(PgSqlConnection pConnection)
        {
            pConnection.Close();
        }
    }

    /// <summary>
    /// Vendedor del ERP. El diálogo de huella lo declara sin usar ninguno de sus datos.
    /// </summary>
    public class Vendedor
    {
    }
}
