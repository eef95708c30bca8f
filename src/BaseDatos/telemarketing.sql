-- TeleMarketing database schema: every schema, table and function the SQL in src/ names
-- (telemercadeo, taller, public, planilla), in plain form, no data.
-- Load into an empty database: psql -v ON_ERROR_STOP=1 -d DB -f telemarketing.sql
CREATE SCHEMA IF NOT EXISTS telemercadeo;
CREATE SCHEMA IF NOT EXISTS taller;
CREATE SCHEMA IF NOT EXISTS planilla;

-- ===== public =====
CREATE TABLE public.vendedores (
	codigovendedor text PRIMARY KEY,
	nombre text NOT NULL DEFAULT '',
	sucursal text NOT NULL DEFAULT '',
	fechaingreso date NOT NULL DEFAULT current_date,
	identidad text NOT NULL DEFAULT '',
	sueldobase numeric(12,2) NOT NULL DEFAULT 0,
	activo boolean NOT NULL DEFAULT true,
	usuario_conectado_sistema_televentas text,
	conectado_sistema_televentas boolean NOT NULL DEFAULT false
);

-- ===== taller =====
CREATE TABLE taller.cliente (
	clienteid text PRIMARY KEY,
	nombre1 text NOT NULL DEFAULT '',
	nombre2 text NOT NULL DEFAULT '',
	apellido1 text NOT NULL DEFAULT '',
	apellido2 text NOT NULL DEFAULT '',
	saludo text NOT NULL DEFAULT '',
	es_empresa boolean NOT NULL DEFAULT false,
	acepto_servicio_televentas boolean NOT NULL DEFAULT true
);

CREATE TABLE taller.vehiculos (
	vehiculoid serial PRIMARY KEY,
	clienteid text NOT NULL REFERENCES taller.cliente,
	placa text NOT NULL DEFAULT '',
	marca text NOT NULL DEFAULT '',
	modelo text NOT NULL DEFAULT '',
	anio int NOT NULL DEFAULT 0,
	color text NOT NULL DEFAULT ''
);

-- Description of a vehicle: brand, model, year and plate.
CREATE FUNCTION taller.tools_sp_descripcion_vehiculo(p_vehiculoid int) RETURNS text LANGUAGE sql AS $$
	SELECT coalesce((SELECT trim(marca || ' ' || modelo || ' ' || anio || ' ' || placa) FROM taller.vehiculos WHERE vehiculoid = p_vehiculoid), '')
$$;

-- ===== telemercadeo =====
CREATE TABLE telemercadeo.taller_bahias (
	sucursal text PRIMARY KEY,
	cantidad_bahias int NOT NULL DEFAULT 0
);

-- Work queue: one call to make to a customer about a vehicle on a date, by a salesperson.
-- tipocola: 1 normal, 2 previous day's pending calls, 3 appointment reminders, 4 postponed.
CREATE TABLE telemercadeo.colatrabajo (
	colatrabajoid serial PRIMARY KEY,
	vendedorid text NOT NULL,
	clienteid text NOT NULL,
	sucursal text NOT NULL,
	horasugerida time NOT NULL DEFAULT '00:00',
	fecha date NOT NULL,
	montopromedioconsumo numeric(12,2) NOT NULL DEFAULT 0,
	cttrabajada boolean NOT NULL DEFAULT false,
	vehiculoid int NOT NULL,
	tipocola int NOT NULL DEFAULT 1,
	es_llamada_seguimiento boolean NOT NULL DEFAULT false,
	es_programada boolean NOT NULL DEFAULT false,
	apuntes text NOT NULL DEFAULT ''
);

CREATE TABLE telemercadeo.citas (
	citaid serial PRIMARY KEY,
	clienteid text NOT NULL,
	vehiculoid int NOT NULL,
	vendedorid text NOT NULL DEFAULT '',
	observaciones text NOT NULL DEFAULT '',
	fecha date NOT NULL,
	sucursal text NOT NULL,
	telefono text NOT NULL DEFAULT '',
	colatrabajoid int NOT NULL DEFAULT 0,
	codigovendedor_asignado text NOT NULL DEFAULT '',
	orden_trabajo int,
	hojainspeccion int
);

CREATE FUNCTION telemercadeo.sp_insert_cita(p_clienteid text, p_vehiculoid int, p_vendedorid text, p_observacion text,
	p_fecha date, p_sucursal text, p_telefono text, p_colatrabajoid int, p_hojainspeccion int, p_ordentrabajoid int)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.citas (clienteid, vehiculoid, vendedorid, observaciones, fecha, sucursal, telefono, colatrabajoid, hojainspeccion, orden_trabajo)
	VALUES (p_clienteid, p_vehiculoid, p_vendedorid, coalesce(p_observacion, ''), p_fecha, p_sucursal, coalesce(p_telefono, ''),
		coalesce(p_colatrabajoid, 0), p_hojainspeccion, nullif(p_ordentrabajoid, 0))
	RETURNING citaid
$$;

CREATE FUNCTION telemercadeo.sp_update_cita(p_citaid int, p_clienteid text, p_vehiculoid int, p_observaciones text, p_fecha date, p_sucursal text)
RETURNS int LANGUAGE sql AS $$
	UPDATE telemercadeo.citas SET clienteid = p_clienteid, vehiculoid = p_vehiculoid, observaciones = coalesce(p_observaciones, ''),
		fecha = p_fecha, sucursal = p_sucursal
	WHERE citaid = p_citaid RETURNING citaid
$$;

CREATE FUNCTION telemercadeo.sp_delete_cita(p_citaid int) RETURNS int LANGUAGE sql AS $$
	DELETE FROM telemercadeo.citas WHERE citaid = p_citaid RETURNING citaid
$$;

-- Queue entry chosen by a salesperson (postponed etc.); with or without notes (8 or 9 arguments).
CREATE FUNCTION telemercadeo.sp_insert_colatrabajo(p_vendedorid text, p_clienteid text, p_sucursal text, p_hora time, p_fecha date,
	p_vehiculoid int, p_tipocola int, p_llamadaseguimiento boolean, p_apuntes text DEFAULT '')
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, horasugerida, fecha, vehiculoid, tipocola, es_llamada_seguimiento, apuntes)
	VALUES (p_vendedorid, p_clienteid, p_sucursal, coalesce(p_hora, '00:00'), p_fecha, p_vehiculoid, coalesce(p_tipocola, 1),
		coalesce(p_llamadaseguimiento, false), coalesce(p_apuntes, ''))
	RETURNING colatrabajoid
$$;

-- Queue entry scheduled by the system.
CREATE FUNCTION telemercadeo.sp_insert_colatrabajo_programada(p_vendedorid text, p_clienteid text, p_sucursal text, p_hora time, p_fecha date,
	p_vehiculoid int, p_tipocola int, p_llamadaseguimiento boolean)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, horasugerida, fecha, vehiculoid, tipocola, es_llamada_seguimiento, es_programada)
	VALUES (p_vendedorid, p_clienteid, p_sucursal, coalesce(p_hora, '00:00'), p_fecha, p_vehiculoid, coalesce(p_tipocola, 1),
		coalesce(p_llamadaseguimiento, false), true)
	RETURNING colatrabajoid
$$;

-- Toggles a salesperson's activo flag and returns the new value.
CREATE FUNCTION telemercadeo.sp_habilitar_inhabilitar_vendedor(p_codigovendedor text) RETURNS boolean LANGUAGE sql AS $$
	UPDATE public.vendedores SET activo = NOT activo WHERE codigovendedor = p_codigovendedor RETURNING activo
$$;
