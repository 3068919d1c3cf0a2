#!/usr/bin/env bash
# Builds CYROTO and starts it with mono on the current X display, with the preload library that
# lets Mono's SerialPort open a pseudo-terminal (stubs/serial).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q src/CYROTO.csproj >/dev/null
gcc -shared -fPIC -o stubs/serial/libptyserial.so stubs/serial/ptyserial.c -ldl
LD_PRELOAD=$PWD/stubs/serial/libptyserial.so exec mono src/bin/Debug/net48/CYROTO.exe
