#!/usr/bin/env bash
# Starts the board stand-in (stubs/board.py) playing the chip given first (default 90E36A; the other
# arguments go to the stand-in, e.g. --reg 0xD9=22000), then the program from its output folder,
# with the serial-line preload library. Type the printed path into the COM Port box and click Connect.
set -euo pipefail
cd "$(dirname "$0")"
chip=${1:-90E36A}; shift || true
gcc -shared -fPIC -O2 -o stubs/libptyserial.so stubs/ptyserial.c -ldl
dotnet build ATM90EXXGUI.csproj -nologo -v q
python3 stubs/board.py --chip "$chip" "$@" &
board=$!
trap 'kill $board' EXIT
sleep 1
cd bin/Debug/net48
LD_PRELOAD="$OLDPWD/stubs/libptyserial.so" MONO_IOMAP=all mono ATM90EXXGUI.exe
