#!/usr/bin/env bash
# Starts a program with what it needs from stubs/, in the background, and waits until it listens:
#   bash stubs/start.sh dalnelio   SQL Server stand-in, DalneLio's database (006, local-run scripts), its certificate
#                                  (025 import of a development certificate), DalneLio on http://127.0.0.1:5001
#   bash stubs/start.sh api        the same, then the SeldeZo database (009, local-run scripts), the legacy system's
#                                  stand-in, 013's WCF host and the outside-service stand-ins (start-services.sh), then
#                                  the SeldeZo API on http://127.0.0.1:5000
# What runs already (a port that listens) is left as it is. State and logs stay in .local/ (LOCAL_DIR); the process
# ids are appended to .local/pids. The IIS stand-in's sites (DalneLio, SeldeZo) are written to $IIS_STANDIN_CONFIG.
set -euo pipefail
program=${1:?usage: start.sh dalnelio|api}
root=$(cd "$(dirname "$0")/.." && pwd)
local=${LOCAL_DIR:-$root/.local}
mkdir -p "$local/logs" "$local/sites/DalneLio" "$local/sites/SeldeZo"
export IIS_STANDIN_CONFIG=${IIS_STANDIN_CONFIG:-$local/applicationHost.config}
export SERVICES_LOG=${SERVICES_LOG:-$local/logs}

listens() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() {
  local name=$1 port=$2 pid=$3
  for _ in $(seq 1 600); do
    if listens "$port"; then echo "$name listens on 127.0.0.1:$port (pid $pid)"; echo "$pid" >> "$local/pids"; return 0; fi
    if ! kill -0 "$pid" 2>/dev/null; then tail -50 "$local/logs/$name.log" >&2; return 1; fi
    sleep 0.5
  done
  echo "$name did not listen on 127.0.0.1:$port" >&2; return 1
}

# The IIS stand-in's sites: a folder with the program's marker file and its appsettings.json.
cp "$root/024_DalneLio/appsettings.json" "$local/sites/DalneLio/"; touch "$local/sites/DalneLio/DalneLio.exe"
cp "$root/019_SeldeZoAPIControllers/appsettings.json" "$local/sites/SeldeZo/"; touch "$local/sites/SeldeZo/SeldeZo.API.exe"
site() { echo "<site name=\"$1\" id=\"$2\"><application path=\"/\" applicationPool=\"$1\"><virtualDirectory path=\"/\" physicalPath=\"$local/sites/$1\" /></application><bindings><binding protocol=\"http\" bindingInformation=\"127.0.0.1:$3:\" /></bindings></site>"; }
cat > "$IIS_STANDIN_CONFIG" <<XML
<configuration><system.applicationHost>
  <applicationPools><add name="DalneLio" /><add name="SeldeZo" /></applicationPools>
  <sites>$(site DalneLio 1 5001)$(site SeldeZo 2 5000)</sites>
</system.applicationHost></configuration>
XML

if ! listens 1433; then
  mkdir -p "$local/sql"
  pid=$(SQLSERVER_PORT=1433 SQLSERVER_DATA=$local/sql SQLSERVER_LOG=$local/logs/sqlserver.log bash "$root/stubs/SqlServer/start-background.sh")
  echo "SQL Server stand-in listens on 127.0.0.1:1433 (pid $pid)"; echo "$pid" >> "$local/pids"
fi

if ! listens 5001; then
  dotnet run --project "$root/006_DalneLioUpdater" -- identity -i DalneLio -d < /dev/null > "$local/logs/dalnelio-updater.log"
  if [ ! -f "$local/dalnelio-dev.pfx" ]; then
    dotnet dev-certs https --export-path "$local/dalnelio-dev.pfx" --password dev > /dev/null
    printf '\n\n' | dotnet run --project "$root/025_DalneLioCertificateRollover" -- import -i DalneLio -f "$local/dalnelio-dev.pfx" -p dev > "$local/logs/dalnelio-certificate.log"
  fi
  (cd "$root/024_DalneLio" && exec dotnet run -- --urls http://127.0.0.1:5001) > "$local/logs/dalnelio.log" 2>&1 &
  wait_for dalnelio 5001 $!
fi
[ "$program" = dalnelio ] && exit 0

if ! listens 5000; then
  dotnet run --project "$root/009_SeldeZoUpdater" -- api -a SeldeZo -i DalneLio -d < /dev/null > "$local/logs/seldezo-updater.log"
  listens 18090 || bash "$root/stubs/start-services.sh" >> "$local/pids"
  # The stand-ins the API finds through its environment: SQS/SNS (moto), the queues it reads, APNs and FCM.
  export AWS_ENDPOINT_URL_SQS=http://127.0.0.1:5010 AWS_ENDPOINT_URL_SNS=http://127.0.0.1:5010 \
    AWSSettings__RegionName=us-east-1 AWSSettings__AccessKey=local AWSSettings__SecretKey=local \
    SELDEZO_PAYMENT_CALLBACK_QUEUE=seldezo-payment-callback SELDEZO_TELECONSULTATION_FILE_ADDED_QUEUE=seldezo-teleconsultation-file-added \
    APNS_ENDPOINT_URL=http://127.0.0.1:5011/ APNS_DEVELOPMENT_ENDPOINT_URL=http://127.0.0.1:5011/ FCM_ENDPOINT_URL=http://127.0.0.1:5011/
  (cd "$root/019_SeldeZoAPIControllers" && exec dotnet run -- --urls http://127.0.0.1:5000) > "$local/logs/api.log" 2>&1 &
  wait_for api 5000 $!
fi
