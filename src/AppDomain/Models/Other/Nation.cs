/*
 * Holds a game region's descriptive data and offers static helpers to pick a drawable icon for a
 * location and to filter the database's nations by location flags.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Singletons;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Other
{
    internal class Nation : GIEntity
    {
        public string Title { get; init; }
        public Location Location { get; init; }
        public Element AssociatedVision { get; init; }
        public string Description { get; init; }
        public string ControlledBy { get; init; }
        public string Archon { get; init; }

        /// <summary>
        /// Six listed locations each map to their own drawable; any other value, including combined
        /// flags, falls back to the unknown drawable.
        /// </summary>
        public static int GetIcon(Location location)
            => location switch
            {
                Location.Mondstadt => Resource.Drawable.Location_Mondstadt,
                Location.Dragonspine => Resource.Drawable.Location_Dragonspine,
                Location.Liyue => Resource.Drawable.Location_Liyue,
                Location.GoldenAppleArchipelago => Resource.Drawable.Location_GoldenAppleArchipelago,
                Location.Inazuma => Resource.Drawable.Location_Inazuma,
                Location.Enkanomiya => Resource.Drawable.Location_Enkanomiya,
                _ => Resource.Drawable.unknown,
            };

        /// <summary>
        /// The argument is treated as a flag mask: a nation is kept when all bits of its Location
        /// are set in it. Passing Mondstadt combined with Liyue returns both of those nations and
        /// no others.
        /// </summary>
        public static IEnumerable<Nation> GetNations(GIDatabase database, Location nation)
            => database.GetNations().Where(x => nation.HasFlag(x.Location));
    }
}
