#!/bin/bash
# Builds the launcher and the stand-in into out/, then starts the launcher as a user would, once a case.
# Run it under xvfb-run -a.
cd "$(dirname "$0")" && dotnet build src -o out && dotnet build stubs -o out || exit 1
alone=$(mktemp -d) && cp out/Launcher.exe "$alone"
pass=0 fail=0
# check NAME BOX DIR: passes when DIR's launcher ends and its error box showed just when BOX is 1.
check() {
    timeout 20 mono "$3/Launcher.exe" &
    box=0
    timeout 8 xdotool search --sync --name 'Vallanex AI Lab' key --window %1 Return && box=1
    if wait $! && [ $box = $2 ]; then
        pass=$((pass + 1)) && echo "PASS $1"
    else
        fail=$((fail + 1)) && echo "FAIL $1"
    fi
}
check "stand-in stays up: no box" 0 out
AI_LAB_EXIT=3 check "stand-in exits with 3: box" 1 out
check "program missing: box" 1 "$alone"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
