/*
 * Supplies a ViewPager2 with five character pages, each built from the one character passed in:
 * position 1 gives materials, 2 talents, 3 constellations and 4 story.
 */
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Adapter;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Content;

namespace GenshinAssistant.Adapters.Pager
{
    internal class ViewPagerCharacterAdapter : FragmentStateAdapter
    {
        private readonly Character _character;

        public override int ItemCount => 5;

        public ViewPagerCharacterAdapter(BaseActivity activity, Character character) : base(activity)
        {
            _character = character;
        }

        /// <summary>
        /// The discard arm covers position 0, so it also returns the character page for any
        /// position outside 1 to 4 instead of throwing.
        /// </summary>
        public override Fragment CreateFragment(int position)
          => position switch
          {
              1 => MaterialsFragment.CreateInstance(_character),
              2 => TalentSwitcherFragment.CreateInstance(_character),
              3 => ConstellationSwitcherFragment.CreateInstance(_character),
              4 => StorySwitcherFragment.CreateInstance(_character),
              _ => CharacterFragment.CreateInstance(_character),
          };
    }
}
