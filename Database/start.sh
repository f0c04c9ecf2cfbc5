#!/usr/bin/env bash
# Start MariaDB on 127.0.0.1:3306 (no systemd here) unless it already answers, then exit 0.
# Runs as root. Log: $IXSANIX_DB_LOG (default /tmp/ixsanix-mariadb.log).
set -euo pipefail

DATADIR=/var/lib/mysql
RUNDIR=/run/mysqld
SOCKET=$RUNDIR/mysqld.sock
PORT=3306
LOG=${IXSANIX_DB_LOG:-/tmp/ixsanix-mariadb.log}
WAIT=${IXSANIX_DB_WAIT:-90}

ADMIN=$(command -v mariadb-admin || command -v mysqladmin)
SERVER=$(command -v mariadbd || command -v mysqld || true)
[ -x "$SERVER" ] || SERVER=$( [ -x /usr/sbin/mariadbd ] && echo /usr/sbin/mariadbd || echo /usr/sbin/mysqld )
INSTALL_DB=$(command -v mariadb-install-db || command -v mysql_install_db)

answers() { "$ADMIN" --protocol=socket --socket="$SOCKET" --user=root --connect-timeout=2 ping >/dev/null 2>&1; }

if answers; then
  exit 0
fi

mkdir -p "$RUNDIR" "$DATADIR"
chown mysql:mysql "$RUNDIR" "$DATADIR"

if [ ! -d "$DATADIR/mysql" ]; then
  echo "start.sh: initialising $DATADIR"
  "$INSTALL_DB" --user=mysql --datadir="$DATADIR" --skip-test-db >>"$LOG" 2>&1
fi

echo "start.sh: starting $SERVER on 127.0.0.1:$PORT (log $LOG)"
setsid nohup "$SERVER" --user=mysql --datadir="$DATADIR" \
  --bind-address=127.0.0.1 --port="$PORT" --socket="$SOCKET" \
  --pid-file="$RUNDIR/mysqld.pid" --log-error="$LOG" \
  </dev/null >>"$LOG" 2>&1 &
pid=$!

for ((i = 0; i < WAIT; i++)); do
  if answers; then
    echo "start.sh: MariaDB is up (pid $pid)"
    exit 0
  fi
  if ! kill -0 "$pid" 2>/dev/null; then
    echo "start.sh: MariaDB exited during start-up; last log lines:" >&2
    tail -n 30 "$LOG" >&2 || true
    exit 1
  fi
  sleep 1
done

echo "start.sh: MariaDB did not answer within ${WAIT}s; last log lines:" >&2
tail -n 30 "$LOG" >&2 || true
exit 1
