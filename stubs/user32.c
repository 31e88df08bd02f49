/* Stand-in for the few user32.dll functions that ZenveZo's own code calls, for machines without
 * Windows. Built into libuser32.so beside ZenveZo.exe (see NativeStandIns.targets and README).
 * Mono's own Windows Forms on X11 does not use it. */
#include <stdio.h>
#include <string.h>

#define MAX_ENTRIES 64

static char messageNames[MAX_ENTRIES][256];
static int messageCount = 0;
static unsigned int hotKeys[MAX_ENTRIES][2];
static int hotKeyCount = 0;

/* The same name gives the same id, counted from 0xC000. */
unsigned int RegisterWindowMessage(const char *name)
{
	int i;
	for (i = 0; i < messageCount; i++) {
		if (strcmp(messageNames[i], name) == 0) return 0xC000 + i;
	}
	if (messageCount == MAX_ENTRIES) return 0;
	strncpy(messageNames[messageCount], name, 255);
	return 0xC000 + messageCount++;
}

/* No other program can be reached here: it prints what it was asked to post. */
int PostMessage(void *hwnd, unsigned int msg, void *wparam, void *lparam)
{
	printf("PostMessage hwnd=%p msg=0x%X wparam=%p lparam=%p\n", hwnd, msg, wparam, lparam);
	fflush(stdout);
	return 1;
}

/* A combination registered already is refused, as on Windows. */
int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
	int i;
	for (i = 0; i < hotKeyCount; i++) {
		if (hotKeys[i][0] == modifiers && hotKeys[i][1] == vk) return 0;
	}
	if (hotKeyCount == MAX_ENTRIES) return 0;
	hotKeys[hotKeyCount][0] = modifiers;
	hotKeys[hotKeyCount][1] = vk;
	hotKeyCount++;
	return 1;
}
