#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, starts the SQL Server stand-in the tests
# use, then runs the tests under Mono on a virtual display and stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# A free port unless one is given: other runs on this machine may hold 14330.
export SQLSTUB_PORT=${SQLSTUB_PORT:-$(python3 -c "import socket; s=socket.socket(); s.bind(('127.0.0.1', 0)); print(s.getsockname()[1])")}
export SQLSTUB_PASSWORD=${SQLSTUB_PASSWORD:-Beltatra.Test1}

dotnet build Beltatra.FACT.csproj -nologo -v q
dotnet build stubs/AppServer/AppServer.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q

datos=$(mktemp -d)
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port "$SQLSTUB_PORT" --data "$datos" \
  --user sa --password "$SQLSTUB_PASSWORD" > "$datos/sqlserver.log" 2>&1 &
sql=$!
trap 'kill $sql 2>/dev/null || true; rm -rf "$datos" "$log"' EXIT
for _ in $(seq 100); do grep -q listening "$datos/sqlserver.log" && break; sleep 0.1; done

status=0
xvfb-run -a dotnet test tests/Beltatra.FACT.Tests -nologo 2>&1 | tee "$log" || status=$?
# The plain closing line: 'N passed, N failed'.
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1)
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
