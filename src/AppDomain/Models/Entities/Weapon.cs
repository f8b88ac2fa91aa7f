/*
 * Implements a weapon entity that combines static data with behaviour driven by its level, rarity
 * and material enums. Stats and ascension materials come from `Database` by name or instance, and
 * tracker state comes from the `TrackerSystem` singleton. Material checks compare an enum against
 * its three material properties. Refinement text and cost are looked up by level and rarity. An
 * options dialog links the detail, tracker, builds and farming screens, each started through an
 * intent or launch helper.
 */
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Options;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Entities
{
    internal class Weapon : GIEntity, IEnhanceable, IRarity, IFarmable, IOptionsDialog
    {
        public int Rarity { get; init; }
        public string Stat { get; init; }
        public string RefinementTitle { get; init; }
        public List<string> RefinementDescriptions { get; init; }
        public string Description { get; init; }
        public TypeOfWeapon TypeOfWeapon { get; init; }
        public WeaponSeries Series { get; init; }
        public TypeOfWeaponAscensionMaterial TypeOfWeaponAscensionMaterial { get; init; }
        public TypeOfEliteEnemyMaterial TypeOfEliteEnemyMaterial { get; init; }
        public TypeOfCommonEnemyMaterial TypeOfCommonEnemyMaterial { get; init; }

        public bool TryGetStats(out List<WeaponStats> stats)
        {
            return Database.TryGetWeaponStats(Name, out stats);
        }
        public List<MaterialCollection> GetAscensionMaterialCollection()
        {
            return Database.GetWeaponAscensionMaterialCollection(this);
        }

        /// <summary>
        /// Gives `GetRefinementForLevel` an empty list to count when initializers leave the
        /// descriptions out.
        /// </summary>
        public Weapon()
        {
            RefinementDescriptions = new();
        }

        #region InterfaceImplementations

        #region -=IEnhanceable=-
        /// <summary>
        /// Uses the runtime enum type to choose which property to compare, so a value is only
        /// compared against the matching material kind. Enums of any other type return false.
        /// </summary>
        public bool RequiresMaterial(Enum enumeration)
        {
            if (enumeration is TypeOfWeaponAscensionMaterial material)
            {
                return TypeOfWeaponAscensionMaterial == material;
            }
            if (enumeration is TypeOfEliteEnemyMaterial enemyMaterial)
            {
                return TypeOfEliteEnemyMaterial == enemyMaterial;
            }
            if (enumeration is TypeOfCommonEnemyMaterial commonEnemyMaterial)
            {
                return TypeOfCommonEnemyMaterial == commonEnemyMaterial;
            }
            return false;
        }
        public bool RequiresMaterialForAscensionAccordingToTracker(Material material)
        {
            // Both must hold: the weapon uses this material kind, and the tracker still needs it
            // for ascension.
            var tracker = Singleton<TrackerSystem>.Instance.GetWeaponTracker(this, 0);
            var @enum = material.GetEnum();
            return RequiresMaterial(@enum) && tracker.RequiresMaterialForAscension(material);
        }
        #endregion

        #region -=IRefinable=-
        /// <summary>
        /// The level is 1-based. With 5 descriptions, level 3 returns index 2. A single description
        /// is reused for any higher level, e.g. level 4 returns entry 0. With 3 descriptions, level
        /// 5 gets the placeholder text.
        /// </summary>
        public string GetRefinementForLevel(int level)
        {
            if (RefinementDescriptions.Count >= level)
            {
                return RefinementDescriptions[level - 1];
            }
            if (RefinementDescriptions.Count == 1)
            {
                return RefinementDescriptions[0];
            }
            return "Coming soon";
        }
        public int GetRefinementCost(int level)
        {
            // The cost doubles with each level from a base set by rarity. Rarity 5 gives 2000,
            // 4000, 8000 and 16000, rarity 4 gives half of that and rarity 3 a quarter. Other
            // levels or rarities cost 0.
            return Rarity switch
            {
                5 => level switch { 1 => 2000, 2 => 4000, 3 => 8000, 4 => 16000, _ => 0 },
                4 => level switch { 1 => 1000, 2 => 2000, 3 => 4000, 4 => 8000, _ => 0 },
                3 => level switch { 1 => 500, 2 => 1000, 3 => 2000, 4 => 4000, _ => 0 },
                _ => 0
            };
        }
        #endregion

        #region -=IFarmable=-
        public int InventoryPosition()
        {
            // Orders weapon types 1 to 5; any unlisted type sorts first with 0.
            return TypeOfWeapon switch
            {
                TypeOfWeapon.Bow => 1,
                TypeOfWeapon.Catalyst => 2,
                TypeOfWeapon.Polearm => 3,
                TypeOfWeapon.Claymore => 4,
                TypeOfWeapon.Sword => 5,
                _ => 0
            };
        }
        public bool TryGetBuildsBundle(out Android.OS.Bundle bundle)
        {
            // The bundle is created even when the method returns false, so the out value is never
            // null here.
            bundle = new Android.OS.Bundle();
            // Keeps only builds whose weapon list names this weapon. The result decides whether
            // the Builds option opens a screen or shows a message.
            return bundle.PutCharacterBuilds(Database, x => x.WeaponBuilds.Any(e => e.Weapon == Name));
        }
        #endregion

        #region -=IViewable=-
        public void LaunchView(BaseActivity activity, Action callback)
        {
            Views.Launch.Activity<WeaponActivity, string>(activity, KeyValuePair.Create("Weapon", Name));
        }
        #endregion

        #region -=IFarmingGuide=-
        public void LaunchFarmingGuide(BaseActivity activity)
        {
            var intent = new Android.Content.Intent(activity, typeof(FarmingActivity));
            // Nests the weapon and a "Weapon" type tag in a bundle, then attaches that bundle
            // under the "Farming Guide" extra.
            var bundle = new Android.OS.Bundle().PutWeapon(this);
            bundle.PutString("Type Of Farming Guide", "Weapon");
            intent.PutExtra("Farming Guide", bundle);
            Views.Launch.Activity(activity, intent);
        }
        #endregion

        #region -=IOptionsDialog=-
        public void LaunchOptionsDialog(BaseActivity activity)
        {
            // Titles double as the keys that `OnItemClick` matches, so each title must be unique.
            // Running an option's action does not close the dialog.
            var options = new List<OptionButton>() {
                new("View", Resource.Mipmap.visibility, () => LaunchView(activity, null)),
                new("Tracker", Resource.Mipmap.target, () => {
                    var intent = new Android.Content.Intent(activity, typeof(WeaponTrackerActivity))
                        .PutWeapon(this);
                    Views.Launch.Activity(activity, intent);
                }), new("Builds", Resource.Mipmap.hanger, () => {
                    if (TryGetBuildsBundle(out var bundle))
                    {
                        var intent = new Android.Content.Intent(activity, typeof(CharacterBuildsActivity));
                        intent.PutExtra("Bundle", bundle);
                        intent.PutExtra("Title", "Character Builds");
                        intent.PutExtra("Subtitle", $"For {Name}");
                        activity.StartActivity(intent);
                        return;
                    }
                    // The snackbar needs a view to attach to, so it is skipped when the window or
                    // decor view is missing.
                    if (activity.Window?.DecorView != null)
                    {
                        Google.Android.Material.Snackbar.Snackbar.Make(activity.Window.DecorView, "There are no Builds available for this Weapon", Google.Android.Material.Snackbar.Snackbar.LengthLong).Show();
                    }

                }), new("Farming", Resource.Mipmap.farming, () => LaunchFarmingGuide(activity)) };
            // The dialog only receives title and icon pairs; the actions stay in this method's
            // closures.
            var dialog = OptionsDialog.CreateInstance(Name, Icon, options.Select(x => KeyValuePair.Create(x.Title, x.Icon)).ToList());
            void OnItemClick(string key)
            {
                // A key that matches no option calls `InvokeOnExit` instead of running an action.
                var option = options.FirstOrDefault(x => x.Title == key);
                if (option != null)
                {
                    option.Action?.Invoke();
                    return;
                }
                dialog.InvokeOnExit();
            }
            // Detaches both handlers before dismissing, so the dialog does not keep closures that
            // capture the activity and options.
            void OnExit()
            {
                dialog.ItemClick -= OnItemClick;
                dialog.Exit -= OnExit;
                dialog.DismissAllowingStateLoss();
            }
            // Handlers are attached before `Show` so the first click or exit is handled.
            dialog.ItemClick += OnItemClick;
            dialog.Exit += OnExit;
            dialog.Show(activity);
        }
        #endregion

        #endregion
    }
}
