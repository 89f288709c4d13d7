#!/usr/bin/env bash
# Installs Mono and Xvfb where missing, builds the program and its tests, and runs the tests
# under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
command -v mono >/dev/null || missing+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || missing+=(libmono-system-windows-forms4.0-cil)
command -v xvfb-run >/dev/null || missing+=(xvfb)
command -v xauth >/dev/null || missing+=(xauth)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi
dotnet build Program.csproj -nologo -v q
dotnet build tests/Program.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Program.Tests.dll -parallel none -noshadow
