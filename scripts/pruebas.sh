#!/usr/bin/env bash
# The test command: installs what is missing, starts MariaDB and RabbitMQ on loopback, loads the
# schema into the test database, builds the solution and runs every test assembly under Mono
# (with one Xvfb display, for the screens). Ends with the line "N passed, N failed".
set -uo pipefail
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
bash scripts/servicios.sh || exit 1
if [ -f 005_DrariNex/db/DrariNex.sql ] && [ -f scripts/carga_bd.sh ]; then
  bash scripts/carga_bd.sh --socket="$RAIZ/.run/mariadb.sock" -uroot || { echo "no se cargó el esquema"; exit 1; }
fi
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly > .run/build.log 2>&1
if [ $? -ne 0 ]; then grep -E 'error' .run/build.log | sort -u | head -50; echo "0 passed, 1 failed"; exit 1; fi

RUNNER="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)"
export MONO_IOMAP=all
# One X server for the whole run (the screens' tests need a display).
for n in $(seq 200 299); do [ -e "/tmp/.X$n-lock" ] || { PANTALLA=$n; break; }; done
Xvfb ":$PANTALLA" -screen 0 1280x1024x24 -nolisten tcp >.run/xvfb.log 2>&1 &
XVFB_PID=$!
trap 'kill $XVFB_PID 2>/dev/null' EXIT
for i in $(seq 1 50); do [ -e "/tmp/.X11-unix/X$PANTALLA" ] && break; sleep 0.2; done
export DISPLAY=":$PANTALLA"
pasaron=0; fallaron=0
for proy in $(dotnet sln Enterprise.sln list | grep -E '^tests/.*\.csproj$'); do
  nombre="$(basename "$proy" .csproj)"
  dll="$(dirname "$proy")/bin/Debug/net48/$nombre.dll"
  echo "== $nombre"
  salida="$(cd "$(dirname "$dll")" && timeout 1800 mono "$RUNNER" "$nombre.dll" -noshadow -parallel none 2>&1)"
  echo "$salida" | grep -vE '^\s*$' | tail -40
  linea="$(echo "$salida" | grep -E "^\s*$nombre\s+Total:" | tail -1)"
  if [ -z "$linea" ]; then fallaron=$((fallaron+1)); continue; fi
  total=$(echo "$linea" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  errores=$(echo "$linea" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  fallidas=$(echo "$linea" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  saltadas=$(echo "$linea" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  pasaron=$((pasaron + total - fallidas - saltadas))
  fallaron=$((fallaron + fallidas + errores))
done
echo "$pasaron passed, $fallaron failed"
[ "$fallaron" -eq 0 ] && [ "$pasaron" -gt 0 ]
