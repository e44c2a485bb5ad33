#!/bin/bash
# Serial-line stand-in for the CNC machine: builds stubs/obj/libserialline.so (from serialline.c, with gcc)
# and starts a socat pseudo-terminal pair. The program opens DIR/port (type that path into the COM port box);
# DIR/machine is the machine's end: what the program sends comes out there, and what is written there
# reaches the program. Run the program with LD_PRELOAD=<the printed library path>.
#   stubs/serialline.sh build     only builds the library and prints its path
#   stubs/serialline.sh [DIR]     builds it, then runs socat in the foreground (DIR defaults to /tmp/cncline)
set -e
here="$(cd "$(dirname "$0")" && pwd)"
lib="$here/obj/libserialline.so"
mkdir -p "$here/obj"
if [ ! -f "$lib" ] || [ "$here/serialline.c" -nt "$lib" ]; then
    gcc -shared -fPIC -O2 -o "$lib" "$here/serialline.c" -ldl
fi
if [ "$1" = build ]; then echo "$lib"; exit 0; fi
dir="${1:-/tmp/cncline}"
mkdir -p "$dir"
echo "program end: $dir/port  machine end: $dir/machine  LD_PRELOAD=$lib" >&2
exec socat pty,raw,echo=0,link="$dir/port" pty,raw,echo=0,link="$dir/machine"
