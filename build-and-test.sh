#!/usr/bin/env bash
# Builds every part into bin/ and runs all tests under Xvfb (MariaDB must be up: see README).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BELDEREN.slnx
cd tests/bin
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1400x1000x24" mono xunit.console.exe BELDEREN.Tests.dll -noappdomain -parallel none -xml results.xml
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), a.get("failed"), a.get("skipped")))
PY
