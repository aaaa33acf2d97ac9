#!/usr/bin/env bash
# Builds every part and runs all tests under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build CybeTo.sln -nologo -v q
pacotes="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
mono "$pacotes/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/CybeTo.Tests/bin/CybeTo.Tests.dll
