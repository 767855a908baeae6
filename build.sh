#!/usr/bin/env bash
# Builds every part into the start layout (out/), then, with "test", runs the tests under Mono.
#   ./build.sh        build
#   ./build.sh test   build and run tests/Pelridor.Tests (xvfb-run supplies a display)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Pelridor.slnx -nologo -v q
# 004 loads Mono's SQLite provider from bin/mono/ beside Pelridor.Common.dll.
mkdir -p out/bin/mono
cp -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll out/bin/mono/
if [ "${1:-}" = "test" ]; then
  export MONO_IOMAP=all
  xvfb-run -a dotnet test tests/Pelridor.Tests/Pelridor.Tests.csproj -nologo --no-build -v q --logger "console;verbosity=normal"
fi
