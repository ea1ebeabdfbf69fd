#!/usr/bin/env bash
# Builds the stand-ins into stubs/bin with Mono's C# compiler: the package SEEval.exe carries
# setup.exe, which carries SELicenseWizard.exe; player.exe and browser.exe record what they open.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p bin
mcs -nologo -out:bin/SELicenseWizard.exe LicenseWizard.cs
mcs -nologo -out:bin/setup.exe -resource:bin/SELicenseWizard.exe,SELicenseWizard.exe Setup.cs
mcs -nologo -out:bin/SEEval.exe -resource:bin/setup.exe,setup.exe SEEval.cs
mcs -nologo -out:bin/player.exe Recorder.cs
cp bin/player.exe bin/browser.exe
