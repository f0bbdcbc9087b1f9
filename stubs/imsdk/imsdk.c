/* Stand-in for the IM SDK's C API (imsdk.dll): the functions TMS/IM/TIMCommon.cs declares and the
 * program calls. The SDK and its cloud can't be had, so each call is relayed over loopback HTTP to
 * stubs/server (routes im/..., stubs/server/Im.cs), which keeps the users, groups, conversations and
 * messages. Server: env var TMS_SERVER ("host:port", default 127.0.0.1:8090).
 * Build: gcc -shared -fPIC -O2 -o libimsdk.so imsdk.c -lpthread (stubs/imsdk/imsdk.targets);
 * Mono finds libimsdk.so beside the exe for [DllImport("imsdk.dll")].
 *
 * cdecl, strings UTF-8, enums int. Calls with a TIMCommCallback call it once, on the calling thread,
 * before returning (desc and json never NULL, "" when empty) and return 0. code 0 = success, else
 * e.g. 9508 (server unreachable), 6014 (not logged in), 6208 (this session was kicked), 70101 (bad
 * signature), 70107 (no such user), 10010 (no such group), 10007 (not allowed), 7004 (file missing),
 * 20016 (revoke after 2 minutes), 114011 (bad parameter), 6999 (server error, desc = its answer).
 * After TIMLogin a thread long-polls the server; the push callbacks come on another thread, in order.
 *
 * JSON answered (msg = message object, conv = conversation object, see below):
 *   TIMSetConfig        cb(0,"","")                 (local; TIMInit/TIMUninit are local too)
 *   TIMLogin(id,sig)    cb json ""; refused unless sig is the one the server issued at login
 *                       (api/platform/login/pc/login, Info.userSig). A second login of the same
 *                       id kicks the first session (its kicked-offline callback fires).
 *   TIMConvGetConvList  [conv...] newest first
 *   TIMConvCreate       conv (C2C: a user id; group: a group the caller is in)
 *   TIMConvDelete       ""   (TIMMsgReportReaded: "", sets the unread count to 0)
 *   TIMMsgSendNewMsg    msg as stored. A picture/file (image_elem_orig_path / file_elem_file_path,
 *                       '\' read as '/') is uploaded first and the elem gets http:// URLs:
 *                       image_elem_orig_url = image_elem_thumb_url = image_elem_large_url, file_elem_url.
 *                       The others in the conversation get it through the new-message callback.
 *   TIMMsgGetMsgList    [msg...] newest first, at most msg_getmsglist_param_count (20). Anchor
 *                       msg_getmsglist_param_last_msg {message_unique_id or message_seq}: C2C strictly
 *                       older than it, group the anchor and older; none: the newest. is_forward ignored.
 *   TIMMsgRevoke        msg (message_status 6); only the sender, within 2 minutes; both sides get a
 *                       conversation event (2) whose conv_last_msg is the revoked message.
 *   TIMProfileGetUserProfileList  in: ["id",...] or {"friendship_getprofilelist_param_identifier_array":[...]}
 *                       out: [{user_profile_identifier, user_profile_nick_name (company),
 *                       user_profile_face_url (the account's headUrl as a full files/ address)}]
 *   TIMGroupGetJoinedGroupList    [group info]
 *   TIMGroupGetGroupInfoList      in: ["gid",...] (or an object holding that array)
 *                       out: [{get_groups_info_result_code, get_groups_info_result_desc, get_groups_info_result_info: group info}]
 *   TIMGroupGetMemberInfoList     in: {"group_get_members_info_list_param_group_id":"gid"} (any object or
 *                       array whose first string is the group id) out: [{group_member_info_identifier,
 *                       group_member_info_name_card (""), group_member_info_member_role (3 owner, 1 member)}]
 *   group info = {group_detial_info_group_id, _group_name, _face_url, _introduction,
 *                 _owener_identifier, _member_num}
 *   msg  = {message_conv_id (the peer for C2C, the group id), message_conv_type, message_sender,
 *           message_client_time, message_server_time (seconds, rising within a conversation),
 *           message_unique_id (number), message_seq (1,2,.. per conversation), message_status (2; 6 revoked),
 *           message_elem_array (as sent, plus the URLs above)}
 *   conv = {conv_id, conv_type, conv_unread_num, conv_active_time, conv_is_has_lastmsg, conv_last_msg (msg or null)}
 * Pushes (poll thread): new messages [msg...] (never one's own sends); conversation event (2, [conv]) on
 * revokes; group tips: one object {elem_type 5, group_tips_elem_tip_type 1 join / 2 quit,
 * group_tips_elem_group_id, _group_name, _op_user, _user_array, _changed_user_info_array:[profile],
 * _time} when the server's im/group_member changes a group (the same elem also comes as a message);
 * kicked offline; network status 0 connected / 1 disconnected (with code 9508) on each change.
 * The read-receipt callback is never called.
 *
 * HTTP: POST /im/<route>?sid=<session>[&conv_type=N&conv_id=...] with the JSON parameter as body;
 * answer "code\ndesc\njson". Routes: login?user=&sig= (json = the sid), convs, conv_create,
 * conv_delete, send[&file=<uploaded>], upload?name= (raw bytes; json = "im/<stored name>", served
 * at files/im/...), msgs, revoke, read, profiles, groups, group_info, members; poll (waits up to 20 s,
 * answers lines "m 0 [msg...]", "c <event> [conv...]", "t 0 {tip}", "k 0 -" kicked, "x 0 -" no session). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>
#include <pthread.h>
#include <netdb.h>
#include <sys/socket.h>

typedef void (*TIMCommCallback)(int code, const char* desc, const char* json_params, const void* user_data);
typedef void (*TIMRecvNewMsgCallback)(const char* json_msg_array, const void* user_data);
typedef void (*TIMConvEventCallback)(int conv_event, const char* json_conv_array, const void* user_data);
typedef void (*TIMGroupTipsEventCallback)(const char* json_group_tip, const void* user_data);
typedef void (*TIMKickedOfflineCallback)(const void* user_data);
typedef void (*TIMMsgReadedReceiptCallback)(const char* json_msg_readed_receipt_array, const void* user_data);
typedef void (*TIMNetworkStatusListenerCallback)(int status, int code, const char* desc, const void* user_data);

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static char sid[64];   /* server session of the logged-in user, "" when none */
static unsigned gen;   /* bumped by login/uninit/kick: a poll thread of an older gen stops */
static TIMRecvNewMsgCallback recv_cb; static const void* recv_ud;
static TIMConvEventCallback conv_cb; static const void* conv_ud;
static TIMGroupTipsEventCallback tips_cb; static const void* tips_ud;
static TIMKickedOfflineCallback kick_cb; static const void* kick_ud;
static TIMNetworkStatusListenerCallback net_cb; static const void* net_ud;

static int sendall(int fd, const char* p, size_t n)
{
    while (n > 0) {
        ssize_t k = send(fd, p, n, MSG_NOSIGNAL);
        if (k <= 0) return 0;
        p += k; n -= (size_t)k;
    }
    return 1;
}

/* POST /path with body; the answer body, NUL-terminated and malloc'd, or NULL when the server can't be reached. */
static char* http(const char* path, const char* ctype, const char* body, size_t len)
{
    const char* env = getenv("TMS_SERVER");
    char host[256], *head, *buf = NULL, *p;
    snprintf(host, sizeof host, "%s", env && *env ? env : "127.0.0.1:8090");
    char* colon = strrchr(host, ':');
    const char* port = "8090";
    if (colon) { *colon = 0; port = colon + 1; }
    struct addrinfo hints = { 0 }, *ai;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &ai)) return NULL;
    int fd = socket(ai->ai_family, SOCK_STREAM, 0), ok = fd >= 0 && !connect(fd, ai->ai_addr, ai->ai_addrlen);
    freeaddrinfo(ai);
    size_t hn = strlen(path) + strlen(host) + 256, got = 0, cap = 4096, want = (size_t)-1;
    head = malloc(hn);
    hn = (size_t)snprintf(head, hn, "POST /%s HTTP/1.1\r\nHost: %s:%s\r\nContent-Type: %s\r\nContent-Length: %zu\r\n"
                          "Connection: close\r\n\r\n", path, host, port, ctype, len);
    ok = ok && sendall(fd, head, hn) && sendall(fd, body, len);
    free(head);
    if (ok) buf = malloc(cap);
    while (buf && got < want) {   /* read until Content-Length bytes of body (or the end) */
        if (got + 1 >= cap) buf = realloc(buf, cap *= 2);
        ssize_t k = recv(fd, buf + got, cap - got - 1, 0);
        if (k <= 0) break;
        got += (size_t)k;
        buf[got] = 0;
        if (want == (size_t)-1 && (p = strstr(buf, "\r\n\r\n"))) {
            char* cl = strstr(buf, "Content-Length:");
            if (cl && cl < p) want = (size_t)(p + 4 - buf) + strtoul(cl + 15, NULL, 10);
        }
    }
    if (fd >= 0) close(fd);
    if (!buf || !(p = strstr(buf, "\r\n\r\n"))) { free(buf); return NULL; }
    memmove(buf, p + 4, strlen(p + 4) + 1);
    return buf;
}

/* Appends s to q (capacity cap), %-encoded when enc. */
static void qcat(char* q, size_t cap, const char* s, int enc)
{
    size_t n = strlen(q);
    for (; s && *s && n + 4 < cap; s++) {
        unsigned char c = (unsigned char)*s;
        if (!enc || (c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || strchr("-_.~", c))
            q[n++] = (char)c;
        else
            n += (size_t)sprintf(q + n, "%%%02X", c);
    }
    q[n] = 0;
}

/* POST im/<op>?sid=..[&conv_type=&conv_id=][extra] with body. */
static char* req(const char* op, const char* conv_id, int conv_type, const char* extra, const char* ctype, const char* body, size_t len)
{
    char q[4096] = "im/";
    qcat(q, sizeof q, op, 0);
    qcat(q, sizeof q, "?sid=", 0);
    pthread_mutex_lock(&mu);
    qcat(q, sizeof q, sid, 1);
    pthread_mutex_unlock(&mu);
    if (conv_id) {
        char t[32];
        snprintf(t, sizeof t, "&conv_type=%d&conv_id=", conv_type);
        qcat(q, sizeof q, t, 0);
        qcat(q, sizeof q, conv_id, 1);
    }
    qcat(q, sizeof q, extra, 0);
    return http(q, ctype, body ? body : "", body ? len : 0);
}

/* Splits an answer "code\ndesc\njson" in place. */
static int parse(char* r, const char** desc, const char** json)
{
    *json = "";
    if (!r) { *desc = "网络已断开，请检查网络"; return 9508; }
    if (!((*r >= '0' && *r <= '9') || *r == '-')) { *desc = r; return 6999; }
    int code = atoi(r);
    char* d = strchr(r, '\n');
    *desc = "";
    if (d) {
        *d++ = 0;
        *desc = d;
        char* j = strchr(d, '\n');
        if (j) { *j++ = 0; *json = j; }
    }
    return code;
}

/* A request/answer call: relays and calls cb on this thread. */
static int relay(const char* op, const char* conv_id, int conv_type, const char* json, const char* extra, TIMCommCallback cb, const void* ud)
{
    const char *desc, *out;
    char* r = req(op, conv_id, conv_type, extra, "application/json; charset=utf-8", json, json ? strlen(json) : 0);
    int code = parse(r, &desc, &out);
    if (cb) cb(code, desc, out, ud);
    free(r);
    return 0;
}

struct batch { char* lines; int net; };

static void* deliver(void* arg)
{
    struct batch* b = arg;
    if (b->net >= 0 && net_cb) net_cb(b->net, b->net ? 9508 : 0, b->net ? "网络已断开，请检查网络" : "", net_ud);
    for (char *line = b->lines, *nl; line && *line; line = nl) {
        if ((nl = strchr(line, '\n'))) *nl++ = 0;
        char* js;
        int n = (int)strtol(line + 1, &js, 10);
        js = *js ? js + 1 : js;
        if (*line == 'm' && recv_cb) recv_cb(js, recv_ud);
        else if (*line == 'c' && conv_cb) conv_cb(n, js, conv_ud);
        else if (*line == 't' && tips_cb) tips_cb(js, tips_ud);
        else if (*line == 'k' && kick_cb) kick_cb(kick_ud);
    }
    return NULL;
}

/* Calls the callbacks for one poll answer (and a network status change, net >= 0) on a short-lived
 * thread, waiting for it so pushes keep their order. A thread that has called into the runtime stays
 * attached to it, and Mono's exit waits for an attached thread blocked in recv; this one never is. */
static void push(char* lines, int net)
{
    struct batch b = { lines, net };
    pthread_t th;
    if ((!lines || !*lines) && net < 0) return;
    pthread_create(&th, NULL, deliver, &b);
    pthread_join(th, NULL);
}

static void* poll_loop(void* arg)
{
    unsigned my = (unsigned)(uintptr_t)arg;
    int net = 0, live = 1;
    push(NULL, 0);   /* login just reached the server */
    while (live) {
        char* r = req("poll", NULL, 0, NULL, "text/plain", "", 0);
        int st = r ? 0 : 1, last = 0;
        pthread_mutex_lock(&mu);
        live = gen == my;
        if (live && r && (*r == 'k' || *r == 'x' || strstr(r, "\nk ") || strstr(r, "\nx "))) {
            gen++;   /* kicked, or the server has no such session: the last poll */
            sid[0] = 0;
            last = 1;
        }
        pthread_mutex_unlock(&mu);
        if (live) push(r, st != net ? (net = st) : -1);
        free(r);
        if (last) live = 0;
        else if (live && st) sleep(1);
    }
    return NULL;
}

int TIMSetConfig(const char* json_config, TIMCommCallback cb, const void* ud)
{
    (void)json_config;
    if (cb) cb(0, "", "", ud);
    return 0;
}

int TIMInit(uint64_t sdk_app_id, const char* json_sdk_config) { (void)sdk_app_id; (void)json_sdk_config; return 0; }

int TIMUninit(void)
{
    pthread_mutex_lock(&mu);
    gen++;
    sid[0] = 0;
    pthread_mutex_unlock(&mu);
    return 0;
}

int TIMLogin(const char* user_id, const char* user_sig, TIMCommCallback cb, const void* ud)
{
    char q[4096] = "im/login?user=";
    const char *desc, *json;
    qcat(q, sizeof q, user_id, 1);
    qcat(q, sizeof q, "&sig=", 0);
    qcat(q, sizeof q, user_sig, 1);
    char* r = http(q, "text/plain", "", 0);
    int code = parse(r, &desc, &json);
    if (code == 0) {
        pthread_t th;
        pthread_mutex_lock(&mu);
        snprintf(sid, sizeof sid, "%s", json);
        uintptr_t my = ++gen;
        pthread_mutex_unlock(&mu);
        pthread_create(&th, NULL, poll_loop, (void*)my);
        pthread_detach(th);
    }
    if (cb) cb(code, desc, "", ud);
    free(r);
    return 0;
}

void TIMSetMsgReadedReceiptCallback(TIMMsgReadedReceiptCallback cb, const void* ud) { (void)cb; (void)ud; }   /* never called back */
void TIMSetKickedOfflineCallback(TIMKickedOfflineCallback cb, const void* ud) { kick_cb = cb; kick_ud = ud; }
void TIMSetNetworkStatusListenerCallback(TIMNetworkStatusListenerCallback cb, const void* ud) { net_cb = cb; net_ud = ud; }
void TIMAddRecvNewMsgCallback(TIMRecvNewMsgCallback cb, const void* ud) { recv_cb = cb; recv_ud = ud; }
void TIMSetConvEventCallback(TIMConvEventCallback cb, const void* ud) { conv_cb = cb; conv_ud = ud; }
void TIMSetGroupTipsEventCallback(TIMGroupTipsEventCallback cb, const void* ud) { tips_cb = cb; tips_ud = ud; }

int TIMConvGetConvList(TIMCommCallback cb, const void* ud) { return relay("convs", NULL, 0, NULL, NULL, cb, ud); }
int TIMConvCreate(const char* conv_id, int conv_type, TIMCommCallback cb, const void* ud) { return relay("conv_create", conv_id, conv_type, NULL, NULL, cb, ud); }
int TIMConvDelete(const char* conv_id, int conv_type, TIMCommCallback cb, const void* ud) { return relay("conv_delete", conv_id, conv_type, NULL, NULL, cb, ud); }
int TIMMsgGetMsgList(const char* conv_id, int conv_type, const char* json, TIMCommCallback cb, const void* ud) { return relay("msgs", conv_id, conv_type, json, NULL, cb, ud); }
int TIMMsgRevoke(const char* conv_id, int conv_type, const char* json, TIMCommCallback cb, const void* ud) { return relay("revoke", conv_id, conv_type, json, NULL, cb, ud); }
void TIMMsgReportReaded(const char* conv_id, int conv_type, const char* json, TIMCommCallback cb, const void* ud) { relay("read", conv_id, conv_type, json, NULL, cb, ud); }
int TIMProfileGetUserProfileList(const char* json, TIMCommCallback cb, const void* ud) { return relay("profiles", NULL, 0, json, NULL, cb, ud); }
int TIMGroupGetJoinedGroupList(TIMCommCallback cb, const void* ud) { return relay("groups", NULL, 0, NULL, NULL, cb, ud); }
int TIMGroupGetGroupInfoList(const char* json, TIMCommCallback cb, const void* ud) { return relay("group_info", NULL, 0, json, NULL, cb, ud); }
int TIMGroupGetMemberInfoList(const char* json, TIMCommCallback cb, const void* ud) { return relay("members", NULL, 0, json, NULL, cb, ud); }

/* The string value of "key" in json (malloc'd), or NULL. Handles the escapes a path can carry (\\ \" \/). */
static char* jstr(const char* json, const char* key)
{
    char pat[64];
    snprintf(pat, sizeof pat, "\"%s\"", key);
    const char* p = json ? strstr(json, pat) : NULL;
    if (!p) return NULL;
    for (p += strlen(pat); *p == ' ' || *p == ':'; p++) {}
    if (*p++ != '"') return NULL;
    char *out = malloc(strlen(p) + 1), *o = out;
    for (; *p && *p != '"'; p++) *o++ = *p == '\\' && p[1] ? *++p : *p;
    *o = 0;
    return out;
}

/* The bytes of a file; the path is tried as given, then with '\' as '/' (the program builds "\\Data\\Image\\" paths). */
static char* slurp(char* path, size_t* len)
{
    FILE* f = fopen(path, "rb");
    if (!f) {
        for (char* c = path; *c; c++) if (*c == '\\') *c = '/';
        f = fopen(path, "rb");
    }
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char* data = malloc((size_t)n + 1);
    *len = fread(data, 1, (size_t)n, f);
    fclose(f);
    return data;
}

int TIMMsgSendNewMsg(const char* conv_id, int conv_type, const char* json, TIMCommCallback cb, const void* ud)
{
    char extra[1024] = "";
    char* path = jstr(json, "image_elem_orig_path");
    if (!path) path = jstr(json, "file_elem_file_path");
    if (path) {   /* upload the picture/file first; send names the stored copy */
        size_t len = 0;
        const char *desc, *stored;
        char* data = slurp(path, &len);
        if (!data) {
            free(path);
            if (cb) cb(7004, "文件不存在，请检查文件路径是否正确。", "", ud);
            return 0;
        }
        char* base = strrchr(path, '/');
        qcat(extra, sizeof extra, "&name=", 0);
        qcat(extra, sizeof extra, base ? base + 1 : path, 1);
        char* r = req("upload", NULL, 0, extra, "application/octet-stream", data, len);
        int code = parse(r, &desc, &stored);
        free(data);
        free(path);
        if (code != 0) {
            if (cb) cb(code, desc, "", ud);
            free(r);
            return 0;
        }
        snprintf(extra, sizeof extra, "&file=");
        qcat(extra, sizeof extra, stored, 1);
        free(r);
    }
    return relay("send", conv_id, conv_type, json, extra, cb, ud);
}
