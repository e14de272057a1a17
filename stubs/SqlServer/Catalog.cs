// Stands in for Microsoft SQL Server's system catalog and built-in functions: the __tds schema on
// PostgreSQL holding the list of databases, the stored procedures' T-SQL, the sys.* and
// INFORMATION_SCHEMA views the code queries, and functions that behave like T-SQL's.
namespace SqlServerStandIn;

public static class Catalog
{
    /// <summary>
    /// SERVERPROPERTY answers from a fixed list, so ProductVersion is always 16.0.1000.6 and
    /// ServerName always localhost, and any property not listed gives NULL, unlike SQL Server,
    /// which reports the running instance.
    /// </summary>
    public const string Setup = """
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_namespace WHERE nspname = '__tds') THEN
    CREATE SCHEMA __tds;
    CREATE TABLE __tds.databases(id serial, name text NOT NULL, schema text PRIMARY KEY, created timestamp DEFAULT localtimestamp);
    CREATE TABLE __tds.sessions(spid int PRIMARY KEY, hostname text, program_name text, loginame text, dbid int, login_time timestamp DEFAULT localtimestamp);
    CREATE TABLE __tds.procs(id serial, db text, name text, orig text, body text NOT NULL, created timestamp DEFAULT localtimestamp, PRIMARY KEY(db, name));
    UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
  END IF;
END $$;
INSERT INTO __tds.databases(name, schema) SELECT 'master', 'master' WHERE NOT EXISTS (SELECT 1 FROM __tds.databases WHERE schema = 'master');
CREATE SCHEMA IF NOT EXISTS master;

CREATE OR REPLACE FUNCTION __tds.textplus(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
-- Text compares as under SQL Server's CI collation: case and trailing spaces do not count.
CREATE OR REPLACE FUNCTION __tds.ci_eq(a text, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT lower(rtrim(a)) OPERATOR(pg_catalog.=) lower(rtrim(b)) $$;
CREATE OR REPLACE FUNCTION __tds.ci_ne(a text, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT lower(rtrim(a)) OPERATOR(pg_catalog.<>) lower(rtrim(b)) $$;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace WHERE n.nspname = '__tds' AND o.oprname = '+') THEN
    CREATE OPERATOR __tds.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = __tds.textplus);
    CREATE OPERATOR __tds.= (LEFTARG = text, RIGHTARG = text, FUNCTION = __tds.ci_eq, COMMUTATOR = OPERATOR(__tds.=), NEGATOR = OPERATOR(__tds.<>), RESTRICT = eqsel, JOIN = eqjoinsel);
    CREATE OPERATOR __tds.<> (LEFTARG = text, RIGHTARG = text, FUNCTION = __tds.ci_ne, COMMUTATOR = OPERATOR(__tds.<>), NEGATOR = OPERATOR(__tds.=), RESTRICT = neqsel, JOIN = neqjoinsel);
  END IF;
END $$;

DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = '__tds' AND p.proname = 'sum') THEN
    -- SUM of int is int, of bigint bigint, of smallint int, as in SQL Server
    CREATE AGGREGATE __tds.sum(integer) (SFUNC = int4pl, STYPE = integer);
    CREATE AGGREGATE __tds.sum(bigint) (SFUNC = int8pl, STYPE = bigint);
    CREATE FUNCTION __tds.sum_int2(s integer, v smallint) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN v IS NULL THEN s ELSE coalesce(s, 0) + v END';
    CREATE AGGREGATE __tds.sum(smallint) (SFUNC = __tds.sum_int2, STYPE = integer);
  END IF;
END $$;
-- Character data meeting a number, bit or date converts to that type, as on SQL Server: assigned to a
-- column (assignment casts) and compared (operators of the type with text).
DO $$ DECLARE t text; c text; o text[]; BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'int4'::regtype) THEN
    FOREACH t IN ARRAY ARRAY['smallint', 'integer', 'bigint', 'numeric', 'real', 'double precision', 'boolean', 'timestamp', 'date'] LOOP
      FOREACH c IN ARRAY ARRAY['text', 'varchar', 'bpchar'] LOOP
        EXECUTE format('CREATE CAST (%s AS %s) WITH INOUT AS ASSIGNMENT', c, t);
      END LOOP;
      FOREACH o SLICE 1 IN ARRAY ARRAY[['=', 'eq'], ['<>', 'ne'], ['<', 'lt'], ['>', 'gt'], ['<=', 'le'], ['>=', 'ge']] LOOP
        EXECUTE format('CREATE FUNCTION __tds.text_%s(a %s, b text) RETURNS boolean LANGUAGE sql STABLE AS %L', o[2], t, 'SELECT a ' || o[1] || ' b::' || t);
        EXECUTE format('CREATE FUNCTION __tds.text_%s(a text, b %s) RETURNS boolean LANGUAGE sql STABLE AS %L', o[2], t, 'SELECT a::' || t || ' ' || o[1] || ' b');
        EXECUTE format('CREATE OPERATOR __tds.%s (LEFTARG = %s, RIGHTARG = text, FUNCTION = __tds.text_%s)', o[1], t, o[2]);
        EXECUTE format('CREATE OPERATOR __tds.%s (LEFTARG = text, RIGHTARG = %s, FUNCTION = __tds.text_%s)', o[1], t, o[2]);
      END LOOP;
    END LOOP;
  END IF;
END $$;
CREATE OR REPLACE FUNCTION __tds.name_parts(n text) RETURNS text[] LANGUAGE sql IMMUTABLE AS $$
  SELECT array_agg(coalesce(m[1], m[2], m[3])) FROM regexp_matches(n, '\[((?:[^\]]|\]\])*)\]|"([^"]*)"|([^.\[\]"]+)', 'g') AS m
$$;
CREATE OR REPLACE FUNCTION __tds.object_id(n text, t text, curdb text) RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE p text[]; k int; obj text; sch text; dbn text; ns text; r integer;
BEGIN
  IF n IS NULL THEN RETURN NULL; END IF;
  p := __tds.name_parts(n); k := coalesce(array_length(p, 1), 0);
  IF k = 0 THEN RETURN NULL; END IF;
  obj := lower(replace(p[k], ']]', ']'));
  sch := CASE WHEN k >= 2 AND p[k-1] <> '' THEN lower(p[k-1]) ELSE 'dbo' END;
  dbn := CASE WHEN k >= 3 THEN lower(p[k-2]) ELSE lower(curdb) END;
  IF obj LIKE '#%' THEN
    SELECT c.oid::int INTO r FROM pg_class c WHERE c.relname = obj AND c.relnamespace = pg_my_temp_schema();
    RETURN r;
  END IF;
  ns := dbn || CASE WHEN sch = 'dbo' THEN '' ELSE '.' || sch END;
  IF t IS NULL OR upper(t) <> 'P' THEN
    SELECT c.oid::int INTO r FROM pg_class c JOIN pg_namespace s ON s.oid = c.relnamespace
      WHERE s.nspname = ns AND c.relname = obj
        AND c.relkind = ANY (CASE upper(coalesce(t, '')) WHEN 'U' THEN ARRAY['r','p'] WHEN 'V' THEN ARRAY['v'] WHEN '' THEN ARRAY['r','p','v'] ELSE ARRAY[]::"char"[] END);
    IF r IS NOT NULL THEN RETURN r; END IF;
  END IF;
  IF t IS NULL OR upper(t) IN ('P', 'FN', 'IF', 'TF') THEN
    SELECT 1500000000 + id INTO r FROM __tds.procs WHERE db = ns AND name = obj;
  END IF;
  RETURN r;
END $$;
CREATE OR REPLACE FUNCTION __tds.db_id(n text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT id FROM __tds.databases WHERE schema = lower(n) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a anycompatible, b anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b <> 0) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a integer, b integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a bigint, b bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a smallint, b smallint) RETURNS smallint LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a numeric, b numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a double precision, b double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.isnull(a timestamp, b timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(a, b) $$;
CREATE OR REPLACE FUNCTION __tds.quotename(s text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT '[' || replace(s, ']', ']]') || ']' $$;
CREATE OR REPLACE FUNCTION __tds.scope_identity() RETURNS numeric(38,0) LANGUAGE plpgsql VOLATILE AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;
CREATE OR REPLACE FUNCTION __tds.serverproperty(p text) RETURNS text LANGUAGE sql STABLE AS $$
  SELECT CASE lower(p) WHEN 'productversion' THEN '16.0.1000.6' WHEN 'productlevel' THEN 'RTM'
    WHEN 'edition' THEN 'Developer Edition (64-bit)' WHEN 'engineedition' THEN '3'
    WHEN 'servername' THEN 'localhost' WHEN 'machinename' THEN 'localhost'
    WHEN 'collation' THEN 'Polish_CI_AS'
    WHEN 'version' THEN 'Microsoft SQL Server 2022 (RTM) - 16.0.1000.6 (X64) stand-in on ' || version()
    ELSE NULL END
$$;
CREATE OR REPLACE FUNCTION __tds.len(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim(s)) $$;
CREATE OR REPLACE FUNCTION __tds.len(s anynonarray) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim(s::text)) $$;
CREATE OR REPLACE FUNCTION __tds.isnumeric(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN s ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' THEN 1 ELSE 0 END $$;
CREATE OR REPLACE FUNCTION __tds.isdate(s text) RETURNS integer LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN PERFORM s::timestamp; RETURN 1; EXCEPTION WHEN others THEN RETURN 0; END $$;
CREATE OR REPLACE FUNCTION __tds.square(x double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT x * x $$;
CREATE OR REPLACE FUNCTION __tds.str(x double precision, l int DEFAULT 10, d int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT lpad(round(x::numeric, d)::text, l) $$;
CREATE OR REPLACE FUNCTION __tds.space(n int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(' ', n) $$;
CREATE OR REPLACE FUNCTION __tds.stuff(s text, st int, l int, r text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT overlay(s placing r from st for l) $$;
CREATE OR REPLACE FUNCTION __tds.charindex(needle text, hay text, st int DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN strpos(lower(substr(hay, greatest(st, 1))), lower(needle)) = 0 THEN 0 ELSE strpos(lower(substr(hay, greatest(st, 1))), lower(needle)) + greatest(st, 1) - 1 END $$;
CREATE OR REPLACE FUNCTION __tds.round(x numeric, d int, f int DEFAULT 0) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN f = 0 THEN round(x, d) ELSE trunc(x, d) END $$;
CREATE OR REPLACE FUNCTION __tds.round(x double precision, d int, f int DEFAULT 0) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT (CASE WHEN f = 0 THEN round(x::numeric, d) ELSE trunc(x::numeric, d) END)::double precision $$;
CREATE OR REPLACE FUNCTION __tds.to_char_any(x timestamp, f text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT to_char(x, f) $$;
CREATE OR REPLACE FUNCTION __tds.to_char_any(x text, f text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT x $$;
CREATE OR REPLACE FUNCTION __tds.part(p text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(p) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
    WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow' WHEN 'hh' THEN 'hour'
    WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond'
    ELSE lower(p) END $$;
CREATE OR REPLACE FUNCTION __tds.dateadd(p text, n numeric, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE __tds.part(p) WHEN 'quarter' THEN d + make_interval(months => 3 * n::int) WHEN 'doy' THEN d + make_interval(days => n::int)
    WHEN 'dow' THEN d + make_interval(days => n::int) WHEN 'millisecond' THEN d + n * interval '1 millisecond'
    ELSE d + (n::int::text || ' ' || __tds.part(p))::interval END $$;
CREATE OR REPLACE FUNCTION __tds.datediff(p text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE __tds.part(p)
    WHEN 'year' THEN extract(year FROM b)::int - extract(year FROM a)::int
    WHEN 'quarter' THEN (extract(year FROM b)::int - extract(year FROM a)::int) * 4 + extract(quarter FROM b)::int - extract(quarter FROM a)::int
    WHEN 'month' THEN (extract(year FROM b)::int - extract(year FROM a)::int) * 12 + extract(month FROM b)::int - extract(month FROM a)::int
    WHEN 'week' THEN ((date_trunc('day', b)::date - extract(dow FROM b)::int) - (date_trunc('day', a)::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::int
    WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)::int
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))::int
    WHEN 'millisecond' THEN (extract(epoch FROM b - a) * 1000)::int
    ELSE b::date - a::date END $$;
CREATE OR REPLACE FUNCTION __tds.datepart(p text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE __tds.part(p) WHEN 'dow' THEN extract(dow FROM d)::int + 1 ELSE date_part(__tds.part(p), d)::int END $$;
CREATE OR REPLACE FUNCTION __tds.datename(p text, d timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE __tds.part(p) WHEN 'month' THEN trim(to_char(d, 'Month')) WHEN 'dow' THEN trim(to_char(d, 'Day')) ELSE __tds.datepart(p, d)::text END $$;
CREATE OR REPLACE FUNCTION __tds.eomonth(d timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS $$ SELECT (date_trunc('month', d) + interval '1 month - 1 day')::date $$;

CREATE OR REPLACE FUNCTION __tds.curdb() RETURNS text LANGUAGE sql STABLE AS $$ SELECT lower(current_setting('tds.db', true)) $$;
CREATE OR REPLACE FUNCTION __tds.in_curdb(ns text) RETURNS boolean LANGUAGE sql STABLE AS $$ SELECT ns = __tds.curdb() OR ns LIKE __tds.curdb() || '.%' $$;
CREATE OR REPLACE FUNCTION __tds.schema_name(ns text) RETURNS varchar(128) LANGUAGE sql STABLE AS $$ SELECT CASE WHEN strpos(ns, '.') > 0 THEN substr(ns, strpos(ns, '.') + 1) ELSE 'dbo' END $$;
CREATE OR REPLACE FUNCTION __tds.orig_name(rel oid, att int2, fallback text) RETURNS varchar(128) LANGUAGE sql STABLE AS $$
  SELECT coalesce(split_part(col_description(rel, att), '|', 1), fallback) $$;
CREATE OR REPLACE FUNCTION __tds.orig_table(rel oid, fallback text) RETURNS varchar(128) LANGUAGE sql STABLE AS $$
  SELECT coalesce(obj_description(rel, 'pg_class'), fallback) $$;

CREATE OR REPLACE VIEW __tds.sys_databases AS
  SELECT name::varchar(128) AS name, id AS database_id, 'ONLINE'::varchar(60) AS state_desc, 0::smallint AS state,
         created::timestamp(3) AS create_date, 'Polish_CI_AS'::varchar(128) AS collation_name, 160::smallint AS compatibility_level
  FROM __tds.databases;
CREATE OR REPLACE VIEW __tds.sys_sysdatabases AS SELECT name::varchar(128) AS name, id::smallint AS dbid, created::timestamp(3) AS crdate FROM __tds.databases;
CREATE OR REPLACE VIEW __tds.sys_sysprocesses AS
  SELECT spid::smallint AS spid, hostname::char(128) AS hostname, program_name::char(128) AS program_name, loginame::char(128) AS loginame,
         dbid::smallint AS dbid, login_time::timestamp(3) AS login_time, login_time::timestamp(3) AS last_batch FROM __tds.sessions;
CREATE OR REPLACE VIEW __tds.sys_objects AS
  SELECT __tds.orig_table(c.oid, c.relname) AS name, c.oid::int AS object_id, 1 AS schema_id,
         (CASE c.relkind WHEN 'v' THEN 'V ' ELSE 'U ' END)::char(2) AS type,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END)::varchar(60) AS type_desc, localtimestamp::timestamp(3) AS create_date
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind IN ('r', 'v', 'p') AND __tds.in_curdb(n.nspname)
  UNION ALL
  SELECT coalesce(orig, name)::varchar(128), 1500000000 + id, 1, 'P '::char(2), 'SQL_STORED_PROCEDURE'::varchar(60), created::timestamp(3) FROM __tds.procs WHERE __tds.in_curdb(db);
CREATE OR REPLACE VIEW __tds.sys_tables AS SELECT * FROM __tds.sys_objects WHERE type = 'U ';
CREATE OR REPLACE VIEW __tds.sys_views AS SELECT * FROM __tds.sys_objects WHERE type = 'V ';
CREATE OR REPLACE VIEW __tds.sys_procedures AS SELECT * FROM __tds.sys_objects WHERE type = 'P ';
CREATE OR REPLACE VIEW __tds.sys_schemas AS SELECT 'dbo'::varchar(128) AS name, 1 AS schema_id;
CREATE OR REPLACE VIEW __tds.sys_columns AS
  SELECT c.oid::int AS object_id, __tds.orig_name(c.oid, a.attnum, a.attname) AS name, a.attnum::int AS column_id, NOT a.attnotnull AS is_nullable
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'v', 'p') AND __tds.in_curdb(n.nspname);
CREATE OR REPLACE VIEW __tds.is_tables AS
  SELECT current_setting('tds.db', true)::varchar(128) AS table_catalog, __tds.schema_name(n.nspname) AS table_schema,
         __tds.orig_table(c.oid, c.relname) AS table_name, (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::varchar(10) AS table_type
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind IN ('r', 'v', 'p') AND __tds.in_curdb(n.nspname);
CREATE OR REPLACE VIEW __tds.is_columns AS
  SELECT current_setting('tds.db', true)::varchar(128) AS table_catalog, __tds.schema_name(n.nspname) AS table_schema,
         __tds.orig_table(c.oid, c.relname) AS table_name, __tds.orig_name(c.oid, a.attnum, a.attname) AS column_name,
         a.attnum::int AS ordinal_position, (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::varchar(3) AS is_nullable,
         coalesce(split_part(col_description(c.oid, a.attnum), '|', 2), format_type(a.atttypid, NULL))::varchar(128) AS data_type
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'v', 'p') AND __tds.in_curdb(n.nspname);
CREATE OR REPLACE VIEW __tds.is_schemata AS
  SELECT current_setting('tds.db', true)::varchar(128) AS catalog_name, __tds.schema_name(nspname) AS schema_name, 'dbo'::varchar(128) AS schema_owner,
         'cp1250'::varchar(128) AS default_character_set_name
  FROM pg_namespace WHERE __tds.in_curdb(nspname);
CREATE OR REPLACE VIEW __tds.is_routines AS
  SELECT current_setting('tds.db', true)::varchar(128) AS routine_catalog, __tds.schema_name(db) AS routine_schema,
         coalesce(orig, name)::varchar(128) AS routine_name, 'PROCEDURE'::varchar(20) AS routine_type FROM __tds.procs WHERE __tds.in_curdb(db);
""";
}
