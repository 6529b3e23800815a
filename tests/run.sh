#!/usr/bin/env bash
# Builds and runs all the tests, with a private MariaDB server on loopback that is stopped afterwards.
set -u
cd "$(dirname "$0")/.."
data=$(mktemp -d)
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
mariadb-install-db --no-defaults --datadir="$data/db" --auth-root-authentication-method=normal > "$data/install.log" || exit 1
mariadbd --no-defaults --datadir="$data/db" --user=root --bind-address=127.0.0.1 --port="$port" --socket="$data/sock" 2> "$data/server.log" &
server=$!
trap 'kill $server; wait $server; rm -rf "$data"' EXIT
for i in $(seq 60); do
	mariadb-admin --no-defaults --socket="$data/sock" -uroot ping > /dev/null 2>&1 && break
	sleep 0.5
done
mariadb --no-defaults --socket="$data/sock" -uroot -e "DROP USER IF EXISTS ''@'localhost', ''@'$(hostname)';
	CREATE USER 'tester'@'localhost' IDENTIFIED BY 'tester-old';
	ALTER USER 'root'@'localhost' IDENTIFIED BY 'root-test';" || exit 1
export TEST_MARIADB_PORT=$port TEST_ROOT_PASSWORD=root-test
xvfb-run -a dotnet test tests/PasswordChanger.Tests
