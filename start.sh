#!/usr/bin/env bash
# Start command: MariaDB with the schema loaded, the central web service IxsanixData, then the
# example host program with the arguments,
# e.g. ./start.sh event run Host/examples/run.xml
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")"
bash Database/start.sh
mariadb -e "USE ixsanix; USE ixsanix_local" 2>/dev/null || bash Database/load.sh
[ -f bin/Host.exe ] || dotnet build Host/Host.csproj
[ -f IxsanixData/web/bin/IxsanixData.dll ] || dotnet build IxsanixData/IxsanixData.csproj
bash IxsanixData/start.sh
args=()
for a in "$@"; do [ -e "$a" ] && a=$(realpath "$a"); args+=("$a"); done
cd bin && MONO_IOMAP=all exec mono Host.exe "${args[@]}"
