#!/usr/bin/env bash
# Crea de nuevo la base NOMBRE en el PostgreSQL local con los archivos .sql de esta carpeta, en orden.
set -euo pipefail
base=${1:?uso: db/crear_base.sh NOMBRE}
cd "$(dirname "$0")"
export PGHOST=${PGHOST:-localhost} PGUSER=${PGUSER:-postgres} PGPASSWORD=${PGPASSWORD:-postgres}
dropdb --if-exists "$base"
createdb "$base"
for f in [0-9]*.sql; do
    psql -q -v ON_ERROR_STOP=1 -d "$base" -f "$f"
done
