#!/usr/bin/env bash
# Builds LorraVan Enterprise, starts the stand-in service (stubs/Service) on 127.0.0.1:PORT and starts the program
# under Mono, inside xvfb-run when there is no display. The service stops when the program closes.
# Usage: stubs/start.sh [PORT [FILE.kso|FILE.ksf]]   (default port 8088)
set -euo pipefail
cd "$(dirname "$0")/.."
PORT="${1:-8088}"
[ $# -gt 0 ] && shift
dotnet build LorraVan.Enterprise/LorraVan.Enterprise.csproj -v quiet -nologo
stubs/Service/run.sh "$PORT" &
SERVICE=$!
trap 'kill $SERVICE 2>/dev/null || true' EXIT
echo "Stand-in service: http://127.0.0.1:$PORT (Options > Web Services: host 127.0.0.1, port $PORT, not secure)"
cd LorraVan.Enterprise/bin/Debug/net48
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a mono LorraVan.Enterprise.exe "$@"
else
  mono LorraVan.Enterprise.exe "$@"
fi
