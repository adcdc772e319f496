-- Datos de ejemplo del monitor: un taller y tareas de hoy en las cuatro colas de la sucursal 01.
INSERT INTO administracion_ruteros.talleres (nombre, latitud, longitud) VALUES ('Taller Mecánico El Progreso', 15.5050, -88.0200);

INSERT INTO administracion_ruteros.tareas_rutero (tarea_id, rutero_id, tipo_cola, sucursal, estado, clasificacion_estrellas_id,
                                                  tipo_documento, factura_num, requisicion_num, taller_id, info_adicional)
SELECT t.tarea_id, r.rutero_id, v.cola, '01', v.estado, v.estrellas, v.doc, v.factura, v.requisicion,
       (SELECT min(taller_id) FROM administracion_ruteros.talleres), v.info
  FROM (VALUES ('Depósito bancario', NULL, 1, 1, 3, 0, '', 0, 'Banco Atlántida'),
               ('Entrega de factura', '2001', 2, 1, 5, 1, 'F-0001', 501, 'Ferretería El Clavo'),
               ('Entrega de factura', NULL, 2, 1, 2, 1, 'F-0001', 0, ''),
               ('Retiro de requisición', NULL, 3, 1, 4, 2, '', 501, 'Bodega Central'),
               ('Ruta de cobro', '2002', 4, 1, 1, 0, '', 0, 'Zona norte'))
       AS v(descripcion, codigo, cola, estado, estrellas, doc, factura, requisicion, info)
  JOIN administracion_ruteros.tareas t ON t.descripcion = v.descripcion
  LEFT JOIN administracion_ruteros.ruteros r ON r.codigoempleado = v.codigo;
