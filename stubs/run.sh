#!/usr/bin/env bash
# 启动 IROTG20A 替代品（device.py），再经启动器并预加载 libptyioctl.so 运行 IROTG.exe。
# 用法：stubs/run.sh [温度列表，如 36.5,37.2,Low,38.9,Over] [端口链接，默认 /dev/ttyUSB0]
set -e
here=$(cd "$(dirname "$0")" && pwd)
link=${2:-/dev/ttyUSB0}
python3 "$here/device.py" "${1:-36.5}" --link "$link" &
device=$!
trap 'kill $device 2>/dev/null' EXIT
while [ ! -e "$link" ]; do sleep 0.1; done
bin=$here/Launcher/bin/Debug/net48
LD_PRELOAD=$bin/libptyioctl.so mono "$bin/Launcher.exe" "$here/../src/IROTG/bin/Debug/net48/IROTG.exe"
