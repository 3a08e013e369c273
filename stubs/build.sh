#!/usr/bin/env bash
# Baut die Stand-ins (libiowkit.so, libptyshim.so) in den Ordner $1, neben RaceControl.exe.
set -e
here=$(dirname "$0")
gcc -shared -fPIC -o "$1/libiowkit.so" "$here/iowkit/iowkit.c"
gcc -shared -fPIC -o "$1/libptyshim.so" "$here/ptyshim/ptyshim.c" -ldl
