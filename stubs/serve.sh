#!/usr/bin/env bash
# Stand-in for the download server: builds the stand-in installer, lays it out under each installer
# name that DotNetFrameworkHelper asks for, and serves that folder on the address in src/App.config.
set -euo pipefail
cd "$(dirname "$0")/.."
dir=$(mktemp -d)
dotnet build stubs/StandInInstaller -o "$dir/build" >/dev/null
for name in NDP46-KB3045557-x86-x64-AllOS-ENU.exe TelroNexAccounting2_32bit.exe TelroNexAccounting2_64bit.exe; do
    cp "$dir/build/StandInInstaller.exe" "$dir/$name"
done
port=$(sed -n 's|.*key="DownloadServer" value="http://127.0.0.1:\([0-9]*\)/".*|\1|p' src/App.config)
exec python3 -m http.server "$port" --bind 127.0.0.1 --directory "$dir"
