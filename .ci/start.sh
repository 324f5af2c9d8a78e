#!/bin/bash
# Starts the back-office stand-in, then the program (under Xvfb when there is no display).
cd "$(dirname "$0")/.."
export MONO_IOMAP=all TZ=Asia/Shanghai
[ -f CashierNew/bin/Release/net48/CashierNew.exe ] || dotnet build CashierNew.sln -c Release -nologo -v q || exit 1
mono stubs/BackOffice/bin/Release/net48/BackOffice.exe 18080 > backoffice.log 2>&1 &
backoffice=$!
trap 'kill $backoffice 2>/dev/null' EXIT
sleep 2
cd CashierNew/bin/Release/net48
if [ -n "$DISPLAY" ]; then mono CashierNew.exe; else xvfb-run -a mono CashierNew.exe; fi
