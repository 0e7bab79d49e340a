#!/usr/bin/env bash
# Lays out the install tree the programs run in, from the build output:
#   install/NorroMex.exe (the launcher), html/ (its sample and manual lists)
#   install/icon/ATRoboIcon.exe (the icon environment) and its etc/ (the board's test programs)
#   install/block/ (stand-ins for the block environment and its board manager)
#   install/common/ (settings shared by the programs)
# Build first: dotnet build ZensaNor.sln
set -euo pipefail
cd "$(dirname "$0")"
root=${1:-install}
mkdir -p "$root/icon/etc" "$root/common" "$root/html" "$root/block/java/bin"
cp 003_ZensaNor/bin/Debug/*.exe 003_ZensaNor/bin/Debug/*.dll 003_ZensaNor/bin/Debug/*.config "$root/icon/"
cp stubs/board/etc/*.hex "$root/icon/etc/"
cp 001_NorroMex/bin/Debug/*.exe 001_NorroMex/bin/Debug/*.dll 001_NorroMex/bin/Debug/*.config "$root/"
cp 001_NorroMex/html/* "$root/html/"
cp stubs/block/Block.exe "$root/block/"
cp stubs/block/javaw.exe "$root/block/java/bin/"
