/*
 * Builds a clickable tile for any rarity entity: an inflated layout with the entity's icon, a
 * rarity background, a star image and its name. The private constructor leaves CreateAsync as the
 * only way to get one. CreateAsync fills the views in sequence and attaches the click handler
 * last; the handler then raises ItemClick with the wrapper. OnDestroy undoes the click
 * subscription and, when asked, recycles the icon and background images.
 */
using System;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Wrappers;

internal class RarityBackgroundView
{
    public View View { get; private set; }

    public ImageView ImageView_Icon { get; private set; }

    public TextView Textview_Description { get; private set; }

    public ImageView ImageView_RarityBackground { get; private set; }

    public ImageView ImageView_Rarity { get; private set; }

    public IRarity Entity { get; private set; }

    public event Action<RarityBackgroundView> ItemClick;

    /// <summary>
    /// Private so every instance comes from CreateAsync with all view properties filled.
    /// </summary>
    private RarityBackgroundView()
    {
    }

    public static async Task<RarityBackgroundView> CreateAsync(AsyncInflater inflater, ViewGroup container, IRarity entity)
    {
        var view = await inflater.InflateAsync<View>(Resource.Layout.view_background_item, container);

        var rarityBackgroundView = new RarityBackgroundView
        {
            View = view,
            Entity = entity,

            ImageView_RarityBackground = view.FindViewById<ImageView>(Resource.Id.imageview_bg),
            ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_rarity),
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon),
            Textview_Description = view.FindViewById<TextView>(Resource.Id.textview_description).ToFont()
        };
        // Images are set one after another, and the click handler is attached only once all of
        // them are done, so ItemClick cannot fire for a half-filled tile.
        await rarityBackgroundView.ImageView_Icon.SetResizedImageResourceAsync(entity.Icon, App.GetDimension(Resource.Dimension.global_avatarsizesmall), App.GetDimension(Resource.Dimension.global_avatarsizesmall));
        await rarityBackgroundView.ImageView_RarityBackground.SetImageResourceAsync(rarityBackgroundView.GetRarityBackground(entity.Rarity));
        // Ratings 2 to 5 pick their own star image; any other value, including 1, 0 or anything
        // above 5, falls back to weaponrarity_1.
        await rarityBackgroundView.ImageView_Rarity.SetImageResourceAsync(entity.Rarity switch
        {
            5 => Resource.Drawable.weaponrarity_5,
            4 => Resource.Drawable.weaponrarity_4,
            3 => Resource.Drawable.weaponrarity_3,
            2 => Resource.Drawable.weaponrarity_2,
            _ => Resource.Drawable.weaponrarity_1
        });
        rarityBackgroundView.Textview_Description.SetText(entity.Name);
        view.Click += rarityBackgroundView.RarityBackgroundView_OnClick;

        return rarityBackgroundView;
    }

    /// <summary>
    /// A direct cast: asking for a type the entity does not have throws InvalidCastException.
    /// </summary>
    public T GetEntity<T>() where T : IRarity => (T)Entity;

    /// <summary>
    /// Returns this so the call can be chained straight after CreateAsync.
    /// </summary>
    public RarityBackgroundView SetDescriptionVisibility(bool visible)
    {
        Textview_Description.SetVisible(visible, ViewStates.Gone);
        return this;
    }

    private void RarityBackgroundView_OnClick(object sender, EventArgs eventArgs)
    {
        if (sender is View view)
        {
            view.HapticFeedback();
        }

        ItemClick?.Invoke(this);
    }

    /// <summary>
    /// Same fallback rule as the stars: only 2 to 5 have their own background, and every other
    /// value uses weaponrarity_bg_1.
    /// </summary>
    private int GetRarityBackground(int rarity)
    {
        return rarity switch
        {
            2 => Resource.Drawable.weaponrarity_bg_2,
            3 => Resource.Drawable.weaponrarity_bg_3,
            4 => Resource.Drawable.weaponrarity_bg_4,
            5 => Resource.Drawable.weaponrarity_bg_5,
            _ => Resource.Drawable.weaponrarity_bg_1
        };
    }

    /// <summary>
    /// Only the background and icon are recycled; the star image is left alone. Entity?.Name keeps
    /// the recycle labels buildable even with no entity.
    /// </summary>
    public void OnDestroy(bool recycle)
    {
        View.Click -= RarityBackgroundView_OnClick;
        if (recycle)
        {
            ImageView_RarityBackground.TryRecycle($"{Entity?.Name} Rarity Background");
            ImageView_Icon.TryRecycle($"{Entity?.Name} Icon");
        }
    }
}
