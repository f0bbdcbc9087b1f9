/* Stand-in for the Windows kernel32 ini-file calls that 001_TMS/src/TMS/IniHelper.cs makes through
 * [DllImport("kernel32")]: GetPrivateProfileString and WritePrivateProfileString, for a section and key.
 * Built as libkernel32.so beside TMS.exe (Mono looks for lib<name>.so). Mono passes the strings as UTF-8 and the
 * ini file is read and written as UTF-8 text. Section and key names match ignoring ASCII case; values are trimmed. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Reads the whole file; *len gets its size. Returns NULL when it cannot be read. */
static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    if (buf && fread(buf, 1, n, f) != (size_t)n) {
        free(buf);
        buf = NULL;
    }
    fclose(f);
    if (buf) {
        buf[n] = 0;
        *len = n;
    }
    return buf;
}

/* Trims spaces/tabs/CR at both ends of [*s, *e). */
static void trim(const char **s, const char **e)
{
    while (*s < *e && (**s == ' ' || **s == '\t'))
        (*s)++;
    while (*e > *s && ((*e)[-1] == ' ' || (*e)[-1] == '\t' || (*e)[-1] == '\r'))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Line kinds for one line [s, e): 1 = "[section]" (name in *ns..*ne), 2 = "key=value" (key and value trimmed),
 * 0 = anything else (blank, comment). */
static int parse_line(const char *s, const char *e, const char **ns, const char **ne, const char **vs, const char **ve)
{
    const char *eq;
    trim(&s, &e);
    if (s < e && *s == '[') {
        const char *close = memchr(s, ']', e - s);
        if (!close)
            return 0;
        *ns = s + 1;
        *ne = close;
        trim(ns, ne);
        return 1;
    }
    if (s == e || *s == ';')
        return 0;
    eq = memchr(s, '=', e - s);
    if (!eq)
        return 0;
    *ns = s;
    *ne = eq;
    trim(ns, ne);
    *vs = eq + 1;
    *ve = e;
    trim(vs, ve);
    return 2;
}

/* Copies [s, e) into out (size bytes, always terminated), cutting at a whole UTF-8 character. Returns bytes copied. */
static unsigned int copy_out(const char *s, const char *e, char *out, unsigned int size)
{
    size_t n = e - s;
    if (size == 0 || !out)
        return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(out, s, n);
    out[n] = 0;
    return (unsigned int)n;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *ret, unsigned int size, const char *path)
{
    size_t len;
    char *buf = path ? read_file(path, &len) : NULL;
    const char *p, *end, *ns, *ne, *vs, *ve;
    int in_section = 0;
    unsigned int n;

    if (buf && section && key) {
        for (p = buf, end = buf + len; p < end;) {
            const char *nl = memchr(p, '\n', end - p);
            const char *le = nl ? nl : end;
            int kind = parse_line(p, le, &ns, &ne, &vs, &ve);
            if (kind == 1)
                in_section = same(ns, ne, section);
            else if (kind == 2 && in_section && same(ns, ne, key)) {
                if (ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) {
                    vs++;
                    ve--;
                }
                n = copy_out(vs, ve, ret, size);
                free(buf);
                return n;
            }
            p = le + 1;
        }
    }
    free(buf);
    if (!def)
        def = "";
    vs = def;
    ve = def + strlen(def);
    while (ve > vs && ve[-1] == ' ')
        ve--;
    return copy_out(vs, ve, ret, size);
}

/* Sets key=value in [section], adding the key at the end of the section, or the section at the end of the file.
 * Returns nonzero on success. (IniHelper declares the result as long.) */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    size_t len = 0, cap;
    char *buf, *out, *tmp;
    const char *p, *end, *ns, *ne, *vs, *ve;
    const char *insert_at = NULL, *replace_s = NULL, *replace_e = NULL;
    int in_section = 0, found_section = 0;
    size_t o = 0;
    FILE *f;
    int ok;

    if (!section || !key || !path)
        return 0;
    if (!value)
        value = "";
    buf = read_file(path, &len);
    if (!buf) {
        buf = calloc(1, 1);
        len = 0;
    }
    for (p = buf, end = buf + len; p < end;) {
        const char *nl = memchr(p, '\n', end - p);
        const char *le = nl ? nl : end;
        int kind = parse_line(p, le, &ns, &ne, &vs, &ve);
        if (kind == 1) {
            if (in_section)
                break;
            in_section = same(ns, ne, section);
            if (in_section) {
                found_section = 1;
                insert_at = nl ? nl + 1 : end;
            }
        } else if (in_section) {
            if (kind == 2 && same(ns, ne, key)) {
                replace_s = p;
                replace_e = nl ? nl + 1 : end;
                break;
            }
            if (kind == 2)
                insert_at = nl ? nl + 1 : end;
        }
        p = le + 1;
    }

    cap = len + strlen(section) + strlen(key) + strlen(value) + 16;
    out = malloc(cap);
    if (replace_s) {
        memcpy(out, buf, replace_s - buf);
        o = replace_s - buf;
        o += sprintf(out + o, "%s=%s\r\n", key, value);
        memcpy(out + o, replace_e, end - replace_e);
        o += end - replace_e;
    } else if (found_section) {
        memcpy(out, buf, insert_at - buf);
        o = insert_at - buf;
        if (o > 0 && out[o - 1] != '\n')
            o += sprintf(out + o, "\r\n");
        o += sprintf(out + o, "%s=%s\r\n", key, value);
        memcpy(out + o, insert_at, end - insert_at);
        o += end - insert_at;
    } else {
        memcpy(out, buf, len);
        o = len;
        if (o > 0 && out[o - 1] != '\n')
            o += sprintf(out + o, "\r\n");
        o += sprintf(out + o, "[%s]\r\n%s=%s\r\n", section, key, value);
    }
    free(buf);

    /* Write a temporary file and rename it over the old one, so a reader never sees half a file. */
    tmp = malloc(strlen(path) + 8);
    sprintf(tmp, "%s.tmp", path);
    f = fopen(tmp, "wb");
    ok = f && fwrite(out, 1, o, f) == o;
    if (f)
        ok = (fclose(f) == 0) && ok;
    ok = ok && rename(tmp, path) == 0;
    if (!ok)
        remove(tmp);
    free(tmp);
    free(out);
    return ok;
}
