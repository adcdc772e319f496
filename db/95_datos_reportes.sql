-- Datos de ejemplo de los reportes y mapas: una requisición, una factura y posiciones GPS de hoy.
INSERT INTO administracion_ruteros.requisiciones (numero, sucursal, solicitante) VALUES (501, '01', 'Bodega Central');
INSERT INTO administracion_ruteros.requisiciones_detalle (numero, sucursal, producto, descripcion, cantidad) VALUES
    (501, '01', 'P-100', 'Papel bond carta', 10),
    (501, '01', 'P-200', 'Tóner negro', 2);

INSERT INTO administracion_ruteros.facturas (numero, sucursal, cliente) VALUES ('F-0001', '01', 'Ferretería El Clavo');
INSERT INTO administracion_ruteros.facturas_detalle (numero, sucursal, descripcion, cantidad, precio) VALUES
    ('F-0001', '01', 'Martillo', 2, 150.00),
    ('F-0001', '01', 'Clavos 2"', 5, 20.50);

INSERT INTO administracion_ruteros.gps_ticks (rutero_id, fecha_hora, latitud, longitud)
SELECT r.rutero_id, current_date + p.hora, p.lat, p.lon
  FROM administracion_ruteros.ruteros r
  JOIN (VALUES ('2001', time '08:00', 15.5040, -88.0250), ('2001', time '09:00', 15.5120, -88.0160),
               ('2002', time '08:30', 15.4950, -88.0330), ('2003', time '08:00', 14.0720, -87.1920))
       AS p(codigo, hora, lat, lon) ON p.codigo = r.codigoempleado;
