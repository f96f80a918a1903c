#!/usr/bin/env python3
"""Stand-in for the respiratory belt sensor (two RIP channels, accelerometer, clock, battery, flash).

It opens a pty in raw mode, links it at the path given on the command line (default
/dev/ttyUSB-sensor, so that SerialPort.GetPortNames lists it) and answers the serial protocol of
DESIGN.md until it is killed. Breathing comes from its own generator; 120 s of it are stored as
history at start. Standard library only.
"""
import datetime
import math
import os
import pty
import random
import select
import signal
import struct
import sys
import time
import tty

READ_ONLY = {"LEN", "CHARGE", "TEMP", "CALSTART", "CALEND"}
INTEGER_KEYS = {"OSC1", "OSC2", "MEAST", "R1C", "R2C"}
NUMBER_KEYS = {"CALTHER", "F1", "F2"}
TIME_FORMAT = "%Y-%m-%d %H:%M:%S"


class Breathing:
    """Raised-cosine breaths around 30000 counts, 12 to 20 a minute, amplitudes varying a little."""

    def __init__(self, rng):
        self.rng = rng
        self.phase = 0.0
        self.new_breath()

    def new_breath(self):
        self.period = self.rng.uniform(3.0, 5.0)
        self.thorax = 80 * self.rng.uniform(0.9, 1.1)
        self.abdomen = 70 * self.rng.uniform(0.9, 1.1)

    def sample(self, fs, drift_c=0.0):
        """Returns (r2, r1, x, y, z) and, when a breath has just ended, its F line."""
        shape = (1 - math.cos(2 * math.pi * self.phase / self.period)) / 2
        r2 = (30000 + self.thorax * shape) * (1 - 0.002 * drift_c)
        r1 = (30000 + self.abdomen * shape) * (1 - 0.0015 * drift_c)
        acc = [int(self.rng.gauss(0, 10)), int(self.rng.gauss(0, 10)), int(1000 + self.rng.gauss(0, 10))]
        features = None
        self.phase += 1.0 / fs
        if self.phase >= self.period:
            features = "F,%d,%d,50,0" % (round(self.period * 1000), round(self.thorax + self.abdomen))
            self.phase -= self.period
            self.new_breath()
        return (int(round(r2)), int(round(r1)), *acc), features


class Sensor:
    def __init__(self):
        self.rng = random.Random()
        self.keys = {"ID": "RIP-0042", "SN": "SN100042", "USER": "", "FREQ": "50", "AUTOOFF": "6",
                     "CHARGE": "Battery 87%, not charging", "TEMP": "21.5", "OSC1": "100", "OSC2": "200",
                     "MEAST": "40", "CALTHER": "21.5", "F1": "0", "F2": "0", "R1C": "1000", "R2C": "1000",
                     "CALSTART": "", "CALEND": ""}
        self.clock_base = datetime.datetime.now()
        self.clock_set_at = time.monotonic()
        self.breathing = Breathing(self.rng)
        self.history_start = datetime.datetime.now() - datetime.timedelta(seconds=120)
        self.history = bytearray()
        self.history_freq = self.keys["FREQ"]
        fs = self.fs()
        for _ in range(int(120 * fs)):
            values, _ = self.breathing.sample(fs)
            self.history += struct.pack("<HHhhh", *values)
        self.live = False
        self.seq = 0
        self.next_sample = 0.0
        self.calibrating = False
        self.cal_start = None
        self.next_cal = 0.0
        self.out = []

    def fs(self):
        return int(self.keys["FREQ"]) / 10.0

    def clock(self):
        return self.clock_base + datetime.timedelta(seconds=time.monotonic() - self.clock_set_at)

    def get(self, key):
        if key == "TIME":
            return self.clock().strftime(TIME_FORMAT)
        if key == "LEN":
            return str(len(self.history))
        return self.keys.get(key)

    def set(self, key, value):
        """Stores a value; returns False when the sensor refuses it."""
        if key in READ_ONLY or (key not in self.keys and key != "TIME"):
            return False
        try:
            if key == "TIME":
                self.clock_base = datetime.datetime.strptime(value, TIME_FORMAT)
                self.clock_set_at = time.monotonic()
                return True
            if key == "FREQ" and value not in ("25", "50", "100"):
                return False
            if key == "AUTOOFF" and not 0 <= int(value) <= 255:
                return False
            if key == "USER" and len(value) > 32:
                return False
            if key in INTEGER_KEYS:
                value = str(int(value))
            if key in NUMBER_KEYS:
                float(value)
        except ValueError:
            return False
        self.keys[key] = value
        return True

    def send(self, line):
        self.out.append(line + "\n")

    def handle(self, line):
        command, _, argument = line.strip().partition(" ")
        if command == "INFO":
            for key in ("ID", "SN", "USER", "TIME", "FREQ", "AUTOOFF", "LEN", "CHARGE", "TEMP"):
                self.send("%s=%s" % (key, self.get(key)))
        elif command == "GET" and self.get(argument) is not None:
            self.send("%s=%s" % (argument, self.get(argument)))
        elif command == "SET" and "=" in argument:
            key, _, value = argument.partition("=")
            self.send("%s=%s" % (key, self.get(key)) if self.set(key, value) else "ERR " + key)
        elif command == "START":
            self.live = True
            self.next_sample = time.monotonic()
            self.send("LIVE=1")
        elif command == "STOP":
            self.live = False
            self.send("LIVE=0")
        elif command == "ERASE":
            self.history = bytearray()
            self.send("LEN=0")
        elif command == "READ":
            self.send("H,%s,%s,%d" % (self.history_start.strftime(TIME_FORMAT), self.history_freq, len(self.history)))
            for offset in range(0, len(self.history), 64):
                self.send("R,%d,%s" % (offset, self.history[offset:offset + 64].hex().upper()))
            self.send("END")
        elif command == "CALSTART":
            self.calibrating = True
            self.cal_start = self.calibration_values()
            self.keys["CALSTART"] = "%.1f;%d;%d" % self.cal_start
            self.next_cal = time.monotonic() + 1
            self.send("CAL=1")
        elif command == "CALSTOP":
            self.calibrating = False
            self.send("CAL=0")
        else:
            self.send("ERR " + line.strip())

    def calibration_values(self):
        """Temperature and the two channels' resting values, which drift with the temperature."""
        temp = float(self.keys["TEMP"])
        drift = temp - 21.5
        return temp, round(30000 * (1 - 0.002 * drift)), round(30000 * (1 - 0.0015 * drift))

    def tick(self, now):
        while self.live and now >= self.next_sample:
            fs = self.fs()
            drift = float(self.keys["TEMP"]) - 21.5
            values, features = self.breathing.sample(fs, drift)
            self.send("D,%d,%d,%d,%d,%d,%d" % ((self.seq,) + values))
            if features:
                self.send(features)
            self.seq = (self.seq + 1) % 256
            self.next_sample += 1.0 / fs
        while self.calibrating and now >= self.next_cal:
            self.next_cal += 1
            self.keys["TEMP"] = "%.1f" % (float(self.keys["TEMP"]) + 0.5)
            temp, r2, r1 = self.calibration_values()
            self.send("C,%.1f,%d,%d" % (temp, r2, r1))
            start_temp, start_r2, start_r1 = self.cal_start
            if temp - start_temp >= 5.0:
                self.calibrating = False
                self.keys["CALEND"] = "%.1f;%d;%d" % (temp, r2, r1)
                self.keys["F1"] = "%.2f" % ((r1 - start_r1) / (temp - start_temp))
                self.keys["F2"] = "%.2f" % ((r2 - start_r2) / (temp - start_temp))
                self.keys["CALTHER"] = "%.1f" % start_temp
                self.send("CAL=DONE")


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB-sensor"
    master, slave = pty.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)

    def stop(*_):
        if os.path.islink(link):
            os.remove(link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("sensor stand-in at %s (%s)" % (link, os.ttyname(slave)), flush=True)
    sensor = Sensor()
    os.set_blocking(master, False)
    pending = b""
    unsent = b""
    while True:
        readable, _, _ = select.select([master], [], [], 0.01)
        if readable:
            try:
                pending += os.read(master, 4096)
            except (BlockingIOError, OSError):
                continue
            *lines, pending = pending.split(b"\n")
            for line in lines:
                if line.strip():
                    sensor.handle(line.decode("ascii", "replace"))
        sensor.tick(time.monotonic())
        unsent += "".join(sensor.out).encode("ascii")
        sensor.out = []
        try:
            unsent = unsent[os.write(master, unsent):] if unsent else unsent
        except BlockingIOError:
            pass


if __name__ == "__main__":
    main()
