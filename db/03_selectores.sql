-- Selectores de tarea y de rutero, tarjetas de rutero y "Agregar Tarea" (issue 3).

-- Plantillas de tareas.
CREATE FUNCTION administracion_ruteros.ft_carga_set_de_tareas_rutero_habilitadas()
RETURNS TABLE (tarea_id integer, descripcion varchar, habilitada boolean, tipo_cola integer) AS $$
    SELECT t.tarea_id, t.descripcion, t.habilitada, t.tipo_cola
      FROM administracion_ruteros.tareas t
     WHERE t.habilitada
     ORDER BY t.tarea_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.sp_recupera_registro_tarea(p_tarea_id integer)
RETURNS TABLE (tarea_id integer, descripcion varchar, habilitada boolean, tipo_cola integer) AS $$
    SELECT t.tarea_id, t.descripcion, t.habilitada, t.tipo_cola
      FROM administracion_ruteros.tareas t
     WHERE t.tarea_id = p_tarea_id;
$$ LANGUAGE sql;

-- Ruteros activos de la sucursal, y uno por su id.
CREATE FUNCTION administracion_ruteros.ft_carga_detalle_rutero(p_sucursal varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, sucursal varchar, fecha_posteo timestamp,
               activo boolean, telefono varchar, codigoempleado varchar) AS $$
    SELECT r.rutero_id, r.nombre, r.sucursal, r.fecha_posteo, r.activo, r.telefono, r.codigoempleado
      FROM administracion_ruteros.ruteros r
     WHERE r.sucursal = p_sucursal AND r.activo
     ORDER BY r.rutero_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_carga_datos_rutero_id(p_rutero_id integer)
RETURNS TABLE (rutero_id integer, nombre varchar, sucursal varchar, fecha_posteo timestamp,
               activo boolean, telefono varchar, codigoempleado varchar) AS $$
    SELECT r.rutero_id, r.nombre, r.sucursal, r.fecha_posteo, r.activo, r.telefono, r.codigoempleado
      FROM administracion_ruteros.ruteros r
     WHERE r.rutero_id = p_rutero_id;
$$ LANGUAGE sql;

-- Vino a trabajar: marcó el reloj ese día.
CREATE FUNCTION administracion_ruteros.ft_rutero_vino_a_trabajar(p_rutero_id integer, p_fecha date)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1
                     FROM administracion_ruteros.ruteros r
                     JOIN planilla.marcas m ON m.codigoempleado = r.codigoempleado
                    WHERE r.rutero_id = p_rutero_id AND m.fecha_hora::date = p_fecha);
$$ LANGUAGE sql;

-- Disponible: no anda en ruta, es decir, ninguna tarea con salida (check-out) de ese día sin entrada.
CREATE FUNCTION administracion_ruteros.ft_rutero_esta_disponible(p_fecha date, p_rutero_id integer)
RETURNS boolean AS $$
    SELECT NOT EXISTS (SELECT 1
                         FROM administracion_ruteros.tareas_rutero t
                        WHERE t.rutero_id = p_rutero_id AND t.hora_check_out::date = p_fecha
                          AND t.hora_check_in IS NULL);
$$ LANGUAGE sql;

-- Tareas del rutero puestas en [p_fecha, p_fecha2): todas las asignadas, y las finalizadas del día.
CREATE FUNCTION administracion_ruteros.ft_devuelve_cantidad_tareas_pendientes_v2(p_rutero_id integer, p_fecha date, p_fecha2 date)
RETURNS integer AS $$
    SELECT count(*)::integer
      FROM administracion_ruteros.tareas_rutero t
     WHERE t.rutero_id = p_rutero_id AND t.fecha_posteo >= p_fecha AND t.fecha_posteo < p_fecha2;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_devuelve_cantidad_tareas_terminadas(p_rutero_id integer, p_fecha date)
RETURNS integer AS $$
    SELECT count(*)::integer
      FROM administracion_ruteros.tareas_rutero t
     WHERE t.rutero_id = p_rutero_id AND t.fecha_posteo::date = p_fecha AND t.estado = 2;
$$ LANGUAGE sql;

-- Texto del último tick GPS del rutero.
CREATE FUNCTION administracion_ruteros.ft_ultimo_tick_gps_por_rutero(p_rutero integer)
RETURNS varchar AS $$
    SELECT COALESCE((SELECT 'GPS: ' || to_char(max(g.fecha_hora), 'DD/MM/YYYY HH24:MI')
                       FROM administracion_ruteros.gps_ticks g
                      WHERE g.rutero_id = p_rutero), 'GPS: sin señal');
$$ LANGUAGE sql;

-- Marcas de reloj: las configuradas para el sábado y las hechas ese día.
CREATE FUNCTION planilla.ft_obtiene_marcas_configuradas_dia_sabado(pcodigo_empleado varchar)
RETURNS integer AS $$
    SELECT COALESCE((SELECT e.marcas_sabado FROM planilla.empleados e WHERE e.codigoempleado = pcodigo_empleado), 0);
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_devuelve_numero_de_marcas_rutero(p_fecha date, p_codigo_empleado varchar)
RETURNS integer AS $$
    SELECT count(*)::integer
      FROM planilla.marcas m
     WHERE m.codigoempleado = p_codigo_empleado AND m.fecha_hora::date = p_fecha;
$$ LANGUAGE sql;

-- Lo que le falta para regresar del almuerzo: una hora desde su segunda marca del día (la salida a
-- almorzar). 0 si no ha salido a almorzar o ya regresó; 11:11 si ya pasó la hora.
-- p_is_saturday: el sábado rige la misma hora.
CREATE FUNCTION administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar(p_codigo_empleado varchar, p_fecha date,
                                                                                    p_is_saturday boolean)
RETURNS interval AS $$
    SELECT CASE WHEN count(*) <> 2 THEN interval '0'
                WHEN max(m.fecha_hora) + interval '1 hour' < localtimestamp THEN interval '11:11'
                ELSE date_trunc('minute', max(m.fecha_hora) + interval '1 hour' - localtimestamp + interval '59 seconds') END
      FROM planilla.marcas m
     WHERE m.codigoempleado = p_codigo_empleado AND m.fecha_hora::date = p_fecha;
$$ LANGUAGE sql;

-- Pone una tarea en la lista (rutero NULL: en su cola sin asignar). Tres formas, como la llaman.
CREATE FUNCTION administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes(ptarea_id integer, prutero_id integer,
        pasignado_por varchar, pdescripcion_alternativa varchar, ptipo_cola integer, sucursal varchar,
        phora_entrega_solicitada timestamp, pdireccion varchar)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.tareas_rutero (tarea_id, rutero_id, asignado_por, descripcion_alternativa,
                                                      tipo_cola, sucursal, fecha_entrega_solicitada, direccion)
    VALUES (ptarea_id, prutero_id, pasignado_por, COALESCE(pdescripcion_alternativa, ''), ptipo_cola, sucursal,
            phora_entrega_solicitada, COALESCE(pdireccion, ''))
    RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes(ptarea_id integer, prutero_id integer,
        pasignado_por varchar, pdescripcion_alternativa varchar, ptipo_cola integer, sucursal varchar)
RETURNS integer AS $$
    SELECT administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes(ptarea_id, prutero_id, pasignado_por,
               pdescripcion_alternativa, ptipo_cola, sucursal, NULL, NULL);
$$ LANGUAGE sql;

-- Sin sucursal ni cola: las del rutero y la de la plantilla.
CREATE FUNCTION administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes(ptarea_id integer, prutero_id integer,
        pasignado_por varchar, pdescripcion_alternativa varchar, ptipo_cola integer)
RETURNS integer AS $$
    SELECT administracion_ruteros.ft_insert_tarea_en_lista_de_pendientes(ptarea_id, prutero_id, pasignado_por,
               pdescripcion_alternativa,
               COALESCE(ptipo_cola, (SELECT t.tipo_cola FROM administracion_ruteros.tareas t WHERE t.tarea_id = ptarea_id)),
               (SELECT r.sucursal FROM administracion_ruteros.ruteros r WHERE r.rutero_id = prutero_id), NULL, NULL);
$$ LANGUAGE sql;
