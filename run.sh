#!/usr/bin/env bash
# Builds the program and the serial-port stand-ins in stubs/ and starts the program on the current
# display, with Mono's SerialPort able to open a pty and to raise DataReceived.
set -e
cd "$(dirname "$0")"
dotnet build src -c Release
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
mcs -r:System.Windows.Forms -out:stubs/MonoSerialEvents.exe stubs/MonoSerialEvents.cs
LD_PRELOAD="$PWD/stubs/ptyserial.so" mono stubs/MonoSerialEvents.exe src/bin/Release/net48/WindowsFormsApplication1.exe
