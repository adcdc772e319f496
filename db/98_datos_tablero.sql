-- Datos de ejemplo del tablero V2: Carlos (2001) marcó su entrada hoy y su teléfono envió un tick.
INSERT INTO planilla.marcas (codigoempleado, fecha_hora) VALUES ('2001', date_trunc('day', localtimestamp) + interval '7 hours');
INSERT INTO administracion_ruteros.gps_ticks (rutero_id, fecha_hora, latitud, longitud) VALUES (1, localtimestamp, 14.0818, -87.2068);
