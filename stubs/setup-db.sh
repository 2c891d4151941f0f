#!/bin/sh
# Part of the stand-in for the Access database: starts the local PostgreSQL 15 cluster when it is
# down, creates the role gespro and the databases gespro (the program's) and gespro_test (the
# tests') when missing, and loads stubs/jet.sql and src/bd/gespro.sql into both. Run as root;
# running it twice changes nothing.
set -e
cd "$(dirname "$0")/.."
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
como_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qAt -c "$1"; }
[ "$(como_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'gespro'")" = 1 ] ||
    como_postgres "CREATE ROLE gespro LOGIN PASSWORD 'gespro'"
for db in gespro gespro_test; do
    [ "$(como_postgres "SELECT 1 FROM pg_database WHERE datname = '$db'")" = 1 ] ||
        como_postgres "CREATE DATABASE $db OWNER gespro"
    PGPASSWORD=gespro PGOPTIONS='-c client_min_messages=warning' psql -h localhost -U gespro -d $db \
        -v ON_ERROR_STOP=1 -q -f stubs/jet.sql -f src/bd/gespro.sql
done
