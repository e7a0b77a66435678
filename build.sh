#!/usr/bin/env bash
# Builds every part of the solution and runs every test (under Mono; under xvfb-run where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
# Paths with backslashes, Mono's registry in a folder of the run.
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$(mktemp -d)}"
dotnet build Portal.slnx -c Release
# The portal's pages take jQuery from npm; installed once here, before the portal tests start the site
# in parallel (portal.sh installs them the same way where they are missing).
[ -d node_modules/jquery-ui ] || npm ci --no-audit --no-fund
# The Windows Forms tests need a display: Xvfb (xvfb-run) where there is none.
RUN=(); [ -n "${DISPLAY:-}" ] || RUN=(xvfb-run -a -s "-screen 0 1024x768x24")
LOG=$(mktemp)
set +e
"${RUN[@]}" dotnet test Portal.slnx -c Release --no-build 2>&1 | tee "$LOG"
STATUS=${PIPESTATUS[0]}
set -e
# One closing line for all test assemblies.
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\1 \2/p' "$LOG" | awk '{f+=$1; p+=$2} END {printf "%d passed, %d failed\n", p, f}'
exit $STATUS
