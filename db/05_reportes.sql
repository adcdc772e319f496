-- Reportes, panel de requisición, mapas y pantalla del rutero (issue 5).
-- Requisiciones y facturas de la sucursal, en su forma más simple, con sus líneas.
CREATE TABLE administracion_ruteros.requisiciones (
    numero       integer NOT NULL,
    sucursal     varchar NOT NULL,
    fecha        timestamp NOT NULL DEFAULT now(),
    solicitante  varchar NOT NULL DEFAULT '',
    PRIMARY KEY (numero, sucursal)
);

CREATE TABLE administracion_ruteros.requisiciones_detalle (
    id           serial PRIMARY KEY,
    numero       integer NOT NULL,
    sucursal     varchar NOT NULL,
    producto     varchar NOT NULL,
    descripcion  varchar NOT NULL,
    cantidad     numeric(12,2) NOT NULL,
    FOREIGN KEY (numero, sucursal) REFERENCES administracion_ruteros.requisiciones
);

CREATE TABLE administracion_ruteros.facturas (
    numero    varchar NOT NULL,
    sucursal  varchar NOT NULL,
    fecha     timestamp NOT NULL DEFAULT now(),
    cliente   varchar NOT NULL,
    PRIMARY KEY (numero, sucursal)
);

CREATE TABLE administracion_ruteros.facturas_detalle (
    id           serial PRIMARY KEY,
    numero       varchar NOT NULL,
    sucursal     varchar NOT NULL,
    descripcion  varchar NOT NULL,
    cantidad     numeric(12,2) NOT NULL,
    precio       numeric(12,2) NOT NULL,
    FOREIGN KEY (numero, sucursal) REFERENCES administracion_ruteros.facturas
);

-- rptRequisicion: el encabezado repetido en cada línea.
CREATE FUNCTION administracion_ruteros.ft_carga_requisicion(p_sucursal varchar, p_numero integer)
RETURNS TABLE (numero integer, fecha timestamp, sucursal varchar, solicitante varchar,
               producto varchar, descripcion varchar, cantidad numeric) AS $$
    SELECT r.numero, r.fecha, r.sucursal, r.solicitante, d.producto, d.descripcion, d.cantidad
      FROM administracion_ruteros.requisiciones r
      JOIN administracion_ruteros.requisiciones_detalle d USING (numero, sucursal)
     WHERE r.sucursal = p_sucursal AND r.numero = p_numero
     ORDER BY d.id;
$$ LANGUAGE sql;

-- ctl_requisicion: las líneas de la requisición que lleva la tarea.
CREATE FUNCTION administracion_ruteros.ft_carga_requisicion_tarea(p_id integer, p_sucursal varchar)
RETURNS TABLE (numero integer, producto varchar, descripcion varchar, cantidad numeric) AS $$
    SELECT d.numero, d.producto, d.descripcion, d.cantidad
      FROM administracion_ruteros.tareas_rutero t
      JOIN administracion_ruteros.requisiciones_detalle d ON d.numero = t.requisicion_num AND d.sucursal = p_sucursal
     WHERE t.id = p_id
     ORDER BY d.id;
$$ LANGUAGE sql;

-- rptFacturacionDinamico3plg2: el encabezado y el total repetidos en cada línea.
CREATE FUNCTION administracion_ruteros.ft_carga_factura(p_sucursal varchar, p_numero varchar)
RETURNS TABLE (numero varchar, fecha timestamp, cliente varchar, descripcion varchar,
               cantidad numeric, precio numeric, importe numeric, total numeric) AS $$
    SELECT f.numero, f.fecha, f.cliente, d.descripcion, d.cantidad, d.precio, d.cantidad * d.precio,
           sum(d.cantidad * d.precio) OVER ()
      FROM administracion_ruteros.facturas f
      JOIN administracion_ruteros.facturas_detalle d USING (numero, sucursal)
     WHERE f.sucursal = p_sucursal AND f.numero = p_numero
     ORDER BY d.id;
$$ LANGUAGE sql;

-- Frm_Reporte_Tareas: las tareas del día de cada rutero de la sucursal.
CREATE FUNCTION administracion_ruteros.ft_reporte_tareas_ruteros(p_sucursal varchar, p_fecha date)
RETURNS TABLE (rutero varchar, tarea varchar, estado varchar, hora_check_out timestamp, hora_check_in timestamp) AS $$
    SELECT r.nombre, t.descripcion,
           (CASE tr.estado WHEN 1 THEN 'Pendiente' WHEN 2 THEN 'Finalizada' ELSE 'En Proceso' END)::varchar,
           tr.hora_check_out, tr.hora_check_in
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.ruteros r USING (rutero_id)
      JOIN administracion_ruteros.tareas t USING (tarea_id)
     WHERE tr.sucursal = p_sucursal AND tr.fecha_posteo::date = p_fecha
     ORDER BY r.nombre, tr.orden, tr.id;
$$ LANGUAGE sql;

-- Planillass.Clases.Empleado.
CREATE FUNCTION planilla.ft_carga_datos_empleado(p_codigo_empleado varchar)
RETURNS TABLE (codigoempleado varchar, primernombre varchar, primerapellido varchar) AS $$
    SELECT e.codigoempleado, e.primernombre, e.primerapellido
      FROM planilla.empleados e
     WHERE e.codigoempleado = p_codigo_empleado;
$$ LANGUAGE sql;

-- frmMapaRutero: la última posición GPS de cada rutero de la sucursal.
CREATE FUNCTION administracion_ruteros.ft_ultima_posicion_ruteros(p_sucursal varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, latitud numeric, longitud numeric, fecha_hora timestamp) AS $$
    SELECT DISTINCT ON (r.rutero_id) r.rutero_id, r.nombre, g.latitud, g.longitud, g.fecha_hora
      FROM administracion_ruteros.ruteros r
      JOIN administracion_ruteros.gps_ticks g USING (rutero_id)
     WHERE r.sucursal = p_sucursal
     ORDER BY r.rutero_id, g.fecha_hora DESC;
$$ LANGUAGE sql;

-- frmMapaRutero.CargarMisionRutero: los ticks GPS del día del rutero, en orden.
CREATE FUNCTION administracion_ruteros.ft_ticks_gps_rutero_dia(p_rutero_id integer)
RETURNS TABLE (latitud numeric, longitud numeric, fecha_hora timestamp) AS $$
    SELECT g.latitud, g.longitud, g.fecha_hora
      FROM administracion_ruteros.gps_ticks g
     WHERE g.rutero_id = p_rutero_id AND g.fecha_hora::date = current_date
     ORDER BY g.fecha_hora;
$$ LANGUAGE sql;

-- ... y las tareas de su misión del día.
CREATE FUNCTION administracion_ruteros.ft_tareas_mision_rutero(p_rutero_id integer)
RETURNS TABLE (descripcion varchar, estado integer) AS $$
    SELECT t.descripcion, tr.estado
      FROM administracion_ruteros.tareas_rutero tr
      JOIN administracion_ruteros.tareas t USING (tarea_id)
     WHERE tr.rutero_id = p_rutero_id AND tr.fecha_posteo::date = current_date
     ORDER BY tr.orden, tr.id;
$$ LANGUAGE sql;
