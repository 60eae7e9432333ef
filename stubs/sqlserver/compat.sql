-- Stands in for SQL Server's built-in dialect where PostgreSQL's functions and operators differ:
-- ISNULL, '+' on text, flags compared or assigned as 0/1, and the datetime type name.
-- Runs as superuser (pg_cast) in the planboard's database, before src/Database/schema.sql.
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
	LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
CREATE OR REPLACE FUNCTION compat_booleq(boolean, integer) RETURNS boolean
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION compat_boolne(boolean, integer) RETURNS boolean
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = compat_booleq, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = compat_boolne, NEGATOR = =);
UPDATE pg_catalog.pg_cast SET castcontext = 'a'
	WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE DOMAIN datetime AS timestamp;
