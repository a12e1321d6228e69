#!/usr/bin/env bash
# Builds the solution and runs every test under Mono and Xvfb; closes with "N passed, N failed, N skipped".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# dotnet build, less the two empty folders that the SDK's build command leaves in the temp folder at each call.
dotnet msbuild -restore GarteTo.slnx -nologo -v:q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
# The run's own home: Mono's file dialogs, which the tests answer, keep their recent files and settings there.
home=$(mktemp -d)
trap 'rm -rf "$home" "$log"' EXIT
status=0
HOME=$home xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none "$@" | tee "$log" || status=$?
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
  { read -r total errors failed skipped; echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
exit $status
