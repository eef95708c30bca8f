#!/bin/bash
# The project's test command (see README): builds the solution, starts a private PostgreSQL 15 cluster on a loopback
# port, loads src/BaseDatos/telemarketing.sql into a fresh database, runs `dotnet test` under Xvfb (net48 tests run
# through Mono) with the connection in TELEMARKETING_TEST_CONN, and always stops the cluster.
# Port: TELEMARKETING_TEST_PORT (default 55432). Arguments go on to dotnet test (e.g. --filter Name).
set -e
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
PGBIN=/usr/lib/postgresql/15/bin
PORT=${TELEMARKETING_TEST_PORT:-55432}

dotnet build TeleMarketing.sln

# initdb/postgres refuse to run as root: then run them as user postgres
comoPostgres() { if [ "$(id -u)" = 0 ]; then su postgres -c "$(printf '%q ' "$@")"; else "$@"; fi; }
DIR=$(mktemp -d /tmp/telemarketing-pg.XXXXXX)
[ "$(id -u)" = 0 ] && chown postgres "$DIR"
trap 'comoPostgres $PGBIN/pg_ctl -D "$DIR/data" -m fast stop >/dev/null 2>&1 || true; rm -rf "$DIR"' EXIT
comoPostgres $PGBIN/initdb -D "$DIR/data" -U postgres -A trust >/dev/null
comoPostgres $PGBIN/pg_ctl -D "$DIR/data" -l "$DIR/log" -w -o "-p $PORT -k $DIR -c listen_addresses=127.0.0.1" start >/dev/null

PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -X -q"
$PSQL -d postgres -c "CREATE DATABASE telemarketing_test"
$PSQL -d telemarketing_test -v ON_ERROR_STOP=1 -f src/BaseDatos/telemarketing.sql

export TELEMARKETING_TEST_CONN="Host=127.0.0.1;Port=$PORT;Database=telemarketing_test;User Id=postgres"
set +e
xvfb-run -a dotnet test TeleMarketing.sln --no-build --logger "console;verbosity=normal" "$@" | tee "$DIR/pruebas.log"
rc=${PIPESTATUS[0]}
echo "$(grep -c '^ *Passed ' "$DIR/pruebas.log") passed, $(grep -c '^ *Failed ' "$DIR/pruebas.log") failed"
exit $rc
