#!/usr/bin/env bash
# Starts the stand-in meter (stubs/meter) on one end of a pseudo-terminal pair made with socat,
# and prints the path of the other end, to type into the CYROTO main window's port box.
# Usage: stubs/meter/start.sh [settings file, default stubs/meter/meter.ini]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
settings=$(readlink -f "${1:-$here/meter.ini}")
dotnet build -nologo -v q "$here/Meter.csproj" >/dev/null
gcc -shared -fPIC -o "$here/../serial/libptyserial.so" "$here/../serial/ptyserial.c" -ldl
link=/tmp/cyroto-$$
socat pty,raw,echo=0,link=$link-meter pty,raw,echo=0,link=$link-app &
trap 'kill $! 2>/dev/null; rm -f $link-meter $link-app' EXIT
while [ ! -e $link-app ] || [ ! -e $link-meter ]; do sleep 0.1; done
echo "Meter port for CYROTO: $(readlink -f $link-app)"
mono "$here/bin/Debug/net48/Meter.exe" "$settings" "$link-meter"
