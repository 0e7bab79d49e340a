#!/usr/bin/env bash
# Runs the xunit tests under Mono (with Xvfb for the tests that open windows) and prints
# one line "N passed, N failed" from the runner's summary. Build first: dotnet build ZensaNor.sln
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# the board stand-in's pseudo-terminal needs the modem-control shim in the programs that open it
mkdir -p stubs/board/bin
gcc -shared -fPIC -O2 -o stubs/board/bin/modemctl.so stubs/board/modemctl.c -ldl
export LD_PRELOAD=$PWD/stubs/board/bin/modemctl.so
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
out=$(mktemp)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/Tests.dll -noshadow "$@" 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
