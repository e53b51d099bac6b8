# Stand-in for the wireless transceiver device: a pseudo-terminal linked at the
# path given, printing every byte that arrives.
import os, pty, sys
master, slave = pty.openpty()
os.symlink(os.ttyname(slave), sys.argv[1])
while True:
    sys.stdout.buffer.write(os.read(master, 4096))
    sys.stdout.flush()
