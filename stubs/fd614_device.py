#!/usr/bin/env python3
"""Stand-in for the FD614 interface box and the cluster modules behind it (a device: a plain
stand-in, not the real box). It opens a pseudo-terminal, links it at the path given on the
command line and answers the FD614 line protocol (FD614.md in the shared folder) from each
module's own state, for as long as it runs.

Usage: fd614_device.py LINK
"""
import datetime
import os
import re
import signal
import sys
import tty

DATA, ERROR, INFO = b"\x01", b"\x15", b"\x21"
PSRAM_SIZE = 1 << 20
EEPROM_SIZE = 4096
FLASH_SIZE = 64 * 1024

psram = bytearray(PSRAM_SIZE)
modules = {}


class DeviceError(Exception):
    pass


def whole(text):
    if not re.fullmatch(r"[0-9]+", text or ""):
        raise DeviceError("not a whole number: %s" % text)
    return int(text)


def hex_number(text):
    if not re.fullmatch(r"[0-9A-Fa-f]+", text or ""):
        raise DeviceError("not a hex number: %s" % text)
    return int(text, 16)


def psram_range(address, length):
    if address + length > PSRAM_SIZE:
        raise DeviceError("range past PSRAM (%X bytes)" % PSRAM_SIZE)
    return slice(address, address + length)


def bcd(number):
    return (number // 10) << 4 | number % 10


class Module:
    def __init__(self, number):
        self.number = number
        self.km = 0
        self.hours = 0
        self.values = {"bcm": 0, "ipc": 0}
        self.dtcs = ["P0500", "U0100", "B1318"]
        self.coding = "%04d0000" % number
        self.eeprom = bytearray((number + i) & 0xFF for i in range(EEPROM_SIZE))
        self.flash = bytearray((number * 7 + i) & 0xFF for i in range(FLASH_SIZE))
        self.made = datetime.date.today()
        self.speed = 0

    def ident(self):
        records = {
            0xF187: b"%05d-SPARE" % self.number,
            0xF18B: bytes([0, bcd(self.made.year - 2000), bcd(self.made.month), bcd(self.made.day)]),
            0xF193: b"SWAP-%d" % self.number,
            0xF195: b"SW %d.0" % self.number,
            0xF19C: b"HW-%d" % self.number,
        }
        frames = b""
        for record_id, data in records.items():
            frames += (3 + len(data)).to_bytes(2, "big") + b"\x02" + record_id.to_bytes(2, "big") + data
        return frames.hex().upper()

    def command(self, word, rest):
        """Returns the Info lines and the Data text of one command."""
        args = rest.split()
        n = self.number
        if word == "ident" and not args:
            return ["Module %d: instrument cluster, %d bytes EEPROM, %d bytes flash"
                    % (n, len(self.eeprom), len(self.flash))], self.ident()
        if word in ("readkm", "readkm2") and not args:
            return [], str(self.km)
        if word == "readkm" and len(args) == 1 and args[0] in self.values:
            return [], str(self.values[args[0]])
        if word == "writekm" and len(args) == 1:
            self.km = whole(args[0])
            return [], ""
        if word == "writekm" and len(args) == 2 and args[0] in self.values:
            self.values[args[0]] = whole(args[1])
            return [], ""
        if word == "readhr" and not args:
            return [], str(self.hours)
        if word == "writehr" and len(args) == 1:
            self.hours = whole(args[0])
            return [], ""
        if word == "readdtc" and not args:
            return [], " ".join(self.dtcs)
        if word == "erasedtc" and not args:
            self.dtcs = []
            return [], ""
        if word == "rc" and not args:
            return [], self.coding
        if word == "wc" and args:
            self.coding = rest.strip()
            return [], ""
        if word == "readeep" and not args:
            psram[psram_range(0, len(self.eeprom))] = self.eeprom
            return [], str(len(self.eeprom))
        if word == "writeeep" and not args:
            self.eeprom = psram[psram_range(0, len(self.eeprom))]
            return [], ""
        if word == "readflash" and not args:
            psram[psram_range(0, len(self.flash))] = self.flash
            return [], str(len(self.flash))
        if word == "writeflash" and len(args) == 1:
            self.flash = psram[psram_range(0, hex_number(args[0]))]
            return [], ""
        if word == "powerup" and not args:
            return ["Module %d powered up" % n], ""
        if word == "run" and len(args) <= 1:
            if args:
                self.speed = whole(args[0])
            return ["Module %d: speed signal on at %d km/h" % (n, self.speed)], ""
        if word == "stop" and not args:
            return ["Module %d: speed signal off" % n], ""
        raise DeviceError(("unknown command: %s %s" % (word, rest)).strip())


def answer(line):
    """Returns the answer lines, each with its status byte, to one command line."""
    try:
        rpc = re.fullmatch(r"rpc ([0-9]+) (\S+) ?(.*)", line)
        words = line.split()
        if rpc:
            number = int(rpc.group(1))
            module = modules.setdefault(number, Module(number))
            infos, data = module.command(rpc.group(2), rpc.group(3))
        elif words[:2] == ["psram", "read"] and len(words) == 4:
            infos, data = [], psram[psram_range(hex_number(words[2]), hex_number(words[3]))].hex().upper()
        elif words[:2] == ["psram", "write"] and len(words) == 4:
            data_bytes = bytes.fromhex(words[3])
            psram[psram_range(hex_number(words[2]), len(data_bytes))] = data_bytes
            infos, data = [], ""
        else:
            raise DeviceError("unknown command: %s" % line)
    except (DeviceError, ValueError) as error:
        return [ERROR + str(error).encode("ascii", "replace")]
    return [INFO + info.encode("ascii") for info in infos] + [DATA + data.encode("ascii")]


def main():
    link = sys.argv[1]
    master, slave = os.openpty()
    # The slave stays open here, so the line outlives each time the program closes its port.
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        pending = b""
        while True:
            pending += os.read(master, 4096)
            while b"\n" in pending:
                line, pending = pending.split(b"\n", 1)
                text = line.decode("ascii", "replace").strip()
                if text:
                    os.write(master, b"".join(reply + b"\n" for reply in answer(text)))
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
