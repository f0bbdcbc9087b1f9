#!/usr/bin/env bash
# Starts the stand-in server (stubs/server) on 8090, then the program; the server stops when the program exits.
cd "$(dirname "$0")" || exit 1
bin=001_TMS/bin/Debug/net48
[ -f "$bin/TMS.exe" ] && [ -f stubs/server/bin/Debug/net48/StubServer.exe ] || dotnet build TMS.slnx -nologo -clp:ErrorsOnly || exit 1
mono stubs/server/bin/Debug/net48/StubServer.exe 8090 stubs/server/data > "${TMPDIR:-/tmp}/tms-stub-server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8090) 2>/dev/null && break; sleep 0.2; done
cd "$bin" || exit 1
if [ -n "$DISPLAY" ]; then x=(); else x=(xvfb-run -a -s "-screen 0 1280x1024x24"); fi
LANG=zh_CN.UTF-8 MONO_IOMAP=all TMS_SERVER=127.0.0.1:8090 "${x[@]}" mono TMS.exe
