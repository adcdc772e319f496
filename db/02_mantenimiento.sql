-- Mantenimiento de plantillas de tareas y de ruteros (frmMantenimientoTareas_y_Rutero).
CREATE FUNCTION administracion_ruteros.ft_carga_set_de_tareas_rutero()
RETURNS TABLE (tarea_id integer, descripcion varchar, habilitada boolean, tipo_cola integer) AS $$
    SELECT t.tarea_id, t.descripcion, t.habilitada, t.tipo_cola
      FROM administracion_ruteros.tareas t
     ORDER BY t.tarea_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_carga_detalle_rutero_mantenimiento(p_sucursal varchar)
RETURNS TABLE (rutero_id integer, nombre varchar, sucursal varchar, fecha_posteo timestamp,
               activo boolean, telefono varchar, codigoempleado varchar) AS $$
    SELECT r.rutero_id, r.nombre, r.sucursal, r.fecha_posteo, r.activo, r.telefono, r.codigoempleado
      FROM administracion_ruteros.ruteros r
     WHERE r.sucursal = p_sucursal
     ORDER BY r.nombre;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_actualiza_configuracion_tarea(p_tarea_id integer, p_tipo_cola integer,
                                                                        p_habilitada boolean, p_descripcion varchar)
RETURNS integer AS $$
    UPDATE administracion_ruteros.tareas
       SET tipo_cola = p_tipo_cola, habilitada = p_habilitada, descripcion = p_descripcion
     WHERE tarea_id = p_tarea_id
    RETURNING tarea_id;
$$ LANGUAGE sql;

-- pactivo y prutero_id llegan como texto, como los envía el formulario.
CREATE FUNCTION administracion_ruteros.ft_actualiza_datos_rutero(pnombre varchar, psucursal varchar, pactivo varchar,
                                                                 ptelefono varchar, pcodigoempleado varchar, prutero_id varchar)
RETURNS integer AS $$
    UPDATE administracion_ruteros.ruteros
       SET nombre = pnombre, sucursal = psucursal, activo = pactivo::boolean,
           telefono = ptelefono, codigoempleado = pcodigoempleado
     WHERE rutero_id = prutero_id::integer
    RETURNING rutero_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_inserta_nueva_tarea_rutero(p_descripcion varchar, p_tipo_cola integer)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.tareas (descripcion, tipo_cola)
    VALUES (p_descripcion, p_tipo_cola)
    RETURNING tarea_id;
$$ LANGUAGE sql;

CREATE FUNCTION administracion_ruteros.ft_inserta_nuevo_rutero(p_nombre varchar, p_sucursal varchar,
                                                               p_telefono varchar, p_codigoempleado varchar)
RETURNS integer AS $$
    INSERT INTO administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado)
    VALUES (p_nombre, p_sucursal, p_telefono, p_codigoempleado)
    RETURNING rutero_id;
$$ LANGUAGE sql;
