#!/usr/bin/env bash
# Starts PostgreSQL and the SQL Server stand-in (TDS on 127.0.0.1:1433 in front of PostgreSQL).
# Usage: bash stubs/SqlServer/start.sh   (as root; re-runs restart the stand-in)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
port="${SQLSERVER_PORT:-1433}"
pgsql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtAc "$1"; }

# PostgreSQL: start the cluster if it is down.
read -r ver name status < <(pg_lsclusters -h | awk '{print $1, $2, $4; exit}')
[ "$status" = online ] || pg_ctlcluster "$ver" "$name" start
for _ in $(seq 30); do pgsql 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done

# Build; stop an earlier stand-in on the port.
dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q -o "$here/bin/out" >/dev/null
pids="$(ss -Hltnp "sport = :$port" | grep -o 'pid=[0-9]*' | cut -d= -f2 | sort -u || true)"
for p in $pids; do kill "$p"; done
for _ in $(seq 20); do ss -Hltn "sport = :$port" | grep -q . || break; sleep 0.5; done

# Role belteza and database FDMFiles. SQL Server's default collation sorts case-insensitively, and
# so does an ICU database.
[ "$(pgsql "SELECT 1 FROM pg_roles WHERE rolname='belteza'")" = 1 ] ||
  pgsql "CREATE ROLE belteza LOGIN PASSWORD 'belteza'"
[ "$(pgsql "SELECT 1 FROM pg_database WHERE datname='FDMFiles'")" = 1 ] ||
  pgsql "CREATE DATABASE \"FDMFiles\" OWNER belteza TEMPLATE template0 LOCALE_PROVIDER icu ICU_LOCALE 'und'"

# Start the stand-in in the background and wait for its port.
nohup dotnet "$here/bin/out/SqlServer.dll" "$port" \
  "Host=127.0.0.1;Username=belteza;Password=belteza;Database=FDMFiles" "$root/db/FDMFiles.sql" \
  >"$here/bin/sqlserver.log" 2>&1 &
for _ in $(seq 60); do
  ss -Hltn "sport = :$port" | grep -q . && { echo "SQL Server stand-in listening on 127.0.0.1:$port"; exit 0; }
  kill -0 $! 2>/dev/null || break; sleep 0.5
done
echo "SQL Server stand-in did not start; see $here/bin/sqlserver.log" >&2; exit 1
