#!/usr/bin/env bash
# Starts 安泰宝 with its stand-ins: the health cloud (stubs/cloud.py, with the demo account and
# stubs/reports.json), the sensor module on a pty pair (socat + stubs/sensor.py), the Gdi32
# and pty-modem-line stand-ins (stubs/*.c) and the chart (stubs/DataVisualization.cs). Without a DISPLAY it runs under Xvfb on :99.
# usage: bash start.sh [--hr 75] [--kind hrv|regular] [--channels 0|1|3]   (options go to the sensor)
set -euo pipefail
cd "$(dirname "$0")"
bash setup.sh
top=$(pwd)
mkdir -p run
trap 'kill $(jobs -p) 2>/dev/null' EXIT
echo '{"server":"http://127.0.0.1:8600"}' > run/config.json
python3 stubs/cloud.py --port 8600 --account 13800000000:123456 --reports stubs/reports.json > run/cloud.log 2>&1 &
socat pty,raw,echo=0,link="$top/run/ttyModule" pty,raw,echo=0,link="$top/run/ttySensor" 2> run/socat.log &
sleep 1
python3 stubs/sensor.py "$top/run/ttySensor" "$@" &
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1600x1000x24 > run/xvfb.log 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
echo "安泰宝: DISPLAY=$DISPLAY  串口: $top/run/ttyModule (38400)  账号: 13800000000 / 123456"
cd run
MONO_PATH="$top/stubs/bin" LD_LIBRARY_PATH="$top/stubs/bin" LD_PRELOAD="$top/stubs/bin/ptyshim.so" mono "$top/src/bin/Debug/net48/lorrelio.exe"
