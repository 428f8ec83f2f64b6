#!/usr/bin/env python3
"""STAND-IN for the handheld's scan trigger (key value 131, F20); it is not the real device.

Mono's X11 keyboard driver maps no X key to key value 131, so this presses it once, down then
up, in the box under the mouse pointer: the deepest X window there is sent two ClientMessage
events with the atom _SWF_PostMessageAtom, which Mono's X11 driver takes as the window messages
WM_KEYDOWN and WM_KEYUP for that handle. The box's own KeyDown handler then reads the next line
of the scan file, as on the device. Uses only libX11.so.6.

    python3 stubs/device/scankey.py
"""
import ctypes
import sys

SCAN_KEY = 131
WM_KEYDOWN, WM_KEYUP = 0x100, 0x101
CLIENT_MESSAGE = 33


class ClientMessageEvent(ctypes.Structure):
    _fields_ = [("type", ctypes.c_int), ("serial", ctypes.c_ulong), ("send_event", ctypes.c_int),
                ("display", ctypes.c_void_p), ("window", ctypes.c_ulong), ("message_type", ctypes.c_ulong),
                ("format", ctypes.c_int), ("data", ctypes.c_long * 5), ("pad", ctypes.c_long * 12)]


x11 = ctypes.CDLL("libX11.so.6")
x11.XOpenDisplay.restype = ctypes.c_void_p
x11.XOpenDisplay.argtypes = [ctypes.c_char_p]
x11.XDefaultRootWindow.restype = ctypes.c_ulong
x11.XDefaultRootWindow.argtypes = [ctypes.c_void_p]
x11.XInternAtom.restype = ctypes.c_ulong
x11.XInternAtom.argtypes = [ctypes.c_void_p, ctypes.c_char_p, ctypes.c_int]
x11.XQueryPointer.argtypes = [ctypes.c_void_p, ctypes.c_ulong] + [ctypes.c_void_p] * 7
x11.XSendEvent.argtypes = [ctypes.c_void_p, ctypes.c_ulong, ctypes.c_int, ctypes.c_long, ctypes.c_void_p]
x11.XFlush.argtypes = x11.XCloseDisplay.argtypes = [ctypes.c_void_p]

display = x11.XOpenDisplay(None)
if not display:
    sys.exit("scankey: cannot open the X display")

window = x11.XDefaultRootWindow(display)
root, child, number = ctypes.c_ulong(), ctypes.c_ulong(), ctypes.c_int()
while True:
    x11.XQueryPointer(display, window, ctypes.byref(root), ctypes.byref(child), *[ctypes.byref(number)] * 4,
                      ctypes.byref(ctypes.c_uint()))
    if not child.value:
        break
    window = child.value

atom = x11.XInternAtom(display, b"_SWF_PostMessageAtom", 0)
for message in (WM_KEYDOWN, WM_KEYUP):
    event = ClientMessageEvent(type=CLIENT_MESSAGE, window=window, message_type=atom, format=32)
    event.data[:4] = [window, message, SCAN_KEY, 1]
    x11.XSendEvent(display, window, 0, 0, ctypes.byref(event))
x11.XFlush(display)
x11.XCloseDisplay(display)
