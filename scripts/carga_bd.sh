#!/usr/bin/env bash
# Vuelve a crear la base drarinex y carga el esquema del programa: primero 005_DrariNex/db/DrariNex.sql
# (esquema general) y luego Drarinex1.sql (esquema de la empresa) con la marca de empresa cambiada por 1,
# igual que csEsquemasBD.InstalaEsquemas.
# Argumentos: las opciones del cliente mariadb, p. ej.
#   bash scripts/carga_bd.sh -h127.0.0.1 -P3306 -uroot
#   bash scripts/carga_bd.sh --socket=.run/mariadb.sock -uroot
set -euo pipefail
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DBDIR="$RAIZ/005_DrariNex/db"
MYSQL=(mariadb --no-defaults --default-character-set=utf8 "$@")

"${MYSQL[@]}" -e 'DROP DATABASE IF EXISTS drarinex'
"${MYSQL[@]}" < "$DBDIR/DrariNex.sql"
sed 's/@esy@120510881/1/g' "$DBDIR/Drarinex1.sql" | "${MYSQL[@]}"
echo "base drarinex cargada: $("${MYSQL[@]}" -N -e "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'drarinex'") tablas, $("${MYSQL[@]}" -N -e "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = 'drarinex'") procedimientos"
