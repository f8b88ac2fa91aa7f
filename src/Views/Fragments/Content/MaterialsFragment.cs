/*
 * Shows a character's materials as two nested widget fragments: ascension materials built from the
 * character, and talent materials built from the character and its first talent. OnCreate reads
 * the character from the arguments and loads its talents, using an empty list when there are none.
 * OnViewCreated then titles both sections and places each widget in its own container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.Widget;

namespace GenshinAssistant.Views.Fragments.Content
{
    internal class MaterialsFragment : BaseFragment
    {
        private Character _character;
        private List<Talent> _talents;
        /// <summary>
        /// This field and the talent container are set from the view in their builder methods and
        /// passed by id to the fragment transactions.
        /// </summary>
        private FragmentContainerView _fragmentContainerAscensionMaterials;
        private FragmentContainerView _fragmentContainerTalentMaterials;

        public static MaterialsFragment CreateInstance(Character character)
        {
            MaterialsFragment fragment = new MaterialsFragment();
            var bundle = new Bundle().PutCharacter(character);
            fragment.Arguments = bundle;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            // A failed lookup leaves null, replaced by an empty list so FirstOrDefault later needs
            // no null check.
            _character.TryGetTalents(out _talents);
            if (_talents == null)
            {
                _talents = new List<Talent>();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_content_materials, container, false);
            // Registers the content view with the base fragment under the content id.
            SetContentView(view, Resource.Id.content);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            CreateAscensionMaterialView(view);
            CreateTalentMaterialsView(view);
        }

        private void CreateAscensionMaterialView(View view)
        {
            view.FindViewById<View>(Resource.Id.divider_ascension).SetTitleDivider("Ascension Materials");
            _fragmentContainerAscensionMaterials = view
                .FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_ascensionMaterials);
            // The ascension widget depends only on the character; Commit schedules the transaction
            // rather than running it at once.
            SupportFragmentManager.BeginTransaction()
                .Replace(_fragmentContainerAscensionMaterials.Id, MaterialWidgetFragment.CreateInstance(_character))
                .Commit();
        }

        private void CreateTalentMaterialsView(View view)
        {
            view.FindViewById<View>(Resource.Id.divider_talentMaterials).SetTitleDivider("Talent Materials");
            _fragmentContainerTalentMaterials = view
                .FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_talentMaterials);
            SupportFragmentManager.BeginTransaction()
                .Replace(_fragmentContainerTalentMaterials.Id, 
                    TalentMaterialWidgetFragment.CreateInstance(_character, _talents.FirstOrDefault()))
                .Commit();
        }
    }
}
