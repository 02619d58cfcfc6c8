#!/usr/bin/env bash
# Startet das Programm gegen die Stand-ins: den Download-Server aus stubs/server.sh und eine Kopie
# des gebauten Programms, in deren Konfiguration die Download-Adressen auf 127.0.0.1:18080 zeigen.
set -e
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q
app=stubs/www/app
mkdir -p $app
cp -r src/bin/Debug/net48/. $app
sed -i 's|https://[^/"]*/|http://127.0.0.1:18080/|' $app/Fernsteuerung.exe.config
bash stubs/server.sh &
trap "kill $!" EXIT
mono $app/Fernsteuerung.exe
