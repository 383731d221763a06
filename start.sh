#!/usr/bin/env bash
# Builds BELRANIA and the device stand-ins, starts the FD614 stand-in linked as the configured port
# (COM3, in the folder the program runs in) and runs the program under Mono (under Xvfb when there
# is no display). The stand-in stops when the program closes.
set -e
cd "$(dirname "$0")"
stubs="$PWD/stubs"
bash stubs/build.sh
dotnet build BELRANIA.csproj -nologo -v q
cd bin/Debug/net48
python3 "$stubs/fd614_device.py" COM3 &
device=$!
trap 'kill $device 2>/dev/null' EXIT
export MONO_IOMAP=all
run=(env LD_PRELOAD="$stubs/libserial_line.so" mono BELRANIA.exe)
if [ -n "$DISPLAY" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
