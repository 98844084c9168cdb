/* Stand-in for user32.dll's LockWorkStation, built off Windows as libuser32.so beside
   Toolbert.exe, where Mono finds it for [DllImport("user32.dll")]. */
#include <stdio.h>

int LockWorkStation(void)
{
    fprintf(stderr, "user32 stand-in: workstation locked\n");
    return 1;
}
