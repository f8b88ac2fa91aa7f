/*
 * Builds an in-memory lookup from weapon name to that weapon's per-phase stat table, with
 * everything written as literals inside one method. `GetData` creates a new dictionary on every
 * call. It maps each name string to a list of seven `WeaponStats` rows, one for each `Phase` value
 * from `Zero` to `Six`, and each row carries `BaseATK`, `MaxATK`, `BaseStat` and `MaxStat`. The
 * class holds no fields and its constructor does nothing, so the only path is: construct, then
 * call `GetData` and read or keep the returned dictionary. Nothing is cached, so callers that need
 * the table often should hold on to one result.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDatabase.Extra;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDatabase.Extra
{
    partial class WeaponStatsData
    {
        /// <summary>
        /// Parameterless constructor with an empty body. The shown class declares no fields, so
        /// there is nothing to set up and `GetData` can be called on any instance right away.
        /// Because the class is `partial`, any other declaration of `WeaponStatsData` is combined
        /// with this one into a single type.
        /// </summary>
        public WeaponStatsData()
        {

        }

        /// <summary>
        /// Returns the full weapon table, built from scratch each time it is called. The caller
        /// owns the dictionary and all the lists and `WeaponStats` objects in it, so changing them
        /// does not affect later calls. Keys use the default string comparer, which is ordinal and
        /// case-sensitive. A lookup must therefore match the literal exactly, spaces and
        /// apostrophes included: `"Amos' Bow"` or `"Traveler's Handy Sword"` will be found, but
        /// `"cool steel"` will not, and the indexer throws `KeyNotFoundException` for any name that
        /// is not present.
        /// </summary>
        public Dictionary<string, List<WeaponStats>> GetData()
        {
            var data = new Dictionary<string, List<WeaponStats>>
            {
                {"Cool Steel", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Harbinger of Dawn", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 10.2f, MaxStat = 18.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 18.1f, MaxStat = 26.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 26.3f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 30.4f, MaxStat = 34.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 34.5f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 38.7f, MaxStat = 42.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 42.8f, MaxStat = 46.9f},
                }},
                {"Fillet Blade", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Skyrider Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 11.3f, MaxStat = 20},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 20, MaxStat = 29.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 29.2f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 33.8f, MaxStat = 38.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 38.4f, MaxStat = 42.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 42.9f, MaxStat = 47.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 47.5f, MaxStat = 52.1f},
                }},
                {"Dark Iron Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 31, MaxStat = 55},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 55, MaxStat = 79},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 79, MaxStat = 92},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 92, MaxStat = 104},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 104, MaxStat = 116},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 116, MaxStat = 129},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 129, MaxStat = 141},
                }},
                {"Traveler's Handy Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 6.4f, MaxStat = 11.3f},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 11.3f, MaxStat = 16.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 16.4f, MaxStat = 19},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 19, MaxStat = 21.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 21.6f, MaxStat = 24.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 24.2f, MaxStat = 26.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 26.7f, MaxStat = 29.3f},
                }},
                {"Favonius Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 13.3f, MaxStat = 23.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 23.6f, MaxStat = 34.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 34.4f, MaxStat = 39.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 39.7f, MaxStat = 45.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 45.1f, MaxStat = 50.5f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 50.5f, MaxStat = 55.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 55.9f, MaxStat = 61.3f},
                }},
                {"Sacrificial Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 13.3f, MaxStat = 23.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 23.6f, MaxStat = 34.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 34.4f, MaxStat = 39.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 39.7f, MaxStat = 45.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 45.1f, MaxStat = 50.5f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 50.5f, MaxStat = 55.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 55.9f, MaxStat = 61.3f},
                }},
                {"The Flute", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"The Alley Flash", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 45, MaxATK = 128, BaseStat = 12, MaxStat = 21},
                    new(){AscensionPhase = Phase.One, BaseATK = 154, MaxATK = 247, BaseStat = 21, MaxStat = 31},
                    new(){AscensionPhase = Phase.Two, BaseATK = 273, MaxATK = 321, BaseStat = 31, MaxStat = 36},
                    new(){AscensionPhase = Phase.Three, BaseATK = 347, MaxATK = 395, BaseStat = 36, MaxStat = 41},
                    new(){AscensionPhase = Phase.Four, BaseATK = 421, MaxATK = 470, BaseStat = 41, MaxStat = 45},
                    new(){AscensionPhase = Phase.Five, BaseATK = 496, MaxATK = 545, BaseStat = 45, MaxStat = 50},
                    new(){AscensionPhase = Phase.Six, BaseATK = 571, MaxATK = 620, BaseStat = 50, MaxStat = 55},
                }},
                {"The Black Sword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Blackcliff Longsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 8, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 14.2f, MaxStat = 20.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 20.6f, MaxStat = 23.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 23.9f, MaxStat = 27.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 27.1f, MaxStat = 30.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 30.3f, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 33.6f, MaxStat = 36.8f},
                }},
                {"Royal Longsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Iron Sting", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 36, MaxStat = 64},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 64, MaxStat = 93},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 93, MaxStat = 107},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 107, MaxStat = 122},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 122, MaxStat = 136},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 136, MaxStat = 151},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 151, MaxStat = 165},
                }},
                {"Lion's Roar", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Prototype Rancour", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 7.5f, MaxStat = 13.3f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 13.3f, MaxStat = 19.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 19.3f, MaxStat = 22.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 22.4f, MaxStat = 25.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 25.4f, MaxStat = 28.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 28.4f, MaxStat = 31.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 31.5f, MaxStat = 34.5f},
                }},
                {"Festering Desire", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 10, MaxStat = 17.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 17.7f, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 25.7f, MaxStat = 29.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 29.8f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 33.8f, MaxStat = 37.8f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 37.8f, MaxStat = 41.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 41.9f, MaxStat = 45.9f},
                }},
                {"Sword of Descension", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 120, MaxATK = 176, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 202, MaxATK = 229, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 255, MaxATK = 282, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 308, MaxATK = 335, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 361, MaxATK = 388, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 414, MaxATK = 440, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Amenoma Kageuchi", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Cinnabar Spindle", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 15, MaxStat = 26.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 26.6f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 38.7f, MaxStat = 44.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 44.7f, MaxStat = 50.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 50.8f, MaxStat = 56.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 56.9f, MaxStat = 62.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 62.9f, MaxStat = 69},
                }},
                {"Aquila Favonia", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Skyward Blade", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Primordial Jade Cutter", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 111, BaseStat = 9.6f, MaxStat = 17},
                    new(){AscensionPhase = Phase.One, BaseATK = 142, MaxATK = 209, BaseStat = 17, MaxStat = 24.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 240, MaxATK = 275, BaseStat = 24.7f, MaxStat = 28.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 306, MaxATK = 341, BaseStat = 28.6f, MaxStat = 32.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 372, MaxATK = 408, BaseStat = 32.5f, MaxStat = 36.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 439, MaxATK = 474, BaseStat = 36.4f, MaxStat = 40.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 505, MaxATK = 542, BaseStat = 40.2f, MaxStat = 44.1f},
                }},
                {"Summit Shaper", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Freedom-Sworn", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 43, MaxStat = 76},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 76, MaxStat = 111},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 111, MaxStat = 128},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 128, MaxStat = 146},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 146, MaxStat = 163},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 163, MaxStat = 181},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 181, MaxStat = 198},
                }},
                {"Mistsplitter Reforged", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 9.6f, MaxStat = 17},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 17, MaxStat = 24.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 24.7f, MaxStat = 28.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 28.6f, MaxStat = 32.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 32.5f, MaxStat = 36.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 36.4f, MaxStat = 40.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 40.2f, MaxStat = 44.1f},
                }},
                {"Haran Geppaku Futsu", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 7.2f, MaxStat = 12.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 12.7f, MaxStat = 18.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 18.6f, MaxStat = 21.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 21.5f, MaxStat = 24.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 24.4f, MaxStat = 27.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 27.3f, MaxStat = 30.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 30.2f, MaxStat = 33.1f},
                }},
                {"Bloodtainted Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 41, MaxStat = 72},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 72, MaxStat = 105},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 105, MaxStat = 121},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 121, MaxStat = 138},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 138, MaxStat = 154},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 154, MaxStat = 171},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 171, MaxStat = 187},
                }},
                {"Debate Club", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Ferrous Shadow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Skyrider Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 9.6f, MaxStat = 16.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 16.9f, MaxStat = 24.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 24.6f, MaxStat = 28.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 28.5f, MaxStat = 32.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 32.3f, MaxStat = 36.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 36.2f, MaxStat = 40},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 40, MaxStat = 43.9f},
                }},
                {"White Iron Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 9.6f, MaxStat = 16.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 16.9f, MaxStat = 24.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 24.6f, MaxStat = 28.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 28.5f, MaxStat = 32.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 32.3f, MaxStat = 36.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 36.2f, MaxStat = 40},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 40, MaxStat = 43.9f},
                }},
                {"Favonius Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 13.3f, MaxStat = 23.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 23.6f, MaxStat = 34.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 34.4f, MaxStat = 39.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 39.7f, MaxStat = 45.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 45.1f, MaxStat = 50.5f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 50.5f, MaxStat = 55.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 55.9f, MaxStat = 61.3f},
                }},
                {"Sacrificial Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6.7f, MaxStat = 11.8f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 11.8f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 17.2f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 19.9f, MaxStat = 22.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 22.5f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 25.2f, MaxStat = 27.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 27.9f, MaxStat = 30.6f},
                }},
                {"The Bell", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Blackcliff Slasher", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Royal Greatsword", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Rainslasher", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 36, MaxStat = 64},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 64, MaxStat = 93},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 93, MaxStat = 107},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 107, MaxStat = 122},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 122, MaxStat = 136},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 136, MaxStat = 151},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 151, MaxStat = 165},
                }},
                {"Prototype Archaic", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Whiteblind", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 11.3f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 19.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 29, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 33.6f, MaxStat = 38.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 38.1f, MaxStat = 42.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 42.6f, MaxStat = 47.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 47.2f, MaxStat = 51.7f},
                }},
                {"Serpent Spine", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Lithic Blade", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Snow-Tombed Starsilver", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 7.5f, MaxStat = 13.3f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 13.3f, MaxStat = 19.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 19.3f, MaxStat = 22.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 22.4f, MaxStat = 25.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 25.4f, MaxStat = 28.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 28.4f, MaxStat = 31.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 31.5f, MaxStat = 34.5f},
                }},
                {"Luxurious Sea-Lord", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Katsuragikiri Nagamasa", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 10, MaxStat = 17.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 17.7f, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 25.7f, MaxStat = 29.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 29.8f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 33.8f, MaxStat = 37.8f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 37.8f, MaxStat = 41.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 41.9f, MaxStat = 45.9f},
                }},
                {"Akuoumaru", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Wolf's Gravestone", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Skyward Pride", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 8, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 14.2f, MaxStat = 20.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 20.6f, MaxStat = 23.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 23.9f, MaxStat = 27.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 27.1f, MaxStat = 30.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 30.3f, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 33.6f, MaxStat = 36.8f},
                }},
                {"The Unforged", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Song of Broken Pines", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 49, MaxATK = 145, BaseStat = 4.5f, MaxStat = 8},
                    new(){AscensionPhase = Phase.One, BaseATK = 176, MaxATK = 286, BaseStat = 8, MaxStat = 11.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 317, MaxATK = 374, BaseStat = 11.6f, MaxStat = 13.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 406, MaxATK = 464, BaseStat = 13.4f, MaxStat = 15.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 495, MaxATK = 555, BaseStat = 15.2f, MaxStat = 17.1f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 586, MaxATK = 648, BaseStat = 17.1f, MaxStat = 18.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 679, MaxATK = 741, BaseStat = 18.9f, MaxStat = 20.7f},
                }},
                {"Redhorn Stonethresher", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 111, BaseStat = 19.2f, MaxStat = 34},
                    new(){AscensionPhase = Phase.One, BaseATK = 142, MaxATK = 209, BaseStat = 34, MaxStat = 49.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 240, MaxATK = 275, BaseStat = 49.5f, MaxStat = 57.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 306, MaxATK = 341, BaseStat = 57.2f, MaxStat = 65},
                    new(){AscensionPhase = Phase.Four, BaseATK = 372, MaxATK = 408, BaseStat = 65, MaxStat = 72.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 439, MaxATK = 474, BaseStat = 72.7f, MaxStat = 80.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 505, MaxATK = 542, BaseStat = 80.5f, MaxStat = 88.2f},
                }},
                {"Black Tassel", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 10.2f, MaxStat = 18.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 18.1f, MaxStat = 26.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 26.3f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 30.4f, MaxStat = 34.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 34.5f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 38.7f, MaxStat = 42.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 42.8f, MaxStat = 46.9f},
                }},
                {"Halberd", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 5.1f, MaxStat = 9},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 9, MaxStat = 13.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 13.2f, MaxStat = 15.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 15.2f, MaxStat = 17.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 17.3f, MaxStat = 19.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 19.4f, MaxStat = 21.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 21.4f, MaxStat = 23.5f},
                }},
                {"White Tassel", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 5.1f, MaxStat = 9},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 9, MaxStat = 13.1f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 13.1f, MaxStat = 15.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 15.2f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 17.2f, MaxStat = 19.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 19.3f, MaxStat = 21.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 21.3f, MaxStat = 23.4f},
                }},
                {"Favonius Lance", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6.7f, MaxStat = 11.8f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 11.8f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 17.2f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 19.9f, MaxStat = 22.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 22.5f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 25.2f, MaxStat = 27.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 27.9f, MaxStat = 30.6f},
                }},
                {"Dragon's Bane", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 48, MaxStat = 85},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 85, MaxStat = 124},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 124, MaxStat = 143},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 143, MaxStat = 163},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 163, MaxStat = 182},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 182, MaxStat = 202},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 202, MaxStat = 221},
                }},
                {"Blackcliff Pole", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Royal Spear", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Prototype Starglitter", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 10, MaxStat = 17.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 17.7f, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 25.7f, MaxStat = 29.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 29.8f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 33.8f, MaxStat = 37.8f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 37.8f, MaxStat = 41.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 41.9f, MaxStat = 45.9f},
                }},
                {"Crescent Pike", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 7.5f, MaxStat = 13.3f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 13.3f, MaxStat = 19.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 19.3f, MaxStat = 22.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 22.4f, MaxStat = 25.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 25.4f, MaxStat = 28.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 28.4f, MaxStat = 31.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 31.5f, MaxStat = 34.5f},
                }},
                {"Deathmatch", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 8, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 14.2f, MaxStat = 20.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 20.6f, MaxStat = 23.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 23.9f, MaxStat = 27.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 27.1f, MaxStat = 30.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 30.3f, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 33.6f, MaxStat = 36.8f},
                }},
                {"Lithic Spear", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Dragonspine Spear", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 15, MaxStat = 26.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 26.6f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 38.7f, MaxStat = 44.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 44.7f, MaxStat = 50.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 50.8f, MaxStat = 56.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 56.9f, MaxStat = 62.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 62.9f, MaxStat = 69},
                }},
                {"Kitain Cross Spear", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 24, MaxStat = 42},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 42, MaxStat = 62},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 62, MaxStat = 71},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 71, MaxStat = 81},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 81, MaxStat = 91},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 91, MaxStat = 100},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 100, MaxStat = 110},
                }},
                {"The Catch", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 10, MaxStat = 17.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 17.7f, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 25.7f, MaxStat = 29.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 29.8f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 33.8f, MaxStat = 37.8f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 37.8f, MaxStat = 41.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 41.9f, MaxStat = 45.9f},
                }},
                {"Wavebreaker's Fin", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 45, MaxATK = 128, BaseStat = 3, MaxStat = 5.3f},
                    new(){AscensionPhase = Phase.One, BaseATK = 154, MaxATK = 247, BaseStat = 5.3f, MaxStat = 7.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 273, MaxATK = 321, BaseStat = 7.7f, MaxStat = 8.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 347, MaxATK = 395, BaseStat = 8.9f, MaxStat = 10.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 421, MaxATK = 470, BaseStat = 10.2f, MaxStat = 11.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 496, MaxATK = 545, BaseStat = 11.4f, MaxStat = 12.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 571, MaxATK = 620, BaseStat = 12.6f, MaxStat = 13.8f},
                }},
                {"Primordial Jade Winged Spear", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 4.8f, MaxStat = 8.5f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 8.5f, MaxStat = 12.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 12.4f, MaxStat = 14.3f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 14.3f, MaxStat = 16.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 16.3f, MaxStat = 18.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 18.2f, MaxStat = 20.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 20.2f, MaxStat = 22.1f},
                }},
                {"Skyward Spine", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 8, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 14.2f, MaxStat = 20.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 20.6f, MaxStat = 23.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 23.9f, MaxStat = 27.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 27.1f, MaxStat = 30.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 30.3f, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 33.6f, MaxStat = 36.8f},
                }},
                {"Vortex Vanquisher", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Staff of Homa", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 14.4f, MaxStat = 25.5f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 25.5f, MaxStat = 37.1f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 37.1f, MaxStat = 42.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 42.9f, MaxStat = 48.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 48.8f, MaxStat = 54.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 54.6f, MaxStat = 60.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 60.4f, MaxStat = 66.2f},
                }},
                {"Engulfing Lightning", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Calamity Queller", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 49, MaxATK = 145, BaseStat = 3.6f, MaxStat = 6.4f},
                    new(){AscensionPhase = Phase.One, BaseATK = 176, MaxATK = 286, BaseStat = 6.4f, MaxStat = 9.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 317, MaxATK = 374, BaseStat = 9.3f, MaxStat = 10.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 406, MaxATK = 464, BaseStat = 10.7f, MaxStat = 12.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 495, MaxATK = 555, BaseStat = 12.2f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 586, MaxATK = 648, BaseStat = 13.6f, MaxStat = 15.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 679, MaxATK = 741, BaseStat = 15.1f, MaxStat = 16.5f},
                }},
                {"Magic Guide", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 41, MaxStat = 72},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 72, MaxStat = 105},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 105, MaxStat = 121},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 121, MaxStat = 138},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 138, MaxStat = 154},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 154, MaxStat = 171},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 171, MaxStat = 187},
                }},
                {"Thrilling Tales of Dragon Slayers", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 7.7f, MaxStat = 13.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 13.6f, MaxStat = 19.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 19.8f, MaxStat = 22.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 22.8f, MaxStat = 25.9f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 25.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 29, MaxStat = 32.1f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 32.1f, MaxStat = 35.2f},
                }},
                {"Twin Nephrite", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 3.4f, MaxStat = 6},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 6, MaxStat = 8.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 8.8f, MaxStat = 10.1f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 10.1f, MaxStat = 11.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 11.5f, MaxStat = 12.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 12.9f, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 14.2f, MaxStat = 15.6f},
                }},
                {"Otherworldly Story", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 8.5f, MaxStat = 15},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 15, MaxStat = 21.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 21.9f, MaxStat = 25.3f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 25.3f, MaxStat = 28.7f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 28.7f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 32.2f, MaxStat = 35.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 35.6f, MaxStat = 39},
                }},
                {"Emerald Orb", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 20, MaxStat = 36},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 36, MaxStat = 52},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 52, MaxStat = 61},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 61, MaxStat = 69},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 69, MaxStat = 77},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 77, MaxStat = 86},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 86, MaxStat = 94},
                }},
                {"Favonius Codex", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 10, MaxStat = 17.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 17.7f, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 25.7f, MaxStat = 29.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 29.8f, MaxStat = 33.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 33.8f, MaxStat = 37.8f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 37.8f, MaxStat = 41.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 41.9f, MaxStat = 45.9f},
                }},
                {"Sacrificial Fragments", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 48, MaxStat = 85},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 85, MaxStat = 124},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 124, MaxStat = 143},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 143, MaxStat = 163},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 163, MaxStat = 182},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 182, MaxStat = 202},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 202, MaxStat = 221},
                }},
                {"The Widsith", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Blackcliff Agate", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Royal Grimoire", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Prototype Amber", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Mappa Mare", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 24, MaxStat = 42},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 42, MaxStat = 62},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 62, MaxStat = 71},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 71, MaxStat = 81},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 81, MaxStat = 91},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 91, MaxStat = 100},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 100, MaxStat = 110},
                }},
                {"Solar Pearl", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Eye of Perception", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Wine and Song", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6.7f, MaxStat = 11.8f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 11.8f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 17.2f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 19.9f, MaxStat = 22.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 22.5f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 25.2f, MaxStat = 27.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 27.9f, MaxStat = 30.6f},
                }},
                {"Dodoco Tales", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Frostbearer", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Hakushin Ring", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6.7f, MaxStat = 11.8f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 11.8f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 17.2f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 19.9f, MaxStat = 22.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 22.5f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 25.2f, MaxStat = 27.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 27.9f, MaxStat = 30.6f},
                }},
                {"Lost Prayer to the Sacred Winds", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 7.2f, MaxStat = 12.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 12.7f, MaxStat = 18.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 18.6f, MaxStat = 21.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 21.5f, MaxStat = 24.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 24.4f, MaxStat = 27.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 27.3f, MaxStat = 30.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 30.2f, MaxStat = 33.1f},
                }},
                {"Skyward Atlas", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 7.2f, MaxStat = 12.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 12.7f, MaxStat = 18.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 18.6f, MaxStat = 21.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 21.5f, MaxStat = 24.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 24.4f, MaxStat = 27.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 27.3f, MaxStat = 30.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 30.2f, MaxStat = 33.1f},
                }},
                {"Memory of Dust", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Everlasting Moonglow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Kagura's Verity", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 14.4f, MaxStat = 25.5f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 25.5f, MaxStat = 37.1f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 37.1f, MaxStat = 42.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 42.9f, MaxStat = 48.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 48.8f, MaxStat = 54.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 54.6f, MaxStat = 60.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 60.4f, MaxStat = 66.2f},
                }},
                {"Raven Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 20, MaxStat = 36},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 36, MaxStat = 52},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 52, MaxStat = 61},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 61, MaxStat = 69},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 69, MaxStat = 77},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 77, MaxStat = 86},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 86, MaxStat = 94},
                }},
                {"Sharpshooter's Oath", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 39, MaxATK = 94, BaseStat = 10.2f, MaxStat = 18.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 113, MaxATK = 169, BaseStat = 18.1f, MaxStat = 26.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 189, MaxATK = 216, BaseStat = 26.3f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 236, MaxATK = 263, BaseStat = 30.4f, MaxStat = 34.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 282, MaxATK = 309, BaseStat = 34.5f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 329, MaxATK = 355, BaseStat = 38.7f, MaxStat = 42.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 375, MaxATK = 401, BaseStat = 42.8f, MaxStat = 46.9f},
                }},
                {"Recurve Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 10.2f, MaxStat = 18.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 18.1f, MaxStat = 26.3f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 26.3f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 30.4f, MaxStat = 34.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 34.5f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 38.7f, MaxStat = 42.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 42.8f, MaxStat = 46.9f},
                }},
                {"Slingshot", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 38, MaxATK = 86, BaseStat = 6.8f, MaxStat = 12},
                    new(){AscensionPhase = Phase.One, BaseATK = 105, MaxATK = 151, BaseStat = 12, MaxStat = 17.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 171, MaxATK = 193, BaseStat = 17.5f, MaxStat = 20.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 212, MaxATK = 234, BaseStat = 20.2f, MaxStat = 23},
                    new(){AscensionPhase = Phase.Four, BaseATK = 253, MaxATK = 274, BaseStat = 23, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 294, MaxATK = 314, BaseStat = 25.7f, MaxStat = 28.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 334, MaxATK = 354, BaseStat = 28.5f, MaxStat = 31.2f},
                }},
                {"Messenger", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 40, MaxATK = 102, BaseStat = 6.8f, MaxStat = 12},
                    new(){AscensionPhase = Phase.One, BaseATK = 121, MaxATK = 187, BaseStat = 12, MaxStat = 17.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 207, MaxATK = 239, BaseStat = 17.5f, MaxStat = 20.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 259, MaxATK = 292, BaseStat = 20.2f, MaxStat = 23},
                    new(){AscensionPhase = Phase.Four, BaseATK = 311, MaxATK = 344, BaseStat = 23, MaxStat = 25.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 363, MaxATK = 396, BaseStat = 25.7f, MaxStat = 28.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 415, MaxATK = 448, BaseStat = 28.5f, MaxStat = 31.2f},
                }},
                {"Favonius Warbow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 13.3f, MaxStat = 23.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 23.6f, MaxStat = 34.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 34.4f, MaxStat = 39.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 39.7f, MaxStat = 45.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 45.1f, MaxStat = 50.5f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 50.5f, MaxStat = 55.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 55.9f, MaxStat = 61.3f},
                }},
                {"Sacrificial Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6.7f, MaxStat = 11.8f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 11.8f, MaxStat = 17.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 17.2f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 19.9f, MaxStat = 22.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 22.5f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 25.2f, MaxStat = 27.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 27.9f, MaxStat = 30.6f},
                }},
                {"The Stringless", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 36, MaxStat = 64},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 64, MaxStat = 93},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 93, MaxStat = 107},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 107, MaxStat = 122},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 122, MaxStat = 136},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 136, MaxStat = 151},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 151, MaxStat = 165},
                }},
                {"Blackcliff Warbow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 8, MaxStat = 14.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 14.2f, MaxStat = 20.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 20.6f, MaxStat = 23.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 23.9f, MaxStat = 27.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 27.1f, MaxStat = 30.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 30.3f, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 33.6f, MaxStat = 36.8f},
                }},
                {"Royal Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Rust", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Prototype Crescent", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Compound Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 15, MaxStat = 26.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 26.6f, MaxStat = 38.7f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 38.7f, MaxStat = 44.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 44.7f, MaxStat = 50.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 50.8f, MaxStat = 56.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 56.9f, MaxStat = 62.9f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 62.9f, MaxStat = 69},
                }},
                {"The Viridescent Hunt", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Alley Hunter", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Windblume Ode", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 36, MaxStat = 64},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 64, MaxStat = 93},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 93, MaxStat = 107},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 107, MaxStat = 122},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 122, MaxStat = 136},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 136, MaxStat = 151},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 151, MaxStat = 165},
                }},
                {"Mitternachts Waltz", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 11.3f, MaxStat = 19.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 19.9f, MaxStat = 29},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 29, MaxStat = 33.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 33.6f, MaxStat = 38.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 38.1f, MaxStat = 42.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 42.6f, MaxStat = 47.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 47.2f, MaxStat = 51.7f},
                }},
                {"Hamayumi", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 41, MaxATK = 99, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 125, MaxATK = 184, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 210, MaxATK = 238, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 264, MaxATK = 293, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 319, MaxATK = 347, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 373, MaxATK = 401, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 427, MaxATK = 454, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Mouun's Moon", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 44, MaxATK = 119, BaseStat = 6, MaxStat = 10.6f},
                    new(){AscensionPhase = Phase.One, BaseATK = 144, MaxATK = 226, BaseStat = 10.6f, MaxStat = 15.5f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 252, MaxATK = 293, BaseStat = 15.5f, MaxStat = 17.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 319, MaxATK = 361, BaseStat = 17.9f, MaxStat = 20.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 387, MaxATK = 429, BaseStat = 20.3f, MaxStat = 22.7f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 455, MaxATK = 497, BaseStat = 22.7f, MaxStat = 25.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 523, MaxATK = 565, BaseStat = 25.2f, MaxStat = 27.6f},
                }},
                {"Predator", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 42, MaxATK = 109, BaseStat = 9, MaxStat = 15.9f},
                    new(){AscensionPhase = Phase.One, BaseATK = 135, MaxATK = 205, BaseStat = 15.9f, MaxStat = 23.2f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 231, MaxATK = 266, BaseStat = 23.2f, MaxStat = 26.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 292, MaxATK = 327, BaseStat = 26.8f, MaxStat = 30.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 353, MaxATK = 388, BaseStat = 30.4f, MaxStat = 34},
                    new(){AscensionPhase = Phase.Five, BaseATK = 414, MaxATK = 449, BaseStat = 34, MaxStat = 37.7f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 475, MaxATK = 510, BaseStat = 37.7f, MaxStat = 41.3f},
                }},
                {"Amos' Bow", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 10.8f, MaxStat = 19.1f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 19.1f, MaxStat = 27.8f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 27.8f, MaxStat = 32.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 32.2f, MaxStat = 36.5f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 36.5f, MaxStat = 40.9f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 40.9f, MaxStat = 45.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 45.2f, MaxStat = 49.6f},
                }},
                {"Skyward Harp", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 48, MaxATK = 133, BaseStat = 4.8f, MaxStat = 8.5f},
                    new(){AscensionPhase = Phase.One, BaseATK = 164, MaxATK = 261, BaseStat = 8.5f, MaxStat = 12.4f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 292, MaxATK = 341, BaseStat = 12.4f, MaxStat = 14.3f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 373, MaxATK = 423, BaseStat = 14.3f, MaxStat = 16.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 455, MaxATK = 506, BaseStat = 16.3f, MaxStat = 18.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 537, MaxATK = 590, BaseStat = 18.2f, MaxStat = 20.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 621, MaxATK = 674, BaseStat = 20.2f, MaxStat = 22.1f},
                }},
                {"Elegy for the End", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 12, MaxStat = 21.2f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 21.2f, MaxStat = 30.9f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 30.9f, MaxStat = 35.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 35.7f, MaxStat = 40.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 40.6f, MaxStat = 45.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 45.4f, MaxStat = 50.3f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 50.3f, MaxStat = 55.1f},
                }},
                {"Thundering Pulse", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 14.4f, MaxStat = 25.5f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 25.5f, MaxStat = 37.1f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 37.1f, MaxStat = 42.9f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 42.9f, MaxStat = 48.8f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 48.8f, MaxStat = 54.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 54.6f, MaxStat = 60.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 60.4f, MaxStat = 66.2f},
                }},
                {"Polar Star", new List<WeaponStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 46, MaxATK = 122, BaseStat = 7.2f, MaxStat = 12.7f},
                    new(){AscensionPhase = Phase.One, BaseATK = 153, MaxATK = 235, BaseStat = 12.7f, MaxStat = 18.6f},
                    new(){AscensionPhase = Phase.Two, BaseATK = 266, MaxATK = 308, BaseStat = 18.6f, MaxStat = 21.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 340, MaxATK = 382, BaseStat = 21.5f, MaxStat = 24.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 414, MaxATK = 457, BaseStat = 24.4f, MaxStat = 27.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 488, MaxATK = 532, BaseStat = 27.3f, MaxStat = 30.2f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 563, MaxATK = 608, BaseStat = 30.2f, MaxStat = 33.1f},
                }},
            };

            // Returns the newly built dictionary directly, without copying it or wrapping it in a
            // read-only view. The caller can add, remove or edit entries freely, and those changes
            // stay local to that result because the next call builds a separate dictionary.
            return data;
        }

    }
}
