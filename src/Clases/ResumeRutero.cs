/*
 * Loads rutero and task records by calling functions in the administracion_ruteros schema over a
 * PostgreSQL connection supplied by the caller, and answers per-day status questions the same way.
 * ResumeRutero fills its properties from one row. Its actividad_gps then reuses the loaded ID, so
 * RecuperarRegistro must run first; the other queries take the rutero ID and date as arguments.
 * Tarea loads one task row by column position and can void a task inside a transaction.
 * TareaPrioridad only sets a sort order on a DataTable's default view. Query failures are caught
 * and turned into false, zero or null results, usually after being passed to CajaDialogo.Error.
 */
using System;
using System.Linq;
using System.Text;

namespace Administracion_de_Ruteros.Clases
{
    public class ResumeRutero
    {
        /// <summary>
        /// Every query in this class shares this connection; the class never opens, closes or
        /// disposes it, so its lifetime belongs to the caller.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        public int ID { get; set; }
        public string Nombre { get; set; }
        public DateTime Fecha { get; set; }
        public Boolean Activo { get; set; }
        public string Telefono { get; set; }
        public string CodigoEmpleado { get; set; }
        public string Sucursal { get; set; }
        /// <summary>
        /// Set true after a row is read and false after an exception; when the function returns no
        /// row, it keeps its previous value.
        /// </summary>
        public bool Recuperado { get; set; }

        public ResumeRutero(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }

        /// <summary>
        /// Returns true only when a row was read; with no row, false is returned and every property
        /// keeps its old value.
        /// </summary>
        public bool RecuperarRegistro(Int32 pRuteroID)
        {
            bool estado = false;
            Devart.Data.PostgreSql.PgSqlDataReader dr = null;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdRecupera = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_carga_datos_rutero_id (:p_rutero_id);", psConnection);
                cmdRecupera.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;

                dr = cmdRecupera.ExecuteReader();
                // Only the first row is used and any further rows are ignored; columns map by
                // position, 0 ID through 6 CodigoEmpleado. A NULL in any column makes its typed
                // getter throw, which lands in the catch with the earlier properties already
                // assigned.
                if (dr.Read())
                {
                    ID = dr.GetInt32(0);
                    Nombre = dr.GetString(1);
                    Sucursal = dr.GetString(2);
                    Fecha = dr.GetDateTime(3);
                    Activo = dr.GetBoolean(4);
                    Telefono = dr.GetString(5);
                    CodigoEmpleado = dr.GetString(6);
                    estado = true;
                    this.Recuperado = estado;
                }
            }
            catch (Exception Ex)
            {
                estado = false;
                this.Recuperado = estado;
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el detalle de Rutero!\nClase: ResumeRutero, Función: RecuperarRegistro", Ex);
            }
            finally
            {
                // Closing the reader frees the shared connection for the next command; dr is still
                // null if the command failed before ExecuteReader returned.
                dr?.Close();
            }
            return estado;
        }

        /// <summary>
        /// Same column mapping and result rules as the ID overload, but the rutero is looked up by
        /// employee code, sent as a VarChar.
        /// </summary>
        public bool RecuperarRegistro( string pCodigoEmpleado)
        {
            bool estado = false;
            Devart.Data.PostgreSql.PgSqlDataReader dr = null;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdRecupera = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_carga_datos_rutero_codigo_empleado (:p_codigo);", psConnection);
                cmdRecupera.Parameters.Add("p_codigo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoEmpleado;

                dr = cmdRecupera.ExecuteReader();
                if (dr.Read())
                {
                    ID = dr.GetInt32(0);
                    Nombre = dr.GetString(1);
                    Sucursal = dr.GetString(2);
                    Fecha = dr.GetDateTime(3);
                    Activo = dr.GetBoolean(4);
                    Telefono = dr.GetString(5);
                    CodigoEmpleado = dr.GetString(6);
                    estado = true;
                    this.Recuperado = estado;
                }
            }
            catch (Exception Ex)
            {
                estado = false;
                this.Recuperado = estado;
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el detalle de Rutero!\nClase: ResumeRutero, Función: RecuperarRegistro", Ex);
            }
            finally
            {
                dr?.Close();
            }
            return estado;
        }

        /// <summary>
        /// Returns the boolean from ft_rutero_esta_disponible for the given day; a null scalar
        /// converts to false, and any exception also yields false after being reported.
        /// </summary>
        public bool IsDisponible(Int32 pRuteroID, DateTime pFecha)
        {
            bool estado = false;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdCommand = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_rutero_esta_disponible (:p_fecha, :p_rutero_id);", psConnection);
                cmdCommand.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha;
                cmdCommand.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;
                estado = Convert.ToBoolean(cmdCommand.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                estado = false;
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el estado del rutero! ", Ex);
            }
            return estado;
        }

        /// <summary>
        /// Uses the ID property rather than an argument, so RecuperarRegistro must have filled ID
        /// first; before that, ID is 0. When the scalar is null, ToString throws and the catch
        /// returns null, as it does for any other failure, without reporting it.
        /// </summary>
        public String actividad_gps() {
            Devart.Data.PostgreSql.PgSqlCommand cmdEstadoGPS = new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT * FROM administracion_ruteros.ft_ultimo_tick_gps_por_rutero(    :p_rutero);", psConnection);
            try
            {
                cmdEstadoGPS.Parameters.Add("p_rutero", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ID;

                return cmdEstadoGPS.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Counts pending tasks over a two-day window: p_fecha is the given day and p_fecha2 the
        /// day after, so a call for day 14 sends 14 and 15, both typed as dates. Returns 0 when the
        /// query fails, so 0 alone does not mean there are no tasks.
        /// </summary>
        public Int32 TotalTareasAsignadasPendientes(DateTime pFecha, Int32 pRuteroID)
        {
            int valor = 0;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdTareasAsignadasTotales = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_devuelve_cantidad_tareas_pendientes_v2(:p_rutero_id, :p_fecha, :p_fecha2);", psConnection);
                cmdTareasAsignadasTotales.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;
                cmdTareasAsignadasTotales.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha;
                cmdTareasAsignadasTotales.Parameters.Add("p_fecha2", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha.AddDays(1);
                valor = Convert.ToInt32(cmdTareasAsignadasTotales.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el numero de tareas pendientes asignadas!", Ex);
            }
            return valor;
        }

        /// <summary>
        /// Unlike the pending count, only the single day is sent. A null scalar converts to 0, and
        /// a reported error also returns 0.
        /// </summary>
        public Int32 TotalTareasAsignadasTerminadas(DateTime pFecha, Int32 pRuteroID)
        {
            int valor = 0;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdTareasAsignadasTotales = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_devuelve_cantidad_tareas_terminadas(:p_rutero_id, :p_fecha);", psConnection);
                cmdTareasAsignadasTotales.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;
                cmdTareasAsignadasTotales.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha;
                valor = Convert.ToInt32(cmdTareasAsignadasTotales.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el numero de tareas terminadas asignadas!", Ex);
            }
            return valor;
        }

        /// <summary>
        /// False covers both a false answer from ft_rutero_vino_a_trabajar and a failed query, so
        /// callers cannot tell them apart by the result.
        /// </summary>
        public bool VinoATrabajar(Int32 pRuteroID, DateTime pFecha)
        {
            bool valor = false;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdVinoTrabajar = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_rutero_vino_a_trabajar(:p_rutero_id, :p_fecha);", psConnection);
                cmdVinoTrabajar.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;
                cmdVinoTrabajar.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha;
                valor = Convert.ToBoolean(cmdVinoTrabajar.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recupera el valor booleano!", Ex);
            }
            return valor;
        }

        /// <summary>
        /// The SQL lists p_fecha before p_rutero_id, the reverse of the other two-argument calls in
        /// this class; the parameters are added by name.
        /// </summary>
        public bool EstaEnCheckOut(Int32 pRuteroID, DateTime pFecha)
        {
            bool valor = false;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdVinoTrabajar = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_esta_en_check_out(:p_fecha, :p_rutero_id);", psConnection);
                cmdVinoTrabajar.Parameters.Add("p_rutero_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pRuteroID;
                cmdVinoTrabajar.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = pFecha;
                valor = Convert.ToBoolean(cmdVinoTrabajar.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recupera el valor booleano!", Ex);
            }
            return valor;
        }
    }

    /// <summary>
    /// Holds one task row loaded by RecuperarRegistro and can void a task by ID through
    /// AnularTareaID; both use the connection supplied at construction.
    /// </summary>
    public class Tarea
    {
        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        public Int32 TareaID { get; set; }
        /// <summary>
        /// ID and TareaID are separate columns: ID is read from column 0 and TareaID from column 1.
        /// </summary>
        public Int32 ID { get; set; }
        public Int32 RuteroID { get; set; }
        public DateTime FechaPosteo { get; set; }
        public String Descripcion { get; set; }
        public Int32 TipoCola { get; set; }
        public String Sucursal { get; set; }
        public Int32 Estado { get; set; }
        public Int32 Clasificacion { get; set; }
        public Int32 TicketID { get; set; }
        public String FacturaNum { get; set; }
        public Int32 RequisicionNum { get; set; }
        public String InfoAdicional { get; set; }


        public Tarea(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }

        /// <summary>
        /// Recupera el registro de la tarea de rutero.
        /// </summary>
        /// <param name="pTareaID">ID de la tarea</param>
        public Boolean RecuperarRegistro(Int32 pTareaID)
        {
            bool estado = false;
            Devart.Data.PostgreSql.PgSqlDataReader dr = null;
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdRecupera = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_recupera_registro_tarea_rutero (:p_id);", psConnection);
                cmdRecupera.Parameters.Add("p_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pTareaID;

                dr = cmdRecupera.ExecuteReader();
                // Thirteen columns are mapped by position, 0 to 12, so the function's column order
                // must match these assignments. Any NULL makes a typed getter throw, and the catch
                // then returns false with the earlier properties already set.
                if (dr.Read())
                {
                    this.ID = dr.GetInt32(0);
                    this.TareaID = dr.GetInt32(1);
                    this.RuteroID = dr.GetInt32(2);
                    this.FechaPosteo = dr.GetDateTime(3);
                    this.Descripcion = dr.GetString(4);
                    this.TipoCola = dr.GetInt32(5);
                    this.Sucursal = dr.GetString(6);
                    this.Estado = dr.GetInt32(7);
                    this.Clasificacion = dr.GetInt32(8);
                    this.TicketID = dr.GetInt32(9);
                    this.FacturaNum = dr.GetString(10);
                    this.RequisicionNum = dr.GetInt32(11);
                    this.InfoAdicional = dr.GetString(12);
                    estado = true;
                }
            }
            catch (Exception Ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar el registro de la tarea!\n Clase Administracion_de_Ruteros/Clases/Tarea\n Función: RecuperarRegistro", Ex);
            }
            finally
            {
                dr?.Close();
            }
            return estado;
        }

        /// <summary>
        /// Begins a transaction on the shared connection, reads the boolean from ft_anular_tarea,
        /// then commits; on an exception it rolls back, reports the error and returns false.
        /// BeginTransaction sits outside the try, so a failure there reaches the caller.
        /// </summary>
        public Boolean AnularTareaID(int pID)
        {
            Boolean estado = false;
            Devart.Data.PostgreSql.PgSqlTransaction tr = psConnection.BeginTransaction();
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdAnular = new Devart.Data.PostgreSql.PgSqlCommand("select * from administracion_ruteros.ft_anular_tarea (:p_id);", psConnection);
                cmdAnular.Parameters.Add("p_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = pID;
                estado = Convert.ToBoolean(cmdAnular.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception Ex)
            {
                tr.Rollback();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo anular la tarea! ", Ex);
            }
            return estado;
        }

    }

    public class TareaPrioridad
    {
        /// <summary>
        /// Values 1 to 3 choose the sort order applied in OrdenarDateTableSegunTipoCola.
        /// </summary>
        public enum TipoCola
        {
            ColaNormal = 1, 
            ColaCallCenter = 2, 
            ColaRequisiciones =3        
        }

        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        /// <summary>
        /// Sets DefaultView.Sort on the table passed in and returns that same instance. The rows
        /// themselves are not reordered, so callers must read through DefaultView to see the order.
        /// The highest clasificacion_estrellas_id comes first, with ties broken by the earliest
        /// date: fecha_entrega_solicitada for the normal queue, fecha_inicio_tarea for the other
        /// two. Any other value leaves an existing sort unchanged, and the table must contain the
        /// named columns or setting Sort throws.
        /// </summary>
        public System.Data.DataTable OrdenarDateTableSegunTipoCola(System.Data.DataTable pTablaDesordenada, TipoCola pTipoCola)
        {
            switch (pTipoCola)
            {
                case TipoCola.ColaNormal: pTablaDesordenada.DefaultView.Sort = "clasificacion_estrellas_id DESC, fecha_entrega_solicitada asc"; break;
                case TipoCola.ColaCallCenter: pTablaDesordenada.DefaultView.Sort = "clasificacion_estrellas_id DESC, fecha_inicio_tarea asc"; break;
                case TipoCola.ColaRequisiciones: pTablaDesordenada.DefaultView.Sort = "clasificacion_estrellas_id DESC, fecha_inicio_tarea asc"; break;
                default: break;
            }
            return pTablaDesordenada;
        }
    }
}
