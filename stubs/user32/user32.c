/* Windows user32.dll 대체(stand-in): nsUsrFunction.ProcessHandling / UsrFunction 이 부르는
 * FindWindow, BringWindowToTop, SetForegroundWindow 만 둔다. mono 의 창은 X11 창이라 user32 창
 * 핸들이 없으므로 FindWindow 는 언제나 "창 없음"(0)을 돌려주고, 호출자는 새 화면을 연다.
 * nsPGM_Resolution.CResolution 의 EnumDisplaySettings / ChangeDisplaySettings 도 둔다: 현재 모드는
 * X 디스플레이(DISPLAY)에서 읽고, 바꾸기는 (Xvfb 가 모드를 바꾸지 못하므로) 이 라이브러리 옆의
 * ChangeDisplaySettings.txt 에 "가로x세로 비트bpp flags=값" 한 줄로 적기만 한다.
 * 빌드: 017_BRANEFEN/VELDERIA.csproj 가 out/libuser32.so (+ libUser32.so) 로 만든다 (libX11). */
#define _GNU_SOURCE
#include <stddef.h>
#include <stdio.h>
#include <string.h>
#include <dlfcn.h>
#include <X11/Xlib.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName; (void)lpWindowName;
    return NULL;
}

/* FindWindow 가 핸들을 내주지 않으므로 올릴 창이 없다: 실패(FALSE)를 알린다. */
int BringWindowToTop(void *hWnd) { (void)hWnd; return 0; }
int SetForegroundWindow(void *hWnd) { (void)hWnd; return 0; }

/* 호출자의 DEVMODE1 (C# 순차 배치, 이름은 32바이트 ANSI) 중 쓰는 부분 */
typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields;
    short dmOther[13];
    char dmFormName[32];
    short dmLogPixels, dmBitsPerPel;
    int dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
} DEVMODE1;

#define DM_BITSPERPEL 0x40000
#define DM_PELSWIDTH  0x80000
#define DM_PELSHEIGHT 0x100000

/* 모드는 X 화면의 현재 모드 하나뿐: ENUM_CURRENT_SETTINGS(-1), ENUM_REGISTRY_SETTINGS(-2), 0 번 */
int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODE1 *dm)
{
    (void)deviceName;
    if (modeNum > 0 || !dm) return 0;
    Display *d = XOpenDisplay(NULL);
    if (!d) return 0;
    int s = DefaultScreen(d);
    dm->dmPelsWidth = DisplayWidth(d, s);
    dm->dmPelsHeight = DisplayHeight(d, s);
    dm->dmBitsPerPel = (short)DefaultDepth(d, s);
    dm->dmFields = DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT;
    XCloseDisplay(d);
    return 1;
}

/* 바꾸라는 모드를 기록하고 DISP_CHANGE_SUCCESSFUL(0)을 돌려준다; 기록하지 못하면 DISP_CHANGE_FAILED(-1) */
int ChangeDisplaySettings(DEVMODE1 *dm, int flags)
{
    Dl_info info;
    char path[4096];
    if (!dm || !dladdr((void *)ChangeDisplaySettings, &info)) return -1;
    snprintf(path, sizeof path, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? (size_t)(slash + 1 - path) : 0), "ChangeDisplaySettings.txt");
    FILE *f = fopen(path, "a");
    if (!f) return -1;
    fprintf(f, "%dx%d %dbpp flags=%d\n", dm->dmPelsWidth, dm->dmPelsHeight, dm->dmBitsPerPel, flags);
    fclose(f);
    return 0;
}
