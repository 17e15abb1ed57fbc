#!/usr/bin/env bash
# Builds the program and its stand-ins, starts the SQL Server stand-in and the app server
# stand-in, then runs the program under Mono on the display (a virtual one where there is
# none). The stand-ins are stopped when the program exits.
# The SQL stand-in's user and password are those the app server hands out
# (UsuarioBD/ClaveBD in stubs/AppServer/AppServer.settings); its databases stay in FACT_DATOS.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
SQL_PORT=1433
SQL_USER=sa
SQL_PASSWORD=FactStandIn.1
FACT_DATOS=${FACT_DATOS:-${XDG_DATA_HOME:-$HOME/.local/share}/beltatra-fact}

dotnet build Beltatra.FACT.csproj -nologo -v q
dotnet build stubs/AppServer/AppServer.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q

mkdir -p "$FACT_DATOS/sql"
sql=""; app=""
trap '[ -n "$app" ] && kill $app 2>/dev/null; [ -n "$sql" ] && kill $sql 2>/dev/null; true' EXIT

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port "$SQL_PORT" --data "$FACT_DATOS/sql" \
  --user "$SQL_USER" --password "$SQL_PASSWORD" > "$FACT_DATOS/sqlserver.log" 2>&1 &
sql=$!
for _ in $(seq 100); do grep -q listening "$FACT_DATOS/sqlserver.log" && break; sleep 0.1; done

mono stubs/AppServer/bin/Debug/net48/AppServer.exe > "$FACT_DATOS/appserver.log" 2>&1 &
app=$!
for _ in $(seq 100); do grep -q escuchando "$FACT_DATOS/appserver.log" && break; sleep 0.1; done

if [ -n "${DISPLAY:-}" ]; then
  mono bin/Debug/net48/Beltatra.FACT.exe "$@"
else
  xvfb-run -a mono bin/Debug/net48/Beltatra.FACT.exe "$@"
fi
