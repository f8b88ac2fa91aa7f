/*
 * Lists characters from the database and opens a build picker dialog for the one tapped. An
 * optional "Bundle" extra supplies the names under "Characters" for Database.GetCharacters, along
 * with a set of selected builds. Without that extra, _builds stays null and each character's own
 * builds are used. Choosing a build in the dialog starts BuildActivity with the character and the
 * build type.
 */
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Google.Android.Material.Snackbar;
using GenshinAssistant.Adapters.Recyclers.EntityAdapters;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.Extensions;
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class CharacterBuildsActivity : BaseEntityListActivity
    {
        /// <summary>
        /// Null when the activity was launched without "Bundle"; it decides which click strategy
        /// runs.
        /// </summary>
        private CharacterBuildCollection _builds;

        protected override bool OnCreatedOptionsMenu(IMenu menu)
        {
            // The reverse-order button is hidden on this screen.
            menu.FindItem(Resource.Id.button_reverse_order).SetVisible(false);

            return base.OnCreatedOptionsMenu(menu);
        }
        protected override IRecyclerEntityAdapter CreateAdapter()
        {
            Android.OS.Bundle bundle = Intent.GetBundleExtra("Bundle");
            string[] buildCharacters = bundle?.GetStringArray("Characters");
            _builds = bundle?.GetCharacterBuilds(Database);

            return new RecyclerCharacterBuildsAdapter(Database.GetCharacters(buildCharacters),
                _builds, StyleManager.GetRecyclerLayout(TypeOfRecycler.Database));
        }
        /// <summary>
        /// A null _builds means no selection was passed, so all of the character's builds are
        /// offered; otherwise only the passed builds are offered.
        /// </summary>
        protected override void Adapter_OnItemClick(int adapterPosition)
        {
            Character character = _adapter.GetItem<Character>(adapterPosition);

            if (_builds == null)
            {
                AllBuildsStrategy(character);
            }
            else
            {
                SelectedBuildsStrategy(character);
            }
        }

        /// <summary>
        /// Opens the picker with just the character when it has at least one build; otherwise it
        /// shows a snackbar and opens nothing.
        /// </summary>
        private void AllBuildsStrategy(Character character)
        {
            if (character.TryGetBuilds(out List<CharacterBuild> builds) && builds.Count > 0)
            {
                LaunchBuildPickerDialog(new Android.OS.Bundle().PutCharacter(character));
            }
            else
            {
                Snackbar.Make(Window.DecorView, $"{character.DisplayName} does not have any Builds to view.",
                    Snackbar.LengthShort).Show();
            }
        }
        /// <summary>
        /// Collects the build type names to offer from _builds and puts them into the picker
        /// bundle.
        /// </summary>
        private void SelectedBuildsStrategy(Character character)
        {
            Android.OS.Bundle bundle = new Android.OS.Bundle().PutCharacter(character);

            // For a Traveler, each Traveler variant's non-empty build list is stored under its
            // element name, and the picker opens even if no variant has builds.
            if (character is Traveler)
            {
                foreach (Traveler travelers in Database.GetTravelers())
                {
                    if (_builds.TravelerBuilds.TryGetValue(travelers.Element, out List<CharacterBuild> buildList)
                    && buildList.Count > 0)
                    {
                        bundle.PutStringArray(travelers.Element.ToString(),
                            buildList.Select(x => x.TypeOfBuild).ToArray());
                    }
                }

                bundle.PutStringArray("Build Types", new[] { "" });
            }
            else
            {
                // For any other character, an empty or missing list shows a snackbar and returns
                // before the picker opens.
                if (_builds.TryGetCharacterBuilds(character, out List<CharacterBuild> buildList) && buildList.Count > 0)
                {
                    bundle.PutStringArray("Build Types", buildList.Select(x => x.TypeOfBuild).ToArray());
                }
                else
                {
                    Snackbar.Make(Window.DecorView,
                        $"{character.DisplayName} does not have any Builds to view.",
                        Snackbar.LengthShort).Show();

                    return;
                }
            }

            LaunchBuildPickerDialog(bundle);
        }
        /// <summary>
        /// Subscribes through local functions, so that Dialog_Exit can detach exactly the same
        /// handlers. Picking a build starts BuildActivity with a "Bundle" holding the character and
        /// its "Build" type, then calls InvokeOnExit. DismissAllowingStateLoss lets the dialog
        /// close even after the activity state has been saved.
        /// </summary>
        private void LaunchBuildPickerDialog(Android.OS.Bundle bundle)
        {
            BuildPickerDialog dialog = BuildPickerDialog.CreateInstance(bundle);
            dialog.ItemClick += Dialog_ItemClick;
            dialog.Exit += Dialog_Exit;
            dialog.Show(this);

            void Dialog_ItemClick(Character character, CharacterBuild build)
            {
                Android.OS.Bundle bundle = new Android.OS.Bundle().PutCharacter(character);
                bundle.PutString("Build", build.TypeOfBuild);

                Launch.ActivityWithBundle<BuildActivity>(this, "Bundle", bundle);

                dialog.InvokeOnExit();
            }
            void Dialog_Exit()
            {
                dialog.ItemClick -= Dialog_ItemClick;
                dialog.Exit -= Dialog_Exit;
                dialog.DismissAllowingStateLoss();
            }
        }
    }
}
