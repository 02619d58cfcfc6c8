#!/usr/bin/env bash
# Stand-in für die Download-Server: baut den Stand-in stubs/Support.cs unter den Namen der Downloads
# und liefert sie mit python3's http.server auf 127.0.0.1:18080 aus (HEAD mit Content-Length und Last-Modified).
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
www="$stubs/www"
mkdir -p "$www/files" "$www/download"
for f in files/TeamViewerQS.exe files/rustdesk.exe download/TeamViewerQS.exe; do
    mcs -nologo -out:"$www/$f" "$stubs/Support.cs"
done
exec python3 -m http.server 18080 --bind 127.0.0.1 --directory "$www"
