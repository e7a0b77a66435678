/* Stand-in for shell32.dll's SHGetSpecialFolderPath, which is Windows only: the build compiles it
   with gcc into libshell32.so, the library Mono loads for "shell32.dll". It answers the all-users
   programs folder (CSIDL_COMMON_PROGRAMS, 23) from the environment variable SHELL32_COMMON_PROGRAMS
   of the run, and fails for every other folder or where the variable is not set. */
#include <stdlib.h>
#include <string.h>

int SHGetSpecialFolderPath(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
    const char *ls_Folder = nFolder == 23 ? getenv("SHELL32_COMMON_PROGRAMS") : NULL;
    (void)hwndOwner;
    (void)fCreate;
    if (ls_Folder == NULL || strlen(ls_Folder) >= 260)
        return 0;
    strcpy(lpszPath, ls_Folder);
    return 1;
}
