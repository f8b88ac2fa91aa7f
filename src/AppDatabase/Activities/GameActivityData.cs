/*
 * Defines the fixed list of recurring in-game tasks the app tracks. GetData builds 43 activities,
 * each with an Identifier, a Category, task text, a drawable Icon and a Location. The concrete
 * type of each entry sets how it repeats: DailyActivity, WeeklyActivity, SpecifiedActivity with
 * its own Duration, or SpecifiedDailyActivity, which is used once. Nothing is stored between
 * calls.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Activities;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Activities
{
    /// <summary>
    /// Has no fields and no constructor logic. The data lives only inside GetData, so adding an
    /// activity means adding an entry to its initializer.
    /// </summary>
    class GameActivityData
    {
        #region Public Methods

        /// <summary>
        /// Builds a new list on every call, so a caller that removes or edits entries does not
        /// change what the next caller gets. The order follows the initializer: 2 daily entries,
        /// then weekly and timed entries mixed together, then the ore timers ending with Mining
        /// Outcrops. The last 25 are local specialities, grouped as Mondstadt (8), Liyue (8) and
        /// Inazuma (9). By type there are 2 DailyActivity, 8 WeeklyActivity, 32 SpecifiedActivity
        /// and 1 SpecifiedDailyActivity.
        /// </summary>
        public List<GameActivity> GetData()
        {
            // Durations appear only on the timed types and are built with TimeSpan. Parametric
            // Transformer is 7 days, and Original Resin is 21 h plus 20 min, which is 1,280
            // minutes. The ores take 24, 48 or 72 hours, Mining Outcrops takes 2 hours, and every
            // local speciality takes 48 hours. Daily and weekly entries assign no Duration.
            // Location is Teyvat for the general tasks, each weekly boss carries its own region
            // (Liyue, Mondstadt or Inazuma), and Starsilver is the only entry placed in
            // Dragonspine.
            return new List<GameActivity>
            {
                new DailyActivity
                {
                    // Identifier values are distinct across all 43 entries, while Category repeats
                    // to group them. "Battle Pass" covers one daily and one weekly entry, and
                    // "Reputation" covers two weekly entries. "Weekly Boss" has five entries,
                    // "Ore" has six and "Local Speciality" has 25. Commissions, Gadgets and
                    // Original Resin each hold a single entry. The Cecilia flower here is a
                    // separate name from the Cecilia Garden domain.
                    Identifier = "Commissions",
                    Category = "Commissions",
                    Activity = "Complete Daily Commissions",
                    Icon = Resource.Drawable.wanderer,
                    Nation = Location.Teyvat
                },
                new DailyActivity
                {
                    Identifier = "Daily Battle Pass",
                    Category = "Battle Pass",
                    Activity = "Complete Daily Battle Pass missions",
                    Icon = Resource.Drawable.sword_bow_128,
                    Nation = Location.Teyvat,
                },
                new WeeklyActivity
                {
                    Identifier = "Weekly Battle Pass",
                    Category = "Battle Pass",
                    Activity = "Complete Weekly Battle Pass missions",
                    Icon = Resource.Drawable.sword_bow_128,
                    Nation = Location.Teyvat,
                },
                new WeeklyActivity
                {
                    Identifier = "Weekly Bounties",
                    Category = "Reputation",
                    Activity = "Complete 3 Weekly Bounties",
                    Icon = Resource.Drawable.star_bounty_128,
                    Nation = Location.Teyvat,
                },
                new WeeklyActivity
                {
                    Identifier = "Weekly Requests",
                    Category = "Reputation",
                    Activity = "Complete 3 Weekly Requests",
                    Icon = Resource.Drawable.star_bounty_128,
                    Nation = Location.Teyvat,
                },
                new SpecifiedActivity
                {
                    Identifier = "Parametric Transformer",
                    Category = "Gadgets",
                    Activity = "Use the Parametric Transformer",
                    Icon = Resource.Drawable.mechanist,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromDays(7),
                },
                 new SpecifiedActivity
                {
                    Identifier = "Original Resin",
                    Category = "Original Resin",
                    Activity = "Consume 160 Original Resin",
                    Icon = Resource.Drawable.adventurers_experience_128,
                    Nation = Location.Teyvat,
                    Duration =  System.TimeSpan.FromHours(21).Add(System.TimeSpan.FromMinutes(20)),
                },
                new WeeklyActivity
                {
                    Identifier = "Azhdaha",
                    Category = "Weekly Boss",
                    Activity = "Beneath the Dragon-Queller",
                    Icon = Resource.Drawable.tile_azhdaha_128,
                    Nation = Location.Liyue,
                },
                new WeeklyActivity
                {
                    Identifier = "Dvalin",
                    Category = "Weekly Boss",
                    Activity = "Confront Stormterror",
                    Icon = Resource.Drawable.tile_dvalin_128,
                    Nation = Location.Mondstadt,
                },
                new WeeklyActivity
                {
                    Identifier = "Andrius",
                    Category = "Weekly Boss",
                    Activity = "Wolf of the North Challenge",
                    Icon = Resource.Drawable.tile_andrius_128,
                    Nation = Location.Mondstadt,
                },
                new WeeklyActivity
                {
                    Identifier = "Childe",
                    Category = "Weekly Boss",
                    Activity = "Enter the Golden House",
                    Icon = Resource.Drawable.tile_tartaglia_128,
                    Nation = Location.Liyue,
                },
                new WeeklyActivity
                {
                    Identifier = "Signora",
                    Category = "Weekly Boss",
                    Activity = "Tenshukaku",
                    Icon = Resource.Drawable.tile_signora_128,
                    Nation = Location.Inazuma,
                },
                new SpecifiedActivity
                {
                    Identifier = "Iron Chunk",
                    Category = "Ore",
                    Activity = "Mine Iron Chunk",
                    Icon = Resource.Drawable.iron_chunk_128,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromHours(24),
                },
                new SpecifiedActivity
                {
                    Identifier = "White Iron Chunk",
                    Category = "Ore",
                    Activity = "Mine White Iron Chunk",
                    Icon = Resource.Drawable.white_iron_128,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Starsilver",
                    Category = "Ore",
                    Activity = "Mine Starsilver",
                    Icon = Resource.Drawable.starsilver_128,
                    Nation = Location.Dragonspine,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Crystal Chunk",
                    Category = "Ore",
                    Activity = "Mine Crystal Chunk",
                    Icon = Resource.Drawable.crystal_chunk_128,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromHours(72),
                },
                new SpecifiedActivity
                {
                    Identifier = "Amethyst Lump",
                    Category = "Ore",
                    Activity = "Mine Amethyst Lump",
                    Icon = Resource.Drawable.amethyst_lump_128,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromHours(72),
                },
                new SpecifiedDailyActivity
                {
                    Identifier = "Mining Outcrops",
                    Category = "Ore",
                    Activity = "Mine Outcrops",
                    Icon = Resource.Drawable.mining_vein,
                    Nation = Location.Teyvat,
                    Duration = System.TimeSpan.FromHours(2)
                },
                new SpecifiedActivity
                {
                    Identifier = "Calla Lily",
                    Category = "Local Speciality",
                    Activity = "Harvest Calla Lily",
                    Icon = Resource.Drawable.calla_lily_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Cecilia",
                    Category = "Local Speciality",
                    Activity = "Harvest Cecilia",
                    Icon = Resource.Drawable.cecilia_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Dandelion Seed",
                    Category = "Local Speciality",
                    Activity = "Harvest Dandelion Seed",
                    Icon = Resource.Drawable.dandelion_seed_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Philanemo Mushroom",
                    Category = "Local Speciality",
                    Activity = "Harvest Philanemo Mushroom",
                    Icon = Resource.Drawable.philanemo_mushroom_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Small Lamp Grass",
                    Category = "Local Speciality",
                    Activity = "Harvest Small Lamp Grass",
                    Icon = Resource.Drawable.small_lamp_grass_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Valberry",
                    Category = "Local Speciality",
                    Activity = "Harvest Valberry",
                    Icon = Resource.Drawable.valberry_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Windwheel Aster",
                    Category = "Local Speciality",
                    Activity = "Harvest Windwheel Aster",
                    Icon = Resource.Drawable.windwheel_aster_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Wolfhook",
                    Category = "Local Speciality",
                    Activity = "Harvest Wolfhook",
                    Icon = Resource.Drawable.wolfhook_128,
                    Nation = Location.Mondstadt,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Cor Lapis", 
                    Category = "Local Speciality",
                    Activity = "Harvest Cor Lapis",
                    Icon = Resource.Drawable.cor_lapis_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Glaze Lily",
                    Category = "Local Speciality",
                    Activity = "Harvest Glaze Lily",
                    Icon = Resource.Drawable.glaze_lily_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Jueyun Chili",
                    Category = "Local Speciality",
                    Activity = "Harvest Jueyun Chili",
                    Icon = Resource.Drawable.jueyun_chili_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Noctilucous Jade",
                    Category = "Local Speciality",
                    Activity = "Harvest Noctilucous Jade",
                    Icon = Resource.Drawable.noctilucous_jade_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Qingxin",
                    Category = "Local Speciality",
                    Activity = "Harvest Qingxin",
                    Icon = Resource.Drawable.qingxin_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Silk Flower",
                    Category = "Local Speciality",
                    Activity = "Harvest Silk Flower",
                    Icon = Resource.Drawable.silk_flower_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Starconch",
                    Category = "Local Speciality",
                    Activity = "Harvest Starconch",
                    Icon = Resource.Drawable.starconch_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Violetgrass",
                    Category = "Local Speciality",
                    Activity = "Harvest Violetgrass",
                    Icon = Resource.Drawable.violetgrass_128,
                    Nation = Location.Liyue,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Amakumo Fruit",
                    Category = "Local Speciality",
                    Activity = "Harvest Amakumo Fruit",
                    Icon = Resource.Drawable.amakumo_fruit_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Crystal Marrow",
                    Category = "Local Speciality",
                    Activity = "Harvest Crystal Marrow",
                    Icon = Resource.Drawable.crystal_marrow_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Dendrobium",
                    Category = "Local Speciality",
                    Activity = "Harvest Dendrobium",
                    Icon = Resource.Drawable.dendrobium_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Naku Weed",
                    Category = "Local Speciality",
                    Activity = "Harvest Naku Weed",
                    Icon = Resource.Drawable.naku_weed_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Onikabuto",
                    Category = "Local Speciality",
                    Activity = "Harvest Onikabuto",
                    Icon = Resource.Drawable.onikabuto_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Sakura Bloom",
                    Category = "Local Speciality",
                    Activity = "Harvest Sakura Bloom",
                    Icon = Resource.Drawable.sakura_bloom_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Sango Pearl",
                    Category = "Local Speciality",
                    Activity = "Harvest Sango Pearl",
                    Icon = Resource.Drawable.sango_pearl_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Sea Ganoderma",
                    Category = "Local Speciality",
                    Activity = "Harvest Sea Ganoderma",
                    Icon = Resource.Drawable.sea_ganoderma_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
                new SpecifiedActivity
                {
                    Identifier = "Fluorescent Fungus",
                    Category = "Local Speciality",
                    Activity = "Harvest Fluorescent Fungus",
                    Icon = Resource.Drawable.fluorescent_fungus_128,
                    Nation = Location.Inazuma,
                    Duration = System.TimeSpan.FromHours(48),
                },
            };
        } 
        #endregion
    }
}
