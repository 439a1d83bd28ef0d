#!/bin/bash
# Builds everything and runs all the tests, starting MariaDB, Xvfb and the stand-in when needed.
set -e
cd "$(dirname "$0")/.."
dotnet build MotorLoader2online.sln -nologo -v quiet
. ./services.sh
# One argument only: FAQ reads the process's arguments 1 to 3, and a third would open the log window.
set -o pipefail
mono tests/MotorLoader2online.Tests/bin/Debug/net48/MotorLoader2online.Tests.exe -noColor | tee /tmp/ml2-tests.log
awk -F'[:,] *' '/Total:/ { print $2 - $4 - $6 - $8 - $10 " passed, " $4 + $6 " failed" }' /tmp/ml2-tests.log
