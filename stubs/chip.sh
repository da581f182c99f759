#!/usr/bin/env bash
# Stand-in for the chip on a serial cable: starts stubs/PicChip (the chip and its monitor
# firmware) behind a pseudo-terminal, and lists that port in Mono's registry as a serial driver
# would, so that DUT.BuildCommPorts finds it. The port path must end in a digit.
#   bash stubs/chip.sh [PORT] [PicChip.exe]     default PORT: /tmp/ttyPIC0
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/tmp/ttyPIC0}
exe=${2:-$here/PicChip/bin/Debug/net48/PicChip.exe}
rm -f "$port"
mono "$exe" --register "$port"
exec socat PTY,link="$port",raw,echo=0 EXEC:"mono $exe"
