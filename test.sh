#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under a virtual display (a Form needs one),
# with stubs/ptyserial.so preloaded so that Mono's SerialPort can open the tests' socat ptys.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
LD_PRELOAD="$PWD/stubs/ptyserial.so" xvfb-run -a dotnet test tests
