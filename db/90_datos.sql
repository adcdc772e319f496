-- Datos de ejemplo de la sucursal 01, para arrancar el programa y para las pruebas.
INSERT INTO administracion_ruteros.tareas (descripcion, habilitada, tipo_cola) VALUES
    ('Entrega de factura', true, 2),
    ('Retiro de requisición', true, 3),
    ('Depósito bancario', true, 1),
    ('Ruta de cobro', false, 4);

INSERT INTO administracion_ruteros.ruteros (nombre, sucursal, telefono, codigoempleado) VALUES
    ('Carlos Mejía', '01', '9999-0001', '2001'),
    ('Luis Fernández', '01', '9999-0002', '2002'),
    ('Ana Pérez', '02', '9999-0003', '2003');

INSERT INTO planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) VALUES
    ('1001', 'María', 'López', '01'),
    ('2001', 'Carlos', 'Mejía', '01'),
    ('2002', 'Luis', 'Fernández', '01'),
    ('2003', 'Ana', 'Pérez', '02');
