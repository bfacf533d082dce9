#!/usr/bin/env bash
# Runs the board stand-in (Mcu.cs) in the foreground on one end of a socat pty pair whose other end
# is linked as $PORT (default /dev/ttyUSB0, so the program's port list shows it). Run it as root.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-/dev/ttyUSB0}
BOARD=/tmp/mcu.$$
gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl
mcs -out:Mcu.exe Mcu.cs
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$BOARD" &
trap "kill $!" EXIT
while [ ! -e "$BOARD" ]; do sleep 0.1; done
LD_PRELOAD="$PWD/ptyserial.so" mono Mcu.exe "$BOARD"
