#!/usr/bin/env bash
# Builds everything (Rallerex.slnx) and runs all tests headless under Xvfb with the NUnit 3 console
# runner under Mono. The result file is tests/TestResult.xml; the exit code is the failure count.
set -e
cd "$(dirname "$0")/.."
dotnet build Rallerex.slnx -nologo -v q
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
# -noreset: Mono opens the display, closes it and opens it again at once; a reset between the two
# refuses the second connection.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" mono "$runner" --noheader --result=tests/TestResult.xml \
    tests/ZenbeNia.Device.Tests/bin/Debug/ZenbeNia.Device.Tests.dll tests/Rallerex.WinCE.Tests/bin/Debug/Rallerex.WinCE.Tests.dll
