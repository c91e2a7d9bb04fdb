#!/usr/bin/env bash
# Starts SEMCoS as a user does: the private database (scripts/db.sh) if it is not running, then the
# program under Mono, under Xvfb when no display is set. Builds first when the program is not built.
set -e
cd "$(dirname "$0")/.."
exe=JALRATO.MelleTra.SEMCoS/bin/Debug/net48/SEMCoS.exe
[ -f "$exe" ] || dotnet build SEMCoS.slnx -nologo -v q
bash scripts/db.sh start
export MONO_IOMAP=all
run=(mono "$exe")
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
exec "${run[@]}"
