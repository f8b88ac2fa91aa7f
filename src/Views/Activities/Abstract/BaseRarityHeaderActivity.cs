/*
 * Base for detail screens that show an item header (icon, type, name and rarity stars) and an
 * options button. The button opens a popup menu whose single inventory entry adds or removes the
 * item. Subclasses call InitializeViews once the layout is set, fill the header with
 * SetRarityHeader, and override HasInInventory and AddOrRemoveFromInventory. The defaults report
 * the item as not owned and do nothing.
 */
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;

using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;

using Google.Android.Material.Card;

namespace GenshinAssistant.Views.Activities.Abstract;

internal abstract class BaseRarityHeaderActivity : BaseActivity, View.IOnClickListener, IMenuItemOnMenuItemClickListener
{
    protected MaterialCardView _buttonOptions;

    /// <summary>
    /// Must run after the content view contains buttonOptions. OnDestroy uses _buttonOptions and
    /// assumes this has run.
    /// </summary>
    protected virtual void InitializeViews()
    {
        _buttonOptions = FindViewById<MaterialCardView>(Resource.Id.buttonOptions);
        _buttonOptions.SetOnClickListener(this);
    }

    protected void ShowOptionsButton(bool value) => _buttonOptions.SetVisible(value);

    protected void SetRarityHeader(ArtifactSet artifact)
    {
        FindViewById<ImageView>(Resource.Id.icon).SetImageResource(artifact.Icon);

        FindViewById<TextView>(Resource.Id.textViewMaterial).SetText(artifact.TypeOfMaterial).ToFont();
        FindViewById<TextView>(Resource.Id.textViewHeader).SetText(artifact.Name).ToFont();
        
        // Rarity 4 and 5 have their own images. Any other value, including 3 or below, falls back
        // to the 3-star images.
        FindViewById<ImageView>(Resource.Id.star1).SetImageResource(artifact.Rarity switch
        {
            4 => Resource.Drawable.star4,
            5 => Resource.Drawable.star5,
            _ => Resource.Drawable.star3,
        });

        FindViewById<ImageView>(Resource.Id.star2).SetImageResource(artifact.Rarity switch
        {
            4 => Resource.Drawable.stars4,
            5 => Resource.Drawable.stars5,
            _ => Resource.Drawable.stars3,
        });
    }

    protected void SetRarityHeader(Weapon weapon)
    {
        FindViewById<ImageView>(Resource.Id.icon).SetImageResource(weapon.Icon);

        FindViewById<TextView>(Resource.Id.textViewMaterial).SetText($"{weapon.TypeOfWeapon}").ToFont();
        FindViewById<TextView>(Resource.Id.textViewHeader).SetText(weapon.Name).ToFont();

        FindViewById<ImageView>(Resource.Id.star1).SetImageResource(weapon.Rarity switch
        {
            4 => Resource.Drawable.star4,
            5 => Resource.Drawable.star5,
            _ => Resource.Drawable.star3,
        });

        FindViewById<ImageView>(Resource.Id.star2).SetImageResource(weapon.Rarity switch
        {
            4 => Resource.Drawable.stars4,
            5 => Resource.Drawable.stars5,
            _ => Resource.Drawable.stars3,
        });
    }

    protected void ButtonOptions_OnClick()
    {
        LaunchPopupMenu();
    }

    private void LaunchPopupMenu()
    {
        // A MenuBuilder shown through MenuPopupHelper lets SetOptionalIconsVisible turn on the
        // item icons in the popup.
        var menu = new MenuBuilder(this);
        menu.SetOptionalIconsVisible(true);

        var popup = new MenuPopupHelper(this, menu);

        var menuInflater = new MenuInflater(this);
        menuInflater.Inflate(Resource.Menu.CharacterMenu, menu);

        popup.SetAnchorView(_buttonOptions);

        var item = menu.FindItem(Resource.Id.menu_add_to_inventory);
        item.SetOnMenuItemClickListener(this);
        // The title is chosen each time the menu opens, so it reflects whatever the last
        // AddOrRemoveFromInventory left behind.
        item.SetTitle(HasInInventory() ? "Remove from Inventory" : "Add to Inventory");

        popup.Show();
    }

    protected virtual bool HasInInventory() => false;

    protected virtual void AddOrRemoveFromInventory()
    {
    }

    /// <summary>
    /// Returns true only for the inventory item, which marks that click as handled.
    /// </summary>
    public bool OnMenuItemClick(IMenuItem item)
    {
        if (item.ItemId == Resource.Id.menu_add_to_inventory)
        {
            AddOrRemoveFromInventory();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Virtual so subclasses can handle other views. An override that does not call base loses the
    /// options-button handling.
    /// </summary>
    public virtual void OnClick(View view)
    {
        if (view.Id == Resource.Id.buttonOptions)
        {
            ButtonOptions_OnClick();
        }
    }

    protected override void OnDestroy()
    {
        _buttonOptions.SetOnClickListener(null);

        base.OnDestroy();
    }
}
