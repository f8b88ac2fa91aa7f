/*
 * Gives each tab that TabLayoutMediator creates its title from _tabTitles by position, then runs
 * the optional callback for extra setup. The title list needs an entry for every tab position, or
 * the indexing throws.
 */
using Android.Runtime;
using Google.Android.Material.Tabs;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters
{
    class TabStrategy : Java.Lang.Object, TabLayoutMediator.ITabConfigurationStrategy
    {
        public TabStrategy(List<string> tabTitles, Action<TabLayout.Tab, int> action = null)
        {
            _tabTitles = tabTitles;
            _action = action;
        }

        public void OnConfigureTab(TabLayout.Tab tab, int position)
        {
            tab.SetText(_tabTitles[position]);
            _action?.Invoke(tab, position);
        }

        readonly List<string> _tabTitles;
        readonly Action<TabLayout.Tab, int> _action;
    }
}
