/*
 * Stand-in for Windows' winmm.dll PlaySound on Linux (no sound device is driven): Mono loads this
 * libwinmm.so for "winmm.dll". It reads the named file (backslashes taken as path separators), or
 * with SND_MEMORY the RIFF buffer, reports on stderr what it was asked to play and with which
 * flags, and returns FALSE where the file cannot be read.
 */
#include <stdio.h>
#include <string.h>

#define SND_MEMORY 0x0004
#define SND_PURGE  0x0040

int PlaySound(const char *name, void *module, unsigned int flags)
{
    char path[4096];
    unsigned char head[12];
    long size = 0;
    FILE *f;
    size_t i;

    if (name == NULL) {
        fprintf(stderr, "winmm stand-in: PlaySound stop (flags 0x%x)\n", flags);
        return 1;
    }
    if (flags & SND_MEMORY) {
        memcpy(head, name, sizeof head);
        size = 8 + (head[4] | head[5] << 8 | head[6] << 16 | (long)head[7] << 24);
        fprintf(stderr, "winmm stand-in: PlaySound memory %.4s/%.4s %ld bytes (flags 0x%x)\n",
                (char *)head, (char *)head + 8, size, flags);
        return 1;
    }
    strncpy(path, name, sizeof path - 1);
    path[sizeof path - 1] = '\0';
    for (i = 0; path[i] != '\0'; i++)
        if (path[i] == '\\')
            path[i] = '/';
    f = fopen(path, "rb");
    if (f == NULL) {
        fprintf(stderr, "winmm stand-in: PlaySound cannot read %s (flags 0x%x)\n", path, flags);
        return 0;
    }
    while (fread(head, 1, 1, f) == 1)
        size++;
    fclose(f);
    fprintf(stderr, "winmm stand-in: PlaySound %s %ld bytes (flags 0x%x)\n", path, size, flags);
    return 1;
}
