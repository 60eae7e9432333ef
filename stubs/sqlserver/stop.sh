#!/bin/bash
# Stops what stubs/sqlserver/start.sh started: the T-SQL proxy and the PostgreSQL cluster.
PGDATA=${SYLAZO_PGDATA:-/tmp/sylazo-pg}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
AS=""
[ "$(id -u)" = 0 ] && AS="runuser -u postgres --"
if [ -f "$PGDATA/proxy.pid" ]; then
	kill "$(cat "$PGDATA/proxy.pid")" 2>/dev/null
	rm -f "$PGDATA/proxy.pid"
fi
if [ -f "$PGDATA/PG_VERSION" ]; then
	$AS $BIN/pg_ctl -D "$PGDATA" -w -s -m fast stop 2>/dev/null
fi
exit 0
