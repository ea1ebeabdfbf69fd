#!/usr/bin/env bash
# Starts SEWebInstall on this machine with the stand-ins of stubs/: builds what is missing,
# writes Download_Info.ini beside the program (everything on 127.0.0.1), registers the stand-in
# player and browser in Mono's registry (stubs/bin/registry), starts the local download site and
# telemetry endpoint, and runs the program (under xvfb-run when there is no display). The
# stand-ins record into ${TMPDIR:-/tmp}/SEStubs.log; the program logs to SEWebInstall.log there.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-8765}
app=src/bin/Debug/net48
[ -f $app/SEWebInstall.exe ] || dotnet build src -nologo -v q
[ -f stubs/bin/SEEval.exe ] || bash stubs/build.sh
cat > $app/Download_Info.ini <<INI
DownloadURL=http://127.0.0.1:$port/SEEval.exe
ActivationCode=STANDIN-0000-0000
Version=2.0
PackageSHA256=$(sha256sum stubs/bin/SEEval.exe | cut -d' ' -f1)
TelemetryURL=http://127.0.0.1:$port/telemetry
INI
export MONO_REGISTRY_PATH=$PWD/stubs/bin/registry
app_paths="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/app paths"
for entry in wmplayer.exe=player.exe iexplore.exe=browser.exe; do
  mkdir -p "$app_paths/${entry%=*}"
  printf '<values>\n<value name=""\ntype="string">%s</value>\n</values>\n' "$PWD/stubs/bin/${entry#*=}" > "$app_paths/${entry%=*}/values.xml"
done
python3 stubs/server.py stubs/bin "$port" "${TMPDIR:-/tmp}/SEStubs.log" &
server=$!
trap 'kill $server' EXIT
run=(mono $app/SEWebInstall.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
MONO_IOMAP=all "${run[@]}"
