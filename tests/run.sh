#!/bin/bash
# Builds the solution and runs the xunit tests under Mono inside a virtual display (the README's test command).
# Each test class runs in its own process, so each gets a fresh server database and local cache. Mono's
# libgdiplus may abort natively when a font is finalized while another thread draws ("double free or
# corruption" in GdipDeleteFont or GdipDeleteStringFormat); a class whose process died that way runs up to four more times (no-gdb-backtrace lets such a
# process end at once). A class gets 1800 s; one whose tests had all finished but whose process then hung on exiting
# (Mono, once in Part009Tests) runs again too. The classes are independent (own temp dir, free port, own display), so
# TEST_JOBS of them (default: the number of processors, at most 4) run at once, the largest first; each class's output is printed when it ends.
# Optional argument: the names of the test classes to run (default: every class in tests/TALTARIA.Tests).
set -e
cd "$(dirname "$0")/.."
dotnet build TALTARIA.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
classes="$*"
[ -n "$classes" ] || classes=$(ls -S tests/TALTARIA.Tests/*.cs | xargs sed -n 's/^ *public class \(\w*Tests\)\b.*/\1/p')
out="${TMPDIR:-/tmp}"

run_class() { # $1 the class, $2 its display number
  local c=$1 log="$out/taltaria-test-$1.log" code d=$2
  # an own home: Mono keeps the file dialog's last folder in ~/.mono/mwf_config, and a dialog whose folder is gone
  # (another class's temp dir) falls back to ~/Desktop and, where that is missing too, waits on an error box
  local home="$out/taltaria-home-$1"
  mkdir -p "$home/Desktop"
  for try in 1 2 3 4 5; do
    while [ -e "/tmp/.X$d-lock" ]; do d=$((d + 50)); done # a crashed try's display may still stand
    HOME="$home" timeout -k 10 1800 xvfb-run -n "$d" -s "-screen 0 1280x900x24" mono "$runner" tests/TALTARIA.Tests/bin/Debug/TALTARIA.Tests.dll \
      -class "TALTARIA.Tests.$c" -parallel none -noshadow > "$log" 2>&1
    code=$?
    grep -q 'Total: ' "$log" && break
    echo "$c: the test process ended with code $code before its totals (try $try)" >> "$log.head"
    tail -5 "$log" >> "$log.head"
    [ $code -ne 124 ] && [ $code -ne 137 ] || grep -q 'Native Crash\|Finished: ' "$log" || break
  done
  { cat "$log.head" 2>/dev/null; grep -vE '^[0-9]{2}:[0-9]{2}:[0-9]{2} ' "$log"; } | flock "$out/taltaria-test.lock" cat
  rm -f "$log.head"
  return $code
}

set +e
max=${TEST_JOBS:-$(nproc)}
[ -n "${TEST_JOBS:-}" ] || [ "$max" -le 4 ] || max=4
rc=0 n=0
for c in $classes; do
  while [ "$(jobs -rp | wc -l)" -ge "$max" ]; do wait -n; done
  n=$((n + 1))
  (run_class "$c" $((600 + n)); echo $? > "$out/taltaria-test-$c.rc") &
done
wait
for c in $classes; do [ "$(cat "$out/taltaria-test-$c.rc")" = 0 ] || rc=1; done
exit $rc
