#!/usr/bin/env bash
# Sets up the stand-in for SQL Server (SelrerioControlIonicDB): a PostgreSQL 15 server of its own on
# 127.0.0.1, the database selrerio, and the setup program (schema dbo, tables, procedures, seed).
# Idempotent: starts the server only when none answers on the port; the database is made anew each run.
set -e
cd "$(dirname "$0")"
PORT=55432
DB=selrerio
PGDIR=${MELLEVAN_PGDIR:-/tmp/mellevan-pg}
BIN=/usr/lib/postgresql/15/bin

if [ ! -x "$BIN/pg_ctl" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql-15
fi
AS_PG=""
[ "$(id -u)" = 0 ] && AS_PG="runuser -u postgres --"

if ! $BIN/pg_isready -q -h 127.0.0.1 -p $PORT; then
  mkdir -p "$PGDIR"
  [ -n "$AS_PG" ] && chown postgres "$PGDIR"
  rm -f "$PGDIR/data/postmaster.pid" "$PGDIR/.s.PGSQL.$PORT.lock"   # left by a server that was killed
  if [ ! -f "$PGDIR/data/PG_VERSION" ]; then
    $AS_PG $BIN/initdb -D "$PGDIR/data" -U postgres -A trust --no-sync >/dev/null
  fi
  $AS_PG $BIN/pg_ctl -D "$PGDIR/data" -l "$PGDIR/log" -w \
    -o "-h 127.0.0.1 -p $PORT -k $PGDIR -F" start >/dev/null
fi

PSQL="$BIN/psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
$PSQL -d postgres -c "SET client_min_messages = warning" -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)" -c "CREATE DATABASE $DB"
dotnet run --project mellevan.stubs.database.csproj -- "${MELLEVAN_DB:-Host=127.0.0.1;Port=$PORT;Database=$DB;Username=postgres}"
