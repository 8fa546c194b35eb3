#!/usr/bin/env bash
# Starts the ANMG08 program with the jig stand-in on a pseudo-terminal pair (socat).
# The program's end of the pair is linked at $JIG_PORT (default /dev/ttyUSB-jig: choose it in
# File > Connect); the stand-in sends the values of $JIG_VALUES (default stubs/jig/values.txt).
# Without a display the program runs under xvfb-run.
set -e
root="$(cd "$(dirname "$0")/../.." && pwd)"
port="${JIG_PORT:-/dev/ttyUSB-jig}"
values="${JIG_VALUES:-$root/stubs/jig/values.txt}"

dotnet build "$root/src/UI_ANMG08_V1_75.csproj" -nologo -v q
dotnet build "$root/stubs/jig/JigStandIn.csproj" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/jig/bin/ptyioctl.so" "$root/stubs/jig/ptyioctl.c" -ldl

socat "pty,raw,echo=0,link=$port" "EXEC:mono $root/stubs/jig/bin/Debug/net48/JigStandIn.exe $values" &
jig=$!
trap 'kill $jig 2>/dev/null' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done

run=(env LD_PRELOAD="$root/stubs/jig/bin/ptyioctl.so" mono "$root/src/bin/Debug/net48/UI_ANMG08_V1_75.exe")
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
cd "$root/src/bin/Debug/net48" && "${run[@]}"
