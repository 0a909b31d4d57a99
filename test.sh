#!/bin/bash
# Baut Programm, Transmitter-Stand-in und Tests und führt die Tests unter Mono aus
set -e
cd "$(dirname "$0")"
dotnet build tests/GARRALIA_Programmer.Tests.csproj -v q -nologo
MONO_IOMAP=all xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/GARRALIA_Programmer.Tests.dll -parallel none
