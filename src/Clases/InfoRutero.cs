/*
 * Loads one courier's record into public properties from
 * administracion_ruteros.ft_carga_datos_rutero_id, using the same positional column order as
 * DatosRutero.RecuperarRegistro. The connection comes from the caller and must already be open.
 */
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Text;

namespace Administracion_de_Ruteros.Clases
{
    public class InfoRutero
    {
        public Int32 ID { get; set; }
        public String Nombre { get; set; }
        public DateTime Fecha { get; set; }
        public Boolean Activo { get; set; }
        public String Telefono { get; set; }
        public String CodigoEmpleado { get; set; }
        public String Sucursal { get; set; }
        public Boolean Recuperado { get; set; }
        /// <summary>
        /// Never opened or closed by this class.
        /// </summary>
        PgSqlConnection psConnection;

        public InfoRutero(PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }
        /// <summary>
        /// Returns true only when a row was read. With no row, the properties and Recuperado keep
        /// their earlier values. An exception sets Recuperado to false and shows an error dialog.
        /// </summary>
        public Boolean RecuperarRegistro(Int32 pRuteroID)
        {
            Boolean b = false;
            PgSqlDataReader PgReader = null;
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_datos_rutero_id (:p_rutero_id);", psConnection);

                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;

                PgReader = psCommand.ExecuteReader();

                if (PgReader.Read())
                {
                    ID = PgReader.GetInt32(0);
                    Nombre = PgReader.GetString(1);
                    Sucursal = PgReader.GetString(2);
                    Fecha = PgReader.GetDateTime(3);
                    Activo = PgReader.GetBoolean(4);
                    Telefono = PgReader.GetString(5);
                    CodigoEmpleado = PgReader.GetString(6);
                    b = true;
                    Recuperado = b;
                }
            }
            catch (Exception ex)
            {
                b = false;
                Recuperado = b;
                CajaDialogo.Error("¡No se pudo recuperar el detalle de Rutero!\nClase: ResumeRutero, Función: RecuperarRegistro", ex);
            }
            finally
            {
                // Closed even after an exception, so the caller's connection is free for its next
                // command.
                PgReader?.Close();
            }
            return b;
        }

    }
}
