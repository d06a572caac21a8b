#!/usr/bin/env bash
# Builds every project of the solution and runs all tests under Mono and Xvfb; the tests need a
# PostgreSQL given by TALRIVIA_TEST_DB (.ci/run starts one). Prints "N passed, M failed" last.
set -uo pipefail
cd "$(dirname "$0")"
# No X input method: Mono's XIM filtering crashed (SIGSEGV in XFilterEvent) with two WinForms threads.
export MONO_WINFORMS_XIM_STYLE=disabled
# A Mono crash ends the test host at once instead of attaching gdb for native stacks.
export MONO_DEBUG=no-gdb-backtrace
dotnet build TalriVia.slnx -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }

# One run of all tests. A test that stops answering is ended after 5 minutes and named (blame);
# before that, a test host still running after 4 minutes is asked for its threads' stacks (Mono
# writes them on SIGQUIT; they land in the diagnostics log, printed below if the run hung).
testler() {
  rm -rf TestResults; mkdir TestResults
  ( sleep 240 && pkill -QUIT -f testhost.net48 ) >/dev/null 2>&1 & bekci=$!
  timeout 900 xvfb-run -a dotnet test TalriVia.slnx --no-build -nologo --logger "trx;LogFileName=sonuc.trx" \
    --blame-hang-timeout 5m --blame-hang-dump-type none --diag TestResults/diag/log.txt --results-directory TestResults 2>&1 | tee TestResults/cikti.txt
  rc=${PIPESTATUS[0]}
  pkill -P $bekci; kill $bekci 2>/dev/null
}
testler
if [ $rc -eq 124 ] || grep -q "Test Run Aborted" TestResults/cikti.txt; then
  echo "The test run did not finish; the test host's threads were:"
  grep -h "Test host standard output line:" TestResults/diag/log*.txt 2>/dev/null | sed 's/.*standard output line://' \
    | grep -E '^ *"|TalriVia|Windows\.Forms|Npgsql|EntityFramework' | head -200
  echo "Running the tests once more."
  testler
fi
passed=0; failed=0
for f in TestResults/*.trx; do
  [ -f "$f" ] || continue
  p=$(grep -o 'passed="[0-9]*"' "$f" | head -1 | tr -dc 0-9); passed=$((passed + ${p:-0}))
  q=$(grep -o 'failed="[0-9]*"' "$f" | head -1 | tr -dc 0-9); failed=$((failed + ${q:-0}))
  grep -o 'testName="[^"]*"[^>]*outcome="Failed"' "$f" | sed 's/" .*//; s/testName="/failed: /'
done
[ $rc -ne 0 ] && [ $failed -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
exit $rc
