/*
 * Stand-in for the vendor's NCAPI32.dll and for the CNC controller behind it, written from the
 * calls that the Melvirix.CNC library makes (NativeMethods.cs); it is not the vendor's code. Built
 * as libNCAPI32.so, which Mono loads for DllImport("NCAPI32.dll").
 *
 * The controllers live in the folder named by NCAPI32_ROOT, one folder Mnn per NC number nn:
 *   Mnn/params.txt  parameter memory, one value a line: "section subsection axis value" (decimal
 *                   numbers; lines of another form are kept as they are)
 *   Mnn/alarms.txt  current alarms, one a line: the alarm's type as a number (strtoul, base 0;
 *                   0x80000000 marks a warning), a tab, then the fields as AlarmMessage parses them
 *   Mnn/...         the controller's files: Mnn:\PRG\USER\O1000 is Mnn/PRG/USER/O1000
 * Every value returned comes from that data or from earlier calls.
 */
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef uint32_t u32;

/* Error codes, as Result.cs and NCFile.cs read them. */
#define ME_ENET_NOTCONNECT          0x8202000Au
#define ME_FILE_DRIVELIST           0x80030700u
#define ME_DATA_READ_DATATYPE       0x80040197u
#define ME_DATA_READ_READ           0x8004019Du
#define ME_DATA_WRITE_DATATYPE      0x80040297u
#define ME_DATA_WRITE_WRITE         0x8004029Eu
#define ME_SYSFUNC_IOCTL_FUNCTION   0x80020132u
#define ME_OPE_SELECTPRG_NOPRG      0x80051002u
#define ME_FS_FILE_ERR              0x80070000u
#define ME_FS_OPEN_FILE_OPEN        0x80070142u
#define ME_FS_REMOVE_FILE_REMOVEERR 0x80070740u
#define ME_FS_REMOVE_FILE_NOFILE    0x80070742u
#define ME_FS_RENAME_FILE_NOFILE    0x80070842u
#define ME_FS_RENAME_FILE_NOTRENAME 0x80070843u
#define ME_FS_OPEN_DIR_NODIR        0x80070A91u
#define ME_FS_READ_DIR_NODIR        0x80070B91u

/* NCDataType codes (PublicDataTypes.cs). */
enum { T_CHAR = 0x101, T_SHORT, T_LONG, T_DOUBLE, T_STR, T_WSTR, T_BUFF, T_WALARMMSG };

/* MEL_IOCTL codes (PublicNativeTypes.cs). */
enum { SET_COMMTIMEOUT = 5, GET_COMMTIMEOUT = 6, GET_COMMADDRESS = 0xFEF, SET_COMMADDRESS = 0xFFF };

/* NCFileMode bits (PublicDataTypes.cs); its RDONLY, WRONLY and RDWR equal open()'s. */
enum { NC_ACCESS = 0x3, NC_CREAT = 0x200, NC_TRUNC = 0x400 };

/* Parameters that the controller itself sets. */
enum { EXEC_STS = 0x23, PLC_RUN_STOP = 221, PRG_EXEC_STAT = 0x2D, ACT_PROG_PATH = 100, ACT_MAIN_O = 101 };

/* Structures as NativeDataTypes.cs and StructsAndEnums.cs lay them out. */
typedef struct { u32 lSystem, lAlarmType, lBuffSize; uint16_t *lpszBuff; } WALARMMSG;
typedef struct { int Length; char *Data; } StringData;
typedef struct { int Length; void *Data; } ByteData;
typedef struct { int Length; const uint16_t *Data; } WideStringData;
typedef struct { int lMode, lFileSize; short nYear, nMonth, nDay, nHour, nMinute, nSecond; } FS_STAT;
typedef struct { int dwDeviceType; char IPAddr[16]; int Port; char Dummy[12]; } MELDEVICEDATA;

typedef struct { u32 section, subsection, axis; char value[256]; } Param;
#define TEXT_LINE UINT32_MAX /* a params.txt line that holds no key */

typedef struct { char path[PATH_MAX]; struct dirent **names; int count, next; } Directory;

static int g_files[64];            /* open file descriptors + 1, by handle - 1 */
static int g_timeout[256];         /* communication timeout per NC number */
static char g_address[256][16];    /* communication address per NC number */

static int by_name(const struct dirent **a, const struct dirent **b)
{
    return strcmp((*a)->d_name, (*b)->d_name);
}

/* Puts the controller folder of the address (NC number in bits 24-31) into dir; 0 if it exists. */
static int controller(u32 address, char *dir, size_t size)
{
    const char *root = getenv("NCAPI32_ROOT");
    struct stat st;

    if (!root)
        return -1;
    snprintf(dir, size, "%s/M%02u", root, address >> 24);
    return stat(dir, &st) == 0 && S_ISDIR(st.st_mode) ? 0 : -1;
}

#define CONNECT(address, dir) \
    char dir[PATH_MAX]; \
    if (controller(address, dir, sizeof dir)) \
        return ME_ENET_NOTCONNECT

/* Maps "Mnn:\DIR\NAME" to "<root>/Mnn/DIR/NAME"; a trailing separator is kept. */
static int map_path(const char *ncpath, char *out, size_t size)
{
    const char *root = getenv("NCAPI32_ROOT");
    const char *colon = ncpath ? strchr(ncpath, ':') : NULL;
    size_t length, start;
    char *p;

    if (!root || !colon)
        return -1;
    start = strlen(root) + 1;
    length = snprintf(out, size, "%s/%.*s/%s", root, (int)(colon - ncpath), ncpath, colon + 1 + (colon[1] == '\\'));
    if (length >= size)
        return -1;
    for (p = out + start; *p; p++)
        if (*p == '\\')
            *p = '/';
    return 0;
}

static void utf16_to_utf8(const uint16_t *in, int length, char *out, size_t size)
{
    size_t n = 0;
    int i;

    for (i = 0; i < length && in[i]; i++) {
        unsigned c = in[i];
        if (c < 0x80 && n + 1 < size) {
            out[n++] = (char)c;
        } else if (c >= 0x80 && c < 0x800 && n + 2 < size) {
            out[n++] = (char)(0xC0 | c >> 6);
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else if (c >= 0x800 && n + 3 < size) {
            out[n++] = (char)(0xE0 | c >> 12);
            out[n++] = (char)(0x80 | (c >> 6 & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            break;
        }
    }
    out[n] = '\0';
}

/* Writes text as NUL-terminated UTF-16 into at most units 16-bit units. */
static void utf8_to_utf16(const char *text, uint16_t *out, size_t units)
{
    const unsigned char *s = (const unsigned char *)text;
    size_t n = 0;

    if (!out || units == 0)
        return;
    while (*s && n + 1 < units) {
        unsigned c = *s++;
        if (c >= 0xE0 && s[0] && s[1]) {
            c = (c & 0x0F) << 12 | (s[0] & 0x3F) << 6 | (s[1] & 0x3F);
            s += 2;
        } else if (c >= 0xC0 && s[0]) {
            c = (c & 0x1F) << 6 | (s[0] & 0x3F);
            s++;
        }
        out[n++] = (uint16_t)c;
    }
    out[n] = 0;
}

/* Reads the controller's parameter memory; returns the number of lines. */
static int load_params(const char *dir, Param **params)
{
    char path[PATH_MAX], line[512];
    Param *list = NULL;
    int count = 0, capacity = 0, used;
    FILE *f;

    snprintf(path, sizeof path, "%s/params.txt", dir);
    if ((f = fopen(path, "r"))) {
        while (fgets(line, sizeof line, f)) {
            Param item;
            line[strcspn(line, "\r\n")] = '\0';
            if (sscanf(line, "%u %u %u %n", &item.section, &item.subsection, &item.axis, &used) < 3) {
                item.section = TEXT_LINE;
                used = 0;
            }
            snprintf(item.value, sizeof item.value, "%s", line + used);
            if (count == capacity)
                list = realloc(list, (capacity = capacity ? capacity * 2 : 64) * sizeof *list);
            list[count++] = item;
        }
        fclose(f);
    }
    *params = list;
    return count;
}

static int find_param(const Param *params, int count, u32 section, u32 subsection, u32 axis)
{
    int i;

    for (i = 0; i < count; i++)
        if (params[i].section == section && params[i].subsection == subsection && params[i].axis == axis)
            return i;
    return -1;
}

/* Copies the stored text of a key into value; a key never written reads as "". */
static void get_param(const char *dir, u32 section, u32 subsection, u32 axis, char *value, size_t size)
{
    Param *params;
    int count = load_params(dir, &params);
    int i = find_param(params, count, section, subsection, axis);

    snprintf(value, size, "%s", i < 0 ? "" : params[i].value);
    free(params);
}

/* Stores the text of a key and rewrites params.txt; 0 on success. */
static int set_param(const char *dir, u32 section, u32 subsection, u32 axis, const char *value)
{
    char path[PATH_MAX], temp[PATH_MAX];
    Param *params;
    int count = load_params(dir, &params);
    int i = find_param(params, count, section, subsection, axis), ok;
    FILE *f;

    if (i < 0) {
        params = realloc(params, (count + 1) * sizeof *params);
        i = count++;
        params[i].section = section;
        params[i].subsection = subsection;
        params[i].axis = axis;
    }
    snprintf(params[i].value, sizeof params[i].value, "%s", value);

    snprintf(path, sizeof path, "%s/params.txt", dir);
    snprintf(temp, sizeof temp, "%s/params.txt.new", dir);
    if (!(f = fopen(temp, "w"))) {
        free(params);
        return -1;
    }
    for (i = 0; i < count; i++) {
        if (params[i].section == TEXT_LINE)
            fprintf(f, "%s\n", params[i].value);
        else
            fprintf(f, "%u %u %u %s\n", params[i].section, params[i].subsection, params[i].axis, params[i].value);
    }
    ok = fclose(f) == 0 && rename(temp, path) == 0;
    free(params);
    return ok ? 0 : -1;
}

u32 melActivatePLC(int hWnd, u32 address, int activate)
{
    CONNECT(address, dir);
    return set_param(dir, EXEC_STS, PLC_RUN_STOP, 0, activate ? "0" : "1") ? ME_DATA_WRITE_WRITE : 0;
}

u32 melIoctl(int hWnd, u32 address, int function, void *data)
{
    u32 nc = address >> 24;
    MELDEVICEDATA *device = data;

    CONNECT(address, dir);
    if (!g_address[nc][0])
        strcpy(g_address[nc], "127.0.0.1");
    switch (function) {
    case SET_COMMTIMEOUT:
        g_timeout[nc] = *(int *)data;
        return 0;
    case GET_COMMTIMEOUT:
        *(int *)data = g_timeout[nc];
        return 0;
    case SET_COMMADDRESS:
        snprintf(g_address[nc], sizeof g_address[nc], "%.15s", device->IPAddr);
        return 0;
    case GET_COMMADDRESS:
        snprintf(device->IPAddr, sizeof device->IPAddr, "%s", g_address[nc]);
        return 0;
    }
    return ME_SYSFUNC_IOCTL_FUNCTION;
}

u32 melGetDriveList(int hWnd, char *list, int size)
{
    const char *root = getenv("NCAPI32_ROOT");
    struct dirent **names;
    size_t used = 0;
    int count, i;

    if (!root || size <= 0 || (count = scandir(root, &names, NULL, by_name)) < 0)
        return ME_FILE_DRIVELIST;
    list[0] = '\0';
    for (i = 0; i < count; i++) {
        const char *name = names[i]->d_name;
        char dir[PATH_MAX];
        if (strlen(name) == 3 && name[0] == 'M' && name[1] >= '0' && name[1] <= '9' && name[2] >= '0' && name[2] <= '9'
            && controller((u32)atoi(name + 1) << 24, dir, sizeof dir) == 0 && used + 7 < (size_t)size)
            used += sprintf(list + used, "%s:\r\n", name);
        free(names[i]);
    }
    free(names);
    return 0;
}

u32 melGetCurrentAlarmMsg(int hWnd, u32 address, u32 count, u32 alarmType, WALARMMSG *messages, int readType)
{
    char path[PATH_MAX], line[1024], *fields;
    FILE *f;
    u32 i;

    CONNECT(address, dir);
    snprintf(path, sizeof path, "%s/alarms.txt", dir);
    f = fopen(path, "r");
    for (i = 0; i < count; i++) {
        line[0] = '\0';
        fields = line;
        if (f && fgets(line, sizeof line, f)) {
            line[strcspn(line, "\r\n")] = '\0';
            messages[i].lSystem = (address >> 8) & 0xFF;
            messages[i].lAlarmType = (u32)strtoul(line, &fields, 0);
            if (*fields == '\t')
                fields++;
        }
        utf8_to_utf16(fields, messages[i].lpszBuff, messages[i].lBuffSize / 2);
    }
    if (f)
        fclose(f);
    return 0;
}

u32 melGetData(int hWnd, u32 address, u32 section, u32 subsection, u32 axis, void *data, int type)
{
    char text[256], *end;
    double number = 0;

    CONNECT(address, dir);
    get_param(dir, section, subsection, axis, text, sizeof text);
    if (type == T_STR) {
        StringData *s = data;
        if (s->Length > 0)
            snprintf(s->Data, s->Length, "%s", text);
        return 0;
    }
    if (type != T_CHAR && type != T_SHORT && type != T_LONG && type != T_DOUBLE)
        return ME_DATA_READ_DATATYPE;
    if (text[0]) {
        number = strtod(text, &end);
        if (end == text)
            return ME_DATA_READ_READ;
    }
    switch (type) {
    case T_CHAR:
        *(uint8_t *)data = (uint8_t)(int64_t)number;
        break;
    case T_SHORT:
        *(int16_t *)data = (int16_t)(int64_t)number;
        break;
    case T_LONG:
        *(int32_t *)data = (int32_t)(int64_t)number;
        break;
    default:
        *(double *)data = number;
    }
    return 0;
}

u32 melSetData(int hWnd, u32 address, u32 section, u32 subsection, u32 axis, const void *data, int type)
{
    char text[256];

    CONNECT(address, dir);
    switch (type) {
    case T_CHAR:
        snprintf(text, sizeof text, "%u", *(const uint8_t *)data);
        break;
    case T_SHORT:
        snprintf(text, sizeof text, "%d", *(const int16_t *)data);
        break;
    case T_LONG:
        snprintf(text, sizeof text, "%d", *(const int32_t *)data);
        break;
    case T_DOUBLE:
        snprintf(text, sizeof text, "%.15g", *(const double *)data);
        if (strtod(text, NULL) != *(const double *)data)
            snprintf(text, sizeof text, "%.17g", *(const double *)data);
        break;
    case T_WSTR:
        utf16_to_utf8(((const WideStringData *)data)->Data, ((const WideStringData *)data)->Length, text, sizeof text);
        break;
    default:
        return ME_DATA_WRITE_DATATYPE;
    }
    return set_param(dir, section, subsection, axis, text) ? ME_DATA_WRITE_WRITE : 0;
}

u32 melFSOpenDirectory(int hWnd, u32 address, const char *name, void **handle)
{
    Directory *d;
    int count;

    CONNECT(address, dir);
    if (!(d = calloc(1, sizeof *d)) || map_path(name, d->path, sizeof d->path)
        || (count = scandir(d->path, &d->names, NULL, by_name)) < 0) {
        free(d);
        return ME_FS_OPEN_DIR_NODIR;
    }
    d->count = count;
    *handle = d;
    return 0;
}

/* Gives the next regular file's name. */
u32 melFSReadDirectory(int hWnd, u32 address, void *handle, StringData *entry)
{
    Directory *d = handle;
    char path[PATH_MAX];
    struct stat st;

    CONNECT(address, dir);
    while (d->next < d->count) {
        const char *name = d->names[d->next++]->d_name;
        snprintf(path, sizeof path, "%s/%s", d->path, name);
        if (stat(path, &st) == 0 && S_ISREG(st.st_mode)) {
            snprintf(entry->Data, entry->Length, "%s", name);
            return 0;
        }
    }
    return ME_FS_READ_DIR_NODIR;
}

u32 melFSCloseDirectory(int hWnd, u32 address, void *handle)
{
    Directory *d = handle;
    int i;

    for (i = 0; i < d->count; i++)
        free(d->names[i]);
    free(d->names);
    free(d);
    return 0;
}

static u32 open_file(const char *name, int flags, void **handle)
{
    char path[PATH_MAX];
    struct stat st;
    int fd, i;

    if (map_path(name, path, sizeof path) || (fd = open(path, flags, 0644)) < 0)
        return ME_FS_OPEN_FILE_OPEN;
    for (i = 0; i < 64 && fstat(fd, &st) == 0 && S_ISREG(st.st_mode); i++) {
        if (!g_files[i]) {
            g_files[i] = fd + 1;
            *handle = (void *)(intptr_t)(i + 1);
            return 0;
        }
    }
    close(fd);
    return ME_FS_OPEN_FILE_OPEN;
}

/* The descriptor of a file handle, or -1. */
static int file_fd(void *handle)
{
    intptr_t i = (intptr_t)handle - 1;
    return i >= 0 && i < 64 ? g_files[i] - 1 : -1;
}

u32 melFSOpenFile(int hWnd, u32 address, const char *name, int flag, int mode, void **handle)
{
    CONNECT(address, dir);
    return open_file(name, (flag & NC_ACCESS) | (flag & NC_CREAT ? O_CREAT : 0) | (flag & NC_TRUNC ? O_TRUNC : 0), handle);
}

u32 melFSCreateFile(int hWnd, u32 address, const char *name, int flag, void **handle)
{
    CONNECT(address, dir);
    return open_file(name, (flag & NC_ACCESS) | O_CREAT | O_TRUNC, handle);
}

u32 melFSReadFile(int hWnd, u32 address, void *handle, ByteData *buffer, int type, int *read_count)
{
    ssize_t n;

    *read_count = 0;
    CONNECT(address, dir);
    if ((n = read(file_fd(handle), buffer->Data, buffer->Length)) < 0)
        return ME_FS_FILE_ERR;
    *read_count = (int)n;
    return 0;
}

u32 melFSWriteFile(int hWnd, u32 address, void *handle, ByteData *buffer, int *written)
{
    ssize_t n;

    *written = 0;
    CONNECT(address, dir);
    if ((n = write(file_fd(handle), buffer->Data, buffer->Length)) < 0)
        return ME_FS_FILE_ERR;
    *written = (int)n;
    return 0;
}

u32 melFSLseekFile(int hWnd, u32 address, void *handle, int offset, int whence, int *result)
{
    off_t position;

    CONNECT(address, dir);
    if ((position = lseek(file_fd(handle), offset, whence)) < 0)
        return ME_FS_FILE_ERR;
    *result = (int)position;
    return 0;
}

/* Size and modification time, with the year less 1900 and the month from 0. */
u32 melFSFstatFile(int hWnd, u32 address, void *handle, FS_STAT *stat_data)
{
    struct stat st;
    struct tm tm;

    CONNECT(address, dir);
    if (fstat(file_fd(handle), &st) != 0)
        return ME_FS_FILE_ERR;
    localtime_r(&st.st_mtime, &tm);
    stat_data->lMode = (int)st.st_mode;
    stat_data->lFileSize = (int)st.st_size;
    stat_data->nYear = (short)tm.tm_year;
    stat_data->nMonth = (short)tm.tm_mon;
    stat_data->nDay = (short)tm.tm_mday;
    stat_data->nHour = (short)tm.tm_hour;
    stat_data->nMinute = (short)tm.tm_min;
    stat_data->nSecond = (short)tm.tm_sec;
    return 0;
}

u32 melFSCloseFile(int hWnd, u32 address, void *handle)
{
    int fd = file_fd(handle);

    if (fd < 0)
        return ME_FS_FILE_ERR;
    g_files[(intptr_t)handle - 1] = 0;
    close(fd);
    return 0;
}

u32 melFSRemoveFile(int hWnd, u32 address, const char *name)
{
    char path[PATH_MAX];

    CONNECT(address, dir);
    if (map_path(name, path, sizeof path))
        return ME_FS_REMOVE_FILE_REMOVEERR;
    if (unlink(path) == 0)
        return 0;
    return errno == ENOENT ? ME_FS_REMOVE_FILE_NOFILE : ME_FS_REMOVE_FILE_REMOVEERR;
}

u32 melFSRenameFile(int hWnd, u32 address, const char *old_name, const char *new_name)
{
    char old_path[PATH_MAX], new_path[PATH_MAX];
    struct stat st;

    CONNECT(address, dir);
    if (map_path(old_name, old_path, sizeof old_path) || stat(old_path, &st) != 0)
        return ME_FS_RENAME_FILE_NOFILE;
    if (map_path(new_name, new_path, sizeof new_path) || rename(old_path, new_path) != 0)
        return ME_FS_RENAME_FILE_NOTRENAME;
    return 0;
}

/* Selects a program of Mnn:\PRG\USER\ as the current main program. */
u32 melSelectExecPrg(int hWnd, u32 address, StringData *program, int type, int sequence, int block)
{
    char path[PATH_MAX], folder[32];
    struct stat st;

    CONNECT(address, dir);
    snprintf(path, sizeof path, "%s/PRG/USER/%s", dir, program->Data);
    if (stat(path, &st) != 0 || !S_ISREG(st.st_mode))
        return ME_OPE_SELECTPRG_NOPRG;
    snprintf(folder, sizeof folder, "M%02u:\\PRG\\USER\\", address >> 24);
    if (set_param(dir, PRG_EXEC_STAT, ACT_PROG_PATH, 0, folder) || set_param(dir, PRG_EXEC_STAT, ACT_MAIN_O, 0, program->Data))
        return ME_DATA_WRITE_WRITE;
    return 0;
}
