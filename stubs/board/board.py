#!/usr/bin/env python3
"""Stand-in for the robot controller board (an ATmega168 board behind a USB-serial adapter).

The board is a device and is not rebuilt: this program opens a pseudo-terminal and speaks the
protocol the icon environment speaks over the serial port, so that its jobs run end to end here.

- Raw mode bytes F0 (connect), F2 (test mode), F3 (sensor view), F4 (leave), F5 (IR record),
  F6 (gyro calibration) are answered 01.
- Frames ED ED <counter> <payload> DE are answered 01. The payload is 3 bytes, except the frame
  after a sync-servo header 34 <len> 00, which has <len> bytes. A retransmitted frame (same
  counter and payload as the last) is answered again but not executed twice.
- After the set-up frames of sensor view, gyro calibration or IR record end (80 80 00), it streams
  readings that change over time, in the formats the host parses, until F4.
- Program upload: avrdude -carduino speaks the STK500 v1 bootloader protocol; it is answered as an
  ATmega168 with its bootloader (signature 1E 94 06), and the uploaded flash image is written to
  the --image file.

It registers itself where the code looks for the board: a line in the WMI stand-in's device list
(--devices, a "Prolific ... (COMn)" caption) and a link named COMn to its pseudo-terminal
(--link, in the folder the programs open the port from). Every command it executes is logged,
one line each (--log). Mono and avrdude need stubs/board/modemctl.so preloaded to open it.
"""
import argparse
import os
import select
import sys
import time
import tty

ACK = b'\x01'
STK_OK, STK_INSYNC, STK_NOSYNC, EOP = 0x10, 0x14, 0x15, 0x20
SIGNATURE = bytes([0x1E, 0x94, 0x06])
FLASH_SIZE = 16384
MODES = {0xF0: 'connect', 0xF2: 'test mode', 0xF3: 'sensor view', 0xF4: 'leave mode', 0xF5: 'IR record', 0xF6: 'gyro calibration'}
# fixed STK500 argument lengths after the command byte (EOP included)
STK_ARGS = {0x30: 1, 0x31: 1, 0x50: 1, 0x51: 1, 0x52: 1, 0x75: 1, 0x41: 2, 0x40: 3, 0x55: 3, 0x56: 5, 0x42: 21, 0x74: 4}


class Board:
    def __init__(self, fd, log, image, ir_code):
        self.fd, self.log_file, self.image_file, self.ir_code = fd, log, image, ir_code
        self.mode = None          # the raw mode byte last received
        self.streaming = False
        self.parts = []           # (index, kind) of the set-up frames
        self.state, self.buf, self.need = 'idle', bytearray(), 0
        self.last_frame = None    # (counter, payload) of the last executed frame
        self.var_len, self.var_counter = None, None
        self.flash, self.flash_end, self.address = bytearray(b'\xff' * FLASH_SIZE), 0, 0
        self.tick = 0
        self.next_stream = 0.0

    def log(self, text):
        with open(self.log_file, 'a') as f:
            f.write(text + '\n')

    def send(self, data):
        os.write(self.fd, bytes(data))

    # ---- input ---------------------------------------------------------------------------
    def feed(self, b):
        if self.state == 'idle':
            if b in MODES:
                self.raw_mode(b)
                self.send(ACK)
            elif b == 0xED:
                self.state = 'ed'
            elif b in STK_ARGS or b in (0x45, 0x64):
                self.state, self.buf, self.need = 'stk', bytearray([b]), STK_ARGS.get(b, FLASH_SIZE)
            return
        if self.state == 'ed':
            self.state = 'counter' if b == 0xED else 'idle'
            return
        if self.state == 'counter':
            self.counter = b
            variable = self.var_len is not None and b != self.var_counter
            self.state, self.buf, self.need = 'payload', bytearray(), self.var_len if variable else 3
            return
        if self.state == 'payload':
            self.buf.append(b)
            if len(self.buf) == self.need:
                self.state = 'footer'
            return
        if self.state == 'footer':
            self.state = 'idle'
            if b == 0xDE:
                frame = (self.counter, bytes(self.buf))
                if frame != self.last_frame:
                    self.last_frame = frame
                    self.frame(frame[1])
                self.send(ACK)                          # after the log line, so a host that has its ACK finds it
            return
        if self.state == 'stk':
            self.buf.append(b)
            cmd = self.buf[0]
            if cmd == 0x45 and len(self.buf) == 2:
                self.need = 1 + b                       # length byte, its parameters, EOP
            elif cmd == 0x64 and len(self.buf) == 3:
                self.need = 3 + ((self.buf[1] << 8) | b) + 1
            elif len(self.buf) == 1 + self.need:
                self.state = 'idle'
                self.stk(bytes(self.buf))

    def raw_mode(self, b):
        self.log(MODES[b])
        self.streaming = False
        if b == 0xF0:
            self.last_frame, self.var_len = None, None
        if b != 0xF4:
            self.mode = b

    # ---- application frames ----------------------------------------------------------------
    def frame(self, p):
        if self.var_len is not None and len(p) == self.var_len:
            self.var_len = None
            n = p[0]
            self.log('sync servo ports=%s angles=%s delay=%d' % (list(p[2:2 + n]), list(p[2 + n:2 + 2 * n]), p[1]))
            return
        d1, d2, d3 = p
        if p == b'\x80\x80\x00':
            if self.mode == 0xF2:
                self.log('leave test mode')
            else:
                self.log('set-up end: %s' % MODES.get(self.mode))
                self.streaming, self.next_stream = True, time.time()
            return
        if self.mode == 0xF2:
            self.test_command(d1, d2, d3)
        elif d1 == 0x40:
            self.parts = []
            self.log('set-up start')
        elif d1 == 0x00:
            self.parts.append((d2, d3))
            self.log('set-up part index=%d kind=%d' % (d2, d3))
        elif d1 == 0x33:
            self.log('set-up size=%d' % d2)
        elif d1 == 0x35:
            self.log('set-up gyro offset=%d' % int.from_bytes(bytes([d2, d3]), 'little', signed=True))
        else:
            self.log('unknown frame %s' % p.hex())

    def test_command(self, d1, d2, d3):
        if d1 <= 0x08:
            self.log('move command=%d stop=%d speed=%d time=%d' % (d1, (d2 >> 5) & 3, d2 & 0x0F, d3))
        elif d1 == 0x09:
            self.log('buzzer port=%d time=%d key=%d' % (d2 & 7, d2 >> 3, d3))
        elif d1 == 0x0A:
            self.log('LED port=%d %s' % (d2, 'on' if d3 else 'off'))
        elif d1 == 0x0B:
            self.log('colour LED colour=%d time=%d' % (d2, d3))
        elif d1 == 0x0C:
            self.log('melody note=%d port=%d tempo=%d code=%d' % (d2 >> 4, d2 & 7, d3 >> 6, d3 & 0x3F))
        elif d1 == 0x10:
            self.log('DC motor port=%d direction=%d stop=%d speed=%d time=%d' % ((d2 >> 4) & 1, (d2 >> 5) & 1, (d2 >> 6) & 1, d2 & 0x0F, d3))
        elif d1 == 0x11:
            self.log('DC calibration command=%d value=%d' % (d2, d3))
        elif 0x20 <= d1 <= 0x27:
            self.log('servo port=%d angle=%d' % (d1 - 0x20, d2))
        elif d1 == 0x34:
            self.var_len, self.var_counter = d2, self.counter
            self.log('sync servo header length=%d' % d2)
        else:
            self.log('unknown test command %02x %02x %02x' % (d1, d2, d3))

    # ---- STK500 v1 bootloader ----------------------------------------------------------------
    def stk(self, c):
        if c[-1] != EOP:
            self.send([STK_NOSYNC])
            return
        cmd, reply = c[0], b''
        if cmd == 0x31:
            reply = b'AVR STK'
        elif cmd == 0x41:
            reply = bytes([{0x80: 2, 0x81: 4, 0x82: 4}.get(c[1], 0)])
        elif cmd == 0x75:
            reply = SIGNATURE
        elif cmd == 0x56:
            reply = b'\x00'
        elif cmd == 0x55:
            self.address = (c[1] | (c[2] << 8)) * 2
        elif cmd == 0x64:
            size = (c[1] << 8) | c[2]
            if c[3] == ord('F'):
                self.flash[self.address:self.address + size] = c[4:4 + size]
                self.flash_end = max(self.flash_end, self.address + size)
        elif cmd == 0x74:
            size = (c[1] << 8) | c[2]
            reply = bytes(self.flash[self.address:self.address + size]) if c[3] == ord('F') else b'\xff' * size
        elif cmd == 0x50:
            self.flash, self.flash_end = bytearray(b'\xff' * FLASH_SIZE), 0
            self.log('bootloader: enter programming mode')
        elif cmd == 0x51:
            if self.flash_end:
                with open(self.image_file, 'wb') as f:
                    f.write(self.flash[:self.flash_end])
            self.log('bootloader: leave programming mode, %d bytes written' % self.flash_end)
            self.mode, self.streaming = None, False
        self.send(bytes([STK_INSYNC]) + reply + bytes([STK_OK]))

    # ---- streams ---------------------------------------------------------------------------
    def wave(self, low, high, period=40):
        """A value moving back and forth between low and high as time goes on."""
        span = high - low
        step = self.tick % (2 * period)
        return low + (span * (step if step < period else 2 * period - step)) // period

    def stream(self):
        self.tick += 1
        out = bytearray()
        if self.mode == 0xF3:
            for index, kind in self.parts:
                if kind in (0, 2):                      # button, touch: 0/1
                    out.append((index << 4) | ((self.tick // 25) % 2))
                elif kind == 6:                         # temperature: 8-bit value
                    v = self.wave(55, 62)
                    out += bytes([0x86, 0x90 | index, 0xA0 | (v >> 4), 0xB0 | (v & 15)])
                elif kind == 7:                         # ultrasonic: echo time in us
                    v = self.wave(580, 5800)
                    out += bytes([0x87, 0x90, 0xA0 | (v >> 12), 0xB0 | ((v >> 8) & 15), 0xC0 | ((v >> 4) & 15), 0xD0 | (v & 15)])
                elif kind == 8:                         # I2C: accelerometer, gyro, colour
                    for i in range(10):
                        v = (self.tick // 25) % 8 if i == 9 else self.wave(0, 10)
                        out += bytes([0x88, 0x90 | i, 0xA0 | v])
                elif kind < 8:                          # analog sensors: 0..10
                    out.append((index << 4) | self.wave(0, 10))
            self.send(out[:60])
            return 0.015
        if self.mode == 0xF6:
            for index, kind in self.parts:
                if kind == 6:
                    v = self.wave(220, 250)
                    out += bytes([index << 1, 0x80 | (v >> 8), 0x90 | ((v >> 4) & 15), 0xA0 | (v & 15)])
                elif kind == 8:
                    v = self.wave(-16500, -15500) & 0xFFFF
                    out += bytes([0x10, 0x80 | (v >> 12), 0x90 | ((v >> 8) & 15), 0xA0 | ((v >> 4) & 15), 0xB0 | (v & 15)])
            self.send(out)
            return 0.005
        if self.mode == 0xF5:
            self.send(self.ir_code.to_bytes(4, 'little'))
            return 1.0
        self.streaming = False
        return 0

    def run(self):
        while True:
            wait = max(0.0, self.next_stream - time.time()) if self.streaming else 0.5
            if select.select([self.fd], [], [], wait)[0]:
                for b in os.read(self.fd, 4096):
                    self.feed(b)
            if self.streaming and time.time() >= self.next_stream:
                self.next_stream = time.time() + self.stream()


def main():
    ap = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    ap.add_argument('--port', default='COM7', help='the COM port name the board appears as')
    ap.add_argument('--link', action='append', default=[], help='folder to make the COMn link in (repeatable)')
    ap.add_argument('--devices', required=True, help='the WMI stand-in device list (PNP_DEVICES) to register in')
    ap.add_argument('--log', required=True, help='log of the commands executed')
    ap.add_argument('--image', required=True, help='file that receives the uploaded flash image')
    ap.add_argument('--ir', default='0x00FF30CF', help='IR code sent in IR record mode')
    args = ap.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)                               # no echo, no line editing on the board's side
    path = os.ttyname(slave)
    for folder in args.link:
        link = os.path.join(folder, args.port)
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(path, link)
    with open(args.devices, 'a') as f:
        caption = 'Prolific USB-to-Serial Comm Port (%s)' % args.port
        f.write('USB\\VID_067B&PID_2303\\BOARD\t%s\t%s\t0\tSer2pl\n' % (caption, caption))
    open(args.log, 'a').close()
    print('board on %s as %s' % (path, args.port), flush=True)
    Board(master, args.log, args.image, int(args.ir, 0)).run()


if __name__ == '__main__':
    sys.exit(main())
