#!/bin/bash
# Stand-in for the measuring device that WSK2016 downloads curves from: writes the bytes of
# each .dat file named onto the device side of the line as one block, then keeps the line
# quiet for PAUSE seconds (default 2) - WSK2016's receiver takes a quiet line as a block's end.
# Usage: [PAUSE=seconds] bash stubs/measuring-device.sh /tmp/stub-ttyUSB<N> file1.dat [file2.dat ...]
# (start the pair first: bash stubs/serial-pair.sh N &)
dev=${1:?usage: measuring-device.sh /tmp/stub-ttyUSB<N> file1.dat [file2.dat ...]}
shift
[ -c "$dev" ] || { echo "no line at $dev (start stubs/serial-pair.sh first)" >&2; exit 1; }
for f in "$@"; do
   cat "$f" > "$dev" || exit 1
   echo "sent $f ($(stat -c %s "$f") bytes)"
   sleep "${PAUSE:-2}"
done
