/*
 * Reads one courier's record and per-day status through functions in the administracion_ruteros
 * schema, over a PostgreSQL connection the caller supplies. RecuperarRegistro copies the first
 * result row into the public properties. actividad_gps queries by the ID property, so it only
 * targets the intended courier after a successful load or after ID is set. The other queries take
 * the courier id and a date as arguments and return a single scalar. Each method catches its own
 * exceptions, so callers get false, 0 or null instead of an exception.
 */
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Text;
using static System.Convert;

namespace Administracion_de_Ruteros.Clases
{
    public class DatosRutero
    {
        public Int32 ID { get; set; }
        public String Nombre { get; set; }
        public DateTime Fecha { get; set; }
        public Boolean Activo { get; set; }
        public String Telefono { get; set; }
        public String CodigoEmpleado { get; set; }
        public String Sucursal { get; set; }
        /// <summary>
        /// True after a row was loaded and false after an exception; when the function returns no
        /// row it keeps whatever value it had before.
        /// </summary>
        public Boolean Recuperado { get; set; }
        /// <summary>
        /// Borrowed from the caller: no method here opens or closes it, so it must already be open
        /// before any query runs.
        /// </summary>
        PgSqlConnection psConnection;

        public DatosRutero(PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }
        /// <summary>
        /// Reads columns by position (0 id, 1 name, 2 branch, 3 date, 4 active flag, 5 phone, 6
        /// employee code), so the function's column order must match. Only the first row is used.
        /// Returns false and leaves the properties untouched when there is no row.
        /// </summary>
        public bool RecuperarRegistro(Int32 pRuteroID)
        {
            Boolean b = false;
            PgSqlDataReader psReader = null;
            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_carga_datos_rutero_id (:p_rutero_id);", psConnection);

                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;

                psReader = psCommand.ExecuteReader();

                if (psReader.Read())
                {
                    ID = psReader.GetInt32(0);
                    Nombre = psReader.GetString(1);
                    Sucursal = psReader.GetString(2);
                    Fecha = psReader.GetDateTime(3);
                    Activo = psReader.GetBoolean(4);
                    Telefono = psReader.GetString(5);
                    CodigoEmpleado = psReader.GetString(6);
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
                // Runs after both success and failure, so the shared connection is not left with
                // an open reader.
                psReader?.Close();
            }
            return b;
        }
        /// <summary>
        /// A failed query shows a dialog and returns false, which callers cannot tell apart from
        /// "not available".
        /// </summary>
        public bool IsDisponible(Int32 pRuteroID, DateTime pFecha)
        {
            Boolean b = false;
            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_rutero_esta_disponible (:p_fecha, :p_rutero_id);", psConnection);

                psCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;
                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;

                // A SQL NULL comes back as DBNull, which Convert.ToBoolean rejects with an
                // InvalidCastException, so it also ends in the catch and yields false.
                b = ToBoolean(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                b = false;
                CajaDialogo.Error("¡No se pudo recuperar el estado del rutero! ", ex);
            }
            return b;
        }
        /// <summary>
        /// Uses the ID property rather than a parameter. Any exception returns null and shows no
        /// dialog. This includes a null scalar from an empty result, because ToString is then
        /// called on null. A DBNull result instead becomes an empty string.
        /// </summary>
        public String actividad_gps()
        {
            PgSqlCommand psCommand = new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_consultar_ultimo_tick_gps(:p_rutero);", psConnection);
            try
            {
                psCommand.Parameters.Add("p_rutero", PgSqlType.Int).Value = ID;
                return psCommand.ExecuteScalar().ToString();
            }
            catch (Exception)
            {

                return null;
            }
        }
        /// <summary>
        /// Counts over a one-day window: for a day D, p_fecha is D and p_fecha2 is D plus one day,
        /// with the same time of day. Returns 0 on failure.
        /// </summary>
        public Int32 TotalTareasAsignadasPendientes(DateTime pFecha, Int32 pRuteroID)
        {
            Int32 iValue = 0;
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_devuelve_cantidad_tareas_pendientes_v2(:p_rutero_id, :p_fecha, :p_fecha2);", psConnection);

                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                psCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;
                psCommand.Parameters.Add("p_fecha2", PgSqlType.Date).Value = pFecha.AddDays(1);

                // A null scalar converts to 0. DBNull throws into the catch, which also leaves 0.
                iValue = ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {

                CajaDialogo.Error("¡No se pudo recuperar el numero de tareas pendientes asignadas!", ex);
            }
            return iValue;
        }
        /// <summary>
        /// Same pattern as the pending count, but only one date is passed to the function.
        /// </summary>
        public Int32 TotalTareasAsignadasTerminadas(DateTime pFecha, Int32 pRuteroID)
        {
            Int32 iValue = 0;
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_devuelve_cantidad_tareas_terminadas(:p_rutero_id, :p_fecha);", psConnection);

                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                psCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;

                iValue = ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar el numero de tareas terminadas asignadas!", ex);
            }
            return iValue;
        }
        /// <summary>
        /// Returns false both when the function says no and when the query fails.
        /// </summary>
        public Boolean VinoATrabajar(Int32 pRuteroID, DateTime pFecha)
        {
            Boolean Valor = false;
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_rutero_vino_a_trabajar(:p_rutero_id, :p_fecha);", psConnection);
                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                psCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;

                Valor = ToBoolean(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recupera el valor booleano!", ex);
            }
            return Valor;
        }
        public Boolean EstaEnCheckOut(Int32 pRuteroID, DateTime pFecha)
        {
            Boolean Valor = false;
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_esta_en_check_out(:p_fecha, :p_rutero_id);", psConnection);
                // Parameters bind by name, so the Add order does not need to match the order of
                // :p_fecha and :p_rutero_id in the SQL text.
                psCommand.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = pRuteroID;
                psCommand.Parameters.Add("p_fecha", PgSqlType.Date).Value = pFecha;

                Valor = ToBoolean(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recupera el valor booleano!", ex);
            }
            return Valor;
        }
    }
}
