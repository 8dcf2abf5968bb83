#!/usr/bin/env bash
# Builds everything and runs all tests under Mono with the xunit console runner.
set -e
cd "$(dirname "$0")"
dotnet build GalroRio.slnx -nologo -v q
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
MONO_IOMAP=all mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none "$@"
