#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's console runner under Mono,
# on a virtual display. Prints the totals as "N passed, N failed"; exits non-zero on a failure.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q WindowsFormsApplication_AirSet.Tests.csproj || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner is started from the tests' own folder, so the program finds its files beside it.
cp "$packages"/xunit.runner.console/2.9.3/tools/net472/xunit.* bin/Debug/net48/
out=$(mktemp)
xvfb-run -a mono bin/Debug/net48/xunit.console.exe bin/Debug/net48/WindowsFormsApplication_AirSet.Tests.dll -parallel none -noappdomain "$@" 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
total=$(grep -oE 'Total: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
rm -f "$out"
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ "$status" -eq 0 ] && [ -n "$total" ]
