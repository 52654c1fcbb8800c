#!/bin/bash
# Builds the program, starts MariaDB (db/baslat.sh) and, where no display is set, Xvfb, then starts the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build Muhasebe.csproj -c Release -v:q -nologo
bash db/baslat.sh
if [ -z "$DISPLAY" ]; then
  pgrep -x Xvfb >/dev/null || { Xvfb :99 -screen 0 1366x768x24 >/dev/null 2>&1 & sleep 2; }
  export DISPLAY=:99
fi
export MONO_IOMAP=all
exec mono bin/Release/net48/Muhasebe.exe "$@"
