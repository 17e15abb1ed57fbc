#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono on a
# virtual display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

dotnet build Beltatra.FACT.csproj -nologo -v q
dotnet build stubs/AppServer/AppServer.csproj -nologo -v q
log=$(mktemp)
status=0
xvfb-run -a dotnet test tests/Beltatra.FACT.Tests -nologo 2>&1 | tee "$log" || status=$?
# The plain closing line: 'N passed, N failed'.
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1)
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1)
rm -f "$log"
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
