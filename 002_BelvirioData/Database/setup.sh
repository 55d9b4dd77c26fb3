#!/bin/sh
# Starts PostgreSQL 15, makes the belvirio role and database if they are missing, and loads the schema
# files of this folder (*.sql, in name order) afresh: the schema's objects and rows are dropped first.
# Used by ./start, .ci/run and the tests. Run as root.
set -e
dir="$(cd "$(dirname "$0")" && pwd)"

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start

admin() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
[ "$(admin -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'belvirio'")" = 1 ] ||
    admin -c "CREATE ROLE belvirio LOGIN PASSWORD 'belvirio'"
[ "$(admin -tAc "SELECT 1 FROM pg_database WHERE datname = 'belvirio'")" = 1 ] ||
    admin -c "CREATE DATABASE belvirio OWNER belvirio"

set --
for f in "$dir"/*.sql; do
    set -- "$@" -f "$f"
done
admin -d belvirio -1 -c "SET ROLE belvirio" -c "SET client_min_messages = warning" \
    -c "DROP SCHEMA IF EXISTS public CASCADE" -c "CREATE SCHEMA public" "$@"
