/*
 * Reads one branch through planilla.ft_recupera_sucursal and copies its number and name into this
 * object's properties.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Una sucursal de la empresa, leída de planilla.sucursales por su número.
    /// </summary>
    public class Sucursal
    {
        PgSqlConnection psConnection;

        public string NumSucursal { get; set; }
        public string Nombre { get; set; }

        public Sucursal(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string pNumSucursal)
        {
            PgSqlCommand cmdRecupera = new PgSqlCommand("select * from planilla.ft_recupera_sucursal (:p_num_sucursal);", psConnection);
            cmdRecupera.Parameters.Add("p_num_sucursal", PgSqlType.VarChar).Value = pNumSucursal;
            PgSqlDataReader dr = cmdRecupera.ExecuteReader();
            // Only the first row is read, by column positions 0 and 1; when there is no row, the
            // properties keep their previous values and the method returns false.
            bool estado = dr.Read();
            if (estado)
            {
                NumSucursal = dr.GetString(0);
                Nombre = dr.GetString(1);
            }
            dr.Close();
            return estado;
        }
    }
}
