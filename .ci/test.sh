#!/bin/bash
# Builds everything, starts the back-office stand-in, and runs the tests under Mono and Xvfb.
# Ends with one line: "N passed, N failed"; exits non-zero when the build or a test fails.
cd "$(dirname "$0")/.."
dotnet build CashierNew.sln -c Release -nologo -v q || exit 1
export MONO_IOMAP=all TZ=Asia/Shanghai
mono stubs/BackOffice/bin/Release/net48/BackOffice.exe 18080 > /tmp/backoffice-test.log 2>&1 &
backoffice=$!
trap 'kill $backoffice 2>/dev/null' EXIT
sleep 2
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# The test harness's UI thread can hold Mono open after the run, so the runner is ended once it
# has printed its summary (and after 40 minutes in any case).
: > /tmp/xunit.log
timeout 2400 xvfb-run -a mono "$runner" tests/CashierNew.Tests/bin/Release/net48/CashierNew.Tests.dll -noshadow -parallel none -appdomains denied > /tmp/xunit.log 2>&1 &
tests=$!
tail -f /tmp/xunit.log --pid=$tests &
while kill -0 $tests 2>/dev/null && ! grep -qE 'Total: [0-9]+' /tmp/xunit.log; do sleep 2; done
sleep 5
pkill -f "xunit.console.exe tests/CashierNew.Tests" 2>/dev/null
wait $tests 2>/dev/null
summary=$(grep -E 'Total: [0-9]+' /tmp/xunit.log | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]
