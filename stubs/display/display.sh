#!/usr/bin/env bash
# Stand-in for the Derby and Schauf lane displays (devices on a serial port). socat makes a pty
# pair; RaceControl opens the link PORT, and this script plays the display at the far end: every
# command it takes is appended to LOG, and the Derby display answers "info" with one version line.
# Mono's SerialPort needs libptyshim.so (LD_PRELOAD) to open the pty.
# usage: display.sh PORT LOG
if [ "$1" = --play ]; then
	while IFS= read -r line; do
		printf '%s\n' "$line" >> "$2"
		if [ "$line" = info ]; then printf 'Derby-Display Stand-in 1.0\n'; fi
	done
	exit 0
fi
exec socat pty,rawer,link="$1" EXEC:"bash $0 --play $2"
