/*
 * Drives a filter dialog for domain entries built from six toggle cards: three for domain type and
 * three for location. OnCreateView finds the cards, pairs each with the value its predicate will
 * test, and restores their checked state. It must run before RegisterEvents or UpdateView, because
 * the card fields are only assigned there. Each click toggles one card and calls UpdatePredicates.
 * That method rebuilds one predicate list per group, stores every card's state by view id and then
 * calls InvokeFilter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using Google.Android.Material.Card;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;

namespace GenshinAssistant.Filters.Database;

internal class DomainFilterStrategy : BaseFilterStrategy
{
    /// <summary>
    /// Maps each domain-type card to the string that its predicate compares with the domain's
    /// TypeOfDomain.
    /// </summary>
    private Dictionary<MaterialCardView, string> _typeGroup;
    private MaterialCardView _buttonDomainOfMastery;
    private MaterialCardView _buttonDomainOfForgery;
    private MaterialCardView _buttonDomainOfBlessing;

    /// <summary>
    /// Maps each location card to the Location value that its predicate checks with HasFlag.
    /// </summary>
    private Dictionary<MaterialCardView, Location> _locationGroup;
    private MaterialCardView _buttonMondstadt;
    private MaterialCardView _buttonLiyue;
    private MaterialCardView _buttonInazuma;

    /// <summary>
    /// Both lists are created once and reused: ClearPredicates empties them, and each rebuild adds
    /// the same two instances to Predicates again.
    /// </summary>
    private readonly List<Func<GIEntity, bool>> _typePredicates;
    private readonly List<Func<GIEntity, bool>> _locationPredicates;

    public DomainFilterStrategy()
    {
        _typePredicates = new List<Func<GIEntity, bool>>();
        _locationPredicates = new List<Func<GIEntity, bool>>();
    }

    public override void OnCreateView(View view)
    {
        view.FindViewById<View>(Resource.Id.tabFilterDomainType).SetTitleDivider("Domain Type");
        view.FindViewById<View>(Resource.Id.tabFilterLocation).SetTitleDivider("Location");
        view.FindViewById<View>(Resource.Id.tabFilterSorting).SetTitleDivider("Sorting");

        // The assignments inside the initializer set the button fields and the dictionary keys in
        // one step; until this runs the fields are null, so the other overrides would throw.
        _typeGroup = new Dictionary<MaterialCardView, string>
        {
            { _buttonDomainOfMastery = view.FindViewById<MaterialCardView>(Resource.Id.btnDomainOfMastery), "Domain of Mastery" },
            { _buttonDomainOfForgery = view.FindViewById<MaterialCardView>(Resource.Id.btnDomainOfForgery), "Domain of Forgery" },
            { _buttonDomainOfBlessing = view.FindViewById<MaterialCardView>(Resource.Id.btnDomainOfBlessing), "Domain of Blessing" },
        };
        _locationGroup = new Dictionary<MaterialCardView, Location>
        {
            { _buttonMondstadt = view.FindViewById<MaterialCardView>(Resource.Id.btnMondstadt), Location.Mondstadt },
            { _buttonLiyue = view.FindViewById<MaterialCardView>(Resource.Id.btnLiyue), Location.Liyue },
            { _buttonInazuma = view.FindViewById<MaterialCardView>(Resource.Id.btnInazuma), Location.Inazuma },
        };

        // Only the type-group cards get ToFont applied to their label; the location cards keep
        // their layout font.
        foreach (var item in _typeGroup.Keys)
            item.FindViewById<TextView>(Resource.Id.tv).ToFont<TextView>();

        // Sets each card's checked state from the stored values before any click handler is
        // attached.
        UpdateView();
    }

    public override void RegisterEvents()
    {
        _buttonDomainOfMastery.Click += ButtonFilterItem_OnClick;
        _buttonDomainOfForgery.Click += ButtonFilterItem_OnClick;
        _buttonDomainOfBlessing.Click += ButtonFilterItem_OnClick;
        _buttonMondstadt.Click += ButtonFilterItem_OnClick;
        _buttonLiyue.Click += ButtonFilterItem_OnClick;
        _buttonInazuma.Click += ButtonFilterItem_OnClick;
    }

    public override void UnregisterEvents()
    {
        _buttonDomainOfMastery.Click -= ButtonFilterItem_OnClick;
        _buttonDomainOfForgery.Click -= ButtonFilterItem_OnClick;
        _buttonDomainOfBlessing.Click -= ButtonFilterItem_OnClick;
        _buttonMondstadt.Click -= ButtonFilterItem_OnClick;
        _buttonLiyue.Click -= ButtonFilterItem_OnClick;
        _buttonInazuma.Click -= ButtonFilterItem_OnClick;
    }

    public override void UpdateView()
    {
        // GetValue is keyed by view id, the same key that UpdatePredicates writes with SetValue.
        _buttonDomainOfMastery.SetChecked(GetValue(_buttonDomainOfMastery.Id));
        _buttonDomainOfForgery.SetChecked(GetValue(_buttonDomainOfForgery.Id));
        _buttonDomainOfBlessing.SetChecked(GetValue(_buttonDomainOfBlessing.Id));
        _buttonMondstadt.SetChecked(GetValue(_buttonMondstadt.Id));
        _buttonLiyue.SetChecked(GetValue(_buttonLiyue.Id));
        _buttonInazuma.SetChecked(GetValue(_buttonInazuma.Id));
    }

    public override void UpdatePredicates()
    {
        // Clearing first keeps repeated clicks from piling up predicates from earlier rebuilds.
        ClearPredicates();

        // With no type card checked, a single match-all predicate stands in, so this group
        // excludes nothing; the all-false states are still stored.
        if (_typeGroup.All(x => x.Key.Checked == false))
        {
            _typePredicates.Add(x => true);
            foreach (var button in _typeGroup.Keys) 
                SetValue(button.Id, button.Checked);
        }
        else
        {
            foreach (var item in _typeGroup)
            {
                // Each predicate captures its own loop item, so checking Mastery and Blessing adds
                // two predicates, one per domain-type string.
                if (item.Key.Checked)
                    _typePredicates.Add(x => x.As<Domain>().TypeOfDomain == item.Value);
                SetValue(item.Key.Id, item.Key.Checked);
            }
        }
        Predicates.Add(_typePredicates);

        // Same rule as the type group: no location checked means every domain passes this group.
        if (_locationGroup.All(x => x.Key.Checked == false))
        {
            _locationPredicates.Add(x => true);
            foreach (var button in _locationGroup.Keys) 
                SetValue(button.Id, button.Checked);
        }
        else
        {
            foreach (var item in _locationGroup)
            {
                // HasFlag is true when every bit of the card's Location value is set in the
                // domain's Location.
                if (item.Key.Checked)
                    _locationPredicates.Add(x => x.As<Domain>().Location.HasFlag(item.Value));
                SetValue(item.Key.Id, item.Key.Checked);
            }
        }
        Predicates.Add(_locationPredicates);

        // Runs only after both groups have been added to Predicates.
        InvokeFilter();
    }

    public override void ClearPredicates()
    {
        Predicates.Clear();
        _typePredicates.Clear();
        _locationPredicates.Clear();
    }

    /// <summary>
    /// Sort options offered in the dialog's spinner.
    /// </summary>
    public override List<string> GetSpinnerItems()
    {
        return new List<string>
        {
            "Name",
            "Location",
        };
    }

    /// <summary>
    /// Shared handler for all six cards: it picks the card by the sender's id, toggles it, then
    /// rebuilds and applies the filter at once, so no separate apply step exists.
    /// </summary>
    private void ButtonFilterItem_OnClick(object sender, EventArgs e)
    {
        View button = sender as View;
        button.HapticFeedback();
        switch (button.Id)
        {
            case Resource.Id.btnDomainOfMastery: 
                _buttonDomainOfMastery.Toggle();
                break;
            case Resource.Id.btnDomainOfForgery:
                _buttonDomainOfForgery.Toggle();
                break;
            case Resource.Id.btnDomainOfBlessing:
                _buttonDomainOfBlessing.Toggle();
                break;

            case Resource.Id.btnMondstadt:
                _buttonMondstadt.Toggle();
                break;
            case Resource.Id.btnLiyue:
                _buttonLiyue.Toggle();
                break;
            case Resource.Id.btnInazuma:
                _buttonInazuma.Toggle();
                break;
        }
        UpdatePredicates();
    }

    /// <summary>
    /// This layout must contain every Resource.Id that OnCreateView looks up.
    /// </summary>
    public override int GetLayout()
    {
        return Resource.Layout.dialog_filter_domain;
    }
}
