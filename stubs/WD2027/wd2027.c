/*
 * Stand-in for a WD2027 line display (VFD) on a serial port, for FindVFD and Get.WD2027().
 * It opens a pseudo-terminal, makes a link PORT (default COM5) to it in the current folder, and
 * answers the display's code page query (1D 49 43) and firmware query (1D 49 41), each with its
 * reply text and one terminator byte (CR). Other bytes (the clear 0C) are taken and ignored.
 * Mono's SerialPort opens the link with modemlines.so preloaded (see modemlines.c).
 *
 * usage: wd2027 [PORT [CODEPAGE_REPLY [FIRMWARE_REPLY]]]   (stop it with a signal)
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static const char *link_name = "COM5";

static void stop(int sig)
{
    (void)sig;
    unlink(link_name);
    _exit(0);
}

static void reply(int fd, const char *text)
{
    char buf[256];
    int n = snprintf(buf, sizeof buf - 1, "%s", text);
    buf[n++] = '\r';
    if (write(fd, buf, n) != n)
        perror("wd2027: write");
}

int main(int argc, char **argv)
{
    const char *codepage = argc > 2 ? argv[2] : "CP437";
    const char *firmware = argc > 3 ? argv[3] : "WD2027 V1.00";
    unsigned char seen[3] = { 0, 0, 0 };
    struct termios tio;
    int master, slave;

    if (argc > 1)
        link_name = argv[1];
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) < 0 || unlockpt(master) < 0) {
        perror("wd2027: pseudo-terminal");
        return 1;
    }
    /* A slave kept open and raw: no echo, and reads don't fail while the port is closed. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &tio);
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);

    unlink(link_name);
    if (symlink(ptsname(master), link_name) < 0) {
        perror("wd2027: link");
        return 1;
    }
    signal(SIGTERM, stop);
    signal(SIGINT, stop);
    printf("WD2027 on %s (%s)\n", link_name, ptsname(master));
    fflush(stdout);

    for (;;) {
        unsigned char c;
        if (read(master, &c, 1) != 1) {
            usleep(10000);
            continue;
        }
        seen[0] = seen[1];
        seen[1] = seen[2];
        seen[2] = c;
        if (seen[0] == 0x1D && seen[1] == 'I' && seen[2] == 'C')
            reply(master, codepage);
        else if (seen[0] == 0x1D && seen[1] == 'I' && seen[2] == 'A')
            reply(master, firmware);
    }
}
