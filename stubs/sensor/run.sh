#!/bin/bash
# Builds the pty shim (stubs/sensor/ptyshim.so) and, unless --build-only is given, starts the
# sensor stand-in with the given arguments (default link /dev/ttyUSB-sensor).
set -e
here="$(cd "$(dirname "$0")" && pwd)"
if [ ! -f "$here/ptyshim.so" ] || [ "$here/ptyshim.c" -nt "$here/ptyshim.so" ]; then
    gcc -shared -fPIC -O2 -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
fi
if [ "$1" = "--build-only" ]; then
    exit 0
fi
exec python3 "$here/sensor.py" "$@"
