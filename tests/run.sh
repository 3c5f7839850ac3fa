#!/bin/bash
# Builds the program and its tests, then runs the tests under Xvfb with scratch folders for
# TMPDIR, HOME and MONO_REGISTRY_PATH: the tests empty the temp folder, the Chrome profile and
# the registry keys they are given, never the machine's own.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/BelleVel.Tests.csproj
scratch=$(mktemp -d)
trap 'rm -rf "$scratch"' EXIT
mkdir -p "$scratch/tmp" "$scratch/home" "$scratch/registry"
env -u XDG_DATA_HOME TMPDIR="$scratch/tmp" HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/registry" \
    xvfb-run -a -f "$scratch/Xauthority" dotnet test tests/BelleVel.Tests.csproj --no-build
