#!/usr/bin/env python3
"""Stand-in for the DR5088RC unit on its USB serial port, which this machine does not have.

It makes a pseudo-terminal, links it at the path given (the program's port name), and answers
the program's command lines as the module's line protocol says, from the configuration it was
sent (factory settings at start). Locos are moved by hand on its standard input:
  enter <input> <loco> <dir>    a loco arrives on input 0..15 or G, dir > or <
  leave <input> <loco>          it leaves
  cv <loco> <cv> <value>        the value a loco answers for a CV
Mono's SerialPort opens the pty only with ptyioctl.so preloaded (see ptyioctl.c).
Usage: dr5088_device.py PATH
"""
import os, select, signal, sys, tty

SERIAL, VERSION = "00012345", "1.0.5"
MODULE_KEYS = ["MO", "RO", "7D", "RX", "RS", "RQ", "RC", "LD", "C2", "DC", "PC", "PD", "MT", "RD", "QS", "QD", "SD"]
FACTORY = [1, 0, 0, 0, 0, 0, 0, 0, 0, 31, 7, 100, 33, 100, 10, 5, 3]
INPUTS = [str(n) for n in range(16)] + ["G"]


def factory():
    config = dict(zip(MODULE_KEYS, FACTORY))
    for n, name in enumerate(INPUTS):
        config.update({"BA" + name: n + 1, "BE" + name: 1, "FA" + name: n + 17, "FE" + name: 1})
    config.update({"BAG": 33, "FAG": 34})
    return config


config, rr = factory(), 0
locos = {name: {} for name in INPUTS}      # input -> {loco: dir}
cvs = {}                                   # (loco, cv) -> value


def bus(name):
    return "[RCG]" if name == "G" else "[RC%d]" % (int(name) // 4)


def send(line):
    os.write(master, (line + "\r\n").encode())
    print(">> " + line, flush=True)


def occupancy(name):
    if config["FE" + name]:
        send("%s F:%d %d" % (bus(name), config["FA" + name] - 1, 0 if locos[name] else 1))


def railcom(name, state, loco, direction):
    if config["BE" + name]:
        send("%s F:%d %d %d %s" % (bus(name), config["BA" + name] - 1, state, loco, direction))


def send_config():
    send("DR.C:RC " + " ".join("%s %d" % (key, value) for key, value in config.items()))


def command(line):
    """One line from the program."""
    global config, rr
    print("<< " + line, flush=True)
    words = line.split(" ")
    if line == "DR.Q:V":
        send("DR.V:" + VERSION)
    elif line == "DR.Q:P":
        send("DR.P:" + SERIAL)
    elif line == "DR.Q:C:RC":
        send_config()
    elif words[0] == "DR.C:RC":
        stored = []
        for key, value in zip(words[1::2], words[2::2]):
            if key in config and value.isdigit():
                config[key] = int(value)
                stored.append("%s %d" % (key, config[key]))
        send(" ".join(["DR.C:RC"] + stored))
    elif line == "DR.Q:C:LN":
        send("DR.C:LN RR %d" % rr)
    elif words[:2] == ["DR.C:LN", "RR"] and len(words) == 3 and words[2].isdigit():
        rr = int(words[2])
        send("DR.C:LN RR %d" % rr)
    elif line.startswith("DR.Q:F:") and line[7:].isdigit():
        n = int(line[7:])
        for name in INPUTS:
            if config["FE" + name] and config["FA" + name] - 1 == n:
                occupancy(name)
            if config["BE" + name] and config["BA" + name] - 1 == n:
                for loco, direction in locos[name].items():
                    railcom(name, 0, loco, direction)
    elif line.startswith("DR.Q:X:POM:") and len(words) == 3 and words[1] == "CV":
        loco, cv = int(line[11:].split(" ")[0]), int(words[2])
        for name in INPUTS:
            if loco in locos[name]:
                send("%s POM:%d CV %d = %d" % (bus(name), loco, cv, cvs.get((loco, cv), loco if cv == 1 else 0)))
                break
    elif line == "DR.U:R:" + SERIAL:
        config, rr = factory(), 0
        print("   factory settings", flush=True)
    elif line == "DR.U:F:" + SERIAL:
        print("   asked into its updater: a real unit restarts there", flush=True)


def console(line):
    """One line typed on standard input."""
    words = line.split()
    try:
        if words[0] == "enter" and words[1] in INPUTS and words[3] in ("<", ">"):
            name, loco = words[1], int(words[2])
            arrived = not locos[name]
            locos[name][loco] = words[3]
            if arrived:
                occupancy(name)
            railcom(name, 0, loco, words[3])
        elif words[0] == "leave" and words[1] in INPUTS and int(words[2]) in locos[words[1]]:
            name, loco = words[1], int(words[2])
            railcom(name, 1, loco, locos[name].pop(loco))
            if not locos[name]:
                occupancy(name)
        elif words[0] == "cv" and len(words) == 4:
            cvs[(int(words[1]), int(words[2]))] = int(words[3])
        else:
            raise ValueError
    except (IndexError, ValueError):
        print("?  enter <input> <loco> <dir> | leave <input> <loco> | cv <loco> <cv> <value>", flush=True)


if __name__ == "__main__":
    path = sys.argv[1]
    master, slave = os.openpty()
    tty.setraw(slave)                      # kept open: the pty stays up while the program reconnects
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    print("DR5088 stand-in on %s (serial %s, version %s)" % (path, SERIAL, VERSION), flush=True)
    received, sources = b"", [master, sys.stdin]
    try:
        while True:
            for source in select.select(sources, [], [])[0]:
                if source is master:
                    received += os.read(master, 4096)
                    *lines, received = received.split(b"\n")
                    for line in filter(None, (line.decode("ascii", "replace").strip() for line in lines)):
                        try:
                            command(line)
                        except ValueError:
                            print("?  not understood", flush=True)
                else:
                    line = sys.stdin.readline()
                    if not line:
                        sources.remove(sys.stdin)
                    elif line.strip():
                        console(line)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(path)
