#!/usr/bin/env bash
# Starts the database side of the suite: a private PostgreSQL 15 cluster (as the postgres user, in a
# temporary folder) and the SQL Server stand-in on 127.0.0.1:$MELLAZO_SQL_PORT (default 14330), which
# runs on that cluster. Prints the connection string to use (also exported by callers as MELLAZO_SQL).
# Stop both with stop.sh. Login: sa / $MELLAZO_SQL_PASSWORD (default emo.Sa-123).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${MELLAZO_SQL_PORT:-14330}
pgport=${MELLAZO_PG_PORT:-54330}
password=${MELLAZO_SQL_PASSWORD:-emo.Sa-123}
state=${MELLAZO_SQL_STATE:-/tmp/mellazo-sql}
bin=/usr/lib/postgresql/15/bin
if [ ! -x "$bin/initdb" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql-15 >/dev/null
fi
"$here/stop.sh"
rm -rf "$state"; mkdir -p "$state"; chown postgres "$state"
runuser -u postgres -- "$bin/initdb" -D "$state/data" -A trust -U postgres -E UTF8 --locale=C.UTF-8 --locale-provider=icu --icu-locale=pl-PL >/dev/null
runuser -u postgres -- "$bin/pg_ctl" -D "$state/data" -l "$state/pg.log" -w \
  -o "-p $pgport -k $state -c listen_addresses=127.0.0.1 -c fsync=off" start >/dev/null
dotnet build "$here/SqlServer.csproj" -c Release -o "$state/bin" -v q -nologo >/dev/null
nohup dotnet "$state/bin/SqlServerStandIn.dll" --port "$port" --login sa --password "$password" \
  --load "$here/erp.sql" --pgbin "$bin" --pg "Host=127.0.0.1;Port=$pgport;Username=postgres;Database=postgres" >"$state/standin.log" 2>&1 &
echo $! >"$state/standin.pid"
for _ in $(seq 1 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.2
done
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { cat "$state/standin.log" >&2; exit 1; }
echo "Data Source=127.0.0.1,$port;User ID=sa;Password=$password"
