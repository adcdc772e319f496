-- Hoja diaria de tareas del rutero (frmMantenimientoDeListaDeTareas), su salida y entrada con la huella
-- (frmCheckInCheckOut) y el seguimiento de documentos (frmTrackingResumen).

-- Sucursales (Galnelin.Core.Sucursal).
CREATE TABLE planilla.sucursales (
    num_sucursal  varchar PRIMARY KEY,
    nombre        varchar NOT NULL
);

-- Lotes: cada salida (check-out) de un rutero con sus tareas, cerrada por su entrada (check-in).
CREATE TABLE administracion_ruteros.lotes (
    lote_id               serial PRIMARY KEY,
    rutero_id             integer NOT NULL REFERENCES administracion_ruteros.ruteros,
    fecha_hora_check_out  timestamp NOT NULL,
    fecha_hora_check_in   timestamp
);

CREATE TABLE administracion_ruteros.lotes_detalle (
    lote_id  integer NOT NULL REFERENCES administracion_ruteros.lotes,
    id       integer NOT NULL REFERENCES administracion_ruteros.tareas_rutero ON DELETE CASCADE,
    PRIMARY KEY (lote_id, id)
);

-- Nombres de los estados que guarda log_tracking.
CREATE TABLE administracion_ruteros.estados_tracking (
    estado_id    integer PRIMARY KEY,
    descripcion  varchar NOT NULL
);
INSERT INTO administracion_ruteros.estados_tracking VALUES
    (4, 'Rutero no disponible'), (5, 'Rutero disponible'), (7, 'Factura: salió con el rutero'),
    (9, 'Factura: regresó el rutero'), (11, 'Validación de placa'), (12, 'En cola'),
    (13, 'Call center: salida'), (14, 'Reasignado'), (15, 'Disponible'), (16, 'No disponible'),
    (17, 'Requisición: salió con el rutero'), (18, 'Producto entregado al rutero'),
    (19, 'Requisición: regresó el rutero');

-- Cola sin asignar del día.
CREATE FUNCTION administracion_ruteros.ft_carga_tareas_no_asignadas(p_fecha date)
RETURNS TABLE (tarea_id integer, descripcion varchar, estado varchar, asignado varchar, tipo_cola integer,
               tarea_completada boolean, id integer, rutero_id integer, asignado_por varchar, estado_int integer,
               fecha_entrega_solicitada timestamp, clasificacion_estrellas_id integer, clasificacion varchar,
               fecha_inicio_tarea timestamp, reasignar varchar, tiempo_de_vida_s varchar, info_adicional varchar,
               fecha_posteo timestamp, hora_check_out timestamp, hora_check_in timestamp, eliminar varchar,
               interval_check varchar, tiempo_de_vida interval, interval_check_s varchar) AS $$
    SELECT tr.tarea_id, (t.descripcion || CASE WHEN tr.descripcion_alternativa <> '' THEN ' - ' || tr.descripcion_alternativa ELSE '' END)::varchar,
           'Sin asignar'::varchar, ''::varchar, tr.tipo_cola, tr.tarea_completada, tr.id, tr.rutero_id, tr.asignado_por,
           tr.estado, tr.fecha_entrega_solicitada, tr.clasificacion_estrellas_id, ''::varchar, tr.fecha_inicio_tarea,
           ''::varchar, ''::varchar, tr.info_adicional, tr.fecha_posteo, tr.hora_check_out, tr.hora_check_in, ''::varchar,
           ''::varchar, date_trunc('second', now()::timestamp - tr.fecha_posteo), ''::varchar
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
     WHERE tr.rutero_id IS NULL AND tr.fecha_posteo::date = p_fecha
     ORDER BY tr.id;
$$ LANGUAGE sql;

-- Tareas del rutero en el día: p_estado 0 las no finalizadas, si no ese estado; p_tipo_cola 0 todas las colas.
CREATE FUNCTION administracion_ruteros.ft_carga_tareas_administrar_v4(p_rutero_id integer, p_estado integer,
                                                                      p_fecha date, p_tipo_cola integer)
RETURNS TABLE (tarea_id integer, orden integer, descripcion varchar, boton_subir varchar, boton_bajar varchar,
               boton_eliminar varchar, boton_finalizada varchar, boton_pendiente varchar, tarea_completada boolean,
               id integer, rutero_id integer, estado integer, info_adicional varchar, tipo_cola integer,
               asignado_por varchar, estado_int integer, clasificacion_estrellas_id integer, clasificacion varchar,
               tiempo_de_vida interval, fecha_posteo timestamp, hora_check_out timestamp, hora_check_in timestamp,
               interval_check varchar, tiempo_de_vida_s varchar, aprobado_set boolean, reasignar_rutero varchar,
               tarea_asignada_en_mision boolean, hora_entrega_solicitada timestamp, nombre_asigna_tarea varchar) AS $$
    SELECT tr.tarea_id, tr.orden, (t.descripcion || CASE WHEN tr.descripcion_alternativa <> '' THEN ' - ' || tr.descripcion_alternativa ELSE '' END)::varchar,
           '', '', '', '', '', tr.tarea_completada, tr.id, tr.rutero_id, tr.estado, tr.info_adicional, tr.tipo_cola,
           tr.asignado_por, tr.estado, tr.clasificacion_estrellas_id, '',
           date_trunc('second', coalesce(tr.hora_check_in, now()::timestamp) - coalesce(tr.hora_check_out, tr.fecha_posteo)),
           tr.fecha_posteo, tr.hora_check_out, tr.hora_check_in, '', '', tr.aprobado_set, '',
           tr.hora_check_out IS NOT NULL, tr.fecha_entrega_solicitada,
           coalesce((SELECT e.primernombre || ' ' || e.primerapellido FROM planilla.empleados e
                      WHERE e.codigoempleado = tr.asignado_por), '')::varchar
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
     WHERE tr.rutero_id = p_rutero_id AND tr.fecha_posteo::date = p_fecha
       AND (p_estado = 0 AND tr.estado <> 2 OR tr.estado = p_estado)
       AND (p_tipo_cola = 0 OR tr.tipo_cola = p_tipo_cola)
     ORDER BY tr.orden, tr.id;
$$ LANGUAGE sql;

-- Asigna la tarea al rutero con su estado (2 finalizada) y quién la asignó; al cambiar de rutero va al final.
CREATE FUNCTION administracion_ruteros.ft_actualiza_rutero_tarea_completada_asignado_por(p_id integer, prutero_id integer,
                                                                                         estado integer, pasignado_por varchar)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero tr
       SET orden = CASE WHEN tr.rutero_id IS DISTINCT FROM $2 THEN
                       (SELECT coalesce(max(o.orden), 0) + 1 FROM administracion_ruteros.tareas_rutero o WHERE o.rutero_id = $2)
                   ELSE tr.orden END,
           rutero_id = $2, estado = $3, tarea_completada = ($3 = 2), asignado_por = $4
     WHERE tr.id = $1
    RETURNING tr.id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_set_null_rutero_in_task(p_id bigint)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET rutero_id = NULL, aprobado_set = false
     WHERE id = p_id
    RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_reasignar_tarea_a_rutero(prutero_id integer, pid integer)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET rutero_id = prutero_id, aprobado_set = false
     WHERE id = pid
    RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_actualizar_campo_orden_tarea(p_orden integer, p_id integer)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET orden = p_orden WHERE id = p_id RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.sp_eliminar_tarea(p_id integer)
RETURNS integer AS $$
    DELETE FROM administracion_ruteros.tareas_rutero WHERE id = p_id RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_asignar_tarea_aprobada_para_check_rutero(p_id integer, p_aprobado_set boolean)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET aprobado_set = p_aprobado_set WHERE id = p_id RETURNING id;
$$ LANGUAGE sql;

-- Salida: un lote nuevo y sus tareas, que toman la hora de salida del lote.
CREATE FUNCTION administracion_ruteros.ft_insert_lote(p_fecha_hora_check_out timestamp, p_rutero_id integer)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.lotes (rutero_id, fecha_hora_check_out)
    VALUES (p_rutero_id, p_fecha_hora_check_out)
    RETURNING lote_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_inserta_detalle_tareas_lote(p_lote_id integer, p_id integer)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.lotes_detalle VALUES (p_lote_id, p_id);
    UPDATE administracion_ruteros.tareas_rutero
       SET hora_check_out = (SELECT fecha_hora_check_out FROM administracion_ruteros.lotes WHERE lote_id = p_lote_id),
           hora_check_in = NULL
     WHERE id = p_id
    RETURNING id;
$$ LANGUAGE sql;

-- Entrada: cierra el lote abierto del rutero y devuelve su id.
CREATE FUNCTION administracion_ruteros.ft_actualiza_check_in(p_rutero_id integer, p_fecha_hora_check_in timestamp)
RETURNS integer AS $$
    UPDATE administracion_ruteros.lotes SET fecha_hora_check_in = p_fecha_hora_check_in
     WHERE lote_id = (SELECT max(lote_id) FROM administracion_ruteros.lotes
                       WHERE rutero_id = p_rutero_id AND fecha_hora_check_in IS NULL)
    RETURNING lote_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_actualiza_tareas_con_check_out_haciendo_check_in(p_lote_id integer, p_id integer,
                                                                                           p_estado integer)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero tr
       SET hora_check_in = l.fecha_hora_check_in, estado = p_estado
      FROM administracion_ruteros.lotes l JOIN administracion_ruteros.lotes_detalle d ON d.lote_id = l.lote_id
     WHERE l.lote_id = p_lote_id AND d.id = p_id AND tr.id = p_id
    RETURNING tr.id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_esta_en_check_out(p_fecha date, p_rutero_id integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM administracion_ruteros.lotes
                    WHERE rutero_id = p_rutero_id AND fecha_hora_check_out::date = p_fecha AND fecha_hora_check_in IS NULL);
$$ LANGUAGE sql;

-- Seguimiento: una entrada de la bitácora con el documento de la tarea y su rutero.
CREATE FUNCTION administracion_ruteros.ft_guarda_log_tracking_documento_check_rutero(p_sucursal varchar, p_tarea_rutero_id integer,
                                                                                     p_estado_id integer)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.log_tracking (sucursal, tipo_documento, num_documento, tarea_rutero_id, estado_id,
                                                     codigo_empleado, nombre)
    SELECT p_sucursal, tr.tipo_documento, CASE WHEN tr.tipo_documento = 2 THEN tr.requisicion_num::varchar ELSE tr.factura_num END,
           tr.id, p_estado_id, coalesce(r.codigoempleado, ''), coalesce(r.nombre, '')
      FROM administracion_ruteros.tareas_rutero tr
      LEFT JOIN administracion_ruteros.ruteros r ON r.rutero_id = tr.rutero_id
     WHERE tr.id = p_tarea_rutero_id
    RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_insert_log_producto_entregado_a_rutero_tracking(p_sucursal varchar, p_tarea_rutero_id integer)
RETURNS integer AS $$
    SELECT administracion_ruteros.ft_guarda_log_tracking_documento_check_rutero(p_sucursal, p_tarea_rutero_id, 18);
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_recupera_tipo_de_documento_en_la_tarea(p_id integer)
RETURNS integer AS $$
    SELECT tipo_documento FROM administracion_ruteros.tareas_rutero WHERE id = p_id;
$$ LANGUAGE sql;

-- La bitácora de un documento (tipo 1 factura, 2 requisición), en orden de tiempo.
CREATE FUNCTION administracion_ruteros.ft_carga_log_tracking_documento(p_tipo_documento integer, p_num_documento varchar)
RETURNS TABLE (fecha_hora timestamp, estado varchar, nombre varchar, sucursal varchar) AS $$
    SELECT l.fecha_hora, coalesce(e.descripcion, l.estado_id::varchar), l.nombre, l.sucursal
      FROM administracion_ruteros.log_tracking l
      LEFT JOIN administracion_ruteros.estados_tracking e ON e.estado_id = l.estado_id
     WHERE l.tipo_documento = p_tipo_documento AND l.num_documento = p_num_documento
     ORDER BY l.fecha_hora, l.id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_recupera_registro_tarea_rutero(p_id integer)
RETURNS TABLE (id integer, tarea_id integer, rutero_id integer, fecha_posteo timestamp, descripcion varchar,
               tipo_cola integer, sucursal varchar, estado integer, clasificacion integer, ticket_id integer,
               factura_num varchar, requisicion_num integer, info_adicional varchar) AS $$
    SELECT tr.id, tr.tarea_id, tr.rutero_id, tr.fecha_posteo, t.descripcion, tr.tipo_cola, tr.sucursal, tr.estado,
           tr.clasificacion_estrellas_id, tr.ticket_id, tr.factura_num, tr.requisicion_num, tr.info_adicional
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
     WHERE tr.id = p_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_carga_datos_rutero_codigo_empleado(p_codigo varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, sucursal varchar, fecha_posteo timestamp, activo boolean,
               telefono varchar, codigoempleado varchar) AS $$
    SELECT r.rutero_id, r.nombre, r.sucursal, r.fecha_posteo, r.activo, r.telefono, r.codigoempleado
      FROM administracion_ruteros.ruteros r
     WHERE r.codigoempleado = p_codigo;
$$ LANGUAGE sql;

-- El lector de huella: el empleado de la sucursal con ese código (solo ruteros si se pide).
CREATE FUNCTION planilla.ft_identifica_empleado(p_codigo varchar, p_sucursal varchar, p_solo_ruteros boolean)
RETURNS TABLE (primernombre varchar, primerapellido varchar, codigoempleado varchar, clave varchar) AS $$
    SELECT e.primernombre, e.primerapellido, e.codigoempleado, e.clave
      FROM planilla.empleados e
     WHERE e.codigoempleado = p_codigo AND e.sucursal = p_sucursal
       AND (NOT p_solo_ruteros OR EXISTS (SELECT 1 FROM administracion_ruteros.ruteros r WHERE r.codigoempleado = e.codigoempleado));
$$ LANGUAGE sql;

CREATE FUNCTION planilla.ft_recupera_sucursal(p_num_sucursal varchar)
RETURNS TABLE (num_sucursal varchar, nombre varchar) AS $$
    SELECT s.num_sucursal, s.nombre FROM planilla.sucursales s WHERE s.num_sucursal = p_num_sucursal;
$$ LANGUAGE sql;
