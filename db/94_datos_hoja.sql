-- Sucursales de los datos de ejemplo (Galnelin.Core.Sucursal).
INSERT INTO planilla.sucursales VALUES ('01', 'Sucursal Central'), ('02', 'Sucursal Norte');
