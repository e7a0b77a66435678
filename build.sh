#!/usr/bin/env bash
# Builds every part of the solution and runs every test (under Mono; Xvfb is started where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
# Paths with backslashes, Mono's registry in a folder of the run.
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$(mktemp -d)}"
dotnet build Portal.slnx -c Release
# The Windows Forms tests need a display: Xvfb (xvfb-run) where there is none.
if [ -n "${DISPLAY:-}" ]; then
    dotnet test Portal.slnx -c Release --no-build
else
    xvfb-run -a -s "-screen 0 1024x768x24" dotnet test Portal.slnx -c Release --no-build
fi
