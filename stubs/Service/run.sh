#!/bin/bash
# Stand-in for the remote SOAP service: builds it and runs it on 127.0.0.1.
# Usage: stubs/Service/run.sh PORT [DATA_FOLDER]   (data folder defaults to a temp folder per port)
set -e
cd "$(dirname "$0")"
PORT="${1:?usage: run.sh PORT [DATA_FOLDER]}"
dotnet build -c Release -o ./out -v quiet -nologo >/dev/null
ARGS=(--port "$PORT")
if [ -n "$2" ]; then ARGS+=(--data "$2"); fi
exec dotnet ./out/LorraVan.StandInService.dll "${ARGS[@]}"
