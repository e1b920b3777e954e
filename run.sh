#!/bin/sh
# Starts one program of the suite here: ./run.sh SerialMonitor (or SerialServer, RemoteAudio, ...).
# The program runs under a copy of the Mono runtime named after it, so the suite's programs see each
# other by process name as they do on Windows.
set -e
bin=${SuiteBin:-$(cd "$(dirname "$0")" && pwd)/bin}
name=$1
shift
mkdir -p "$bin/runtime"
[ -x "$bin/runtime/$name" ] || cp "$(readlink -f "$(command -v mono)")" "$bin/runtime/$name"
export MONO_IOMAP=all
exec "$bin/runtime/$name" "$bin/$name.exe" "$@"
