/* Stand-in for Windows' user32.dll SendInput, with which RcuTestTool (003) clicks into the touch
   programs it starts (and V850interface sends the panel's keys). No input is injected into this
   host's display: each synthetic click or key is written to the trace (stderr) and counted as
   sent. (The raw-input calls of RcuTestTool are answered by NN4SelfTest.c.) */
#include <stdio.h>

/* INPUT as the callers lay it out: type at 0, the mouse or keyboard data from offset 4. */
int SendInput(int nInputs, const unsigned char *inputs, int cbSize)
{
    int i;
    for (i = 0; i < nInputs; i++) {
        const unsigned char *in = inputs + i * cbSize;
        unsigned int type = *(const unsigned int *)in;
        if (type == 0)
            fprintf(stderr, "user32: SendInput mouse dx %d dy %d data %u flags 0x%x\n",
                    *(const int *)(in + 4), *(const int *)(in + 8),
                    *(const unsigned int *)(in + 12), *(const unsigned int *)(in + 16));
        else
            fprintf(stderr, "user32: SendInput key vk 0x%x flags 0x%x\n",
                    *(const unsigned short *)(in + 4), *(const unsigned int *)(in + 8));
    }
    return nInputs;
}
