#!/usr/bin/env bash
# Builds everything and runs the tests under Mono; ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Pelmeto.slnx -nologo -v:q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
result=$(mktemp -d)/result.xml
set +e
xvfb-run -a mono "$runner" bin/Tests/Pelmeto.Tests.dll -noshadow -xml "$result"
code=$?
set -e
python3 - "$result" <<'PY'
import os, sys, xml.etree.ElementTree as ET
if not os.path.exists(sys.argv[1]):
    print("0 passed, 1 failed  (the test runner ended without a result)"); sys.exit()
a = ET.parse(sys.argv[1]).getroot().find("assembly")
n = lambda k: int(a.get(k) or 0)
print(f"{n('passed')} passed, {n('failed') + n('errors')} failed")
PY
exit $code
