/*
 * Maps game elements to drawable icon ids, reaction and resonance descriptions, and shield
 * counters. Every lookup is an exact-match switch expression that builds a new object on each
 * call. GetReactions scans a list of elements for known pairings and asks GetReaction about each
 * pair in a fixed order, wrapping each result in a ReactionInfo that also carries the pair.
 * GetElementalResonanceForParty sorts a four-member party into per-element buckets and asks
 * GetElementalResonance once for each bucket holding two or more entries. The static members keep
 * no state; the instance properties only carry values set at initialization.
 */
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.AppDomain.Models.Elemental;

/// <summary>
/// Element values are matched here by exact equality. A value built with |, as several methods
/// below return, matches none of the single-element arms and falls to each switch's default.
/// </summary>
internal class Vision : GIEntity
{
    public Element Element { get; init; }
    /// <summary>
    /// Typed as Element, so it can hold a single element or a | combination like the masks built in
    /// GetReaction.
    /// </summary>
    public Element ReactsWith { get; init; }
    public string Status { get; init; }
    public string Effect { get; init; }
    
    /// <summary>
    /// Returns the Android drawable id for one element. Any other value, including Unknown or a
    /// combined mask, yields 0, which is not a valid resource id, so callers must check for it
    /// before loading a drawable.
    /// </summary>
    public static int GetIcon(Element element)
    {
        return element switch
        {
            Element.Anemo => Resource.Drawable.ic_anemo,
            Element.Cryo => Resource.Drawable.ic_cryo,
            Element.Dendro => Resource.Drawable.ic_dendro,
            Element.Electro => Resource.Drawable.ic_electro,
            Element.Geo => Resource.Drawable.ic_geo,
            Element.Hydro => Resource.Drawable.ic_hydro,
            Element.Pyro => Resource.Drawable.ic_pyro,
            _ => 0
        };
    }
    
    /// <summary>
    /// Same mapping as GetIcon but to the glowing variants. Keep both switches aligned when an
    /// element is added, because a missing arm silently yields 0 instead of failing.
    /// </summary>
    public static int GetGlowingIcon(Element element)
    {
        return element switch
        {
            Element.Anemo => Resource.Drawable.ic_anemo_glowing,
            Element.Cryo => Resource.Drawable.ic_cryo_glowing,
            Element.Dendro => Resource.Drawable.ic_dendro_glowing,
            Element.Electro => Resource.Drawable.ic_electro_glowing,
            Element.Geo => Resource.Drawable.ic_geo_glowing,
            Element.Hydro => Resource.Drawable.ic_hydro_glowing,
            Element.Pyro => Resource.Drawable.ic_pyro_glowing,
            _ => 0
        };
    }
    
    /// <summary>
    /// Looks up the reaction for an ordered pair: first picks the outer branch, second picks the
    /// inner one, and each hit returns a new ElementalReaction. Order matters where the text
    /// depends on which element triggers. (Cryo, Pyro) gives Melt at 1.5x Cryo while (Pyro, Cryo)
    /// gives 2x Pyro. (Hydro, Pyro) gives Vaporize at 2x while (Pyro, Hydro) gives 1.5x. Unmatched
    /// pairs return null, for example (Anemo, Geo), (Dendro, Cryo), or any value outside the outer
    /// arms.
    /// </summary>
    public static ElementalReaction? GetReaction(Element first, Element second)
    {
        // In the Anemo and Geo outer branches, Elements is the mask Cryo|Electro|Hydro|Pyro, the
        // same four that IsCompatibleForMultiReaction accepts. In every other branch Elements
        // holds only the second element; for example, (Electro, Hydro) yields Electro-Charged with
        // Elements = Hydro. Dendro has a single partner, Pyro, in both directions. The inner
        // defaults use null! to silence the nullable warning, but the method still returns null
        // for them.
        return first switch
        {
            Element.Anemo => second switch
            {
                Element.Cryo => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Electro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Hydro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                _ => null!
            },
            Element.Cryo => second switch
            {
                Element.Anemo => new ElementalReaction
                {
                    Elements = Element.Anemo,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Electro => new ElementalReaction
                {
                    Elements = Element.Electro,
                    Title = "Superconduct",
                    Description =
                        "Deals AoE Cryo DMG and reduces the target's Physical DMG Resistance by -40% for 12 seconds. Each Superconduct reaction deals DMG to targets within its range once, meaning if there are 3 Superconduct reactions, given all 3 targets are within the reactions' AoE, each target will take DMG 3 times."
                },
                Element.Geo => new ElementalReaction
                {
                    Elements = Element.Geo,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Hydro => new ElementalReaction
                {
                    Elements = Element.Hydro,
                    Title = "Frozen",
                    Description =
                        "Freezes the target. If the frozen target is hit by a Claymore, a Sword Plunge Attack, or Geo DMG (excluding Catalyst user's Plunge), it will cause Shattered. Shattering a frozen target will deal additional Physical damage."
                },
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Pyro,
                    Title = "Melt",
                    Description = "Deals 1.5x Cryo DMG when a Cryo attack triggers the reaction."
                },
                _ => null!
            },
            Element.Dendro => second switch
            {
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Pyro,
                    Title = "Burning",
                    Description =
                        "Deals Pyro DMG over time. Grass is considered a Dendro object and will spread the burn effect around the area."
                },
                _ => null!
            },
            Element.Electro => second switch
            {
                Element.Anemo => new ElementalReaction
                {
                    Elements = Element.Anemo,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Cryo => new ElementalReaction
                {
                    Elements = Element.Cryo,
                    Title = "Superconduct",
                    Description =
                        " Deals AoE Cryo DMG and reduces the target's Physical DMG Resistance by -40% for 12 seconds. Each Superconduct reaction deals DMG to targets within its range once, meaning if there are 3 Superconduct reactions, given all 3 targets are within the reactions' AoE, each target will take DMG 3 times."
                },
                Element.Geo => new ElementalReaction
                {
                    Elements = Element.Geo,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Hydro => new ElementalReaction
                {
                    Elements = Element.Hydro,
                    Title = "Electro-Charged",
                    Description =
                        "Deals Electro DMG over time until the effect wears off, every tick shocks and interrupts any action. It also creates a lightning bolt that jumps to one nearby Wet target, dealing Electro DMG."
                },
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Pyro,
                    Title = "Overloaded",
                    Description =
                        "Deals AoE Pyro DMG and causes an explosion. The explosion generated is considered as a Heavy Attack."
                },
                _ => null!
            },
            Element.Geo => second switch
            {
                Element.Cryo => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Electro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Hydro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                _ => null!
            },
            Element.Hydro => second switch
            {
                Element.Anemo => new ElementalReaction
                {
                    Elements = Element.Anemo,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Cryo => new ElementalReaction
                {
                    Elements = Element.Cryo,
                    Title = "Frozen",
                    Description =
                        "Freezes the target. If the frozen target is hit by a Claymore, a Sword Plunge Attack, or Geo DMG (excluding Catalyst user's Plunge), it will cause Shattered. Shattering a frozen target will deal additional Physical damage."
                },
                Element.Electro => new ElementalReaction()
                {
                    Elements = Element.Electro,
                    Title = "Electro-Charged",
                    Description =
                        "Deals Electro DMG over time until the effect wears off, every tick shocks and interrupts any action. It also creates a lightning bolt that jumps to one nearby Wet target, dealing Electro DMG."
                },
                Element.Geo => new ElementalReaction
                {
                    Elements = Element.Geo,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Pyro => new ElementalReaction
                {
                    Elements = Element.Pyro,
                    Title = "Vaporize",
                    Description = "Deals 2x Hydro DMG when a Hydro attack triggers the reaction."
                },
                _ => null!
            },
            Element.Pyro => second switch
            {
                Element.Anemo => new ElementalReaction
                {
                    Elements = Element.Anemo,
                    Title = "Swirl",
                    Description =
                        "Infuses an element and deals that elemental damage while spreading the effect to nearby enemies. It does not deal Anemo DMG (as that elemental damage seen comes from the talent that is dealing the Anemo element). Only one element at a time can be infused with Anemo."
                },
                Element.Cryo => new ElementalReaction
                {
                    Elements = Element.Cryo,
                    Title = "Melt",
                    Description = "Deals 2x Pyro DMG when a Pyro attack triggers the reaction."
                },
                Element.Dendro => new ElementalReaction
                {
                    Elements = Element.Dendro,
                    Title = "Burning",
                    Description =
                        "Deals Pyro DMG over time. Grass is considered a Dendro object and will spread the burn effect around the area."
                },
                Element.Electro => new ElementalReaction
                {
                    Elements = Element.Electro,
                    Title = "Overloaded",
                    Description =
                        "Deals AoE Pyro DMG and causes an explosion. The explosion generated is considered as a Heavy Attack."
                },
                Element.Geo => new ElementalReaction
                {
                    Elements = Element.Geo,
                    Title = "Crystallize",
                    Description =
                        "Absorbs the element and drops a crystal of that same element. The crystal will give an elemental shield. The shield absorbs all types of damage, but it protects more efficiently against the shield's element."
                },
                Element.Hydro => new ElementalReaction
                {
                    Elements = Element.Hydro,
                    Title = "Vaporize",
                    Description = "Deals 1.5x Pyro DMG when a Pyro attack triggers the reaction."
                },
                _ => null!
            },
            _ => null
        };
    }

    /// <summary>
    /// Maps one element to its party resonance. Any value without its own arm, including Unknown or
    /// a combined mask, gets Protective Canopy with Elements = Unknown. Dendro returns an entry
    /// whose Title and Description are both "Unknown" rather than null, so this method never
    /// returns null.
    /// </summary>
    public static ElementalResonance GetElementalResonance(Element elementDouble)
    {
        // Each call builds a new ElementalResonance, so two lookups for the same element never
        // share an instance.
        return elementDouble switch
        {
            Element.Anemo => new ElementalResonance
            {
                Elements = Element.Anemo,
                Title = "Impetuous Winds",
                Description = "Decreases Stamina Consumption by 15%. Increases Movement SPD by 10%. Shortens Skill CD by 5%."
            },
            Element.Cryo => new ElementalResonance
            {
                Elements = Element.Cryo,
                Title = "Shattering Ice",
                Description = "Affected by Electro for 40% less time. Increases CRIT Rate against enemies that are Frozen or affected by Cryo by 15%."
            },
            Element.Dendro => new ElementalResonance
            {
                Elements = Element.Dendro,
                Title = "Unknown",
                Description = "Unknown"
            },
            Element.Electro => new ElementalResonance
            {
                Elements = Element.Electro,
                Title = "High Voltage",
                Description = "Affected by Hydro for 40% less time. Superconduct, Overloaded, and Electro-Charged have a 100% chance to generate an Electro Elemental Particle (Cooldown: 5 seconds)."
            },
            Element.Geo => new ElementalResonance
            {
                    Elements = Element.Geo,
                    Title = "Enduring Rock",
                    Description = "Increases shield strength by 15%. Additionally, characters protected by a shield will have the following special characteristics: DMG dealt increased by 15%, dealing DMG to enemies will decrease their Geo RES by 20% for 15 seconds." 
            },
            Element.Hydro => new ElementalResonance
            {
                Elements = Element.Hydro,
                Title = "Soothing Water",
                Description = "Affected by Pyro for 40% less time. Increases incoming healing by 30%."
            },
            Element.Pyro => new ElementalResonance
            {
                Elements = Element.Pyro,
                Title = "Fervent Flames",
                Description = "Affected by Cryo for 40% less time. Increases ATK by 25%."
            },
            _ => new ElementalResonance
            {
                Elements = Element.Unknown,
                Title = "Protective Canopy",
                Description = "All Elemental RES +15%, Physical RES +15%."
            }
        };
    }

    /// <summary>
    /// Returns null unless the list holds exactly four entries, so callers must handle null as well
    /// as an empty list. With the six buckets serving as the groups, one resonance is added per
    /// element that appears at least twice, in the order anemo, cryo, electro, geo, hydro, pyro.
    /// For example, [Pyro, Hydro, Pyro, Hydro] gives Soothing Water then Fervent Flames, [Pyro,
    /// Pyro, Pyro, Geo] gives only Fervent Flames, and [Cryo, Electro, Geo, Hydro] gives an empty
    /// list.
    /// </summary>
    public List<ElementalResonance> GetElementalResonanceForParty(List<Element> elements)
    {
        // The check counts entries, not distinct elements. A party of four identical elements
        // passes and produces a single resonance.
        if (elements.Count != 4)
        {
            return null;
        }

        // Holds the per-element buckets that the resonance loop walks, one list per bucket.
        var elementGroups = new List<List<Element>>();

        // One bucket for each element that has a resonance arm, except Dendro. The size of each
        // bucket decides whether its resonance applies.
        var anemo = new List<Element>();
        var cryo = new List<Element>();
        var electro = new List<Element>();
        var geo = new List<Element>();
        var hydro = new List<Element>();
        var pyro = new List<Element>();

        // The order of the buckets in this array sets the order in which resonances appear in the
        // result.
        elementGroups.Add(new List<Element>[] { anemo, cryo, electro, geo, hydro, pyro });

        // Each entry lands in at most one bucket, since the tests compare exact, distinct values.
        // Values matching none of them, such as Dendro, Unknown or a combined mask, still count
        // toward the four but are dropped here.
        foreach (var element in elements)
        {
            if (element == Element.Anemo)
            {
                anemo.Add(element);
            }

            if (element == Element.Cryo)
            {
                cryo.Add(element);
            }
            
            if (element == Element.Electro)
            {
                electro.Add(element);
            }

            if (element == Element.Geo)
            {
                geo.Add(element);
            }

            if (element == Element.Hydro)
            {
                hydro.Add(element);
            }
            
            if (element == Element.Pyro)
            {
                pyro.Add(element);
            }
        }

        // Starts empty, so a four-member party with no repeated element returns an empty list
        // rather than null.
        var results = new List<ElementalResonance>();

        foreach (var list in elementGroups)
        {
            // Two is the threshold. Three or four of one element still add a single entry, because
            // only the bucket's first item is looked up.
            if (list.Count >= 2)
            {
                // First() cannot fail here because the count is at least two. Every item in a
                // bucket is the same element, so the default Protective Canopy arm is never
                // reached from this method.
                results.Add(GetElementalResonance(list.First()));
            }
        }

        return results;
    }
    
    /// <summary>
    /// Delegates to the shared four-element check, so changing IsCompatibleForMultiReaction also
    /// changes what Swirl accepts.
    /// </summary>
    public static bool IsCompatibleWithSwirl(Element element)
    {
        return IsCompatibleForMultiReaction(element);
    }

    /// <summary>
    /// Uses the same check as Swirl; Crystallize and Swirl accept exactly the same elements.
    /// </summary>
    public static bool IsCompatibleWithCrystallize(Element element)
    {
        return IsCompatibleForMultiReaction(element);
    }
    
    /// <summary>
    /// True only for Cryo, Electro, Hydro and Pyro. Anemo, Geo, Dendro, Unknown and any combined
    /// mask give false.
    /// </summary>
    public static bool IsCompatibleForMultiReaction(Element element)
    {
        return element switch
        {
            Element.Cryo => true,
            Element.Electro => true,
            Element.Hydro => true,
            Element.Pyro => true,
            _ => false
        };
    }

    /// <summary>
    /// Footnote text for Anemo and Geo, whose damage leaves no lingering status. Every other
    /// element returns string.Empty, so callers can test for an empty string to hide the note.
    /// </summary>
    public static string GetAsterixText(Element element)
    {
        return element switch
        {
            Element.Anemo => "*Anemo DMG does not cause a Status Effect that lingers, so another compatible Status Effect should be present in order to cause an Elemental Reaction. However Some Anemo Talents deal continuous Anemo DMG for the duration of the Skill and can be used first.",
            Element.Geo => "*Geo DMG does not cause a Status Effect that lingers, so another compatible Status Effect should be present in order to cause an Elemental Reaction. However Zhongli's Elemental Burst causes a persistant Geo Status Effect for the duration of \"Petrification\".",
            _ => string.Empty
        };
    }

    /// <summary>
    /// Returns the element or elements most effective against a shield of the given element. The
    /// result may hold two flags, for example Pyro gives Cryo|Electro, so comparing it for equality
    /// with one element fails. Anemo, Dendro, Electro, Geo and any other value give Unknown.
    /// </summary>
    public static Element MostEffectiveAgainstShields(Element element)
    {
        return element switch
        {
            Element.Cryo => Element.Electro | Element.Hydro,
            Element.Hydro => Element.Pyro,
            Element.Pyro => Element.Cryo | Element.Electro,
            _ => Element.Unknown
        };
    }

    /// <summary>
    /// Builds the reactions available among the given elements. Contains is used throughout, so
    /// duplicates and input order do not matter; the output order is fixed by the checks below. For
    /// Anemo and Geo pairs, the affected element is passed first, which gives Elements = Anemo or
    /// Geo. Cryo–Pyro and Hydro–Pyro are added in both orders because GetReaction gives a different
    /// multiplier for each trigger; the other pairs are added once. Dendro is not checked, so
    /// Burning does not appear. Example: [Anemo, Pyro, Hydro, Cryo] yields eight entries: Swirl for
    /// Cryo, Hydro and Pyro, then Frozen, Melt twice and Vaporize twice.
    /// </summary>
    public static List<ReactionInfo> GetReactions(List<Element> elements)
    {
        // An empty list, or one with no reacting pair, returns this empty list. A null list throws
        // at the first Contains.
        var results = new List<ReactionInfo>();
        
        // Adds one Swirl for each of Cryo, Electro, Hydro and Pyro that is present. Every pair
        // passed to GetReaction in this method hits a defined arm, so no ReactionInfo here is
        // built from null.
        if (elements.Contains(Element.Anemo))
        {
            if (elements.Contains(Element.Cryo))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Cryo, Element.Anemo), Element.Cryo, Element.Anemo));
            }

            if (elements.Contains(Element.Electro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Electro, Element.Anemo), Element.Electro, Element.Anemo));
            }

            if (elements.Contains(Element.Hydro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Hydro, Element.Anemo), Element.Hydro, Element.Anemo));
            }

            if (elements.Contains(Element.Pyro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Pyro, Element.Anemo), Element.Pyro, Element.Anemo));
            }
        }

        // Mirrors the Anemo block with Crystallize: one entry for each of the four compatible
        // elements present, each with Elements = Geo.
        if (elements.Contains(Element.Geo))
        {
            if (elements.Contains(Element.Cryo))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Cryo, Element.Geo), Element.Cryo, Element.Geo));
            }

            if (elements.Contains(Element.Electro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Electro, Element.Geo), Element.Electro, Element.Geo));
            }

            if (elements.Contains(Element.Hydro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Hydro, Element.Geo), Element.Hydro, Element.Geo));
            }

            if (elements.Contains(Element.Pyro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Pyro, Element.Geo), Element.Pyro, Element.Geo));
            }
        }

        // Cryo is passed first in these pairs. For example, Superconduct comes from the Cryo
        // branch with Elements = Electro, not the Electro branch's Cryo text.
        if (elements.Contains(Element.Cryo))
        {
            if (elements.Contains(Element.Electro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Cryo, Element.Electro), Element.Cryo,
                    Element.Electro));
            }

            if (elements.Contains(Element.Hydro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Cryo, Element.Hydro), Element.Cryo, Element.Hydro));
            }

            // Melt text depends on the trigger, so both orders are kept as separate entries.
            if (elements.Contains(Element.Pyro))
            {
                // Cryo-triggered Melt: the 1.5x Cryo description, with Elements = Pyro.
                results.Add(new ReactionInfo(GetReaction(Element.Cryo, Element.Pyro), Element.Cryo, Element.Pyro));
                // Pyro-triggered Melt: the 2x Pyro description, with Elements = Cryo.
                results.Add(new ReactionInfo(GetReaction(Element.Pyro, Element.Cryo), Element.Pyro, Element.Cryo));
            }
        }

        // Electro is passed first here, giving Electro-Charged with Elements = Hydro and
        // Overloaded with Elements = Pyro; the reverse orders are not added.
        if (elements.Contains(Element.Electro))
        {
            if (elements.Contains(Element.Hydro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Electro, Element.Hydro), Element.Electro,
                    Element.Hydro));
            }

            if (elements.Contains(Element.Pyro))
            {
                results.Add(new ReactionInfo(GetReaction(Element.Electro, Element.Pyro), Element.Electro,
                    Element.Pyro));
            }
        }

        // Vaporize also differs by trigger, so both orders are added, just like Melt.
        if (elements.Contains(Element.Hydro) && elements.Contains(Element.Pyro))
        {
            // Hydro-triggered Vaporize: the 2x Hydro description.
            results.Add(new ReactionInfo(GetReaction(Element.Hydro, Element.Pyro), Element.Hydro, Element.Pyro));
            // Pyro-triggered Vaporize: the 1.5x Pyro description.
            results.Add(new ReactionInfo(GetReaction(Element.Pyro, Element.Hydro), Element.Pyro, Element.Hydro));
        }
        
        // Entries come out grouped as Anemo, Geo, Cryo, Electro, then Hydro–Pyro, matching the
        // order of the blocks above.
        return results;
    }
}
