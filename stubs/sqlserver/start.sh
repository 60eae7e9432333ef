#!/bin/bash
# Starts the SQL Server stand-in: PostgreSQL on 127.0.0.1:55432 (cluster in $SYLAZO_PGDATA, default
# /tmp/sylazo-pg), the T-SQL proxy on 127.0.0.1:51433 and the ODBC DSN SylaZo (user DSN in ~/.odbc.ini).
# Database, login and password: sylazo. The tables and sample data are loaded when the database is
# created, or again (database dropped first) with: start.sh --reload
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PGDATA=${SYLAZO_PGDATA:-/tmp/sylazo-pg}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
AS=""
[ "$(id -u)" = 0 ] && AS="runuser -u postgres --"
PSQL="$AS $BIN/psql -h $PGDATA -p 55432 -X -q -v ON_ERROR_STOP=1"

if [ ! -f "$PGDATA/PG_VERSION" ]; then
	mkdir -p "$PGDATA"
	[ -n "$AS" ] && chown postgres "$PGDATA"
	chmod 700 "$PGDATA"
	$AS $BIN/initdb -D "$PGDATA" -U postgres --auth-local=trust --auth-host=scram-sha-256 -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! $AS $BIN/pg_ctl -D "$PGDATA" status >/dev/null 2>&1; then
	$AS $BIN/pg_ctl -D "$PGDATA" -l "$PGDATA/server.log" -w -s \
		-o "-c listen_addresses=127.0.0.1 -p 55432 -k $PGDATA -c TimeZone=UTC" start
fi

if [ "$1" = "--reload" ]; then
	$PSQL -U postgres -d postgres -c "DROP DATABASE IF EXISTS sylazo WITH (FORCE)"
fi
if [ -z "$($PSQL -U postgres -d postgres -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'sylazo'")" ]; then
	$PSQL -U postgres -d postgres -c "CREATE ROLE sylazo LOGIN PASSWORD 'sylazo'"
fi
if [ -z "$($PSQL -U postgres -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'sylazo'")" ]; then
	$PSQL -U postgres -d postgres -c "CREATE DATABASE sylazo OWNER sylazo"
	$PSQL -U postgres -d sylazo -f - < "$HERE/compat.sql"
	cat "$ROOT/src/Database/schema.sql" "$HERE/sample-data.sql" | $PSQL -U sylazo -d sylazo -f -
	# The assistant's wizard stand-in is built beside Stubs.dll; the settings ID finds it through ssapath.
	$PSQL -U sylazo -d sylazo -c "UPDATE tsbss001 SET ssapath = '$ROOT/stubs/bin/Debug/net48' WHERE coalesce(ssapath,'') = ''"
fi

if ! python3 -c "import socket; socket.create_connection(('127.0.0.1', 51433), 1)" 2>/dev/null; then
	nohup python3 "$HERE/tsql_proxy.py" 51433 55432 "$ROOT/src/Database/schema.sql" >"$PGDATA/proxy.log" 2>&1 &
	echo $! >"$PGDATA/proxy.pid"
	for i in $(seq 50); do
		python3 -c "import socket; socket.create_connection(('127.0.0.1', 51433), 1)" 2>/dev/null && break
		sleep 0.1
	done
fi

# The DSN section is (re)written; other sections of ~/.odbc.ini stay.
INI="$HOME/.odbc.ini"
touch "$INI"
awk '/^\[/{skip = ($0 == "[SylaZo]")} !skip' "$INI" >"$INI.tmp"
cat >>"$INI.tmp" <<INI
[SylaZo]
Description=SylaZo planboard (SQL Server stand-in)
Driver=PostgreSQL Unicode
Servername=127.0.0.1
Port=51433
Database=sylazo
BoolsAsChar=0
INI
mv "$INI.tmp" "$INI"
