#!/usr/bin/env bash
# Installs what the program and its tests need on a clean Debian machine and starts MariaDB and
# RabbitMQ on loopback with private data folders under .run/. Safe to run again: what is there
# and running is left as it is.
set -euo pipefail
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$RAIZ/.run"
mkdir -p "$RUN"

PAQUETES="mono-complete xvfb xauth libgdiplus mariadb-server mariadb-client rabbitmq-server ca-certificates-mono"
faltan=""
for p in $PAQUETES; do
  dpkg -s "$p" >/dev/null 2>&1 || faltan="$faltan $p"
done
if [ -n "$faltan" ]; then
  echo "instalando:$faltan"
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends $faltan >"$RUN/apt.log" 2>&1 \
    || { tail -30 "$RUN/apt.log"; exit 1; }
fi
command -v dotnet >/dev/null || { echo "falta el SDK de dotnet"; exit 1; }

# --- MariaDB en 127.0.0.1:3306 ---
DBDIR="$RUN/mariadb"
SOCK="$RUN/mariadb.sock"
MYSQL=(mariadb --no-defaults -uroot --socket="$SOCK")
if ! "${MYSQL[@]}" -e 'SELECT 1' >/dev/null 2>&1; then
  # A server that the package's installation may have started holds the port: stop it.
  if (exec 3<>/dev/tcp/127.0.0.1/3306) 2>/dev/null; then
    service mariadb stop >/dev/null 2>&1 || pkill -x mariadbd || true
    sleep 2
  fi
  if [ ! -d "$DBDIR/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DBDIR" --user=root --lower-case-table-names=1 \
      --auth-root-authentication-method=socket >"$RUN/mariadb-install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --datadir="$DBDIR" --user=root --port=3306 --bind-address=127.0.0.1 \
    --socket="$SOCK" --pid-file="$RUN/mariadb.pid" --lower-case-table-names=1 \
    --character-set-server=utf8 --collation-server=utf8_spanish_ci --sql-mode=NO_ENGINE_SUBSTITUTION \
    --max-allowed-packet=64M --log-bin-trust-function-creators=1 >"$RUN/mariadb.log" 2>&1 &
  for i in $(seq 1 60); do
    "${MYSQL[@]}" -e 'SELECT 1' >/dev/null 2>&1 && break
    sleep 1
  done
fi
# La cuenta que App.config usa (dbConnection y dbConnectionInstall, la de csEsquemasBD).
"${MYSQL[@]}" <<'SQL'
CREATE USER IF NOT EXISTS 'valvira'@'127.0.0.1' IDENTIFIED BY '<DB_PASSWORD>';
CREATE USER IF NOT EXISTS 'valvira'@'localhost' IDENTIFIED BY '<DB_PASSWORD>';
GRANT ALL PRIVILEGES ON *.* TO 'valvira'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'valvira'@'localhost' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL

# --- RabbitMQ en 127.0.0.1:5672 ---
export HOME="${HOME:-/root}"
export RABBITMQ_NODENAME="rabbit@localhost" RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 RABBITMQ_NODE_PORT=5672 \
  ERL_EPMD_ADDRESS=127.0.0.1 RABBITMQ_MNESIA_BASE="$RUN/rabbitmq/mnesia" RABBITMQ_LOG_BASE="$RUN/rabbitmq/log" \
  RABBITMQ_PID_FILE="$RUN/rabbitmq/rabbit.pid" RABBITMQ_ENABLED_PLUGINS_FILE="$RUN/rabbitmq/enabled_plugins" \
  RABBITMQ_DIST_PORT=25672
RMQ=/usr/lib/rabbitmq/bin
if ! "$RMQ/rabbitmqctl" -q status >/dev/null 2>&1; then
  # A server that the package's installation may have started holds the port: stop it.
  if (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null; then
    service rabbitmq-server stop >/dev/null 2>&1 || true
    sleep 2
  fi
  mkdir -p "$RUN/rabbitmq/log"
  [ -f "$RUN/rabbitmq/enabled_plugins" ] || echo '[].' > "$RUN/rabbitmq/enabled_plugins"
  nohup "$RMQ/rabbitmq-server" >"$RUN/rabbitmq.log" 2>&1 &
  for i in $(seq 1 90); do
    (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null && break
    sleep 1
  done
  (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null || { tail -30 "$RUN/rabbitmq.log"; echo "RabbitMQ no arrancó"; exit 1; }
fi
# Este broker hace las veces del servidor de timbres (prTimbresZalneren.cs): su cuenta, con la
# contraseña que el código trae, y la cola a la que publica.
"$RMQ/rabbitmqctl" -q list_users | grep '^mq_user\s' >/dev/null || "$RMQ/rabbitmqctl" -q add_user mq_user '<MQ_PASSWORD>'
"$RMQ/rabbitmqctl" -q set_permissions -p / mq_user '.*' '.*' '.*'
echo '{"queues":[{"name":"MQTIMBRES2","vhost":"/","durable":true,"auto_delete":false,"arguments":{}}]}' \
  | "$RMQ/rabbitmqctl" -q import_definitions
echo "servicios listos: MariaDB 127.0.0.1:3306, RabbitMQ 127.0.0.1:5672"
