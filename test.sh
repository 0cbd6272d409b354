#!/usr/bin/env bash
# Builds the program, the serial-line preload library and the tests, then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/libptyserial.so stubs/ptyserial.c -ldl
dotnet build tests/ATM90EXXGUI.Tests -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)
export LD_PRELOAD="$PWD/stubs/libptyserial.so" MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" tests/ATM90EXXGUI.Tests/bin/Debug/net48/ATM90EXXGUI.Tests.dll -noshadow -parallel none "$@"
