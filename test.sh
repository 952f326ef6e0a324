#!/usr/bin/env bash
# Builds the launcher and the stand-in into out/, then starts the launcher from another folder.
set -e
cd "$(dirname "$0")"
dotnet build src -o out
dotnet build stubs/WinExtract -o out
Out=$(pwd)/out
Passed=0
Failed=0
Check()
{
    if [ "$2" == "$3" ]; then Passed=$((Passed + 1)); else Failed=$((Failed + 1)); echo "failed: $1"; fi
}
cd /tmp
Check "arguments" "$(mono "$Out/Launcher.exe" "Big File.win" -x)" "$(printf '%s\n' "$Out" "Big File.win" -x)"
Check "no arguments" "$(mono "$Out/Launcher.exe")" "$Out"
echo "$Passed passed, $Failed failed"
[ "$Failed" == 0 ]
