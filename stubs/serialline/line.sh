#!/bin/sh
# The serial-line stand-in: a pty pair made with socat in place of a real serial cable.
# The program's end is linked as /dev/NAME (default ttyS90), so SerialPort.GetPortNames() lists it;
# the device's end, where a device stand-in listens, is linked as /tmp/NAME.device.
# Runs in the foreground until killed. Mono needs stubs/bin/libptyioctl.so in LD_PRELOAD to open it.
NAME=${1:-ttyS90}
exec socat pty,raw,echo=0,link=/dev/$NAME pty,raw,echo=0,link=/tmp/$NAME.device
