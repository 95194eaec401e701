#!/usr/bin/env bash
# Builds the program, starts the web services stand-in in the background and runs FlightPlan.exe
# under Mono:  ./start.sh [plan.fpl]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$here/FlightPlan.sln" -v q -nologo
export MONO_IOMAP=all
bin="$here/src/bin/Debug/net48"
mono "$here/stubs/WebServices/bin/Debug/net48/WebServicesStandIn.exe" 8642 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
plan=""
[ $# -gt 0 ] && plan="$(readlink -f "$1")"
cd "$bin"
mono FlightPlan.exe ${plan:+"$plan"}
