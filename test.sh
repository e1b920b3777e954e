#!/bin/bash
# Builds every program of the suite and runs the tests under Mono and Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build Suite.slnx
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd bin
# stubs/serial: tests open socat ptys as serial ports in the runner process.
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/ptyline.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll -noappdomain "$@" | tee TestResult.txt || true
read total errors failed < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' TestResult.txt | tail -1)
echo "Tests: $((total - errors - failed)) passed, $((errors + failed)) failed"
[ "$total" -gt 0 ] && [ "$errors" -eq 0 ] && [ "$failed" -eq 0 ]
