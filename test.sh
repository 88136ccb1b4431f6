#!/usr/bin/env bash
# Installs what is missing, builds, starts the stand-ins the tests need (health cloud, sensor
# module on a pty, a second pty for frames the tests write) and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
bash setup.sh
top=$(pwd)
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
tests=tests/lorrelio.Tests/bin/Debug/net48
echo '{"server":"http://127.0.0.1:8601"}' > "$tests/config.json"   # xunit runs in the tests' folder
rm -rf "$tests/data"
python3 stubs/cloud.py --port 8601 --account 13800000000:123456 --reports stubs/reports.json > "$run/cloud.log" 2>&1 &
socat pty,raw,echo=0,link="$run/ttyModule" pty,raw,echo=0,link="$run/ttySensor" 2> "$run/socat1.log" &
socat pty,raw,echo=0,link="$run/ttyApp" pty,raw,echo=0,link="$run/ttyFrames" 2> "$run/socat2.log" &
sleep 1
python3 stubs/sensor.py "$run/ttySensor" --hr 72 --kind hrv --channels 1 &
export LORRELIO_SENSOR_PORT="$run/ttyModule" LORRELIO_SENSOR_HR=72 LORRELIO_APP_PORT="$run/ttyApp" LORRELIO_FRAMES_PORT="$run/ttyFrames"
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
set +e
MONO_PATH="$top/stubs/bin" LD_LIBRARY_PATH="$top/stubs/bin" LD_PRELOAD="$top/stubs/bin/ptyshim.so" timeout 1200 xvfb-run -a -s "-screen 0 1600x1000x24" \
  mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  "$tests/lorrelio.Tests.dll" -noshadow -xml "$run/result.xml" "$@" | tee "$run/out.txt"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$run/out.txt" |
  awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit "$rc"
