/* Stand-in for Windows' KERNEL32 GetPrivateProfileString (reads [section] / key=value ini files).
   Build: gcc -shared -fPIC -o libkernel32.so kernel32.c */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) e--;
    *e = '\0';
    return s;
}

static unsigned int copy_out(const char *src, char *ret, unsigned int size)
{
    unsigned int n;
    if (size == 0) return 0;
    n = strlen(src);
    if (n > size - 1) n = size - 1;
    memcpy(ret, src, n);
    ret[n] = '\0';
    return n;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *ret, unsigned int size, const char *file)
{
    char *path, *p, *line = NULL, *s, *eq, *close;
    size_t cap = 0;
    int in_section = 0;
    unsigned int n;
    FILE *f;

    if (def == NULL) def = "";
    path = strdup(file);
    for (p = path; *p; p++) if (*p == '\\') *p = '/';
    f = fopen(path, "r");
    free(path);
    if (f == NULL) return copy_out(def, ret, size);

    while (getline(&line, &cap, f) != -1) {
        s = trim(line);
        if (*s == ';' || *s == '\0') continue;
        if (*s == '[') {
            close = strchr(s, ']');
            if (close) *close = '\0';
            in_section = strcasecmp(trim(s + 1), app) == 0;
            continue;
        }
        if (!in_section || (eq = strchr(s, '=')) == NULL) continue;
        *eq = '\0';
        if (strcasecmp(trim(s), key) == 0) {
            n = copy_out(trim(eq + 1), ret, size);
            free(line);
            fclose(f);
            return n;
        }
    }
    free(line);
    fclose(f);
    return copy_out(def, ret, size);
}
