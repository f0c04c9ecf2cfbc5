#!/usr/bin/env bash
# Start the central web service at http://127.0.0.1:8080/IxsanixData.asmx (web folder
# IxsanixData/web, hosted by the stand-in stubs/AspNetHost) unless the port already answers.
# Needs the build (IxsanixData/web/bin). Log: /tmp/ixsanix-web.log, pid: /tmp/ixsanix-web.pid.
set -euo pipefail

here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
PORT=${IXSANIX_WEB_PORT:-8080}
LOG=/tmp/ixsanix-web.log

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if answers; then
  exit 0
fi

cd "$here/web"
# The Win32 stand-in libixwin32.so is found through LD_LIBRARY_PATH (ASP.NET runs shadow copies).
MONO_IOMAP=all LD_LIBRARY_PATH="$here/web/bin" setsid nohup mono bin/AspNetHost.exe "$PORT" "$here/web" </dev/null >>"$LOG" 2>&1 &
echo $! >/tmp/ixsanix-web.pid

for ((i = 0; i < 60; i++)); do
  if answers; then
    echo "start.sh: IxsanixData is up at http://127.0.0.1:$PORT/IxsanixData.asmx (pid $(cat /tmp/ixsanix-web.pid))"
    exit 0
  fi
  sleep 1
done
echo "start.sh: IxsanixData did not answer within 60s; last log lines:" >&2
tail -n 30 "$LOG" >&2 || true
exit 1
