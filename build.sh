#!/bin/bash
# Builds the whole solution and runs the tests under Mono (in a virtual display when there is none).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ZensaVik.sln -c Release -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
display=""; [ -n "${DISPLAY:-}" ] || display="xvfb-run -a"
set +e
$display mono "$runner" tests/ZensaVik.Tests/bin/Release/net48/ZensaVik.Tests.dll -noshadow -parallel none | tee /tmp/zensavik-tests.txt
rc=${PIPESTATUS[0]}
set -e
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' /tmp/zensavik-tests.txt | tail -1 |
  { read t e f s; echo "$((t - f - s)) passed, $((f + e)) failed, $s skipped"; }
exit $rc
