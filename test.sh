#!/usr/bin/env bash
# Builds the library, its tests and the example, runs all tests under Xvfb and ends with "N passed, N failed".
set -u -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/TorveLin.Tests/TorveLin.Tests.csproj -c Release -nologo -v q || exit 1
if [ -f example/TorveLin.Example.csproj ]; then
  dotnet build example/TorveLin.Example.csproj -c Release -nologo -v q || exit 1
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
timeout 3000 xvfb-run -a -s "-screen 0 1024x768x24" mono "$runner" \
  tests/TorveLin.Tests/bin/Release/net48/TorveLin.Tests.dll -parallel none -noshadow 2>&1 | tee "$log"
summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
rm -f "$log"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
