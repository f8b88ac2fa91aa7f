/*
 * Describes one artifact set as a farmable material. Init-only properties hold its data, and the
 * constructor fixes its material type and farming-purpose text. The icon is worked out again on
 * every read of Icon: the four Prayers types get a fixed image, and every other set takes an entry
 * from AllIcons chosen by the user's artifact-icon setting, or DefaultIcon if that lookup fails.
 * Two launch methods open screens for the set: LaunchView passes only the set's Name to
 * ArtifactActivity, while LaunchFarmingGuide packs the set into a nested Bundle for
 * FarmingActivity.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Enums;
using GenshinAssistant.Singletons;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Extensions;
using Android.Graphics.Drawables;

namespace GenshinAssistant.AppDomain.Models.Entities
{
    internal class ArtifactSet : Material, IFarmable
    {
        public int[] Rarities { get; init; }
        /// <summary>
        /// Recomputed on every read through GetIcon, so a change to the artifact-icon setting shows
        /// the next time Icon is read, without rebuilding the object.
        /// </summary>
        public override int Icon => GetIcon();
        public int DefaultIcon { get; init; }
        public int[] AllIcons { get; init; }
        public TypeOfArtifact TypeOfArtifact { get; init; }
        public string Stat { get; init; }
        public List<TitleContent> SetBonuses { get; init; }
        /// <summary>
        /// A null SetBonuses list counts as zero bonuses rather than throwing.
        /// </summary>
        public int SetBonusCount => SetBonuses?.Count ?? 0;
        /// <summary>
        /// Get-only, like TypeOfMaterial; both are assigned once in the constructor and cannot
        /// change afterwards.
        /// </summary>
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        public override int InventoryPosition => 0;
        public override System.Enum GetEnum()
        {
            return TypeOfArtifact;
        }
        public ArtifactSet()
        {
            TypeOfMaterial = ARTIFACT_SET;
            PurposeOfMaterial = Resources.GetString(Resource.String.artifacts_farming_route);
        }
        public override string GetItemType()
        {
            return TypeOfMaterial;
        }
        /// <summary>
        /// Combines six set values with bitwise OR into one TypeOfArtifact value that callers get
        /// back as a group.
        /// </summary>
        public static TypeOfArtifact GetATKSets()
        {
            return TypeOfArtifact.GladiatorsFinale | TypeOfArtifact.BlizzardStrayer | TypeOfArtifact.ArchaicPetra |
                TypeOfArtifact.Thundersoother | TypeOfArtifact.Lavawalker | TypeOfArtifact.EmblemOfSeveredFate;
        }
        /// <summary>
        /// Starts from DefaultIcon and replaces it only when a case below yields a value. Example:
        /// with the setting on Sands, a set that is not a Prayers type looks up index 2 of
        /// AllIcons; if that lookup fails, DefaultIcon is returned unchanged.
        /// </summary>
        private int GetIcon()
        {
            int icon = DefaultIcon;
            switch (TypeOfArtifact)
            {
                // The four Prayers types always get their fixed inventory image; neither the icon
                // setting nor AllIcons nor DefaultIcon is used for them.
                case TypeOfArtifact.PrayersForDestiny:
                    icon = Resource.Mipmap.inventory_prayers_to_destiny;
                    break;
                case TypeOfArtifact.PrayersForIllumination:
                    icon = Resource.Mipmap.inventory_prayers_to_illumination;
                    break;
                case TypeOfArtifact.PrayersForWisdom:
                    icon = Resource.Mipmap.inventory_prayers_to_wisdom;
                    break;
                case TypeOfArtifact.PrayersToSpringtime:
                    icon = Resource.Mipmap.inventory_prayers_to_springtime;
                    break;
                default:
                    ArtifactSetIcon setIcon = Singleton<AppSettings>.Instance.GetArtifactSetIcon();
                    switch (setIcon)
                    {
                        case ArtifactSetIcon.Plume:
                            if (AllIcons.TryGetValue(
                                1,
                                out int plume
                            ))
                            {
                                icon = plume;
                            }
                            break;
                        case ArtifactSetIcon.Sands:
                            if (AllIcons.TryGetValue(
                                2,
                                out int sands
                            )) {
                                icon = sands;
                            }
                            break;
                        case ArtifactSetIcon.Goblet:
                            if (AllIcons.TryGetValue(
                                3,
                                out int goblet
                            )) {
                                icon = goblet;
                            }
                            break;
                        case ArtifactSetIcon.Circlet:
                            if (AllIcons.TryGetValue(
                                4,
                                out int circlet
                            )) {
                                icon = circlet;
                            }
                            break;
                        // Any setting other than Plume, Sands, Goblet or Circlet falls through to
                        // index 0.
                        default:
                            if (AllIcons.TryGetValue(
                                0,
                                out int flower
                            )) {
                                icon = flower;
                            }
                            break;
                    }
                    break;
            }
            return icon;
        }
        public override void LaunchView(BaseActivity activity, System.Action callback)
        {
            // Only Name is passed, under the key Artifact, so the opened activity has to find the
            // set again from that name.
            Launch.Activity<Views.Activities.ArtifactActivity, string>(activity,
                new KeyValuePair<string, string>("Artifact", Name)
            );
        }
        public void LaunchFarmingGuide(BaseActivity activity)
        {
            // The set and the guide type go into their own Bundle, which is nested in the intent
            // under Farming Guide; the receiving activity must unwrap that Bundle before it can
            // read either value.
            Intent intent = new Intent(activity, typeof(Views.Activities.FarmingActivity));
            Bundle extras = new Bundle().PutArtifact(this);
            extras.PutString("Type Of Farming Guide", "Artifact");
            intent.PutExtra("Farming Guide", extras);
            Launch.Activity(activity, intent);
        }
    }
}
