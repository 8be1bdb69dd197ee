#!/bin/bash
# Builds the solution and runs the xunit tests under Mono inside a virtual display (the README's test command).
set -e
cd "$(dirname "$0")/.."
dotnet build TALTARIA.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/TALTARIA.Tests/bin/Debug/TALTARIA.Tests.dll -parallel none -noshadow
