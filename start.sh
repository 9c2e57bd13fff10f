#!/usr/bin/env bash
# Starts the web server stand-in with its default data, points the app at it, runs the app on
# the console device (commands on standard input) and stops the server when the device ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q sistemi_lite_free.slnx >&2
port="${LOTTO_SERVER_PORT:-8080}"
LOTTO_SERVER_PORT="$port" dotnet stubs/server/bin/Debug/net10.0/server.dll >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
SISTEMI_API="http://127.0.0.1:$port/api" dotnet stubs/device/bin/Debug/net10.0/device.dll
