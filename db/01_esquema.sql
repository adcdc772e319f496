-- Esquema de la administración de ruteros, en su forma más simple: lo que leen y escriben las
-- funciones que llama el módulo.
CREATE SCHEMA administracion_ruteros;

-- Plantillas de tareas (tipo_cola: 1 Normal, 2 Call Center, 3 Requisiciones, 4 Ruta Virtual).
CREATE TABLE administracion_ruteros.tareas (
    tarea_id     serial PRIMARY KEY,
    descripcion  varchar NOT NULL,
    habilitada   boolean NOT NULL DEFAULT true,
    tipo_cola    integer NOT NULL DEFAULT 1
);

CREATE TABLE administracion_ruteros.ruteros (
    rutero_id       serial PRIMARY KEY,
    nombre          varchar NOT NULL,
    sucursal        varchar NOT NULL,
    fecha_posteo    timestamp NOT NULL DEFAULT now(),
    activo          boolean NOT NULL DEFAULT true,
    telefono        varchar NOT NULL DEFAULT '',
    codigoempleado  varchar NOT NULL
);

-- Una fila por tarea puesta en la lista: sin rutero (rutero_id NULL) está en su cola sin asignar.
-- estado: 1 pendiente o en proceso, 2 finalizada, 3 otro estado activo.
-- tipo_documento: 0 ninguno, 1 factura, 2 requisición, 3 cambio o devolución.
CREATE TABLE administracion_ruteros.tareas_rutero (
    id                          serial PRIMARY KEY,
    tarea_id                    integer NOT NULL REFERENCES administracion_ruteros.tareas,
    rutero_id                   integer REFERENCES administracion_ruteros.ruteros,
    asignado_por                varchar NOT NULL DEFAULT '',
    descripcion_alternativa     varchar NOT NULL DEFAULT '',
    tipo_cola                   integer NOT NULL DEFAULT 1,
    sucursal                    varchar NOT NULL,
    estado                      integer NOT NULL DEFAULT 1,
    tarea_completada            boolean NOT NULL DEFAULT false,
    orden                       integer NOT NULL DEFAULT 0,
    clasificacion_estrellas_id  integer NOT NULL DEFAULT 1,
    fecha_posteo                timestamp NOT NULL DEFAULT now(),
    fecha_inicio_tarea          timestamp NOT NULL DEFAULT now(),
    fecha_entrega_solicitada    timestamp,
    direccion                   varchar NOT NULL DEFAULT '',
    info_adicional              varchar NOT NULL DEFAULT '',
    hora_check_out              timestamp,
    hora_check_in               timestamp,
    aprobado_set                boolean NOT NULL DEFAULT false,
    tipo_documento              integer NOT NULL DEFAULT 0,
    factura_num                 varchar NOT NULL DEFAULT '',
    requisicion_num             integer NOT NULL DEFAULT 0,
    ticket_id                   integer NOT NULL DEFAULT 0
);

-- Posiciones GPS que envía el teléfono de cada rutero.
CREATE TABLE administracion_ruteros.gps_ticks (
    id          serial PRIMARY KEY,
    rutero_id   integer NOT NULL REFERENCES administracion_ruteros.ruteros,
    fecha_hora  timestamp NOT NULL DEFAULT now(),
    latitud     numeric(10,6) NOT NULL,
    longitud    numeric(10,6) NOT NULL
);

-- Bitácora de seguimiento de documentos (facturas y requisiciones) que llevan los ruteros.
CREATE TABLE administracion_ruteros.log_tracking (
    id                serial PRIMARY KEY,
    sucursal          varchar NOT NULL,
    tipo_documento    integer NOT NULL,
    num_documento     varchar NOT NULL,
    tarea_rutero_id   integer,
    estado_id         integer NOT NULL,
    codigo_empleado   varchar NOT NULL DEFAULT '',
    nombre            varchar NOT NULL DEFAULT '',
    fecha_hora        timestamp NOT NULL DEFAULT now()
);

-- Planilla: empleados de las sucursales y sus marcas de reloj del día.
CREATE SCHEMA planilla;

CREATE TABLE planilla.empleados (
    codigoempleado  varchar PRIMARY KEY,
    primernombre    varchar NOT NULL,
    primerapellido  varchar NOT NULL,
    clave           varchar NOT NULL DEFAULT '',
    sucursal        varchar NOT NULL,
    marcas_sabado   integer NOT NULL DEFAULT 2
);

CREATE TABLE planilla.marcas (
    id              serial PRIMARY KEY,
    codigoempleado  varchar NOT NULL REFERENCES planilla.empleados,
    fecha_hora      timestamp NOT NULL
);
