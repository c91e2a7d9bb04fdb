#!/usr/bin/env bash
# The private MariaDB server of SEMCoS, on 127.0.0.1 at the port of scripts/db.conf, its data in .data/.
#   db.sh start          starts the server if it is not running and creates the program's database
#   db.sh recreate NAME  drops the database NAME and creates it again from the schema
#   db.sh stop           stops the server
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
. "$root/scripts/db.conf"
data="$root/.data/mariadb"
sock="$root/.data/mariadb.sock"
schema="$root/JALRATO.MelleTra.SEMCoS/Database/SEMCoS.sql"
client() { mariadb --no-defaults -uroot --socket="$sock" "$@"; }

running() { client -e "select 1" >/dev/null 2>&1; }

create() {
  client -e "CREATE DATABASE IF NOT EXISTS \`$1\` CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
    CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
    GRANT ALL ON \`$1\`.* TO '$DB_USER'@'127.0.0.1'; GRANT ALL ON \`$1\`.* TO '$DB_USER'@'localhost';
    GRANT PROCESS, RELOAD, SHOW DATABASES ON *.* TO '$DB_USER'@'127.0.0.1';
    GRANT SELECT ON mysql.proc TO '$DB_USER'@'127.0.0.1';"
  client "$1" < "$schema"
}

case "$1" in
  start)
    if ! running; then
      if [ ! -d "$data/mysql" ]; then
        mkdir -p "$data"
        mariadb-install-db --no-defaults --datadir="$data" --user="$(id -un)" --auth-root-authentication-method=socket >/dev/null
      fi
      mariadbd --no-defaults --datadir="$data" --socket="$sock" --bind-address="$DB_HOST" --port="$DB_PORT" \
        --user="$(id -un)" --pid-file="$root/.data/mariadb.pid" --log-error="$root/.data/mariadb.err" \
        --skip-name-resolve --character-set-server=utf8mb4 >/dev/null 2>&1 &
      for i in $(seq 1 60); do running && break; sleep 0.5; done
      running || { echo "MariaDB did not start; see .data/mariadb.err" >&2; exit 1; }
    fi
    client -e "use \`$DB_NAME\`" 2>/dev/null || create "$DB_NAME"
    ;;
  recreate)
    client -e "DROP DATABASE IF EXISTS \`$2\`"
    create "$2"
    ;;
  stop)
    running && client -e "SHUTDOWN" || true
    ;;
  *) echo "usage: db.sh start | recreate NAME | stop" >&2; exit 2 ;;
esac
