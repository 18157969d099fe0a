#!/usr/bin/env bash
# Starts the controller stand-in (ModbusDevice, a Modbus RTU slave for tests and tries here):
# builds it if needed, makes a connected pair of serial ports with socat (as root) and runs the
# stand-in on the second. The program opens the first one, started with the MONO_CONFIG printed
# last (Mono opens a pty only with that patched config; see shared PLATFORM.md).
#   stubs/ModbusDevice/start-device.sh [start]   e.g. eval "$(stubs/ModbusDevice/start-device.sh)"
#   stubs/ModbusDevice/start-device.sh stop
# Environment: PROGRAM_PORT (/dev/ttyS90), DEVICE_PORT (/dev/ttyS91), SLAVE_ID (1), DATA_FILE
# (device-data.txt beside the exe), RUN_DIR (/tmp/modbus-device: pids, logs, mono config).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
program_port="${PROGRAM_PORT:-/dev/ttyS90}"
device_port="${DEVICE_PORT:-/dev/ttyS91}"
run="${RUN_DIR:-/tmp/modbus-device}"

stop() {
    for name in device socat; do
        if [ -f "$run/$name.pid" ]; then
            kill "$(cat "$run/$name.pid")" 2>/dev/null || true
            rm -f "$run/$name.pid"
        fi
    done
}

case "${1:-start}" in
    stop) stop; exit 0 ;;
    start) stop ;;
    *) echo "usage: $0 [start|stop]" >&2; exit 2 ;;
esac
mkdir -p "$run"

exe="$here/bin/Debug/net48/ModbusDevice.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here" -maxdepth 1 -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name '*.txt' \))" ]; then
    dotnet build "$here/ModbusDevice.csproj" -nologo -v q >&2
fi

# /etc/mono/config with MonoPosixHelper mapped function by function (every function the library
# exports), set_signal (RTS/DTR, which a pty refuses) going to libc's abs, which just succeeds.
config="$run/mono-config"
{
    echo '<dllmap dll="MonoPosixHelper">'
    for f in $(nm -D --defined-only /usr/lib/libMonoPosixHelper.so | awk '$2=="T" && $3!="set_signal" {print $3}'); do
        echo "    <dllentry dll=\"libMonoPosixHelper.so\" name=\"$f\" target=\"$f\"/>"
    done
    echo '    <dllentry dll="libc.so.6" name="set_signal" target="abs"/>'
    echo '</dllmap>'
} > "$run/posixhelper.xml"
sed -e "/<dllmap dll=\"MonoPosixHelper\"/{r $run/posixhelper.xml" -e 'd}' /etc/mono/config > "$config"

rm -f "$program_port" "$device_port"
socat "pty,raw,echo=0,link=$program_port" "pty,raw,echo=0,link=$device_port" </dev/null >"$run/socat.log" 2>&1 &
echo $! > "$run/socat.pid"
for _ in $(seq 50); do
    [ -e "$program_port" ] && [ -e "$device_port" ] && break
    sleep 0.1
done

args=("$device_port" "${SLAVE_ID:-1}")
[ -n "${DATA_FILE:-}" ] && args+=("$DATA_FILE")
MONO_CONFIG="$config" mono "$exe" "${args[@]}" </dev/null >"$run/device.log" 2>&1 &
echo $! > "$run/device.pid"
for _ in $(seq 100); do
    grep -q listening "$run/device.log" && break
    if ! kill -0 "$(cat "$run/device.pid")" 2>/dev/null; then
        cat "$run/device.log" >&2
        stop
        exit 1
    fi
    sleep 0.1
done
echo "# device stand-in on $device_port (log $run/device.log); open $program_port with:" >&2
echo "export MONO_CONFIG=$config"
