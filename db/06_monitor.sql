-- Monitor de ruteros V1 (frmMonitorDeRuteros, issue 6).

-- El taller o cliente al que va la tarea, con su ubicación.
CREATE TABLE administracion_ruteros.talleres (
    taller_id  serial PRIMARY KEY,
    nombre     varchar NOT NULL,
    latitud    numeric(10,6) NOT NULL DEFAULT 0,
    longitud   numeric(10,6) NOT NULL DEFAULT 0
);
ALTER TABLE administracion_ruteros.tareas_rutero ADD COLUMN taller_id integer REFERENCES administracion_ruteros.talleres;

-- Los ruteros activos de la sucursal: un mosaico por cada uno.
CREATE FUNCTION administracion_ruteros.ft_carga_detalle_rutero_v2(p_sucursal varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, sucursal varchar, fecha_posteo timestamp,
               activo boolean, telefono varchar, codigoempleado varchar) AS $$
    SELECT * FROM administracion_ruteros.ft_carga_detalle_rutero(p_sucursal);
$$ LANGUAGE sql;

-- Una cola del día (p_tipo_cola 1 normales, 2 call center, 3 requisiciones, 4 ruta física) de la sucursal:
-- las tareas sin asignar y las asignadas que no han finalizado.
CREATE FUNCTION administracion_ruteros.ft_carga_tareas_pendientes_y_no_asignadas_prueba2(p_fecha date, p_tipo_cola integer,
                                                                                         p_sucursal varchar)
RETURNS TABLE (tarea_id integer, descripcion varchar, estado varchar, asignado varchar, tipo_cola integer,
               tarea_completada boolean, id integer, rutero_id integer, asignado_por varchar, estado_int integer,
               fecha_entrega_solicitada timestamp, clasificacion_estrellas_id integer, clasificacion varchar,
               fecha_inicio_tarea timestamp, reasignar varchar, tiempo_de_vida_s varchar, info_adicional varchar,
               fecha_posteo timestamp, hora_check_out timestamp, hora_check_in timestamp, eliminar varchar,
               interval_check varchar, tiempo_de_vida interval, interval_check_s varchar) AS $$
    SELECT tr.tarea_id, (t.descripcion || CASE WHEN tr.descripcion_alternativa <> '' THEN ' - ' || tr.descripcion_alternativa ELSE '' END)::varchar,
           (CASE WHEN tr.rutero_id IS NULL THEN 'Sin asignar' WHEN tr.estado = 1 THEN 'Pendiente' ELSE 'En Proceso' END)::varchar,
           coalesce(r.nombre, ''), tr.tipo_cola, tr.tarea_completada, tr.id, tr.rutero_id, tr.asignado_por, tr.estado,
           tr.fecha_entrega_solicitada, tr.clasificacion_estrellas_id, ''::varchar, tr.fecha_inicio_tarea,
           'Reasignar'::varchar, ''::varchar, tr.info_adicional, tr.fecha_posteo, tr.hora_check_out, tr.hora_check_in,
           'Eliminar'::varchar, NULL::varchar, date_trunc('second', now()::timestamp - tr.fecha_posteo), ''::varchar
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
      LEFT JOIN administracion_ruteros.ruteros r ON r.rutero_id = tr.rutero_id
     WHERE tr.fecha_posteo::date = p_fecha AND tr.tipo_cola = p_tipo_cola AND tr.sucursal = p_sucursal
       AND (tr.rutero_id IS NULL OR tr.estado <> 2)
     ORDER BY tr.id;
$$ LANGUAGE sql;

-- Cuántas requisiciones lleva la tarea p_numero_requisicion (su id): 0 si ninguna.
CREATE FUNCTION administracion_ruteros.ft_retorna_si_hay_requisicion(p_numero_requisicion integer)
RETURNS integer AS $$
    SELECT count(*)::integer
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.requisiciones q ON q.numero = tr.requisicion_num AND q.sucursal = tr.sucursal
     WHERE tr.id = p_numero_requisicion;
$$ LANGUAGE sql;

-- El taller de la tarea t_id: id, latitud, longitud y nombre.
CREATE FUNCTION administracion_ruteros.ft_devolver_tallerid(t_id varchar)
RETURNS TABLE (taller_id integer, latitud numeric, longitud numeric, nombre varchar) AS $$
    SELECT w.taller_id, w.latitud, w.longitud, w.nombre
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.talleres w ON w.taller_id = tr.taller_id
     WHERE tr.id = t_id::integer;
$$ LANGUAGE sql;

-- El número del documento que lleva la tarea: la factura (tipo 1) o la requisición (tipo 2).
CREATE FUNCTION administracion_ruteros.ft_carga_num_documento(p_id integer, p_tipo_doc integer)
RETURNS varchar AS $$
    SELECT CASE p_tipo_doc WHEN 1 THEN tr.factura_num WHEN 2 THEN tr.requisicion_num::varchar END
      FROM administracion_ruteros.tareas_rutero tr
     WHERE tr.id = p_id;
$$ LANGUAGE sql;

-- Seguimiento: el rutero estaba disponible o no cuando se le reasignó el documento.
CREATE FUNCTION administracion_ruteros.v2_ft_inserta_estado_tracking_rutero_disponible_o_no_disponible(
    p_tipo_documento integer, p_num_documento varchar, p_sucursal varchar, p_estado_id integer,
    p_codigo_em varchar, p_nombre varchar)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.log_tracking (sucursal, tipo_documento, num_documento, estado_id, codigo_empleado, nombre)
    VALUES (p_sucursal, p_tipo_documento, p_num_documento, p_estado_id, p_codigo_em, p_nombre)
    RETURNING id;
$$ LANGUAGE sql;

-- El monitor lee rutero_id 0 en una tarea sin rutero (frmMonitorDeRuteros.2.cs, RuteroID == 0), y Tarea lo lee
-- con GetInt32: la misma función de la hoja de tareas, con 0 en lugar de NULL.
CREATE OR REPLACE FUNCTION administracion_ruteros.ft_recupera_registro_tarea_rutero(p_id integer)
RETURNS TABLE (id integer, tarea_id integer, rutero_id integer, fecha_posteo timestamp, descripcion varchar,
               tipo_cola integer, sucursal varchar, estado integer, clasificacion integer, ticket_id integer,
               factura_num varchar, requisicion_num integer, info_adicional varchar) AS $$
    SELECT tr.id, tr.tarea_id, coalesce(tr.rutero_id, 0), tr.fecha_posteo, t.descripcion, tr.tipo_cola, tr.sucursal, tr.estado,
           tr.clasificacion_estrellas_id, tr.ticket_id, tr.factura_num, tr.requisicion_num, tr.info_adicional
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
     WHERE tr.id = p_id;
$$ LANGUAGE sql;
