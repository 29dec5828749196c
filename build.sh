#!/bin/bash
# The one command: ./build.sh builds every part; ./build.sh test builds, then runs every test
# under Mono (inside xvfb-run, since some tests open forms). A test project that needs environment
# settings for Mono (e.g. MONO_IOMAP=all) lists them, one NAME=value a line, in its mono.env.
set -e
cd "$(dirname "$0")"
dotnet build build.proj -restore -m -v:minimal -nologo
[ "$1" = "test" ] || exit 0
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
dlls=$(ls tests/*/bin/Debug/net48/*.Tests.dll)
rm -rf TestResults && mkdir -p TestResults
status=0
for dll in $dlls; do
  name=$(basename "$dll" .dll)
  env=$(cat "tests/$name/mono.env" 2>/dev/null || true)
  timeout 900 env $env xvfb-run -a mono "$runner" "$dll" -noappdomain -parallel none -xml "TestResults/$name.xml" || status=1
done
python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
p = f = s = 0
for x in glob.glob('TestResults/*.xml'):
    for a in ET.parse(x).getroot().iter('assembly'):
        p += int(a.get('passed', 0)); f += int(a.get('failed', 0)) + int(a.get('errors', 0)); s += int(a.get('skipped', 0))
print(f'{p} passed, {f} failed, {s} skipped')
PY
exit $status
