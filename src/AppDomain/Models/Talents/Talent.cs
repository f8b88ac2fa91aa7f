/*
 * Defines a talent as an inherited entity with a type label, descriptions, preview references,
 * stats and a non-stackable effect, plus a static calculator that scales a stat value to a talent
 * level. The caller passes a TalentMultiplier value, a base value and a level to
 * TalentStatMultiplier, which picks one private table for that mapping. Multiplicative tables
 * multiply the base by a factor for levels 1 to 15. Additive tables add a fixed step to the base.
 * Out-of-range levels give 0, -1 or the last step, depending on the table.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Interfaces;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Talents
{
    /// <summary>
    /// Instances are built with object initializers because every data property is init-only; the
    /// static scaling helpers need no instance.
    /// </summary>
    class Talent : GIEntity
    {
        /// <summary>
        /// Public const strings are copied into every assembly that uses them when it compiles, so
        /// changing a value here also needs those callers rebuilt.
        /// </summary>
        public const string NORMAL_ATTACK = "Normal Attack";
        public const string ELEMENTAL_SKILL = "Elemental Skill";
        public const string ELEMENTAL_BURST = "Elemental Burst";

        public const string PASSIVE_TALENT = "Passive";
        public const string ALTERNATE_SPRINT = "Alternate Sprint";
        public const string UTILITY_TALENT = "Utility";

        public const string CHARGED_ATTACK = "Charged Attack";
        public const string PLUNGING_ATTACK = "Plunging Attack";
        public const string RIPTIDE = "Riptide";
        public const string ELEMENTAL_ABSORPTION = "Elemental Absorption";

        public const string PRESS = "Press";
        public const string HOLD = "Hold";
        public const string DURATION = "Duration";
        public const string COOLDOWN = "Cooldown";

        /// <summary>
        /// Type is a free string; nothing in this class limits it to the constants above.
        /// </summary>
        public string Type { get; init; }
        /// <summary>
        /// Init-only stops the list reference from being replaced after construction, but items can
        /// still be added to or removed from the list.
        /// </summary>
        public List<IFormattedText> Descriptions { get; init; }
        public List<string> PreviewGIFs { get; init; }
        public List<TalentAttribute> Stats { get; init; }
        /// <summary>
        /// Unlike the three lists, NonStackable gets no default in the constructor, so it stays
        /// null unless an initializer sets it.
        /// </summary>
        public NonStackable NonStackable { get; init; }

        /// <summary>
        /// An object initializer runs after this constructor, so any Name, Icon or list it supplies
        /// replaces these defaults.
        /// </summary>
        public Talent()
        {
            Name = "Unknown";
            Icon = Resource.Drawable.ic_explosion;

            // Starting with empty lists lets callers add or enumerate without null checks, unless
            // an initializer explicitly assigns null.
            Descriptions = new();
            Stats = new();
            PreviewGIFs = new();
        }

        /// <summary>
        /// Assigns PreviewGIFs to the out parameter and returns true whenever that reference is not
        /// null, even if the list is empty; on false the out value is null.
        /// </summary>
        public bool TryGetPreviews(out List<string> previews) =>
            (previews = PreviewGIFs) is not null;

        /// <summary>
        /// Maps a TalentMultiplier to its table and returns that table's result; a mapping with no
        /// arm returns baseValue unchanged at any level. The arm helpers instead return 0, -1 or a
        /// capped value for levels they do not list. For example, Physical_1 with base 50 at level
        /// 3 gives 50 × 1.163 = 58.15.
        /// </summary>
        public static float TalentStatMultiplier(TalentMultiplier mapping, float baseValue, int level) =>
            mapping switch
            {
                TalentMultiplier.Physical_1 => Physical_1(baseValue, level),
                TalentMultiplier.Physical_1_Alternative => Physical_1_Alternative(baseValue, level),
                TalentMultiplier.Physical_2 => Physical_2(baseValue, level),
                TalentMultiplier.Elemental_1 => Elemental_1(baseValue, level),
                TalentMultiplier.Elemental_1_Alternative => Elemental_1_Alternative(baseValue, level),
                TalentMultiplier.Elemental_2 => Elemental_2(baseValue, level),
                TalentMultiplier.EffectFlat => Effect_Flat(baseValue, level),
                TalentMultiplier.Beidou_DMG_Reduction => Beidou_DMG_Reduction(baseValue, level),
                TalentMultiplier.Zhongli_Burst => Zhongli_Elemental_Burst(baseValue, level),
                TalentMultiplier.Xiao_Burst => Xiao_Elemental_Burst(baseValue, level),
                TalentMultiplier.Xiao_LifeDrain => Xiao_Life_Drain(baseValue, level),
                TalentMultiplier.Yoimiya_Skill => Yoimiya_Elemental_Skill(baseValue, level),
                TalentMultiplier.Aloy_Skill => Aloy_Elemental_Skill(baseValue, level),
                TalentMultiplier.Chongyun_Skill => Chongyun_Elemental_Skill(baseValue, level),
                TalentMultiplier.Diona_Skill => Diona_Elemental_Skill(baseValue, level),
                TalentMultiplier.Mona_Burst => Mona_Burst(baseValue, level),
                TalentMultiplier.Mona_Omen => Mona_Omen(baseValue, level),
                TalentMultiplier.Xinyan_Burst => Xinyan_Burst(baseValue, level),
                TalentMultiplier.Yanfei_Burst => Yanfei_Burst(baseValue, level),
                TalentMultiplier.Raiden_Skill => Raiden_Elemental_Skill(baseValue, level),
                TalentMultiplier.Raiden_Burst => Raiden_Burst(baseValue, level),
                TalentMultiplier.Razor_Burst => Razor_Burst(baseValue, level),
                TalentMultiplier.Traveler_Electro_Skill => Traveler_Electro_Skill(baseValue, level),
                TalentMultiplier.Traveler_Electro_Burst => Traveler_Electro_Burst(baseValue, level),
                TalentMultiplier.Plus_One_Strategy => PlusOneStrategy(baseValue, level),
                TalentMultiplier.Plus_Point_One_Strategy => PlusPointOneStrategy(baseValue, level),
                _ => baseValue,
            };

        /// <summary>
        /// Multiplies by a per-level factor for levels 1 to 15, so level 1 returns the base itself;
        /// for example 100 at level 10 gives 197.7. Any other level, including 0, returns 0 instead
        /// of the base.
        /// </summary>
        private static float Physical_1(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.081f,
                3 => baseValue * 1.163f,
                4 => baseValue * 1.279f,
                5 => baseValue * 1.360f,
                6 => baseValue * 1.453f,
                7 => baseValue * 1.581f,
                8 => baseValue * 1.709f,
                9 => baseValue * 1.837f,
                10 => baseValue * 1.977f,
                11 => baseValue * 2.116f,
                12 => baseValue * 2.256f,
                13 => baseValue * 2.395f,
                14 => baseValue * 2.535f,
                15 => baseValue * 2.674f,
                _ => 0,
            };

        /// <summary>
        /// Matches Physical_1 exactly through level 10 and then climbs faster, giving 2.137 instead
        /// of 2.116 at level 11 and 2.906 instead of 2.674 at level 15. Choosing the wrong one of
        /// the two only changes results above level 10.
        /// </summary>
        private static float Physical_1_Alternative(float baseValue, int talentLevel) =>
           talentLevel switch
           {
               1 => baseValue * 1,
               2 => baseValue * 1.081f,
               3 => baseValue * 1.163f,
               4 => baseValue * 1.279f,
               5 => baseValue * 1.360f,
               6 => baseValue * 1.453f,
               7 => baseValue * 1.581f,
               8 => baseValue * 1.709f,
               9 => baseValue * 1.837f,
               10 => baseValue * 1.977f,
               11 => baseValue * 2.137f,
               12 => baseValue * 2.325f,
               13 => baseValue * 2.513f,
               14 => baseValue * 2.701f,
               15 => baseValue * 2.906f,
               _ => 0,
           };

        /// <summary>
        /// A flatter multiplicative curve than Physical_1, ending at 2.295 at level 15; 100 at
        /// level 8 gives 158. Levels outside 1 to 15 return 0.
        /// </summary>
        private static float Physical_2(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.068f,
                3 => baseValue * 1.136f,
                4 => baseValue * 1.227f,
                5 => baseValue * 1.295f,
                6 => baseValue * 1.375f,
                7 => baseValue * 1.477f,
                8 => baseValue * 1.58f,
                9 => baseValue * 1.682f,
                10 => baseValue * 1.784f,
                11 => baseValue * 1.886f,
                12 => baseValue * 1.989f,
                13 => baseValue * 2.091f,
                14 => baseValue * 2.193f,
                15 => baseValue * 2.295f,
                _ => 0,
            };

        /// <summary>
        /// Factors rise by 0.075 or 0.1 per level through level 12 (2.0), then by 0.125; 40 at
        /// level 13 gives 85. Levels outside 1 to 15 return 0.
        /// </summary>
        private static float Elemental_1(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.075f,
                3 => baseValue * 1.150f,
                4 => baseValue * 1.250f,
                5 => baseValue * 1.325f,
                6 => baseValue * 1.400f,
                7 => baseValue * 1.500f,
                8 => baseValue * 1.600f,
                9 => baseValue * 1.700f,
                10 => baseValue * 1.800f,
                11 => baseValue * 1.9f,
                12 => baseValue * 2.000f,
                13 => baseValue * 2.125f,
                14 => baseValue * 2.25f,
                15 => baseValue * 2.375f,
                _ => 0,
            };

        /// <summary>
        /// Identical to Elemental_1 through level 10, then rises by 0.136 per level from 2.04 at
        /// level 12, reaching 2.448 at level 15 instead of 2.375.
        /// </summary>
        private static float Elemental_1_Alternative(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.075f,
                3 => baseValue * 1.150f,
                4 => baseValue * 1.250f,
                5 => baseValue * 1.325f,
                6 => baseValue * 1.400f,
                7 => baseValue * 1.500f,
                8 => baseValue * 1.600f,
                9 => baseValue * 1.700f,
                10 => baseValue * 1.800f,
                11 => baseValue * 1.904f,
                12 => baseValue * 2.04f,
                13 => baseValue * 2.176f,
                14 => baseValue * 2.312f,
                15 => baseValue * 2.448f,
                _ => 0,
            };

        /// <summary>
        /// The gentlest of the general multiplicative curves, ending at 2.018 at level 15; 100 at
        /// level 5 gives 125.7. Levels outside 1 to 15 return 0.
        /// </summary>
        private static float Elemental_2(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.06f,
                3 => baseValue * 1.12f,
                4 => baseValue * 1.198f,
                5 => baseValue * 1.257f,
                6 => baseValue * 1.317f,
                7 => baseValue * 1.395f,
                8 => baseValue * 1.473f,
                9 => baseValue * 1.551f,
                10 => baseValue * 1.629f,
                11 => baseValue * 1.707f,
                12 => baseValue * 1.784f,
                13 => baseValue * 1.862f,
                14 => baseValue * 1.94f,
                15 => baseValue * 2.018f,
                _ => 0,
            };

        /// <summary>
        /// The steepest multiplicative table here: the factor passes 2 at level 9 and reaches 3.159
        /// at level 15, so 10 at level 15 gives 31.59. Levels outside 1 to 15 return 0.
        /// </summary>
        private static float Effect_Flat(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.1f,
                3 => baseValue * 1.208f,
                4 => baseValue * 1.325f,
                5 => baseValue * 1.45f,
                6 => baseValue * 1.583f,
                7 => baseValue * 1.725f,
                8 => baseValue * 1.875f,
                9 => baseValue * 2.033f,
                10 => baseValue * 2.200f,
                11 => baseValue * 2.375f,
                12 => baseValue * 2.559f,
                13 => baseValue * 2.75f,
                14 => baseValue * 2.95f,
                15 => baseValue * 3.159f,
                _ => 0,
            };

        /// <summary>
        /// Steps of 0.05 or 0.1 per level up to 1.95 at level 15; a base of 20 at level 8 gives 30.
        /// Other levels return 0.
        /// </summary>
        private static float Beidou_DMG_Reduction(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.05f,
                3 => baseValue * 1.1f,
                4 => baseValue * 1.2f,
                5 => baseValue * 1.25f,
                6 => baseValue * 1.3f,
                7 => baseValue * 1.4f,
                8 => baseValue * 1.5f,
                9 => baseValue * 1.6f,
                10 => baseValue * 1.7f,
                11 => baseValue * 1.75f,
                12 => baseValue * 1.8f,
                13 => baseValue * 1.85f,
                14 => baseValue * 1.9f,
                15 => baseValue * 1.95f,
                _ => 0,
            };

        /// <summary>
        /// A narrow multiplicative range, 1 to 1.28 over fifteen levels; 50 at level 15 gives 64.
        /// Other levels return 0.
        /// </summary>
        private static float Yoimiya_Elemental_Skill(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.016f,
                3 => baseValue * 1.033f,
                4 => baseValue * 1.054f,
                5 => baseValue * 1.071f,
                6 => baseValue * 1.087f,
                7 => baseValue * 1.109f,
                8 => baseValue * 1.130f,
                9 => baseValue * 1.151f,
                10 => baseValue * 1.173f,
                11 => baseValue * 1.194f,
                12 => baseValue * 1.216f,
                13 => baseValue * 1.237f,
                14 => baseValue * 1.258f,
                15 => baseValue * 1.280f,
                _ => 0,
            };

        /// <summary>
        /// Factors rise by 0.108 to 0.162 per level and then by 0.135 from level 13; 10 at level 10
        /// gives 22.43. Other levels return 0.
        /// </summary>
        private static float Zhongli_Elemental_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.108f,
                3 => baseValue * 1.216f,
                4 => baseValue * 1.351f,
                5 => baseValue * 1.473f,
                6 => baseValue * 1.595f,
                7 => baseValue * 1.757f,
                8 => baseValue * 1.919f,
                9 => baseValue * 2.081f,
                10 => baseValue * 2.243f,
                11 => baseValue * 2.405f,
                12 => baseValue * 2.568f,
                13 => baseValue * 2.703f,
                14 => baseValue * 2.838f,
                15 => baseValue * 2.973f,
                _ => 0,
            };

        /// <summary>
        /// Same factors as Zhongli_Elemental_Burst for levels 1 to 14, but there is no arm for
        /// level 15, so level 15 and every other unlisted level return 0.
        /// </summary>
        private static float Xiao_Elemental_Burst(float baseValue, int level) =>
            level switch
            {
                1 => baseValue * 1,
                2 => baseValue * 1.108f,
                3 => baseValue * 1.216f,
                4 => baseValue * 1.351f,
                5 => baseValue * 1.473f,
                6 => baseValue * 1.595f,
                7 => baseValue * 1.757f,
                8 => baseValue * 1.919f,
                9 => baseValue * 2.081f,
                10 => baseValue * 2.243f,
                11 => baseValue * 2.405f,
                12 => baseValue * 2.568f,
                13 => baseValue * 2.703f,
                14 => baseValue * 2.838f,
                _ => 0,
            };

        /// <summary>
        /// Subtracts rather than multiplies: levels 1 to 3 keep the base, 4 to 6 take off 0.5, and
        /// every other level, including 0, negatives and levels above 15, takes off 1. A base of 3
        /// at level 7 gives 2.
        /// </summary>
        private static float Xiao_Life_Drain(float baseValue, int level) =>
            level switch
            {
                1 or 2 or 3 => baseValue,
                4 or 5 or 6 => baseValue - 0.5f,
                _ => baseValue - 1,
            };

        /// <summary>
        /// Adds 1 for each full band of three levels, with levels 10 to 13 sharing +3; 5 at level
        /// 11 gives 8. Any level outside 1 to 13 returns -1 whatever the base is.
        /// </summary>
        private static float Aloy_Elemental_Skill(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 or 2 or 3 => baseValue,
                4 or 5 or 6 => baseValue + 1,
                7 or 8 or 9 => baseValue + 2,
                10 or 11 or 12 or 13 => baseValue + 3,
                _ => -1,
            };

        /// <summary>
        /// Adds 0.1 per level above 1 through level 10, then holds +1 for levels 11 to 13; 2 at
        /// level 6 gives 2.5. Other levels return -1.
        /// </summary>
        private static float Chongyun_Elemental_Skill(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 0.1f,
                3 => baseValue + 0.2f,
                4 => baseValue + 0.3f,
                5 => baseValue + 0.4f,
                6 => baseValue + 0.5f,
                7 => baseValue + 0.6f,
                8 => baseValue + 0.7f,
                9 => baseValue + 0.8f,
                10 => baseValue + 0.9f,
                11 or 12 or 13 => baseValue + 1f,
                _ => -1,
            };

        /// <summary>
        /// Adds 0.1 per level up to +0.5 at level 6, then stays at +0.6 for levels 7 to 13; other
        /// levels return -1.
        /// </summary>
        private static float Diona_Elemental_Skill(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 0.1f,
                3 => baseValue + 0.2f,
                4 => baseValue + 0.3f,
                5 => baseValue + 0.4f,
                6 => baseValue + 0.5f,
                7 or 8 or 9 or 10 or 11 or 12 or 13 => baseValue + 0.6f,
                _ => -1,
            };

        /// <summary>
        /// Adds 0.01 per level above 1 through level 8; the default arm adds 0.08, so levels 9 and
        /// up, and also 0 or negative levels, all get +0.08.
        /// </summary>
        private static float Raiden_Elemental_Skill(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 0.01f,
                3 => baseValue + 0.02f,
                4 => baseValue + 0.03f,
                5 => baseValue + 0.04f,
                6 => baseValue + 0.05f,
                7 => baseValue + 0.06f,
                8 => baseValue + 0.07f,
                _ => baseValue + 0.08f,
            };

        /// <summary>
        /// Adds 0.01 for each pair of levels after level 1 (2–3, 4–5, 6–7, 8–9); the default gives
        /// +0.05 to level 10 and above and also to levels below 1.
        /// </summary>
        private static float Raiden_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 or 3 => baseValue + 0.01f,
                4 or 5 => baseValue + 0.02f,
                6 or 7 => baseValue + 0.03f,
                8 or 9 => baseValue + 0.04f,
                _ => baseValue + 0.05f,
            };

        /// <summary>
        /// Adds level minus one for levels 1 to 9; the default adds 9, so level 12 and also level 0
        /// give base + 9. With base 5, level 4 gives 8.
        /// </summary>
        private static float PlusOneStrategy(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 1f,
                3 => baseValue + 2f,
                4 => baseValue + 3f,
                5 => baseValue + 4f,
                6 => baseValue + 5f,
                7 => baseValue + 6f,
                8 => baseValue + 7f,
                9 => baseValue + 8f,
                _ => baseValue + 9,
            };

        /// <summary>
        /// Same shape as PlusOneStrategy with steps of 0.1: level 7 adds 0.6, and every level not
        /// listed, above or below the range, adds 0.9.
        /// </summary>
        private static float PlusPointOneStrategy(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 0.1f,
                3 => baseValue + 0.2f,
                4 => baseValue + 0.3f,
                5 => baseValue + 0.4f,
                6 => baseValue + 0.5f,
                7 => baseValue + 0.6f,
                8 => baseValue + 0.7f,
                9 => baseValue + 0.8f,
                _ => baseValue + 0.9f,
            };

        /// <summary>
        /// Adds 2 per level above 1 up to +16 at level 9, then +18 for levels 10 to 13; 20 at level
        /// 5 gives 28. Other levels return -1.
        /// </summary>
        private static float Mona_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 2,
                3 => baseValue + 4,
                4 => baseValue + 6,
                5 => baseValue + 8,
                6 => baseValue + 10,
                7 => baseValue + 12,
                8 => baseValue + 14,
                9 => baseValue + 16,
                10 or 11 or 12 or 13 => baseValue + 18,
                _ => -1,
            };

        /// <summary>
        /// Adds 2 per level through level 6 (+10), then 1 per level to +13 at level 9; the default
        /// adds 14 for every other level, including levels below 1.
        /// </summary>
        private static float Razor_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 2,
                3 => baseValue + 4,
                4 => baseValue + 6,
                5 => baseValue + 8,
                6 => baseValue + 10,
                7 => baseValue + 11,
                8 => baseValue + 12,
                9 => baseValue + 13,
                _ => baseValue + 14,
            };

        /// <summary>
        /// Three bands: base for levels 1 to 3, +0.5 for 4 to 6, and +1 for every other level,
        /// including 0, negatives and levels above 6.
        /// </summary>
        private static float Mona_Omen(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 or 2 or 3 => baseValue,
                4 or 5 or 6 => baseValue + 0.5f,
                _ => baseValue + 1,
            };

        /// <summary>
        /// Uneven additive steps of 3, 4 or 5, reaching +50 at level 14; 10 at level 7 gives 30.
        /// Levels 15 and above and levels below 1 return 0, not the base.
        /// </summary>
        private static float Xinyan_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 3,
                3 => baseValue + 6,
                4 => baseValue + 10,
                5 => baseValue + 13,
                6 => baseValue + 16,
                7 => baseValue + 20,
                8 => baseValue + 24,
                9 => baseValue + 28,
                10 => baseValue + 32,
                11 => baseValue + 36,
                12 => baseValue + 40,
                13 => baseValue + 45,
                14 => baseValue + 50,
                _ => 0,
            };

        /// <summary>
        /// Adds steps of 2, 2.6 or 2.8, reaching +31.6 at level 14; 10 at level 4 gives 16.6.
        /// Unlisted levels, including 15, return 0.
        /// </summary>
        private static float Yanfei_Burst(float baseValue, int talentLevel) =>
            talentLevel switch
            {
                1 => baseValue,
                2 => baseValue + 2,
                3 => baseValue + 4,
                4 => baseValue + 6.6f,
                5 => baseValue + 8.6f,
                6 => baseValue + 10.6f,
                7 => baseValue + 13.2f,
                8 => baseValue + 15.8f,
                9 => baseValue + 18.4f,
                10 => baseValue + 21,
                11 => baseValue + 23.6f,
                12 => baseValue + 26.2f,
                13 => baseValue + 28.8f,
                14 => baseValue + 31.6f,
                _ => 0,
            };

        /// <summary>
        /// Base for levels 1 to 3, +0.5 for 4 to 6 and +1 for 7 to 13; any other level returns -1
        /// whatever the base is.
        /// </summary>
        private static float Traveler_Electro_Skill(float baseValue, int level) =>
            level switch
            {
                1 or 2 or 3 => baseValue,
                4 or 5 or 6 => baseValue + 0.5f,
                7 or 8 or 9 or 10 or 11 or 12 or 13 => baseValue + 1,
                _ => -1,
            };

        /// <summary>
        /// Same bands as Traveler_Electro_Skill with smaller steps: +0.1 for levels 4 to 6 and +0.2
        /// for 7 to 13; other levels return -1.
        /// </summary>
        private static float Traveler_Electro_Burst(float baseValue, int level) =>
            level switch
            {
                1 or 2 or 3 => baseValue,
                4 or 5 or 6 => baseValue + 0.1f,
                7 or 8 or 9 or 10 or 11 or 12 or 13 => baseValue + 0.2f,
                _ => -1,
            };
    }
}
