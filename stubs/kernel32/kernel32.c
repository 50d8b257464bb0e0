/* Windows kernel32.dll 대체(stand-in): nsWinSerial.WinSerial 이 부르는 통신 포트 호출과
 * nsMyUtil.MyUtil 의 SetLocalTime 을 POSIX 로 한다 (open, termios, read / write, poll, eventfd).
 * - CreateFile("COMn"): 환경 변수 MES_COM_DIR 의 폴더 (없으면 현재 폴더) 의 장치 파일 COMn 을
 *   연다 (예: COM1 -> /dev/ttyUSB0 또는 /dev/pts/N 심볼릭 링크). 핸들 = 파일 기술자.
 * - 포트 설정 (DCB) 은 termios 로, 시간 제한 (COMMTIMEOUTS) 은 ReadFile 의 poll 로 지킨다.
 * - 이벤트 (CreateEvent / SetEvent / WaitForSingleObject) 는 eventfd.
 * - SetLocalTime 은 기계의 시계를 바꾸지 않고, 요청된 시각을 "yyyy-MM-dd HH:mm:ss" 한 줄로
 *   환경 변수 MES_LOCALTIME_FILE 의 파일 (없으면 현재 폴더의 SetLocalTime.txt) 에 쓴다.
 * 실패하면 Win32 오류 번호를 errno 와 GetLastError 에 남긴다 (mono 의 SetLastError 는 errno 를 읽는다).
 * 빌드: Shared/MesCommon.csproj 가 out/libkernel32.so 로 만든다. */
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/eventfd.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;
typedef uint32_t DWORD;

typedef struct {                /* Win32 DCB (비트 필드는 Flags 한 값) */
    DWORD DCBlength, BaudRate, Flags;
    uint16_t wReserved, XonLim, XoffLim;
    uint8_t ByteSize, Parity, StopBits;
    char XonChar, XoffChar, ErrorChar, EofChar, EvtChar;
    uint16_t wReserved1;
} DCB;
typedef struct { DWORD ReadIntervalTimeout, ReadTotalTimeoutMultiplier, ReadTotalTimeoutConstant,
                 WriteTotalTimeoutMultiplier, WriteTotalTimeoutConstant; } COMMTIMEOUTS;
typedef struct { DWORD Flags, cbInQue, cbOutQue; } COMSTAT;
typedef struct { uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; } SYSTEMTIME;

#define MAXH 1024
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define WAIT_TIMEOUT 0x102
#define EV_RXCHAR 0x0001

static struct { int kind; DWORD mask; COMMTIMEOUTS to; DCB dcb; int manual; } h[MAXH]; /* kind 1 포트, 2 이벤트 */
static __thread DWORD last_error;

static BOOL fail(DWORD e) { last_error = e; errno = (int)e; return 0; }
static int ok(int fd, int kind) { return fd >= 0 && fd < MAXH && h[fd].kind == kind && fcntl(fd, F_GETFD) != -1; }
static long long now_ms(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec * 1000LL + t.tv_nsec / 1000000; }

DWORD GetLastError(void) { return last_error; }

int CreateFile(const char *name, DWORD access, int share, int sa, int disp, int flags, int tmpl)
{
    (void)access; (void)share; (void)sa; (void)disp; (void)flags; (void)tmpl;
    const char *dir = getenv("MES_COM_DIR"), *base = strrchr(name, '\\');
    char path[PATH_MAX];
    snprintf(path, sizeof path, "%s/%s", dir && *dir ? dir : ".", base ? base + 1 : name);
    int fd = open(path, O_RDWR | O_NOCTTY);
    if (fd < 0 || fd >= MAXH) { if (fd >= 0) close(fd); fail(ERROR_FILE_NOT_FOUND); return -1; }
    memset(&h[fd], 0, sizeof h[fd]);
    h[fd].kind = 1;
    struct termios t;
    if (tcgetattr(fd, &t) == 0) { cfmakeraw(&t); tcsetattr(fd, TCSANOW, &t); }
    return fd;
}

int CreateEvent(int sa, int manualReset, int initialState, const char *name)
{
    (void)sa; (void)name;
    int fd = eventfd(initialState ? 1 : 0, EFD_NONBLOCK);
    if (fd < 0 || fd >= MAXH) { if (fd >= 0) close(fd); fail(ERROR_INVALID_PARAMETER); return 0; }
    memset(&h[fd], 0, sizeof h[fd]);
    h[fd].kind = 2; h[fd].manual = manualReset;
    return fd;
}

BOOL SetEvent(int e)
{
    if (!ok(e, 2)) return fail(ERROR_INVALID_HANDLE);
    struct pollfd p = { e, POLLIN, 0 };
    uint64_t one = 1;
    if (poll(&p, 1, 0) == 0 && write(e, &one, sizeof one) != sizeof one) return fail(ERROR_INVALID_HANDLE);
    return 1;
}

BOOL ResetEvent(int e)
{
    uint64_t v;
    if (!ok(e, 2)) return fail(ERROR_INVALID_HANDLE);
    while (read(e, &v, sizeof v) == sizeof v) ;
    return 1;
}

DWORD WaitForSingleObject(int e, int ms)
{
    if (!ok(e, 2)) { fail(ERROR_INVALID_HANDLE); return 0xFFFFFFFF; }
    struct pollfd p = { e, POLLIN, 0 };
    int r = poll(&p, 1, ms);
    if (r <= 0) return WAIT_TIMEOUT;
    if (!h[e].manual) ResetEvent(e);
    return 0;
}

BOOL CloseHandle(int fd)
{
    if (!ok(fd, 1) && !ok(fd, 2)) return fail(ERROR_INVALID_HANDLE);
    h[fd].kind = 0;
    close(fd);
    return 1;
}

static const struct { DWORD baud; speed_t sp; } speeds[] = {
    {110, B110}, {300, B300}, {600, B600}, {1200, B1200}, {2400, B2400}, {4800, B4800}, {9600, B9600},
    {19200, B19200}, {38400, B38400}, {57600, B57600}, {115200, B115200}, {230400, B230400}};

BOOL SetCommState(int fd, DCB *d)
{
    struct termios t;
    size_t i;
    if (!ok(fd, 1) || tcgetattr(fd, &t) != 0) return fail(ERROR_INVALID_HANDLE);
    for (i = 0; i < sizeof speeds / sizeof speeds[0] && speeds[i].baud != d->BaudRate; i++) ;
    if (i == sizeof speeds / sizeof speeds[0] || d->ByteSize < 5 || d->ByteSize > 8 || d->Parity > 4 || d->StopBits > 2)
        return fail(ERROR_INVALID_PARAMETER);
    cfmakeraw(&t);
    cfsetispeed(&t, speeds[i].sp); cfsetospeed(&t, speeds[i].sp);
    t.c_cflag = (t.c_cflag & ~(CSIZE | PARENB | PARODD | CSTOPB | CRTSCTS)) | CREAD | CLOCAL;
    t.c_cflag |= d->ByteSize == 5 ? CS5 : d->ByteSize == 6 ? CS6 : d->ByteSize == 7 ? CS7 : CS8;
    if (d->Parity) t.c_cflag |= PARENB | (d->Parity == 1 || d->Parity == 3 ? PARODD : 0); /* Mark/Space 는 Odd/Even 으로 */
    if (d->StopBits) t.c_cflag |= CSTOPB;                       /* 1.5 는 2 로 */
    if (d->Flags & 0x0004) t.c_cflag |= CRTSCTS;                /* fOutxCtsFlow */
    t.c_iflag &= ~(IXON | IXOFF | INPCK);
    if (d->Flags & 0x0002) t.c_iflag |= INPCK;                  /* fParity */
    if (d->Flags & 0x0100) t.c_iflag |= IXON;                   /* fOutX */
    if (d->Flags & 0x0200) t.c_iflag |= IXOFF;                  /* fInX */
    t.c_cc[VSTART] = d->XonChar; t.c_cc[VSTOP] = d->XoffChar;
    if (tcsetattr(fd, TCSANOW, &t) != 0) return fail(ERROR_INVALID_PARAMETER);
    h[fd].dcb = *d;
    return 1;
}

/* 장치의 termios 에서 읽고 (Linux 의 pty 는 늘 8 비트, 패리티 없음으로 둔다), termios 에 없는 칸 (DTR / RTS 제어, fAbortOnError, XonLim ..) 은 마지막 SetCommState 값 */
BOOL GetCommState(int fd, DCB *d)
{
    struct termios t;
    size_t i;
    if (!ok(fd, 1) || tcgetattr(fd, &t) != 0) return fail(ERROR_INVALID_HANDLE);
    *d = h[fd].dcb;
    d->DCBlength = sizeof(DCB);
    for (i = 0; i < sizeof speeds / sizeof speeds[0]; i++) if (speeds[i].sp == cfgetospeed(&t)) d->BaudRate = speeds[i].baud;
    switch (t.c_cflag & CSIZE) { case CS5: d->ByteSize = 5; break; case CS6: d->ByteSize = 6; break; case CS7: d->ByteSize = 7; break; default: d->ByteSize = 8; }
    if (!(t.c_cflag & PARENB)) d->Parity = 0; else if ((t.c_cflag & PARODD) != (d->Parity == 1 || d->Parity == 3 ? PARODD : 0)) d->Parity = (t.c_cflag & PARODD) ? 1 : 2;
    if (!(t.c_cflag & CSTOPB)) d->StopBits = 0; else if (!d->StopBits) d->StopBits = 2;
    d->Flags = (d->Flags & ~0x0306U) | 1 | ((t.c_iflag & INPCK) ? 0x0002 : 0) | ((t.c_cflag & CRTSCTS) ? 0x0004 : 0)
             | ((t.c_iflag & IXON) ? 0x0100 : 0) | ((t.c_iflag & IXOFF) ? 0x0200 : 0);
    d->XonChar = t.c_cc[VSTART]; d->XoffChar = t.c_cc[VSTOP];
    return 1;
}

BOOL SetCommTimeouts(int fd, COMMTIMEOUTS *to)
{
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    h[fd].to = *to;
    return 1;
}

BOOL SetupComm(int fd, DWORD in, DWORD out) { (void)in; (void)out; return ok(fd, 1) ? 1 : fail(ERROR_INVALID_HANDLE); }

BOOL SetCommMask(int fd, DWORD mask)
{
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    h[fd].mask = mask;
    return 1;
}

/* 받을 글자 (EV_RXCHAR) 만 알린다. 포트가 닫히면 ERROR_INVALID_HANDLE */
BOOL WaitCommEvent(int fd, DWORD *mask, void *ov)
{
    (void)ov;
    for (;;) {
        if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
        struct pollfd p = { fd, POLLIN, 0 };
        if ((h[fd].mask & EV_RXCHAR) && poll(&p, 1, 100) > 0 && (p.revents & POLLIN)) { if (mask) *mask = EV_RXCHAR; return 1; }
        if (!(h[fd].mask & EV_RXCHAR)) usleep(100000);
    }
}

/* COMMTIMEOUTS 대로: Interval = MAXDWORD 이고 나머지 0 이면 있는 만큼 곧바로, 아니면 총 시간 / 글자 사이 시간까지 */
BOOL ReadFile(int fd, uint8_t *buf, int n, int *got, void *ov)
{
    (void)ov;
    if (got) *got = 0;
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    COMMTIMEOUTS to = h[fd].to;
    const DWORD MAXD = 0xFFFFFFFF;
    int total = 0;
    long long start = now_ms(), last = start, limit = -1;
    if (to.ReadIntervalTimeout == MAXD && to.ReadTotalTimeoutMultiplier == MAXD) limit = to.ReadTotalTimeoutConstant;
    else if (to.ReadIntervalTimeout == MAXD && !to.ReadTotalTimeoutMultiplier && !to.ReadTotalTimeoutConstant) limit = 0;
    else if (to.ReadTotalTimeoutMultiplier || to.ReadTotalTimeoutConstant) limit = (long long)to.ReadTotalTimeoutMultiplier * n + to.ReadTotalTimeoutConstant;
    while (total < n) {
        long long t = now_ms(), wait = limit < 0 ? 100 : start + limit - t;
        int timed = limit >= 0, final;
        if (total && to.ReadIntervalTimeout && to.ReadIntervalTimeout != MAXD && last + to.ReadIntervalTimeout - t < wait)
            wait = last + to.ReadIntervalTimeout - t, timed = 1;
        final = wait <= 0;
        struct pollfd p = { fd, POLLIN, 0 };
        if (poll(&p, 1, final ? 0 : (int)wait) > 0) {
            ssize_t r = read(fd, buf + total, n - total);
            if (r < 0) return fail(ERROR_INVALID_HANDLE);
            total += r; last = now_ms();
            if (to.ReadIntervalTimeout == MAXD) break;          /* 받은 것이 있으면 곧바로 돌려준다 */
        } else if (timed) break;
        else if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
        if (final) break;
    }
    if (got) *got = total;
    return 1;
}

BOOL WriteFile(int fd, const uint8_t *buf, int n, int *put, void *ov)
{
    (void)ov;
    int total = 0;
    if (put) *put = 0;
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    while (total < n) {
        ssize_t r = write(fd, buf + total, n - total);
        if (r < 0) { if (errno == EINTR) continue; return fail(ERROR_INVALID_HANDLE); }
        total += r;
    }
    if (put) *put = total;
    return 1;
}

BOOL FlushFileBuffers(int fd) { return ok(fd, 1) && tcdrain(fd) == 0 ? 1 : fail(ERROR_INVALID_HANDLE); }

BOOL PurgeComm(int fd, DWORD flags)
{
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    if (flags & 0x0008) tcflush(fd, TCIFLUSH);   /* PURGE_RXCLEAR */
    if (flags & 0x0004) tcflush(fd, TCOFLUSH);   /* PURGE_TXCLEAR */
    return 1;                                    /* ABORT 는 겹친(overlapped) 입출력이 없으므로 할 일 없음 */
}

BOOL ClearCommError(int fd, DWORD *errors, COMSTAT *st)
{
    int in = 0, out = 0;
    if (!ok(fd, 1)) return fail(ERROR_INVALID_HANDLE);
    ioctl(fd, FIONREAD, &in);
    ioctl(fd, TIOCOUTQ, &out);
    if (errors) *errors = 0;
    if (st) { st->Flags = 0; st->cbInQue = (DWORD)in; st->cbOutQue = (DWORD)out; }
    return 1;
}

BOOL SetLocalTime(const SYSTEMTIME *st)
{
    const char *path = getenv("MES_LOCALTIME_FILE");
    FILE *f;
    if (!st || st->wMonth < 1 || st->wMonth > 12 || st->wDay < 1 || st->wDay > 31 || st->wHour > 23 || st->wMinute > 59 || st->wSecond > 59)
        return fail(ERROR_INVALID_PARAMETER);
    if (!(f = fopen(path && *path ? path : "SetLocalTime.txt", "w"))) return fail(ERROR_FILE_NOT_FOUND);
    fprintf(f, "%04u-%02u-%02u %02u:%02u:%02u\n", st->wYear, st->wMonth, st->wDay, st->wHour, st->wMinute, st->wSecond);
    fclose(f);
    return 1;
}
