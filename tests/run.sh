#!/bin/bash
# Builds the program, its stand-ins and its tests, then runs the tests under Xvfb with the
# Internet Explorer stand-ins on PATH and scratch folders for TMPDIR, HOME and
# MONO_REGISTRY_PATH: the tests empty the temp folder, the browser data and the registry keys
# they are given, never the machine's own.
set -e
cd "$(dirname "$0")/.."
for project in stubs/rundll32 stubs/iexplore tests; do
    dotnet build $project
done
scratch=$(mktemp -d)
trap 'rm -rf "$scratch"' EXIT
mkdir -p "$scratch/tmp" "$scratch/home" "$scratch/registry"
env -u XDG_DATA_HOME PATH="$PWD/stubs/path:$PATH" TMPDIR="$scratch/tmp" HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/registry" \
    xvfb-run -a -f "$scratch/Xauthority" dotnet test tests/BelleVel.Tests.csproj --no-build
