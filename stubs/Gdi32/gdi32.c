/*
 * Stand-in for Windows GDI (Gdi32.dll), which does not exist here: the two calls that
 * DataGridViewEx makes when its window is created and destroyed. A brush is kept as its colour.
 * The build compiles this to libGdi32.dll.so beside BravoLin.exe, where Mono looks for Gdi32.dll.
 */
#include <stdint.h>
#include <stdlib.h>

void *CreateSolidBrush(int32_t color)
{
    int32_t *brush = malloc(sizeof *brush);
    if (brush != NULL)
    {
        *brush = color;
    }
    return brush;
}

int32_t DeleteObject(void *object)
{
    free(object);
    return object != NULL;
}
