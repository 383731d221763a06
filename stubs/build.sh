#!/usr/bin/env bash
# Builds the stand-ins' libraries: libserial_line.so (for LD_PRELOAD) and libLoader.so (Loader.dll).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o libserial_line.so serial_line.c -ldl
gcc -shared -fPIC -O2 -Wall -o libLoader.so loader.c
