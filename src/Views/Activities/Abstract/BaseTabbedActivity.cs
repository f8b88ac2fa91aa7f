/*
 * Base for screens made of a ViewPager2 and a TabLayout. After the content view is set it finds
 * both views. SetViewPager attaches an adapter and links tabs to pages through a
 * TabLayoutMediator, using the given titles and an optional per-tab callback. Selecting a tab
 * tints every tab icon: the selected one takes the accent color and the rest take a secondary font
 * color. The mediator is detached when the activity is destroyed.
 */
using System;
using System.Collections.Generic;

using Android.Graphics.Drawables;

using AndroidX.Core.Graphics;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Widget;

using GenshinAssistant.Adapters;

using Google.Android.Material.Tabs;

namespace GenshinAssistant.Views.Activities.Abstract;

internal abstract class BaseTabbedActivity : BaseActivity
{
    protected ViewPager2 ViewPager { get; private set; }
    protected TabLayout TabLayout { get; private set; }
    protected TabLayoutMediator Mediator { get; private set; }

    protected override void InitializeContentView(int contentContainerResource)
    {
        base.InitializeContentView(contentContainerResource);

        ViewPager = FindViewById<ViewPager2>(Resource.Id.viewpager);
        TabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);

        // Subscribed here rather than in RegisterEvents, which is empty. UnregisterEvents removes
        // this handler.
        TabLayout.TabSelected += TabLayout_OnTabSelected;
    }

    protected void SetTabModeScrollable()
    {
        TabLayout.TabMode = TabLayout.ModeScrollable;
    }

    protected void SetTabModeFixed()
    {
        TabLayout.TabMode = TabLayout.ModeFixed;
        TabLayout.TabGravity = TabLayout.GravityFill;
    }

    protected override void RegisterEvents()
    {

    }

    protected override void UnregisterEvents()
    {
        TabLayout.TabSelected -= TabLayout_OnTabSelected;
    }

    protected void SetViewPager(RecyclerView.Adapter adapter, 
        List<string> tabTitles, Action<TabLayout.Tab, int> tabStrategy = null)
    {
        ViewPager.Adapter = adapter;
        // TabLayoutMediator.Attach requires the pager to already have an adapter, which is why the
        // adapter is assigned first.
        Mediator = new TabLayoutMediator(TabLayout, ViewPager, new TabStrategy(tabTitles, tabStrategy));
        Mediator.Attach();
    }

    public void SetViewPagerPosition(int position) => ViewPager.CurrentItem = position;

    private void TabLayout_OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
    {
        // Tabs without an icon are skipped. SrcAtop tints only the icon's drawn pixels and leaves
        // its transparent areas clear.
        for (int i = 0; i < TabLayout.TabCount; i++)
        {
            Drawable picture = TabLayout.GetTabAt(i).Icon;

            if (picture == null)
                continue;

            if (TabLayout.SelectedTabPosition == i)
                picture.SetColorFilter(
                    BlendModeColorFilterCompat.CreateBlendModeColorFilterCompat(
                        App.GetColorCompat(Resource.Color.colorAccent), BlendModeCompat.SrcAtop));
            else
                picture.SetColorFilter(
                    BlendModeColorFilterCompat.CreateBlendModeColorFilterCompat(
                        App.GetColorCompat(Resource.Color.font_2), BlendModeCompat.SrcAtop));
        }
    }

    protected override void OnDestroy()
    {
        // Null-conditional because SetViewPager may never have been called, which leaves Mediator
        // null.
        Mediator?.Detach();
        base.OnDestroy();
    }
}
