#!/usr/bin/env bash
# Builds every part and runs every test assembly under Mono and Xvfb.
# Ends with the line "N passed, N failed"; exits non-zero on a build error or a failed test.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
# No X input method: Mono's X11 filter for it can crash a run whose forms come and go on several threads.
export MONO_WINFORMS_XIM_STYLE=disabled
out=.test-results
rm -rf "$out" && mkdir -p "$out"
if ! dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly > "$out/build.log" 2>&1; then
  cat "$out/build.log"
  echo "build failed"
  echo "0 passed, 1 failed"
  exit 1
fi
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
status=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  echo "== $name"
  ( cd "$(dirname "$dll")" && timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" \
      mono "$runner" "$(basename "$dll")" -noshadow -parallel none -xml "$OLDPWD/$out/$name.xml" ) || status=1
  [ -f "$out/$name.xml" ] || { echo "$name: the runner ended without results"; missing=$((${missing:-0} + 1)); }
done
python3 - "$out" "${missing:-0}" <<'PY' || status=1
import glob, sys, xml.etree.ElementTree as ET
passed, failed = 0, int(sys.argv[2])
for f in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(f).getroot().iter("assembly"):
        passed += int(a.get("passed", 0)); failed += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
exit $status
