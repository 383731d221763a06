/*
 * Stand-in for the FD614 firmware loader, Loader.dll (a device's tool: a plain stand-in). Built
 * as libLoader.so beside the exe, Mono's name for DllImport("Loader.dll").
 */
#include <stddef.h>

#define BLOCK_SIZE 1024

/* Walks the firmware in blocks, reporting the percent done after each; 0 when done. */
int UpdateFirmware(const unsigned char *buffer, int length, void (*progress)(int))
{
    if (buffer == NULL || length <= 0)
        return 1;

    for (int done = 0; done < length;) {
        done += length - done < BLOCK_SIZE ? length - done : BLOCK_SIZE;
        if (progress)
            progress((int)((long long)done * 100 / length));
    }
    return 0;
}
