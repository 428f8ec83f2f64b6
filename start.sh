#!/usr/bin/env bash
# Starts the stand-in web service (stubs/server) on 127.0.0.1:${PORT:-8731} and the app on the
# handheld stand-in (scans: the lines of ${DEVICE_SCAN_FILE:-./scan.txt}, read with the scan key F20).
set -e
cd "$(dirname "$0")"
dotnet build Rallerex.slnx -nologo -v q
mono stubs/server/bin/Debug/RallerexServer.exe 127.0.0.1 "${PORT:-8731}" &
trap 'kill $!' EXIT
export MONO_IOMAP=all DEVICE_SCAN_FILE="${DEVICE_SCAN_FILE:-$PWD/scan.txt}"
mono Rallerex.WinCE/bin/Debug/Rallerex.WinCE.exe
