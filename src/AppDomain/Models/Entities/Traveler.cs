/*
 * Models the Traveler, whose gender and element are not fixed but are read from the
 * TravelerManager singleton on every access. Most display, material and lookup members switch on
 * those two values, so one instance follows whatever the manager currently holds. Talent,
 * constellation and build data come from Database keyed by the current Element. The Element option
 * opens a dialog whose choice is written back to the manager and saved, which then changes what
 * every Gender- or Element-dependent member of this class returns.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Entities
{
    class Traveler : Character
    {
        public override string Name => "Traveler";
        /// <summary>
        /// Three resource strings are chosen by gender; any Gender other than Male or Female falls
        /// through to the third entry.
        /// </summary>
        public override string DisplayName => Gender switch
        {
            Gender.Male => App.GetResources().GetString(2131755068),
            Gender.Female => App.GetResources().GetString(2131755565),
            _ => App.GetResources().GetString(2131755908),
        };
        /// <summary>
        /// Icon, Portrait and Banner all use the same three-way gender switch over drawable ids,
        /// with the discard arm covering any unmatched gender.
        /// </summary>
        public override int Icon => Gender switch
        {
            Gender.Male => 2131231039,
            Gender.Female => 2131231119,
            _ => 2131231160
        };
        public override int Portrait => Gender switch
        {
            Gender.Male => 2131231161,
            Gender.Female => 2131231163,
            _ => 2131231164
        };
        public override int Banner => Gender switch
        {
            Gender.Male => 2131231040,
            Gender.Female => 2131231120,
            _ => 2131231162
        };
        public override int Rarity => 5;
        public override string Title => Resources.GetString(2131755912);
        public override int Namecard => 2131231866;
        public override string ProfileQuote => Resources.GetString(2131755911);
        /// <summary>
        /// An unmatched gender yields a combined string naming both variants.
        /// </summary>
        public override string Constellation => Gender switch
        {
            Gender.Male => "Viator",
            Gender.Female => "Viatrix",
            _ => "Viator (Aether) / Viatrix (Lumine)"
        };
        public override string Stat => "ATK";

        /// <summary>
        /// Neither Gender nor Element is cached: each read goes to the manager, so a change saved
        /// through the Element dialog is visible immediately on existing instances.
        /// </summary>
        public override Gender Gender => Singleton<TravelerManager>.Instance.GetGender();
        public override Element Element => Singleton<TravelerManager>.Instance.GetElement();
        public override Location Nation => Location.Unknown;
        public override TypeOfWeapon TypeOfWeapon => TypeOfWeapon.Sword;
        /// <summary>
        /// Flags are combined with bitwise OR. Geo returns Anemo's three books plus three more; for
        /// example Element.Anemo gives Freedom | Resistance | Ballad. Any element outside Anemo,
        /// Geo and Electro gives Unknown.
        /// </summary>
        public override TypeOfTalentBookMaterial TypeOfTalentBookMaterial => Element switch
        {
            Element.Anemo => TypeOfTalentBookMaterial.Freedom | TypeOfTalentBookMaterial.Resistance | TypeOfTalentBookMaterial.Ballad,
            Element.Geo => TypeOfTalentBookMaterial.Freedom | TypeOfTalentBookMaterial.Resistance | TypeOfTalentBookMaterial.Ballad
                         | TypeOfTalentBookMaterial.Prosperity | TypeOfTalentBookMaterial.Diligence | TypeOfTalentBookMaterial.Gold,
            Element.Electro => TypeOfTalentBookMaterial.Transience | TypeOfTalentBookMaterial.Elegance | TypeOfTalentBookMaterial.Light,
            _ => TypeOfTalentBookMaterial.Unknown
        };
        /// <summary>
        /// Geo again combines two flags, one of which is the single flag Anemo uses.
        /// </summary>
        public override TypeOfWeeklyBossMaterial TypeOfWeeklyBossMaterial => Element switch
        {
            Element.Anemo => TypeOfWeeklyBossMaterial.DvalinsSigh,
            Element.Geo => TypeOfWeeklyBossMaterial.TailOfBoreas | TypeOfWeeklyBossMaterial.DvalinsSigh,
            Element.Electro => TypeOfWeeklyBossMaterial.DragonLordsCrown,
            _ => TypeOfWeeklyBossMaterial.Unknown
        };
        public override TypeOfCharacterAscensionMaterial TypeOfCharacterAscensionMaterial => TypeOfCharacterAscensionMaterial.Diamond;
        public override TypeOfNormalBossMaterial TypeOfNormalBossMaterial => TypeOfNormalBossMaterial.Unknown;
        /// <summary>
        /// Mask is part of the result for all three recognized elements; the other flags differ per
        /// element.
        /// </summary>
        public override TypeOfCommonEnemyMaterial TypeOfCommonEnemyMaterial => Element switch
        {
            Element.Anemo => TypeOfCommonEnemyMaterial.Mask | TypeOfCommonEnemyMaterial.Scroll,
            Element.Geo => TypeOfCommonEnemyMaterial.Mask | TypeOfCommonEnemyMaterial.Arrowhead | TypeOfCommonEnemyMaterial.Scroll,
            Element.Electro => TypeOfCommonEnemyMaterial.Mask | TypeOfCommonEnemyMaterial.Handguard,
            _ => TypeOfCommonEnemyMaterial.Unknown
        };
        public override TypeOfLocalSpeciality TypeOfLocalSpeciality => TypeOfLocalSpeciality.WindwheelAster;
        /// <summary>
        /// The key is the constant nameof(Traveler), so every traveler variant shares the key
        /// "Traveler" while the value follows the current gender.
        /// </summary>
        public override KeyValuePair<string, string> GetKeyValuePair() 
            => KeyValuePair.Create(nameof(Traveler), DisplayName);
        public string GetNamedEnumerations(Enum @enum, TypeOfCommon typeOfCommon) => @enum switch
        {
            TypeOfTalentBookMaterial _ => Element switch
            {
                Element.Anemo => "Freedom, Resistance, Ballad",
                Element.Geo => "Freedom, Resistance, Ballad, Prosperity, Diligence, Gold",
                Element.Electro => "Transience, Elegance, Light",
                _ => "Unknown"
            },
            TypeOfCommonEnemyMaterial _ => Element switch
            {
                Element.Anemo => typeOfCommon switch
                {
                    TypeOfCommon.Character => "Mask",
                    TypeOfCommon.Talent => "Scroll",
                    _ => "Unknown"
                },
                Element.Geo => typeOfCommon switch
                {
                    TypeOfCommon.Character => "Mask",
                    TypeOfCommon.Talent => "Arrowhead, Scroll",
                    _ => "Unknown"
                },
                Element.Electro => typeOfCommon switch
                {
                    TypeOfCommon.Character => "Mask",
                    TypeOfCommon.Talent => "Handguard",
                    _ => "Unknown"
                },
                _ => "Unknown"
            },
            TypeOfWeeklyBossMaterial _ => Element switch
            {
                Element.Anemo => "Dvalin's Sigh",
                Element.Geo => "Tail of Boreas, Dvalin's Sigh",
                Element.Electro => "Dragon Lord's Crown",
                _ => "Unknown"
            },
            _ => "Unknown",
        };

        /// <summary>
        /// Talents, constellations and builds are looked up by the current Element, while stats use
        /// the constant name and so are shared by every element.
        /// </summary>
        public override bool TryGetTalents(out List<Talent> talents) => Database.TryGetTravelerTalents(Element, out talents);
        public override bool TryGetConstellations(out List<Constellation> constellations) => Database.TryGetTravelerConstellations(Element, out constellations);
        public override bool TryGetStats(out List<CharacterStats> stats) => Database.TryGetCharacterStats(nameof(Traveler), out stats);
        public override bool TryGetBuilds(out List<CharacterBuild> builds) => Database.TryGetTravelerBuilds(Element, out builds);

        /// <summary>
        /// Passing this lets Database read the current Element and Gender when assembling the
        /// collections.
        /// </summary>
        public override List<MaterialCollection> GetAscensionMaterialCollection() => Database.GetAscensionMaterialCollectionForTraveler(this);
        public override List<MaterialCollection> GetTalentMaterialCollection() => Database.GetTalentMaterialCollectionForTraveler(this);

        /// <summary>
        /// Only Mask, Diamond and WindwheelAster defer to the base check; every other material, of
        /// any enum type, returns false without consulting base.
        /// </summary>
        public override bool RequiresMaterialForCharacterAscension(Enum enumeration) => enumeration switch
        {
            TypeOfCommonEnemyMaterial COM when COM == TypeOfCommonEnemyMaterial.Mask => base.RequiresMaterialForCharacterAscension(enumeration),
            TypeOfCharacterAscensionMaterial CHA when CHA == TypeOfCharacterAscensionMaterial.Diamond => base.RequiresMaterialForCharacterAscension(enumeration),
            TypeOfLocalSpeciality LOC when LOC == TypeOfLocalSpeciality.WindwheelAster => base.RequiresMaterialForCharacterAscension(enumeration),
            _ => false
        };
        /// <summary>
        /// For Anemo, Geo and Electro the answer always comes from the base implementation,
        /// whichever arm matches; only an Element outside these three returns false outright.
        /// </summary>
        public override bool RequiresMaterialForTalentLevelUp(Enum enumeration) => Element switch
        {
            Element.Anemo => enumeration switch
            {
                TypeOfTalentBookMaterial TAL when TAL == TypeOfTalentBookMaterial.Ballad
                || TAL == TypeOfTalentBookMaterial.Freedom
                || TAL == TypeOfTalentBookMaterial.Resistance => base.RequiresMaterialForTalentLevelUp(enumeration),
                TypeOfCommonEnemyMaterial COM when COM == TypeOfCommonEnemyMaterial.Scroll => base.RequiresMaterialForTalentLevelUp(enumeration),
                _ => base.RequiresMaterialForTalentLevelUp(enumeration)
            },
            Element.Geo => enumeration switch
            {
                TypeOfTalentBookMaterial TAL when TAL == TypeOfTalentBookMaterial.Ballad
                || TAL == TypeOfTalentBookMaterial.Diligence
                || TAL == TypeOfTalentBookMaterial.Freedom
                || TAL == TypeOfTalentBookMaterial.Gold
                || TAL == TypeOfTalentBookMaterial.Prosperity
                || TAL == TypeOfTalentBookMaterial.Resistance => base.RequiresMaterialForTalentLevelUp(enumeration),
                TypeOfCommonEnemyMaterial COM when COM == TypeOfCommonEnemyMaterial.Scroll => base.RequiresMaterialForTalentLevelUp(enumeration),
                TypeOfCommonEnemyMaterial COM when COM == TypeOfCommonEnemyMaterial.Arrowhead => base.RequiresMaterialForTalentLevelUp(enumeration),
                _ => base.RequiresMaterialForTalentLevelUp(enumeration)
            },
            Element.Electro => enumeration switch
            {
                TypeOfTalentBookMaterial TAL when TAL == TypeOfTalentBookMaterial.Transience
                || TAL == TypeOfTalentBookMaterial.Elegance
                || TAL == TypeOfTalentBookMaterial.Light => base.RequiresMaterialForTalentLevelUp(enumeration),
                TypeOfCommonEnemyMaterial COM when COM == TypeOfCommonEnemyMaterial.Handguard => base.RequiresMaterialForTalentLevelUp(enumeration),
                _ => base.RequiresMaterialForTalentLevelUp(enumeration)
            },
            _ => false
        };

        /// <summary>
        /// Iterates every traveler from Database rather than just this instance, so builds for all
        /// element variants are gathered. Builds match when any weapon build names the weapon by
        /// string equality with weapon.Name; the result is empty if none match.
        /// </summary>
        public override List<CharacterBuild> GetBuildsThatContain(Weapon weapon)
        {
            List<CharacterBuild> builds = new List<CharacterBuild>();

            foreach (var item in Database.GetTravelers())
            {
                if (item.TryGetBuilds(out List<CharacterBuild> _builds))
                    builds.AddRange(_builds.Where(x => x.WeaponBuilds.Any(e => e.Weapon == weapon.Name)));
            }
            
            return builds;
        }
        /// <summary>
        /// A build is included when any of its artifact builds has the artifact's TypeOfArtifact
        /// flag set in its primary sets, combinations or secondary sets. Because HasFlag tests for
        /// bits, a combined flag value in those fields still matches one of its member sets.
        /// </summary>
        public override List<CharacterBuild> GetBuildsThatContain(ArtifactSet artifact)
        {
            List<CharacterBuild> builds = new List<CharacterBuild>();

            foreach (var item in Database.GetTravelers())
            {
                if (item.TryGetBuilds(out List<CharacterBuild> _builds))
                    builds.AddRange(_builds.Where(x => x.ArtifactBuilds.Any(x => x.ArtifactPrimarySets.HasFlag(artifact.TypeOfArtifact)
                                                                               | x.ArtifactCombinations.HasFlag(artifact.TypeOfArtifact)
                                                                               | x.ArtifactSecondarySets.HasFlag(artifact.TypeOfArtifact))).ToList());
            }

            return builds;
        }
        /// <summary>
        /// Name is constant, so Element is what separates variants, for example "Traveler-Geo" from
        /// "Traveler-Anemo".
        /// </summary>
        public override string GetUniqueIdentifier() => $"{Name}-{Element}";

        public override string TalentAffectedByConstellation3 => "Elemental Burst";
        public override string TalentAffectedByConstellation5 => "Elemental Skill";
        /// <summary>
        /// A fresh traveler is spawned from the manager's TravelerSettings instead of passing this
        /// instance. The receiving activity must read the bundle under the "Farming Guide" extra
        /// and the "Type Of Farming Guide" string with these exact keys.
        /// </summary>
        public override void LaunchFarmingGuide(BaseActivity activity)
        {
            var intent = new Android.Content.Intent(activity, typeof(FarmingActivity));
            var traveler = TravelerFactory.Spawn(Singleton<TravelerManager>.Instance.TravelerSettings);
            var bundle = new Android.OS.Bundle().PutCharacter(traveler);
            bundle.PutString("Type Of Farming Guide", "Character");

            intent.PutExtra("Farming Guide", bundle);
            Launch.Activity(activity, intent);
        }

        protected override List<OptionButton> GetOptions(BaseActivity activity)
        {
            var buttons = base.GetOptions(activity);

            // Insert at index 3 requires the base list to hold at least three buttons; with fewer,
            // List.Insert throws ArgumentOutOfRangeException.
            buttons.Insert(3, new OptionButton("Element", 2131231760, () =>
            {
                LaunchVisionDialog(activity);
            }));

            return buttons;
        }
        /// <summary>
        /// Both handlers are local functions so they can reference the dialog and each other, and
        /// be removed again using the same delegates.
        /// </summary>
        public void LaunchVisionDialog(BaseActivity activity)
        {
            var dialog = TravelerVisionDialog.CreateInstance("Choose Element");

            // Runs the dialog's exit call before storing the element; SaveChanges follows
            // SetElement so the saved settings include the new choice.
            void OnChosenElement(Element element)
            {
                dialog.InvokeOnExit();
                Singleton<TravelerManager>.Instance.SetElement(element);
                Singleton<TravelerManager>.Instance.SaveChanges();
            }

            // Removing both handlers stops later events from reaching this closure, and
            // DismissAllowingStateLoss lets the dialog close even after the activity has saved its
            // state.
            void OnExit()
            {
                dialog.ChosenElement -= OnChosenElement;
                dialog.Exit -= OnExit;
                dialog.DismissAllowingStateLoss();
            }

            // Handlers are attached before Show so no event raised once the dialog is visible is
            // missed.
            dialog.ChosenElement += OnChosenElement;
            dialog.Exit += OnExit;

            dialog.Show(activity);
        }
    }
}
