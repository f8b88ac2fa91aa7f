/*
 * Supplies the wish banner definitions as hard-coded objects. One method returns the list of
 * character event banners, one returns the weapon event banner and one returns the standard
 * banner. None of the methods reads or keeps state, and each call builds new objects and lists, so
 * a caller may change what it gets back without affecting later calls. Every banner stores its
 * drop rates twice, once as float fields and again inside the rule text, and the two copies must
 * be edited together.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.AppDatabase.Banners
{
    /// <summary>
    /// Declares no fields, so any instance gives the same results and the three methods can be
    /// called in any order.
    /// </summary>
    class WishBannerData
    {
        /// <summary>
        /// Returns a list that holds one CharacterWishBanner; another banner would go in as a
        /// further initializer in the same list.
        /// </summary>
        public List<CharacterWishBanner> GetCharactersBanners()
        {
            // Rates are percentages. ThreeStarBaseDropRate is derived as 100.0f - 0.6f - 5.1f,
            // about 94.3, so the three tiers add up to 100. Changing the five- or four-star figure
            // changes the three-star one with it, but not the matching numbers in the rule text
            // below. Because this is float arithmetic, the stored value may differ from 94.3 in
            // its last digits.
            return new List<CharacterWishBanner>
            {
                new CharacterWishBanner()
                {
                    // Name, Type and FeaturedCharacters are plain strings. Start and end times are
                    // built from a clock time with a fixed +8 hour offset, so they mark the same
                    // instant whatever time zone the device uses. In each rules list the
                    // SimpleText heading comes first and the BulletText lines follow in the order
                    // they appear in the list. The 4★ bullets split the 5.1% rate into 2.55% for
                    // characters plus 2.55% for weapons.
                    Name = "The Heron's Court",
                    Type = "Character Event",
                    IsRerun = false,
                    Icon = 2131232551,
                    FeaturedCharacters = new List<string>
                    {
                        "Ayaka",
                        "Razor",
                        "Rosaria",
                        "Sayu"
                    },
                    StartDate = new DateTimeOffset(new DateTime(2022, 4, 19, 18, 0, 0), TimeSpan.FromHours(8)),
                    EndDate = new DateTimeOffset(new DateTime(2022, 5, 10, 14, 59, 59), TimeSpan.FromHours(8)),
                    FiveStarBaseDropRate = 0.6f,
                    FourStarBaseDropRate = 5.1f,
                    ThreeStarBaseDropRate = 100.0f - 0.6f - 5.1f,
                    RulesForFiveStarPity = new List<IFormattedText>
                    {
                        new SimpleText{Text = "5★ Drops"},
                        new BulletText{Text = "Base probability of winning a 5★ Character is 0.6%."},
                        new BulletText{Text = "Consolidated probability including guarantee is 1.6%."},
                        new BulletText{Text = "Guaranteed to win a 5★ Character at least once per 90 attempts."},
                        new BulletText{Text = "The first time you win a 5★ Character in this event wish, there is a 50% chance it will be the promotional Character."},
                        new BulletText{Text = "If the first 5★ Character you win in this event wish is not the promotional Character, then the next 5★ Character you win is guaranteed to be the promotional Character."}
                    },
                    RulesForFourStarPity = new List<IFormattedText>
                    {
                        new SimpleText { Text = "4★ Drops" },
                        new BulletText { Text = "Base probability of winning a 4★ Character or Weapon is 5.1%." },
                        new BulletText { Text = "Base probability of winning a 4★ Character is 2.55%." },
                        new BulletText { Text = "Base probability of winning a 4★ Weapon is 2.55%." },
                        new BulletText { Text = "Consolidated probability including guarantee of winning 4★ item is 13%." },
                        new BulletText { Text = "Guaranteed to win a 4★ or above item at least once per 10 attempts." },
                        new BulletText { Text = "Probability of winning a 4★ Character through the guarantee is 99.4%." },
                        new BulletText { Text = "Probability of winning a 5★ Character through the guarantee is 0.6%." },
                        new BulletText { Text = "The first time you win a 4★ item in this event wish, there is a 50% chance it will be one of the featured Characters." },
                        new BulletText { Text = "If the first 4★ item you win in this event wish is not one of the featured Characters, then the next 4★ item you win is guaranteed to be a featured Character." }
                    },
                }
            };
        }

        /// <summary>
        /// Returns a single WeaponWishBanner rather than a list, unlike GetCharactersBanners.
        /// </summary>
        public WeaponWishBanner GetWeaponBannerData()
        {
            // Uses 0.7f and 6.0f for the top two tiers, so ThreeStarBaseDropRate is 100.0f - 0.7f
            // - 6.0f, about 93.3. Each FeaturedWeapons name is spelled exactly like the Name of an
            // entry in WeaponData, for example "Mistsplitter Reforged" and "The Unforged". The
            // rule text also gives a 75% promotional share and splits 6% into 3% character plus 3%
            // weapon; keep it in step with the fields.
            return new WeaponWishBanner
            {
                Name = "Epitome Invocation",
                Type = "Weapon Event",
                IsRerun = false,
                Icon = 2131232553,
                FeaturedWeapons = new List<string>
                {
                    "Mistsplitter Reforged",
                    "The Unforged",
                    "Favonius Sword",
                    "The Bell",
                    "Favonius Lance",
                    "Favonius Codex",
                    "Favonius Warbow"
                },
                StartDate = new DateTimeOffset(new DateTime(2022, 4, 19, 18, 0, 0), TimeSpan.FromHours(8)),
                EndDate = new DateTimeOffset(new DateTime(2022, 5, 10, 14, 59, 59), TimeSpan.FromHours(8)),
                FiveStarBaseDropRate = 0.7f,
                FourStarBaseDropRate = 6.0f,
                ThreeStarBaseDropRate = 100.0f - 0.7f - 6.0f,
                RulesForFiveStarPity = new List<IFormattedText>
                {
                    new SimpleText { Text = "5★ Drops" },
                    new BulletText { Text = "Base probability of winning a 5★ Weapon is 0.7%." },
                    new BulletText { Text = "Consolidated probability including guarantee is 1.85%." },
                    new BulletText { Text = "Guaranteed to win a 5★ Weapon at least once per 80 attempts." },
                    new BulletText { Text = "The first time you win a 5★ Weapon in this event wish, there is a 75% chance it will be one of the promotional Weapons." },
                    new BulletText { Text = "If the first 5★ Weapon you win in this event wish is not one of the promotional Weapons, then the next 5★ Weapon you win is guaranteed to be a promotional Weapon." }
                },
                RulesForFourStarPity = new List<IFormattedText>
                {
                    new SimpleText { Text = "4★ Drops" },
                    new BulletText { Text = "Base probability of winning a 4★ item is 6%." },
                    new BulletText { Text = "Base probability of winning a 4★ Character is 3%." },
                    new BulletText { Text = "Base probability of winning a 4★ Weapon is 3%." },
                    new BulletText { Text = "Consolidated probability including guarantee of winning a 4★ item is 14.5%." },
                    new BulletText { Text = "Guaranteed to win a 4★ or above item at least once per 10 attempts." },
                    new BulletText { Text = "Probability of winning a 4★ item through the guarantee is 99.3%." },
                    new BulletText { Text = "Probability of winning a 5★ item through the guarantee is 0.7%." },
                    new BulletText { Text = "The first time you win a 4★ item in this event wish, there is a 75% chance it will be one of the featured Weapons." },
                    new BulletText { Text = "If the first 4★ item you win in this event wish is not one of the featured Weapons, then the next 4★ item you win is guaranteed to be a featured Weapon." },
                    new BulletText { Text = "When you win a featured 4★ item, the probability of obtaining each featured 4★ Weapon is equal between all of them." },
                }
            };
        }

        /// <summary>
        /// Returns the standard banner, which carries whole character and weapon pools where the
        /// event banners carry featured names.
        /// </summary>
        public StandardWishBanner GetStandardBannerData()
        {
            // Only Name, Type, Icon, the rates, the pools and the rules are assigned; no start or
            // end time and no rerun flag is set here. The rates match the character banner: 0.6f,
            // 5.1f and the derived 100.0f - 0.6f - 5.1f. CharacterPool lists five names first and
            // then the rest alphabetically. WeaponPool lists first the ten weapons that WeaponData
            // gives Rarity 5, then the rest alphabetically, and every name in it matches a Name in
            // WeaponData. The five-star bullets split 0.6% into 0.3% character plus 0.3% weapon.
            return new StandardWishBanner()
            {
                Name = "Wanderlust Invocation",
                Type = "Standard",
                Icon = 2131232552,
                FiveStarBaseDropRate = 0.6f,
                FourStarBaseDropRate = 5.1f,
                ThreeStarBaseDropRate = 100.0f - 0.6f - 5.1f,
                CharacterPool = new List<string>()
                {
                    "Diluc",
                    "Jean",
                    "Keqing",
                    "Mona",
                    "Qiqi",
                    "Amber",
                    "Barbara",
                    "Beidou",
                    "Bennett",
                    "Chongyun",
                    "Diona",
                    "Fischl",
                    "Gorou",
                    "Kaeya",
                    "Lisa",
                    "Ningguang",
                    "Noelle",
                    "Razor",
                    "Rosaria",
                    "Sara",
                    "Sayu",
                    "Sucrose",
                    "Thoma",
                    "Xiangling",
                    "Xingqiu",
                    "Xinyan",
                    "Yanfei",
                    "Yun Jin"
                },
                WeaponPool = new List<string>()
                {
                    "Amos' Bow",
                    "Aquila Favonia",
                    "Lost Prayer to the Sacred Winds",
                    "Primordial Jade Winged Spear",
                    "Skyward Atlas",
                    "Skyward Blade",
                    "Skyward Harp",
                    "Skyward Pride",
                    "Skyward Spine",
                    "Wolf's Gravestone",
                    "Black Tassel",
                    "Bloodtainted Greatsword",
                    "Cool Steel",
                    "Debate Club",
                    "Dragon's Bane",
                    "Emerald Orb",
                    "Eye of Perception",
                    "Favonius Codex",
                    "Favonius Greatsword",
                    "Favonius Lance",
                    "Favonius Sword",
                    "Favonius Warbow",
                    "Ferrous Shadow",
                    "Harbinger of Dawn",
                    "Lion's Roar",
                    "Magic Guide",
                    "Rainslasher",
                    "Raven Bow",
                    "Rust",
                    "Sacrificial Bow",
                    "Sacrificial Fragments",
                    "Sacrificial Greatsword",
                    "Sacrificial Sword",
                    "Sharpshooter's Oath",
                    "Skyrider Sword",
                    "Slingshot",
                    "The Bell",
                    "The Flute",
                    "The Stringless",
                    "The Widsith",
                    "Thrilling Tales of Dragon Slayers"
                },
                RulesForFiveStarPity = new List<IFormattedText>
                {
                    new SimpleText { Text = "5★ Drops" },
                    new BulletText { Text = "Base probability of winning a 5★ item is 0.6%." },
                    new BulletText { Text = "Base probability of winning a 5★ Character is 0.3%." },
                    new BulletText { Text = "Base probability of winning a 5★ Weapon is 0.3%." },
                    new BulletText { Text = "Consolidated probability including guarantee of winning a 5★ item is 1.6%." },
                    new BulletText { Text = "Guaranteed to win 5★ item at least once per 90 attempts." },
                },
                RulesForFourStarPity = new List<IFormattedText>
                {
                    new SimpleText { Text = "4★ Drops" },
                    new BulletText { Text = "Base probability of winning a 4★ item is 5.1%." },
                    new BulletText { Text = "Base probability of winning a 4★ Character is 2.55%." },
                    new BulletText { Text = "Base probability of winning a 4★ Weapon is 2.55%." },
                    new BulletText { Text = "Consolidated probability including guarantee of winning a 4★ item is 13%." },
                    new BulletText { Text = "Guaranteed to win 4★ or above item at least once per 10 attempts." },
                    new BulletText { Text = "Probability of winning a 4★ item through the guarantee is 99.4%." },
                    new BulletText { Text = "Probability of winning a 5★ item through the guarantee is 0.6%." },
                }
            };
        }
    }
}
