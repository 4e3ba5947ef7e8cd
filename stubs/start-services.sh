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
for project in stubs/LegacySystem/LegacySystem.csproj 013_GarvaTecLegacyServices/Host/GarvaTec.LegacyServices.Host.csproj; do
  dotnet build "$root/$project" -nologo -v q > "$logs/build.log" || { cat "$logs/build.log" >&2; exit 1; }
done
start legacy-system 18091 mono "$bin/LegacySystem/bin/Debug/net48/LegacySystem.exe"
start legacy-services 18090 mono "$bin/GarvaTec.LegacyServices.Host/bin/Debug/net48/GarvaTec.LegacyServices.Host.exe"

# The outside services' stand-ins (each folder's files say what it stands in for); the local-run settings
# (009 x.x.x/0024_LocalRunOutsideServices.sql) point the API at these ports. Messages the SMTP stand-in takes are
# kept as .eml files in ${SMTP_MAIL:-$logs/mail}.
for stub in Smtp Push OddWaitingRoom PaymentGateways AnatomicPathologyLab MWResults SurveyProvider LUISPrediction; do
  dotnet build "$root/stubs/$stub/$stub.csproj" -nologo -v q -clp:ErrorsOnly >&2
done
web() { echo "$bin/$1/bin/Debug/net10.0/$1"; }
start smtp 2525 "$(web Smtp)" --port 2525 --mail "${SMTP_MAIL:-$logs/mail}" --user seldezo --password local-smtp
start aws 5010 python3 "$root/stubs/Aws/aws.py" 5010
start push 5011 "$(web Push)" --urls http://127.0.0.1:5011
start odd-waiting-room 5012 "$(web OddWaitingRoom)" --urls http://127.0.0.1:5012
start payment-gateways 5013 "$(web PaymentGateways)" --urls http://127.0.0.1:5013
start anatomic-pathology-lab 5014 "$(web AnatomicPathologyLab)" --urls http://127.0.0.1:5014
start mw-results 5015 "$(web MWResults)" --urls http://127.0.0.1:5015 --client-id seldezo --client-secret local-mw --user seldezo --password local-mw
start survey-provider 5016 "$(web SurveyProvider)" --urls http://127.0.0.1:5016
start luis-prediction 5017 "$(web LUISPrediction)" --urls http://127.0.0.1:5017
