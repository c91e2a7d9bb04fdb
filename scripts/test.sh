#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (windows under Xvfb).
# Ends with a line "N passed, N failed" and exits non-zero on a failure.
set -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build SEMCoS.slnx -nologo -v q || exit 1
bash scripts/db.sh start && bash scripts/db.sh recreate semcos_test || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
# The settings the tests save (Configuration) go to a folder of their own, not the user's.
export XDG_CONFIG_HOME="$(mktemp -d)"
trap 'rm -rf "$XDG_CONFIG_HOME"' EXIT
# A run that hangs is stopped.
run=(timeout -k 30 600 mono "$runner" tests/SEMCoS.Tests/bin/Debug/net48/SEMCoS.Tests.dll -noshadow -parallel none)
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
for attempt in 1 2; do
  "${run[@]}" 2>&1 | tee "$log"
  status=$?
  # Mono can abort while it unloads the tests' app domain, after every test has passed and before
  # the summary; only such a run is repeated once, on a fresh database and settings folder.
  if grep -q 'TEST EXECUTION SUMMARY' "$log" || grep -q '\[FAIL\]' "$log" || ! grep -q 'Finished: ' "$log" || [ $attempt -eq 2 ]; then break; fi
  echo "The test runner ended with status $status after the tests finished; running them again."
  rm -rf "${XDG_CONFIG_HOME:?}"/* && bash scripts/db.sh recreate semcos_test || exit 1
done
total=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
rm -f "$log"
total=${total:-0}; failed=$((${failed:-0} + ${errors:-0})); skipped=${skipped:-0}
[ "$status" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
