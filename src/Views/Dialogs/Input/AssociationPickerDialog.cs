/*
 * Shows a bottom sheet of saved builds (a weapon plus artifact sets) for a character, taken from
 * party and farming data, so the user can pick one to copy. CreateInstance packs the character,
 * the dialog layout and header, and the current build's weapon and artifact names into the
 * arguments. OnCreate rebuilds that current build as _previous, and OnViewCreated fills the list,
 * leaving out any candidate equal to it. Each tappable view is stored in _clickables with its
 * action, and the single OnClick routes taps through that map: icon taps show a name toast and row
 * taps raise AssociationChosen.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Card;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Dialogs.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class AssociationPickerDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        /// <summary>
        /// Raised with the tapped row's Association.
        /// </summary>
        public event Action<Association> AssociationChosen;
        /// <summary>
        /// Raised instead of building rows when no candidates remain after the current build is
        /// removed.
        /// </summary>
        public event Action? NoAssociations;

        private Character _character;
        /// <summary>
        /// The build being edited, rebuilt from the arguments; candidates equal to it are not
        /// offered.
        /// </summary>
        private Association _previous;
        /// <summary>
        /// Maps each tappable view (weapon icon, artifact icon, whole row) to the action OnClick
        /// runs for it; keys are separately inflated views, so Dictionary.Add meets no duplicates.
        /// </summary>
        private Dictionary<View, Action> _clickables;

        public static AssociationPickerDialog CreateInstance(Character character, Association association)
        {
            var dialog = new AssociationPickerDialog();

            var bundle = new Bundle();
            bundle.PutCharacter(character)
                  .PutDialogInfo(Resource.Layout.layout_dialog_association_spinner, "Choose Build", Resource.Drawable.icon_construction);
            bundle.PutString(nameof(Association.Weapon), association.Weapon);
            // Artifact sets are stored as enum names so that OnCreate can turn them back into
            // TypeOfArtifact values with Enum.TryParse.
            bundle.PutStringArray("Artifacts", association.ArtifactSets.Select(x => x.ToString()).ToArray());

            dialog.Arguments = bundle;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            _previous = new()
            {
                Weapon = Arguments.GetString(nameof(Association.Weapon)),
            };
            // Names that fail to parse as TypeOfArtifact are dropped without error, so _previous
            // can hold fewer sets than the build it came from.
            foreach (var artifact in Arguments.GetStringArray("Artifacts")) {
                if (Enum.TryParse<TypeOfArtifact>(artifact, out var parsed)) {
                    _previous.ArtifactSets.Add(parsed);
                }
            }
            // Created in OnCreate so it exists before OnViewCreated registers views in it.
            _clickables = new Dictionary<View, Action>();
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // Gives the base class the id of the associations container in the layout named in
            // CreateInstance; rows are later added to ContentContainer.
            SetContentView(view, Resource.Id.contentContainerAssociations);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetPickableItems(view);
        }

        private void SetPickableItems(View view)
        {
            // Party associations are added first and farming ones second, which sets the order of
            // the rows.
            List<CharacterAssociation> allAssociations = new();
            allAssociations.AddRange(PartyManager.GetCopyableAssociations(_character));
            allAssociations.AddRange(FarmingGuide.GetCopyableAssociations(_character));
            // Drops candidates that compare equal to the build being edited with ==, so the user
            // is not offered a copy of what is already there.
            allAssociations.RemoveAll(x => x.Association == _previous);
            
            // Returns before inflating anything, so the container stays empty when NoAssociations
            // is raised.
            if (allAssociations.Count == 0) {
                NoAssociations?.Invoke();
                return;
            }

            // One list reused for every row and cleared at the top of each pass, so holderViews[i]
            // always refers to the current row's artifact slots.
            var holderViews = new List<View>();
            foreach (var association in allAssociations) {
                holderViews.Clear();

                var associationView = LayoutInflater.Inflate(Resource.Layout.vh_association, ContentContainer, false);
                associationView.FindViewById<TextView>(Resource.Id.textviewNote)
                                    .SetText(association.Note)
                                    .ToFont();
                associationView.FindViewById<ImageView>(Resource.Id.imageviewIcon)
                                    .SetImageResized(association.Character.Icon, Resource.Dimension.ImageIcon56);
                var tvBackground = associationView.FindViewById<MaterialCardView>(Resource.Id.tvBackground);
                // A five-star character gets the gold card; any other rarity gets the purple one.
                tvBackground.SetBackgroundResource(association.Character.Rarity == 5 ? Resource.Drawable.bg_card_gold : Resource.Drawable.bg_card_purple);

                var containerWeapon = associationView.FindViewById<View>(Resource.Id.containerWeapon);
                if (association.Association.TryGetWeapon(Database, out var weapon)) {
                    containerWeapon.FindViewById<ImageView>(Resource.Id.imageRarityBackground)
                                        .SetRarityBackgroundSRC(weapon);
                    containerWeapon.FindViewById<ImageView>(Resource.Id.imageviewIcon)
                                        .SetImageResized(weapon.Icon, Resource.Dimension.ImageIcon48);
                    containerWeapon.SetOnClickListener(this);
                    // The lambda captures this iteration's weapon, so each row's weapon icon
                    // toasts its own weapon name.
                    _clickables.Add(containerWeapon, 
                        () =>
                        {
                            var toast = Toast.MakeText(Context, weapon.Name, ToastLength.Short);
                            toast.SetGravity(GravityFlags.Top, 0, 0);
                            toast.Show();
                        });

                    if (association.Association.TryGetArtifacts(Database, out var artifacts)) {
                        // A row has three fixed slots, and slots 2 and 3 are set to Gone when
                        // there are fewer sets. For example, two sets keep slots 1 and 2 visible,
                        // hide slot 3, and the loop below fills indexes 0 and 1.
                        holderViews.AddRange(new View[]
                        {
                            associationView.FindViewById<View>(Resource.Id.containerArtifact1),
                            associationView.FindViewById<View>(Resource.Id.containerArtifact2).SetVisible(artifacts.Count > 1, ViewStates.Gone),
                            associationView.FindViewById<View>(Resource.Id.containerArtifact3).SetVisible(artifacts.Count > 2, ViewStates.Gone)
                        });
                        for (int i = 0; i < artifacts.Count; i++) {
                            var artifact = artifacts[i];

                            holderViews[i].FindViewById<ImageView>(Resource.Id.imageRarityBackground)
                                            .SetRarityBackgroundSRC(artifact);
                            holderViews[i].FindViewById<ImageView>(Resource.Id.imageviewIcon)
                                            .SetImageResized(artifact.Icon, Resource.Dimension.ImageIcon48);
                            holderViews[i].SetOnClickListener(this);

                            // artifact is declared inside the loop, so each closure keeps its own
                            // set and toasts the matching name.
                            _clickables.Add(holderViews[i],
                                () =>
                                {
                                    var toast = Toast.MakeText(Context, artifact.Name, ToastLength.Short);
                                    toast.SetGravity(GravityFlags.Top, 0, 0);
                                    toast.Show();
                                });
                        }

                        // Register associations on click listener
                        associationView.SetOnClickListener(this);
                        // The whole row is clickable too, and a tap on it raises AssociationChosen
                        // with this row's association.
                        _clickables.Add(associationView, 
                            () =>
                            {
                                AssociationChosen?.Invoke(association.Association);
                            });

                        // A row is added only when both the weapon and the artifact sets resolve
                        // through Database.
                        ContentContainer.AddView(associationView);
                    }
                }
            }
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // Every tap gets haptic feedback first; a view missing from _clickables does nothing
            // more.
            if (_clickables.TryGetValue(view, out var selected))
                selected?.Invoke();
        }

        public override void OnDestroyView()
        {
            // Resets listeners through _clickables before the base class tears the view down.
            _clickables.SetOnClickListener(null);
            base.OnDestroyView();
        }
    }
}
