/*
 * Stand-in for the camera maker's native GPS reader library (GPSReader.dll), which can't be had.
 * Built by the program's build into libGPSReader.so beside GpsPlayer.exe; Mono loads it for
 * [DllImport("GPSReader.dll")].
 *
 * ES_GR_GetGPSInfos reads a clip and takes each NMEA RMC sentence embedded in it ($GPRMC or $GNRMC)
 * as one reading: signed degrees from ddmm.mmmm and N/S/E/W, speed from knots to km/h; sentences
 * without a fix (status other than A) are skipped. The G-sensor values come from a
 * $GSENSOR,x,y,z line that follows the sentence, before the next one, else 0. At most
 * ES_GR_MAX_INFOS readings are filled; count gets the number filled.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ES_GR_MAX_INFOS 3600

typedef struct {
    double lat;   /* degrees, north positive */
    double log;   /* degrees, east positive */
    double speed; /* km/h */
    float x, y, z; /* G-sensor, in g */
} ES_GR_GPSInfo;

/* ddmm.mmmm and a hemisphere letter to signed degrees */
static double to_degrees(const char *value, const char *hemisphere) {
    double v = atof(value);
    int deg = (int)(v / 100);
    double d = deg + (v - deg * 100) / 60.0;
    return (*hemisphere == 'S' || *hemisphere == 'W') ? -d : d;
}

/* Splits a sentence at commas in place; returns the number of fields. */
static int split(char *line, char **fields, int max) {
    int n = 0;
    fields[n++] = line;
    for (char *p = line; *p && n < max; p++) {
        if (*p == ',' || *p == '*') {
            *p = '\0';
            fields[n++] = p + 1;
        }
    }
    return n;
}

/* open: 1 while the last RMC sentence was taken and has had no G-sensor line yet */
static void take_sentence(char *line, ES_GR_GPSInfo *infos, int *n, int *open) {
    char *f[16];
    if (strncmp(line, "$GPRMC,", 7) == 0 || strncmp(line, "$GNRMC,", 7) == 0) {
        int k = split(line, f, 16);
        *open = 0;
        if (k < 8 || strcmp(f[2], "A") != 0 || *n >= ES_GR_MAX_INFOS) return;
        *open = 1;
        ES_GR_GPSInfo *g = &infos[(*n)++];
        memset(g, 0, sizeof *g);
        g->lat = to_degrees(f[3], f[4]);
        g->log = to_degrees(f[5], f[6]);
        g->speed = atof(f[7]) * 1.852;
    } else if (strncmp(line, "$GSENSOR,", 9) == 0 && *open) {
        int k = split(line, f, 16);
        if (k < 4) return;
        *open = 0;
        ES_GR_GPSInfo *g = &infos[*n - 1];
        g->x = (float)atof(f[1]);
        g->y = (float)atof(f[2]);
        g->z = (float)atof(f[3]);
    }
}

int ES_GR_GetGPSInfos(const char *file, ES_GR_GPSInfo *infos, int *count) {
    char line[256];
    int len = -1, n = 0, open = 0, c;
    FILE *fp = fopen(file, "rb");
    *count = 0;
    if (!fp) return -1;
    memset(infos, 0, sizeof(ES_GR_GPSInfo) * ES_GR_MAX_INFOS);
    /* a sentence starts at '$' and runs over printable characters */
    while ((c = fgetc(fp)) != EOF) {
        if (c == '$') {
            if (len > 0) { line[len] = '\0'; take_sentence(line, infos, &n, &open); }
            len = 0;
            line[len++] = (char)c;
        } else if (len > 0 && c >= 32 && c < 127 && len < (int)sizeof line - 1) {
            line[len++] = (char)c;
        } else if (len > 0) {
            line[len] = '\0';
            take_sentence(line, infos, &n, &open);
            len = -1;
        }
    }
    if (len > 0) { line[len] = '\0'; take_sentence(line, infos, &n, &open); }
    fclose(fp);
    *count = n;
    return 0;
}
