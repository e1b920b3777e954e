#!/bin/bash
# Builds every program of the suite and runs the tests under Mono and Xvfb.
# Each test class runs in its own runner process: the programs keep their state in static globals,
# as one program per process does.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build Suite.slnx
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
classes=$(grep -ho "public class [A-Za-z]*Tests\b" Tests/*.cs | sed 's/public class //' | sort)
cd bin
# The runner runs from beside the programs, so their base folder (ini files, logs, the exe they start)
# is the one they have when users start them.
cp "$packages/xunit.runner.console/2.9.3/tools/net48/"xunit.{console.exe,console.exe.config,runner.*.dll} .
: > TestResult.txt
for class in $classes; do
    # stubs/serial: tests open socat ptys as serial ports in the runner process.
    status=0
    lines=$(wc -l < TestResult.txt)
    timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/ptyline.so" \
        mono xunit.console.exe Tests.dll -noappdomain \
        -class "Tests.$class" "$@" 2>&1 | tee -a TestResult.txt || status=$?
    if [ "$status" -eq 124 ]; then echo "   Tests  Total: 1, Errors: 1, Failed: 0 ($class timed out)" | tee -a TestResult.txt
    elif ! tail -n +"$((lines + 1))" TestResult.txt | grep -q "Tests  Total:"; then
        echo "   Tests  Total: 1, Errors: 1, Failed: 0 ($class ended without a summary)" | tee -a TestResult.txt; fi
done
read total errors failed < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' TestResult.txt |
    awk '{ t += $1; e += $2; f += $3 } END { print t + 0, e + 0, f + 0 }')
echo "Tests: $((total - errors - failed)) passed, $((errors + failed)) failed"
[ "$total" -gt 0 ] && [ "$errors" -eq 0 ] && [ "$failed" -eq 0 ]
