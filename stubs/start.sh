#!/bin/bash
# Starts QualaLor against the PTHAT stand-in: builds the modem-line shim, the stand-in and the
# program, starts the stand-in (which starts socat and offers /dev/ttyUSB90 to the program) and
# runs the program on the display with the shim preloaded. Stand-in settings may follow, e.g.
#   bash stubs/start.sh --speedup 5
# When the program exits (a restart included), the stand-in and socat are stopped.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build stubs/PthatStandIn -v q -nologo
dotnet build src/QualaLor -v q -nologo
dotnet stubs/PthatStandIn/bin/Debug/net10.0/PthatStandIn.dll "$@" &
standin=$!
trap 'kill $standin 2>/dev/null' EXIT
LD_PRELOAD="$PWD/stubs/modemlines.so" mono src/QualaLor/bin/Debug/net48/QualaLor.exe
# Clear User Data restarts the program as a new process; the stand-in waits for that one too.
while pgrep -f "bin/Debug/net48/QualaLor.exe" > /dev/null; do sleep 1; done
