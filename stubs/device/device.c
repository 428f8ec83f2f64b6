/*
 * STAND-IN for the handheld's native device DLLs; it is not the real device.
 * Built by ZenbeNia.Device/ZenbeNia.Device.csproj into three copies, one per DLL that
 * ZenbeNia.Device imports:
 *   libPosModule.so  PosModule.dll  (I/O module, scanner, beeper, motor, WiFi module, printer pairing)
 *   libCoreDll.so    CoreDll.DLL    (PlaySound; mapped by ZenbeNia.Device.dll.config)
 *   libzp_sdk.so     zp_sdk.dll     (Bluetooth label printer)
 * Environment:
 *   DEVICE_SCAN_FILE   a scan takes, and removes, the first line of this file; none left: an empty scan
 *   DEVICE_WIFI_RSSI   the WiFi card's RSSI in dBm, read at each call
 *   DEVICE_PRINT_FILE  each printed page is appended to this file, as what was drawn on it
 *   DEVICE_NO_PAPER, DEVICE_COVER_OPEN  "1": the printer has no paper / its cover is open
 * Beeps, vibrations, sounds and settings are noted on stderr.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define BTH_PRINTER_COM 4 /* COM port of the paired Bluetooth printer */
#define CODE_TYPES 100

static int io_open, scan_on, last_code = -1, disabled[CODE_TYPES];
static int wifi_loaded = 1, ap_saved = 1;
static int port_open;
static char *page;

static void note(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    fputs("[device] ", stderr);
    vfprintf(stderr, fmt, ap);
    fputc('\n', stderr);
    va_end(ap);
}

static int env_flag(const char *name)
{
    const char *v = getenv(name);
    return v != NULL && strcmp(v, "1") == 0;
}

/* ---- I/O module ---- */

int SpIOOpen(void) { io_open = 1; note("I/O module open"); return 1; }
void SpIOClose(void) { io_open = 0; scan_on = 0; note("I/O module closed"); }
int SpGetBthPrinterCom(void) { return BTH_PRINTER_COM; }

/* ---- scanner ---- */

int SpScanPwrOn(void)
{
    if (!io_open)
        return 0;
    scan_on = 1;
    note("scanner power on");
    return 1;
}

void SpScanPwrOff(void) { scan_on = 0; note("scanner power off"); }

/* Takes the first line of the scan file and writes the rest back; returns its length, or -1. */
static long next_scan(char **line)
{
    const char *path = getenv("DEVICE_SCAN_FILE");
    FILE *f = path ? fopen(path, "rb") : NULL;
    long size, n;
    char *data, *nl;
    if (f == NULL)
        return -1;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    data = malloc(size + 1);
    size = (long)fread(data, 1, size, f);
    data[size] = '\0';
    fclose(f);
    if (size == 0) {
        free(data);
        return -1;
    }
    nl = memchr(data, '\n', size);
    n = nl ? nl - data : size;
    f = fopen(path, "wb");
    if (nl)
        fwrite(nl + 1, 1, size - n - 1, f);
    fclose(f);
    if (n > 0 && data[n - 1] == '\r')
        n--;
    data[n] = '\0';
    *line = data;
    return n;
}

/* Code type as Scanner.GetCodeType numbers them: 2D (QR) for long or non-ASCII data,
   EAN13 for 13 digits, else Code 128. */
static int code_type(const char *s, long n)
{
    long i, digits = 0;
    for (i = 0; i < n; i++) {
        if ((unsigned char)s[i] >= 0x80)
            return 19;
        if (s[i] >= '0' && s[i] <= '9')
            digits++;
    }
    if (n > 48)
        return 19;
    return (n == 13 && digits == 13) ? 12 : 5;
}

void SpStartScan(unsigned char *buffer, unsigned int len)
{
    char *line = NULL;
    long n;
    memset(buffer, 0, len);
    last_code = 0;
    if (!scan_on) {
        note("scan: scanner is off");
        return;
    }
    n = next_scan(&line);
    if (n <= 0) {
        note("scan: nothing read");
        free(line);
        return;
    }
    last_code = code_type(line, n);
    if (disabled[last_code]) {
        note("scan: code type %d is disabled", last_code);
        last_code = 0;
    } else {
        memcpy(buffer, line, (size_t)n < len ? (size_t)n : len);
    }
    free(line);
}

void SpGetCodeID(int *codeId) { *codeId = last_code; }
void SpScanReminder(int mode) { note("scan reminder %d", mode); }
void SpScanToPC(void) { note("scan to PC mode"); }
void SpSetTrigger(int scanType) { note("scan trigger %d", scanType); }

void SpReSetScan(void)
{
    memset(disabled, 0, sizeof disabled);
    note("scanner reset");
}

int SpSetScanCode(int codeType, int enable, int reserved)
{
    (void)reserved;
    if (codeType < 0 || codeType >= CODE_TYPES)
        return 0;
    disabled[codeType] = !enable;
    note("code type %d %s", codeType, enable ? "enabled" : "disabled");
    return 1;
}

/* ---- beeper, motor, sound ---- */

void SpBeeper(int type) { note("beep %s", type ? "success" : "error"); }
void SpSingleVibrate(void) { note("vibrate"); }

int PlaySound(const void *sound, void *module, int flags)
{
    (void)module;
    if (flags & 0x0004) {
        const unsigned char *w = sound;
        note("sound: WAV from memory, %u bytes",
             8u + (w[4] | w[5] << 8 | w[6] << 16 | (unsigned)w[7] << 24));
    } else {
        note("sound: file %s", (const char *)sound);
    }
    return 1;
}

/* ---- WiFi module ---- */

int SpIsWIFILoaded(void) { return wifi_loaded; }

void SpWifiAutoLoader(void)
{
    wifi_loaded = !wifi_loaded;
    note("WiFi module %s", wifi_loaded ? "loaded" : "unloaded");
}

int GetFirstWirelessRssi(void)
{
    const char *v = getenv("DEVICE_WIFI_RSSI");
    return wifi_loaded && v ? atoi(v) : 0;
}

int GetFirstWirelessCard(unsigned char *buffer)
{
    if (!wifi_loaded || !ap_saved)
        return 0;
    snprintf((char *)buffer, 901, "serial_module %d dBm", GetFirstWirelessRssi());
    return 1;
}

int ClearFirstAPInfo(void)
{
    if (!ap_saved)
        return 0;
    ap_saved = 0;
    note("WiFi access point cleared");
    return 1;
}

/* ---- label printer ---- */

static void draw(const char *fmt, ...)
{
    va_list ap;
    char item[1024];
    size_t used;
    if (page == NULL)
        return;
    va_start(ap, fmt);
    vsnprintf(item, sizeof item, fmt, ap);
    va_end(ap);
    used = strlen(page);
    page = realloc(page, used + strlen(item) + 2);
    sprintf(page + used, "%s\n", item);
}

int zp_open(int port, unsigned long long baudrate)
{
    port_open = port == BTH_PRINTER_COM;
    note("printer: COM%d at %llu baud %s", port, baudrate, port_open ? "open" : "has no printer");
    return port_open;
}

void zp_close(void) { port_open = 0; note("printer: port closed"); }
int zp_check_no_paper(void) { return env_flag("DEVICE_NO_PAPER"); }
int zp_check_cover_opened(void) { return env_flag("DEVICE_COVER_OPEN"); }

static int feed(const char *mark, int maxFeedMM)
{
    note("printer: feed to %s mark, at most %d mm", mark, maxFeedMM);
    return port_open && !zp_check_no_paper();
}

int zp_goto_mark_left(int maxFeedMM) { return feed("left", maxFeedMM); }
int zp_goto_mark_right(int maxFeedMM) { return feed("right", maxFeedMM); }
int zp_goto_mark_label(int maxFeedMM) { return feed("label", maxFeedMM); }
int zp_goto_mark_any(int maxFeedMM) { return feed("any", maxFeedMM); }
int zp_goto_mark_lable_begin(int maxFeedMM) { return feed("label begin", maxFeedMM); }
int zp_goto_mark_lable_end(int maxFeedMM) { return feed("label end", maxFeedMM); }

int zp_page_create(double width, double height, int rotate)
{
    free(page);
    page = calloc(1, 1);
    draw("page %g x %g mm%s", width, height, rotate ? " rotated" : "");
    return 1;
}

void zp_page_free(void) { free(page); page = NULL; }

void zp_page_clear(void)
{
    char *nl = page != NULL ? strchr(page, '\n') : NULL;
    if (nl != NULL)
        nl[1] = '\0';
}

void zp_page_set_font(const char *font, double height, int angle, int bold, int italic, int underline)
{
    draw("font %s %g angle %d%s%s%s", font, height, angle, bold ? " bold" : "", italic ? " italic" : "",
         underline ? " underline" : "");
}

void zp_page_set_pen(int penWidth) { draw("pen %d", penWidth); }
void zp_draw_text(double x, double y, const char *text) { draw("text %g,%g %s", x, y, text); }

void zp_draw_text_ex(float x, float y, const char *text, const char *font, float height, int angle,
                     int bold, int italic, int underline)
{
    zp_page_set_font(font, height, angle, bold, italic, underline);
    zp_draw_text(x, y, text);
}

void zp_draw_line(double x0, double y0, double x1, double y1, int penWidth)
{
    draw("line %g,%g %g,%g pen %d", x0, y0, x1, y1, penWidth);
}

void zp_draw_rect(double left, double top, double right, double bottom, int penWidth)
{
    draw("rect %g,%g %g,%g pen %d", left, top, right, bottom, penWidth);
}

void zp_draw_bitmap(const char *file, double left, double top, double right, double bottom)
{
    draw("image %s %g,%g %g,%g", file, left, top, right, bottom);
}

int zp_draw_barcode(double x, double y, const char *data, int type, double height, int lineWidth, int rotate)
{
    static const char *names[] = { "Code128", "Code39", "Code93" };
    if (type < 0 || type > 2)
        return 0;
    draw("barcode %s %g,%g %s height %g line %d rotate %d", names[type], x, y, data, height, lineWidth, rotate);
    return 1;
}

int zp_page_print(void)
{
    const char *path = getenv("DEVICE_PRINT_FILE");
    FILE *f;
    if (!port_open || page == NULL || zp_check_no_paper() || zp_check_cover_opened())
        return 0;
    f = path ? fopen(path, "a") : NULL;
    if (f == NULL)
        return 0;
    fprintf(f, "%s\f\n", page);
    fclose(f);
    note("printer: page printed");
    return 1;
}
