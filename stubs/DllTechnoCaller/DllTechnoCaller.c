/* Stands in for DllTechnoCaller.dll, the driver of the "Techno Caller" USB caller-ID device that
 * 005 (MainForm.cs, FrmCallerIdAlarm.cs) calls through DllImport; Mono maps the name to this
 * library (libDllTechnoCaller.so) by the dllmap in 005's app.config.
 *
 * The device's events are read from a file that this stand-in watches: the file named by the
 * environment variable DLLTECHNOCALLER_EVENTS, else "DllTechnoCaller.events" in the working
 * directory. Each line appended to it is one event:
 *     <code> <device> <line> <arg> [<text>]
 * code as GetNewAnswer returns it (1 answer, 2 caller ID, 3 hook on, 4 hook off, 5 dial, 6 ring,
 * 7 line disconnected, 8 missed call, 9 device connected, 10 device disconnected, 20 line
 * connected); arg is the caller number (2), the seconds (3), the digit (5), the rings (6, 8) or
 * the device's serial number (9, whose line count is <line>); text is what GetNewAnswer hands back,
 * e.g. "L1=09121234567;" for a caller ID. The device is opened at the first poll of its file (and
 * again when the variable names another file), and reports only the lines appended after that, as a
 * driver reports what happens once it is open. A line is read once; a truncated file starts again
 * from its beginning. Nothing is sent anywhere: SendLastCommandToNetwork forwards nothing and says so. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static long offset;
static char opened[4096];
static short cur_dev, cur_line;
static char cur_arg[300];

static const char *events_path(void)
{
    const char *p = getenv("DLLTECHNOCALLER_EVENTS");
    return p && *p ? p : "DllTechnoCaller.events";
}

short GetNewAnswer(char *data)
{
    char buf[600];
    int code = 0, dev = 0, line = 0, n = 0;
    FILE *f = fopen(events_path(), "r");
    memset(data, 0, 300);
    if (strcmp(opened, events_path()) != 0) {
        strncpy(opened, events_path(), sizeof opened - 1);
        offset = f && fseek(f, 0, SEEK_END) == 0 ? ftell(f) : 0;
    }
    if (!f)
        return 0;
    fseek(f, 0, SEEK_END);
    if (ftell(f) < offset)
        offset = 0;
    fseek(f, offset, SEEK_SET);
    while (fgets(buf, sizeof buf, f)) {
        size_t len = strlen(buf);
        if (len == 0 || buf[len - 1] != '\n')
            break; /* a line still being written */
        offset = ftell(f);
        buf[--len] = 0;
        if (len && buf[len - 1] == '\r')
            buf[--len] = 0;
        cur_arg[0] = 0;
        if (sscanf(buf, "%d %d %d %299s %n", &code, &dev, &line, cur_arg, &n) < 3 || code == 0)
            continue;
        cur_dev = (short)dev;
        cur_line = (short)line;
        if (n > 0)
            strncpy(data, buf + n, 299);
        fclose(f);
        return (short)code;
    }
    fclose(f);
    return 0;
}

static void where(short *dev, short *line)
{
    *dev = cur_dev;
    *line = cur_line;
}

void GetAnswer(short *dev, short *line) { where(dev, line); }
void GetHockOff(short *dev, short *line) { where(dev, line); }
void GetLineDisconnect(short *dev, short *line) { where(dev, line); }
void GetHockOn(short *dev, short *line, short *seconds) { where(dev, line); *seconds = (short)atoi(cur_arg); }
void GetMissedCall(short *dev, short *line, short *rings) { where(dev, line); *rings = (short)atoi(cur_arg); }
void GetDialNumber2(short *dev, short *line, short *digit) { where(dev, line); *digit = (short)atoi(cur_arg); }
void GetRing(short *dev, short *line, short *rings) { where(dev, line); *rings = (short)atoi(cur_arg); }

void GetCallerID(short *dev, short *line, char *number)
{
    where(dev, line);
    memset(number, 0, 300);
    strncpy(number, cur_arg, 299);
}

void GetDeviceConnect(short *dev, short *serial, short *lineCount)
{
    *dev = cur_dev;
    *serial = (short)atoi(cur_arg);
    *lineCount = cur_line;
}

void GetDeviceDisConnect(short *dev) { *dev = cur_dev; }

int SendLastCommandToNetwork(const char *ip)
{
    (void)ip;
    return 0;
}
