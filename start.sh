#!/usr/bin/env bash
# Starts the app on the device stand-in, with the stand-in server running on 127.0.0.1 and
# http_proxy pointing at it. Device commands are read from standard input (see README.md).
# Options go to the device: --tablet, --offline, --storage DIR, --verbose.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Device/Device.csproj -v q -nologo >&2
dotnet build stubs/server/StandInServer.csproj -v q -nologo >&2
port=${SERVER_PORT:-8089}
mono stubs/server/bin/Debug/net48/StandInServer.exe --port "$port" >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all mono stubs/Device/bin/Debug/net48/Device.exe "$@"
