/*
 * Init-only descriptive data for the standard banner: the character and weapon pools, pity rules
 * as formatted text and base drop rates per rarity, with no featured items or dates.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Interfaces;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Banners; 

internal class StandardWishBanner : GIEntity {
    public string Type { get; init; }
    public List<string> CharacterPool { get; init; }
    public List<string> WeaponPool { get; init; }
    public List<IFormattedText> RulesForFiveStarPity { get; init; }
    public List<IFormattedText> RulesForFourStarPity { get; init; }
    public float FiveStarBaseDropRate { get; init; }
    public float FourStarBaseDropRate { get; init; }
    public float ThreeStarBaseDropRate { get; init; }
}
