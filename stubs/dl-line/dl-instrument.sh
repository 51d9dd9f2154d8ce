#!/usr/bin/env bash
# Stand-in for the DL-202/DL-300 level (a device): a serial line made by socat, whose program end
# is /dev/ttyUSB0 and whose instrument end this script writes a record file into.
#   dl-instrument.sh start       builds the LD_PRELOAD library and starts the line
#   dl-instrument.sh send FILE   sends FILE down the line, as the instrument does
#   dl-instrument.sh stop        ends the line
# Start the program (or the tests) with LD_PRELOAD="$(dl-instrument.sh lib)".
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${DL_PORT:-/dev/ttyUSB0}
peer=${DL_PEER:-/tmp/dl-instrument}
lib="$here/build/libptyioctl.so"

case "${1:-}" in
  start)
    "$0" stop
    mkdir -p "$here/build"
    gcc -shared -fPIC -O2 -o "$lib" "$here/ptyioctl.c" -ldl
    socat "pty,raw,echo=0,link=$port" "pty,raw,echo=0,link=$peer" &
    echo $! > "$here/build/socat.pid"
    for _ in $(seq 50); do [ -e "$port" ] && [ -e "$peer" ] && break; sleep 0.1; done
    echo "line $port <-> $peer"
    ;;
  send)
    cat "$2" > "$peer"
    ;;
  stop)
    [ -f "$here/build/socat.pid" ] && kill "$(cat "$here/build/socat.pid")" 2>/dev/null || true
    rm -f "$here/build/socat.pid"
    ;;
  lib)
    echo "$lib"
    ;;
  *)
    echo "usage: $0 start|send FILE|stop|lib" >&2
    exit 2
    ;;
esac
