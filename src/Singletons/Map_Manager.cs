/*
 * Holds a fixed catalogue of map views and resolves display names to them. Each view is a
 * MapLocation that names a map number, the marker type ids to show, a center latitude and
 * longitude, and a MapZoom level. Every entry is built by a property initializer, and initializers
 * run before the constructor body. The constructor then sets the two URL strings, creates
 * Locations and fills it from those already-built properties, so that order matters. Locations and
 * HasMapLocation cover bosses, common enemies, area bosses and items, while three switch-based
 * getters cover rewards, points of interest and items and return a new MapLocation on a miss.
 * GetZoomValue turns a MapZoom into its numeric zoom, for example 0 for DefaultSingle and -3 for
 * DefaultMultiple.
 */
using System.Collections.Generic;
using GenshinAssistant.Enums;
using GenshinAssistant.Models.Map;

namespace GenshinAssistant.Singletons
{
    /// <summary>
    /// Every location here is an instance property with an initializer, so each object of this
    /// class builds its own set of MapLocation values on construction, while the static defaults
    /// and map numbers they read are shared by all of them.
    /// </summary>
    internal class MapManager : Singleton<MapManager>
    {
        /// <summary>
        /// Set only in the constructor, as a getter-only property allows. Its query already names
        /// map 2, an empty set of shown types, a center and a zoom, so it describes a complete view
        /// on its own.
        /// </summary>
        public string BlankMapURL { get; }
        /// <summary>
        /// Set only in the constructor. It stops right after the map path, so a map number and view
        /// parameters would have to follow it to describe a view, and no code in this class appends
        /// them.
        /// </summary>
        public string BaseMapURL { get; }
        /// <summary>
        /// Shared center for every wide-view entry that has no coordinates of its own. It is always
        /// paired with DefaultMultipleLongitude and, in the entries below, with the DefaultMultiple
        /// zoom.
        /// </summary>
        public static double DefaultMultipleLatitude { get; } = 1136.52;
        public static double DefaultMultipleLongitude { get; } = -619.0;
        /// <summary>
        /// Zoom for entries centred on one exact spot. GetZoomValue maps Zoom_Level_6 to 0.
        /// </summary>
        public static MapZoom DefaultSingle { get; } = MapZoom.Zoom_Level_6;
        /// <summary>
        /// Zoom for entries that show a type across the map. MaxZoomOut has no arm in GetZoomValue,
        /// so it falls to the default there and yields -3, the lowest value that method returns.
        /// </summary>
        public static MapZoom DefaultMultiple { get; } = MapZoom.MaxZoomOut;
        /// <summary>
        /// Maps a display name to its location and is filled once by SetMapLocationData. Keys use
        /// the default ordinal, case-sensitive string comparer, so "slime" does not find "Slime".
        /// Keys need not match property names: "Ruin Guard" holds Automatons and "La Signora" holds
        /// Signora.
        /// </summary>
        public Dictionary<string, MapLocation> Locations { get; }
        public List<string> Hosts { get; }
        /// <summary>
        /// Map numbers stored in MapLocation.Map. Teyvat (2) is used by every entry except
        /// BathysmalVishapHerd, which uses Enkanomiya (7).
        /// </summary>
        public static int Teyvat { get; } = 2;
        public static int GoldenAppleArchipelago { get; } = 5;
        public static int Enkanomiya { get; } = 7;

        /// <summary>
        /// Single-target pattern: one shown type id, an exact center and DefaultSingle zoom. The id
        /// 154 here recurs in Childe, Signora, RaidenShogun, every domain entry and Domain, so the
        /// center and zoom, not the id, set each of these views apart.
        /// </summary>
        public MapLocation ConfrontStormTerror { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new [] { 154 }, Latitude = -343.20, Longitude = -872.00, Zoom = DefaultSingle
        };

        /// <summary>
        /// Same single-target pattern with its own type id. It is registered under the key
        /// "Andrius" in both Locations and GetRewardSourceLocation.
        /// </summary>
        public MapLocation Andrius { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new [] { 134 }, Latitude = 322.25, Longitude = -480.00, Zoom = DefaultSingle
        };

        public MapLocation Childe { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new [] { 154 }, Latitude = 3214.75, Longitude = -1004.50, Zoom = DefaultSingle
        };

        public MapLocation Azhdaha { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 0 }, Latitude = 1703.75, Longitude = -2512.50, Zoom = DefaultSingle
        };

        public MapLocation Signora { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 5690.00, Longitude = 3819.75, Zoom = DefaultSingle
        };

        /// <summary>
        /// Registered and matched under the key "Magatsu Mitake Narukami no Mikoto", not under this
        /// property name, so name-based lookups must use that text.
        /// </summary>
        public MapLocation RaidenShogun { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 4799.26, Longitude = 3649.49, Zoom = DefaultSingle
        };

        /// <summary>
        /// Each Hypostasis entry carries its own type id and center, unlike the shared 154 used by
        /// several bosses above. Changing one id affects only that entry.
        /// </summary>
        public MapLocation AnemoHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 132 }, Latitude = -596.50, Longitude = 551.75, Zoom = DefaultSingle
        };

        public MapLocation CryoHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 181 }, Latitude = 1138.75, Longitude = -199.00, Zoom = DefaultSingle
        };

        public MapLocation ElectroHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 135 }, Latitude = 1000.75, Longitude = 1195.50, Zoom = DefaultSingle
        };

        public MapLocation GeoHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 138 }, Latitude = 2264.75, Longitude = 105.50, Zoom = DefaultSingle
        };

        public MapLocation HydroHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 262 }, Latitude = 5871.21, Longitude = 203.34, Zoom = DefaultSingle
        };

        public MapLocation PyroHypostasis { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 203 }, Latitude = 5368.24, Longitude = 2438.51, Zoom = DefaultSingle
        };

        /// <summary>
        /// Single-target entry with its own type id. Like the other bosses, it resolves through
        /// both Locations and GetRewardSourceLocation under the same key.
        /// </summary>
        public MapLocation Oceanid { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 136 }, Latitude = 525.25, Longitude = -1024.50, Zoom = DefaultSingle
        };

        public MapLocation CryoRegisvine { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 133 }, Latitude = 211.75, Longitude = 927.50, Zoom = DefaultSingle
        };

        public MapLocation PyroRegisvine { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 137 }, Latitude = 2160.25, Longitude = -1700.50, Zoom = DefaultSingle
        };

        public MapLocation PrimoGeovishap { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 157 }, Latitude = 2110.75, Longitude = -2234.00, Zoom = DefaultSingle
        };

        public MapLocation MaguuKenki { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 183 }, Latitude = 6270.00, Longitude = 1589.50, Zoom = DefaultSingle
        };

        public MapLocation PerpetualMechanicalArray { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 204 }, Latitude = 4446.25, Longitude = 3721.25, Zoom = DefaultSingle
        };

        /// <summary>
        /// The later boss entries keep the single-target pattern, but their coordinates carry two
        /// decimals instead of quarter steps. The code treats both kinds the same way.
        /// </summary>
        public MapLocation ThunderManifestation { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 263 }, Latitude = 7069.99, Longitude = 3526.51, Zoom = DefaultSingle
        };

        public MapLocation GoldenWolfLord { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 318 }, Latitude = 8977.52, Longitude = 1894.73, Zoom = DefaultSingle
        };

        /// <summary>
        /// The only entry whose Map is Enkanomiya. Every other entry in this class uses Teyvat.
        /// </summary>
        public MapLocation BathysmalVishapHerd { get; } = new MapLocation
        {
                Map = Enkanomiya,
                ShownTypes = new[] { 333 },
                Latitude = -10.34,
                Longitude = -52.23,
                Zoom = DefaultSingle
        };

        /// <summary>
        /// Wide-view pattern: several type ids listed together, with the shared default center and
        /// DefaultMultiple zoom instead of own coordinates. Mitachurl lists four ids.
        /// </summary>
        public MapLocation Mitachurl { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 19, 20, 21, 149 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Wide-view entry with three type ids. Like every entry that uses the default center, it
        /// differs from its neighbours only in ShownTypes.
        /// </summary>
        public MapLocation AbyssMage { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 22, 23, 24 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Exposed under the key "Ruin Guard", not "Automatons", in both Locations and
        /// GetRewardSourceLocation.
        /// </summary>
        public MapLocation Automatons { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 27, 28, 150 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Single type id with the default center and wide zoom. FatuiCicinMage below follows the
        /// same shape with a different id.
        /// </summary>
        public MapLocation FatuiPyroAgent { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 25 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation FatuiCicinMage { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 26 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Exposed under the key "Geovishap Hatchling" and lists two type ids.
        /// </summary>
        public MapLocation Geovishap { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 49, 169 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Uses its own center with the wide DefaultMultiple zoom. MirrorMaiden, Nobushi and
        /// Specter hold exactly these coordinates, but each is a separate initializer, so editing
        /// one does not move the others.
        /// </summary>
        public MapLocation RuinSentinel { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 215 },
                Latitude = 5479.00,
                Longitude = 2670.15,
                Zoom = DefaultMultiple
        };

        public MapLocation MirrorMaiden { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 210 },
                Latitude = 5479.00,
                Longitude = 2670.15,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Own center at wide zoom, like RuinSentinel, but at a different point.
        /// </summary>
        public MapLocation WolvesOfTheRift { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 265 },
                Latitude = 8741.00,
                Longitude = 1889.15,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// The hilichurl-family entries from here each carry one type id at the default center and
        /// wide zoom.
        /// </summary>
        public MapLocation Hilichurl { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 55 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation HilichurlShooter { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 56 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Samachurl { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 57 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Lists two type ids, so both are part of the same view.
        /// </summary>
        public MapLocation Whopperflower { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 47, 48 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation TreasureHoarder { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 58 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Slime { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 59 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation FatuiSkirmisher { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 54 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Nobushi { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 209 },
                Latitude = 5479.00,
                Longitude = 2670.15,
                Zoom = DefaultMultiple
        };

        public MapLocation Specter { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 229 },
                Latitude = 5479.00,
                Longitude = 2670.15,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Domain entries from here use the single-target pattern with type id 154. ForsakenRift
        /// through CourtOfFlowingSand are grouped with bosses in the lookups, while
        /// MidsummerCourtyard through MomijiDyedCourt sit under area bosses.
        /// </summary>
        public MapLocation ForsakenRift { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 646.25, Longitude = 144.00, Zoom = DefaultSingle
        };

        public MapLocation TaishanMansion { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 1652.75, Longitude = -1917.50, Zoom = DefaultSingle
        };

        public MapLocation VioletCourt { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 5534.75, Longitude = 3186.75, Zoom = DefaultSingle
        };

        public MapLocation CeciliaGarden { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 52.25, Longitude = -508.50, Zoom = DefaultSingle
        };

        /// <summary>
        /// Same domain pattern, written across several lines. The layout has no effect on the
        /// value.
        /// </summary>
        public MapLocation HiddenPalaceOfLianshanFormula { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 154 },
                Latitude = 1588.25,
                Longitude = -335.50,
                Zoom = DefaultSingle
        };

        public MapLocation CourtOfFlowingSand { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 4732.25, Longitude = 3655.00, Zoom = DefaultSingle
        };

        public MapLocation MidsummerCourtyard { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = -187.25, Longitude = 814.00, Zoom = DefaultSingle
        };

        /// <summary>
        /// Area-boss domain entry. It resolves under "Valley of Remembrance" through both Locations
        /// and GetRewardSourceLocation.
        /// </summary>
        public MapLocation ValleyOfRemembrance { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 606.75, Longitude = -77.50, Zoom = DefaultSingle
        };

        public MapLocation DomainOfGuyun { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 2597.75, Longitude = 218.00, Zoom = DefaultSingle
        };

        public MapLocation HiddenPalaceOfZhouFormula { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 154 },
                Latitude = 621.25,
                Longitude = -1141.50,
                Zoom = DefaultSingle
        };

        public MapLocation ClearPoolAndMountainCavern { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 154 },
                Latitude = 1021.25,
                Longitude = -2173.00,
                Zoom = DefaultSingle
        };

        public MapLocation PeakOfVindagnyr { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 1273.25, Longitude = 74.00, Zoom = DefaultSingle
        };

        public MapLocation RidgeWatch { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 846.75, Longitude = -430.00, Zoom = DefaultSingle
        };

        public MapLocation MomijiDyedCourt { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 154 }, Latitude = 6092.75, Longitude = 1628.75, Zoom = DefaultSingle
        };

        /// <summary>
        /// Points of interest use the wide-view pattern and are resolved only by
        /// GetPointOfInterestLocation. None is added to Locations, so HasMapLocation returns false
        /// for their names.
        /// </summary>
        public MapLocation StatueOfTheSeven { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 2 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation TeleportWaypoint { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 3 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Shares type id 154 with the single domain entries, but uses the default center and wide
        /// zoom instead of one domain's coordinates.
        /// </summary>
        public MapLocation Domain { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 154 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation FrostbearingTree { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 158 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Each of these points of interest differs only in its single type id. Two Shrine of Depth
        /// entries below split by region through separate ids and keys.
        /// </summary>
        public MapLocation Anemoculus { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 5 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Geoculus { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 6 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation CrimsonAgate { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 141 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation ShrineOfDepth_Mondstadt { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 8 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation ShrineOfDepth_Liyue { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 9 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Chest entries each use one type id and follow the same wide-view pattern. They are
        /// reachable only through GetPointOfInterestLocation.
        /// </summary>
        public MapLocation CommonChest { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 17 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation ExquisiteChest { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 44 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation PreciousChest { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 45 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation LuxuriousChest { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 46 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Item entries are added to Locations and also matched by GetItemLocation under identical
        /// key strings, so both paths return the same entry for a given name.
        /// </summary>
        public MapLocation CallaLily { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 31 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Cecilia { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 35 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation DandelionSeed { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 37 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// Keeps the wide zoom but has its own center instead of the default one.
        /// </summary>
        public MapLocation PhilanemoMushroom { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 39 }, Latitude = 332.54, Longitude = 56.89, Zoom = DefaultMultiple
        };

        public MapLocation SmallLampGrass { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 33 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Valberry { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 29 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation WindwheelAster { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 43 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Wolfhook { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 41 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation CorLapis { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 40 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation GlazeLily { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 38 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation JueyunChili { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 30 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation NoctilucousJade { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 42 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Qingxin { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 32 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation SilkFlower { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 36 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Starconch { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 78 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Violetgrass { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 34 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// The later item entries carry their own centers at wide zoom. CrystalMarrow, NakuWeed,
        /// SakuraBloom and SeaGanoderma all share 5785.02, 2457.43, so they open on the same spot
        /// and differ only by type id.
        /// </summary>
        public MapLocation AmakumoFruit { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 228 }, Latitude = 6660.36, Longitude = 3142.39, Zoom = DefaultMultiple
        };

        public MapLocation CrystalMarrow { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 211 }, Latitude = 5785.02, Longitude = 2457.43, Zoom = DefaultMultiple
        };

        /// <summary>
        /// Own center at wide zoom, with coordinates distinct from the shared point used by its
        /// neighbours.
        /// </summary>
        public MapLocation Dendrobium { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 198 }, Latitude = 5309.0, Longitude = 2462.0, Zoom = DefaultMultiple
        };

        public MapLocation NakuWeed { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 197 }, Latitude = 5785.02, Longitude = 2457.43, Zoom = DefaultMultiple
        };

        public MapLocation Onikabuto { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 196 }, Latitude = 4785.0, Longitude = 3472.5, Zoom = DefaultMultiple
        };

        public MapLocation SakuraBloom { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 199 }, Latitude = 5785.02, Longitude = 2457.43, Zoom = DefaultMultiple
        };

        /// <summary>
        /// Own center far from the other later items, still at wide zoom.
        /// </summary>
        public MapLocation SangoPearl { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 227 }, Latitude = 5866.0, Longitude = 427.0, Zoom = DefaultMultiple
        };

        public MapLocation SeaGanoderma { get; } = new MapLocation
        {
                Map = Teyvat, ShownTypes = new[] { 185 }, Latitude = 5785.02, Longitude = 2457.43, Zoom = DefaultMultiple
        };

        /// <summary>
        /// Ore entries follow the wide-view pattern with one type id each and the default center.
        /// </summary>
        public MapLocation WhiteIronChunk { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 15 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation CrystalChunk { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 16 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation MagicalCrystalChunk { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 80 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation Starsilver { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 139 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation ScarletQuartz { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 142 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        public MapLocation IronChunk { get; } = new MapLocation
        {
                Map = Teyvat,
                ShownTypes = new[] { 172 },
                Latitude = DefaultMultipleLatitude,
                Longitude = DefaultMultipleLongitude,
                Zoom = DefaultMultiple
        };

        /// <summary>
        /// By the time this body starts, every location property initializer has run, so
        /// SetMapLocationData can read fully built entries.
        /// </summary>
        public MapManager()
        {
            // Both URL strings are fixed literals and are assigned before Locations. Their order
            // relative to each other does not matter.
            BaseMapURL =
                    "https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html?bbs_presentation_style=no_header&ts=123#/map/";
            BlankMapURL =
                    "https://webstatic-sea.hoyoverse.com/app/ys-map-sea/index.html?bbs_presentation_style=no_header&ts=123#/map/2?shown_types=&center=-3.00,2.00&zoom=-2.00";
            // Must be created before SetMapLocationData runs. Otherwise the first Add would be
            // called on null and throw NullReferenceException.
            Locations = new Dictionary<string, MapLocation>();

            // Runs once per constructed object. Running it again on the same dictionary would
            // throw on the first key already present.
            SetMapLocationData();
        }

        /// <summary>
        /// Adds each display name once, in region order. The keys and their target properties match
        /// the arms of GetRewardSourceLocation and GetItemLocation, so a new entry must be added in
        /// both places to resolve the same way through either path.
        /// </summary>
        private void SetMapLocationData()
        {
            #region Bosses

            // Dictionary.Add throws ArgumentException on a duplicate key, so each name may appear
            // only once across all regions. An accidental repeat fails during construction.
            Locations.Add("Stormterror Dvalin", ConfrontStormTerror);
            Locations.Add("Andrius", Andrius);
            Locations.Add("Childe", Childe);
            Locations.Add("Azhdaha", Azhdaha);
            Locations.Add("La Signora", Signora);
            Locations.Add("Magatsu Mitake Narukami no Mikoto", RaidenShogun);
            Locations.Add("Anemo Hypostasis", AnemoHypostasis);
            Locations.Add("Cryo Hypostasis", CryoHypostasis);
            Locations.Add("Electro Hypostasis", ElectroHypostasis);
            Locations.Add("Geo Hypostasis", GeoHypostasis);
            Locations.Add("Hydro Hypostasis", HydroHypostasis);
            Locations.Add("Pyro Hypostasis", PyroHypostasis);
            Locations.Add("Oceanid", Oceanid);
            Locations.Add("Cryo Regisvine", CryoRegisvine);
            Locations.Add("Pyro Regisvine", PyroRegisvine);
            Locations.Add("Primo Geovishap", PrimoGeovishap);
            Locations.Add("Maguu Kenki", MaguuKenki);
            Locations.Add("Perpetual Mechanical Array", PerpetualMechanicalArray);
            Locations.Add("Thunder Manifestation", ThunderManifestation);
            Locations.Add("Golden Wolflord", GoldenWolfLord);
            // Kept in the Bosses region even though its Map is Enkanomiya. Region grouping here is
            // only layout and does not affect lookup.
            Locations.Add("Bathysmal Vishap Herd", BathysmalVishapHerd);
            // These domains sit with the bosses, and their keys are the same strings the reward
            // switch matches.
            Locations.Add("Forsaken Rift", ForsakenRift);
            Locations.Add("Taishan Mansion", TaishanMansion);
            Locations.Add("Violet Court", VioletCourt);
            Locations.Add("Cecilia Garden", CeciliaGarden);
            Locations.Add("Hidden Palace of Lianshan Formula", HiddenPalaceOfLianshanFormula);
            Locations.Add("Court of Flowing Sand", CourtOfFlowingSand);

            #endregion

            #region Common Enemy Locations

            // Most enemy keys point at single-type wide views. Nobushi, Specter, RuinSentinel,
            // MirrorMaiden and WolvesOfTheRift carry their own centers instead.
            Locations.Add("Slime", Slime);
            Locations.Add("Whopperflower", Whopperflower);
            Locations.Add("Hilichurl", Hilichurl);
            Locations.Add("Hilichurl Shooter", HilichurlShooter);
            Locations.Add("Samachurl", Samachurl);
            Locations.Add("Fatui Skirmisher", FatuiSkirmisher);
            Locations.Add("Treasure Hoarder", TreasureHoarder);
            Locations.Add("Nobushi", Nobushi);
            Locations.Add("Specter", Specter);
            Locations.Add("Mitachurl", Mitachurl);
            Locations.Add("Abyss Mage", AbyssMage);
            // Key and property name differ here, as with "Geovishap Hatchling" below, so lookups
            // must use the key text.
            Locations.Add("Ruin Guard", Automatons);
            Locations.Add("Fatui Pyro Agent", FatuiPyroAgent);
            Locations.Add("Fatui Cicin Mage", FatuiCicinMage);
            Locations.Add("Geovishap Hatchling", Geovishap);
            Locations.Add("Ruin Sentinel", RuinSentinel);
            Locations.Add("Mirror Maiden", MirrorMaiden);
            Locations.Add("Wolves of the Rift", WolvesOfTheRift);

            #endregion

            #region Area Bosses

            // Area-boss domains, keyed by their display names and matched by the same strings in
            // GetRewardSourceLocation.
            Locations.Add("Domain of Guyun", DomainOfGuyun);
            Locations.Add("Midsummer Courtyard", MidsummerCourtyard);
            Locations.Add("Valley of Remembrance", ValleyOfRemembrance);
            Locations.Add("Hidden Palace of Zhou Formula", HiddenPalaceOfZhouFormula);
            Locations.Add("Clear Pool and Mountain Cavern", ClearPoolAndMountainCavern);
            Locations.Add("Peak of Vindagnyr", PeakOfVindagnyr);
            Locations.Add("Ridge Watch", RidgeWatch);
            Locations.Add("Momiji-Dyed Court", MomijiDyedCourt);

            #endregion

            #region Common Item Locations

            // Item keys. GetItemLocation matches exactly these strings, so a rename must be made
            // in both places.
            Locations.Add("Calla Lily", CallaLily);
            Locations.Add("Cecilia", Cecilia);
            Locations.Add("Dandelion Seed", DandelionSeed);
            Locations.Add("Philanemo Mushroom", PhilanemoMushroom);
            Locations.Add("Small Lamp Grass", SmallLampGrass);
            Locations.Add("Valberry", Valberry);
            Locations.Add("Windwheel Aster", WindwheelAster);
            Locations.Add("Wolfhook", Wolfhook);
            Locations.Add("Cor Lapis", CorLapis);
            Locations.Add("Glaze Lily", GlazeLily);
            Locations.Add("Jueyun Chili", JueyunChili);
            Locations.Add("Noctilucous Jade", NoctilucousJade);
            Locations.Add("Qingxin", Qingxin);
            Locations.Add("Silk Flower", SilkFlower);
            Locations.Add("Starconch", Starconch);
            Locations.Add("Violetgrass", Violetgrass);
            Locations.Add("Amakumo Fruit", AmakumoFruit);
            Locations.Add("Crystal Marrow", CrystalMarrow);
            Locations.Add("Dendrobium", Dendrobium);
            Locations.Add("Naku Weed", NakuWeed);
            Locations.Add("Onikabuto", Onikabuto);
            Locations.Add("Sakura Bloom", SakuraBloom);
            Locations.Add("Sango Pearl", SangoPearl);
            Locations.Add("Sea Ganoderma", SeaGanoderma);

            #endregion
        }

        /// <summary>
        /// Answers only for names registered in Locations. It is true for bosses, enemies, area
        /// bosses and items, but false for point-of-interest names that GetPointOfInterestLocation
        /// still resolves.
        /// </summary>
        public bool HasMapLocation(string name)
        {
            // ContainsKey throws ArgumentNullException for a null name, unlike the switch-based
            // getters, which return a default for null.
            return Locations.ContainsKey(name);
        }

        /// <summary>
        /// Resolves names from the boss, common enemy and area boss groups to the same properties
        /// that Locations holds for those names. Item names are not matched here and fall through
        /// to the default.
        /// </summary>
        public MapLocation GetRewardSourceLocation(string source)
        {
            // A switch on string compares exactly and case-sensitively. A null or unknown source
            // matches no constant and reaches the discard arm, so the method returns a new
            // MapLocation instead of throwing; for example, "slime" gives that empty default
            // rather than Slime.
            return source switch
            {
                    #region Bosses

                    "Stormterror Dvalin" => ConfrontStormTerror,
                    "Andrius" => Andrius,
                    "Childe" => Childe,
                    "Azhdaha" => Azhdaha,
                    "La Signora" => Signora,
                    "Magatsu Mitake Narukami no Mikoto" => RaidenShogun,
                    "Anemo Hypostasis" => AnemoHypostasis,
                    "Cryo Hypostasis" => CryoHypostasis,
                    "Electro Hypostasis" => ElectroHypostasis,
                    "Geo Hypostasis" => GeoHypostasis,
                    "Hydro Hypostasis" => HydroHypostasis,
                    "Pyro Hypostasis" => PyroHypostasis,
                    "Oceanid" => Oceanid,
                    "Cryo Regisvine" => CryoRegisvine,
                    "Pyro Regisvine" => PyroRegisvine,
                    "Primo Geovishap" => PrimoGeovishap,
                    "Maguu Kenki" => MaguuKenki,
                    "Perpetual Mechanical Array" => PerpetualMechanicalArray,
                    "Thunder Manifestation" => ThunderManifestation,
                    "Golden Wolflord" => GoldenWolfLord,
                    "Bathysmal Vishap Herd" => BathysmalVishapHerd,
                    "Forsaken Rift" => ForsakenRift,
                    "Taishan Mansion" => TaishanMansion,
                    "Violet Court" => VioletCourt,
                    "Cecilia Garden" => CeciliaGarden,
                    "Hidden Palace of Lianshan Formula" => HiddenPalaceOfLianshanFormula,
                    "Court of Flowing Sand" => CourtOfFlowingSand,

                    #endregion

                    #region Common Enemy Locations

                    "Slime" => Slime,
                    "Whopperflower" => Whopperflower,
                    "Hilichurl" => Hilichurl,
                    "Hilichurl Shooter" => HilichurlShooter,
                    "Samachurl" => Samachurl,
                    "Fatui Skirmisher" => FatuiSkirmisher,
                    "Treasure Hoarder" => TreasureHoarder,
                    "Nobushi" => Nobushi,
                    "Specter" => Specter,
                    "Mitachurl" => Mitachurl,
                    "Abyss Mage" => AbyssMage,
                    "Ruin Guard" => Automatons,
                    "Fatui Pyro Agent" => FatuiPyroAgent,
                    "Fatui Cicin Mage" => FatuiCicinMage,
                    "Geovishap Hatchling" => Geovishap,
                    "Ruin Sentinel" => RuinSentinel,
                    "Mirror Maiden" => MirrorMaiden,
                    "Wolves of the Rift" => WolvesOfTheRift,

                    #endregion

                    #region Area Bosses

                    "Domain of Guyun" => DomainOfGuyun,
                    "Midsummer Courtyard" => MidsummerCourtyard,
                    "Valley of Remembrance" => ValleyOfRemembrance,
                    "Hidden Palace of Zhou Formula" => HiddenPalaceOfZhouFormula,
                    "Clear Pool and Mountain Cavern" => ClearPoolAndMountainCavern,
                    "Peak of Vindagnyr" => PeakOfVindagnyr,
                    "Ridge Watch" => RidgeWatch,
                    "Momiji-Dyed Court" => MomijiDyedCourt,

                    #endregion

                    _ => new MapLocation()
            };
        }

        /// <summary>
        /// Resolves point-of-interest and chest names, none of which appear in Locations. For
        /// example, "Shrine of Depth Mondstadt" selects ShrineOfDepth_Mondstadt, while any name not
        /// listed yields a new MapLocation.
        /// </summary>
        public MapLocation GetPointOfInterestLocation(string interest)
        {
            // Null or unmatched input reaches the discard arm instead of throwing, and the match
            // is exact and case-sensitive.
            return interest switch
            {
                    "Statue of the Seven" => StatueOfTheSeven,
                    "Teleport Waypoint" => TeleportWaypoint,
                    "Domain" => Domain,
                    "Frostbearing Tree" => FrostbearingTree,
                    "Anemoculus" => Anemoculus,
                    "Geoculus" => Geoculus,
                    "Crimson Agate" => CrimsonAgate,
                    "Shrine of Depth Mondstadt" => ShrineOfDepth_Mondstadt,
                    "Shrine of Depth Liyue" => ShrineOfDepth_Liyue,
                    "Common Chest" => CommonChest,
                    "Exquisite Chest" => ExquisiteChest,
                    "Precious Chest" => PreciousChest,
                    "Luxorious Chest" => LuxuriousChest,
                    _ => new MapLocation()
            };
        }

        /// <summary>
        /// Resolves the same item names that SetMapLocationData adds to Locations. Callers get a
        /// new default MapLocation on a miss and need no ContainsKey check first.
        /// </summary>
        public MapLocation GetItemLocation(string item)
        {
            // Null or misspelled item names fall to the discard arm, so an unknown item cannot be
            // told apart from an empty result except by inspecting the returned value.
            return item switch
            {
                    #region Common Item Locations

                    "Calla Lily" => CallaLily,
                    "Cecilia" => Cecilia,
                    "Dandelion Seed" => DandelionSeed,
                    "Philanemo Mushroom" => PhilanemoMushroom,
                    "Small Lamp Grass" => SmallLampGrass,
                    "Valberry" => Valberry,
                    "Windwheel Aster" => WindwheelAster,
                    "Wolfhook" => Wolfhook,
                    "Cor Lapis" => CorLapis,
                    "Glaze Lily" => GlazeLily,
                    "Jueyun Chili" => JueyunChili,
                    "Noctilucous Jade" => NoctilucousJade,
                    "Qingxin" => Qingxin,
                    "Silk Flower" => SilkFlower,
                    "Starconch" => Starconch,
                    "Violetgrass" => Violetgrass,
                    "Amakumo Fruit" => AmakumoFruit,
                    "Crystal Marrow" => CrystalMarrow,
                    "Dendrobium" => Dendrobium,
                    "Naku Weed" => NakuWeed,
                    "Onikabuto" => Onikabuto,
                    "Sakura Bloom" => SakuraBloom,
                    "Sango Pearl" => SangoPearl,
                    "Sea Ganoderma" => SeaGanoderma,

                    #endregion

                    _ => new MapLocation()
            };
        }

        /// <summary>
        /// Turns a MapZoom into its numeric zoom: Zoom_Level_1 through Zoom_Level_7 rise in steps
        /// of 0.5 from -2.5 to 0.5, and MaxZoomIn gives 1.0.
        /// </summary>
        public double GetZoomValue(MapZoom zoom)
        {
            // Any member without an arm, including MaxZoomOut used by DefaultMultiple, and any
            // out-of-range cast value falls to -3. So a DefaultSingle entry yields 0 and every
            // wide-view entry yields -3.
            return zoom switch
            {
                    MapZoom.Zoom_Level_1 => -2.5,
                    MapZoom.Zoom_Level_2 => -2,
                    MapZoom.Zoom_Level_3 => -1.5,
                    MapZoom.Zoom_Level_4 => -1,
                    MapZoom.Zoom_Level_5 => -0.5,
                    MapZoom.Zoom_Level_6 => 0,
                    MapZoom.Zoom_Level_7 => 0.5,
                    MapZoom.MaxZoomIn => 1.0,
                    _ => -3
            };
        }
    }
}
