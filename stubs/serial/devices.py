#!/usr/bin/env python3
"""Stand-in for the robot's serial devices (the GPS receiver, the platform board and the
navigation board): devices.py NAME=FILE... links NAME in the working folder to a new
pseudo-terminal for each pair, writes FILE's lines to it, one write per line at a steady pace
(DEVICE_PERIOD seconds, 0.1 by default), looping until stopped, and appends all that the program
sends to NAME.out. A line is sent as it stands, with the escapes \\r and \\n turned into those
characters."""
import os
import pty
import signal
import sys
import threading
import time
import tty

PERIOD = float(os.environ.get('DEVICE_PERIOD', '0.1'))


def feed(master, lines):
    while True:
        for line in lines:
            os.write(master, line.encode('ascii'))
            time.sleep(PERIOD)


def record(master, name):
    with open(name + '.out', 'ab', buffering=0) as out:
        while True:
            out.write(os.read(master, 4096))


def main():
    names = []
    for pair in sys.argv[1:]:
        name, path = pair.split('=', 1)
        with open(path) as f:
            lines = [l.rstrip('\r\n').replace('\\r', '\r').replace('\\n', '\n') for l in f if l.strip()]
        master, slave = pty.openpty()
        tty.setraw(slave)
        if os.path.lexists(name):
            os.remove(name)
        os.symlink(os.ttyname(slave), name)
        names.append(name)
        threading.Thread(target=feed, args=(master, lines), daemon=True).start()
        threading.Thread(target=record, args=(master, name), daemon=True).start()

    def stop(*_):
        for name in names:
            if os.path.lexists(name):
                os.remove(name)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    while True:
        time.sleep(1)


if __name__ == '__main__':
    main()
