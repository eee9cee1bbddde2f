/*
 * Stand-in for the Windows DLL kernel32.dll (GetPrivateProfileStringA, WritePrivateProfileStringA)
 * on Linux/Mono, for the INI calls of FileCreator.cIniFile, CreatorT2.NativeMethods and
 * Selector.cIniFile ([DllImport("kernel32")], strings marshalled by Mono as UTF-8 char*).
 * Built as libkernel32.so (see winapi.targets). Only these two functions.
 *
 * Windows behaviour kept: "[section]" and "key=value" lines, names compared without regard to
 * case, blanks around names and values ignored, matching quotes around a value dropped on read;
 * GetPrivateProfileString copies the default (trailing blanks cut) when file, section or key is
 * missing and returns the count of chars copied (nSize-1 when cut short);
 * WritePrivateProfileString creates the file, the section or the key, or replaces the value,
 * keeping every other byte of the file (new lines end in "\r\n" as on Windows, or in "\n" when
 * the file has only those); it returns 0 when the file can't be written (e.g. its
 * folder is missing). The path is opened as given ('\' is an ordinary character on Linux).
 * Not provided (the project never uses them): the NULL section/key/value modes (listing and
 * deleting); a NULL section or key reads as missing, and writing with any NULL returns 0.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* whole file into memory (NUL-terminated); NULL when it can't be opened */
static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    size_t cap = 4096, n = 0, r;
    if (!f) return NULL;
    buf = malloc(cap + 1);
    while ((r = fread(buf + n, 1, cap - n, f)) > 0) {
        n += r;
        if (n == cap) buf = realloc(buf, (cap *= 2) + 1);
    }
    fclose(f);
    buf[n] = 0;
    *len = n;
    return buf;
}

/* [*b, *e) trimmed of blanks */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same_name(const char *b, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - b) == n && strncasecmp(b, name, n) == 0;
}

/* A found key line: line start/end, and the value (trimmed) within it. */
struct hit {
    size_t sect_end;      /* offset where a new key of the section goes (after its last non-blank line) */
    int sect_found;
    size_t line_b, line_e; /* the key's line without its line break */
    const char *val_b, *val_e;
    int key_found;
};

static void find(const char *buf, size_t len, const char *section, const char *key, struct hit *h)
{
    const char *p = buf, *end = buf + len;
    int in_sect = 0;
    memset(h, 0, sizeof *h);
    if (len >= 3 && memcmp(p, "\xEF\xBB\xBF", 3) == 0) p += 3; /* UTF-8 BOM */
    while (p < end) {
        const char *nl = memchr(p, '\n', end - p);
        const char *le = nl ? nl : end, *next = nl ? nl + 1 : end;
        const char *b = p, *e = le;
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *cb = b + 1, *ce = memchr(cb, ']', e - cb);
            if (in_sect) return;                      /* section ended, key not in it */
            if (ce) {
                trim(&cb, &ce);
                if (same_name(cb, ce, section)) {
                    in_sect = h->sect_found = 1;
                    h->sect_end = next - buf;
                }
            }
        } else if (in_sect && b < e) {
            const char *eq = memchr(b, '=', e - b);
            h->sect_end = next - buf;
            if (eq) {
                const char *kb = b, *ke = eq;
                trim(&kb, &ke);
                if (same_name(kb, ke, key)) {
                    h->key_found = 1;
                    h->line_b = p - buf;
                    h->line_e = (le > p && le[-1] == '\r' ? le - 1 : le) - buf;
                    h->val_b = eq + 1;
                    h->val_e = e;
                    trim(&h->val_b, &h->val_e);
                    return;
                }
            }
        }
        p = next;
    }
}

int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                            char *lpReturnedString, int nSize, const char *lpFileName)
{
    size_t len, n;
    char *buf = NULL;
    const char *vb, *ve;
    struct hit h;

    if (!lpReturnedString || nSize <= 0) return 0;
    if (!lpDefault) lpDefault = "";
    vb = lpDefault;
    ve = lpDefault + strlen(lpDefault);
    while (ve > vb && ve[-1] == ' ') ve--;

    if (lpAppName && lpKeyName && lpFileName && (buf = read_file(lpFileName, &len))) {
        find(buf, len, lpAppName, lpKeyName, &h);
        if (h.key_found) {
            vb = h.val_b;
            ve = h.val_e;
            if (ve - vb >= 2 && (*vb == '"' || *vb == '\'') && ve[-1] == *vb) { vb++; ve--; }
        }
    }
    n = ve - vb;
    if (n > (size_t)nSize - 1) n = nSize - 1;
    memcpy(lpReturnedString, vb, n);
    lpReturnedString[n] = 0;
    free(buf);
    return (int)n;
}

/* declared "long" on the C# side: 64 bits on Linux, like C's long here */
long WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString,
                               const char *lpFileName)
{
    size_t len = 0, at, cut;
    char *buf, *ins;
    const char *nl = "\r\n";
    struct hit h;
    FILE *f;
    int ok;

    if (!lpAppName || !lpKeyName || !lpString || !lpFileName) return 0;
    buf = read_file(lpFileName, &len);
    if (!buf) buf = calloc(1, 1);
    if (len > 0 && memchr(buf, '\n', len) && !strstr(buf, "\r\n")) nl = "\n"; /* file's own line breaks */
    find(buf, len, lpAppName, lpKeyName, &h);

    ins = malloc(strlen(lpAppName) + strlen(lpKeyName) + strlen(lpString) + 16);
    if (h.key_found) {                         /* replace the line's text, keep its line break */
        at = h.line_b;
        cut = h.line_e - h.line_b;
        {   /* keep the key as it is spelled in the file */
            const char *kb = buf + h.line_b, *ke = strchr(kb, '=');
            trim(&kb, &ke);
            sprintf(ins, "%.*s=%s", (int)(ke - kb), kb, lpString);
        }
    } else if (h.sect_found) {                 /* new key after the section's last line */
        at = h.sect_end;
        cut = 0;
        sprintf(ins, "%s%s=%s%s", at > 0 && buf[at - 1] != '\n' ? nl : "", lpKeyName, lpString, nl);
    } else {                                   /* new section at the end of the file */
        at = len;
        cut = 0;
        sprintf(ins, "%s[%s]%s%s=%s%s", len > 0 && buf[len - 1] != '\n' ? nl : "",
                lpAppName, nl, lpKeyName, lpString, nl);
    }

    f = fopen(lpFileName, "wb");
    ok = f && fwrite(buf, 1, at, f) == at
           && fwrite(ins, 1, strlen(ins), f) == strlen(ins)
           && fwrite(buf + at + cut, 1, len - at - cut, f) == len - at - cut;
    if (f && fclose(f) != 0) ok = 0;
    free(ins);
    free(buf);
    return ok ? 1 : 0;
}
