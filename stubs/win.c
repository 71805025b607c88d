/*
 * Stand-in for the Windows system calls that the module's start-up and unload code makes and
 * Linux lacks: KERNEL32's EncodePointer/DecodePointer, the C runtime's _cexit and MFC's
 * RawDllMain. Built by src/GAwireMS.csproj with gcc into libwinstub.so; GAwireMS.dll.config
 * maps the Windows names to it.
 */
#include <stdint.h>
#include <stdio.h>

/* A per-process secret: the address of this variable differs from run to run. */
static const char cookie_anchor;

static uintptr_t cookie(void)
{
	return (uintptr_t)&cookie_anchor * 0x9E3779B97F4A7C15u;
}

/* DecodePointer(EncodePointer(p)) == p. */
void *EncodePointer(void *ptr)
{
	return (void *)((uintptr_t)ptr ^ cookie());
}

void *DecodePointer(void *ptr)
{
	return (void *)((uintptr_t)ptr ^ cookie());
}

/* Shuts the C runtime down without ending the process: flushes every open C stream. */
void _cexit(void)
{
	fflush(NULL);
}

/* MFC's raw DLL entry; there is no MFC module state to set up or tear down here. */
int RawDllMain(void *instance, unsigned int reason, void *reserved)
{
	(void)instance;
	(void)reason;
	(void)reserved;
	return 1;
}
