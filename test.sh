#!/usr/bin/env bash
# Installs what the build and the tests need (Debian packages, as root), builds, and runs the tests
# under a virtual X display.  `bash test.sh --deps` only installs.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth socat gcc"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
[ "${1:-}" = "--deps" ] && exit 0
gcc -shared -fPIC -o stubs/serial/libptyserial.so stubs/serial/ptyserial.c -ldl
LD_PRELOAD=$PWD/stubs/serial/libptyserial.so xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/CYROTO.Tests.csproj --blame-hang-timeout 5m --blame-hang-dump-type none
