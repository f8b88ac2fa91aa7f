using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Adapter;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Content;

namespace GenshinAssistant.Adapters.Pager
{
    /// <summary>
    /// Indexer for the app's farming guide pager
    /// </summary>
    internal class ViewPagerFarmingAdapter : FragmentStateAdapter
    {
        /// <summary>
        /// The page count follows the shared farming guide, so each position is an index into
        /// FarmingInfoHolderCollections.
        /// </summary>
        public override int ItemCount => Singleton<FarmingGuide>.Instance.FarmingInfoHolderCollections.Count;

        /// <summary>
        /// Constructor method
        /// </summary>
        /// <param name="activity">The activity in which the view pager is located</param>
        public ViewPagerFarmingAdapter(BaseActivity activity) : base(activity) { }

        /// <summary>
        /// Only the page index is handed over, so the collection's order decides which data each
        /// page shows.
        /// </summary>
        public override Fragment CreateFragment(int position)
        {
            return FarmingFragment.CreateInstance(position);
        }
    }
}
