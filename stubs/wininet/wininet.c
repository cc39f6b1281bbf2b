/*
 * Stand-in for Windows' wininet.dll, built as libwininet.so: the six functions that
 * src/SharedSourceFiles/Wininet.dll.cs declares, doing the FTP work through libcurl.
 * A handle is a small non-zero number: an internet session or an FTP connection.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <curl/curl.h>

#define INTERNET_SERVICE_FTP 1
#define INTERNET_FLAG_PASSIVE 0x08000000u
#define FTP_TRANSFER_TYPE_ASCII 1
#define HANDLES 64

struct handle {
    int used;
    CURL *ftp;        /* an FTP connection; NULL for a session */
    char base[512];   /* ftp://server:port/ */
    char dir[4096];   /* the current directory, as a URL path under base */
};

static struct handle handles[HANDLES];

static struct handle *find(unsigned h, int connection)
{
    if (h == 0 || h > HANDLES || !handles[h - 1].used || (handles[h - 1].ftp != NULL) != connection)
        return NULL;
    return &handles[h - 1];
}

static unsigned add(void)
{
    for (unsigned i = 0; i < HANDLES; i++)
        if (!handles[i].used) {
            memset(&handles[i], 0, sizeof handles[i]);
            handles[i].used = 1;
            return i + 1;
        }
    return 0;
}

static size_t discard(char *data, size_t size, size_t count, void *user)
{
    return size * count;
}

/* One FTP request on the connection: the directory or file at path, under base. */
static int request(struct handle *c, const char *path, FILE *download, FILE *upload)
{
    char url[8192];
    snprintf(url, sizeof url, "%s%s", c->base, path);
    curl_easy_setopt(c->ftp, CURLOPT_URL, url);
    curl_easy_setopt(c->ftp, CURLOPT_NOBODY, (long)(download == NULL && upload == NULL));
    curl_easy_setopt(c->ftp, CURLOPT_WRITEFUNCTION, download ? NULL : discard);
    curl_easy_setopt(c->ftp, CURLOPT_WRITEDATA, download);
    curl_easy_setopt(c->ftp, CURLOPT_UPLOAD, (long)(upload != NULL));
    curl_easy_setopt(c->ftp, CURLOPT_READDATA, upload);
    return curl_easy_perform(c->ftp) == CURLE_OK;
}

/* The URL path of name (escaped whole: one FTP command each) under the current directory. */
static void path_of(struct handle *c, const char *name, char *path, size_t size, const char *end)
{
    char *escaped = curl_easy_escape(c->ftp, name, 0);
    snprintf(path, size, "%s%s%s", c->dir, escaped, end);
    curl_free(escaped);
}

int InternetOpenA(const char *agent, unsigned accessType, const char *proxy, const char *proxyBypass, unsigned flags)
{
    curl_global_init(CURL_GLOBAL_DEFAULT);
    return add();
}

int InternetConnectA(unsigned internet, const char *server, unsigned short port, const char *user,
                     const char *password, unsigned service, unsigned flags, void *context)
{
    unsigned h;
    struct handle *c;
    if (find(internet, 0) == NULL || service != INTERNET_SERVICE_FTP || (h = add()) == 0)
        return 0;
    c = &handles[h - 1];
    c->ftp = curl_easy_init();
    snprintf(c->base, sizeof c->base, "ftp://%s:%u/", server, port);
    curl_easy_setopt(c->ftp, CURLOPT_USERNAME, user ? user : "anonymous");
    curl_easy_setopt(c->ftp, CURLOPT_PASSWORD, password ? password : "");
    curl_easy_setopt(c->ftp, CURLOPT_PATH_AS_IS, 1L);
    if (!(flags & INTERNET_FLAG_PASSIVE))
        curl_easy_setopt(c->ftp, CURLOPT_FTPPORT, "-");
    if (!request(c, "", NULL, NULL)) {
        curl_easy_cleanup(c->ftp);
        c->used = 0;
        return 0;
    }
    return h;
}

int FtpSetCurrentDirectoryA(unsigned connect, const char *directory)
{
    char path[sizeof handles[0].dir];
    struct handle *c = find(connect, 1);
    if (c == NULL)
        return 0;
    path_of(c, directory, path, sizeof path, "/");
    if (!request(c, path, NULL, NULL))
        return 0;
    strcpy(c->dir, path);
    return 1;
}

int FtpGetFileA(unsigned connect, const char *remoteFile, const char *newFile, int failIfExists,
                unsigned flagsAndAttributes, unsigned flags, void *context)
{
    char path[8192], part[4096];
    FILE *file;
    int ok;
    struct handle *c = find(connect, 1);
    /* no name would make the URL the directory's, whose listing curl would fetch */
    if (c == NULL || *remoteFile == '\0' || (failIfExists && access(newFile, F_OK) == 0))
        return 0;
    snprintf(part, sizeof part, "%s.part", newFile);
    if ((file = fopen(part, "wb")) == NULL)
        return 0;
    path_of(c, remoteFile, path, sizeof path, "");
    curl_easy_setopt(c->ftp, CURLOPT_TRANSFERTEXT, (long)((flags & 3) == FTP_TRANSFER_TYPE_ASCII));
    ok = request(c, path, file, NULL);
    fclose(file);
    if (ok && rename(part, newFile) == 0)
        return 1;
    remove(part);
    return 0;
}

int FtpPutFileA(unsigned connect, const char *localFile, const char *newRemoteFile, unsigned flags, void *context)
{
    char path[8192];
    FILE *file;
    int ok;
    struct handle *c = find(connect, 1);
    if (c == NULL || (file = fopen(localFile, "rb")) == NULL)
        return 0;
    path_of(c, newRemoteFile, path, sizeof path, "");
    curl_easy_setopt(c->ftp, CURLOPT_TRANSFERTEXT, (long)((flags & 3) == FTP_TRANSFER_TYPE_ASCII));
    ok = request(c, path, NULL, file);
    fclose(file);
    return ok;
}

int InternetCloseHandle(unsigned internet)
{
    struct handle *c = find(internet, 0);
    if (c == NULL && (c = find(internet, 1)) == NULL)
        return 0;
    if (c->ftp != NULL)
        curl_easy_cleanup(c->ftp);
    c->used = 0;
    return 1;
}
