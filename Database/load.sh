#!/usr/bin/env bash
# (Re)create the databases `ixsanix` (central) and `ixsanix_local` (local) and the user
# ixsanix/ixsanix, then load central/*.sql and local/*.sql: 00_*.sql first, then the other
# files in name order (C locale). Runs as root and connects through the unix socket.
# Idempotent: every run drops and rebuilds both databases.
set -euo pipefail

here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
CLIENT=$(command -v mariadb || command -v mysql)
SOCKET=/run/mysqld/mysqld.sock

sql() { "$CLIENT" --protocol=socket --socket="$SOCKET" --user=root --default-character-set=utf8mb4 "$@"; }

bash "$here/start.sh"

sql <<'SQL'
DROP DATABASE IF EXISTS ixsanix;
DROP DATABASE IF EXISTS ixsanix_local;
CREATE DATABASE ixsanix CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE ixsanix_local CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ixsanix'@'127.0.0.1' IDENTIFIED BY 'ixsanix';
CREATE USER IF NOT EXISTS 'ixsanix'@'localhost' IDENTIFIED BY 'ixsanix';
ALTER USER 'ixsanix'@'127.0.0.1' IDENTIFIED BY 'ixsanix';
ALTER USER 'ixsanix'@'localhost' IDENTIFIED BY 'ixsanix';
GRANT ALL PRIVILEGES ON ixsanix.* TO 'ixsanix'@'127.0.0.1', 'ixsanix'@'localhost';
GRANT ALL PRIVILEGES ON ixsanix_local.* TO 'ixsanix'@'127.0.0.1', 'ixsanix'@'localhost';
SQL

# Procedure parameter metadata: information_schema is readable by every user for the objects it
# has rights on; mysql.proc needs an explicit grant where the table exists.
if [ "$(sql -N -e "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA='mysql' AND TABLE_NAME='proc'")" = 1 ]; then
  sql -e "GRANT SELECT ON mysql.proc TO 'ixsanix'@'127.0.0.1', 'ixsanix'@'localhost'"
fi
sql -e "FLUSH PRIVILEGES"

load_dir() {
  local db=$1 dir=$2 f
  local -a all first rest
  shopt -s nullglob
  all=("$dir"/*.sql)
  shopt -u nullglob
  [ ${#all[@]} -gt 0 ] || return 0
  mapfile -t all < <(printf '%s\n' "${all[@]}" | LC_ALL=C sort)
  first=() rest=()
  for f in "${all[@]}"; do
    case $(basename "$f") in
      00_*) first+=("$f") ;;
      *) rest+=("$f") ;;
    esac
  done
  for f in "${first[@]}" "${rest[@]}"; do
    echo "load.sh: $db <- ${f#"$here"/}"
    if ! sql "$db" <"$f"; then
      echo "load.sh: FAILED loading $f into $db" >&2
      return 1
    fi
  done
}

load_dir ixsanix "$here/central"
load_dir ixsanix_local "$here/local"

echo "load.sh: done (host 127.0.0.1 port 3306 user ixsanix password ixsanix; databases ixsanix, ixsanix_local)"
