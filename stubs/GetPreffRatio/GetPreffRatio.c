/* Stand-in for the unit's GetPreffRatio.dll, which reads the preferred (native) size of the
   monitor attached to the TZTBB black box. The monitor here is named by the environment
   setting PREFERRED_SIZE ("WIDTHxHEIGHT"); without it a 1920x1200 monitor is attached. */
#include <stdio.h>
#include <stdlib.h>

typedef struct {
    unsigned int Width;
    unsigned int Height;
} RATIO;

RATIO GetPrefferredRatio(void)
{
    RATIO r = {1920, 1200};
    const char *s = getenv("PREFERRED_SIZE");
    if (s)
        sscanf(s, "%ux%u", &r.Width, &r.Height);
    fprintf(stderr, "GetPreffRatio: preferred size %ux%u\n", r.Width, r.Height);
    return r;
}
