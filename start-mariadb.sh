#!/bin/bash
# Starts Debian's MariaDB on 127.0.0.1:3306 (user root, empty password) and loads src/TestMySql/test_db.sql.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dir=${MARIADB_DIR:-/tmp/testmysql-mariadb}
if ! mariadb-admin -h 127.0.0.1 -u root ping >/dev/null 2>&1; then
  if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir"
    mariadb-install-db --user=root --auth-root-authentication-method=normal --datadir="$dir/data" >"$dir/install.log"
  fi
  mariadbd --user=root --datadir="$dir/data" --bind-address=127.0.0.1 --port=3306 --socket="$dir/mysqld.sock" >"$dir/mariadbd.log" 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin -h 127.0.0.1 -u root ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
mariadb -h 127.0.0.1 -u root <"$here/src/TestMySql/test_db.sql"
