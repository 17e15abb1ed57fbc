#!/usr/bin/env bash
# Builds the program and its stand-ins, starts the SQL Server stand-in, the app server
# stand-in and the document-management FTP server (stubs/ftp, a real Pure-FTPd on
# 127.0.0.1:21), then runs the program under Mono on the display (a virtual one where there is
# none). They are stopped when the program exits.
# The SQL stand-in's user and password are those the app server hands out
# (UsuarioBD/ClaveBD in stubs/AppServer/AppServer.settings); its databases stay in FACT_DATOS.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
SQL_PORT=1433
SQL_USER=sa
SQL_PASSWORD=FactStandIn.1
# The FTP server's address, user and password: those of the program's settings
# GestorDocumentalFTPURL/User/Pass (Beltatra.FACT/Properties/Settings.cs), which a fresh database takes.
FTP_DIRECCION=127.0.0.1
FTP_USER=gestordocumental
FTP_PASSWORD=GestorDocumental.1
FACT_DATOS=${FACT_DATOS:-${XDG_DATA_HOME:-$HOME/.local/share}/beltatra-fact}

dotnet build Beltatra.FACT.csproj -nologo -v q
dotnet build stubs/AppServer/AppServer.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q

mkdir -p "$FACT_DATOS/sql"
sql=""; app=""; ftp=""
trap '[ -n "$app" ] && kill $app 2>/dev/null; [ -n "$sql" ] && kill $sql 2>/dev/null; [ -n "$ftp" ] && kill $ftp 2>/dev/null; true' EXIT

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port "$SQL_PORT" --data "$FACT_DATOS/sql" \
  --user "$SQL_USER" --password "$SQL_PASSWORD" > "$FACT_DATOS/sqlserver.log" 2>&1 &
sql=$!
for _ in $(seq 100); do grep -q listening "$FACT_DATOS/sqlserver.log" && break; sleep 0.1; done

mono stubs/AppServer/bin/Debug/net48/AppServer.exe > "$FACT_DATOS/appserver.log" 2>&1 &
app=$!
for _ in $(seq 100); do grep -q escuchando "$FACT_DATOS/appserver.log" && break; sleep 0.1; done

bash stubs/ftp/start-ftp.sh "$FTP_DIRECCION" "$FACT_DATOS/ftp" "$FTP_USER" "$FTP_PASSWORD" > "$FACT_DATOS/ftp.log" 2>&1 &
ftp=$!
for _ in $(seq 300); do python3 -c "import socket; socket.create_connection(('$FTP_DIRECCION', 21), 1)" 2>/dev/null && break; sleep 0.1; done
# The program checks the server's certificate: Mono trusts it in this user's store (made once
# in FACT_DATOS, so it is added once).
cert-sync --quiet --user "$FACT_DATOS/ftp/servidor.crt"

if [ -n "${DISPLAY:-}" ]; then
  mono bin/Debug/net48/Beltatra.FACT.exe "$@"
else
  xvfb-run -a mono bin/Debug/net48/Beltatra.FACT.exe "$@"
fi
