#!/usr/bin/env bash
# Baut Programm und Tests, startet den Stand-in-Server aus stubs/ und die Tests unter Mono (ohne Anzeige unter Xvfb).
set -e
cd "$(dirname "$0")/.."
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a bash "$0" "$@"
fi
dotnet build tests/Fernsteuerung.Tests -nologo -v q
export TMPDIR=$(mktemp -d)
bash stubs/server.sh > $TMPDIR/server.log 2>&1 &
server=$!
trap 'kill $server || true; rm -rf $TMPDIR' EXIT
for i in $(seq 30); do curl -s -o /dev/null http://127.0.0.1:18080/ && break; sleep 1; done
out=tests/Fernsteuerung.Tests/bin/Debug/net48
status=0
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    $out/Fernsteuerung.Tests.dll -parallel none -xml $TMPDIR/results.xml || status=$?
python3 -c "import sys, xml.etree.ElementTree as t; a = t.parse(sys.argv[1]).find('assembly'); print(int(a.get('passed')), 'passed,', int(a.get('failed')) + int(a.get('errors')), 'failed')" $TMPDIR/results.xml
exit $status
