/*
 * Plain stand-in for the native Translate DLL (Translate.dll on Windows), which can't be had
 * here. It exports the one entry point the program loads it by, get_InstanceByName, and hands
 * back no interface, so TranslateManager takes its own "interface not found" path.
 */
void get_InstanceByName(const char *name, void **itfPointer)
{
    (void)name;
    *itfPointer = 0;
}
