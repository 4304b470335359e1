/*
 * Stand-in for SetWindowTheme of the Windows library uxtheme.dll, which Mono does not have:
 * the program's ListView and TreeView extension methods call it, and without a library of that
 * name the call throws DllNotFoundException. Mono has no visual styles to switch, so the
 * function only reports success (S_OK). Built as libuxtheme.so, which Mono finds for
 * "uxtheme.dll" in the program's folder (or through a dllmap in the program's config).
 */
int SetWindowTheme(void *hwnd, const void *subAppName, const void *subIdList)
{
    (void)hwnd;
    (void)subAppName;
    (void)subIdList;
    return 0;
}
