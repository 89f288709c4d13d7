#!/usr/bin/env bash
# Installs Mono, Xvfb and a PDF print queue where missing, builds the program and its tests, and runs the tests
# under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
command -v mono >/dev/null || missing+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || missing+=(libmono-system-windows-forms4.0-cil)
command -v xvfb-run >/dev/null || missing+=(xvfb)
command -v xauth >/dev/null || missing+=(xauth)
command -v cupsd >/dev/null || missing+=(cups)
[ -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ] || missing+=(printer-driver-cups-pdf)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi
# Mono prints, and shows a print preview, only through a printer that CUPS knows: a PDF queue serves.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -o printer-is-shared=false
lpstat -d 2>/dev/null | grep -q PDF || lpadmin -d PDF
dotnet build Program.csproj -nologo -v q
dotnet build tests/Program.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Program.Tests.dll -parallel none -noshadow
