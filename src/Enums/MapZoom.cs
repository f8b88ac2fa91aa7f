/*
 * Nine zoom steps, ordered from fully out at 0 to fully in at 8.
 */
namespace GenshinAssistant.Enums
{
    internal enum MapZoom
    {
        MaxZoomOut,
        Zoom_Level_1,
        Zoom_Level_2,
        Zoom_Level_3,
        Zoom_Level_4,
        Zoom_Level_5,
        Zoom_Level_6,
        Zoom_Level_7,
        MaxZoomIn
    }
}
