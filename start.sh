#!/usr/bin/env bash
# Starts DataProcess under Mono with the stand-in servers from stubs/ on this machine.
# DATAPROCESS_DATA is the data root (default: ./.run/data); the display is the current one, or Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build DataProcess.slnx -v q -nologo >/dev/null
data=${DATAPROCESS_DATA:-$PWD/.run/data}
mkdir -p "$data" "$HOME/.config/Veldavio" .run/stubs
printf '%s' "$data" | iconv -f utf-8 -t utf-16le > "$HOME/.config/Veldavio/DataProcess.Global"
mono stubs/bin/Debug/net48/Stubs.exe "$PWD/.run/stubs" 8906 3411 &
stubs=$!
trap 'kill $stubs 2>/dev/null' EXIT
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono src/bin/Debug/net48/DataProcess.exe
else xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/DataProcess.exe; fi
