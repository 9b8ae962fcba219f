#!/usr/bin/env bash
# Builds and starts the program with its local server stand-in (stubs/Servers/LocalServer).
# The first start creates DataBase/DRARELOR.UserCenter.db beside the program; ADMIN_PASSWORD sets the
# administrator's password then. Without a display, run it under xvfb-run -a.
set -e
cd "$(dirname "$0")"
dotnet build src/DotNet.WinForm.csproj -c Release -v q -clp:NoSummary
dotnet build stubs/Servers/LocalServer/LocalServer.csproj -c Release -v q -clp:NoSummary -o src/bin/Release/net48/LocalServer
cd src/bin/Release/net48
export MONO_IOMAP=all
mono LocalServer/LocalServer.exe --db DataBase/DRARELOR.UserCenter.db --data LocalServer/localserver-data.json > LocalServer/server.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT
mono DotNet.WinForm.exe
