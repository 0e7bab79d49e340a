#!/usr/bin/env bash
# Lays out the install tree the programs run in, from the build output:
#   install/icon/ATRoboIcon.exe (the icon environment) and its etc/ (the board's test programs)
#   install/common/ (settings shared by the programs)
# Build first: dotnet build ZensaNor.sln
set -euo pipefail
cd "$(dirname "$0")"
root=${1:-install}
mkdir -p "$root/icon/etc" "$root/common"
cp 003_ZensaNor/bin/Debug/*.exe 003_ZensaNor/bin/Debug/*.dll 003_ZensaNor/bin/Debug/*.config "$root/icon/"
cp stubs/board/etc/*.hex "$root/icon/etc/"
