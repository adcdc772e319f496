-- Tablero V2 (ctlPrincipal): mosaicos de ruteros, asignación, alertas del encabezado y datos de contacto
-- de ventas de mostrador; y las marcas de almuerzo que lee cada mosaico (ctlRutero).

-- 10: el refresco de los mosaicos de ruteros.
INSERT INTO administracion_ruteros.configuracion_tiempos VALUES (10, 'Refresco de los mosaicos de ruteros', 60000)
ON CONFLICT DO NOTHING;

CREATE FUNCTION administracion_ruteros.timer_intervalo_tiempo()
RETURNS integer AS $$
    SELECT tiempo_milisegundos FROM administracion_ruteros.configuracion_tiempos WHERE id_tiempo = 10;
$$ LANGUAGE sql;

-- Un rutero activo de la sucursal por fila. En ruta: tiene tareas que salieron y no han entrado.
-- gps: la hora del último tick de hoy, 'RETRASADO hora' si tiene más de 10 minutos, 'APAGADO' sin ticks hoy.
-- progreso_entrega: finalizadas/total de las tareas en ruta; tareas_pre_asignadas: pendientes sin salir.
CREATE FUNCTION administracion_ruteros.ft_carga_detalle_rutero_v4(p_sucursal varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, telefono varchar, disponible boolean, gps text, vino_trabajar boolean,
               esta_en_ruta boolean, progreso_entrega text, tareas_pre_asignadas integer) AS $$
    SELECT r.rutero_id, r.nombre, r.telefono, NOT coalesce(t.en_ruta > 0, false),
           CASE WHEN g.ultimo IS NULL THEN 'APAGADO'
                WHEN g.ultimo < localtimestamp - interval '10 min' THEN 'RETRASADO ' || to_char(g.ultimo, 'HH12:MI AM')
                ELSE to_char(g.ultimo, 'HH12:MI AM') END,
           EXISTS (SELECT 1 FROM planilla.marcas m WHERE m.codigoempleado = r.codigoempleado AND m.fecha_hora::date = current_date),
           coalesce(t.en_ruta > 0, false), coalesce(t.finalizadas, 0) || '/' || coalesce(t.en_ruta, 0), coalesce(t.pendientes, 0)
      FROM administracion_ruteros.ruteros r
      LEFT JOIN (SELECT tr.rutero_id,
                        count(*) FILTER (WHERE tr.hora_check_out IS NOT NULL AND tr.hora_check_in IS NULL)::integer AS en_ruta,
                        count(*) FILTER (WHERE tr.hora_check_out IS NOT NULL AND tr.hora_check_in IS NULL AND tr.tarea_completada)::integer AS finalizadas,
                        count(*) FILTER (WHERE tr.hora_check_out IS NULL AND NOT tr.tarea_completada)::integer AS pendientes
                   FROM administracion_ruteros.tareas_rutero tr GROUP BY tr.rutero_id) t ON t.rutero_id = r.rutero_id
      LEFT JOIN (SELECT k.rutero_id, max(k.fecha_hora) AS ultimo FROM administracion_ruteros.gps_ticks k
                  WHERE k.fecha_hora::date = current_date GROUP BY k.rutero_id) g ON g.rutero_id = r.rutero_id
     WHERE r.sucursal = p_sucursal AND r.activo
     ORDER BY r.rutero_id;
$$ LANGUAGE sql;

-- Asigna la tarea al rutero con la prioridad dada (el orden de la hoja del rutero).
CREATE FUNCTION administracion_ruteros.ft_actualiza_tarea_rutero_v2(p_id_detalle_tarea integer, p_rutero_id integer, p_prioridad integer)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET rutero_id = p_rutero_id, orden = p_prioridad
     WHERE id = p_id_detalle_tarea
    RETURNING id;
$$ LANGUAGE sql;

-- Ruteros de la sucursal que salieron y no han vuelto.
CREATE FUNCTION administracion_ruteros.ft_cargar_ruteros_sin_regresar(p_sucursal varchar)
RETURNS SETOF integer AS $$
    SELECT DISTINCT rutero_id FROM administracion_ruteros.tareas_rutero
     WHERE sucursal = p_sucursal AND hora_check_out IS NOT NULL AND hora_check_in IS NULL;
$$ LANGUAGE sql;

-- Ruteros de la sucursal con una entrega al cliente fuera de plazo.
CREATE FUNCTION administracion_ruteros.ft_consultar_ruteros_demora_entrega_cliente(p_sucursal varchar)
RETURNS SETOF integer AS $$
    SELECT DISTINCT rutero_id FROM administracion_ruteros.vw_detalle_tareas_v2
     WHERE sucursal = p_sucursal AND tiempo_vencido_entrega;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_detalle_tarea_ventas_mostrador(p_tarea_id integer)
RETURNS TABLE (nombre_cliente varchar, direccion varchar, telefono_contacto varchar, nombre_contacto varchar) AS $$
    SELECT nombre_cliente, direccion, telefono_contacto, nombre_contacto
      FROM administracion_ruteros.tareas_rutero WHERE id = p_tarea_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_actualizar_detalle_tarea_ventas_mostrador(p_tarea_id integer, p_nombre_cliente varchar,
                                                                                    p_direccion varchar, p_telefono_contacto varchar,
                                                                                    p_nombre_contacto varchar)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero
       SET nombre_cliente = p_nombre_cliente, direccion = p_direccion, telefono_contacto = p_telefono_contacto,
           nombre_contacto = p_nombre_contacto
     WHERE id = p_tarea_id
    RETURNING id;
$$ LANGUAGE sql;

-- Marcas de reloj del rutero (ctlRutero): las mismas reglas que las funciones que leen las tarjetas de
-- cDatosRapidosRutero (db/03_selectores.sql), bajo los nombres que usa el tablero V2.
CREATE FUNCTION administracion_ruteros.ft_devuelve_numero_de_marcas_ruterov2(p_codigo_empleado varchar)
RETURNS integer AS $$
    SELECT administracion_ruteros.ft_devuelve_numero_de_marcas_rutero(current_date, p_codigo_empleado);
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_marcas_ruteros_sabado(pcodigo_empleado varchar)
RETURNS integer AS $$
    SELECT planilla.ft_obtiene_marcas_configuradas_dia_sabado(pcodigo_empleado);
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar_v2(p_codigo_empleado varchar, p_fecha date,
                                                                                       p_is_saturday boolean)
RETURNS interval AS $$
    SELECT administracion_ruteros.ft_devuelve_tiempo_para_regresar_de_almorzar(p_codigo_empleado, p_fecha, p_is_saturday);
$$ LANGUAGE sql;
