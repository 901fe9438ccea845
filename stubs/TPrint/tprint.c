/*
 * Plain stand-in for the native TPrint DLL (TPrint.dll / TPrint_x64.dll on Windows, COM
 * interface ITPrint), which can't be had here. It exports the one entry point the program loads
 * it by, get_InstanceByName, and hands back no interface, so TPrintHelper takes its own
 * "ITPrint not found" path.
 */
void get_InstanceByName(const char *name, void **itfPointer)
{
    (void)name;
    *itfPointer = 0;
}
