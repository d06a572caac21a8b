#!/usr/bin/env bash
# Builds every project of the solution and runs all tests under Mono and Xvfb; the tests need a
# PostgreSQL given by TALRIVIA_TEST_DB (.ci/run starts one). Prints "N passed, M failed" last.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build TalriVia.slnx -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
rm -rf TestResults
xvfb-run -a dotnet test TalriVia.slnx --no-build -nologo --logger "trx;LogFileName=sonuc.trx" --results-directory TestResults
rc=$?
passed=0; failed=0
for f in TestResults/*.trx; do
  [ -f "$f" ] || continue
  p=$(grep -o 'passed="[0-9]*"' "$f" | head -1 | tr -dc 0-9); passed=$((passed + ${p:-0}))
  q=$(grep -o 'failed="[0-9]*"' "$f" | head -1 | tr -dc 0-9); failed=$((failed + ${q:-0}))
done
[ $rc -ne 0 ] && [ $failed -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
exit $rc
