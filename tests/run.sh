#!/usr/bin/env bash
# Builds the program, the jig stand-in and the tests, then runs the tests with mono under Xvfb.
# The LD_PRELOAD shim (stubs/jig/ptyioctl.c) lets Mono's SerialPort open the stand-in's pty.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
out="$root/tests/UI_ANMG08_V1_75.Tests/bin/Debug/net48"

dotnet build "$root/tests/UI_ANMG08_V1_75.Tests/UI_ANMG08_V1_75.Tests.csproj" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/jig/bin/ptyioctl.so" "$root/stubs/jig/ptyioctl.c" -ldl
# the runner beside the tests, so that Application.StartupPath (logs, settings) is the test output
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out/"

cd "$out"
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$root/stubs/jig/bin/ptyioctl.so" \
    mono xunit.console.exe UI_ANMG08_V1_75.Tests.dll -noappdomain -parallel none "$@"
