/*
 * Descriptive data for a limited character wish banner: its featured characters, rerun flag, start
 * and end offsets, pity rules as formatted text and base drop rates for each rarity. Every
 * property is init-only, so the values are fixed once the object is built.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Interfaces;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Banners;

internal class CharacterWishBanner : GIEntity {
    public string Type { get; init; }
    public bool IsRerun { get; init; }
    public List<string> FeaturedCharacters { get; init; }
    public List<IFormattedText> RulesForFiveStarPity { get; init; }
    public List<IFormattedText> RulesForFourStarPity { get; init; }
    public DateTimeOffset StartDate { get; init; }
    public DateTimeOffset EndDate { get; init; }
    public float FiveStarBaseDropRate { get; init; }
    public float FourStarBaseDropRate { get; init; }
    public float ThreeStarBaseDropRate { get; init; }
}
