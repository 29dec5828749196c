/* Stand-in for Windows' user32.dll SendInput, with which RcuTestTool (003) clicks into the touch
   programs it starts (and V850interface sends the panel's keys). No input is injected into this
   host's display: each synthetic click or key is written to the trace (stderr) and counted as
   sent. (The raw-input calls of RcuTestTool are answered by NN4SelfTest.c.) */
#include <stdio.h>

/* INPUT as Win32 lays it out: type at 0, the mouse or keyboard data from the pointer alignment
   (offset 4 in a 32-bit process, 8 in a 64-bit one). */
int SendInput(int nInputs, const unsigned char *inputs, int cbSize)
{
    int i;
    for (i = 0; i < nInputs; i++) {
        const unsigned char *in = inputs + i * cbSize;
        unsigned int type = *(const unsigned int *)in;
        const unsigned char *u = in + sizeof(void *);
        if (type == 0)
            fprintf(stderr, "user32: SendInput mouse dx %d dy %d data %u flags 0x%x\n",
                    *(const int *)u, *(const int *)(u + 4),
                    *(const unsigned int *)(u + 8), *(const unsigned int *)(u + 12));
        else
            fprintf(stderr, "user32: SendInput key vk 0x%x flags 0x%x\n",
                    *(const unsigned short *)u, *(const unsigned int *)(u + 4));
    }
    return nInputs;
}
