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
# Windows always has a named culture. Where the machine has none (C or POSIX), the programs run in
# en-US: Mono takes it from LANG, and the C library finds en_US.UTF-8 under LOCPATH as its C.UTF-8.
case "${LC_ALL:-${LANG:-C}}" in C | C.* | POSIX)
    mkdir -p "$bin/locale"
    ln -sfn /usr/lib/locale/C.utf8 "$bin/locale/en_US.UTF-8"
    unset LC_ALL
    export LANG=en_US.UTF-8 LOCPATH="$bin/locale" ;;
esac
# stubs/fonts: the forms' "Microsoft Sans Serif" drawn with the metric-compatible Liberation Sans.
export FONTCONFIG_FILE="$(cd "$(dirname "$0")" && pwd)/stubs/fonts/fonts.conf"
# stubs/serial: ptyline.so lets a socat pty serve as a serial port; SerialLauncher.exe runs the
# program and raises SerialPort.DataReceived, as the .NET Framework does.
export LD_PRELOAD="$bin/ptyline.so${LD_PRELOAD:+ $LD_PRELOAD}"
exec "$bin/runtime/$name" "$bin/SerialLauncher.exe" "$bin/$name.exe" "$@"
