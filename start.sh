#!/usr/bin/env bash
# Builds ImageGallery.Web if needed and serves src/ on http://127.0.0.1:8080/ :
# Mono's ASP.NET (fastcgi-mono-server4) on 127.0.0.1:9000 behind nginx. Stopping this script stops both.
set -eu
cd "$(dirname "$0")"
dotnet build src/ImageGallery.Web.csproj -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -e stderr &
trap exit INT TERM
trap 'kill $(jobs -p) 2>/dev/null' EXIT
wait -n
