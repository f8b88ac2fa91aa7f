/*
 * Shows one elemental vision in a tab: its description, status and effect text, its elemental
 * reactions and its elemental resonance. The element goes into the arguments bundle in
 * CreateInstance and comes back out in OnCreate, which turns it into a Vision from the database
 * and keeps it in _vision for every later step. OnCreateView only inflates the layout and starts
 * in the loading state. OnViewCreated then fills the view asynchronously, calling SetReactions and
 * SetResonance in turn, and shows the content at the end. An Unknown element removes the area
 * fragment instead of filling anything.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Views.Fragments.Abstract;

namespace GenshinAssistant.Views.Fragments.Content {
    internal class ElementFragment : BaseFragment
    {
        #region Fields

        /// <summary>
        /// Set in OnCreate and read by OnViewCreated, SetReactions and SetResonance, so OnCreate
        /// must run before any of them.
        /// </summary>
        private Vision _vision;

        #endregion
        #region Constructor

        /// <summary>
        /// The element is passed through the arguments bundle rather than a constructor parameter
        /// because Android recreates fragments with the parameterless constructor and restores
        /// their arguments, so OnCreate can still read it after recreation.
        /// </summary>
        public static ElementFragment CreateInstance(Element element)
        {
            var args = new Bundle();
            args.PutEnum("Element", element);

            return new ElementFragment { Arguments = args };
        }
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The key must match the "Element" key written in CreateInstance.
            var element = Arguments.GetEnum<Element>("Element");
            _vision = Database.GetVision(element);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            var view = inflater.Inflate(Resource.Layout.layout_tab_element, container, false);
            SetContentView(view, Resource.Id.contentElement);
            // The content starts hidden behind the spinner. The ShowContentContainer and
            // HideProgressSpinner calls at the end of OnViewCreated reverse this once everything
            // has been filled in.
            HideContentContainer(false);
            ShowProgressSpinner(false);
            return view;
        }
        
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // An Unknown element has nothing to show, so the fragment in frame_fragmentArea is
            // removed and the method returns before any text is set.
            if (_vision.Element == Element.Unknown) 
            {
                var areaFragment = Activity.SupportFragmentManager.FindFragmentById(Resource.Id.frame_fragmentArea);
                if (areaFragment != null)
                    Activity.SupportFragmentManager.BeginTransaction().Remove(areaFragment).Commit();

                return;
            }
            // Only Anemo and Geo get the extra footnote text, and its view is made visible just
            // for them.
            if (_vision.Element == Element.Anemo || _vision.Element == Element.Geo)
            {
                var descriptionAsterix = await FormattedText.ColorElementalWordsAsync(Vision.GetAsterixText(_vision.Element));
                view.FindViewById<TextView>(Resource.Id.visionElementAsterixText)
                    .SetHtmlText(descriptionAsterix)
                    .ToFont()
                    .SetVisible(true);
            } 
            
            var description = await FormattedText.ColorElementalWordsAsync(_vision.Element.ToString());
            view.FindViewById<TextView>(Resource.Id.visionElement).SetHtmlText(description);
            
            var leadText = await FormattedText.ColorElementalWordsAsync(_vision.Status);
            view.FindViewById<TextView>(Resource.Id.visionStatus).SetHtmlText(leadText).ToFont();
            
            var effectText = await FormattedText.ColorElementalWordsAsync(_vision.Effect);
            view.FindViewById<TextView>(Resource.Id.visionEffect).SetHtmlText(effectText).ToFont();

            view.FindViewById<View>(Resource.Id.dividerReaction).SetTitleDivider("Reactions");
            view.FindViewById<View>(Resource.Id.dividerResonance).SetTitleDivider("Resonance");

            await view.FindViewById<ImageView>(Resource.Id.iconVision).SetImageResourceAsync(_vision.Element);

            // Each section is awaited before the next one starts, so reactions are built before
            // resonance. The content is revealed only after both sections and RegisterEvents have
            // run.
            await RunTaskAsync("Create Reaction View", SetReactions(view));
            await RunTaskAsync("Create Resonance View", SetResonance(view));
            
            RegisterEvents();
                        
            ShowContentContainer(true);
            HideProgressSpinner(false);
        }

        private async Task SetReactions(View view)
        {
            view.FindViewById<TextView>(Resource.Id.tvReactionLore).SetText("Elemental Reactions are triggered by combining Elemental Effects on a target.").ToFont();
            var container = view.FindViewById<ViewGroup>(Resource.Id.rootContainerReactions);
            
            // handle anemo and geo here
            if (_vision.Element == Element.Anemo || _vision.Element == Element.Geo)
            {
                // Anemo and Geo use a single reaction, looked up by pairing the element with Cryo.
                // It is shown in the asterix layout with only the vision's own icon set, and the
                // method returns before the general loop.
                var reaction = Vision.GetReaction(_vision.Element, Element.Cryo);
                var layoutReactions = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_wrapper_element_reaction_asterix, container);
                await layoutReactions.FindViewById<ImageView>(Resource.Id.icon_vision).SetImageResourceAsync(_vision.Element);
                layoutReactions.FindViewById<TextView>(Resource.Id.elementReactionTitle).SetText(reaction.Title).ToFont();
                var reactionDescription = await FormattedText.ColorElementalWordsAsync(reaction.Description);
                layoutReactions.FindViewById<TextView>(Resource.Id.elementReactionDescription).SetHtmlText(reactionDescription).ToFont();
                container.AddView(layoutReactions);
                return;
            }
            
            // handles rest here
            var elements = Database.GetVisions();
            // ReactsWith is a flags value, so HasFlag keeps every vision whose element bit is set
            // in it. For example, if ReactsWith combines Hydro and Pyro, only those two visions
            // pass, in the order the database returns them.
            var reactsWith = elements.Where(x => _vision.ReactsWith.HasFlag(x.Element)).ToList();

            for (int i = 0; i < reactsWith.Count; i++)
            {
                var item = reactsWith[i];
                var layoutReactions = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_wrapper_element_reaction, container);
                await layoutReactions.FindViewById<ImageView>(Resource.Id.icon_vision).SetImageResourceAsync(_vision.Element);

                var reaction = Vision.GetReaction(_vision.Element, item.Element);
                // A pair with no defined reaction is skipped, and its inflated row is never added
                // to the container.
                if (reaction == null) continue;

                await layoutReactions.FindViewById<ImageView>(Resource.Id.icon_react).SetImageResourceAsync(item.Element);
                layoutReactions.FindViewById<TextView>(Resource.Id.elementReactionTitle).SetText(reaction.Title).ToFont();
                var reactionDescription = await FormattedText.ColorElementalWordsAsync(reaction.Description);
                layoutReactions.FindViewById<TextView>(Resource.Id.elementReactionDescription).SetHtmlText(reactionDescription).ToFont();
                container.AddView(layoutReactions);
            }
        }

        private async Task SetResonance(View view)
        {
            view.FindViewById<TextView>(Resource.Id.tvResonanceLore).SetText("Elemental Resonance provides bonuses to your Party depending on it's composition. " +
                                                                             "Having two Characters of the same Element will grant an Elemental Resonance Effect which can stack and also apply in Co-Op Mode.").ToFont();
            // Looked up by the vision's own element. Its Elements flags decide which parts of the
            // resonance section are shown.
            var current = Vision.GetElementalResonance(_vision.Element);
            
            // When the resonance includes Dendro, the left divider, the lore text and the
            // resonance divider are hidden and the icons are left unset. Otherwise both icons show
            // the vision's own element, matching the two same-element characters described in the
            // lore. The title and description are filled in either way.
            if (current.Elements.HasFlag(Element.Dendro))
            {
                view.FindViewById<View>(Resource.Id.dividerLeftSide).SetVisible(false);
                view.FindViewById<View>(Resource.Id.tvResonanceLore).SetVisible(false);
                view.FindViewById<View>(Resource.Id.dividerResonance).SetVisible(false);
            }
            else
            {
                await view.FindViewById<ImageView>(Resource.Id.leftIcon).SetImageResourceAsync(_vision.Element);
                await view.FindViewById<ImageView>(Resource.Id.rightIcon).SetImageResourceAsync(_vision.Element);
            }
            
            view.FindViewById<TextView>(Resource.Id.tvElementResonanceTitle).SetText(current.Title).ToFont();
            var resonanceText = await FormattedText.ColorElementalWordsAsync(current.Description);
            view.FindViewById<TextView>(Resource.Id.tvElementResonanceDescription).SetHtmlText(resonanceText).ToFont();
        }

        #endregion
        #region Event Handlers

        private void RegisterEvents()
        {
         
        }
        
        private void UnregisterEvents()
        {
        
            
        }
        
        #endregion
        #region Destructor

        public override void OnDestroyView()
        {
            // Handlers are detached before the base call tears the view down.
            UnregisterEvents();
            base.OnDestroyView();
        }
        
        #endregion
    }
}
