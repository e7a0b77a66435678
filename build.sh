#!/usr/bin/env bash
# Builds every part of the solution and runs every test (under Mono; Xvfb is started where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
# Paths with backslashes, Mono's registry in a folder of the run.
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$(mktemp -d)}"
# The Windows Forms tests need a display: Xvfb where there is none.
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1024x768x24 >/dev/null 2>&1 &
    trap 'kill $! 2>/dev/null' EXIT
    export DISPLAY=:97
fi
dotnet build Portal.slnx -c Release
dotnet test Portal.slnx -c Release --no-build
