#!/usr/bin/env bash
# Starts PostgreSQL and the SQL Server stand-in, builds the example and runs it on Mono (under
# xvfb-run where there is no display). Arguments, if any, go to the example:
# CATEGORY TYPE [KEYWORDS [ENTITYNUMBER]] opens the upload dialog as an external caller does.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start.sh
dotnet build -v q -nologo examples/BelteZa.Example/BelteZa.Example.csproj
exe=examples/BelteZa.Example/bin/Debug/net48/BelteZa.Example.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
