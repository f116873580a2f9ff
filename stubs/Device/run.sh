#!/bin/sh
# Starts the device stand-in (Device.cs) behind a virtual serial port: socat makes a pty pair,
# links one end as /dev/ttyUSB<N> (N defaults to 0), where Mono's SerialPort.GetPortNames finds
# it, and runs the device program on the other end. It runs until killed (SIGTERM), which also
# removes the link. Usage: run.sh [N [device options]], e.g. run.sh 0 --password 123456
DIR=$(cd "$(dirname "$0")" && pwd)
N=${1:-0}
[ $# -gt 0 ] && shift
EXE=$DIR/bin/Debug/net48/Device.exe
[ "$EXE" -nt "$DIR/Device.cs" ] || dotnet build "$DIR/Device.csproj" -nologo -v q >&2 || exit 1
exec socat pty,raw,echo=0,link=/dev/ttyUSB$N EXEC:"mono $EXE $*"
