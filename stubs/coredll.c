/* Stand-in for the phone's kernel, coredll.dll: KernelIoControl alone. It prints the control code
   it was given, restarts nothing, and returns nonzero. Built as libcoredll.so beside IxreVel.exe. */
#include <stdio.h>

int KernelIoControl(unsigned int dwIoControlCode, void *lpInBuf, unsigned int nInBufSize,
                    void *lpOutBuf, unsigned int nOutBufSize, unsigned int *lpBytesReturned)
{
    printf("KernelIoControl 0x%08X\n", dwIoControlCode);
    fflush(stdout);
    return 1;
}
