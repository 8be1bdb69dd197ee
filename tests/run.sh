#!/bin/bash
# Builds the solution and runs the xunit tests under Mono inside a virtual display (the README's test command).
# Each test class runs in its own process, so each gets a fresh server database and local cache. Mono's
# libgdiplus may abort natively when a font is finalized while another thread draws ("double free or
# corruption" in GdipDeleteFont); a class whose process died that way runs up to twice more (no-gdb-backtrace lets such a
# process end at once). A class gets 1200 s.
# Optional argument: the names of the test classes to run (default: every class in tests/TALTARIA.Tests).
set -e
cd "$(dirname "$0")/.."
dotnet build TALTARIA.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
classes="$*"
[ -n "$classes" ] || classes=$(sed -n 's/^ *public class \(\w*Tests\)\b.*/\1/p' tests/TALTARIA.Tests/*.cs)
rc=0
for c in $classes; do
  for try in 1 2 3; do
    set +e
    timeout -k 10 1200 xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" tests/TALTARIA.Tests/bin/Debug/TALTARIA.Tests.dll \
      -class "TALTARIA.Tests.$c" -parallel none -noshadow > "${TMPDIR:-/tmp}/taltaria-test-$c.log" 2>&1
    code=$?
    set -e
    grep -q 'Total: ' "${TMPDIR:-/tmp}/taltaria-test-$c.log" && break
    echo "$c: the test process ended with code $code before its totals (try $try)"
    tail -5 "${TMPDIR:-/tmp}/taltaria-test-$c.log"
    [ $code -ne 124 ] && [ $code -ne 137 ] || grep -q 'Native Crash' "${TMPDIR:-/tmp}/taltaria-test-$c.log" || break
  done
  grep -vE '^[0-9]{2}:[0-9]{2}:[0-9]{2} ' "${TMPDIR:-/tmp}/taltaria-test-$c.log" || true
  [ $code -eq 0 ] || rc=1
done
exit $rc
