/*
 * Builds one inventory page per bundle and records each fragment by position, so callers can reach
 * it later through GetInventoryFragment. The page count reads the bundle list as it was passed in,
 * so later changes to that list change the count. A page the pager has not created yet reads as
 * null.
 */
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Adapter;
using AndroidX.ViewPager2.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Content;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Adapters.Pager
{
    internal class ViewPagerInventoryAdapter : FragmentStateAdapter
    {
        #region Fields
        private readonly List<Android.OS.Bundle> _bundles;
        private readonly List<InventoryFragment> _inventories;
        #endregion

        #region Properties
        public override int ItemCount => _bundles.Count;
        #endregion

        #region Constructors
        public ViewPagerInventoryAdapter(BaseActivity activity, List<Android.OS.Bundle> bundles) : base(activity) 
        {
            _bundles = bundles;
            _inventories = new List<InventoryFragment>();
        }
        #endregion

        #region Local methods
        public override Fragment CreateFragment(int position)
        {
            InventoryFragment inventory = InventoryFragment.CreateInstance(_bundles[position]);
            // Pads the list with nulls so the index exists. For example, creating position 3 first
            // on an empty list adds four nulls, and then slot 3 is replaced.
            while (_inventories.Count <= position)
            {
                _inventories.Add(null);
            }
            _inventories[position] = inventory;
            return inventory;
        }

        public InventoryFragment GetInventoryFragment(int position)
        {
            if (position < 0 || _inventories.Count <= position)
            {
                return null;
            }
            return _inventories[position];
        }
        #endregion
    }
}
