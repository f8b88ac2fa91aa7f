/*
 * Provides the shared base for screens that list game entities in a RecyclerView, with search, a
 * filter dialog, a grid/vertical layout toggle and an "inventory only" toggle. OnCreate sets the
 * content view, then InitializeViews gets the adapter from the subclass's CreateAdapter and reads
 * the title, subtitle and empty-list texts from Intent extras, and then RegisterEvents wires the
 * adapter, the fab and the empty-list button. Filter state lives in _predicates, a list of
 * predicate groups, and in _sorting. Both the filter dialog and the inventory toggle rebuild that
 * state and pass it to OnFilterAdapter, whose returned count decides whether the empty-list
 * container is shown. The search view is hooked up in OnCreateOptionsMenu and unhooked in
 * OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Button;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using GenshinAssistant.Filters.Sort;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Views.Dialogs.Filters;
using Object = Java.Lang.Object;
using SearchView = AndroidX.AppCompat.Widget.SearchView;
using View = Android.Views.View;

namespace GenshinAssistant.Views.Activities.Abstract;

internal abstract class BaseEntityListActivity : BaseActivity
{
    /// <summary>
    /// Shared with subclasses; _adapter is cast to RecyclerView.Adapter when attached, so any
    /// implementation returned by CreateAdapter must also derive from it.
    /// </summary>
    protected RecyclerView? _recycler;
    protected IRecyclerEntityAdapter? _adapter;

    View? _containerEmptyList;
    MaterialButton? _buttonEmptyList;
    SearchView? _search;
    ExtendedFloatingActionButton? _fab;

    /// <summary>
    /// Each inner list is one predicate group handed to the adapter's Filter. The inventory group
    /// is stored as its own inner list so it can be found and removed by reference.
    /// </summary>
    protected List<List<Func<GIEntity, bool>>> _predicates;
    protected Sorting? _sorting;

    /// <summary>
    /// A single-element list wrapping InventoryPredicate, created once so that List.Contains and
    /// List.Remove on _predicates match this exact instance.
    /// </summary>
    List<Func<GIEntity, bool>>? _inventoryPredicate;
    /// <summary>
    /// Flipped by the toolbar inventory item; it starts false, so the inventory group is not in
    /// _predicates until the user turns it on.
    /// </summary>
    bool _inventoryFilter;

    protected abstract void Adapter_OnItemClick(int adapterPosition);

    /// <summary>
    /// Called once from InitializeViews, and the result is stored in _adapter.
    /// </summary>
    protected abstract IRecyclerEntityAdapter CreateAdapter();

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        SetContentView(Resource.Layout.layout_recycler_entity, Resource.Id.entity_list);

        // Views must be looked up before RegisterEvents, which dereferences _adapter, _fab and
        // _buttonEmptyList with null-forgiving operators.
        InitializeViews();
        RegisterEvents();
    }

    private void InitializeViews()
    {
        _containerEmptyList = FindViewById<View>(Resource.Id.empty_list);
        _buttonEmptyList = _containerEmptyList.FindViewById<MaterialButton>(Resource.Id.button_search_empty);
        _fab = FindViewById<ExtendedFloatingActionButton>(Resource.Id.fab_filter)!
            .SetVisible(true)
            .ToFont();
        _recycler = FindViewById<RecyclerView>(Resource.Id.entity_list);

        // "Title" falls back to "List" when absent; "Subtitle Icon" uses -1 to mean no icon.
        string? title = Intent!.GetStringExtra("Title");
        string? subtitle = Intent!.GetStringExtra("Subtitle");
        int subtitleIcon = Intent!.GetIntExtra("Subtitle Icon", -1);

        SetToolbarTitle(title ?? "List");
        if (subtitle.IsNotEmpty())
        {
            SetToolbarSubtitle(subtitle);
        }

        if (subtitleIcon != -1)
        {
            SetToolbarSubtitleIcon(subtitleIcon);
        }

        ShowToolbarOverflowMenu();

        _adapter = CreateAdapter();
        // Shows the empty-list container straight away when the new adapter holds no items.
        ShowEmptyList(_adapter.ItemCount == 0);

        if (_adapter is null)
        {
            return;
        }

        _recycler.SetAdapter((RecyclerView.Adapter)_adapter);
        _recycler.SetRecyclerLayout(GetRecyclerLayout());

        // Filter state starts with no predicate groups.
        _predicates = new List<List<Func<GIEntity, bool>>>();
        _inventoryPredicate = new List<Func<GIEntity, bool>> { InventoryPredicate };

        SetEmptyListInfo();
    }

    public override bool OnCreateOptionsMenu(IMenu? menu)
    {
        // The menu comes from GetMenuLayout, so subclasses can supply their own menu as long as it
        // has a toggleSearch item with a SearchView action view.
        MenuInflater.Inflate(GetMenuLayout(), menu);
        if (menu is MenuBuilder builder)
        {
            builder.SetOptionalIconsVisible(true);
        }
        var item = menu!.FindItem(Resource.Id.toggleSearch);
        _search = item!.ActionView as SearchView;
        if (_search is null)
        {
            // Returning false from OnCreateOptionsMenu keeps Android from showing the menu.
            return false;
        }

        _search.SetSearchViewDefaults();
        _search.QueryTextChange += Searchbar_OnSearch;
        _search.GetEditText()!.EditorAction += SearchEditText_OnEditorAction;

        // Lets subclasses finish menu setup; the base hook only sets the layout toggle icon.
        return OnCreatedOptionsMenu(menu);
    }

    public virtual int GetMenuLayout() =>
        Resource.Menu.toolbar_entity_list;

    protected virtual bool OnCreatedOptionsMenu(IMenu? menu)
    {
        // Subclasses that override this without calling base must set the layout icon themselves.
        menu!.FindItem(Resource.Id.toggleLayout)!.SetIcon(GetLayoutMenuIcon());

        return true;
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        switch (item.ItemId)
        {
            // The item is disabled during the switch and re-enabled in ToggleRecyclerLayout's
            // finally block, so repeated taps cannot overlap.
            case Resource.Id.toggleLayout:
                item.SetEnabled(false);
                ToggleRecyclerLayout(item);
                return true;
            case Resource.Id.toggleSearch:
                break;
            // Each tap flips the flag, swaps the checked icon and re-applies the filters with the
            // current sorting.
            case Resource.Id.toggleInventory:
                item.SetEnabled(false);
                _inventoryFilter = !_inventoryFilter;
                item.SetIcon(_inventoryFilter ? Resource.Drawable.icon_inventory_checked : Resource.Drawable.icon_inventory);

                ShowInventory();

                item.SetEnabled(true);
                return true;
        }

        return base.OnOptionsItemSelected(item);
    }

    private void ShowInventory()
    {
        // The Contains guard keeps the inventory group from being added twice.
        if (_inventoryFilter)
        {
            if (!_predicates!.Contains(_inventoryPredicate!))
            {
                _predicates!.Add(_inventoryPredicate!);
            }
        }
        else
        {
            _predicates?.Remove(_inventoryPredicate!);
        }

        // Re-filters with the stored _sorting, so sorting from the last filter dialog is kept when
        // the inventory toggle changes.
        int total = OnFilterAdapter(_predicates!, _sorting);
        ShowEmptyList(total == 0);
    }

    private void Searchbar_OnSearch(object? sender, SearchView.QueryTextChangeEventArgs e)
    {
        // Search text goes to the adapter on every change, separately from _predicates and
        // _sorting.
        _adapter?.Search(e.NewText!);
    }

    private void SearchEditText_OnEditorAction(object? sender, TextView.EditorActionEventArgs e)
    {
        // Pressing the keyboard action hides the keyboard only when some view has focus.
        if (CurrentFocus is not null)
        {
            GenshinAssistant.App.HideKeyboard(CurrentFocus);
        }
    }

    protected override void RegisterEvents()
    {
        _adapter!.ItemClick += Adapter_OnItemClick;
        _fab!.Click += Fab_OnClick;
        _buttonEmptyList!.Click += ButtonEmptyList_OnClick;
    }

    protected override void UnregisterEvents()
    {
        _adapter!.ItemClick -= Adapter_OnItemClick;
        _fab!.Click -= Fab_OnClick;
        _buttonEmptyList!.Click -= ButtonEmptyList_OnClick;
    }

    /// <summary>
    /// The layout preference is read under TypeOfRecycler.Database; subclasses can override it.
    /// </summary>
    protected virtual RecyclerLayout GetRecyclerLayout() =>
        StyleManager.GetRecyclerLayout(TypeOfRecycler.Database);

    private void ToggleRecyclerLayout(IMenuItem item)
    {
        try
        {
            if (_adapter is null)
            {
                return;
            }

            // Vertical switches to Grid and Grid switches to Vertical. Each switch updates the
            // recycler's layout, the adapter's flag and the saved style preference.
            switch (_adapter.RecyclerLayout)
            {
                case RecyclerLayout.Vertical:
                    _recycler!.SetRecyclerLayout(RecyclerLayout.Grid);
                    _adapter.SetRecyclerLayout(RecyclerLayout.Grid);
                    StyleManager.SetRecyclerLayout(TypeOfRecycler.Database, RecyclerLayout.Grid);
                    break;
                case RecyclerLayout.Grid:
                    _recycler!.SetRecyclerLayout(RecyclerLayout.Vertical);
                    _adapter.SetRecyclerLayout(RecyclerLayout.Vertical);
                    StyleManager.SetRecyclerLayout(TypeOfRecycler.Database, RecyclerLayout.Vertical);
                    break;
                default:
                    RegisterEvents();
                    return;
            }

            StyleManager.SaveChanges();
            // GetLayoutMenuIcon re-reads the preference saved just above, so the icon matches the
            // new layout.
            item.SetIcon(GetLayoutMenuIcon());

            // Clearing the pool and reattaching the adapter throws away view holders built for the
            // old layout, so none are reused in the new one.
            _recycler!.GetRecycledViewPool()?.Clear();
            _recycler!.SetAdapter((RecyclerView.Adapter)_adapter);

            _adapter.ViewHolderCount = 0;
            _adapter.NotifyDataSetChanged();
        }
        catch (Exception ex)
        {
            // Any failure is reported and the activity closes; the finally block still re-enables
            // the menu item.
            ExceptionManager.HandleException<EntityDatabaseActivity>(nameof(ToggleRecyclerLayout), ex);
            Finish();
        }
        finally
        {
            item.SetEnabled(true);
        }
    }

    private void Fab_OnClick(object? sender, EventArgs e)
    {
        if (sender is not View view)
        {
            return;
        }

        view.HapticFeedback();

        // The dialog is given the adapter's item type name. Handlers are attached after Show and
        // removed in the Exit handler, because they capture this dialog.
        var dialog = FilterDialog.CreateInstance(_adapter!.GetItemType().Name);
        dialog.Show(this);

        dialog.Filter += buttonFilter_OnFilter;
        dialog.Sort += buttonFilter_OnSort;
        dialog.Exit += buttonFilter_OnExit;

        void buttonFilter_OnFilter(List<List<Func<GIEntity, bool>>> predicates, Sorting? sorting)
        {
            // Replaces all groups with the dialog's groups, then re-appends the inventory group if
            // that toggle is on, so the dialog does not drop it.
            _predicates!.Clear();
            _predicates.AddRange(predicates);
            if (_inventoryFilter)
            {
                _predicates.Add(_inventoryPredicate!);
            }
            _sorting = sorting;
            
            int total = OnFilterAdapter(_predicates, _sorting);
            ShowEmptyList(total == 0);
        }

        void buttonFilter_OnSort(Sorting sort)
        {
            // Sort-only changes go straight to the adapter and do not update _sorting.
            _adapter!.Sort(sort);
        }

        void buttonFilter_OnExit()
        {
            dialog.Filter -= buttonFilter_OnFilter;
            dialog.Sort -= buttonFilter_OnSort;
            dialog.Exit -= buttonFilter_OnExit;

            // Dismissing while allowing state loss avoids the exception Android raises if the
            // activity state was already saved.
            dialog.DismissAllowingStateLoss();
        }
    }

    /// <summary>
    /// The empty-list button does nothing by default; subclasses override this.
    /// </summary>
    protected virtual void ButtonEmptyList_OnClick(object? sender, EventArgs e)
    { }

    protected void SetEmptyListInfo()
    {
        string? text = Intent!.GetStringExtra("Empty List Text");
        string? buttonText = Intent!.GetStringExtra("Empty List Button Text");
        // The icon defaults to 0, which Android treats as no drawable in
        // SetCompoundDrawablesRelativeWithIntrinsicBounds.
        int buttonIcon = Intent!.GetIntExtra("Empty List Button Icon", 0);

        if (text.IsNotEmpty())
        {
            SetEmptyListText(text!);
        }

        if (buttonText.IsNotEmpty())
        {
            SetEmptyListButton(buttonText!, buttonIcon);
        }
    }

    protected void ShowEmptyList(bool value)
    {
        _containerEmptyList!.SetVisible(value);
    }

    protected void SetEmptyListText(string text)
    {
        _containerEmptyList!.FindViewById<TextView>(Resource.Id.categoryTitle)!.SetText(text).ToFont();
    }

    protected void SetEmptyListButton(string text, int icon)
    {
        // The button is made visible here, so it appears only when a button text is supplied.
        _buttonEmptyList!.SetText(text).ToFont()!.SetVisible(true);
        _buttonEmptyList!.SetCompoundDrawablesRelativeWithIntrinsicBounds(icon, 0, 0, 0);
    }

    /// <summary>
    /// The returned value is treated as the number of items left after filtering; callers show the
    /// empty list when it is 0.
    /// </summary>
    protected virtual int OnFilterAdapter(List<List<Func<GIEntity, bool>>> predicates, Sorting? sorting) =>
        _adapter!.Filter(predicates, sorting);

    protected void SetFabVisibility(bool value)
    {
        _fab!.SetVisible(value);
    }

    /// <summary>
    /// Reflects the current layout preference: Grid gives the grid icon, any other value gives the
    /// vertical icon.
    /// </summary>
    private int GetLayoutMenuIcon() =>
        GetRecyclerLayout() == RecyclerLayout.Grid
            ? Resource.Drawable.ic_layout_grid_white
            : Resource.Drawable.ic_layout_vertical_white;

    private bool InventoryPredicate(GIEntity entity)
    {
        // While the inventory filter is on, characters and weapons pass only if InventorySystem
        // reports them as owned, every artifact set passes, and every other entity type is
        // excluded.
        return entity switch
        {
            Character character => InventorySystem.HasCharacter(character),
            Weapon weapon => InventorySystem.HasWeapon(weapon),
            ArtifactSet => true,
            _ => false
        };
    }

    protected override void OnDestroy()
    {
        // _search is null if the menu was never created, so there are no handlers to remove.
        if (_search is not null)
        {
            _search.QueryTextChange -= Searchbar_OnSearch;
            _search.GetEditText()!.EditorAction -= SearchEditText_OnEditorAction;
        }

        // Resets the values held by BaseFilterStrategy before base teardown.
        BaseFilterStrategy.ResetValues();

        base.OnDestroy();
    }
}
