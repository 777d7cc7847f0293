/* Stand-in for the build server: CoCreateInstance for its two logger classes, nothing more.
   Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { void *const *vtbl; unsigned refs; const char *name; } Logger;

static unsigned AddRef(Logger *self) { return ++self->refs; }
static unsigned Release(Logger *self)
{
    unsigned refs = --self->refs;
    if (!refs) free(self);
    return refs;
}
static int QueryInterface(Logger *self, const void *iid, void **out)
{
    *out = self;
    AddRef(self);
    return 0;
}
static int Initialize(Logger *self, void *builder, void *application)
{
    fprintf(stderr, "%s: Initialize\n", self->name);
    return builder && application ? 0 : (int)0x80004003;
}
static int Dispose(Logger *self)
{
    fprintf(stderr, "%s: Dispose\n", self->name);
    return 0;
}
static void *const vtbl[] = { QueryInterface, AddRef, Release, Initialize, Dispose };

/* The CLSIDs of XMLLoggerClass and TextLoggerClass, first three fields little-endian. */
static const unsigned char xml[16] = { 0xCC, 0xA0, 0x3F, 0x57, 0xD2, 0xF6, 0x08, 0x45,
    0xB1, 0x02, 0x6F, 0x93, 0x86, 0x4F, 0xB2, 0x1A };
static const unsigned char text[16] = { 0x74, 0xB2, 0xAD, 0x94, 0xEC, 0x7B, 0x61, 0x49,
    0xB8, 0x8B, 0x3F, 0x53, 0x45, 0xA7, 0xD8, 0xC3 };

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **out)
{
    const char *name = !memcmp(clsid, xml, 16) ? "XMLLogger" : !memcmp(clsid, text, 16) ? "TextLogger" : NULL;
    Logger *logger = name ? malloc(sizeof *logger) : NULL;
    *out = logger;
    if (!logger) return (int)0x80040154;
    logger->vtbl = vtbl;
    logger->refs = 1;
    logger->name = name;
    return 0;
}
