#!/bin/bash
# Runs the program against the tracker simulator (stubs/TrackerSim), which stands in for a GPS tracker
# on a USB serial port: socat joins two ptys, the program's side linked at /dev/ttyUSB9 (Mono lists
# /dev/ttyUSB* in SerialPort.GetPortNames, so the program finds it itself; making the link needs root),
# the simulator's side at $SIM_PORT. LD_PRELOAD of stubs/ptyshim lets Mono's SerialPort.Open work on a pty.
#   stubs/run-with-sim.sh [program args, e.g. OBD]
#   SIM_ARGS="--model T1 --family 1 --gps-records 200" stubs/run-with-sim.sh
# (simulator options: top of stubs/TrackerSim/Program.cs). Builds what is missing; stops everything on exit.
set -e
cd "$(dirname "$0")/.."
SIM_PORT=${SIM_PORT:-/tmp/ttySIM}
SHIM=$PWD/stubs/ptyshim/libptyshim.so
SIM=stubs/TrackerSim/bin/Debug/net48/TrackerSim.exe
EXE=src/bin/Debug/net48/DeviceManager.exe

[ -f "$SHIM" ] || stubs/ptyshim/build.sh
[ -f "$SIM" ] || dotnet build stubs/TrackerSim/TrackerSim.csproj
[ -f "$EXE" ] || dotnet build src/GPSLog.csproj

pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT
trap 'exit 143' INT TERM HUP

socat -d pty,raw,echo=0,link=/dev/ttyUSB9 pty,raw,echo=0,link="$SIM_PORT" &
pids+=($!)
for i in $(seq 50); do [ -e /dev/ttyUSB9 ] && [ -e "$SIM_PORT" ] && break; sleep 0.1; done

# shellcheck disable=SC2086
mono "$SIM" --port "$SIM_PORT" $SIM_ARGS &
pids+=($!)

if [ -z "$DISPLAY" ]; then
    # No display: a virtual one for the window.
    n=99; while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
    Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
    pids+=($!)
    export DISPLAY=:$n
    sleep 1
fi
MONO_IOMAP=all LD_PRELOAD="$SHIM" mono "$EXE" "$@" &
pids+=($!)
set +e
wait $!
