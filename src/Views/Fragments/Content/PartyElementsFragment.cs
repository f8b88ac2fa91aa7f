/*
 * Shows the elemental reactions available to the current party. OnCreate reads the member list
 * from PartyManager. Once the view exists, SetReactions asks Vision for the reactions among the
 * members' elements and adds one row per reaction. Each row shows both element images, the
 * reaction title, the description with elemental words coloured, and the matching members on
 * either side of an arrow. The content container is hidden while the view is built and shown after
 * the rows are added.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Fragments.Abstract;
using System.Collections.Generic;
using System.Linq;


namespace GenshinAssistant.Views.Fragments.Content
{
    class PartyElementsFragment : BaseFragment
    {
        #region Variables

        ViewGroup _containerReactions;
        /// <summary>
        /// Party members read from PartyManager in OnCreate; they supply the element list and are
        /// matched to each side of every reaction.
        /// </summary>
        List<Character> _characters;

        #endregion

        #region Functions

        public static PartyElementsFragment CreateInstance()
        {
            return new PartyElementsFragment();
        }

        #endregion

        #region Monobehaviour

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _characters = PartyManager.Instance.Items;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_party_elements, container, false);
            SetContentView(view, Resource.Id.fragment_partyElementsReactions);
            HideContentContainer();
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _containerReactions = view.FindViewById<ViewGroup>(Resource.Id.fragment_partyElementsReactions);
            SetReactions();
            ShowContentContainer();
        }

        void SetReactions()
        {
            // Fewer than two party members hide the container and skip all inflation; with one
            // member, show is false and the section stays empty and hidden.
            bool show = PartyManager.Instance.Items.Count >= 2;
            _containerReactions.SetVisible(show);

            if (!show)
            {
                return;
            }

            // Only the element values are passed. Each ReactionInfo's First and Second serve both
            // as the images shown and as the values compared with each character's Element below.
            List<ReactionInfo> reactions = Vision.GetReactions(_characters.Select(x => x.Element).ToList());

            for (int i = 0; i < reactions.Count; i++)
            {
                ReactionInfo info = reactions[i];

                // Inflated with attachToRoot false, then filled and added to the container
                // explicitly at the end of the loop.
                View inflatedView = LayoutInflater.Inflate(Resource.Layout.view_elemental_reaction, _containerReactions, false);
                inflatedView.FindViewById<ImageView>(Resource.Id.view_elementalReactionImageLeft).SetImageResource(info.First);
                inflatedView.FindViewById<ImageView>(Resource.Id.view_elementalReactionImageRight).SetImageResource(info.Second);
                inflatedView.FindViewById<TextView>(Resource.Id.view_elementalReactionTitle)
                    .SetText(info.Reaction.Title)
                    .ToFont();
                inflatedView.FindViewById<TextView>(Resource.Id.view_elementalReactionDescription)
                    .SetHtmlText(FormattedText.ColorElementalWords(info.Reaction.Description))
                    .ToFont();
                ViewGroup containerResult = inflatedView.FindViewById<ViewGroup>(Resource.Id.view_elementalReactionContainer);

                // Every member whose element matches a side appears there, so two members with the
                // same element both show on that side.
                IEnumerable<Character> left = _characters.Where(x => x.Element == info.First);
                IEnumerable<Character> right = _characters.Where(x => x.Element == info.Second);

                foreach (Character character in left)
                {
                    Views.Wrappers.RarityCardView view = character.ToRarityCardView(LayoutInflater, containerResult);
                    // These cards are display-only.
                    view.DisableClick();
                    containerResult.AddView(view.View);
                }
                ImageView centerReaction = LayoutInflater.Inflate(Resource.Layout.view_elemental_reaction_center_image, containerResult, false) as ImageView;
                centerReaction.SetImageResource(Resource.Drawable.image_reaction_arrow);
                containerResult.AddView(centerReaction);
                foreach (Character character in right)
                {
                    Views.Wrappers.RarityCardView view = character.ToRarityCardView(LayoutInflater, containerResult);
                    view.DisableClick();
                    containerResult.AddView(view.View);
                }

                _containerReactions.AddView(inflatedView);
            }
        }

        #endregion
    }
}
