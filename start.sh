#!/bin/sh
# Builds WELVORO, lays out its working folder run/ (the example contest, the compiler stand-ins from stubs/,
# CSC.EXE into Mono's framework folder where CS2Compiler looks) and starts it there under Mono.
set -e
cd "$(dirname "$0")"
dotnet build src/WELVORO.csproj -nologo -v quiet
mkdir -p run
[ -d run/Contests ] || cp -r example/Contests run/
cp -r stubs/Compiler stubs/WELVORO.TEST run/
FRAMEWORK=$(dirname "$(find /usr/lib/mono/4.5 -maxdepth 1 -name mscorlib.dll)")
[ -x "$FRAMEWORK/CSC.EXE" ] || install -m 755 stubs/CSC.EXE "$FRAMEWORK/CSC.EXE"
cd run
exec mono ../src/bin/Debug/net48/WELVORO.exe
