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
	conectado_sistema_televentas boolean NOT NULL DEFAULT false,
	telemercadeo boolean NOT NULL DEFAULT false,
	color text NOT NULL DEFAULT 'White'
);

-- Branches (tipo 'T': workshop).
CREATE TABLE public.localidades (
	sucursal text PRIMARY KEY,
	descripcion text NOT NULL DEFAULT '',
	activa boolean NOT NULL DEFAULT true,
	tipo text NOT NULL DEFAULT 'T'
);

-- ===== planilla =====
-- clave: md5 of the password.
CREATE TABLE planilla.empleados (
	codigoempleado text PRIMARY KEY,
	codigopublico text NOT NULL DEFAULT '',
	codigovendedor text REFERENCES public.vendedores,
	nombre text NOT NULL DEFAULT '',
	clave text NOT NULL DEFAULT '',
	activo boolean NOT NULL DEFAULT true
);

-- ===== taller =====
CREATE TABLE taller.clientes_tipos (
	tipoclienteid int PRIMARY KEY,
	descripcion text NOT NULL DEFAULT ''
);

CREATE TABLE taller.cliente (
	clienteid text PRIMARY KEY,
	nombre1 text NOT NULL DEFAULT '',
	nombre2 text NOT NULL DEFAULT '',
	apellido1 text NOT NULL DEFAULT '',
	apellido2 text NOT NULL DEFAULT '',
	saludo text NOT NULL DEFAULT '',
	es_empresa boolean NOT NULL DEFAULT false,
	acepto_servicio_televentas boolean NOT NULL DEFAULT true,
	sucursal text,
	tipoclienteid int REFERENCES taller.clientes_tipos
);

CREATE FUNCTION taller.sp_devuelve_nombrecliente(p_clienteid text) RETURNS text LANGUAGE sql AS $$
	SELECT coalesce((SELECT regexp_replace(trim(nombre1 || ' ' || nombre2 || ' ' || apellido1 || ' ' || apellido2), ' +', ' ', 'g')
		FROM taller.cliente WHERE clienteid = p_clienteid), '')
$$;

CREATE TABLE taller.tipotelefono (tipo text PRIMARY KEY);
CREATE TABLE taller.tipocorreo (tipo text PRIMARY KEY);

CREATE TABLE taller.clientetelefonos (
	clienteid text NOT NULL REFERENCES taller.cliente,
	telefono text NOT NULL,
	tipo text NOT NULL,
	numero_equivocado boolean NOT NULL DEFAULT false,
	verificar_numero_equivocado boolean NOT NULL DEFAULT false,
	PRIMARY KEY (clienteid, telefono)
);

CREATE TABLE taller.clientecorreoelectronico (
	clienteid text NOT NULL REFERENCES taller.cliente,
	correoelectronico text NOT NULL,
	tipo text NOT NULL,
	PRIMARY KEY (clienteid, correoelectronico)
);

CREATE TABLE taller.clientecontactos (
	contactoid serial PRIMARY KEY,
	clienteid text NOT NULL REFERENCES taller.cliente,
	nombre text NOT NULL DEFAULT '',
	apellido text NOT NULL DEFAULT '',
	celular text NOT NULL DEFAULT '',
	telefono text NOT NULL DEFAULT ''
);

CREATE TABLE taller.vehiculos (
	vehiculoid serial PRIMARY KEY,
	clienteid text NOT NULL REFERENCES taller.cliente,
	placa text NOT NULL DEFAULT '',
	marca text NOT NULL DEFAULT '',
	modelo text NOT NULL DEFAULT '',
	anio int NOT NULL DEFAULT 0,
	color text NOT NULL DEFAULT '',
	especificacionid int NOT NULL DEFAULT 0,
	tipoodometro text NOT NULL DEFAULT 'KM',
	odometro int NOT NULL DEFAULT 0,
	promedioodometrodiario int NOT NULL DEFAULT 0,
	fechaultimoservicio date NOT NULL DEFAULT current_date,
	fechaproximoservicio date NOT NULL DEFAULT current_date,
	fechaultimomantenimiento date NOT NULL DEFAULT current_date
);

CREATE TABLE taller.mecanico (
	mecanicoid serial PRIMARY KEY,
	nombre text NOT NULL DEFAULT '',
	sucursal text,
	activo boolean NOT NULL DEFAULT true
);

-- Work order. conito: the cone number ('CITA' or 'TEMP' until a cone is given); fecha_liberada: when it was released.
CREATE TABLE taller.ordentrabajo (
	ordentrabajoid serial PRIMARY KEY,
	clienteid text NOT NULL,
	vehiculoid int NOT NULL,
	contactoid int NOT NULL DEFAULT 0,
	mecanicoid int NOT NULL DEFAULT 0,
	vendedorid text NOT NULL DEFAULT '',
	citaid int,
	conito text NOT NULL DEFAULT '',
	cuentacredito text NOT NULL DEFAULT '',
	diascredito int NOT NULL DEFAULT 0,
	es_exonerada boolean NOT NULL DEFAULT false,
	estado int NOT NULL DEFAULT 1,
	fecha date NOT NULL DEFAULT current_date,
	kilometraje int NOT NULL DEFAULT 0,
	notas text NOT NULL DEFAULT '',
	ordencompra text NOT NULL DEFAULT '',
	sucursal text NOT NULL DEFAULT '',
	tipocliente int NOT NULL DEFAULT 1,
	tipofactura int NOT NULL DEFAULT 1,
	tipoorden text NOT NULL DEFAULT 'S',
	tipopago int NOT NULL DEFAULT 1,
	usuario text NOT NULL DEFAULT current_user,
	fecha_liberada timestamp
);

-- Cones put on the cars in the workshop, per branch.
CREATE TABLE taller.conos (
	cono text NOT NULL,
	sucursal text NOT NULL,
	activo boolean NOT NULL DEFAULT true,
	PRIMARY KEY (sucursal, cono)
);

-- Inspection sheet of a work order (and its appointment).
CREATE TABLE taller.hojainspeccion (
	hojainspeccionid serial PRIMARY KEY,
	ordentrabajoid int NOT NULL,
	citaid int,
	vehiculoid int NOT NULL,
	kilometraje int NOT NULL DEFAULT 0,
	combustible text NOT NULL DEFAULT '',
	observaciones text NOT NULL DEFAULT '',
	codigovendedor text NOT NULL DEFAULT '',
	fecha timestamp NOT NULL DEFAULT localtimestamp
);

-- Workshop promotions (marca NULL: any brand) and the ones taken on a work order.
CREATE TABLE taller.promociones (
	promocionid serial PRIMARY KEY,
	descripcion text NOT NULL DEFAULT '',
	precio numeric(12,2) NOT NULL DEFAULT 0,
	fecha_inicio date NOT NULL,
	fecha_fin date NOT NULL,
	sucursal text NOT NULL,
	marca text,
	activa boolean NOT NULL DEFAULT true
);

CREATE TABLE taller.ordentrabajo_promociones (
	ordentrabajoid int NOT NULL,
	promocionid int NOT NULL,
	citaid int,
	clienteid text NOT NULL,
	vehiculoid int NOT NULL,
	PRIMARY KEY (ordentrabajoid, promocionid)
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
-- tipocola: 1 normal (follow-up calls: 1 with es_llamada_seguimiento), 2 previous day's pending calls,
-- 3 appointment reminders, 4 postponed. ct_asignada false: taken back from the salesperson.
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
	apuntes text NOT NULL DEFAULT '',
	ct_asignada boolean NOT NULL DEFAULT true
);

-- Appointments; cerrada/accion/fecha_cierre: closed by sp_cerrar_cita ('Cancelar Cita', 'Reprogramar Cita').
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
	hojainspeccion int,
	cerrada boolean NOT NULL DEFAULT false,
	accion text NOT NULL DEFAULT '',
	fecha_cierre timestamp
);

CREATE FUNCTION telemercadeo.sp_insert_cita(p_clienteid text, p_vehiculoid int, p_vendedorid text, p_observacion text,
	p_fecha date, p_sucursal text, p_telefono text, p_colatrabajoid int, p_hojainspeccion int, p_ordentrabajoid int)
RETURNS int LANGUAGE sql AS $$
	-- the queue the appointment was booked from is worked
	UPDATE telemercadeo.colatrabajo SET cttrabajada = true WHERE colatrabajoid = p_colatrabajoid;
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

-- Queue entry chosen by a salesperson (postponed etc.), with its notes (9 arguments).
CREATE FUNCTION telemercadeo.sp_insert_colatrabajo(p_vendedorid text, p_clienteid text, p_sucursal text, p_hora time, p_fecha date,
	p_vehiculoid int, p_tipocola int, p_llamadaseguimiento boolean, p_apuntes text)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, horasugerida, fecha, vehiculoid, tipocola, es_llamada_seguimiento, apuntes)
	VALUES (p_vendedorid, p_clienteid, p_sucursal, coalesce(p_hora, '00:00'), p_fecha, p_vehiculoid, coalesce(p_tipocola, 1),
		coalesce(p_llamadaseguimiento, false), coalesce(p_apuntes, ''))
	RETURNING colatrabajoid
$$;

-- Queue entry assigned by the work queue manager (8 arguments; it saves every assigned vehicle, loaded ones included):
-- a vehicle keeps one assigned entry per date, branch, type and follow-up flag, under the agent saved last (a worked one keeps its agent).
CREATE FUNCTION telemercadeo.sp_insert_colatrabajo(p_vendedorid text, p_clienteid text, p_sucursal text, p_hora time, p_fecha date,
	p_vehiculoid int, p_tipocola int, p_llamadaseguimiento boolean)
RETURNS int LANGUAGE sql AS $$
	WITH asignada AS (
		UPDATE telemercadeo.colatrabajo SET vendedorid = CASE WHEN cttrabajada THEN vendedorid ELSE p_vendedorid END
		WHERE vehiculoid = p_vehiculoid AND fecha = p_fecha AND sucursal = p_sucursal AND tipocola = coalesce(p_tipocola, 1)
			AND es_llamada_seguimiento = coalesce(p_llamadaseguimiento, false) AND ct_asignada
		RETURNING colatrabajoid)
	SELECT coalesce((SELECT min(colatrabajoid) FROM asignada), telemercadeo.sp_insert_colatrabajo(p_vendedorid, p_clienteid, p_sucursal,
		p_hora, p_fecha, p_vehiculoid, p_tipocola, p_llamadaseguimiento, ''))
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

-- ===== agent window and wizard =====
-- A vehicle with its service data; en_cola: it has an open, assigned queue entry (from p_fecha on, of type p_tipocola, when given).
CREATE FUNCTION telemercadeo.sp_consulta_clientes_vehiculos_en_cola(p_vehiculoid int, p_fecha date, p_tipocola int)
RETURNS TABLE (clienteid text, vehiculoid int, especificacionid int, especificaciones text, fechaultimoservicio date,
	fechaproximoservicio date, odometro int, color text, placa text, tipoodometro text, odometroactualproyectado int,
	diferenciaodometrorecorrido int, promedioodometrodiario int, fechaultimomantenimiento date, en_cola boolean)
LANGUAGE sql AS $$
	SELECT v.clienteid, v.vehiculoid, v.especificacionid, taller.tools_sp_descripcion_vehiculo(v.vehiculoid), v.fechaultimoservicio,
		v.fechaproximoservicio, v.odometro, v.color, v.placa, v.tipoodometro,
		v.odometro + v.promedioodometrodiario * greatest(current_date - v.fechaultimoservicio, 0),
		v.promedioodometrodiario * greatest(current_date - v.fechaultimoservicio, 0),
		v.promedioodometrodiario, v.fechaultimomantenimiento,
		EXISTS (SELECT 1 FROM telemercadeo.colatrabajo ct WHERE ct.vehiculoid = v.vehiculoid AND ct.ct_asignada AND NOT ct.cttrabajada
			AND (p_fecha IS NULL OR ct.fecha >= p_fecha)
			AND (p_tipocola IS NULL OR ct.tipocola = CASE WHEN p_tipocola = 5 THEN 1 ELSE p_tipocola END))
	FROM taller.vehiculos v WHERE v.vehiculoid = p_vehiculoid
$$;

CREATE FUNCTION telemercadeo.sp_consulta_clientes_vehiculos_en_cola(p_vehiculoid int)
RETURNS TABLE (clienteid text, vehiculoid int, especificacionid int, especificaciones text, fechaultimoservicio date,
	fechaproximoservicio date, odometro int, color text, placa text, tipoodometro text, odometroactualproyectado int,
	diferenciaodometrorecorrido int, promedioodometrodiario int, fechaultimomantenimiento date, en_cola boolean)
LANGUAGE sql AS $$
	SELECT * FROM telemercadeo.sp_consulta_clientes_vehiculos_en_cola(p_vehiculoid, NULL, NULL)
$$;

-- Today's queue of a salesperson at a branch.
CREATE FUNCTION telemercadeo.sp_consulta_clientes_taller_en_cola(p_sucursal text, p_vendedorid text)
RETURNS TABLE (clienteid text, sucursal text, saludo text, nombrecompleto text, es_empresa boolean, colatrabajoid int,
	horasugerida time, cttrabajada boolean, vehiculoid int, tipo text, es_llamada_seguimiento boolean, apuntes text)
LANGUAGE sql AS $$
	SELECT ct.clienteid, ct.sucursal, cl.saludo, taller.sp_devuelve_nombrecliente(ct.clienteid), cl.es_empresa, ct.colatrabajoid,
		ct.horasugerida, ct.cttrabajada, ct.vehiculoid, ct.tipocola::text, ct.es_llamada_seguimiento, ct.apuntes
	FROM telemercadeo.colatrabajo ct JOIN taller.cliente cl ON cl.clienteid = ct.clienteid
	WHERE ct.sucursal = p_sucursal AND btrim(ct.vendedorid) = btrim(p_vendedorid) AND ct.fecha = current_date AND ct.ct_asignada
	ORDER BY ct.horasugerida, ct.colatrabajoid
$$;

CREATE FUNCTION telemercadeo.sp_consulta_clientes_telefonos(p_clienteid text)
RETURNS TABLE (clienteid text, telefono text, tipo text, numero_equivocado boolean, verificar_numero_equivocado boolean)
LANGUAGE sql AS $$
	SELECT t.clienteid, t.telefono, t.tipo, t.numero_equivocado, t.verificar_numero_equivocado
	FROM taller.clientetelefonos t WHERE t.clienteid = p_clienteid ORDER BY t.telefono
$$;

CREATE FUNCTION telemercadeo.sp_consulta_clientes_correoelectronico(p_clienteid text)
RETURNS TABLE (clienteid text, correoelectronico text, tipo text)
LANGUAGE sql AS $$
	SELECT c.clienteid, c.correoelectronico, c.tipo FROM taller.clientecorreoelectronico c WHERE c.clienteid = p_clienteid ORDER BY c.correoelectronico
$$;

CREATE FUNCTION telemercadeo.sp_consulta_clientes_contactos_taller(p_clienteid text)
RETURNS TABLE (clienteid text, contactoid int, nombre text, apellido text, celular text, telefono text)
LANGUAGE sql AS $$
	SELECT c.clienteid, c.contactoid, c.nombre, c.apellido, c.celular, c.telefono FROM taller.clientecontactos c
	WHERE c.clienteid = p_clienteid ORDER BY c.contactoid
$$;

-- Telesales script page per wizard tab (tabkey) and queue type.
CREATE TABLE telemercadeo.scripts (
	scriptid serial PRIMARY KEY,
	tabkey text NOT NULL,
	tipo_colatrabajo int NOT NULL,
	url_script text NOT NULL DEFAULT ''
);

-- Agent status log: eventoid (LogEventos), eventotipo (1 start, 2 end).
CREATE TABLE telemercadeo.televentas_log (
	logid serial PRIMARY KEY,
	eventoid int NOT NULL,
	eventotipo int NOT NULL,
	vendedorid text NOT NULL,
	colatrabajoid int NOT NULL DEFAULT 0,
	clienteid text NOT NULL DEFAULT '',
	telefono text NOT NULL DEFAULT '',
	fechahora timestamp NOT NULL DEFAULT localtimestamp,
	usuario text NOT NULL DEFAULT current_user
);

CREATE FUNCTION telemercadeo.sp_insert_televentas_log(p_eventoid int, p_eventotipo int, p_vendedorid text, p_colatrabajoid text,
	p_clienteid text, p_telefono text)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.televentas_log (eventoid, eventotipo, vendedorid, colatrabajoid, clienteid, telefono)
	VALUES (p_eventoid, p_eventotipo, p_vendedorid, coalesce(nullif(btrim(p_colatrabajoid), ''), '0')::int, coalesce(p_clienteid, ''), coalesce(p_telefono, ''))
	RETURNING logid
$$;

-- Call effort (eco): one per worked queue; respuesta true when it ended in an appointment.
CREATE TABLE telemercadeo.eco (
	ecoid serial PRIMARY KEY,
	colatrabajoid int NOT NULL,
	fechahora timestamp NOT NULL,
	sucursal text NOT NULL,
	vendedorid text NOT NULL,
	respuesta boolean NOT NULL,
	clienteid text NOT NULL
);

CREATE FUNCTION telemercadeo.sp_insert_eco(p_colatrabajoid int, p_fechahora timestamp, p_sucursal text, p_vendedorid text,
	p_respuesta boolean, p_clienteid text)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.eco (colatrabajoid, fechahora, sucursal, vendedorid, respuesta, clienteid)
	VALUES (p_colatrabajoid, coalesce(p_fechahora, localtimestamp), p_sucursal, p_vendedorid, coalesce(p_respuesta, false), p_clienteid)
	RETURNING ecoid
$$;

-- Call effort per phone (ecoxtel): grupo and respuesta (DialogBoxes number) of each phone called.
CREATE TABLE telemercadeo.ecoxtel (
	ecoxtelid serial PRIMARY KEY,
	colatrabajoid int NOT NULL,
	vendedorid text NOT NULL,
	sucursal text NOT NULL,
	respuesta int NOT NULL,
	grupo int NOT NULL,
	telefono text NOT NULL,
	fechahora timestamp NOT NULL DEFAULT localtimestamp
);

-- Respuesta 17 (DialogBoxes.Numero_Equivocado) marks the customer's phone as a wrong number.
CREATE FUNCTION telemercadeo.sp_insert_ecoxtel(p_colatrabajoid int, p_vendedorid text, p_sucursal text, p_respuesta int,
	p_grupo int, p_telefono text)
RETURNS int LANGUAGE sql AS $$
	UPDATE taller.clientetelefonos t SET numero_equivocado = true
	FROM telemercadeo.colatrabajo ct
	WHERE p_respuesta = 17 AND ct.colatrabajoid = p_colatrabajoid AND t.clienteid = ct.clienteid AND t.telefono = p_telefono;
	INSERT INTO telemercadeo.ecoxtel (colatrabajoid, vendedorid, sucursal, respuesta, grupo, telefono)
	VALUES (p_colatrabajoid, p_vendedorid, p_sucursal, p_respuesta, p_grupo, p_telefono)
	RETURNING ecoxtelid
$$;

-- Objection (DialogBoxes number) the customer gave on a queue call.
CREATE TABLE telemercadeo.objecion_encabezado (
	objecion_encabezadoid serial PRIMARY KEY,
	colatrabajoid int NOT NULL,
	objecionid int NOT NULL,
	vehiculoid int NOT NULL,
	fechahora timestamp NOT NULL DEFAULT localtimestamp
);

-- True while the customer has had fewer than 3 queue calls that day at that branch (else unreachable).
CREATE FUNCTION telemercadeo.sp_determinar_nueva_cola_trabajo(p_clienteid text, p_fecha date, p_sucursal text)
RETURNS boolean LANGUAGE sql AS $$
	SELECT count(*) < 3 FROM telemercadeo.colatrabajo
	WHERE clienteid = p_clienteid AND fecha = p_fecha AND sucursal = p_sucursal
$$;

-- Closes an appointment with the action taken ('Cancelar Cita', 'Reprogramar Cita').
CREATE FUNCTION telemercadeo.sp_cerrar_cita(p_citaid int, p_accion text) RETURNS int LANGUAGE sql AS $$
	UPDATE telemercadeo.citas SET cerrada = true, accion = coalesce(p_accion, ''), fecha_cierre = localtimestamp
	WHERE citaid = p_citaid RETURNING citaid
$$;

-- Cancels the open appointments of a queue's customer and vehicle (those made by the queue or dated from the queue's date on);
-- returns how many.
CREATE FUNCTION telemercadeo.sp_cerrar_cita_segun_colatrabajo(p_colatrabajoid int) RETURNS int LANGUAGE sql AS $$
	WITH c AS (
		UPDATE telemercadeo.citas ci SET cerrada = true, accion = 'Cancelar Cita', fecha_cierre = localtimestamp
		FROM telemercadeo.colatrabajo ct
		WHERE ct.colatrabajoid = p_colatrabajoid AND NOT ci.cerrada AND (ci.colatrabajoid = ct.colatrabajoid
			OR (ci.clienteid = ct.clienteid AND ci.vehiculoid = ct.vehiculoid AND ci.fecha >= ct.fecha))
		RETURNING ci.citaid)
	SELECT count(*)::int FROM c
$$;

-- Closed appointments of a customer that had a work order and have no open appointment on it (for reprogramming).
CREATE FUNCTION telemercadeo.sp_devuelve_citas_cerradas_anteriores_cliente(p_clienteid text)
RETURNS TABLE (descripcion text, ordentrabajoid int, fecha date, sucursal text)
LANGUAGE sql AS $$
	SELECT DISTINCT ON (c.orden_trabajo) 'O/T ' || c.orden_trabajo || ' - ' || to_char(c.fecha, 'DD/MM/YYYY') || ' - ' || taller.tools_sp_descripcion_vehiculo(c.vehiculoid),
		c.orden_trabajo, c.fecha, c.sucursal
	FROM telemercadeo.citas c
	WHERE c.clienteid = p_clienteid AND c.cerrada AND c.orden_trabajo IS NOT NULL
		AND NOT EXISTS (SELECT 1 FROM telemercadeo.citas o WHERE o.orden_trabajo = c.orden_trabajo AND NOT o.cerrada)
	ORDER BY c.orden_trabajo DESC, c.fecha DESC
$$;

-- Moves a work order to the new appointment date.
CREATE FUNCTION telemercadeo.sp_actualizar_datos_orden_trabajo_reprogramacion_cita(p_ordentrabajoid int, p_fechacita date)
RETURNS int LANGUAGE sql AS $$
	UPDATE taller.ordentrabajo SET fecha = p_fechacita WHERE ordentrabajoid = p_ordentrabajoid RETURNING ordentrabajoid
$$;

-- ===== work queue manager =====
-- Candidates for a queue type on p_fecha: 1 vehicles due for service in the week from p_fecha (customers accepting telesales),
-- 2 unworked calls of p_fecha, 3 open appointments on p_fecha (reminders), 4 unworked postponed calls of p_fecha,
-- 5 follow-up calls of work orders released on p_fecha (saved as type 1 with es_llamada_seguimiento).
-- Types 1 and 5 are limited to p_proyeccion rows (when > 0). p_tipo_filtro 0: branch and customer type filters,
-- 1: branch only, 2: customer type only; '' and '0' mean all.
CREATE FUNCTION telemercadeo.sp_generar_colatrabajo(p_sucursal text, p_fecha date, p_proyeccion int, p_tipo_cola int,
	p_tipo_filtro int, p_filtrosucursal text, p_filtrotipocliente text)
RETURNS TABLE (clienteid text, sucursal text, saludo text, nombrecompleto text, es_empresa boolean, colatrabajoid int,
	horasugerida time, cttrabajada boolean, vehiculoid int, tipo text, es_llamada_seguimiento boolean, apuntes text)
LANGUAGE sql AS $$
	WITH cand (clienteid, vehiculoid, colatrabajoid, horasugerida, apuntes, tipo, seguimiento, orden) AS (
		SELECT v.clienteid, v.vehiculoid, 0, time '00:00', '', 1, false, v.fechaproximoservicio::timestamp
		FROM taller.vehiculos v WHERE p_tipo_cola = 1 AND v.fechaproximoservicio BETWEEN p_fecha AND p_fecha + 6
		UNION ALL
		SELECT ct.clienteid, ct.vehiculoid, ct.colatrabajoid, ct.horasugerida, ct.apuntes, ct.tipocola, ct.es_llamada_seguimiento, ct.fecha::timestamp
		FROM telemercadeo.colatrabajo ct
		WHERE p_tipo_cola IN (2, 4) AND ct.fecha = p_fecha AND ct.sucursal = p_sucursal AND ct.ct_asignada AND NOT ct.cttrabajada
			AND (p_tipo_cola = 2 OR ct.tipocola = 4)
		UNION ALL
		SELECT c.clienteid, c.vehiculoid, 0, time '00:00', '', 3, false, c.fecha::timestamp
		FROM telemercadeo.citas c WHERE p_tipo_cola = 3 AND c.fecha = p_fecha AND c.sucursal = p_sucursal AND NOT c.cerrada
		UNION ALL
		SELECT ot.clienteid, ot.vehiculoid, 0, time '00:00', '', 1, true, ot.fecha_liberada
		FROM taller.ordentrabajo ot WHERE p_tipo_cola = 5 AND ot.fecha_liberada::date = p_fecha AND ot.sucursal = p_sucursal)
	SELECT cand.clienteid, p_sucursal, cl.saludo, taller.sp_devuelve_nombrecliente(cl.clienteid), cl.es_empresa, cand.colatrabajoid,
		cand.horasugerida, false, cand.vehiculoid, cand.tipo::text, cand.seguimiento, cand.apuntes
	FROM cand JOIN taller.cliente cl ON cl.clienteid = cand.clienteid
	WHERE (p_tipo_cola <> 1 OR cl.acepto_servicio_televentas)
		AND (coalesce(p_tipo_filtro, 0) NOT IN (0, 1) OR coalesce(p_filtrosucursal, '') = '' OR cl.sucursal = p_filtrosucursal)
		AND (coalesce(p_tipo_filtro, 0) NOT IN (0, 2) OR coalesce(p_filtrotipocliente, '0') IN ('', '0') OR cl.tipoclienteid::text = p_filtrotipocliente)
	ORDER BY cand.orden, cand.clienteid, cand.vehiculoid
	LIMIT CASE WHEN p_tipo_cola IN (1, 5) AND p_proyeccion > 0 THEN p_proyeccion END
$$;

-- Queue entries already assigned for p_fecha at the branch, of the tab's queue type (5: follow-up calls), with the same filters.
CREATE FUNCTION telemercadeo.sp_mostrar_colatrabajo_asignada_televendedores(p_sucursal text, p_fecha date, p_tipo_cola int,
	p_tipo_filtro int, p_filtrosucursal text, p_filtrotipocliente text)
RETURNS TABLE (clienteid text, nombrecompleto text, seleccionar boolean, codigovendedor text, vehiculoid int, colatrabajoid int, cttrabajada boolean)
LANGUAGE sql AS $$
	SELECT ct.clienteid, taller.sp_devuelve_nombrecliente(ct.clienteid), false, btrim(ct.vendedorid), ct.vehiculoid, ct.colatrabajoid, ct.cttrabajada
	FROM telemercadeo.colatrabajo ct JOIN taller.cliente cl ON cl.clienteid = ct.clienteid
	WHERE ct.sucursal = p_sucursal AND ct.fecha = p_fecha AND ct.ct_asignada
		AND CASE p_tipo_cola WHEN 5 THEN ct.tipocola = 1 AND ct.es_llamada_seguimiento
			WHEN 1 THEN ct.tipocola = 1 AND NOT ct.es_llamada_seguimiento ELSE ct.tipocola = p_tipo_cola END
		AND (coalesce(p_tipo_filtro, 0) NOT IN (0, 1) OR coalesce(p_filtrosucursal, '') = '' OR cl.sucursal = p_filtrosucursal)
		AND (coalesce(p_tipo_filtro, 0) NOT IN (0, 2) OR coalesce(p_filtrotipocliente, '0') IN ('', '0') OR cl.tipoclienteid::text = p_filtrotipocliente)
	ORDER BY btrim(ct.vendedorid), ct.clienteid, ct.vehiculoid
$$;

-- ===== appointment consultation =====
-- The appointment's work order: the one linked to it, else the latest made for it; NULL when none.
CREATE FUNCTION telemercadeo.sp_obtener_orden_trabajo_desde_cita(p_citaid int) RETURNS int LANGUAGE sql AS $$
	SELECT coalesce(c.orden_trabajo, (SELECT max(ot.ordentrabajoid) FROM taller.ordentrabajo ot WHERE ot.citaid = c.citaid))
	FROM telemercadeo.citas c WHERE c.citaid = p_citaid
$$;

-- Assigns the salesperson who attends an appointment, and its work order.
CREATE FUNCTION telemercadeo.sp_modificar_vendedor_a_cita_orden_trabajo(p_citaid int, p_codigovendedor text) RETURNS int LANGUAGE plpgsql AS $$
BEGIN
	IF coalesce(p_codigovendedor, '') <> '' AND NOT EXISTS (SELECT 1 FROM public.vendedores WHERE btrim(codigovendedor) = btrim(p_codigovendedor)) THEN
		RAISE EXCEPTION 'El vendedor % no existe', p_codigovendedor;
	END IF;
	UPDATE telemercadeo.citas SET codigovendedor_asignado = coalesce(btrim(p_codigovendedor), '') WHERE citaid = p_citaid;
	IF NOT FOUND THEN
		RAISE EXCEPTION 'La cita % no existe', p_citaid;
	END IF;
	UPDATE taller.ordentrabajo SET vendedorid = coalesce(btrim(p_codigovendedor), '')
	WHERE ordentrabajoid = telemercadeo.sp_obtener_orden_trabajo_desde_cita(p_citaid);
	RETURN p_citaid;
END
$$;

-- Effective visit (veco): the customer of an appointment came and got a cone.
CREATE TABLE telemercadeo.veco (
	vecoid serial PRIMARY KEY,
	colatrabajoid int NOT NULL,
	fechahora timestamp NOT NULL,
	vendedorid text NOT NULL,
	sucursal text NOT NULL,
	clienteid text NOT NULL,
	citaid int NOT NULL
);

CREATE FUNCTION telemercadeo.sp_insert_veco(p_colatrabajoid int, p_fechahora timestamp, p_vendedorid varchar, p_sucursal varchar,
	p_clienteid varchar, p_citaid int)
RETURNS int LANGUAGE sql AS $$
	INSERT INTO telemercadeo.veco (colatrabajoid, fechahora, vendedorid, sucursal, clienteid, citaid)
	VALUES (coalesce(p_colatrabajoid, 0), coalesce(p_fechahora, localtimestamp), p_vendedorid, p_sucursal, p_clienteid, p_citaid)
	RETURNING vecoid
$$;

-- Open appointments of a branch between two dates; codigovendedor_asignado NULL while no salesperson is assigned;
-- cono: the work order's cone.
CREATE FUNCTION telemercadeo.sp_consulta_citas(p_sucursal text, p_desde date, p_hasta date)
RETURNS TABLE (citaid int, clienteid text, vehiculoid int, vendedorid text, sucursal text, fecha date, telefono text,
	colatrabajoid int, observaciones text, nombrecliente text, descripcionvehiculo text, nombrevendedor text, ordentrabajoid int,
	codigovendedor_asignado text, cono text, accion text, fechacita date)
LANGUAGE sql AS $$
	SELECT c.citaid, c.clienteid, c.vehiculoid, c.vendedorid, c.sucursal, c.fecha, c.telefono, c.colatrabajoid, c.observaciones,
		taller.sp_devuelve_nombrecliente(c.clienteid), taller.tools_sp_descripcion_vehiculo(c.vehiculoid), coalesce(ve.nombre, ''),
		ot.ordentrabajoid, nullif(btrim(c.codigovendedor_asignado), ''), ot.conito, NULL::text, c.fecha
	FROM telemercadeo.citas c
		LEFT JOIN public.vendedores ve ON btrim(ve.codigovendedor) = btrim(c.vendedorid)
		LEFT JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = telemercadeo.sp_obtener_orden_trabajo_desde_cita(c.citaid)
	WHERE c.sucursal = p_sucursal AND c.fecha BETWEEN p_desde AND p_hasta AND NOT c.cerrada
	ORDER BY c.fecha, c.citaid
$$;
