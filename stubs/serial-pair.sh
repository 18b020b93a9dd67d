#!/bin/bash
# Stand-in for a serial cable: a socat pseudo-terminal pair (raw, no echo).
#   application side: /dev/ttyUSB<N>      (Mono's SerialPort.GetPortNames() lists it)
#   device side:      /tmp/stub-ttyUSB<N> (opened by the device stand-ins)
# Usage: bash stubs/serial-pair.sh N &    (runs socat in the foreground; kill it by its pid)
# socat creates both links a moment after the start; wait for them before use:
#   until [ -e /dev/ttyUSB<N> ] && [ -e /tmp/stub-ttyUSB<N> ]; do sleep 0.1; done
# Programs that open the application side need LD_PRELOAD with stubs/ptyshim.so (an absolute path).
n=${1:?usage: serial-pair.sh N}
rm -f /dev/ttyUSB$n /tmp/stub-ttyUSB$n   # stale links of an earlier, killed pair
exec socat pty,raw,echo=0,link=/dev/ttyUSB$n pty,raw,echo=0,link=/tmp/stub-ttyUSB$n
