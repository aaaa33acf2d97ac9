#!/usr/bin/env bash
# Builds every part, starts MariaDB with the schema and the program as start.sh does, and runs all
# tests under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
. scripts/servicos.sh
trap parar_servicos EXIT

dotnet build CybeTo.sln -nologo -v q
iniciar_banco limpo
iniciar_externos
iniciar_web
pacotes="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
mono "$pacotes/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/CybeTo.Tests/bin/CybeTo.Tests.dll
