#!/usr/bin/env bash
# Builds BELRANIA and starts it under Mono (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
dotnet build BELRANIA.csproj -nologo -v q
cd bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono BELRANIA.exe; else xvfb-run -a mono BELRANIA.exe; fi
