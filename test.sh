#!/bin/bash
# Builds, starts the reports, loads the tests' data, runs the tests and stops what it started.
cd "$(dirname "$0")"
./start.sh || { ./start.sh stop; exit 1; }
mysql bririvik_quarerex < tests/dados.sql && dotnet test tests/PROJETO.Tests.csproj
status=$?
./start.sh stop
exit $status
