/*
 * A bottom sheet that embeds an AssociationFragment for one character and feature, and turns its
 * gear-change requests into entity selector activities. CreateInstance stores the character and
 * feature in the arguments, and OnCreate reads them back. OnCreateView inflates the embedded
 * layout, and OnViewCreated places the child fragment into its container. When the child raises
 * ChangeGear, a weapon change starts a selector limited to the character's weapon type, and an
 * artifact change starts a selector seeded with the current pieces. The event is then passed on to
 * this dialog's own subscribers.
 */
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomSheet;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using System;
using System.Linq;
using System.Text;
using static Android.Views.ViewGroup;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Dialogs.Input
{
    class AssociationDialog : BaseBottomSheetDialogFragment
    {
        /// <summary>
        /// Raised every time the child reports a gear change, with the same type, character and
        /// association the child sent.
        /// </summary>
        public event Action<Type, Character, Association> ChangeGear;
        private Character _character;
        private FragmentContainerView _fragmentContainer;
        private string _feature;

        public static AssociationDialog CreateInstance(Character character, string feature)
        {
            var dialog = new AssociationDialog();
            var args = new Bundle();
            args.PutCharacter(character);
            args.PutString("Feature", feature);
            args.PutInt("Layout", Resource.Layout.dialog_base_embedded);
            dialog.Arguments = args;
            return dialog;
        }

        /// <summary>
        /// The sheet opens fully expanded rather than peeking.
        /// </summary>
        protected override int GetBottomSheetBehaviour() => BottomSheetBehavior.StateExpanded;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _character = Arguments.GetCharacter();
            _feature = Arguments.GetString("Feature");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.dialog_base_embedded, container, false);
            // The container id is handed to SetContentView and later used as the replace target,
            // so the layout must contain embedded_container.
            _fragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.embedded_container)!;

            SetContentView(view, _fragmentContainer.Id);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetFragment();
        }

        private void SetFragment()
        {
            if (ChildFragmentManager.FindFragmentByTag("AssociationFragment") is AssociationFragment associationFragment)
            {
                associationFragment.ChangeGear -= Fragment_ChangeGear;
            }
            else
            {
                // A new child is built from the stored character and feature, and this dialog
                // subscribes to its ChangeGear.
                associationFragment = AssociationFragment.CreateInstance(_character, _feature);
                associationFragment.ChangeGear += Fragment_ChangeGear;
            }

            // CommitAllowingStateLoss lets the replace go through even after state was saved, at
            // the cost of losing the transaction if the activity is restored from that state.
            ChildFragmentManager.BeginTransaction().Replace(_fragmentContainer.Id, associationFragment).CommitAllowingStateLoss();
        }

        private void Fragment_ChangeGear(Type type, Character character, Association association)
        {
            if (type == typeof(Weapon))
            {
                association.TryGetWeapon(Database, out var weapon);

                // Only weapons whose TypeOfWeapon equals the character's are listed by name. The
                // current weapon is passed as the selection, or an empty string when the
                // association has none.
                var values = Database.GetWeapons().Where(x => x.TypeOfWeapon == character.TypeOfWeapon).Select(x => x.Name).ToArray();
                var change = IntentFactory.EntitySelectorIntent(Activity, "Choose Weapon", "Weapon", 1, values, new string[] { association.Weapon ?? string.Empty }, "Party", new EntityListMenuItems(true, true, true));

                // The selector is started from the host activity, so its result arrives in that
                // activity's OnActivityResult under WEAPON_SELECTOR, not in this dialog.
                Activity.StartActivityForResult(change, RequestCodes.WEAPON_SELECTOR);
            }
            else if (type == typeof(ArtifactSet))
            {
                association.TryGetArtifacts(Database, out var pieces);

                // No list of values is passed. The preselection is the names of the pieces
                // TryGetArtifacts found in the association.
                var change = IntentFactory.EntitySelectorIntent(Activity, "Choose Artifacts", "Artifact", 3, null, pieces.Select(x => x.Name).ToArray(), null, new EntityListMenuItems(true, true, true));
                Activity.StartActivityForResult(change, RequestCodes.ARTIFACT_SELECTOR);
            }

            // Forwarded for every type, including ones matching neither branch. It fires right
            // after the selector starts, so subscribers run before any selection comes back.
            ChangeGear?.Invoke(type, character, association);
        }
    }
}
