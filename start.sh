#!/bin/bash
# Starts the support window with the stand-ins: ./start.sh [<mail> <id> [news | <log file>]] [export]
set -e
cd "$(dirname "$0")"
. ./services.sh
exec mono MotorLoader2online/bin/Debug/net48/MotorLoader2online.exe "$@"
