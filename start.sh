#!/bin/bash
# Builds, starts the stand-in server and then the client (in a virtual display when there is none); the server stops with the client.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ZensaVik.sln -c Release -nologo -v q
mono stubs/ZensaVikServer/bin/Release/net48/ZensaVikServer.exe & server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; do sleep 1; done
display=""; [ -n "${DISPLAY:-}" ] || display="xvfb-run -a"
$display mono 004_ZensaVikUIClient/bin/Release/net48/ZensaVik.UI.Client.exe
