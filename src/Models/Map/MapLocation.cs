/*
 * Describes a map view as shown types, a center point and a zoom level. It serializes these as a
 * query string.
 */
using GenshinAssistant.Enums;
using System;

namespace GenshinAssistant.Models.Map
{
    struct MapLocation
    {
        public double Latitude { get; init; }
        public double Longitude { get; init; }

        public int[] ShownTypes { get; init; }

        public MapZoom Zoom { get; init; }

        public int Map { get; init; }

        /// <summary>
        /// Invariant formatting keeps the dot decimal separator on every device locale. A null
        /// ShownTypes becomes a one-element zero array, giving "shown_types=0".
        /// </summary>
        public override string ToString() => FormattableString.Invariant($"shown_types={string.Join(',', ShownTypes ?? new int[1])}&center={Latitude},{Longitude}&zoom={GetZoomValue()}");

        public double GetZoomValue()
        {
            // The nine named levels step by 0.5 from -3 to 1. For example, Zoom_Level_3 gives
            // -1.5, and any unlisted value gives 0.
            return Zoom switch
            {
                MapZoom.MaxZoomOut => -3,
                MapZoom.Zoom_Level_1 => -2.5,
                MapZoom.Zoom_Level_2 => -2d,
                MapZoom.Zoom_Level_3 => -1.5,
                MapZoom.Zoom_Level_4 => -1,
                MapZoom.Zoom_Level_5 => -0.5,
                MapZoom.Zoom_Level_6 => 0,
                MapZoom.Zoom_Level_7 => 0.5d,
                MapZoom.MaxZoomIn => 1,
                _ => 0,
            };
        }
    }
}
