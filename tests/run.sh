#!/usr/bin/env bash
# Builds every part and runs the xunit tests under Mono. Usage: bash tests/run.sh
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build BrileVan.slnx -c Release -nologo -v q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
out=$(xvfb-run -a mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow -noappdomain 2>&1)
rc=$?
set -e
echo "$out"
total=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' | tail -1)
read -r t e f <<<"${total:-0 1 0}"
echo "xunit: $((t - f)) passed, $((f + e)) failed"
# Mono can abort while tearing down threads after the runner has printed its summary; the
# summary decides then, and a run that never reaches it fails.
[ "$rc" -eq 0 ] || echo "runner exit code $rc"
[ "$t" -gt 0 ] && [ "$e" -eq 0 ] && [ "$f" -eq 0 ]
