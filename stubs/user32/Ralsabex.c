/* Stand-in for Windows' user32.dll keybd_event, with which Ralsabex's GenerateKeyCode action
   presses and releases a key. No input is injected into this host's display: each key event is
   written to the trace (stderr). */
#include <stdio.h>

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, void *extraInfo)
{
    fprintf(stderr, "user32: keybd_event vk 0x%02x %s\n", vk, (flags & 2) ? "up" : "down");
}
