#!/usr/bin/env bash
# Starts in the background what the SeldeZo API calls besides its database: the legacy system's stand-in
# (stubs/LegacySystem, 127.0.0.1:18091) and GarvaTec.LegacyServices (013's WCF host, 127.0.0.1:18090) under Mono,
# then the outside-service stand-ins. Builds them, waits until each listens and prints their process ids on stdout.
# Logs go to ${SERVICES_LOG:-/tmp/seldezo-services}/<name>.log. The legacy stand-in writes to the SeldeZo
# database named by SELDEZO_CONNECTION_STRING (else its App.config's).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
logs=${SERVICES_LOG:-/tmp/seldezo-services}
mkdir -p "$logs"
export MONO_IOMAP=all

# Starts "$@" in the background as <name>, waits until 127.0.0.1:<port> listens and prints its pid.
start() {
  local name=$1 port=$2; shift 2
  "$@" > "$logs/$name.log" 2>&1 &
  local pid=$!
  for _ in $(seq 1 300); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "$pid"; return 0; fi
    if ! kill -0 "$pid" 2>/dev/null; then cat "$logs/$name.log" >&2; return 1; fi
    sleep 0.2
  done
  echo "$name did not listen on 127.0.0.1:$port" >&2; return 1
}

# Built apart from the solution's own outputs (Directory.Build.props), so a later build does not overwrite them.
export BUILD_SLOT=${SERVICES_BUILD_SLOT:-seldezo-services}
bin=/tmp/build/$BUILD_SLOT
dotnet build "$root/stubs/LegacySystem/LegacySystem.csproj" -nologo -v q -clp:ErrorsOnly\;NoSummary >&2
dotnet build "$root/013_GarvaTecLegacyServices/Host/GarvaTec.LegacyServices.Host.csproj" -nologo -v q -clp:ErrorsOnly\;NoSummary >&2
start legacy-system 18091 mono "$bin/LegacySystem/bin/Debug/net48/LegacySystem.exe"
start legacy-services 18090 mono "$bin/GarvaTec.LegacyServices.Host/bin/Debug/net48/GarvaTec.LegacyServices.Host.exe"
