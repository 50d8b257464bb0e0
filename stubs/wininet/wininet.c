/* Windows wininet.dll 대체(stand-in): nsHanFtp.HanFtp 이 부르는 FTP 호출만 둔다
 * (InternetOpen, InternetConnect, FtpCreateDirectory, FtpSetCurrentDirectory, FtpPutFile,
 * FtpGetFile, InternetCloseHandle). 전송은 libcurl 이 한다; 접속 핸들 하나가 curl 핸들 하나를
 * 가지므로 로그인한 제어 연결을 다음 호출에 다시 쓴다 (거절된 요청 뒤에는 libcurl 이 연결을 끊고, 다음
 * 호출이 같은 사용자로 다시 로그인한다). 현재 폴더는 여기서 기억하고, 상대 경로는
 * 그 폴더에서 푼다. 문자열은 mono 가 넘기는 UTF-8, 불리언 결과는 Win32 BOOL(0/1).
 * 빌드: Shared/MesCommon.csproj 가 out/libwininet.so 로 만든다 (DllImport("wininet.dll")). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <curl/curl.h>

#define INTERNET_FLAG_PASSIVE 0x08000000u

typedef struct Handle {
    int ftp;                 /* 0: InternetOpen 의 세션, 1: InternetConnect 의 FTP 접속 */
    CURL *curl;
    char base[300];          /* ftp://호스트:포트 */
    char cwd[1024];          /* 현재 폴더 (절대 경로, "/" 로 시작) */
} Handle;

void *InternetOpen(const char *agent, unsigned int accessType, const char *proxy,
                   const char *proxyBypass, unsigned int flags)
{
    (void)agent; (void)accessType; (void)proxy; (void)proxyBypass; (void)flags;
    curl_global_init(CURL_GLOBAL_DEFAULT);
    return calloc(1, sizeof(Handle));
}

/* 절대 경로 path 를 조각마다 URL 인코딩해 base 뒤에 붙인다 */
static void make_url(Handle *h, const char *path, int dir, char *url, size_t n)
{
    char buf[1024];
    snprintf(url, n, "%s", h->base);
    snprintf(buf, sizeof buf, "%s", path);
    for (char *p = strtok(buf, "/"); p; p = strtok(NULL, "/")) {
        char *e = curl_easy_escape(h->curl, p, 0);
        size_t l = strlen(url);
        snprintf(url + l, n - l, "/%s", e);
        curl_free(e);
    }
    if (dir) strncat(url, "/", n - strlen(url) - 1);
}

static void resolve(Handle *h, const char *name, char *out, size_t n)
{
    if (name[0] == '/' || name[0] == '\\') snprintf(out, n, "%s", name);
    else snprintf(out, n, "%s/%s", strcmp(h->cwd, "/") ? h->cwd : "", name);
    for (char *p = out; *p; p++) if (*p == '\\') *p = '/';
}

/* 접속 핸들로 url 을 처리한다 (body 가 없으면 목록/전송 없이 로그인과 CWD 만) */
static int run(Handle *h, const char *url, struct curl_slist *quote, FILE *up, FILE *down)
{
    curl_easy_setopt(h->curl, CURLOPT_URL, url);
    curl_easy_setopt(h->curl, CURLOPT_QUOTE, quote);
    curl_easy_setopt(h->curl, CURLOPT_NOBODY, (long)(!up && !down));
    curl_easy_setopt(h->curl, CURLOPT_UPLOAD, (long)(up != NULL));
    curl_easy_setopt(h->curl, CURLOPT_READDATA, up);
    curl_easy_setopt(h->curl, CURLOPT_WRITEDATA, down);
    return curl_easy_perform(h->curl) == CURLE_OK;
}

void *InternetConnect(Handle *session, const char *server, unsigned int port, const char *user,
                      const char *password, unsigned int service, unsigned int flags, unsigned int context)
{
    (void)context;
    if (!session || session->ftp || service != 1 /* INTERNET_SERVICE_FTP */) return NULL;
    Handle *h = calloc(1, sizeof(Handle));
    h->ftp = 1;
    h->curl = curl_easy_init();
    snprintf(h->base, sizeof h->base, "ftp://%s:%u", server, port ? port : 21);
    strcpy(h->cwd, "/");
    curl_easy_setopt(h->curl, CURLOPT_USERNAME, user && *user ? user : "anonymous");
    curl_easy_setopt(h->curl, CURLOPT_PASSWORD, password ? password : "");
    curl_easy_setopt(h->curl, CURLOPT_TRANSFERTEXT, 0L);
    if (!(flags & INTERNET_FLAG_PASSIVE)) curl_easy_setopt(h->curl, CURLOPT_FTPPORT, "-");
    /* Windows 처럼 여기서 로그인까지 한다: 실패하면 NULL */
    char url[1400];
    make_url(h, "/", 1, url, sizeof url);
    if (!run(h, url, NULL, NULL, NULL)) { curl_easy_cleanup(h->curl); free(h); return NULL; }
    return h;
}

int FtpCreateDirectory(Handle *h, const char *dir)
{
    if (!h || !h->ftp) return 0;
    char path[1024], cmd[1100], url[1400];
    resolve(h, dir, path, sizeof path);
    snprintf(cmd, sizeof cmd, "MKD %s", path);
    struct curl_slist *q = curl_slist_append(NULL, cmd);
    make_url(h, "/", 1, url, sizeof url);
    int ok = run(h, url, q, NULL, NULL);
    curl_easy_setopt(h->curl, CURLOPT_QUOTE, NULL);
    curl_slist_free_all(q);
    return ok;
}

/* 폴더로 들어갈 수 있으면(CWD 성공) 현재 폴더로 삼는다 */
int FtpSetCurrentDirectory(Handle *h, const char *dir)
{
    if (!h || !h->ftp) return 0;
    char path[1024], url[1400];
    resolve(h, dir, path, sizeof path);
    make_url(h, path, 1, url, sizeof url);
    if (!run(h, url, NULL, NULL, NULL)) return 0;
    snprintf(h->cwd, sizeof h->cwd, "%s", path);
    return 1;
}

int FtpPutFile(Handle *h, const char *localFile, const char *remoteFile, unsigned int flags, unsigned int context)
{
    (void)flags; (void)context;
    if (!h || !h->ftp) return 0;
    FILE *f = fopen(localFile, "rb");
    if (!f) return 0;
    char path[1024], url[1400];
    resolve(h, remoteFile, path, sizeof path);
    make_url(h, path, 0, url, sizeof url);
    int ok = run(h, url, NULL, f, NULL);
    fclose(f);
    return ok;
}

int FtpGetFile(Handle *h, const char *remoteFile, const char *localFile, int failIfExists,
               unsigned int attributes, unsigned int flags, unsigned int context)
{
    (void)attributes; (void)flags; (void)context;
    if (!h || !h->ftp) return 0;
    FILE *f = failIfExists ? fopen(localFile, "rb") : NULL;
    if (f) { fclose(f); return 0; }
    if (!(f = fopen(localFile, "wb"))) return 0;
    char path[1024], url[1400];
    resolve(h, remoteFile, path, sizeof path);
    make_url(h, path, 0, url, sizeof url);
    int ok = run(h, url, NULL, NULL, f);
    fclose(f);
    if (!ok) remove(localFile);
    return ok;
}

/* 접속 핸들을 닫으면 curl 이 QUIT 를 보내고 제어 연결을 끊는다 */
void *InternetCloseHandle(Handle *h)
{
    if (!h) return NULL;
    if (h->curl) curl_easy_cleanup(h->curl);
    free(h);
    return (void *)1;
}
