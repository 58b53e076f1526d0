#!/usr/bin/env bash
# Builds 我的小秘书 and starts it from its own folder under Mono.
set -e
cd "$(dirname "$0")"
dotnet build 001_part -c Release
# Mono's registry lacks the Run key that 随系统启动 writes to; Windows has it.
run=~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
[ -d "$run" ] || mkdir -p "$run"
cd 001_part/bin/Release/net48
MONO_IOMAP=all exec mono 我的小秘书.exe
