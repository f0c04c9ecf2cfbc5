#!/usr/bin/env bash
# Start the example web site at http://127.0.0.1:8081/ (web folder WebExample/web, hosted by the
# stand-in stubs/AspNetHost) unless the port already answers. Needs the build (WebExample/web/bin).
# Log: /tmp/ixsanix-webexample.log, pid: /tmp/ixsanix-webexample.pid.
set -euo pipefail

here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
PORT=${IXSANIX_EXAMPLE_PORT:-8081}
LOG=/tmp/ixsanix-webexample.log

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if answers; then
  exit 0
fi

cd "$here/web"
MONO_IOMAP=all setsid nohup mono bin/AspNetHost.exe "$PORT" "$here/web" </dev/null >>"$LOG" 2>&1 &
echo $! >/tmp/ixsanix-webexample.pid

for ((i = 0; i < 60; i++)); do
  if answers; then
    echo "start.sh: the web example is up at http://127.0.0.1:$PORT/Default.aspx (pid $(cat /tmp/ixsanix-webexample.pid))"
    exit 0
  fi
  sleep 1
done
echo "start.sh: the web example did not answer within 60s; last log lines:" >&2
tail -n 30 "$LOG" >&2 || true
exit 1
