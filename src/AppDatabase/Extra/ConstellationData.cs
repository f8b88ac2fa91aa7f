/*
 * Supplies hard-coded constellation tables for display. Each method builds and returns a new
 * dictionary that maps a key to an ordered list of six Constellation records, C1 through C6. One
 * table is keyed by the Element enum, with a separate six-entry set for each element present. The
 * other is keyed by a character name, which is read from Android string resources through
 * App.GetResources() at the moment the method runs. Every record pairs a display name, a generated
 * mipmap icon id, a Type label and a list of IFormattedText lines, all built here as SimpleText.
 * The two methods share no state and call each other nowhere, so they can be called in any order
 * and any number of times.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.AppDatabase.Extra;

partial class ConstellationData
{
    /// <summary>
    /// Because the body is an expression with a target-typed new(), every call allocates a new
    /// dictionary, new lists and new records, so a caller can sort, filter or edit what it gets
    /// without affecting later calls. The cost is that all 18 records are rebuilt each time. Only
    /// Anemo, Geo and Electro are present. Indexing the result with any other Element throws
    /// KeyNotFoundException, so a caller that might pass another element should use TryGetValue or
    /// ContainsKey. The collection initializer calls Add for each pair, so a repeated Element key
    /// would throw ArgumentException when the method runs rather than overwrite the earlier entry.
    /// </summary>
    public Dictionary<Element, List<Constellation>> GetTravelerData() => new()
    {
        {
            Element.Anemo, new List<Constellation>
            {
                new()
                {
                    // Entries are listed in unlock order, and Type is the literal label C1 to C6
                    // matching the icon's suffix, so list index i holds constellation C(i+1). For
                    // example, result[Element.Anemo][2] is Sweeping Gust, C3. Any consumer that
                    // reads by index depends on this order, so it must be kept when editing. Each
                    // description line is its own SimpleText item rather than part of one joined
                    // string, so line boundaries are kept for whatever renders the record. Here
                    // the single item is the whole C1 description.
                    Name = "Raging Vortex",
                    Icon = Resource.Mipmap.cons_anemo_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Palm Vortex pulls in opponents and objects within a 5m radius."},
                    }
                },
                new()
                {
                    Name = "Uprising Whirlwind",
                    Icon = Resource.Mipmap.cons_anemo_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases Energy Recharge by 16%."},
                    }
                },
                new()
                {
                    Name = "Sweeping Gust",
                    Icon = Resource.Mipmap.cons_anemo_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Gust Surge by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Cherishing Breezes",
                    Icon = Resource.Mipmap.cons_anemo_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Reduces DMG taken while casting Palm Vortex by 10%."},
                    }
                },
                new()
                {
                    Name = "Vortex Stellaris",
                    Icon = Resource.Mipmap.cons_anemo_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Palm Vortex by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Intertwined Winds",
                    Icon = Resource.Mipmap.cons_anemo_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Targets who take DMG from Gust Surge have their Anemo RES decreased by 20%."},
                        new SimpleText {Text = "If an Elemental Absorption occurred, then their RES towards the corresponding Element is also decreased by 20%."},
                    }
                },
            }
        },
        {
            Element.Geo, new List<Constellation>
            {
                new()
                {
                    // The Geo set keeps the same shape as Anemo: six records, with C3 and C5 each
                    // holding a talent-level line followed by the shared "Maximum upgrade level is
                    // 15." line. Icon values come from the generated Resource.Mipmap constants.
                    // Renaming or removing a cons_geo_* image therefore breaks compilation at this
                    // line instead of failing only when the icon is shown. C4 and C6 also split
                    // their text into two items, where the second item adds a cap or a second
                    // duration to the first.
                    Name = "Invincible Stonewall",
                    Icon = Resource.Mipmap.cons_geo_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Party members within the radius of Wake of Earth have their CRIT Rate increased by 10% and have increased resistance against interruption."},
                    }
                },
                new()
                {
                    Name = "Rockcore Meltdown",
                    Icon = Resource.Mipmap.cons_geo_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When the meteorite created by Starfell Sword is destroyed, it will also explode, dealing additional AoE Geo DMG equal to the amount of damage dealt by Starfell Sword."},
                    }
                },
                new()
                {
                    Name = "Will of the Rock",
                    Icon = Resource.Mipmap.cons_geo_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Wake of Earth by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Reaction Force",
                    Icon = Resource.Mipmap.cons_geo_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The shockwave triggered by Wake of Earth regenerates 5 Energy for every opponent hit."},
                        new SimpleText {Text = "A maximum of 25 Energy can be regenerated in this manner at any one time."},
                    }
                },
                new()
                {
                    Name = "Meteorite Impact",
                    Icon = Resource.Mipmap.cons_geo_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Starfell Sword by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Everlasting Boulder",
                    Icon = Resource.Mipmap.cons_geo_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The barrier created by Wake of Earth lasts 5 seconds longer."},
                        new SimpleText {Text = "The meteorite created by Starfell Sword lasts 10 seconds longer."},
                    }
                },
            }
        },
        {
            Element.Electro, new List<Constellation>
            {
                new()
                {
                    // Electro is the last of the three element keys. Two-line descriptions such as
                    // C3 and C5 keep the cap text in a second SimpleText, so adding a line means
                    // appending another item to Descriptions rather than editing one string. Items
                    // keep the order written here. C2 and C6 hold their conditions, durations and
                    // bonuses in a single sentence, so they stay as one item.
                    Name = "Spring Thunder of Fertility",
                    Icon = Resource.Mipmap.cons_electro_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "The number of Abundance Amulets that can be generated using Lightning Blade is increased to 3."},
                    }
                },
                new()
                {
                    Name = "Violet Vehemence",
                    Icon = Resource.Mipmap.cons_electro_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When Falling Thunder created by Bellowing Thunder hits an opponent, it will decrease their Electro RES by 15% for 8 seconds."},
                    }
                },
                new()
                {
                    Name = "Distant Crackling",
                    Icon = Resource.Mipmap.cons_electro_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Bellowing Thunder by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Fickle Cloudstrike",
                    Icon = Resource.Mipmap.cons_electro_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When a character obtains Abundance Amulets generated by Lightning Blade, if this character's Energy is less than 35%, the Energy restored by the Abundance Amulets is increased by 100%."},
                    }
                },
                new()
                {
                    Name = "Clamor in the Wilds",
                    Icon = Resource.Mipmap.cons_electro_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Lightning Blade by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "World-Shaker",
                    Icon = Resource.Mipmap.cons_electro_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Every 2 Falling Thunder attacks triggered by Bellowing Thunder will increase the DMG dealt by the next Falling Thunder by 100%, and will restore an additional 1 Energy to the current character."},
                    }
                },
            }
        }
    };

    /// <summary>
    /// Each key is fetched with App.GetResources().GetString on every call, so the dictionary is
    /// keyed by whatever text the resource holds at that moment. A caller must look up with a
    /// string obtained the same way. The default string comparer is ordinal and case-sensitive, so
    /// a name that differs in case, spacing or language from the resource text misses and throws
    /// KeyNotFoundException on indexing. If two of the character resources resolved to the same
    /// text, the initializer's Add would throw ArgumentException and no table would be returned. As
    /// with the element table, a new dictionary is built on each call, and only three characters
    /// are present.
    /// </summary>
    public Dictionary<string, List<Constellation>> GetData() => new()
    {
        {
            App.GetResources().GetString(Resource.String.character_bennett), new List<Constellation>
            {
                new()
                {
                    // Bennett's records follow the same C1 to C6 layout. C4 keeps its base effect
                    // and its 135% multiplier as two separate items, and the second item qualifies
                    // the first. Numbers inside the text, such as 20% of Base ATK or 70% HP, are
                    // display text only; nothing in this class parses or applies them, so changing
                    // them changes only what is shown.
                    Name = "Grand Expectation",
                    Icon = Resource.Mipmap.cons_bennett_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Fantastic Voyage's ATK increase no longer has an HP restriction, and gains an additional 20% of Bennett's Base ATK."},
                    }
                },
                new()
                {
                    Name = "Impasse Conqueror",
                    Icon = Resource.Mipmap.cons_bennett_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When Bennett's HP falls below 70%, his Energy Recharge is increased by 30%."},
                    }
                },
                new()
                {
                    Name = "Unstoppable Fervor",
                    Icon = Resource.Mipmap.cons_bennett_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Passion Overload by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Unexpected Odyssey",
                    Icon = Resource.Mipmap.cons_bennett_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Using a Normal Attack when executing the second attack of Passion Overload's Charge Level 1 allows an additional attack to be performed."},
                        new SimpleText {Text = "This additional attack does 135% of the second attack's DMG."},
                    }
                },
                new()
                {
                    Name = "True Explorer",
                    Icon = Resource.Mipmap.cons_bennett_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Fantastic Voyage by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Fire Ventures With Me",
                    Icon = Resource.Mipmap.cons_bennett_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Sword, Claymore, or Polearm-wielding characters inside Fantastic Voyage's radius gain a 15% Pyro DMG Bonus and their weapons are infused with Pyro."},
                    }
                },
            }
        },
        {
            App.GetResources().GetString(Resource.String.character_diluc), new List<Constellation>
            {
                new()
                {
                    // Diluc's C2 and C4 split a buff and its limits into two lines. For C2, the
                    // first line gives the 10% ATK and 5% ATK SPD gain for 10s, and the second
                    // adds the rule of up to 3 stacks at most once per 1.5s. Keep such pairs
                    // together and in order when editing, because the second line refers back to
                    // the first. The commas inside names like C5 and C6 are ordinary text in Name
                    // and need no escaping.
                    Name = "Conviction",
                    Icon = Resource.Mipmap.cons_diluc_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Diluc deals 15% more DMG to opponents whose HP is above 50%."},
                    }
                },
                new()
                {
                    Name = "Searing Ember",
                    Icon = Resource.Mipmap.cons_diluc_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When Diluc takes DMG, his ATK increases by 10% and his ATK SPD increases by 5%. Lasts for 10s."},
                        new SimpleText {Text = "This effect can stack up to 3 times and can only occur once every 1.5s."},
                    }
                },
                new()
                {
                    Name = "Fire and Steel",
                    Icon = Resource.Mipmap.cons_diluc_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Searing Onslaught by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Flowing Flame",
                    Icon = Resource.Mipmap.cons_diluc_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Casting Searing Onslaught in rhythm greatly increases damage dealt."},
                        new SimpleText {Text = "2s after casting Searing Onslaught, casting the next Searing Onslaught in the combo deals 40% additional DMG. This effect lasts for 2s."},
                    }
                },
                new()
                {
                    Name = "Phoenix, Harbinger of Dawn",
                    Icon = Resource.Mipmap.cons_diluc_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Dawn by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Flaming Sword, Nemesis of the Dark",
                    Icon = Resource.Mipmap.cons_diluc_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "After casting Searing Onslaught, the next 2 Normal Attacks within the next 6s will have their DMG and ATK SPD increased by 30%."},
                        new SimpleText {Text = "Additionally, Searing Onslaught will not interrupt the Normal Attack combo."},
                    }
                },
            }
        },
        {
            App.GetResources().GetString(Resource.String.character_fischl), new List<Constellation>
            {
                new()
                {
                    // Fischl's C1 is the longest single description here and still stays one
                    // SimpleText, so length alone does not force a split. Icons and keys follow
                    // the cons_<name>_c<n> and character_<name> patterns used throughout. A new
                    // character entry therefore needs six matching mipmap images plus a string
                    // resource for its key, or this class will not compile. The ordering rule
                    // holds here too: C3 and C5 carry the level-raise line first and the cap line
                    // second.
                    Name = "Gaze of the Deep",
                    Icon = Resource.Mipmap.cons_fischl_c1,
                    Type = "C1",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Even when Oz is not present in combat, he can still watch over Fischl through his ravens. When Fischl performs a Normal Attack against an opponent, Oz's ravens will attack the opponent as well, dealing 22% of ATK as Physical DMG."},
                    }
                },
                new()
                {
                    Name = "Devourer of All Sins",
                    Icon = Resource.Mipmap.cons_fischl_c2,
                    Type = "C2",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "When Nightrider is used, it deals an additional 200% ATK as DMG, and its AoE is increased by 50%."},
                    }
                },
                new()
                {
                    Name = "Wings of Nightmare",
                    Icon = Resource.Mipmap.cons_fischl_c3,
                    Type = "C3",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Nightrider by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Her Pilgrimage of Bleak",
                    Icon = Resource.Mipmap.cons_fischl_c4,
                    Type = "C4",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Midnight Phantasmagoria deals 222% of ATK as Electro DMG to surrounding opponents."},
                        new SimpleText {Text = "When the skill duration ends, Fischl regenerates 20% of her HP."},
                    }
                },
                new()
                {
                    Name = "Against the Fleeing Light",
                    Icon = Resource.Mipmap.cons_fischl_c5,
                    Type = "C5",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Increases the Level of Midnight Phantasmagoria by 3."},
                        new SimpleText {Text = "Maximum upgrade level is 15."},
                    }
                },
                new()
                {
                    Name = "Evernight Raven",
                    Icon = Resource.Mipmap.cons_fischl_c6,
                    Type = "C6",
                    Descriptions = new List<IFormattedText>
                    {
                        new SimpleText {Text = "Extends the duration of Oz's presence on the field by 2s."},
                        new SimpleText {Text = "Additionally, Oz performs joint attacks with your active character when present, dealing 30% of Fischl's ATK as Electro DMG."},
                    }
                },
            }
        },
    };
}
