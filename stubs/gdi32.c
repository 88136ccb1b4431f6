/* Stand-in for Windows' Gdi32.dll under Mono on Linux: only CreateRoundRectRgn, which
 * MainForm's constructor calls for its rounded window region. Mono's Region.FromHrgn takes a
 * libgdiplus region, so the rounded rectangle is built as a libgdiplus path and region.
 * Built as libGdi32.so (Mono finds it for "Gdi32.dll" on LD_LIBRARY_PATH). */
#include <stddef.h>

extern int GdipCreatePath(int fillMode, void **path);
extern int GdipAddPathArcI(void *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(void *path);
extern int GdipCreateRegionPath(void *path, void **region);
extern int GdipDeletePath(void *path);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    void *path = NULL;
    void *region = NULL;
    if (GdipCreatePath(0, &path) != 0)
        return NULL;
    GdipAddPathArcI(path, left, top, widthEllipse, heightEllipse, 180, 90);
    GdipAddPathArcI(path, right - widthEllipse, top, widthEllipse, heightEllipse, 270, 90);
    GdipAddPathArcI(path, right - widthEllipse, bottom - heightEllipse, widthEllipse, heightEllipse, 0, 90);
    GdipAddPathArcI(path, left, bottom - heightEllipse, widthEllipse, heightEllipse, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}
