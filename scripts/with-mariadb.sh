#!/usr/bin/env bash
# Runs a command against a throwaway MariaDB server on loopback and stops the server afterwards.
# Installs Debian's mariadb-server where it is missing, starts it with its own data folder and port
# (BRILETRO_DB_PORT, 3407 by default) and hands the command its connection string in BRILETRO_CONNECTION.
# Usage: bash scripts/with-mariadb.sh <command> [arguments...]
set -euo pipefail
export PATH="$PATH:/usr/sbin:/usr/bin"
if ! command -v mariadbd >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server
fi
port=${BRILETRO_DB_PORT:-3407}
dir=$(mktemp -d)
sock="$dir/mariadb.sock"
trap 'mariadb-admin --socket="$sock" -uroot shutdown 2>/dev/null || true; rm -rf "$dir"' EXIT
mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$dir/data" \
    --auth-root-authentication-method=normal --skip-test-db >"$dir/install.log"
mariadbd --no-defaults --user="$(id -un)" --datadir="$dir/data" --socket="$sock" \
    --port="$port" --bind-address=127.0.0.1 --log-error="$dir/mariadb.log" &
for _ in $(seq 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
done
mariadb --socket="$sock" -uroot -e "CREATE USER 'briletro'@'127.0.0.1' IDENTIFIED BY 'briletro';
    GRANT ALL ON *.* TO 'briletro'@'127.0.0.1';"
export BRILETRO_CONNECTION="Server=127.0.0.1;Port=$port;User=briletro;Password=briletro;Database=briletro"
"$@"
