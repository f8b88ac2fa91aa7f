/*
 * Adds collapsing app bar handling to the base activity: it finds the scroll view, app bar and
 * collapsing toolbar after the base toolbar setup.
 */
using AndroidX.Core.Widget;
using Google.Android.Material.AppBar;
using Android.Graphics;
using System;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Activities.Abstract
{
    internal abstract class BaseCharacterActivity : BaseActivity
    {
        protected NestedScrollView ScrollView { get; private set; }
        protected AppBarLayout AppBar { get; private set; }
        protected CollapsingToolbarLayout CollapsingToolbar { get; private set; }

        protected override void InitializeToolbar()
        {
            base.InitializeToolbar();
            ScrollView = FindViewById<NestedScrollView>(Resource.Id.scrollView);
            AppBar = FindViewById<AppBarLayout>(Resource.Id.appBarLayout);
            CollapsingToolbar = FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsingToolbarLayout);
            // An exception from tinting, e.g. a null Toolbar, is reported rather than thrown.
            try { Toolbar.SetNavigationIconTint((int) Color.White); }
            catch (Exception ex) { ExceptionManager.HandleException<BaseCharacterActivity>("Toolbar.SetNavigationIconTint", ex); }
        }
        protected void SetToolbarCollapsibility(bool value)
        {
            var layout = CollapsingToolbar.LayoutParameters as AppBarLayout.LayoutParams;
            // True scrolls the toolbar off until its collapsed height and snaps it fully open or
            // collapsed; false pins it.
            if(value) layout.ScrollFlags = AppBarLayout.LayoutParams.ScrollFlagExitUntilCollapsed | AppBarLayout.LayoutParams.ScrollFlagScroll | AppBarLayout.LayoutParams.ScrollFlagSnap;
            else layout.ScrollFlags = AppBarLayout.LayoutParams.ScrollFlagNoScroll;
        }

        public void SetToolbarIcon(int icon)
        {
            // The icon sits at the text's start at intrinsic size, zeros leave other sides empty.
            _textviewToolbarTitle.SetCompoundDrawablesRelativeWithIntrinsicBounds(icon, 0, 0, 0);
            _textviewToolbarTitle.CompoundDrawablePadding = (int)new DensityPixel(5);
        }
    }
}
