#!/usr/bin/env bash
# Starts the SQL Server stand-in (a TDS listener on 127.0.0.1 that runs the statements on SQLite) in the background:
# builds it, starts it on ${SQLSERVER_PORT:-1433} with its database files in ${SQLSERVER_DATA:-a new temp folder},
# waits until the port listens and prints the process id on stdout. Its log goes to ${SQLSERVER_LOG:-/tmp/sqlserver-standin.log}.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${SQLSERVER_PORT:-1433}
data=${SQLSERVER_DATA:-$(mktemp -d)}
log=${SQLSERVER_LOG:-/tmp/sqlserver-standin.log}
slot=${SQLSERVER_BUILD_SLOT:-sqlserver-standin}
BUILD_SLOT=$slot dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >&2
dll=/tmp/build/$slot/SqlServer/bin/Release/net10.0/SqlServer.dll
dotnet "$dll" --port "$port" --data "$data" > "$log" 2>&1 &
pid=$!
for _ in $(seq 1 150); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "$pid"; exit 0; fi
  if ! kill -0 "$pid" 2>/dev/null; then cat "$log" >&2; exit 1; fi
  sleep 0.2
done
echo "SQL Server stand-in did not listen on 127.0.0.1:$port" >&2
exit 1
