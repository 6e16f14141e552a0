#!/bin/bash
# Builds ZenExecuter and runs each job under Mono, with the DigitalCenter.exe stand-in beside it.
cd "$(dirname "$0")/.." || exit 1
dotnet build src || exit 1
cp stubs/DigitalCenter.exe src/bin/Debug/net48/
exe=$PWD/src/bin/Debug/net48/ZenExecuter.exe
cd "$(mktemp -d)" || exit 1
passed=0 failed=0
check() { if [ "$2" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }

out=$(mono "$exe" 2>&1); rc=$?
[ $rc = 1 ] && [ "$out" = "Please enter a numeric argument." ]; check "no argument" $?

out=$(mono "$exe" /bin/sh "-c 'sleep 1; echo \$0 > ran.txt'" hide 2>&1; echo "exit $? $(cat ran.txt)")
[[ $out == *"exit 0 /bin/sh"* ]] && [[ $out == *"DigitalCenter started"* ]]; check "run a program" $?

out=$(mono "$exe" ./no-such-program 2>&1); rc=$?
[ $rc != 0 ] && [[ $out == *"Cannot find the specified file"* ]] && [[ $out == *"DigitalCenter started"* ]]; check "missing program" $?

echo "$passed passed, $failed failed"
[ $failed = 0 ]
