/*
 * Reads one task definition (id, description, enabled flag and queue type) from
 * administracion_ruteros.sp_recupera_registro_tarea over a connection owned by the caller. Two
 * private helpers each fetch one integer tied to a task id through their own functions. Every
 * method reports errors with CajaDialogo.Error and returns false or 0 rather than throwing.
 */
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Text;

namespace Administracion_de_Ruteros.Clases
{
    public class TareaRutero
    {
        public Int32 TareaID { get; set; }
        public String TareaDescripcion { get; set; }
        public Boolean TareaHabilitada { get; set; }
        public Int32 TipoCola { get; set; }
        PgSqlConnection psConnection;
        public TareaRutero(PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }
        /// <summary>
        /// Columns are read by position 0 to 3, so the function's output order must match. When
        /// there is no row, it returns false and leaves the properties unchanged.
        /// </summary>
        public Boolean RecuperarRegistro(Int32 pTarea_ID)
        {
            Boolean rs = false;
            PgSqlDataReader pgReader = null;
            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.sp_recupera_registro_tarea (:p_tarea_id);", psConnection);

                psCommand.Parameters.Add("p_tarea_id", PgSqlType.Int).Value = pTarea_ID;

                pgReader = psCommand.ExecuteReader();

                if (pgReader.Read())
                {
                    TareaID = pgReader.GetInt32(0);
                    TareaDescripcion = pgReader.GetString(1);
                    TareaHabilitada = pgReader.GetBoolean(2);
                    TipoCola = pgReader.GetInt32(3);
                    rs = true;
                }
            }
            catch (Exception ex)
            {
                rs = false;
                CajaDialogo.Error("¡No se pudo recuperar la tarea!\n Clase Tarea Rutero, Función Recuperar Registro. ", ex);
            }
            finally
            {
                pgReader?.Close();
            }
            return rs;
        }
        /// <summary>
        /// Returns 0 when the query fails, so a 0 result can also mean the lookup did not succeed.
        /// A null scalar converts to 0; DBNull throws into the catch and also yields 0.
        /// </summary>
        private Int32 CargarNumeroRequisicion(Int32 pTarea_id)
        {
            Int32 intValue = 0;
            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_recupera_numero_requisicion_en_la_tarea (:p_id);", psConnection);

                psCommand.Parameters.Add("p_id", PgSqlType.Int).Value = pTarea_id;

                intValue = Convert.ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar el numero de requisicion en la tarea!", ex);
            }
            return intValue;
        }
        /// <summary>
        /// Same pattern as CargarNumeroRequisicion, but against the ticket-number function.
        /// Failures return 0 after showing a dialog.
        /// </summary>
        private Int32 CargarNumeroDeTicket(Int32 ptarea_id)
        {
            Int32 intValue = 0;
            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from administracion_ruteros.ft_recupera_numero_ticket_en_tarea_rutero (:p_id);", psConnection);
                psCommand.Parameters.Add("p_id", PgSqlType.Int).Value = ptarea_id;
                intValue = Convert.ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar el numero del ticket!", ex);

            }

            return intValue;
        }
    }
}
