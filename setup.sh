#!/usr/bin/env bash
# Installs what is missing (Debian packages), then builds the stand-ins in stubs/, the program and its tests.
set -euo pipefail
cd "$(dirname "$0")"
need=()
for p in mono-complete xvfb xauth socat python3 gcc fonts-droid-fallback; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/libGdi32.so stubs/gdi32.c -lgdiplus
gcc -shared -fPIC -O2 -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
mcs -target:library -out:stubs/bin/System.Windows.Forms.DataVisualization.dll -r:System.Windows.Forms -r:System.Drawing stubs/DataVisualization.cs
dotnet build tests/lorrelio.Tests/lorrelio.Tests.csproj -nologo -v q
