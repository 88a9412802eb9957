#!/usr/bin/env bash
# Builds every part that is in the build (FleetMonitor.slnx) and runs the tests under Mono and Xvfb.
# Prints the closing line "N passed, N failed" from the run's results.
set -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
log=$(mktemp)
xvfb-run -a dotnet test FleetMonitor.slnx 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{n+=$2} END {print n+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{n+=$2} END {print n+0}')
echo "${passed:-0} passed, ${failed:-0} failed"
rm -f "$log"
exit $rc
