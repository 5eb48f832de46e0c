#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono (inside Xvfb when there is no display).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PDFXplorer.Tests.csproj -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then wrap="xvfb-run -a"; else wrap=""; fi
$wrap mono "$runner" tests/bin/Release/net48/PDFXplorer.Tests.dll -noshadow "$@"
