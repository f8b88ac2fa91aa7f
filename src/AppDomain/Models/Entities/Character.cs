/*
 * Represents a playable character. Display and material attributes are set once through init
 * properties. Talents, constellations, stats, stories and builds are fetched from Database on
 * demand, using Name as the key. Material checks match the runtime type of an enum value against
 * the character's own material fields, and the tracker variants also require this character's
 * tracker to still need the material. Icon and portrait choice reads the AppSettings singleton on
 * every access, and the Launch methods and options dialog build Android intents that carry this
 * character to other activities.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Options;

namespace GenshinAssistant.AppDomain.Models.Entities
{
    internal class Character : GIEntity, IEnhanceable, IRarity, IFarmable, IOptionsDialog
    {
        public virtual string DisplayName => Name;
        public virtual int Rarity { get; init; }

        /// <summary>
        /// Computed on each read, so a change to the alternative-outfit setting takes effect
        /// without rebuilding the character.
        /// </summary>
        public override int Icon => GetIcon();
        public int Icon_Default { get; init; }
        /// <summary>
        /// Zero means no alternative exists, and GetIcon then falls back to Icon_Default even when
        /// alternative outfits are enabled.
        /// </summary>
        public int Icon_Alternative { get; init; }

        public virtual int Portrait => GetPortrait();
        public int Portrait_Default { get; init; }
        public int Portrait_Alternative { get; init; }

        public virtual int Banner { get; init; }
        public virtual int Namecard { get; init; }
        public virtual string Title { get; init; }
        public string Fullname { get; init; }
        public string MiniQuote { get; init; }
        public virtual string ProfileQuote { get; init; }
        public virtual string Birthday { get; init; }
        public virtual string Constellation { get; init; }
        public string Affiliations { get; init; }
        public virtual string Stat { get; init; }
        public virtual Element Element { get; init; }
        public virtual Gender Gender { get; init; }
        public virtual Location Nation { get; init; }
        public virtual TypeOfWeapon TypeOfWeapon { get; init; }
        public virtual TypeOfTalentBookMaterial TypeOfTalentBookMaterial { get; init; }
        public virtual TypeOfWeeklyBossMaterial TypeOfWeeklyBossMaterial { get; init; }
        public virtual TypeOfCharacterAscensionMaterial TypeOfCharacterAscensionMaterial { get; init; }
        public virtual TypeOfNormalBossMaterial TypeOfNormalBossMaterial { get; init; }
        public virtual TypeOfCommonEnemyMaterial TypeOfCommonEnemyMaterial { get; init; }
        public virtual TypeOfLocalSpeciality TypeOfLocalSpeciality { get; init; }
        public virtual string TalentAffectedByConstellation3 { get; init; }
        public virtual string TalentAffectedByConstellation5 { get; init; }

        /// <summary>
        /// Pairs the fixed kind label "Character" with Name; subclasses may override it.
        /// </summary>
        public virtual KeyValuePair<string, string> GetKeyValuePair() => new("Character", Name);

        public Vision GetVision()
        {
            var vision = Database.GetVision(Element);
            // Never returns null: when Database has no vision for Element, a fresh Vision marked
            // Element.Unknown is returned instead.
            if (vision == null)
            {
                vision = new Vision { Element = Element.Unknown };
            }
            
            return vision;
        }

        public string GetPronoun()
        {
            // Female and Male map to their own pronoun strings; every other Gender value falls
            // back to the neutral pronoun.
            return Gender switch
            {
                Gender.Female => Resources.GetString(Resource.String.Pronouns_She),
                Gender.Male => Resources.GetString(Resource.String.Pronouns_He),
                _ => Resources.GetString(Resource.String.Pronouns_They)
            };
        }
        

        /// <summary>
        /// Scans the list from TryGetTalents and returns the first talent whose runtime type is T,
        /// or null when none matches.
        /// </summary>
        public T GetTalent<T>() where T : Talent
        {
            TryGetTalents(out var talents);
            return (T)(talents.FirstOrDefault(x => x is T) ?? default);
        }

        private int GetIcon()
        {
            // The alternative icon is used only when the setting is on and Icon_Alternative is
            // nonzero; for example, with the setting on and Icon_Alternative 0, the result is
            // still Icon_Default.
            if (Singleton<AppSettings>.Instance.UseAlternativeOutfit() && Icon_Alternative != default)
                return Icon_Alternative;

            return Icon_Default;
        }

        private int GetPortrait()
        {
            // Same rule as GetIcon: the default portrait is used when the setting is off or
            // Portrait_Alternative is 0.
            if (Singleton<AppSettings>.Instance.UseAlternativeOutfit() && Portrait_Alternative != default)
                return Portrait_Alternative;

            return Portrait_Default;
        }

        /// <summary>
        /// Every TryGet lookup here is keyed by Name, so two characters sharing a Name share
        /// talents, constellations, stats, stories and builds.
        /// </summary>
        public virtual bool TryGetTalents(out List<Talent> talents) => Database.TryGetTalents(Name, out talents);

        public virtual bool TryGetConstellations(out List<Constellation> constellations)
        {
            return Database.TryGetConstellations(Name, out constellations);
        }

        public virtual bool TryGetStats(out List<CharacterStats> stats)
        {
            return Database.TryGetCharacterStats(Name, out stats);
        }

        public virtual bool TryGetStories(out CharacterStory story)
        {
            return Database.TryGetCharacterStory(Name, out story);
        }

        public virtual bool TryGetBuilds(out List<CharacterBuild> builds)
        {
            return Database.TryGetCharacterBuilds(Name, out builds);
        }

        /// <summary>
        /// Both material collections are computed by Database from the whole character, not only
        /// its Name.
        /// </summary>
        public virtual List<MaterialCollection> GetAscensionMaterialCollection() => Database.GetAscensionMaterialCollection(this);
        public virtual List<MaterialCollection> GetTalentMaterialCollection() => Database.GetTalentMaterialCollection(this);
        
        public virtual bool RequiresMaterial(System.Enum enumeration)
        {
            // A material counts if either ascension or talent level-up needs it; common enemy
            // materials appear in both checks, so they are decided by the first one.
            return RequiresMaterialForCharacterAscension(enumeration) || RequiresMaterialForTalentLevelUp(enumeration);
        }

        public virtual bool RequiresMaterialForCharacterAscension(System.Enum enumeration)
        {
            // Dispatches on the runtime enum type. Ascension and common enemy materials use
            // HasFlag, so a character field holding several flags matches any one of them, while
            // boss materials and local specialities must be equal. Per Enum.HasFlag, a zero-valued
            // argument always matches. Enum types not listed, such as talent books, return false
            // here.
            return enumeration switch
            {
                TypeOfCharacterAscensionMaterial type => TypeOfCharacterAscensionMaterial.HasFlag(type),
                TypeOfNormalBossMaterial type => TypeOfNormalBossMaterial == type,
                TypeOfLocalSpeciality type => TypeOfLocalSpeciality == type,
                TypeOfCommonEnemyMaterial type => TypeOfCommonEnemyMaterial.HasFlag(type),
                _ => false
            };
        }
        
        
        public virtual bool RequiresMaterialForTalentLevelUp(System.Enum enumeration)
        {
            // Talent books, weekly boss and common enemy materials are all flag tests; any other
            // enum type, such as a local speciality, is not treated as a talent material.
            return enumeration switch
            {
                TypeOfTalentBookMaterial type => TypeOfTalentBookMaterial.HasFlag(type),
                TypeOfWeeklyBossMaterial type => TypeOfWeeklyBossMaterial.HasFlag(type),
                TypeOfCommonEnemyMaterial type => TypeOfCommonEnemyMaterial.HasFlag(type),
                _ => false
            };
        }

        /// <summary>
        /// True only when the material's enum matches this character's ascension materials and its
        /// tracker from TrackerSystem still requires it; the static match runs first and
        /// short-circuits the tracker query.
        /// </summary>
        public virtual bool RequiresMaterialForAscensionAccordingToTracker(Material material)
        {
            var tracker = Singleton<TrackerSystem>.Instance.GetCharacterTracker(this);
            var enumeration = material.GetEnum();
            return RequiresMaterialForCharacterAscension(enumeration) && tracker.RequiresMaterialForAscension(material);
        }
        
        /// <summary>
        /// Overload for a caller that already holds the tracker, skipping the TrackerSystem lookup.
        /// </summary>
        public virtual bool RequiresMaterialForAscensionAccordingToTracker(Material material, CharacterTracker tracker)
        {
            var enumeration = material.GetEnum();
            return RequiresMaterialForCharacterAscension(enumeration) && tracker.RequiresMaterialForAscension(material);
        }
        
        /// <summary>
        /// The tracker is looked up for this character, while the character argument is what gets
        /// passed to the tracker's talent check.
        /// </summary>
        public bool RequiresMaterialForTalentAccordingToTracker(Character character, Material material)
        {
            var tracker = Singleton<TrackerSystem>.Instance.GetCharacterTracker(this);
            var enumeration = material.GetEnum();
            return RequiresMaterialForTalentLevelUp(enumeration) && tracker.RequiresMaterialForTalent(character, material);
        }
        
        /// <summary>
        /// The filters are owned by the PartyManager and FarmingGuide singletons; each is asked for
        /// the filter that belongs to this character.
        /// </summary>
        public virtual EntityFarmingFilter GetPartyFarmingGuideFilter() => Singleton<PartyManager>.Instance.GetCharacterFarmingFilter(this);
        public virtual EntityFarmingFilter GetCustomFarmingGuideFarmingFilter() => Singleton<FarmingGuide>.Instance.GetCharacterFarmingFilter(this);

        public List<TitleContent> GetCharacterDetails()
        {
            // Rows come out in a fixed order: Fullname, Weapon Type, Stat, Birthday. Fullname and
            // Birthday are left out when IsNotEmpty is false, while Weapon Type and Stat are
            // always added.
            var content = new List<TitleContent>();
            
            if(Fullname.IsNotEmpty())   
                content.Add(new TitleContent("Fullname", Fullname));
                
            content.Add(new TitleContent("Weapon Type", TypeOfWeapon.ToString()));
            content.Add(new TitleContent("Stat", Stat));
                
            if(Birthday.IsNotEmpty())
                content.Add(new TitleContent("Birthday", Birthday));

            return content;
        }
        
        public virtual List<CharacterBuild> GetBuildsThatContain(Weapon weapon)
        {
            // Matching compares weapon name strings, returning builds whose weapon builds list
            // this weapon's Name. When no builds are found, an empty list is returned rather than
            // null.
            if (TryGetBuilds(out var builds))
            {
                return builds.Where(x => x.WeaponBuilds.Any(e => e.Weapon == weapon.Name)).ToList();
            }

            return new List<CharacterBuild>();
        }

        public virtual List<CharacterBuild> GetBuildsThatContain(ArtifactSet artifact)
        {
            // A build matches if any of its artifact builds has this set's TypeOfArtifact flag in
            // its primary sets, combinations or secondary sets. When no builds are found, the
            // result is an empty list.
            if (TryGetBuilds(out var builds))
            {
                return builds.Where(x => x.ArtifactBuilds.Any(x => x.ArtifactPrimarySets.HasFlag(artifact.TypeOfArtifact) 
                                                                   || x.ArtifactCombinations.HasFlag(artifact.TypeOfArtifact) 
                                                                   || x.ArtifactSecondarySets.HasFlag(artifact.TypeOfArtifact))).ToList();
            }

            return new List<CharacterBuild>();
        }

        /// <summary>
        /// Name doubles as the unique identifier, the same key used for the Database lookups.
        /// </summary>
        public virtual string GetUniqueIdentifier() => Name;

        public void LaunchView(BaseActivity activity, System.Action callback)
        {
            // Opens CharacterActivity with this character attached to the intent through
            // PutCharacter.
            var intent = new Android.Content.Intent(activity, typeof(CharacterActivity));
            intent.PutCharacter(this);
            activity.StartActivity(intent);
        }
        
        public virtual void LaunchFarmingGuide(BaseActivity activity)
        {
            // Unlike LaunchView, the character goes into a bundle together with the guide type
            // "Character", and that bundle is stored under the "Farming Guide" extra. The launch
            // goes through Launch.Activity rather than StartActivity.
            var intent = new Android.Content.Intent(activity, typeof(FarmingActivity));
            var bundle = new Bundle().PutCharacter(this);
            bundle.PutString("Type Of Farming Guide", "Character");
            intent.PutExtra("Farming Guide", bundle);
            Launch.Activity(activity, intent);
        }

        public void LaunchAssociations(BaseActivity activity)
        {
            var intent = new Android.Content.Intent(activity, typeof(AssociationActivity));
            intent.PutCharacter(this);
            // The "Feature" extra, set to "Party", travels with the character to
            // AssociationActivity.
            intent.PutExtra("Feature", "Party");
            activity.StartActivity(intent);
        }

        public void LaunchOptionsDialog(BaseActivity activity)
        {
            var options = GetOptions(activity);
            // The dialog receives only title and icon pairs, so a click comes back as the title
            // string, which onItemClick maps back to its option.
            var dialog = OptionsDialog.CreateInstance(Name, Icon,  options.Select(x => KeyValuePair.Create(x.Title, x.Icon)).ToList());

            // Both handlers are declared before assignment so that onExit can refer to itself and
            // to onItemClick when unsubscribing.
            System.Action<string> onItemClick = null;
            System.Action onExit = null;
            
            onItemClick = key =>
            {
                // Lookup is by Title, so option titles must be distinct; with duplicates, only the
                // first one runs. An unknown key closes the dialog as if the user had exited.
                var option = options.FirstOrDefault(x => x.Title == key);

                if (option == null)
                    dialog.InvokeOnExit();
                else
                    option.Action?.Invoke();
            };

            onExit = () =>
            {
                // Detaching both handlers before dismissing stops the dialog's events from holding
                // these closures. DismissAllowingStateLoss lets dismissal proceed even after the
                // activity's state has been saved.
                dialog.ItemClick -= onItemClick;
                dialog.Exit -= onExit;
                dialog.DismissAllowingStateLoss();
            };

            dialog.ItemClick += onItemClick;
            dialog.Exit += onExit;
            
            dialog.Show(activity);
        }

        protected virtual List<OptionButton> GetOptions(BaseActivity activity)
        {
            // The four base options are always present; the method is virtual so subclasses can
            // change the set.
            var options = new List<OptionButton>
            {
                new OptionButton("View", Resource.Drawable.ExplorationBigIcon, () => LaunchView(activity, null)),
                new OptionButton("Tracker", Resource.Drawable.ResinDrawablePng, () =>
                {
                    var intent = new Android.Content.Intent(activity, typeof(CharacterTrackerActivity)).PutCharacter(this);
                    Launch.Activity(activity, intent);
                }),
                new OptionButton("EQ", Resource.Drawable.ieToolOrnament, () => LaunchAssociations(activity)),
                new OptionButton("Farming", Resource.Drawable.ToolTalentFarmingGuidePoppedUp, () => LaunchFarmingGuide(activity))
            };

            // Builds is added only when the lookup succeeds and returns at least one build; for
            // example, a successful lookup with an empty list adds nothing.
            if (TryGetBuilds(out var builds))
            {
                if(builds.Count > 0)
                    options.Add(new OptionButton("Builds", Resource.Drawable.MapTabButtonWeaponHighlightPng, () => DialogLauncher.CharacterBuildsPickerDialog(activity, this)));
            }
            
            return options;
        }
    }
}
