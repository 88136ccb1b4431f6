#!/usr/bin/env python3
"""Stand-in for the finger pulse sensor module (a device, not rebuilt here).

It speaks the module's serial protocol on one end of a pty pair made by socat; the program
opens the other end as its serial port. Host -> module: 8A 84 00 00 8E starts, 88 stops.
Module -> host: one frame a second, in one burst:
  [0] FF, [1..64] pulse wave (64 signed samples), [65] HR, [66] SpO2, [67] Bk, [68..69] Dc,
  [70] Bbt, [71] Dbp, [72] Sbp, [73] co, [74] rp, [75] rr                       76 bytes (regular)
  HRV adds [76] sdann, [77] rmsdd, [78] nn50, [79] pnn50, [80..85] RR intervals in 10 ms
  units (those that ended in this second, the rest 0), [86..87] rsv             88 bytes (HRV)
  a checkup block may follow: header[2] (FF one channel, FA three) sequence[2] id[16]
  data[168] (the pulse at 168 Hz, signed) rsv1[6] CRC16[2]             +196 = 272 or 284 bytes
The client shows [71] as 收缩压 and [72] as 舒张压, so they carry those values.
The pulse is synthetic: beats at the heart rate given, each RR interval varied a little.

usage: sensor.py PORT [--hr 75] [--kind regular|hrv] [--channels 0|1|3]
"""
import argparse
import bisect
import math
import os
import random
import select
import struct
import time

START = bytes([0x8A, 0x84, 0x00, 0x00, 0x8E])
STOP = 0x88


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


class Pulse:
    """Beats at a mean heart rate; the wave is a systolic peak and a smaller dicrotic wave."""

    def __init__(self, hr):
        self.mean_rr = 60.0 / hr
        self.beats = [0.0]

    def extend(self, t):
        while self.beats[-1] <= t:
            self.beats.append(self.beats[-1] + self.mean_rr * random.uniform(0.96, 1.04))

    def value(self, t):
        self.extend(t)
        i = bisect.bisect_right(self.beats, t) - 1
        p = (t - self.beats[i]) / (self.beats[i + 1] - self.beats[i])
        v = math.exp(-((p - 0.18) / 0.07) ** 2) + 0.45 * math.exp(-((p - 0.45) / 0.09) ** 2)
        return int(round(v * 100 - 40))

    def samples(self, t0, n):
        return b"".join(struct.pack("b", max(-128, min(127, self.value(t0 + i / n)))) for i in range(n))

    def rr_before(self, t):
        """RR intervals in ms, each with the time its beat ended, up to t."""
        self.extend(t)
        return [(b, round((b - a) * 1000)) for a, b in zip(self.beats, self.beats[1:]) if b < t]


def frame(pulse, t0, hr, kind, channels, seq):
    out = bytearray([0xFF]) + pulse.samples(t0, 64)
    out += bytes([hr, 98, 85, 0, 0, 36, 118, 76, 0, 0, 16])
    if kind == "hrv":
        rrs = pulse.rr_before(t0 + 1)
        recent = [r for _, r in rrs[-30:]] or [round(pulse.mean_rr * 1000)]
        mean = sum(recent) / len(recent)
        sdnn = math.sqrt(sum((r - mean) ** 2 for r in recent) / len(recent))
        diffs = [b - a for a, b in zip(recent, recent[1:])] or [0]
        rmssd = math.sqrt(sum(d * d for d in diffs) / len(diffs))
        nn50 = sum(1 for d in diffs if abs(d) > 50)
        rra = [min(255, r // 10) for end, r in rrs if end >= t0][:6]
        out += bytes([min(255, round(sdnn)), min(255, round(rmssd)), min(255, nn50),
                      round(100 * nn50 / len(diffs))] + rra + [0] * (6 - len(rra)) + [0, 0])
    if channels:
        block = bytearray([0xFF if channels == 1 else 0xFA, 0xAA]) + struct.pack(">H", seq & 0xFFFF)
        block += b"SIMULATEDMODULE1" + pulse.samples(t0, 168) + bytes(6)
        out += block + struct.pack("<H", crc16(block))
    return bytes(out)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("port")
    ap.add_argument("--hr", type=int, default=75)
    ap.add_argument("--kind", choices=["regular", "hrv"], default="hrv")
    ap.add_argument("--channels", type=int, choices=[0, 1, 3], default=1)
    args = ap.parse_args()
    fd = os.open(args.port, os.O_RDWR | os.O_NOCTTY)
    running, pending, seq, t0, next_send = False, b"", 0, 0.0, 0.0
    pulse = Pulse(args.hr)
    while True:
        wait = max(0.0, next_send - time.monotonic()) if running else None
        if select.select([fd], [], [], wait)[0]:
            pending += os.read(fd, 256)
            if START in pending:
                pending = pending[pending.index(START) + len(START):]
                running, seq, t0, next_send = True, 0, 0.0, time.monotonic() + 1
                pulse = Pulse(args.hr)
            if STOP in pending:
                running, pending = False, b""
            pending = pending[-len(START):]
        elif running:
            os.write(fd, frame(pulse, t0, args.hr, args.kind, args.channels, seq))
            seq, t0, next_send = seq + 1, t0 + 1, next_send + 1


if __name__ == "__main__":
    main()
