/* Windows user32.dll 대체(stand-in): nsUsrFunction.ProcessHandling / UsrFunction 이 부르는
 * FindWindow, BringWindowToTop, SetForegroundWindow 만 둔다. mono 의 창은 X11 창이라 user32 창
 * 핸들이 없으므로 FindWindow 는 언제나 "창 없음"(0)을 돌려주고, 호출자는 새 화면을 연다.
 * 빌드: 017_BRANEFEN/VELDERIA.csproj 가 out/libuser32.so (+ libUser32.so) 로 만든다. */
#include <stddef.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName; (void)lpWindowName;
    return NULL;
}

/* FindWindow 가 핸들을 내주지 않으므로 올릴 창이 없다: 실패(FALSE)를 알린다. */
int BringWindowToTop(void *hWnd) { (void)hWnd; return 0; }
int SetForegroundWindow(void *hWnd) { (void)hWnd; return 0; }
