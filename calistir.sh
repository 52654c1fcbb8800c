#!/bin/bash
# Builds the program, starts MariaDB (db/baslat.sh) and, where no display is set, Xvfb, then starts the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build Muhasebe.csproj -c Release -v:q -nologo
bash db/baslat.sh
if [ -z "$DISPLAY" ]; then
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    # Two screens: the quick sale's customer display opens on the second.
    Xvfb :99 +xinerama -screen 0 1366x768x24 -screen 1 800x600x24 >/dev/null 2>&1 &
  fi
  for i in $(seq 1 30); do [ -S /tmp/.X11-unix/X99 ] && break; sleep 0.5; done
  export DISPLAY=:99
fi
export MONO_IOMAP=all
# The add-on programs are started by bare name, which Mono looks up in the working directory and PATH
# (Windows also looks in the program's folder): their stand-ins lie next to Muhasebe.exe.
export PATH="$PWD/bin/Release/net48:$PATH"
# The stand-in licence/update server (Settings ServerYolu*); it exits at once when already running.
python3 stubs/lisans_sunucusu.py >/dev/null 2>&1 &
exec mono bin/Release/net48/Muhasebe.exe "$@"
