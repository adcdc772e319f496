-- Tablero V2: grilla de tareas con sus colas (ctlDetalleTareasRuteros, ctlFusibleFiltrosTareas), listas
-- emergentes (Popus) y reportes de clientes y de asignación (ctlDetalleTareasClientes).

-- Datos del cliente, calificación de la entrega, marca de leída y comentario de demora de cada tarea.
ALTER TABLE administracion_ruteros.tareas_rutero
    ADD COLUMN IF NOT EXISTS nombre_cliente             varchar NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS nombre_contacto            varchar NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS telefono_contacto          varchar NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS clasificacion_opb          integer NOT NULL DEFAULT 0,   -- 0 ninguna, 1 bronce, 2 plata, 3 oro
    ADD COLUMN IF NOT EXISTS monto                      numeric NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS conforme                   boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS inconforme                 boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS observaciones_conformidad  varchar NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS usuario_conformidad        varchar NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS es_leido                   boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS comentario_demora          varchar;

-- Nombre de cada cola (tipo_cola), como lo muestran la grilla y las insignias.
CREATE TABLE IF NOT EXISTS administracion_ruteros.colas (
    tipo_cola         integer PRIMARY KEY,
    descripcion_cola  varchar NOT NULL
);
INSERT INTO administracion_ruteros.colas VALUES
    (1, 'NORMAL'), (2, 'CALL CENTER'), (3, 'REQUISICIONES'), (4, 'RUTA FISICA'), (5, 'DEVOLUCIONES'),
    (6, 'VENTAS MOSTRADOR'), (7, 'TALLER')
ON CONFLICT DO NOTHING;

-- Tiempos configurables: 7 el refresco de los conteos de las colas, 8 el plazo para salir desde que se
-- pidió la tarea, 9 el plazo de entrega al cliente desde la salida.
CREATE TABLE IF NOT EXISTS administracion_ruteros.configuracion_tiempos (
    id_tiempo            integer PRIMARY KEY,
    descripcion          varchar NOT NULL,
    tiempo_milisegundos  integer NOT NULL
);
INSERT INTO administracion_ruteros.configuracion_tiempos VALUES
    (7, 'Refresco de los conteos de las colas', 30000),
    (8, 'Plazo para la salida del rutero', 1800000),
    (9, 'Plazo de entrega al cliente', 3600000)
ON CONFLICT DO NOTHING;

CREATE FUNCTION administracion_ruteros.ft_proc_obtener_configuracion_tiempos(p_id_tiempo integer)
RETURNS TABLE (id_tiempo integer, descripcion varchar, tiempo_milisegundos integer) AS $$
    SELECT c.id_tiempo, c.descripcion, c.tiempo_milisegundos
      FROM administracion_ruteros.configuracion_tiempos c
     WHERE c.id_tiempo = p_id_tiempo;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_plazo(p_id_tiempo integer)
RETURNS interval AS $$
    SELECT make_interval(secs => tiempo_milisegundos / 1000.0)
      FROM administracion_ruteros.configuracion_tiempos WHERE id_tiempo = p_id_tiempo;
$$ LANGUAGE sql;

-- Tareas de la sucursal que siguen en la lista: las pendientes y las finalizadas aún no leídas.
CREATE VIEW administracion_ruteros.vw_detalle_tareas_v2 AS
SELECT tr.id AS id_detalle_tarea, coalesce(tr.rutero_id, 0) AS rutero_id, r.nombre AS nombre_rutero, tr.sucursal,
       tr.tipo_cola, c.descripcion_cola, tr.nombre_cliente, tr.direccion AS direccion_entrega, tr.nombre_contacto,
       tr.telefono_contacto, tr.asignado_por, tr.fecha_posteo AS hora_orden, tr.hora_check_out AS hora_salida,
       tr.hora_check_in AS hora_tarea_completada, tr.hora_check_out::text AS inicio_tarea, tr.tarea_completada,
       CASE WHEN tr.tarea_completada THEN tr.hora_check_in <= tr.hora_check_out + administracion_ruteros.ft_plazo(9) END AS finalizada_a_tiempo,
       coalesce(tr.hora_check_out, now()) > tr.fecha_posteo + administracion_ruteros.ft_plazo(8) AS tiempo_vencido_salida,
       NOT tr.tarea_completada AND tr.hora_check_out IS NOT NULL
           AND now() > tr.hora_check_out + administracion_ruteros.ft_plazo(9) AS tiempo_vencido_entrega,
       to_char(coalesce(tr.hora_check_in, now()) - coalesce(tr.hora_check_out, tr.fecha_posteo), 'HH24:MI') AS tiempo_transcurrido,
       tr.conforme, tr.inconforme, CASE WHEN tr.tipo_documento = 1 THEN tr.requisicion_num ELSE 0 END AS num_req,
       tr.clasificacion_opb, t.descripcion || CASE WHEN tr.info_adicional <> '' THEN ' ' || tr.info_adicional ELSE '' END AS comentarios,
       tr.orden::numeric AS order_field, tr.es_leido,
       CASE WHEN tr.tarea_completada THEN 'CALIFICAR' ELSE '' END AS etiqueta_calificar_entrega
  FROM administracion_ruteros.tareas_rutero tr
  JOIN administracion_ruteros.tareas t ON t.tarea_id = tr.tarea_id
  JOIN administracion_ruteros.colas c ON c.tipo_cola = tr.tipo_cola
  LEFT JOIN administracion_ruteros.ruteros r ON r.rutero_id = tr.rutero_id
 WHERE NOT (tr.tarea_completada AND tr.es_leido);

-- p_tipo_cola: 1-7 una cola, 0 y 8 todas. p_rutero: 0 todos. p_filtro: 1-7 solo sin rutero, 9 finalizadas,
-- 10 entrega al cliente vencida, 11 salida vencida, 12 logística interna (cola NORMAL); 0 y 8 sin filtro.
CREATE FUNCTION administracion_ruteros.ft_view_detalle_tareas_rutero_vnew(p_tipo_cola integer, p_sucursal varchar,
                                                                          p_rutero integer, p_filtro integer)
RETURNS SETOF administracion_ruteros.vw_detalle_tareas_v2 AS $$
    SELECT * FROM administracion_ruteros.vw_detalle_tareas_v2 v
     WHERE v.sucursal = p_sucursal
       AND (p_tipo_cola IN (0, 8) OR v.tipo_cola = p_tipo_cola)
       AND (p_rutero = 0 OR v.rutero_id = p_rutero)
       AND CASE WHEN p_filtro BETWEEN 1 AND 7 THEN v.rutero_id = 0
                WHEN p_filtro = 9 THEN v.tarea_completada
                WHEN p_filtro = 10 THEN v.tiempo_vencido_entrega
                WHEN p_filtro = 11 THEN v.tiempo_vencido_salida AND v.hora_salida IS NULL
                WHEN p_filtro = 12 THEN v.tipo_cola = 1
                ELSE true END
     ORDER BY v.order_field, v.id_detalle_tarea;
$$ LANGUAGE sql;

-- Conteo de las insignias: tareas sin rutero y sin finalizar de cada cola.
CREATE FUNCTION administracion_ruteros.ft_view_fusibles_filtros(p_sucursal varchar)
RETURNS TABLE (descripcion_cola varchar, conteos integer) AS $$
    SELECT c.descripcion_cola, count(tr.id)::integer
      FROM administracion_ruteros.colas c
      LEFT JOIN administracion_ruteros.tareas_rutero tr
             ON tr.tipo_cola = c.tipo_cola AND tr.sucursal = p_sucursal AND tr.rutero_id IS NULL AND NOT tr.tarea_completada
     GROUP BY c.tipo_cola, c.descripcion_cola
     ORDER BY c.tipo_cola;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_proc_desasignar_tarea_rutero(p_detalle_tarea_id integer)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET rutero_id = NULL WHERE id = p_detalle_tarea_id RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_mant_actualiza_conformidad_cliente(p_conforme boolean, p_detalle_tarea_id integer,
                                                                             p_observaciones varchar, p_usuario varchar,
                                                                             p_inconforme boolean)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero
       SET conforme = p_conforme, inconforme = p_inconforme, observaciones_conformidad = p_observaciones,
           usuario_conformidad = p_usuario
     WHERE id = p_detalle_tarea_id
    RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_marcar_como_leido(p_id_tarea integer, p_estado boolean)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET es_leido = p_estado WHERE id = p_id_tarea RETURNING id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_comentarios_demora(p_tarea_id integer)
RETURNS varchar AS $$
    SELECT comentario_demora FROM administracion_ruteros.tareas_rutero WHERE id = p_tarea_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_registrar_comentario_demora(p_tarea_id integer, p_comentario varchar)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas_rutero SET comentario_demora = p_comentario WHERE id = p_tarea_id RETURNING id;
$$ LANGUAGE sql;

-- Ruteros que salieron y no han vuelto: su primera salida abierta y el tiempo que llevan fuera.
CREATE FUNCTION administracion_ruteros.ft_consultar_ruteros_sin_regresar_v2(p_sucursal varchar)
RETURNS TABLE (nombre varchar, telefono varchar, hora_salida timestamp, tiempo text) AS $$
    SELECT r.nombre, r.telefono, min(tr.hora_check_out), to_char(now() - min(tr.hora_check_out), 'HH24:MI')
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.ruteros r ON r.rutero_id = tr.rutero_id
     WHERE tr.sucursal = p_sucursal AND tr.hora_check_out IS NOT NULL AND tr.hora_check_in IS NULL
     GROUP BY r.rutero_id, r.nombre, r.telefono
     ORDER BY r.nombre;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_tareas_realizadas_v2(p_sucursal varchar)
RETURNS TABLE (nombre_rutero varchar, nombre_cliente varchar, hora_salida timestamp, hora_tarea_completa timestamp,
               tiempo_transcurrido text, tarea varchar, telefono varchar, id_tarea integer, marcado boolean) AS $$
    SELECT v.nombre_rutero, v.nombre_cliente, v.hora_salida, v.hora_tarea_completada,
           to_char(now() - v.hora_tarea_completada, 'HH24:MI'), v.comentarios, v.telefono_contacto, v.id_detalle_tarea, v.es_leido
      FROM administracion_ruteros.vw_detalle_tareas_v2 v
     WHERE v.sucursal = p_sucursal AND v.tarea_completada
     ORDER BY v.hora_tarea_completada DESC;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_tiempo_vencido_entrega_cliente(p_sucursal varchar)
RETURNS TABLE (nombre_rutero varchar, tarea_descripcion varchar, direccion_entrega varchar, nombre_contacto varchar,
               nombre_cliente varchar, tiempo text, descripcion varchar) AS $$
    SELECT v.nombre_rutero, v.comentarios, v.direccion_entrega, v.nombre_contacto, v.nombre_cliente,
           to_char(now() - v.hora_salida, 'HH24:MI'), v.descripcion_cola
      FROM administracion_ruteros.vw_detalle_tareas_v2 v
     WHERE v.sucursal = p_sucursal AND v.tiempo_vencido_entrega;
$$ LANGUAGE sql;

-- Sucursales que tienen ruteros, con su nombre.
CREATE FUNCTION administracion_ruteros.ft_devuelve_sucursales_ruteros_descripcion()
RETURNS TABLE (sucursal varchar, descripcion varchar) AS $$
    SELECT DISTINCT r.sucursal, coalesce(s.nombre, r.sucursal)
      FROM administracion_ruteros.ruteros r
      LEFT JOIN planilla.sucursales s ON s.num_sucursal = r.sucursal
     ORDER BY 1;
$$ LANGUAGE sql;

-- Estadística de entregas por sucursal y por cliente (p_agrupar 'cliente') o por quien asignó (otro valor),
-- de las tareas pedidas entre las dos fechas; p_sucursal NULL son todas.
CREATE TYPE administracion_ruteros.estadistica_entregas AS (
    sucursal varchar, cliente varchar, call_center integer, devoluciones integer, mostrador integer, total integer,
    monto numeric, monto_call_center numeric, monto_devoluciones numeric, monto_mostrador numeric);

CREATE FUNCTION administracion_ruteros.ft_estadistica_entregas(p_agrupar varchar, p_sucursal varchar, p_desde date, p_hasta date)
RETURNS SETOF administracion_ruteros.estadistica_entregas AS $$
    SELECT tr.sucursal,
           CASE WHEN p_agrupar = 'cliente' THEN tr.nombre_cliente
                ELSE coalesce(e.primernombre || ' ' || e.primerapellido, tr.asignado_por) END,
           count(*) FILTER (WHERE tr.tipo_cola = 2)::integer, count(*) FILTER (WHERE tr.tipo_cola = 5)::integer,
           count(*) FILTER (WHERE tr.tipo_cola = 6)::integer, count(*)::integer,
           sum(tr.monto), coalesce(sum(tr.monto) FILTER (WHERE tr.tipo_cola = 2), 0),
           coalesce(sum(tr.monto) FILTER (WHERE tr.tipo_cola = 5), 0), coalesce(sum(tr.monto) FILTER (WHERE tr.tipo_cola = 6), 0)
      FROM administracion_ruteros.tareas_rutero tr
      LEFT JOIN planilla.empleados e ON e.codigoempleado = tr.asignado_por
     WHERE tr.tipo_cola IN (2, 5, 6) AND tr.fecha_posteo::date BETWEEN p_desde AND p_hasta
       AND (p_sucursal IS NULL OR tr.sucursal = p_sucursal)
     GROUP BY 1, 2
     ORDER BY 1, 2;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_estadistica_clientes_entregas(p_sucursal varchar, p_desde date, p_hasta date)
RETURNS SETOF administracion_ruteros.estadistica_entregas AS $$
    SELECT * FROM administracion_ruteros.ft_estadistica_entregas('cliente', p_sucursal, p_desde, p_hasta);
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_consultar_estadistica_tareas_asignacion(p_sucursal varchar, p_desde date, p_hasta date)
RETURNS SETOF administracion_ruteros.estadistica_entregas AS $$
    SELECT * FROM administracion_ruteros.ft_estadistica_entregas('asignacion', p_sucursal, p_desde, p_hasta);
$$ LANGUAGE sql;
