/* Stand-in for the Windows user32.dll on hosts that have none: the two functions that Home imports,
   built with gcc into libuser32.so beside the exe. This host offers no global hotkey, so both
   calls report failure (0), which Home ignores. */

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    return 0;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 0;
}
