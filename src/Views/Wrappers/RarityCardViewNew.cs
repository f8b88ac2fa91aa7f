/*
 * Builds the rarity card layout in one synchronous call and acts as its own click listener,
 * passing the tapped entity to a callback instead of raising an event. Create fills only the icon,
 * background and element image; stars, label and description are left to the chainable setters
 * that follow. Destroy drops the callback and listener, and Recycle releases the four bitmaps. An
 * implicit conversion lets the wrapper stand wherever a View is expected.
 */
using System;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Layout;

namespace GenshinAssistant.Views.Wrappers;

/// <summary>
/// Extending Java.Lang.Object lets this managed class implement the Java interface
/// View.IOnClickListener and be passed to SetOnClickListener.
/// </summary>
internal class RarityCardViewNew : Java.Lang.Object, View.IOnClickListener
{
    /// <summary>
    /// Init-only, so the view references are fixed once Create has built the card.
    /// </summary>
    public View View { get; init; }

    public ImageView ImageView_Icon { get; init; }

    public TextView TextView_Label { get; init; }

    public TextView Textview_Description { get; init; }

    public ImageView ImageView_RarityBackground { get; init; }

    public ImageView ImageView_Rarity { get; init; }

    public ImageView ImageView_Element { get; init; }

    public IRarity Entity { get; init; }

    /// <summary>
    /// Private set, so only Create assigns it and Destroy clears it.
    /// </summary>
    public Action<IRarity> OnClickCallback { get; private set; }

    private RarityCardViewNew()
    {
    }

    public static RarityCardViewNew Create(LayoutInflater inflater, ViewGroup container, IRarity entity, Action<IRarity> onClickCallback)
    {
        var view = inflater.Inflate(Resource.Layout.view_wrapper_rarity_inventory, container, false);

        var rarityCardViewNew = new RarityCardViewNew
        {
            Entity = entity,
            View = view,

            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.imageview_bg),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_rarity),
            ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon),
            TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont(),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.textview_description).ToFont(),

            OnClickCallback = onClickCallback
        };

        // Sizes are passed here as dimension resource ids, whereas RarityCardView resolves them
        // with App.GetDimension first.
        rarityCardViewNew.ImageView_Icon.SetImageResized(entity.Icon, Resource.Dimension.global_avatarsizesmall);
        rarityCardViewNew.ImageView_RarityBackground.SetRarityCardBackgroundSRC(entity);

        // Characters get their element's glowing icon; every other entity has the element image
        // removed from layout.
        switch (entity)
        {
            case Character character:
                rarityCardViewNew.ImageView_Element.SetImageResized(Vision.GetGlowingIcon(character.Element), Resource.Dimension.global_elementicontiny);
                break;
            default:
                rarityCardViewNew.ImageView_Element.SetVisible(false, ViewStates.Gone);
                break;
        }

        view.SetOnClickListener(rarityCardViewNew);
        return rarityCardViewNew;
    }

    /// <summary>
    /// Create does not set stars, so cards that need them call this after creation.
    /// </summary>
    public RarityCardViewNew SetRarityStars(int rarity)
    {
        ImageView_Rarity.SetRarityStars(rarity);
        return this;
    }

    public RarityCardViewNew SetLabel(string label)
    {
        TextView_Label.SetText(label);
        return this;
    }

    public RarityCardViewNew SetDescription(string text)
    {
        Textview_Description.SetText(text);
        return this;
    }

    public RarityCardViewNew SetDescriptionVisibility(bool value)
    {
        Textview_Description.SetVisible(value, ViewStates.Gone);
        return this;
    }

    public RarityCardViewNew SetRarityStarsVisibility(bool value)
    {
        ImageView_Rarity.SetVisible(value, ViewStates.Gone);
        return this;
    }

    public RarityCardViewNew WithMargin()
    {
        View.SetMargin(new Margin(10, 5, 10, 5));
        return this;
    }

    /// <summary>
    /// Only changes the view's Clickable flag; the listener stays registered until Destroy.
    /// </summary>
    public void SetClickable(bool value) => View.Clickable = value;

    /// <summary>
    /// Passes the entity, not the wrapper, to the callback; a null view skips the haptic feedback.
    /// </summary>
    public void OnClick(View view)
    {
        view?.HapticFeedback();
        OnClickCallback?.Invoke(Entity);
    }

    /// <summary>
    /// After this the view no longer calls OnClick, and even a direct call would reach no callback.
    /// </summary>
    public void Destroy()
    {
        OnClickCallback = null;
        View.SetOnClickListener(null);
    }

    /// <summary>
    /// Also recycles the element icon, which RarityCardView leaves alone. Entity.Name is read
    /// without a null check, so Entity must be set.
    /// </summary>
    public void Recycle()
    {
        ImageView_Element.TryRecycle($"{Entity.Name}'s Element Icon");
        ImageView_Icon.TryRecycle($"{Entity.Name}'s Icon");
        ImageView_Rarity.TryRecycle($"{Entity.Name}'s Rarity Stars");
        ImageView_RarityBackground.TryRecycle($"{Entity.Name}'s Rarity Background");
    }

    /// <summary>
    /// Lets a card be passed straight to APIs taking a View, for example container.AddView(card);
    /// converting a null card throws.
    /// </summary>
    public static implicit operator View(RarityCardViewNew rarityCardView) => rarityCardView.View;
}
