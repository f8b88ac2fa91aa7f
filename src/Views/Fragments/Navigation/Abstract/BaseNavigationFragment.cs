/*
 * Base for fragments hosted by a BaseNavigationActivity. It casts the host activity on each access
 * and forwards result-callback registration to it. Once the view exists, it finds the activity's
 * floating action button so subclasses can set its icon or show and hide it.
 */
using Android.Views;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Abstract;

namespace GenshinAssistant.Views.Fragments.Navigation.Abstract
{
    internal class BaseNavigationFragment : BaseFragment
    {
        protected FloatingActionButton? _fab;
        protected BaseNavigationActivity Activity => (base.Activity as BaseNavigationActivity)!;

        protected void RegisterForActivityResult(IFragmentActivityResultCallback callback)
            => this.Activity.RegisterFragmentForActivityResultCallback(callback);
        protected void UnregisterForActivityResult(IFragmentActivityResultCallback callback)
            => this.Activity.UnregisterFragmentForActivityResultCallback(callback);

        public override void OnViewCreated(View view, Android.OS.Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The button lives in the activity's layout, not the fragment's view, so it is looked
            // up through the activity. The Fab helpers below dereference _fab and fail if called
            // before this runs.
            this._fab = this.Activity!.FindViewById<FloatingActionButton>(Resource.Id.container_fab_nav_fab)!;
        }

        protected void SetFabImage(int resourceDrawable) => this._fab!.SetImageResource(resourceDrawable);

        protected void ShowFab() => this._fab!.Show();
        protected void HideFab() => this._fab!.Hide();
    }
}
