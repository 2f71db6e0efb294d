#!/usr/bin/env bash
# The start command: the same setup as the tests (packages, MariaDB and RabbitMQ on loopback, the
# database loaded when it is missing), then the stand-in servers of stubs/ on loopback, then
# DrariNex.exe under Mono in es-MX (under xvfb-run when there is no display).
set -uo pipefail
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
bash scripts/servicios.sh || exit 1
if ! mariadb --no-defaults -uroot --socket="$RAIZ/.run/mariadb.sock" -N -e "SHOW DATABASES LIKE 'drarinex'" | grep -q .; then
  bash scripts/carga_bd.sh --socket="$RAIZ/.run/mariadb.sock" -uroot || exit 1
fi
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly || exit 1
# Stand-in servers on loopback: stamping provider 8181, licence/stamp balance 8182, updates 8183,
# SMTP 2525 (mail kept in .run/correo). Each keeps running until the machine's session ends.
mkdir -p .run/pac .run/correo
arranca_standin() {
  local exe="$1"; shift
  pgrep -f "$(basename "$exe")" >/dev/null && return
  (cd "$(dirname "$exe")" && nohup mono "$(basename "$exe")" "$@" >"$RAIZ/.run/$(basename "$exe" .exe).log" 2>&1 &)
}
arranca_standin stubs/PacStandIn/Programa/bin/Debug/net48/PacStandIn.Servidor.exe --puerto 8181 --datos "$RAIZ/.run/pac"
arranca_standin stubs/ZalnerenStandIn/bin/Debug/net48/ZalnerenStandIn.exe 8182
arranca_standin stubs/UpdatesStandIn/bin/Debug/net48/UpdatesStandIn.exe 8183
arranca_standin stubs/SmtpStandIn/bin/Debug/net48/SmtpStandIn.exe 2525 "$RAIZ/.run/correo"
sleep 2
# Mono takes the culture from LC_ALL, else LANG; the locale es_MX.UTF-8 keeps its text encoding UTF-8.
if ! locale -a | grep -qx es_MX.utf8; then
  dpkg -s locales >/dev/null 2>&1 || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends locales >.run/apt.log 2>&1; }
  localedef -i es_MX -f UTF-8 es_MX.UTF-8 || exit 1
fi
unset LC_ALL
export MONO_IOMAP=all LANG=es_MX.UTF-8
cd 005_DrariNex/bin/Debug/net48
# Optional first argument: the main window, PUNTOVENTA (the default setting) or PRINCIPAL.
if [ -n "${1:-}" ]; then
  python3 - "$1" <<'PY'
import re, sys
p = "DrariNex.exe.config"; s = open(p, encoding="utf-8").read()
s = re.sub(r'(<setting name="Modo" serializeAs="String">\s*<value>)[^<]*(</value>)', r"\g<1>" + sys.argv[1] + r"\g<2>", s)
open(p, "w", encoding="utf-8").write(s)
PY
  shift
fi
if [ -n "${DISPLAY:-}" ]; then
  exec mono DrariNex.exe "$@"
else
  exec xvfb-run -a -s '-screen 0 1280x1024x24' mono DrariNex.exe "$@"
fi
