/* Stand-in for Windows' Shell32: only SetCurrentProcessExplicitAppUserModelID, which the four
 * programs call to group their windows on the taskbar. There is no taskbar grouping under Mono,
 * so it accepts the ID and does nothing. Built by Directory.Build.targets as libShell32.so beside
 * each program's exe. */
int SetCurrentProcessExplicitAppUserModelID(const void *appId)
{
    (void)appId;
    return 0; /* S_OK */
}
