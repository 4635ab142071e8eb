#!/usr/bin/env python3
"""Stand-in for the KE201PT/KE201ST unit on its serial line (no unit can be had here).

Makes ./COM<n> (the path Mono opens for the port name COM<n>) a link to a new pseudo-terminal
and answers the setup tool's commands there, keeping what it is sent until it is stopped:

    python3 stubs/ke201_unit.py COM3 [--soft P207] [--dat file.dat] ...
"""
import argparse, os, pty, re, signal, sys, tty

ITEM = re.compile(r"^[A-Z0-9]{3}:\d{4}$")
FREE = re.compile(r"^FC([1-7]):(.*)$")


def load_dat(path):
    """Reads the tool's own save format (XXX:dddd;...;FC1:text;...) into items and FREE commands."""
    items, free = {}, {}
    if path:
        for part in open(path, encoding="ascii").read().split(";"):
            m = FREE.match(part)
            if m:
                free[m.group(1)] = m.group(2)
            elif ITEM.match(part):
                items[part[:3]] = part[4:]
    return items, free


class Unit:
    def __init__(self, args):
        self.args = args
        self.reset()

    def reset(self):
        self.items, self.free = load_dat(self.args.dat)
        self.goi = ["0000"] * 12

    def answer(self, command):
        a = self.args
        if command == "GET:ALL":
            return "".join("%s:%s;" % kv for kv in self.items.items())
        if command.startswith("SET:ALL:"):
            parts = [p for p in command[8:].split(";") if p]
            if not all(ITEM.match(p) for p in parts):
                return "NG"
            for p in parts:
                self.items[p[:3]] = p[4:]
            return "OK"
        m = re.match(r"^SET:FC([1-3]):(.*)$", command)
        if m:
            self.free[m.group(1)] = m.group(2)
            return "OK"
        if command.startswith("SET:FCA:"):
            parts = command[8:].split(";")
            if parts[-1] != "" or not all(FREE.match(p) for p in parts[:-1]):
                return "NG"
            for p in parts[:-1]:
                m = FREE.match(p)
                self.free[m.group(1)] = m.group(2)
            return "OK"
        m = re.match(r"^GET:FC([1-7])$", command)
        if m:
            return "FC%s:%s" % (m.group(1), self.free.get(m.group(1), ""))
        if command == "GET:VER":
            return "VER:SOFT:%s,FPGA:%s,VS100:%s,HDMISW:%s" % (a.soft, a.fpga, a.vs100, a.hdmisw)
        if command == "GET:TMP":
            return "TMP:" + a.tmp
        if command == "GET:HBI":
            return "HBI:L:%s,H:%s,M:%s,C:%s,S:%s" % tuple(a.hbi.split(","))
        if command == "GET:GOI":
            g = self.goi
            return "GOI:" + "".join("%s,%s,%s;" % tuple(g[i:i + 3]) for i in range(0, 12, 3))
        if command.startswith("SET:GOI:"):
            values = re.findall(r"\d{4}", command[8:])
            if len(values) != 12:
                return "NG"
            self.goi = values
            return "OK"
        if command == "CLR:ALL":
            self.reset()
            return "OK"
        if command in ("TST:HBI", "TST:HBT", "SET:RGO:1", "SET:YGO:1") or re.match(r"^SET:ROT:000[01]$", command):
            return "OK"
        return "NG"


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("port", help="port name, e.g. COM3")
    p.add_argument("--soft", default="P207", help="SOFT version: 1.04 .. 1.07, P200 .., S200 ..")
    p.add_argument("--fpga", default="0102")
    p.add_argument("--vs100", default="01020304")
    p.add_argument("--hdmisw", default="05")
    p.add_argument("--tmp", default="045.5", help="temperature, 5 characters")
    p.add_argument("--hbi", default="0001,0001,0007,0001,0020", help="link,hdmi,mode,cable,quality")
    p.add_argument("--dat", help="start with the settings of a .dat file")
    args = p.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)                    # the stand-in keeps the slave open: no EIO between opens
    link = args.port
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("%s -> %s" % (link, os.ttyname(slave)), flush=True)

    unit, pending = Unit(args), b""
    try:
        while True:
            pending += os.read(master, 4096)
            *lines, pending = re.split(rb"[\r\n]", pending)
            for line in lines:
                if line:
                    os.write(master, (unit.answer(line.decode("ascii", "replace")) + "\r").encode("ascii"))
    finally:
        if os.path.islink(link):
            os.unlink(link)


if __name__ == "__main__":
    main()
