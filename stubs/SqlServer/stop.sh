#!/usr/bin/env bash
# Stops the SQL Server stand-in and the private PostgreSQL cluster that start.sh started.
state=${MELLAZO_SQL_STATE:-/tmp/mellazo-sql}
[ -f "$state/standin.pid" ] && kill "$(cat "$state/standin.pid")" 2>/dev/null
rm -f "$state/standin.pid"
[ -d "$state/data" ] && runuser -u postgres -- /usr/lib/postgresql/15/bin/pg_ctl -D "$state/data" -m fast -w stop >/dev/null 2>&1
exit 0
