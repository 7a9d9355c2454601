/*
 * STAND-IN for winmm.dll: only mciSendString, as declared in functions.cs. No sound device and
 * no audio: it prints each MCI command string and returns 0 (success).
 * Build: gcc -shared -fPIC -o winmm.dll winmm.c
 */
#include <stdio.h>

long mciSendString(const char *command, char *ret, int ret_len, void *hwnd)
{
    (void)hwnd;
    if (ret && ret_len > 0) ret[0] = '\0';
    printf("winmm: %s\n", command ? command : "");
    fflush(stdout);
    return 0;
}
