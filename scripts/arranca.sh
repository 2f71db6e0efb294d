#!/usr/bin/env bash
# The start command: the same setup as the tests (packages, MariaDB and RabbitMQ on loopback, the
# database loaded when it is missing), then the stand-in servers of stubs/ on loopback, then
# DrariNex.exe under Mono (under xvfb-run when there is no display).
set -uo pipefail
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
bash scripts/servicios.sh || exit 1
if ! mariadb --no-defaults -uroot --socket="$RAIZ/.run/mariadb.sock" -N -e "SHOW DATABASES LIKE 'drarinex'" | grep -q .; then
  bash scripts/carga_bd.sh --socket="$RAIZ/.run/mariadb.sock" -uroot || exit 1
fi
dotnet build 005_DrariNex/DrariNex.csproj -nologo -v q -clp:ErrorsOnly || exit 1
for exe in $(cat scripts/standins.txt 2>/dev/null); do
  nombre="$(basename "$exe" .exe)"
  if ! pgrep -f "$nombre.exe" >/dev/null; then
    dotnet build "$(dirname "$exe")/../../../$nombre.csproj" -nologo -v q -clp:ErrorsOnly >/dev/null 2>&1
    (cd "$(dirname "$exe")" && nohup mono "$nombre.exe" >"$RAIZ/.run/$nombre.log" 2>&1 &)
  fi
done
export MONO_IOMAP=all
cd 005_DrariNex/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
  exec mono DrariNex.exe "$@"
else
  exec xvfb-run -a -s '-screen 0 1280x1024x24' mono DrariNex.exe "$@"
fi
