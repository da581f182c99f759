#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono and Xvfb, with the pty shim for the chip stand-in.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
export MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyioctl.so"
xvfb-run -a dotnet test PicTools.slnx "$@"
