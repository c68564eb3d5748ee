#!/usr/bin/env bash
# Starts the program: ./start.sh <module> <form>, e.g. ./start.sh Robno frmPredprijemRobeUnosRucno.
# Builds it, starts the SQL Server stand-in from stubs/ on the port named in Start/App.config with the
# database's data in Start/Baza, opens the form, and ends the stand-in when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Start/Start.csproj -nologo -v:q
port=$(sed -n 's/.*key="SqlServer" value="[^,"]*,\([0-9]*\)".*/\1/p' Start/App.config)
mono Start/bin/Debug/Stubs.exe "$port" Start/Baza &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
sleep 1
MONO_IOMAP=all mono Start/bin/Debug/Start.exe "$@"
