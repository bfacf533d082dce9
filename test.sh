#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under a virtual display (a Form needs one).
set -e
cd "$(dirname "$0")"
xvfb-run -a dotnet test tests
