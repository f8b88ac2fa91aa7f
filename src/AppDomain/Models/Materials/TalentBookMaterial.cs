/*
 * Models one talent book material and works out how many copies of it a character needs to level
 * talents. The constructor fixes the material's type tag and reads its localized purpose text from
 * Android resources. The amount queries branch on the material's own Rarity and
 * TypeOfTalentBookMaterial, and for a Traveler also on element and talent; other characters use
 * tables keyed only by rarity. Per-phase amounts all come from one private rarity/phase table, and
 * the two total methods hard-code sums of those amounts, so the three must change together. Any
 * combination the switches do not match yields 0 rather than an error.
 */
using System;
using System.Collections.Generic;
using Android.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    /// <summary>
    /// Each instance is one book series at one rarity. Rarity, which comes from the base class,
    /// selects tier 2, 3 or 4 in every amount table. TypeOfTalentBookMaterial selects the series.
    /// With a rarity outside 2 to 4, every amount method returns 0.
    /// </summary>
    class TalentBookMaterial : Material, ITalentLevelUpMaterial, IInventoryItem
    {
        /// <summary>
        /// Book series, which is compared against the per-phase rotation and returned by GetEnum.
        /// It is init-only, so it is fixed once object initialization ends.
        /// </summary>
        public TypeOfTalentBookMaterial TypeOfTalentBookMaterial { get; init; }

        /// <summary>
        /// The constructor does not assign this list, so it stays null unless an object initializer
        /// sets it.
        /// </summary>
        public List<DayOfWeek> DaysOfWeek { get; init; }

        /// <summary>
        /// Like DaysOfWeek, this is set only through an object initializer.
        /// </summary>
        public Location Nation { get; init; }

        /// <summary>
        /// The constructor assigns this once from Android string resources; it has no setter after
        /// that.
        /// </summary>
        public override string PurposeOfMaterial { get; }

        /// <summary>
        /// This is get-only, and the constructor is its only writer, so the value cannot change
        /// after creation.
        /// </summary>
        public override string TypeOfMaterial { get; }

        /// <summary>
        /// A fixed slot of 8, shared by every talent book instance regardless of series or rarity.
        /// </summary>
        public override int InventoryPosition => 8;
        /// <summary>
        /// Reads Application.Context, so the Android application context must be set up before any
        /// instance is created.
        /// </summary>
        public TalentBookMaterial()
        {
            // Uses the same constant that GetItemType returns, so the property and the method
            // report one type tag.
            TypeOfMaterial = TALENT_DOMAIN_MATERIAL;
            // Resolved per instance, so the text follows the resource configuration in effect when
            // the object is built.
            PurposeOfMaterial = Application.Context.Resources.GetString(Resource.String.talent_material);
        }

        /// <summary>
        /// Returns the constant directly rather than reading TypeOfMaterial; the two agree only
        /// while the constructor assigns that same constant.
        /// </summary>
        public override string GetItemType()
        {
            return TALENT_DOMAIN_MATERIAL;
        }

        /// <summary>
        /// Boxes the book series as System.Enum, so callers can handle it alongside other
        /// materials' enum values.
        /// </summary>
        public override Enum GetEnum()
        {
            return TypeOfTalentBookMaterial;
        }

        /// <summary>
        /// Returns the total number of this book that one talent of the traveler needs across all
        /// phases. Anemo delegates to the IRarity overload, whose Anemo table is the same as the
        /// Geo normal-attack table here. Geo picks the book set by talent type: NormalAttack uses
        /// Freedom, Ballad and Resistance, while ElementalSkill and ElementalBurst share
        /// Prosperity, Diligence and Gold. Electro ignores the talent and uses Transience, Elegance
        /// and Light. Any other element, any other talent type, or a null talent returns 0. A null
        /// traveler throws when Element is read.
        /// </summary>
        public int TotalAmountRequiredForTalentLevelUp(Traveler traveler, Talent talent)
        {
            // Each figure is the sum of the per-phase amounts that the rotation in
            // AmountRequiredForTalentLevelUp gives to that book. For rarity 3 Geo normal attack,
            // Resistance gets phases Two and Five (2 + 9 = 11), Ballad gets Three (4) and Freedom
            // gets Four (6). At rarity 4, Ballad gets Six and Nine (4 + 16 = 20), Freedom gets
            // Seven (6) and Resistance gets Eight (12). Rarity 2 covers phase One only, worth 3
            // for the first book of the set.
            return traveler.Element switch
            {
                Element.Anemo => TotalAmountRequiredForTalentLevelUp(traveler),
                Element.Geo => talent switch
                {
                    NormalAttack => Rarity switch
                    {
                        2 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Freedom => 3,
                            _ => 0,
                        },
                        3 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Ballad => 4,
                            TypeOfTalentBookMaterial.Freedom => 6,
                            TypeOfTalentBookMaterial.Resistance => 11,
                            _ => 0
                        },
                        4 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Ballad => 20,
                            TypeOfTalentBookMaterial.Freedom => 6,
                            TypeOfTalentBookMaterial.Resistance => 12,
                            _ => 0
                        },
                        _ => 0
                    },
                    ElementalSkill => Rarity switch
                    {
                        2 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Prosperity => 3,
                            _ => 0
                        },
                        3 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Diligence => 11,
                            TypeOfTalentBookMaterial.Gold => 4,
                            TypeOfTalentBookMaterial.Prosperity => 6,
                            _ => 0
                        },
                        4 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Diligence => 12,
                            TypeOfTalentBookMaterial.Gold => 20,
                            TypeOfTalentBookMaterial.Prosperity => 6,
                            _ => 0
                        },
                        _ => 0
                    },
                    ElementalBurst => Rarity switch
                    {
                        2 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Prosperity => 3,
                            _ => 0
                        },
                        3 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Diligence => 11,
                            TypeOfTalentBookMaterial.Gold => 4,
                            TypeOfTalentBookMaterial.Prosperity => 6,
                            _ => 0
                        },
                        4 => TypeOfTalentBookMaterial switch
                        {
                            TypeOfTalentBookMaterial.Diligence => 12,
                            TypeOfTalentBookMaterial.Gold => 20,
                            TypeOfTalentBookMaterial.Prosperity => 6,
                            _ => 0
                        },
                        _ => 0
                    },
                    _ => 0
                },
                Element.Electro => Rarity switch
                {
                    2 => TypeOfTalentBookMaterial switch
                    {
                        TypeOfTalentBookMaterial.Transience => 3,
                        _ => 0
                    },
                    3 => TypeOfTalentBookMaterial switch
                    {
                        TypeOfTalentBookMaterial.Elegance => 11,
                        TypeOfTalentBookMaterial.Light => 4,
                        TypeOfTalentBookMaterial.Transience => 6,
                        _ => 0
                    },
                    4 => TypeOfTalentBookMaterial switch
                    {
                        TypeOfTalentBookMaterial.Elegance => 12,
                        TypeOfTalentBookMaterial.Light => 20,
                        TypeOfTalentBookMaterial.Transience => 6,
                        _ => 0
                    },
                    _ => 0
                },
                _ => 0
            };
        }

        /// <summary>
        /// Returns the total for a character when no talent is given. A non-traveler character gets
        /// the full sum for the rarity band whatever the book series is. A traveler gets a table
        /// chosen by element. A null argument, or an IRarity that is neither a Traveler nor a
        /// Character, matches no case and reaches the final return 0.
        /// </summary>
        public int TotalAmountRequiredForTalentLevelUp(IRarity character)
        {
            // Traveler is tested first so it reaches the element-specific tables; the Character
            // case below handles the remaining characters.
            switch (character)
            {
                // The pattern binding is needed only to read Element; every table is keyed on this
                // material's Rarity, never on the traveler's.
                case Traveler traveler:
                    // The Anemo and Electro branches repeat the tables from the two-argument
                    // overload. Geo merges the normal-attack set and the skill/burst set into one
                    // table, and each book keeps the value that one talent of its own set needs.
                    // At rarity 3, for example, Diligence and Resistance are 11, Gold and Ballad
                    // are 4, and Prosperity and Freedom are 6. Elements other than these three
                    // return 0.
                    return traveler.Element switch
                    {
                        Element.Anemo => Rarity switch
                        {
                            2 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Freedom => 3,
                                _ => 0,
                            },
                            3 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Ballad => 4,
                                TypeOfTalentBookMaterial.Freedom => 6,
                                TypeOfTalentBookMaterial.Resistance => 11,
                                _ => 0
                            },
                            4 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Ballad => 20,
                                TypeOfTalentBookMaterial.Freedom => 6,
                                TypeOfTalentBookMaterial.Resistance => 12,
                                _ => 0
                            },
                            _ => 0
                        },
                        Element.Geo => Rarity switch
                        {
                            2 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Freedom => 3,
                                TypeOfTalentBookMaterial.Prosperity => 3,
                                _ =>0
                            },
                            3 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Ballad => 4,
                                TypeOfTalentBookMaterial.Diligence => 11,
                                TypeOfTalentBookMaterial.Gold => 4,
                                TypeOfTalentBookMaterial.Freedom => 6,
                                TypeOfTalentBookMaterial.Prosperity => 6,
                                TypeOfTalentBookMaterial.Resistance => 11,
                                _ => 0
                            },
                            4 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Ballad => 20,
                                TypeOfTalentBookMaterial.Diligence => 12,
                                TypeOfTalentBookMaterial.Gold => 20,
                                TypeOfTalentBookMaterial.Freedom => 6,
                                TypeOfTalentBookMaterial.Prosperity => 6,
                                TypeOfTalentBookMaterial.Resistance => 12,
                                _ => 0
                            },
                            _ => 0
                        },
                        Element.Electro => Rarity switch
                        {
                            2 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Transience => 3,
                                _ => 0
                            },
                            3 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Elegance => 11,
                                TypeOfTalentBookMaterial.Light => 4,
                                TypeOfTalentBookMaterial.Transience => 6,
                                _ => 0
                            },
                            4 => TypeOfTalentBookMaterial switch
                            {
                                TypeOfTalentBookMaterial.Elegance => 12,
                                TypeOfTalentBookMaterial.Light => 20,
                                TypeOfTalentBookMaterial.Transience => 6,
                                _ => 0
                            },
                            _ => 0
                        },
                        _ => 0
                    };
                // A discard pattern, since only the type matters: the amount depends on the
                // material's rarity, not on anything about the character.
                case Character _:
                    // Each value is the sum of the private per-phase table over the rarity's band:
                    // rarity 3 is 2 + 4 + 6 + 9 = 21, rarity 4 is 4 + 6 + 12 + 16 = 38, and rarity
                    // 2 is phase One's 3. The series is not checked, so every series at one rarity
                    // gives the same total.
                    return Rarity switch
                    {
                        2 => 3,
                        3 => 21,
                        4 => 38,
                        _ => 0
                    };
            }

            // Reached only when neither case matched, which includes a null character.
            return 0;
        }

        /// <summary>
        /// Returns how many of this book one phase of one talent needs. It returns the private
        /// table's amount when this book applies to that phase, and 0 otherwise. For a traveler,
        /// only the book named by the phase's rotation gets a non-zero value. For other characters,
        /// any book whose rarity matches the phase does.
        /// </summary>
        public int AmountRequiredForTalentLevelUp(Phase phase, IRarity character, Talent talent)
        {
            // Uses the same type dispatch as the total overload: Traveler first, any other
            // Character next, and anything else, null included, falls through to 0.
            switch (character)
            {
                // Talent is consulted only for Geo; Anemo and Electro use the same rotation for
                // every talent.
                case Traveler traveler:
                    // Each set rotates over the phases with period three. The first book of the
                    // set serves One, Four and Seven, the second serves Two, Five and Eight, and
                    // the third serves Three, Six and Nine. The sets are Freedom, Resistance,
                    // Ballad for Anemo and Geo normal attack; Prosperity, Diligence, Gold for Geo
                    // skill and burst; and Transience, Elegance, Light for Electro. The rarity
                    // must also fit the phase: 2 only for One, 3 only for Two to Five, 4 only for
                    // Six to Nine. For example, rarity 4 Ballad in phase Nine yields 16, and the
                    // same book in phase Eight yields 0.
                    return traveler.Element switch
                    {
                        Element.Anemo => Rarity switch
                        {
                            2 => phase == Phase.One ?
                                TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                } : 0,
                            3 => phase switch 
                            {
                                Phase.Two => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Three => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Four => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Five => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                _ => 0
                            },
                            4 => phase switch
                            {
                                Phase.Six => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Seven => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Eight => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Nine => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                _ => 0
                            },
                            _ => 0
                        },
                        Element.Geo => talent switch
                        {
                            NormalAttack => Rarity switch
                            {
                                2 => phase == Phase.One ?
                                TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                } : 0,
                                3 => phase switch
                                {
                                    Phase.Two => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Three => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Four => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Five => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                4 => phase switch
                                {
                                    Phase.Six => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Seven => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Freedom => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Eight => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Resistance => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Nine => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Ballad => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                _ => 0
                            },
                            ElementalSkill => Rarity switch
                            {
                                2 => phase == Phase.One ?
                                TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                } : 0,
                                3 => phase switch
                                {
                                    Phase.Two => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Three => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Four => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Five => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                4 => phase switch
                                {
                                    Phase.Six => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Seven => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Eight => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Nine => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                _ => 0
                            },
                            ElementalBurst => Rarity switch
                            {
                                2 => phase == Phase.One ?
                                TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                } : 0,
                                3 => phase switch
                                {
                                    Phase.Two => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Three => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Four => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Five => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                4 => phase switch
                                {
                                    Phase.Six => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Seven => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Prosperity => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Eight => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Diligence => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    Phase.Nine => TypeOfTalentBookMaterial switch
                                    {
                                        TypeOfTalentBookMaterial.Gold => AmountRequiredForTalentLevelUp(phase),
                                        _ => 0
                                    },
                                    _ => 0
                                },
                                _ => 0
                            },
                            _ => 0
                        },
                        Element.Electro => Rarity switch
                        {
                            2 => phase == Phase.One ?
                                TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Transience => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                } : 0,
                            3 => phase switch
                            {
                                Phase.Two => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Elegance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Three => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Light => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Four => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Transience => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Five => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Elegance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                _ => 0
                            },
                            4 => phase switch
                            {
                                Phase.Six => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Light => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Seven => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Transience => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Eight => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Elegance => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                Phase.Nine => TypeOfTalentBookMaterial switch
                                {
                                    TypeOfTalentBookMaterial.Light => AmountRequiredForTalentLevelUp(phase),
                                    _ => 0
                                },
                                _ => 0
                            },
                            _ => 0
                        },
                        _ => 0
                    };
                // Plain characters skip the rotation, so every series at the right rarity for the
                // phase gets the table amount.
                case Character _:
                    return AmountRequiredForTalentLevelUp(phase); 
            }

            // Fallback for a null character or any other IRarity type.
            return 0;
        }

        /// <summary>
        /// Returns the base amount of one book for one phase at this material's rarity. Each rarity
        /// covers a fixed band of phases: 2 covers One, 3 covers Two to Five, and 4 covers Six to
        /// Nine. A phase outside the band, or a rarity outside 2 to 4, yields 0. Both total methods
        /// hard-code sums of these numbers, so changing a value here means updating them too.
        /// </summary>
        private int AmountRequiredForTalentLevelUp(Phase phase)
        {
            // For example, rarity 3 with Phase.Five gives 9, while rarity 3 with Phase.Six gives 0
            // because Six belongs to the rarity 4 band.
            return Rarity switch
            {
                2 => phase == Phase.One ? 3 : 0,
                3 => phase switch
                {
                    Phase.Two => 2,
                    Phase.Three => 4,
                    Phase.Four => 6,
                    Phase.Five => 9,
                    _ => 0
                },
                4 => phase switch
                {
                    Phase.Six => 4,
                    Phase.Seven => 6,
                    Phase.Eight => 12,
                    Phase.Nine => 16,
                    _ => 0
                },
                _ => 0
            };
        }
    }
}
