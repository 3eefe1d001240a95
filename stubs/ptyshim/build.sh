#!/bin/sh
# Builds the LD_PRELOAD pty shim (stubs/ptyshim/libptyshim.so) from ptyshim.c.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
