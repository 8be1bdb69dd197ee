#!/bin/bash
# Builds, starts the back-end stand-in on 127.0.0.1:8350 (data kept in run/TransServer.db) and then the program;
# under xvfb-run when there is no display. The server stops when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build TALTARIA.sln -nologo -v q -clp:ErrorsOnly
mkdir -p run
mono stubs/TransServer/bin/Debug/TransServer.exe --port 8350 --db run/TransServer.db &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT
sleep 2
export MONO_IOMAP=all
cd 010_TALTARIA/bin/Debug
if [ -n "${DISPLAY:-}" ]; then
  mono TALTARIA.exe
else
  xvfb-run -a -s "-screen 0 1280x900x24" mono TALTARIA.exe
fi
