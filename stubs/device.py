#!/usr/bin/env python3
"""Stand-in for the IROTG20A infrared thermometer (a device, not to be had here).

Opens a pseudo-terminal, links its port where it is told (default /dev/ttyUSB0) and answers the
device's serial protocol from its own state: work mode, emissivity material and the six calibration
factors. The object temperatures it reports come from the command line, a list it cycles through:
numbers, Low / High / Over, or other text, sent as the whole line (such as a reading cut short,
OBJ_Temp:36.5). It prints each command and reply.

    python3 device.py 36.5,37.2,Low,38.9,Over [--link /dev/ttyUSB0]
"""
import argparse
import os
import pty
import re
import select
import signal
import sys
import tty

# 1..31: the materials of LanEnString.ess_1..ess_31
EMISSIVITY = [0.95, 0.93, 0.96, 0.94, 0.93, 0.92, 0.75, 0.93, 0.02, 0.16, 0.85, 0.05, 0.30, 0.20, 0.77,
              0.03, 0.60, 0.92, 0.05, 0.78, 0.10, 0.74, 0.85, 0.45, 0.80, 0.90, 0.54, 0.96, 0.94, 0.77, 0.95]
COMMAND = re.compile(r"Version|Client_Read_Emissivity|Client_Set_Emissivity:\d+|Read_S_Calib\d+-\d+|ReadWorkMode"
                     r"|SetWorkMode:\d|ReadTemp|SetCalib_S\d+-\d+:-?[\d.]+")


class Device:
    def __init__(self, temps):
        self.temps = temps
        self.next_temp = 0
        self.mode = 1
        self.material = 1
        self.calib = [1.0] * 6

    def emissivity(self):
        return "Serial_number:%d,Emissivity:%.2f" % (self.material, EMISSIVITY[self.material - 1])

    def answer(self, cmd):
        name, _, value = cmd.partition(":")
        if name == "Version":
            return "IROTG20A V2.0"
        if name == "Client_Read_Emissivity":
            return self.emissivity()
        if name == "Client_Set_Emissivity":
            self.material = min(max(int(value), 1), len(EMISSIVITY))
            return self.emissivity()
        if name.startswith("Read_S_Calib"):
            low = int(name[len("Read_S_Calib"):].split("-")[0])
            return "Calib_%d:%g" % (low, self.calib[low // 10])
        if name == "ReadWorkMode":
            return "WorkMode:%d" % self.mode
        if name == "SetWorkMode":
            self.mode = int(value)
            return "WorkMode:%d" % self.mode
        if name.startswith("SetCalib_S"):
            low, high = name[len("SetCalib_S"):].split("-")
            self.calib[int(low) // 10] = float(value)
            return "Calib[%s]-[%s]:%g" % (low, high, float(value))
        if name == "ReadTemp":
            temp = self.temps[self.next_temp % len(self.temps)]
            self.next_temp += 1
            if temp == "Over":
                return "Ambient_Temp:25.00[C],OBJ:Over"
            if temp in ("Low", "High"):
                return "Ambient_Temp:25.00[C],OBJ_Temp:" + temp
            if not re.fullmatch(r"-?[\d.]+", temp):
                return temp
            return "Ambient_Temp:25.00[C],OBJ_Temp:%s[C]" % temp


def main():
    parser = argparse.ArgumentParser(description="IROTG20A stand-in on a pseudo-terminal")
    parser.add_argument("temps", nargs="?", default="36.5", help="object temperatures to report, comma separated")
    parser.add_argument("--link", default="/dev/ttyUSB0", help="where to link the port")
    args = parser.parse_args()
    device = Device(args.temps.split(","))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print("IROTG20A stand-in on %s -> %s" % (args.link, os.ttyname(slave)), flush=True)
    pending = ""
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.03)
            if ready:
                pending += os.read(master, 1024).decode("ascii", "replace")
                continue
            # 命令不带结束符：安静 30 ms 后按已知命令名拆分
            for cmd in COMMAND.findall(pending):
                reply = device.answer(cmd)
                print("<- %s\n-> %s" % (cmd, reply), flush=True)
                os.write(master, (reply + "\r\n").encode("ascii"))
            pending = ""
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.link)


if __name__ == "__main__":
    sys.exit(main())
