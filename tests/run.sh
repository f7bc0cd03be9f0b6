#!/usr/bin/env bash
# Baut Programm und Tests und führt die Tests mit xunit.console unter Mono und Xvfb aus.
# Letzte Zeile: "N passed, N failed"; ein Lauf, der hängt (z. B. an einer MessageBox), endet nach 15 Minuten. Exit-Code 0 nur, wenn alles gebaut und kein Test fehlgeschlagen ist.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/VenToolWin.Tests/VenToolWin.Tests.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
MONO_IOMAP=all timeout 900 xvfb-run -a mono "$runner" tests/VenToolWin.Tests/bin/Debug/net48/VenToolWin.Tests.dll -noshadow 2>&1 | tee "$out"
total=$(grep -oE 'Total: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
rm -f "$out"
if [ -z "$total" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
