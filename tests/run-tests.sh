#!/usr/bin/env bash
# Builds the program and the tests, then runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SolarStationMonitor.Tests/SolarStationMonitor.Tests.csproj -c Release -nologo -v q
out=tests/SolarStationMonitor.Tests/bin/Release/net48
# The runner sits beside the tests, so the program's Application.StartupPath is the folder
# that holds the database files.
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out"/
# The controller stand-in answers on /dev/ttyS90 (slave ID 1; PROGRAM_PORT, DEVICE_PORT and RUN_DIR
# choose others); Mono needs its MONO_CONFIG to open that port.
export PROGRAM_PORT="${PROGRAM_PORT:-/dev/ttyS90}"
eval "$(bash stubs/ModbusDevice/start-device.sh)"
trap "bash '$PWD/stubs/ModbusDevice/start-device.sh' stop" EXIT
# The tests keep their settings in a home folder of their own.
export HOME="$(mktemp -d)" MONO_IOMAP=all
cd "$out"
xvfb-run -a mono xunit.console.exe SolarStationMonitor.Tests.dll -noappdomain -parallel none "$@"
