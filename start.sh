#!/bin/bash
# Builds Privacy Keeper and its stand-ins and starts it under Xvfb, with the Internet Explorer
# stand-ins on PATH and a new scratch folder (printed) for TMPDIR, HOME and MONO_REGISTRY_PATH;
# pass that folder to start again on the same settings: bash start.sh /tmp/tmp.XXXXXXXXXX
set -e
cd "$(dirname "$0")"
for project in src stubs/rundll32 stubs/iexplore; do
    dotnet build $project >/dev/null
done
scratch=${1:-$(mktemp -d)}
echo "scratch folder: $scratch"
mkdir -p "$scratch/tmp" "$scratch/home" "$scratch/registry"
env -u XDG_DATA_HOME PATH="$PWD/stubs/path:$PATH" TMPDIR="$scratch/tmp" HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/registry" \
    xvfb-run -a -f "$scratch/Xauthority" mono src/bin/Debug/net48/BelleVel.exe
