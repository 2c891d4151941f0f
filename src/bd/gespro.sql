-- Esquema de la Base de Datos gespro (PostgreSQL): tablas y columnas tal como las nombran las
-- sentencias de los DAO y los DataSet de src/bd. Las fechas de proyectos, fases y tareas se
-- guardan como el texto dd/mm/aaaa de los selectores de fecha; la de las imputaciones es una fecha.

CREATE TABLE IF NOT EXISTS Clientes (
    Id serial PRIMARY KEY,
    razon_social text, nombre text, cif text, sector text, direccion text, cp text, poblacion text,
    provincia text, pais text, telefono1 text, telefono2 text, fax text, mail text, web text,
    personacont text, apecont text, telefono1cont text, telefono2cont text, cargo text,
    mailcont text, observaciones text
);

CREATE TABLE IF NOT EXISTS Estado (
    Id serial PRIMARY KEY,
    estado text
);

CREATE TABLE IF NOT EXISTS Usuarios (
    Id serial PRIMARY KEY,
    nombre text, apellidos text, nif text, telefono text, mail text, direccion text, localidad text,
    cp text, provincia text, pais text, sueldo double precision, formacion text, informacion text,
    cargo text
);

CREATE TABLE IF NOT EXISTS Proyectos (
    Id serial PRIMARY KEY,
    nombre text,
    estado integer REFERENCES Estado (Id),
    descripcion text,
    usuario integer REFERENCES Usuarios (Id),
    fecha_ini_estim text, fecha_fin_estim text,
    precio_estim double precision, horas_estim double precision,
    fecha_ini_real text, fecha_fin_real text,
    horas_reales double precision DEFAULT 0, precio_real double precision DEFAULT 0,
    cliente integer REFERENCES Clientes (Id)
);

CREATE TABLE IF NOT EXISTS Fases (
    Id serial PRIMARY KEY,
    nombre text, descripcion text,
    idProyecto integer REFERENCES Proyectos (Id) ON DELETE CASCADE,
    idResponsable integer REFERENCES Usuarios (Id),
    fecha_ini_estim text, fecha_fin_estim text
);

CREATE TABLE IF NOT EXISTS Tareas (
    Id serial PRIMARY KEY,
    proyecto_fase integer REFERENCES Fases (Id) ON DELETE CASCADE,
    descripcion text, horas double precision, nombre text,
    idResponsable integer REFERENCES Usuarios (Id),
    fecha_ini_estim text, fecha_fin_estim text,
    coste_tarea double precision
);

CREATE TABLE IF NOT EXISTS Tarea_Usuario (
    Id serial PRIMARY KEY,
    idTarea integer REFERENCES Tareas (Id) ON DELETE CASCADE,
    idUsuario integer REFERENCES Usuarios (Id)
);

CREATE TABLE IF NOT EXISTS Imputacion (
    Id serial PRIMARY KEY,
    idimputacion integer REFERENCES Tarea_Usuario (Id) ON DELETE CASCADE,
    horas double precision,
    fecha_imputacion date
);

CREATE TABLE IF NOT EXISTS Gastos (
    Id serial PRIMARY KEY,
    concepto text, valor double precision, descripcion text,
    idProyecto integer REFERENCES Proyectos (Id) ON DELETE CASCADE
);

-- Tablas de trabajo de los informes
CREATE TABLE IF NOT EXISTS Informe_Costes_Proyecto_Estimado (
    Proyectos_nombre text, Fases_nombre text, Tareas_nombre text, horas double precision,
    Id integer, coste_tarea double precision
);

CREATE TABLE IF NOT EXISTS rptCoste_Proyecto (
    Proyecto text, Fase text, Tarea text, Horas_Estimadas double precision,
    Horas_Imputadas double precision, Nombre text, Coste double precision,
    Precio_Hora double precision, coste_tarea double precision
);

CREATE TABLE IF NOT EXISTS InformeProyEstadoDatosProyecto (
    idEstado integer, Estado text, idProyecto integer, Proyecto text, CIF text, Cliente text,
    Responsable text, Precio_Proyecto double precision
);

CREATE TABLE IF NOT EXISTS a (
    idEstado integer, Estado text, idProyecto integer, Proyecto text, CIF text, Cliente text,
    Responsable text, Precio_Proyecto double precision, Coste_Estimado double precision
);

CREATE TABLE IF NOT EXISTS InformeProyEstadoLanzar (
    idEstado integer, Estado text, idProyecto integer, Proyecto text, CIF text, Cliente text,
    Responsable text, Precio_Proyecto double precision, Coste_Estimado double precision,
    coste_real double precision
);
