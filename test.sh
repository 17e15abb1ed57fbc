#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, starts the SQL Server stand-in and the
# document-management FTP server (stubs/ftp) the tests use, then runs the tests under Mono on a
# virtual display and stops both.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# A free port unless one is given: other runs on this machine may hold 14330.
export SQLSTUB_PORT=${SQLSTUB_PORT:-$(python3 -c "import socket; s=socket.socket(); s.bind(('127.0.0.1', 0)); print(s.getsockname()[1])")}
export SQLSTUB_PASSWORD=${SQLSTUB_PASSWORD:-Beltatra.Test1}
# The program's FTP client only reaches port 21: a free loopback address unless one is given.
export FTPGD_DIRECCION=${FTPGD_DIRECCION:-$(python3 -c "
import random, socket
while True:
    d = '127.%d.%d.%d' % (random.randint(1, 254), random.randint(1, 254), random.randint(1, 254))
    s = socket.socket()
    try: s.bind((d, 21)); print(d); break
    except OSError: pass
    finally: s.close()")}
export FTPGD_USUARIO=gestordocumental FTPGD_CLAVE=${FTPGD_CLAVE:-GestorDocumental.Test1}

dotnet build Beltatra.FACT.csproj -nologo -v q
dotnet build stubs/AppServer/AppServer.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q

datos=$(mktemp -d)
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port "$SQLSTUB_PORT" --data "$datos" \
  --user sa --password "$SQLSTUB_PASSWORD" > "$datos/sqlserver.log" 2>&1 &
sql=$!
bash stubs/ftp/start-ftp.sh "$FTPGD_DIRECCION" "$datos/ftp" "$FTPGD_USUARIO" "$FTPGD_CLAVE" > "$datos/ftp.log" 2>&1 &
ftp=$!
trap 'kill $sql $ftp 2>/dev/null || true; rm -rf "$datos" "$log"' EXIT
for _ in $(seq 100); do grep -q listening "$datos/sqlserver.log" && break; sleep 0.1; done
for _ in $(seq 300); do python3 -c "import socket; socket.create_connection(('$FTPGD_DIRECCION', 21), 1)" 2>/dev/null && break; sleep 0.1; done
# Mono trusts the FTP server's self-signed certificate in a user store of this run only.
export XDG_CONFIG_HOME="$datos/config"
cert-sync --quiet --user "$datos/ftp/servidor.crt"

status=0
passed=0; failed=0
dotnet build tests/Beltatra.FACT.Tests -nologo -v q
# Each test class runs in its own test process on its own virtual display: Mono's WinForms
# keeps state per process (and can fail natively with several UI threads), and the program's
# business classes keep their data access in statics once started.
for clase in $(grep -l '\[Fact\]' tests/Beltatra.FACT.Tests/*.cs | xargs -n1 basename | sed 's/\.cs$//'); do
  xvfb-run -a dotnet test tests/Beltatra.FACT.Tests --no-build -nologo \
    --filter "FullyQualifiedName~Beltatra.FACT.Tests.$clase." 2>&1 | tee "$log" || status=$?
  p=$(grep -oE 'Passed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1 || true)
  f=$(grep -oE 'Failed: +[0-9]+' "$log" | grep -oE '[0-9]+' | tail -1 || true)
  grep -q 'Test Run Aborted' "$log" && { status=1; f=$((${f:-0} + 1)); }
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
done
# The plain closing line: 'N passed, N failed'.
echo "$passed passed, $failed failed"
exit $status
