-- Datos de ejemplo del tablero V2 (sucursal 01): tareas en varias colas, asignadas o no, en camino,
-- finalizadas, con cliente y clasificación.
INSERT INTO administracion_ruteros.tareas_rutero
    (tarea_id, rutero_id, asignado_por, tipo_cola, sucursal, tarea_completada, estado, fecha_posteo, hora_check_out, hora_check_in,
     direccion, nombre_cliente, nombre_contacto, telefono_contacto, clasificacion_opb, monto, tipo_documento, factura_num,
     requisicion_num, comentario_demora, info_adicional)
VALUES
    (1, NULL, '1001', 2, '01', false, 1, now() - interval '10 min', NULL, NULL, 'Col. Kennedy, casa 12', 'Ferretería El Clavo',
     'Pedro Ruiz', '2222-1010', 3, 1500, 1, 'F-0001', 0, NULL, ''),
    (1, NULL, '1001', 6, '01', false, 1, now() - interval '50 min', NULL, NULL, 'Barrio Abajo, 3 cuadras al sur', 'Distribuidora Sol',
     'Marta Díaz', '2222-2020', 1, 800, 1, 'F-0002', 7, 'Esperando el producto', ''),
    (2, 2, '1001', 3, '01', false, 1, now() - interval '2 hours', now() - interval '90 min', NULL, 'Bodega central', 'Taller Mecánico Díaz',
     'Jorge Díaz', '2222-3030', 2, 0, 2, '', 41, NULL, ''),
    (1, 1, '1001', 2, '01', true, 2, now() - interval '3 hours', now() - interval '150 min', now() - interval '2 hours',
     'Res. Las Uvas, bloque 4', 'Farmacia La Salud', 'Lucía Mejía', '2222-4040', 0, 2300, 1, 'F-0003', 0, NULL, ''),
    (3, NULL, '1001', 7, '01', false, 1, now() - interval '5 min', NULL, NULL, 'Taller', 'Taller propio', '', '', 0, 0, 0, '', 0, NULL, '');
