/* Stands in for the Windows hot-key service of user32.dll (RegisterHotKey, UnregisterHotKey),
   which Linux lacks. Built as libuser32.so beside the program, which Mono loads for "user32.dll".
   Both calls succeed and do nothing: no hot key fires here. */

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
