/* Stand-in for Windows' Gdi32.dll (CreateRoundRectRgn, DeleteObject) so that SAB Proctor runs under Mono.
   Under Mono, Region.FromHrgn clones a libgdiplus region, so the rounded rectangle is built as one,
   and DeleteObject frees that region. */
#include <stddef.h>

typedef void GpPath;
typedef void GpRegion;

int GdipCreatePath(int fill_mode, GpPath **path);
int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float start_angle, float sweep_angle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);
int GdipDeleteRegion(GpRegion *region);

GpRegion *CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipse_width, int ellipse_height)
{
    GpPath *path = NULL;
    GpRegion *region = NULL;
    if (GdipCreatePath(0, &path) != 0)
        return NULL;
    GdipAddPathArcI(path, left, top, ellipse_width, ellipse_height, 180, 90);
    GdipAddPathArcI(path, right - ellipse_width, top, ellipse_width, ellipse_height, 270, 90);
    GdipAddPathArcI(path, right - ellipse_width, bottom - ellipse_height, ellipse_width, ellipse_height, 0, 90);
    GdipAddPathArcI(path, left, bottom - ellipse_height, ellipse_width, ellipse_height, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(GpRegion *region)
{
    return GdipDeleteRegion(region) == 0;
}
