#!/usr/bin/env python3
# Stand-in for the ATM90EXX metering board (NOT the real board), for running the GUI without hardware.
# It opens a raw pseudo-terminal, links its slave end to a path (printed on stdout) and answers the
# DL/T 645-style frames the program sends: meter ID (C032), chip P/N (E010), board items E030/E040/E050,
# UI scale (E070), meter date/time (C010/C011) and chip registers (D000 | address, held in memory).
# Unknown frames get no reply; --refuse DI answers the next request for that data identifier with an
# error reply, as a board that fails to serve it. Standard library only; runs until killed and then removes its link.
# Under Mono, preload stubs/libptyserial.so so SerialPort can open the pseudo-terminal.
import argparse
import datetime
import os
import pty
import signal
import sys
import tty

CHIPS = {'90E32': 0x35, '90E36': 0x39, '90E32A': 0x45, '90E36A': 0x49, '90E32AS': 0xB5, '90E26': 0x73}
PASSWORD = [0x01, 0x11, 0x11, 0x11]
BROADCAST = [0x99] * 6


def bcd(n):
    return (n // 10) << 4 | n % 10


def unbcd(b):
    return (b >> 4) * 10 + (b & 0x0F)


class Board:
    def __init__(self, args):
        self.verbose = args.verbose
        self.meter_id = list(bytes.fromhex(args.id))[::-1]  # wire order, lowest byte first
        self.chip = CHIPS[args.chip]
        self.uiscale = [args.uscale, args.iscale]
        self.regs = {}
        for item in args.reg:
            addr, value = item.split('=')
            self.regs[int(addr, 0) & 0x0FFF] = int(value, 0) & 0xFFFF
        self.items = 0x0030C3  # E030: Urms and Irms of phases A, B and C
        self.power_mode = 3    # E040: PM1:PM0 = 11, normal mode
        self.pins = args.pins  # E050: bit 0 IRQ0, bit 1 IRQ1, bit 2 WarnOut
        self.clock_offset = datetime.timedelta(0)
        self.refuse = [int(di, 16) for di in args.refuse]

    def frame(self, ctrl, di, values=()):
        data = list(di) + [(v + 0x33) & 0xFF for v in values]
        out = [0x68] + self.meter_id + [0x68, ctrl | 0x80, len(data)] + data
        return bytes(out + [sum(out) & 0xFF, 0x16])

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def set_clock(self, t):
        self.clock_offset = t - datetime.datetime.now()

    def answer(self, addr, ctrl, data):
        """Returns the reply frame for one request, or None (no reply)."""
        if addr != self.meter_id and addr != BROADCAST or len(data) < 2:
            return None
        di_wire = data[:2]
        raw = [(b - 0x33) & 0xFF for b in data]
        di = raw[1] << 8 | raw[0]
        args = raw[2:]
        ack = self.frame(ctrl, [])
        if di in self.refuse:
            self.refuse.remove(di)
            return self.frame(ctrl | 0x40, [], [0x01])  # abnormal reply (control | 0xC0), error byte 01
        if ctrl == 0x01 and len(args) == 0:
            if di == 0xC032:
                return self.frame(ctrl, di_wire, self.meter_id)
            if di == 0xE010:
                return self.frame(ctrl, di_wire, [self.chip - 0x33])
            if di == 0xE030:
                return self.frame(ctrl, di_wire, [self.items & 0xFF, self.items >> 8 & 0xFF, self.items >> 16 & 0xFF])
            if di == 0xE040:
                return self.frame(ctrl, di_wire, [self.power_mode])
            if di == 0xE050:
                return self.frame(ctrl, di_wire, [self.pins])
            if di == 0xE070:
                return self.frame(ctrl, di_wire, self.uiscale)
            if di == 0xC010:
                t = self.now()
                week = (t.weekday() + 1) % 7  # 0 = Sunday
                return self.frame(ctrl, di_wire, [bcd(week), bcd(t.day), bcd(t.month), bcd(t.year % 100)])
            if di == 0xC011:
                t = self.now()
                return self.frame(ctrl, di_wire, [bcd(t.second), bcd(t.minute), bcd(t.hour)])
            if di & 0xF000 == 0xD000:
                value = self.regs.get(di & 0x0FFF, 0)
                return self.frame(ctrl, di_wire, [value & 0xFF, value >> 8])
            return None
        if ctrl == 0x04 and args[:4] == PASSWORD:
            value = args[4:]
            if di == 0xC032 and len(value) == 6:
                reply = ack  # acknowledged from the old address, then the new ID is taken
                self.meter_id = value
                return reply
            if di == 0xE030 and len(value) == 3:
                self.items = value[0] | value[1] << 8 | value[2] << 16
                return ack
            if di == 0xE040 and len(value) == 1:
                self.power_mode = value[0] & 0x03
                return ack
            if di == 0xE070 and len(value) == 2:
                self.uiscale = value
                return ack
            if di == 0xC010 and len(value) == 4:  # week, day, month, year (BCD)
                try:
                    t = self.now().replace(year=2000 + unbcd(value[3]), month=unbcd(value[2]), day=unbcd(value[1]))
                except ValueError:
                    return None
                self.set_clock(t)
                return ack
            if di == 0xC011 and len(value) == 3:  # second, minute, hour (BCD)
                try:
                    t = self.now().replace(hour=unbcd(value[2]), minute=unbcd(value[1]), second=unbcd(value[0]))
                except ValueError:
                    return None
                self.set_clock(t)
                return ack
            if di & 0xF000 == 0xD000 and len(value) == 2:
                addr = di & 0x0FFF
                word = value[0] | value[1] << 8
                if addr == 0x1D1:
                    word &= 0xFFFE  # the THD computation finishes at once
                self.regs[addr] = word
                return ack
        return None

    def log(self, tag, data):
        if self.verbose:
            print(tag, ' '.join('%02X' % b for b in data), flush=True)

    def serve(self, fd):
        buf = bytearray()
        while True:
            buf += os.read(fd, 256)
            while True:
                start = buf.find(0x68)  # skip FE lead-in bytes and stray bytes
                if start < 0:
                    buf.clear()
                    break
                del buf[:start]
                if len(buf) < 10:
                    break
                size = 12 + buf[9]
                if len(buf) < size:
                    break
                f = bytes(buf[:size])
                if f[7] != 0x68 or f[-1] != 0x16 or sum(f[:-2]) & 0xFF != f[-2]:
                    del buf[0]  # not a frame: resync on the next 68
                    continue
                del buf[:size]
                self.log('Rx:', f)
                reply = self.answer(list(f[1:7]), f[8], list(f[10:-2]))
                if reply:
                    self.log('Tx:', reply)
                    os.write(fd, reply)


def main():
    p = argparse.ArgumentParser(description='Stand-in for the ATM90EXX metering board (not the real board).')
    p.add_argument('--link', default='/tmp/atm-board', help='symlink to the pseudo-terminal (default /tmp/atm-board)')
    p.add_argument('--id', default='000000000001', help='meter ID, 12 hex digits as the GUI shows it')
    p.add_argument('--chip', default='90E36A', choices=sorted(CHIPS), help='chip the board plays')
    p.add_argument('--uscale', type=int, default=4, help='voltage scale index 0-8 (default 4)')
    p.add_argument('--iscale', type=int, default=4, help='current scale index 0-8 (default 4)')
    p.add_argument('--reg', action='append', default=[], metavar='ADDR=VALUE', help='preset a register, e.g. 0xD9=22000')
    p.add_argument('--pins', type=lambda s: int(s, 0), default=0, help='pin levels: bit 0 IRQ0, bit 1 IRQ1, bit 2 WarnOut')
    p.add_argument('--refuse', action='append', default=[], metavar='DI',
                   help='answer the next request for data identifier DI (hex, e.g. C010 or D02B) with an error reply; repeatable')
    p.add_argument('-v', '--verbose', action='store_true', help='log frames on stdout')
    args = p.parse_args()
    board = Board(args)

    master, slave = pty.openpty()
    tty.setraw(slave)  # the slave stays open here, so the master keeps working across the GUI's reconnects
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        print(args.link, flush=True)
        board.serve(master)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.link)


if __name__ == '__main__':
    main()
