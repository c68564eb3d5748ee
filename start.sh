#!/usr/bin/env bash
# Starts the program: ./start.sh <module> <form>, e.g. ./start.sh Robno frmPredprijemRobeUnosRucno.
# Builds it, starts the stand-ins from stubs/ (SQL Server on the port named in Start/App.config with the
# database's data in Start/Baza, the EDI service at EdiServisUrl there, the gift-card service at the address
# of configuration item 1106 in Start/Baza), opens the form, and ends the stand-ins when the program ends.
# PROGRAM=Primer ./start.sh <name> runs the example instead (Primer/), after the same session setup.
set -euo pipefail
cd "$(dirname "$0")"
program=${PROGRAM:-Start}
dotnet build $program/$program.csproj -nologo -v:q
port=$(sed -n 's/.*key="SqlServer" value="[^,"]*,\([0-9]*\)".*/\1/p' Start/App.config)
edi=$(sed -n 's/.*key="EdiServisUrl" value="\([^"]*\)".*/\1/p' Start/App.config)
kartice=$(awk -F'\t' '$1 == 1106 { print $2 }' Start/Baza/sp_VratiStaticneStavkeKonfiguracijaParametar.tsv)
mono $program/bin/Debug/Stubs.exe "$port" Start/Baza "$edi" "$kartice" &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
sleep 1
MONO_IOMAP=all mono $program/bin/Debug/$program.exe "$@"
