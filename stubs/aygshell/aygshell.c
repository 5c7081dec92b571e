/* Stand-in for aygshell.dll, the phone's shell library, built as libaygshell.so so that Mono
 * resolves [DllImport("aygshell.dll")] to it. ExitWindowsEx would restart or power off the
 * phone; here it prints one line naming the flags it was given and returns non-zero (success).
 * It does not end anything. */
#include <stdio.h>

#define EWX_REBOOT 0x00000002
#define EWX_POWEROFF 0x00000008

int ExitWindowsEx(int flags, int reserved)
{
    printf("ExitWindowsEx: flags 0x%x%s%s, reserved %d\n", (unsigned)flags,
           (flags & EWX_REBOOT) ? " EWX_REBOOT" : "",
           (flags & EWX_POWEROFF) ? " EWX_POWEROFF" : "", reserved);
    fflush(stdout);
    return 1;
}
