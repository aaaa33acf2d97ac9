#!/usr/bin/env bash
# Builds, then starts on 127.0.0.1 MariaDB with the schema, the stand-in for ReceitaWS, ViaCEP and
# SendGrid, and the program (fastcgi-mono-server4 behind nginx); prints the base URL and keeps them up
# until Ctrl-C, which stops them all.
set -euo pipefail
cd "$(dirname "$0")"
. scripts/servicos.sh
trap parar_servicos EXIT
trap 'exit 0' INT TERM

dotnet build CybeTo.sln -nologo -v q
iniciar_banco
iniciar_externos
iniciar_web
echo "CybeTo API on $URL_BASE/ (e.g. $URL_BASE/api/Estado/GetStates, $URL_BASE/swagger/ui/index); Ctrl-C stops it."
wait
